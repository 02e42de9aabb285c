/*
 * On load the slip-type lookup gets its list, both dates are set to today and the grid is filled
 * through the Yenile handler. Yenile reloads the lines for the chosen range, and Rapor previews
 * the grid for printing.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using System;

namespace RalreMex.Forms.Reports
{
    /// <summary>The lines of the stock slips of every type in the date range, of the user's branch.</summary>
    public partial class FisRaporu : XtraForm
    {
        logOperator logop = new logOperator();

        public FisRaporu()
        {
            InitializeComponent();
        }

        private void FisRaporu_Load(object sender, EventArgs e)
        {
            // The designer binds this lookup by TRCODE and displays EX1, so the Fiş Türü column
            // shows text instead of the raw code.
            repositoryItemLookUpTrcode.DataSource = SingleSharedComplex.trcodes;
            date1.EditValue = DateTime.Now.Date;
            date2.EditValue = DateTime.Now.Date;
            btnYenile_Click(null, null);
        }

        private void btnYenile_Click(object sender, EventArgs e)
        {
            try
            {
                // The null last argument, where ProductionReport passes 14, leaves the slip type
                // open. An emptied date editor converts to DateTime.MinValue rather than throwing.
                using (garleniaRepository rp = new garleniaRepository())
                    gridControl1.DataSource = rp.GetFICHELINES(Convert.ToDateTime(date1.EditValue), Convert.ToDateTime(date2.EditValue), SingleSharedPrimal.subeID, null);
            }
            catch (Exception ex)
            {
                // On failure the error is logged twice and the grid keeps its previous rows.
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
