using DevExpress.XtraReports.UI;
using System.Windows.Forms;

namespace RalreMex.Forms.Finance
{
    /// <summary>The receipt of a bank line (BANKLINES), laid out as the cash receipt (slip).</summary>
    public class slipBank : XtraReport
    {
        public XRPictureBox xrPictureBox1;
        public BindingSource bANKLINESBindingSource = new BindingSource();
        public BindingSource bindingSourceDebits = new BindingSource();

        public slipBank()
        {
            xrPictureBox1 = new XRPictureBox { Name = "xrPictureBox1" };
            DataSource = bANKLINESBindingSource;
            Bands.AddRange(SlipBands.Build(xrPictureBox1, bindingSourceDebits, "VIRMANNAME"));
        }
    }
}
