/*
 * Both date editors start at today, and the grid is filled by calling the Yenile handler directly.
 * Yenile replaces the grid's rows with the procedure's result for the range, and Rapor previews
 * the grid for printing.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using System;

namespace RalreMex.Forms.Reports
{
    /// <summary>The purchase and sales totals of the date range (the GetTotalBUY_SELL procedure of the SQL Server database).</summary>
    public partial class KarZararRaporu : XtraForm
    {
        logOperator logop = new logOperator();

        public KarZararRaporu()
        {
            InitializeComponent();
        }

        private void KarZararRaporu_Load(object sender, EventArgs e)
        {
            // Both dates start at today's midnight, so the first totals cover one day.
            date1.EditValue = DateTime.Now.Date;
            date2.EditValue = DateTime.Now.Date;
            btnYenile_Click(null, null);
        }

        private void btnYenile_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the two dates are passed, with no branch, unlike the slip reports.
                using (garleniaRepository rp = new garleniaRepository())
                    gridControl1.DataSource = rp.SP_GetTotalBUY_SELL(Convert.ToDateTime(date1.EditValue), Convert.ToDateTime(date2.EditValue));
            }
            catch (Exception ex)
            {
                // Any failure is logged and swallowed, leaving the previous totals on screen.
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnYenile_Click", "object", Name);
            }
        }

        private void btnRapor_Click(object sender, EventArgs e)
        {
            // Previews the grid, including any filtering or sorting the user applied.
            gridView1.ShowRibbonPrintPreview();
        }
    }
}
