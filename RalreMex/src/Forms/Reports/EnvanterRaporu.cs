/*
 * Shows the inventory report for a single date, loaded when the form opens and again on Yenile.
 * Rapor previews the grid as it stands, so it prints whatever the last successful load left there.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using System;

namespace RalreMex.Forms.Reports
{
    /// <summary>The quantity of each stock on the date (the GetStockAmountbyDate procedure of the SQL Server database), with the repository's defaults: slips included, importance -1.</summary>
    public partial class EnvanterRaporu : XtraForm
    {
        logOperator logop = new logOperator();

        public EnvanterRaporu()
        {
            InitializeComponent();
        }

        private void EnvanterRaporu_Load(object sender, EventArgs e)
        {
            date1.EditValue = DateTime.Now.Date;
            btnYenile_Click(null, null);
        }

        private void btnYenile_Click(object sender, EventArgs e)
        {
            try
            {
                // A failed read is logged and never reaches the assignment, so the grid keeps the
                // data it had before.
                using (garleniaRepository rp = new garleniaRepository())
                    gridControl1.DataSource = rp.GetEnvanter_Rapor_Class(Convert.ToDateTime(date1.EditValue), true, -1);
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnYenile_Click", "object", Name);
            }
        }

        private void btnRapor_Click(object sender, EventArgs e)
        {
            gridView1.ShowRibbonPrintPreview();
        }
    }
}
