/*
 * Builds and saves an instalment plan for one account. The caller sets crdn and trcode, and
 * optionally v and plan, before showing the form. The lines come from the plan being edited or
 * from Split. Saving stamps every line and the header and writes the plan through the repository.
 * The form then closes with OK.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Finance.OdemePlan
{
    /// <summary>
    /// Payment plan of a document: the total is split into equal monthly instalments (the last
    /// takes the rounding) and saved as a PaymentPlan with its lines for the account.
    /// </summary>
    public partial class PayPlan : XtraForm
    {
        public CARDS crdn;
        public int trcode;
        /// <summary>The despatch the plan belongs to.</summary>
        public VOUCHER v;
        /// <summary>A plan to edit (its lines are shown and saved over it); after saving, the saved plan.</summary>
        public PaymentPlan plan;
        logOperator logop = new logOperator();

        public PayPlan()
        {
            InitializeComponent();
        }

        private void PayPlan_Load(object sender, EventArgs e)
        {
            lookCurrency.Properties.DataSource = SingleSharedComplex.currency;
            // An edited plan keeps the currency of its first line. A new plan, or one without
            // lines, starts with currency ID 1.
            lookCurrency.EditValue = plan?.PaymentPlanLines.FirstOrDefault()?.CurrencyID ?? 1;
            txtDate.EditValue = DateTime.Now.Date;
            spinCount.EditValue = 1;
            Text = crdn?.NAME;
            if (plan != null)
            {
                txtTotalAmount.EditValue = plan.TotalAmount;
                gridLines.DataSource = plan.PaymentPlanLines.ToList();
            }
        }

        /// <summary>Splits the total: 1000 in 3 gives 333.33, 333.33 and 333.34, a month apart.</summary>
        public static List<PaymentPlanLines> Split(double total, int count, DateTime first)
        {
            var lines = new List<PaymentPlanLines>();
            // The part is rounded first and the last line takes the rest. For example, 100 in 3
            // gives 33.33, 33.33 and round(100 - 66.66) = 33.34. A count of 0 or less adds no
            // lines.
            double part = Math.Round(total / count, 2);
            // AddMonths clamps to the last day of the month, so a first date on the 31st falls
            // earlier in shorter months.
            for (int i = 0; i < count; i++)
                lines.Add(new PaymentPlanLines { CreateDate = DateTime.Now, PayDate = first.AddMonths(i), Amount = i == count - 1 ? Math.Round(total - part * (count - 1), 2) : part });
            return lines;
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            // An empty count editor means one instalment. A count below one, or no total, leaves
            // the grid as it was.
            int count = Convert.ToInt32(spinCount.EditValue ?? 1);
            if (count < 1 || txtTotalAmount.EditValue == null) return;
            gridLines.DataSource = Split(Convert.ToDouble(txtTotalAmount.EditValue), count, txtDate.DateTime == DateTime.MinValue ? DateTime.Now.Date : txtDate.DateTime);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A grid without lines is rebuilt from the editors first, so saving without
                // pressing create still splits the total.
                if (!(gridLines.DataSource is List<PaymentPlanLines> lines) || lines.Count == 0) btnCreate_Click(null, null);
                lines = gridLines.DataSource as List<PaymentPlanLines>;
                if (lines == null || crdn == null) return;
                int? currency = (int?)lookCurrency.EditValue;
                double? rate = txtRate.EditValue == null ? (double?)null : Convert.ToDouble(txtRate.EditValue);
                // The model is the ID of the first model listed for this trcode in the shared
                // codes, or 0 when the code or its models are missing.
                int model = SingleSharedComplex.trcodes?.FirstOrDefault(x => x.TRCODE == trcode)?.TRCODEMODELS?.FirstOrDefault()?.ID ?? 0;
                lines.ForEach(x => { x.IO = 0; x.TRCODE = trcode; x.TRCODEMODELID = model; x.CardID = crdn.ID; x.CurrencyID = currency; x.CurrencyRate = rate; x.BranchID = SingleSharedPrimal.subeID; });
                // A plan whose ID is 0 counts as new and is inserted, even when it was passed in.
                bool edit = plan != null && plan.ID != 0;
                plan = plan ?? new PaymentPlan();
                plan.PaymentPlanLines = lines;
                // Each ?? keeps the value an edited plan already has and fills it only when it is
                // empty.
                plan.Date = plan.Date ?? DateTime.Now.Date; plan.Time = plan.Time ?? DateTime.Now.TimeOfDay;
                plan.TotalAmount = Convert.ToDouble(txtTotalAmount.EditValue); plan.Amount = lines.Sum(x => x.Amount ?? 0);
                plan.DocNo = plan.DocNo ?? (v == null ? null : v.SERI + v.DOCUMENTNUMBER); plan.TRCODE = trcode; plan.VoucherID = plan.VoucherID ?? v?.ID;
                plan.CardID = crdn.ID; plan.CardName = crdn.NAME; plan.CardCode = crdn.CODE; plan.CLOSED = plan.CLOSED ?? false; plan.BranchID = SingleSharedPrimal.subeID;
                if (edit) { plan.UpdateDate = DateTime.Now; plan.UpdateUser = SingleSharedPrimal.userID; }
                else plan.CreateUser = SingleSharedPrimal.userID;
                using (garleniaRepository rp = new garleniaRepository())
                    plan = edit ? rp.updatePaymentPlan(plan, false) : rp.InsertPaymentPlan(plan, false);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // On failure the form stays open without OK, so the caller does not refresh.
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnSave_Click", "object", Name);
                XtraMessageBox.Show("Hata ! İşlemi Kaydedilemedi!");
            }
        }
    }
}
