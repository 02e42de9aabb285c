using DevExpress.XtraReports.UI;
using System.Windows.Forms;

namespace RalreMex.Forms.Finance
{
    /// <summary>
    /// The receipt of a cash line (SAFELINES): the company logo, the line's date, number, account,
    /// amount and note, and the account's open balances (DebitModel rows) below.
    /// </summary>
    public class slip : XtraReport
    {
        public XRPictureBox xrPictureBox1;
        public BindingSource sAFELINESBindingSource = new BindingSource();
        public BindingSource bindingSourceDebits = new BindingSource();

        public slip()
        {
            xrPictureBox1 = new XRPictureBox { Name = "xrPictureBox1" };
            DataSource = sAFELINESBindingSource;
            Bands.AddRange(SlipBands.Build(xrPictureBox1, bindingSourceDebits, "CARDNAME"));
        }
    }

    /// <summary>The bands the cash and bank receipts share; accountField names the line's account.</summary>
    static class SlipBands
    {
        public static Band[] Build(XRPictureBox logo, BindingSource debits, string accountField)
        {
            var header = new ReportHeaderBand { Name = "ReportHeader" };
            header.Controls.Add(logo);
            var detail = new DetailBand { Name = "Detail" };
            foreach (var field in new[] { "DATE", "FICHENO", accountField, "AMOUNT", "CURRENCIES.CURRENCYNAME", "EX1" })
            {
                var label = new XRLabel { Name = "lbl" + field.Replace(".", "") };
                label.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[" + field + "]"));
                detail.Controls.Add(label);
            }
            var balances = new DetailReportBand { Name = "DetailReportDebits", DataSource = debits, Level = 0 };
            var balance = new DetailBand { Name = "DetailDebits" };
            foreach (var field in new[] { "StockName", "amount" })
            {
                var label = new XRLabel { Name = "lblDebit" + field };
                label.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[" + field + "]"));
                balance.Controls.Add(label);
            }
            balances.Bands.Add(balance);
            return new Band[] { header, detail, balances };
        }
    }
}
