/*
 * Both date editors start at today, and the grid is filled by calling the Yenile handler directly.
 * Yenile loads the slip lines of the user's branch for the range, and Rapor opens a print preview.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using System;

namespace RalreMex.Forms.Reports
{
    /// <summary>The lines of the production slips (trcode 14) in the date range, of the user's branch.</summary>
    public partial class ProductionReport : XtraForm
    {
        logOperator logop = new logOperator();

        public ProductionReport()
        {
            InitializeComponent();
        }

        private void ProductionReport_Load(object sender, EventArgs e)
        {
            // Both dates are set to today with the time cut off.
            date1.EditValue = DateTime.Now.Date;
            date2.EditValue = DateTime.Now.Date;
            btnYenile_Click(null, null);
        }

        private void btnYenile_Click(object sender, EventArgs e)
        {
            try
            {
                // The 14 restricts the slip type, where FisRaporu passes null. An empty date
                // becomes DateTime.MinValue rather than throwing.
                using (garleniaRepository rp = new garleniaRepository())
                    gridControl1.DataSource = rp.GetFICHELINES(Convert.ToDateTime(date1.EditValue), Convert.ToDateTime(date2.EditValue), SingleSharedPrimal.subeID, 14);
            }
            catch (Exception ex)
            {
                // Failures are logged, and the grid keeps its previous rows.
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnYenile_Click", "object", Name);
            }
        }

        private void btnRapor_Click(object sender, EventArgs e)
        {
            // Previews the grid as currently shown.
            gridView1.ShowRibbonPrintPreview();
        }
    }
}
