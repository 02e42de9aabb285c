using DevExpress.XtraReports.UI;
using System.Windows.Forms;

namespace RalreMex.Forms.Production
{
    /// <summary>
    /// The production label of a slip's product line (FICHELINES): product picture, product, code,
    /// quantity, serial number and date, and the barcode of the slip's TxGUID, which the shipment
    /// scan (SevkiyatYap) looks up. A saved layout (LoadLayout) can replace it.
    /// </summary>
    public class ProductionBarkod : XtraReport
    {
        public XRPictureBox xrPictureBox1;
        public BindingSource fICHELINESBindingSource;

        public ProductionBarkod()
        {
            fICHELINESBindingSource = new BindingSource();
            xrPictureBox1 = new XRPictureBox { Name = "xrPictureBox1" };
            var detail = new DetailBand { Name = "Detail" };
            detail.Controls.Add(xrPictureBox1);
            foreach (var field in new[] { "MAINSTOCK.PRODUCT", "MAINSTOCK.CODE", "QUANTITY", "SERINO", "PartyNo", "DATE" })
            {
                var label = new XRLabel { Name = "lbl" + field.Replace(".", "") };
                label.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[" + field + "]"));
                detail.Controls.Add(label);
            }
            var barcode = new XRBarCode { Name = "xrBarCode1" };
            barcode.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[FICHES.TxGUID]"));
            detail.Controls.Add(barcode);
            Bands.Add(detail);
            DataSource = fICHELINESBindingSource;
        }
    }
}
