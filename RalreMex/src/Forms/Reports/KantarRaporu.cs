/*
 * Both date editors start at today, and the grid is filled by calling the Yenile handler directly.
 * Yenile queries the weighings between the two dates, and Rapor opens a print preview of the grid.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using System;

namespace RalreMex.Forms.Reports
{
    /// <summary>The weighings finished at the weighbridge (weighed out: SCALED 1) in the date range, of every warehouse.</summary>
    public partial class KantarRaporu : XtraForm
    {
        logOperator logop = new logOperator();

        public KantarRaporu()
        {
            InitializeComponent();
        }

        private void KantarRaporu_Load(object sender, EventArgs e)
        {
            // Both dates are set with the time cut off, so the first query covers a single day.
            date1.EditValue = DateTime.Now.Date;
            date2.EditValue = DateTime.Now.Date;
            btnYenile_Click(null, null);
        }

        private void btnYenile_Click(object sender, EventArgs e)
        {
            try
            {
                // The leading 1 selects the SCALED state, and no branch is passed, so all
                // warehouses appear.
                using (garleniaRepository rp = new garleniaRepository())
                    gridControl1.DataSource = rp.GetBASCULELINES(1, Convert.ToDateTime(date1.EditValue), Convert.ToDateTime(date2.EditValue));
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, and the grid keeps its earlier rows.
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
