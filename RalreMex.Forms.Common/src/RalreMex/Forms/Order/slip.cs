using DevExpress.XtraReports.UI;

namespace RalreMex.Forms.Order
{
    /// <summary>
    /// The loading and preparation slip of a B2B order line: the company logo and one band per
    /// DataSlip row.
    /// </summary>
    public class slip : XtraReport
    {
        public XRPictureBox xrPictureBox1;
        public XRBarCode lblFisBarkod = new XRBarCode();

        public slip()
        {
            xrPictureBox1 = new XRPictureBox { Name = "xrPictureBox1" };
            var header = new ReportHeaderBand { Name = "ReportHeader" };
            header.Controls.Add(xrPictureBox1);
            var detail = new DetailBand { Name = "Detail" };
            foreach (var field in new[] { "Title", "Name", "Product", "Quantity", "Unit", "Warehouse", "Number", "Plate", "Note" })
            {
                var label = new XRLabel { Name = "lbl" + field };
                label.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[" + field + "]"));
                detail.Controls.Add(label);
            }
            Bands.AddRange(new Band[] { header, detail });
        }
    }
}
