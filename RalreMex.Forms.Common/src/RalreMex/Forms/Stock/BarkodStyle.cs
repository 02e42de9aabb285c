/*
 * A one-band label report in code. Each BARCODESTOCK row prints the product name of its related
 * MAINSTOCK1 above its SERINO.
 */
using DevExpress.XtraReports.UI;

namespace RalreMex.Forms.Stock
{
    /// <summary>
    /// Label of a barcoded stock: one label per row of bindingSourceBarkod (BARCODESTOCK), with the
    /// product name and the serial number. raporTasarim prints it, or loads a saved layout over it.
    /// </summary>
    public class BarkodStyle : XtraReport
    {
        private DetailBand Detail;
        private XRLabel lblProduct;
        private XRLabel lblSerino;
        /// <summary>
        /// Public so the caller can set the list of stocks to print.
        /// </summary>
        public System.Windows.Forms.BindingSource bindingSourceBarkod;
        private System.ComponentModel.IContainer components = null;

        public BarkodStyle()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Detail = new DetailBand();
            lblProduct = new XRLabel();
            lblSerino = new XRLabel();
            bindingSourceBarkod = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)bindingSourceBarkod).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            Detail.Controls.AddRange(new XRControl[] { lblProduct, lblSerino });
            Detail.HeightF = 60f;
            Detail.Name = "Detail";
            lblProduct.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[MAINSTOCK1].[PRODUCT]") });
            lblProduct.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
            lblProduct.Name = "lblProduct";
            lblProduct.SizeF = new System.Drawing.SizeF(200f, 25f);
            lblSerino.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[SERINO]") });
            lblSerino.LocationFloat = new DevExpress.Utils.PointFloat(0f, 30f);
            lblSerino.Name = "lblSerino";
            lblSerino.SizeF = new System.Drawing.SizeF(200f, 25f);
            bindingSourceBarkod.DataSource = typeof(RalreMex.Data.Model.Model.BARCODESTOCK);
            Bands.AddRange(new Band[] { Detail });
            DataSource = bindingSourceBarkod;
            ((System.ComponentModel.ISupportInitialize)bindingSourceBarkod).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
    }
}
