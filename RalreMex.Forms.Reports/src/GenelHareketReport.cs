/*
 * Lays out the printed general movement report. The top margin holds a logo and caption/value
 * label pairs for report date, start and end. A header row shows eight bold column titles, and a
 * detail row prints, cell by cell, the Genel_Hareket_Class fields supplied through bindingSource1.
 */
namespace RalreMex.Forms.Reports
{
    public partial class GenelHareketReport : DevExpress.XtraReports.UI.XtraReport
    {
        public GenelHareketReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the components container, which owns the three binding sources, before
        /// disposing the base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The header and detail tables use the same eight weights in the same order, so each title
        /// sits over its value. The weights total 7.0 across 740 units, so Cari at 1.4 gets 148
        /// units. Miktar, Price and Toplam print with two decimals and digit grouping via {0:n2}.
        /// The 110 and 40 top and bottom margins match the heights of their bands.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblRaporTarih = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblRaporBas = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblRaporBitis = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.sAFESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.mAINSTOCKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrPictureBox2, this.xrLabel1, this.lblRaporTarih, this.xrLabel2, this.lblRaporBas, this.xrLabel3, this.lblRaporBitis });
            this.TopMargin.HeightF = 110F;
            this.TopMargin.Name = "TopMargin";
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(10F, 10F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.SizeF = new System.Drawing.SizeF(200F, 68F);
            this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(520F, 10F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xrLabel1.Text = "Rapor Tarih :";
            this.lblRaporTarih.LocationFloat = new DevExpress.Utils.PointFloat(620F, 10F);
            this.lblRaporTarih.Name = "lblRaporTarih";
            this.lblRaporTarih.SizeF = new System.Drawing.SizeF(120F, 23F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(520F, 33F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xrLabel2.Text = "Başlangıç :";
            this.lblRaporBas.LocationFloat = new DevExpress.Utils.PointFloat(620F, 33F);
            this.lblRaporBas.Name = "lblRaporBas";
            this.lblRaporBas.SizeF = new System.Drawing.SizeF(120F, 23F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(520F, 56F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xrLabel3.Text = "Bitiş :";
            this.lblRaporBitis.LocationFloat = new DevExpress.Utils.PointFloat(620F, 56F);
            this.lblRaporBitis.Name = "lblRaporBitis";
            this.lblRaporBitis.SizeF = new System.Drawing.SizeF(120F, 23F);
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable1 });
            this.ReportHeader.HeightF = 25F;
            this.ReportHeader.Name = "ReportHeader";
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow1 });
            this.xrTable1.SizeF = new System.Drawing.SizeF(740F, 25F);
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell1, this.xrTableCell2, this.xrTableCell3, this.xrTableCell4, this.xrTableCell5, this.xrTableCell6, this.xrTableCell7, this.xrTableCell8 });
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            this.xrTableCell1.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell1.Text = "Şube";
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Weight = 0.8D;
            this.xrTableCell2.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell2.Text = "Fiş Türü";
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Weight = 1.0D;
            this.xrTableCell3.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell3.Text = "Cari";
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Weight = 1.4D;
            this.xrTableCell4.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell4.Text = "Açıklama";
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Weight = 1.4D;
            this.xrTableCell5.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell5.Text = "Miktar";
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Weight = 0.6D;
            this.xrTableCell6.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell6.Text = "Fiyat";
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Weight = 0.6D;
            this.xrTableCell7.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell7.Text = "Toplam";
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Weight = 0.7D;
            this.xrTableCell8.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell8.Text = "Döviz";
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Weight = 0.5D;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow2 });
            this.xrTable2.SizeF = new System.Drawing.SizeF(740F, 25F);
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell9, this.xrTableCell10, this.xrTableCell11, this.xrTableCell12, this.xrTableCell13, this.xrTableCell14, this.xrTableCell15, this.xrTableCell16 });
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            this.xrTableCell9.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Sube]") });
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Weight = 0.8D;
            this.xrTableCell10.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[FisTuru]") });
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Weight = 1.0D;
            this.xrTableCell11.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Cari]") });
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Weight = 1.4D;
            this.xrTableCell12.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Aciklama]") });
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Weight = 1.4D;
            this.xrTableCell13.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Miktar]") });
            this.xrTableCell13.TextFormatString = "{0:n2}";
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Weight = 0.6D;
            this.xrTableCell14.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Price]") });
            this.xrTableCell14.TextFormatString = "{0:n2}";
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Weight = 0.6D;
            this.xrTableCell15.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Toplam]") });
            this.xrTableCell15.TextFormatString = "{0:n2}";
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Weight = 0.7D;
            this.xrTableCell16.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Döviz]") });
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Weight = 0.5D;
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable2 });
            this.Detail.HeightF = 25F;
            this.Detail.Name = "Detail";
            this.BottomMargin.HeightF = 40F;
            this.BottomMargin.Name = "BottomMargin";
            this.bindingSource1.DataSource = typeof(RalreMex.Data.Model.Model.CustomClass.Genel_Hareket_Class);
            this.sAFESBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.SAFES);
            this.mAINSTOCKBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.MAINSTOCK);
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMargin, this.ReportHeader, this.Detail, this.BottomMargin });
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] { this.bindingSource1, this.sAFESBindingSource, this.mAINSTOCKBindingSource });
            this.DataSource = this.bindingSource1;
            this.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            this.Margins = new DevExpress.Drawing.DXMargins(45F, 45F, 110F, 40F);
            this.Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        /// <summary>
        /// Public so calling code can set the logo image and fill in the report date and range
        /// labels.
        /// </summary>
        public DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        public DevExpress.XtraReports.UI.XRLabel lblRaporTarih;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        public DevExpress.XtraReports.UI.XRLabel lblRaporBas;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        public DevExpress.XtraReports.UI.XRLabel lblRaporBitis;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Public, typed to Genel_Hareket_Class and set as the report's DataSource, so a list
        /// assigned here feeds the detail row.
        /// </summary>
        public System.Windows.Forms.BindingSource bindingSource1;
        public System.Windows.Forms.BindingSource sAFESBindingSource;
        public System.Windows.Forms.BindingSource mAINSTOCKBindingSource;
    }
}
