/*
 * Builds in code a report for one marketplace order. bindingSource1 drives the header fields. A
 * nested DetailReportBand lists every item in bindingSourceOrderItems with its picture. The caller
 * fills both binding sources before printing.
 */
using DevExpress.XtraReports.UI;
using System.Windows.Forms;

namespace RalreMex.Forms.Order
{
    /// <summary>
    /// The order form of one marketplace order (bindingSource1, an OrderListItem) with its items
    /// and their pictures (bindingSourceOrderItems).
    /// </summary>
    public class BazaarDetailPic : XtraReport
    {
        /// <summary>
        /// The report's main source. Each of its rows prints the header fields OrderNumber,
        /// CustomerName, CreateDate, Status and PaymentType.
        /// </summary>
        public BindingSource bindingSource1;
        public BindingSource bindingSourceOrderItems;

        public BazaarDetailPic()
        {
            bindingSource1 = new BindingSource();
            bindingSourceOrderItems = new BindingSource();
            var header = new ReportHeaderBand { Name = "ReportHeader" };
            foreach (var field in new[] { "OrderNumber", "CustomerName", "CreateDate", "Status", "PaymentType" })
                header.Controls.Add(Bound(field));
            // This band has its own DataSource rather than a member of bindingSource1, so it
            // prints the whole bindingSourceOrderItems list.
            var items = new DetailReportBand { Name = "DetailReport", DataSource = bindingSourceOrderItems };
            var itemDetail = new DetailBand { Name = "DetailItems" };
            var picture = new XRPictureBox { Name = "xrPictureBox1" };
            // The picture is fetched from each item's PictureUrl at print time.
            picture.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "ImageUrl", "[PictureUrl]"));
            itemDetail.Controls.Add(picture);
            foreach (var field in new[] { "ProductName", "ProductSellerCode", "sku", "Quantity", "Price" })
                itemDetail.Controls.Add(Bound(field));
            items.Bands.Add(itemDetail);
            // The main Detail band holds no controls, so the header and the item list carry all
            // the content.
            Bands.AddRange(new Band[] { header, new DetailBand { Name = "Detail" }, items });
            DataSource = bindingSource1;
        }

        /// <summary>
        /// Flat field names only: "sku" becomes the label lblsku with the expression "[sku]".
        /// </summary>
        private static XRLabel Bound(string field)
        {
            var label = new XRLabel { Name = "lbl" + field };
            label.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[" + field + "]"));
            return label;
        }
    }
}
