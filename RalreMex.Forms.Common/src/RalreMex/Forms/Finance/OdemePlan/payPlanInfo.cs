/*
 * Builds in code an instalment-plan report bound to PaymentPlanLines. The header holds the logo
 * and the plan's account name, date and total. The detail band prints one row per instalment.
 */
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using RalreMex.Data.Model.Model;

namespace RalreMex.Forms.Finance.OdemePlan
{
    /// <summary>
    /// The printed instalment plan (raporTasarim's "taksit"): the company logo, the plan's account
    /// and date, one band per PaymentPlanLines instalment (due date, amount, note).
    /// </summary>
    public class payPlanInfo : XtraReport
    {
        /// <summary>
        /// Public so the caller can set the instalment list as its DataSource before printing.
        /// </summary>
        public BindingSource paymentPlanLinesBindingSource = new BindingSource { DataSource = typeof(PaymentPlanLines) };
        public XRPictureBox xrPictureBox1 = new XRPictureBox { Name = "xrPictureBox1" };

        public payPlanInfo()
        {
            var header = new ReportHeaderBand { Name = "ReportHeader" };
            header.Controls.Add(xrPictureBox1);
            foreach (var field in new[] { "CARDS.NAME", "PaymentPlan.Date", "PaymentPlan.TotalAmount" })
                header.Controls.Add(Bound(field));
            var detail = new DetailBand { Name = "Detail" };
            foreach (var field in new[] { "PayDate", "Amount", "Exp1" })
                detail.Controls.Add(Bound(field));
            Bands.AddRange(new Band[] { header, detail });
            // The binding source is registered as one of the report's components and set as its
            // data source.
            ComponentStorage.Add(paymentPlanLinesBindingSource);
            DataSource = paymentPlanLinesBindingSource;
        }

        /// <summary>
        /// Turns a dotted path into a bracketed expression, for example "PaymentPlan.Date" becomes
        /// "[PaymentPlan].[Date]" on a label named "lblPaymentPlanDate".
        /// </summary>
        private static XRLabel Bound(string field)
        {
            var label = new XRLabel { Name = "lbl" + field.Replace(".", "") };
            label.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[" + field.Replace(".", "].[") + "]"));
            return label;
        }
    }
}
