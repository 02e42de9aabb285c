/*
 * Lists the branch's plans of one trcode between date1 and date2 and shows the focused plan's
 * lines in the lower grid. btnYenile_Click is the single reload path, and load, add and delete all
 * end in it. It also re-syncs the lines grid itself. Adding runs through two dialogs: an account
 * picker, then PayPlan. The list reloads only when the plan was saved.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Common.ServerSide;
using System;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Finance.OdemePlan
{
    /// <summary>
    /// The payment plans of the branch between two dates, with the instalments of the focused plan.
    /// A new plan is made in PayPlan for an account picked in carilerServer, with the trcode the
    /// documents give their plans (80).
    /// </summary>
    public partial class PayPlans : XtraForm
    {
        int trcode = (int)TRCODEENM.ODEME_PLANI;
        logOperator logop = new logOperator();

        public PayPlans()
        {
            InitializeComponent();
        }

        private void PayPlans_Load(object sender, EventArgs e)
        {
            // Both dates start at today, so the first load shows only today's plans.
            date1.EditValue = DateTime.Now.Date;
            date2.EditValue = DateTime.Now.Date;
            btnYenile_Click(null, null);
        }

        private void btnYenile_Click(object sender, EventArgs e)
        {
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                    gridControl1.DataSource = rp.GetPaymentPlan(trcode, date1.DateTime, date2.DateTime, SingleSharedPrimal.subeID);
                // This is called directly because replacing the data source need not raise
                // FocusedRowChanged. With no rows, the lines grid is cleared.
                gridView1_FocusedRowChanged(null, null);
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnYenile_Click", "object", Name);
            }
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // When no plan is focused or it has no lines, the grid gets no data.
            gridControlLines.DataSource = (gridView1.GetFocusedRow() as PaymentPlan)?.PaymentPlanLines?.ToList();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            carilerServer crd = new carilerServer();
            crd.ShowDialog();
            if (crd.DialogResult != DialogResult.OK) return;
            // No plan or voucher is passed, so PayPlan creates a new plan with no document number
            // or voucher.
            PayPlan f = new PayPlan();
            f.crdn = crd.crd;
            f.trcode = trcode;
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
                btnYenile_Click(null, null);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!(gridView1.GetFocusedRow() is PaymentPlan row)) return;
            if (DialogResult.Yes != MessageBox.Show(" Silme işlemini onaylıyor musunuz?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                    rp.deletePaymentPlan(row);
                // If the delete throws, this reload is skipped and the grid still shows the plan.
                btnYenile_Click(null, null);
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnDelete_Click", "object", Name);
                XtraMessageBox.Show("Hata Silinemedi !");
            }
        }
    }
}
