/*
 * Shows the VAT return for a date range. Load sets the range from the first day of the current
 * month to today and loads it at once. Refresh reads the rows through a repository disposed after
 * the call. The report button opens a print preview of the grid as it is displayed.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using System;

namespace RalreMex.Forms.Common.Muhasebe
{
    /// <summary>The VAT return of the date range: output and deductible VAT per rate and branch.</summary>
    public partial class KDVBeyan : XtraForm
    {
        logOperator logop = new logOperator();

        public KDVBeyan()
        {
            InitializeComponent();
        }

        private void KDVBeyan_Load(object sender, EventArgs e)
        {
            // Whatever day it is, the range starts on day 1 of the same month and year.
            date1.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            date2.EditValue = DateTime.Now.Date;
            btnYenile_Click(null, null);
        }

        private void btnYenile_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToDateTime turns a cleared, null editor into DateTime.MinValue.
                using (garleniaRepository rp = new garleniaRepository())
                    gridControl1.DataSource = rp.GetKDVBeyan(Convert.ToDateTime(date1.EditValue), Convert.ToDateTime(date2.EditValue));
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnYenile_Click", "object", Name);
            }
        }

        private void btnRapor_Click(object sender, EventArgs e)
        {
            // The preview prints the grid as displayed, with its current sorting and filtering.
            gridView1.ShowRibbonPrintPreview();
        }
    }
}
