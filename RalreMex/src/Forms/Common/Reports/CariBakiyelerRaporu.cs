/*
 * Shows the account balance rows from GetDEBITTL in a read-only grid, loading them when the form
 * opens and on Yenile, and prints the grid through a preview.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using System;

namespace RalreMex.Forms.Common.Reports
{
    /// <summary>The local-currency balance of every account (the DEBIT_TL list).</summary>
    public partial class CariBakiyelerRaporu : XtraForm
    {
        logOperator logop = new logOperator();

        public CariBakiyelerRaporu()
        {
            InitializeComponent();
        }

        private void CariBakiyelerRaporu_Load(object sender, EventArgs e)
        {
            btnYenile_Click(null, null);
        }

        private void btnYenile_Click(object sender, EventArgs e)
        {
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                    gridControl1.DataSource = rp.GetDEBITTL();
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnYenile_Click", "object", Name);
            }
        }

        private void btnRapor_Click(object sender, EventArgs e)
        {
            // Previews the grid view itself, so its current sorting, filtering and column layout
            // are what gets printed.
            gridView1.ShowRibbonPrintPreview();
        }
    }
}
