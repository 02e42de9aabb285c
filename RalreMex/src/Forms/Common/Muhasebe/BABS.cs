using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using System;

namespace RalreMex.Forms.Common.Muhasebe
{
    /// <summary>
    /// Form BA (trcode 30, purchase invoices) or Form BS (trcode 31, sales invoices): the accounts
    /// with invoices of 5000 or more in the date range, with their invoice count and total.
    /// </summary>
    public partial class BABS : XtraForm
    {
        public int trcode;
        logOperator logop = new logOperator();

        public BABS()
        {
            InitializeComponent();
        }

        private void BABS_Load(object sender, EventArgs e)
        {
            Text = trcode == (int)TRCODEENM.SATIS_FATURASI ? "Form BS" : "Form BA";
            date1.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            date2.EditValue = DateTime.Now.Date;
            btnYenile_Click(null, null);
        }

        private void btnYenile_Click(object sender, EventArgs e)
        {
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                    gridControl1.DataSource = rp.GetBABS_DETAY(Convert.ToDateTime(date1.EditValue), Convert.ToDateTime(date2.EditValue), trcode);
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
