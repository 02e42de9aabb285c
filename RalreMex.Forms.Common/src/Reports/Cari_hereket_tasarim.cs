/*
 * Lays out a DevExpress account-statement report with a header band holding a fixed title and the
 * account name, and a detail band that prints one line per movement row. Every binding reads a
 * field of the row type set on bindingSource1, so any data given to it must expose those names.
 */
using DevExpress.XtraReports.UI;

namespace RalreMex.Forms.Reports
{
    /// <summary>
    /// Account statement: one row per movement (date, slip number and kind, explanation, debit, credit, balance).
    /// </summary>
    public class Cari_hereket_tasarim : XtraReport
    {
        private ReportHeaderBand ReportHeader;
        private DetailBand Detail;
        private XRLabel lblTitle;
        private XRLabel lblCard;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
        private XRLabel xrLabel7;
        /// <summary>
        /// Public so its data can be set from outside; InitializeComponent gives it only a type,
        /// which supplies field names but no rows.
        /// </summary>
        public System.Windows.Forms.BindingSource bindingSource1;
        private System.ComponentModel.IContainer components = null;

        public Cari_hereket_tasarim()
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
            ReportHeader = new ReportHeaderBand();
            Detail = new DetailBand();
            lblTitle = new XRLabel();
            lblCard = new XRLabel();
            xrLabel1 = new XRLabel();
            xrLabel2 = new XRLabel();
            xrLabel3 = new XRLabel();
            xrLabel4 = new XRLabel();
            xrLabel5 = new XRLabel();
            xrLabel6 = new XRLabel();
            xrLabel7 = new XRLabel();
            bindingSource1 = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)bindingSource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            ReportHeader.Controls.AddRange(new XRControl[] { lblTitle, lblCard });
            ReportHeader.HeightF = 50f;
            ReportHeader.Name = "ReportHeader";
            lblTitle.Name = "lblTitle";
            lblTitle.SizeF = new System.Drawing.SizeF(650f, 23f);
            lblTitle.Text = "Cari Hesap Ekstresi";
            lblCard.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[CariUnvan]") });
            lblCard.LocationFloat = new DevExpress.Utils.PointFloat(0f, 25f);
            lblCard.Name = "lblCard";
            lblCard.SizeF = new System.Drawing.SizeF(650f, 23f);
            Detail.Controls.AddRange(new XRControl[] { xrLabel1, xrLabel2, xrLabel3, xrLabel4, xrLabel5, xrLabel6, xrLabel7 });
            Detail.HeightF = 25f;
            Detail.Name = "Detail";
            xrLabel1.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Tarih]") });
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.SizeF = new System.Drawing.SizeF(93f, 23f);
            xrLabel2.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[FisNo]") });
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(93f, 0f);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.SizeF = new System.Drawing.SizeF(93f, 23f);
            xrLabel3.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[FisTuru]") });
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(186f, 0f);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.SizeF = new System.Drawing.SizeF(93f, 23f);
            xrLabel4.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Aciklama]") });
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(279f, 0f);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.SizeF = new System.Drawing.SizeF(93f, 23f);
            xrLabel5.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Borc]") });
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(371f, 0f);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.SizeF = new System.Drawing.SizeF(93f, 23f);
            xrLabel6.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Alacak]") });
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(464f, 0f);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.SizeF = new System.Drawing.SizeF(93f, 23f);
            xrLabel7.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Bakiye]") });
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(557f, 0f);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.SizeF = new System.Drawing.SizeF(93f, 23f);
            bindingSource1.DataSource = typeof(RalreMex.Data.Model.Model.CustomClass.Cari_Hareket_Rapor_Class);
            Bands.AddRange(new Band[] { ReportHeader, Detail });
            DataSource = bindingSource1;
            ((System.ComponentModel.ISupportInitialize)bindingSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
    }
}
