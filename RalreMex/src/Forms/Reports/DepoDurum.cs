/*
 * Shows the stock list of the warehouse chosen in lookDepo, loads it on open and each time Yenile
 * is pressed, and can print the grid.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using System;
using System.Linq;

namespace RalreMex.Forms.Reports
{
    /// <summary>The stock of a warehouse: each product's quantity in, out and on hand (BrachStokList).</summary>
    public partial class DepoDurum : XtraForm
    {
        logOperator logop = new logOperator();

        public DepoDurum()
        {
            InitializeComponent();
        }

        private void DepoDurum_Load(object sender, EventArgs e)
        {
            lookDepo.Properties.DataSource = SingleSharedComplex.warehouses;
            // Starts on the user's DEFAULTDEPO, otherwise the first shared warehouse's ID, or null
            // when no warehouses are loaded.
            lookDepo.EditValue = SingleSharedComplex.usrr.DEFAULTDEPO ?? SingleSharedComplex.warehouses?.FirstOrDefault()?.ID;
            btnYenile_Click(null, null);
        }

        private void btnYenile_Click(object sender, EventArgs e)
        {
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                    gridControl1.DataSource = rp.GetBrachStokList((int?)lookDepo.EditValue);
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnYenile_Click", "object", Name);
            }
        }

        private void btnRapor_Click(object sender, EventArgs e)
        {
            // Opens DevExpress's print preview of the grid as it is shown.
            gridView1.ShowRibbonPrintPreview();
        }
    }
}
