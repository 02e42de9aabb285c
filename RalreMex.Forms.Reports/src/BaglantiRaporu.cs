/*
 * Builds a landscape A4 report whose nested detail reports group agreement, order line and bank
 * line data and print group-running sums.
 */
using System;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace RalreMex.Forms.Reports
{
    public partial class BaglantiRaporu : XtraReport
    {
        public BaglantiRaporu()
        {
            // This must run before the report is used, since it creates every band and control and
            // attaches their data sources.
            InitializeComponent();
        }

        /// <summary>
        /// Detail report Level values, not the band list order, set section order.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaglantiRaporu));
            XRSummary xrSummary1 = new XRSummary();
            XRSummary xrSummary2 = new XRSummary();
            XRSummary xrSummary3 = new XRSummary();
            XRSummary xrSummary4 = new XRSummary();
            XRSummary xrSummary5 = new XRSummary();
            XRSummary xrSummary6 = new XRSummary();
            XRSummary xrSummary7 = new XRSummary();
            XRSummary xrSummary8 = new XRSummary();
            XRSummary xrSummary9 = new XRSummary();
            XRSummary xrSummary10 = new XRSummary();
            XRSummary xrSummary11 = new XRSummary();
            XRSummary xrSummary12 = new XRSummary();
            XRSummary xrSummary13 = new XRSummary();
            XRSummary xrSummary14 = new XRSummary();
            XRSummary xrSummary15 = new XRSummary();
            XRSummary xrSummary16 = new XRSummary();
            XRSummary xrSummary17 = new XRSummary();
            XRSummary xrSummary18 = new XRSummary();
            XRSummary xrSummary19 = new XRSummary();
            XRSummary xrSummary20 = new XRSummary();
            XRSummary xrSummary21 = new XRSummary();
            XRSummary xrSummary22 = new XRSummary();
            TopMargin = new TopMarginBand();
            xrPictureBox1 = new XRPictureBox();
            lblRaporTarih = new XRLabel();
            lblRaporBas = new XRLabel();
            lblRaporBitis = new XRLabel();
            xrLabel4 = new XRLabel();
            xrLabel5 = new XRLabel();
            xrLabel14 = new XRLabel();
            xrLabel13 = new XRLabel();
            xrPageInfo1 = new XRPageInfo();
            BottomMargin = new BottomMarginBand();
            xrPictureBox3 = new XRPictureBox();
            xrLabel1 = new XRLabel();
            xrTable2 = new XRTable();
            xrTableRow3 = new XRTableRow();
            xrTableCell3 = new XRTableCell();
            xrTableCell4 = new XRTableCell();
            xrTableCell5 = new XRTableCell();
            DetailReport = new DetailReportBand();
            Detail1 = new DetailBand();
            xrLine1 = new XRLine();
            GroupHeader2 = new GroupHeaderBand();
            xrTable3 = new XRTable();
            xrTableRow4 = new XRTableRow();
            xrTableCell8 = new XRTableCell();
            xrTableCell2 = new XRTableCell();
            xrTableCell12 = new XRTableCell();
            xrTableCell14 = new XRTableCell();
            xrTableCell15 = new XRTableCell();
            xrTableCell35 = new XRTableCell();
            xrTableCell37 = new XRTableCell();
            GroupFooter2 = new GroupFooterBand();
            ReportHeader7 = new ReportHeaderBand();
            xrLabel12 = new XRLabel();
            xrTable4 = new XRTable();
            xrTableRow2 = new XRTableRow();
            xrTableCell9 = new XRTableCell();
            xrTableCell10 = new XRTableCell();
            xrTableCell40 = new XRTableCell();
            xrTableCell17 = new XRTableCell();
            xrTableCell33 = new XRTableCell();
            xrTableCell7 = new XRTableCell();
            xrTableCell13 = new XRTableCell();
            xrTable1 = new XRTable();
            xrTableRow1 = new XRTableRow();
            xrTableCell1 = new XRTableCell();
            GroupFooter5 = new GroupFooterBand();
            xrTable18 = new XRTable();
            xrTableRow18 = new XRTableRow();
            xrTableCell11 = new XRTableCell();
            xrTableCell47 = new XRTableCell();
            xrTableCell53 = new XRTableCell();
            aGREEMENTSBindingSource = new System.Windows.Forms.BindingSource(components);
            DetailReport2 = new DetailReportBand();
            Detail3 = new DetailBand();
            GroupHeader1 = new GroupHeaderBand();
            xrTable5 = new XRTable();
            xrTableRow5 = new XRTableRow();
            xrTableCell6 = new XRTableCell();
            xrTable7 = new XRTable();
            xrTableRow7 = new XRTableRow();
            xrTableCell20 = new XRTableCell();
            xrTableCell65 = new XRTableCell();
            xrTableCell22 = new XRTableCell();
            xrTableCell23 = new XRTableCell();
            ReportHeader = new ReportHeaderBand();
            xrLabel2 = new XRLabel();
            GroupFooter8 = new GroupFooterBand();
            GroupFooter9 = new GroupFooterBand();
            xrTable20 = new XRTable();
            xrTableRow21 = new XRTableRow();
            xrTableCell36 = new XRTableCell();
            xrTableCell66 = new XRTableCell();
            bindingDetailLines = new System.Windows.Forms.BindingSource(components);
            DetailReport1 = new DetailReportBand();
            Detail2 = new DetailBand();
            ReportHeader1 = new ReportHeaderBand();
            xrLabel3 = new XRLabel();
            GroupHeader3 = new GroupHeaderBand();
            xrTable8 = new XRTable();
            xrTableRow8 = new XRTableRow();
            xrTableCell18 = new XRTableCell();
            xrTableCell19 = new XRTableCell();
            xrTableCell21 = new XRTableCell();
            Detail = new DetailBand();
            DetailReport3 = new DetailReportBand();
            Detail4 = new DetailBand();
            ReportHeader2 = new ReportHeaderBand();
            xrLabel6 = new XRLabel();
            GroupHeader4 = new GroupHeaderBand();
            xrTable6 = new XRTable();
            xrTableRow6 = new XRTableRow();
            xrTableCell16 = new XRTableCell();
            xrTableCell24 = new XRTableCell();
            DetailReport4 = new DetailReportBand();
            Detail5 = new DetailBand();
            xrTable9 = new XRTable();
            xrTableRow9 = new XRTableRow();
            xrTableCell26 = new XRTableCell();
            xrTableCell27 = new XRTableCell();
            ReportHeader3 = new ReportHeaderBand();
            xrLabel7 = new XRLabel();
            DetailReport5 = new DetailReportBand();
            Detail6 = new DetailBand();
            GroupHeader5 = new GroupHeaderBand();
            xrLabel10 = new XRLabel();
            xrTable10 = new XRTable();
            xrTableRow10 = new XRTableRow();
            xrTableCell28 = new XRTableCell();
            xrTableCell29 = new XRTableCell();
            xrTableCell30 = new XRTableCell();
            ReportHeader4 = new ReportHeaderBand();
            xrLabel8 = new XRLabel();
            DetailReport6 = new DetailReportBand();
            Detail7 = new DetailBand();
            xrTable11 = new XRTable();
            xrTableRow11 = new XRTableRow();
            xrTableCell31 = new XRTableCell();
            xrTableCell32 = new XRTableCell();
            ReportHeader5 = new ReportHeaderBand();
            xrLabel9 = new XRLabel();
            DetailReport8 = new DetailReportBand();
            Detail9 = new DetailBand();
            ReportHeader8 = new ReportHeaderBand();
            xrLabel15 = new XRLabel();
            GroupHeader8 = new GroupHeaderBand();
            xrTable13 = new XRTable();
            xrTableRow13 = new XRTableRow();
            xrTableCell38 = new XRTableCell();
            xrTableCell55 = new XRTableCell();
            xrTableCell58 = new XRTableCell();
            xrTableCell56 = new XRTableCell();
            xrTableRow19 = new XRTableRow();
            xrTableCell61 = new XRTableCell();
            xrTableCell62 = new XRTableCell();
            xrTableCell59 = new XRTableCell();
            xrTableCell57 = new XRTableCell();
            GroupFooter6 = new GroupFooterBand();
            GroupFooter7 = new GroupFooterBand();
            xrTable19 = new XRTable();
            xrTableRow20 = new XRTableRow();
            xrTableCell60 = new XRTableCell();
            xrTableCell64 = new XRTableCell();
            xrTableCell63 = new XRTableCell();
            xrTableCell39 = new XRTableCell();
            xrTableCell52 = new XRTableCell();
            xrTableCell50 = new XRTableCell();
            xrTableRow17 = new XRTableRow();
            xrTable17 = new XRTable();
            xrTableCell54 = new XRTableCell();
            xrTableRow16 = new XRTableRow();
            xrTable16 = new XRTable();
            xrTableCell48 = new XRTableCell();
            xrTableCell46 = new XRTableCell();
            xrTableCell43 = new XRTableCell();
            xrTableRow15 = new XRTableRow();
            xrTable15 = new XRTable();
            GroupHeader7 = new GroupHeaderBand();
            xrTable14 = new XRTable();
            xrTableRow14 = new XRTableRow();
            xrTableCell41 = new XRTableCell();
            xrTableCell45 = new XRTableCell();
            xrTableCell42 = new XRTableCell();
            xrTableCell44 = new XRTableCell();
            xrTableCell34 = new XRTableCell();
            xrLabel11 = new XRLabel();
            ReportHeader6 = new ReportHeaderBand();
            Detail8 = new DetailBand();
            DetailReport7 = new DetailReportBand();
            GroupFooter3 = new GroupFooterBand();
            GroupFooter4 = new GroupFooterBand();
            bANKLINESBindingSource = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)xrTable2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)aGREEMENTSBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable20).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingDetailLines).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bANKLINESBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // TopMargin
            // 
            TopMargin.Controls.AddRange(new XRControl[] { xrPictureBox1, lblRaporTarih, lblRaporBas, lblRaporBitis, xrLabel4, xrLabel5, xrLabel14, xrLabel13, xrPageInfo1 });
            TopMargin.HeightF = 87F;
            TopMargin.Name = "TopMargin";
            // 
            // xrPictureBox1
            // 
            xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(444.9824F, 9.99999F);
            xrPictureBox1.Name = "xrPictureBox1";
            xrPictureBox1.SizeF = new SizeF(236.4583F, 66.62498F);
            xrPictureBox1.Sizing = ImageSizeMode.Squeeze;
            // 
            // lblRaporTarih
            // 
            lblRaporTarih.Borders = BorderSide.None;
            lblRaporTarih.Font = new DXFont("Microsoft Sans Serif", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            lblRaporTarih.LocationFloat = new DevExpress.Utils.PointFloat(110F, 10.00001F);
            lblRaporTarih.Name = "lblRaporTarih";
            lblRaporTarih.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lblRaporTarih.SizeF = new SizeF(115.375F, 22.99998F);
            lblRaporTarih.StylePriority.UseBorders = false;
            lblRaporTarih.StylePriority.UseFont = false;
            lblRaporTarih.StylePriority.UseTextAlignment = false;
            lblRaporTarih.Text = "lbltarih";
            lblRaporTarih.TextAlignment = TextAlignment.MiddleJustify;
            lblRaporTarih.TextFormatString = "{0:d MMMM yyyy HH:mm}";
            // 
            // lblRaporBas
            // 
            lblRaporBas.Borders = BorderSide.None;
            lblRaporBas.Font = new DXFont("Microsoft Sans Serif", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            lblRaporBas.LocationFloat = new DevExpress.Utils.PointFloat(110F, 33.00002F);
            lblRaporBas.Name = "lblRaporBas";
            lblRaporBas.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lblRaporBas.SizeF = new SizeF(115.375F, 22.99998F);
            lblRaporBas.StylePriority.UseBorders = false;
            lblRaporBas.StylePriority.UseFont = false;
            lblRaporBas.StylePriority.UseTextAlignment = false;
            lblRaporBas.Text = "lbltarih";
            lblRaporBas.TextAlignment = TextAlignment.MiddleJustify;
            lblRaporBas.TextFormatString = "{0:d.MM.yyyy}";
            lblRaporBas.Visible = false;
            // 
            // lblRaporBitis
            // 
            lblRaporBitis.Borders = BorderSide.None;
            lblRaporBitis.Font = new DXFont("Microsoft Sans Serif", 9F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            lblRaporBitis.LocationFloat = new DevExpress.Utils.PointFloat(110F, 56.00003F);
            lblRaporBitis.Name = "lblRaporBitis";
            lblRaporBitis.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lblRaporBitis.SizeF = new SizeF(115.375F, 22.99998F);
            lblRaporBitis.StylePriority.UseBorders = false;
            lblRaporBitis.StylePriority.UseFont = false;
            lblRaporBitis.StylePriority.UseTextAlignment = false;
            lblRaporBitis.Text = "lbltarih";
            lblRaporBitis.TextAlignment = TextAlignment.MiddleJustify;
            lblRaporBitis.TextFormatString = "{0:d.MM.yyyy}";
            lblRaporBitis.Visible = false;
            // 
            // xrLabel4
            // 
            xrLabel4.Font = new DXFont("Microsoft Sans Serif", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 10.00001F);
            xrLabel4.Multiline = true;
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new SizeF(100F, 23F);
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.StylePriority.UseTextAlignment = false;
            xrLabel4.Text = "Rapor Tarih :";
            xrLabel4.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel5
            // 
            xrLabel5.Font = new DXFont("Microsoft Sans Serif", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 32.99993F);
            xrLabel5.Multiline = true;
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.SizeF = new SizeF(100F, 23F);
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.StylePriority.UseTextAlignment = false;
            xrLabel5.Text = "Rapor Baş. :";
            xrLabel5.TextAlignment = TextAlignment.MiddleLeft;
            xrLabel5.Visible = false;
            // 
            // xrLabel14
            // 
            xrLabel14.Font = new DXFont("Microsoft Sans Serif", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 56.00003F);
            xrLabel14.Multiline = true;
            xrLabel14.Name = "xrLabel14";
            xrLabel14.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel14.SizeF = new SizeF(100F, 23F);
            xrLabel14.StylePriority.UseFont = false;
            xrLabel14.StylePriority.UseTextAlignment = false;
            xrLabel14.Text = "Rapor Bitiş :";
            xrLabel14.TextAlignment = TextAlignment.MiddleLeft;
            xrLabel14.Visible = false;
            // 
            // xrLabel13
            // 
            xrLabel13.Font = new DXFont("Microsoft Sans Serif", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(949.0001F, 10.00001F);
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel13.SizeF = new SizeF(50F, 23F);
            xrLabel13.StylePriority.UseFont = false;
            xrLabel13.Text = "Sayfa";
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Font = new DXFont("Segoe UI", 9F);
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(999.0001F, 10.00001F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.SizeF = new SizeF(100F, 23F);
            xrPageInfo1.StylePriority.UseFont = false;
            // 
            // BottomMargin
            // 
            BottomMargin.Controls.AddRange(new XRControl[] { xrPictureBox3, xrLabel1, xrTable2 });
            BottomMargin.HeightF = 76F;
            BottomMargin.Name = "BottomMargin";
            // 
            // xrPictureBox3
            // 
            xrPictureBox3.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox3.ImageSource"));
            xrPictureBox3.LocationFloat = new DevExpress.Utils.PointFloat(527.4435F, 42.54163F);
            xrPictureBox3.Name = "xrPictureBox3";
            xrPictureBox3.SizeF = new SizeF(113.5416F, 23F);
            xrPictureBox3.Sizing = ImageSizeMode.Squeeze;
            // 
            // xrLabel1
            // 
            xrLabel1.Font = new DXFont("Microsoft Sans Serif", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(61.04171F, 0F);
            xrLabel1.Multiline = true;
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new SizeF(100F, 23F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "Rapor Bitiş :";
            xrLabel1.TextAlignment = TextAlignment.MiddleLeft;
            xrLabel1.Visible = false;
            // 
            // xrTable2
            // 
            xrTable2.Borders = BorderSide.None;
            xrTable2.Font = new DXFont("Microsoft Sans Serif", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(177.3492F, 0F);
            xrTable2.Name = "xrTable2";
            xrTable2.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTable2.Rows.AddRange(new XRTableRow[] { xrTableRow3 });
            xrTable2.SizeF = new SizeF(931.6509F, 21.875F);
            xrTable2.StylePriority.UseBorders = false;
            xrTable2.StylePriority.UseFont = false;
            xrTable2.StylePriority.UsePadding = false;
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new XRTableCell[] { xrTableCell3, xrTableCell4, xrTableCell5 });
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 11.5D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Aciklama]") });
            xrTableCell3.Font = new DXFont("Microsoft Sans Serif", 8.25F);
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell3.StylePriority.UseFont = false;
            xrTableCell3.StylePriority.UsePadding = false;
            xrTableCell3.StylePriority.UseTextAlignment = false;
            xrTableCell3.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell3.Weight = 0.43462181115168297D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Miktar]") });
            xrTableCell4.Font = new DXFont("Microsoft Sans Serif", 8.25F);
            xrTableCell4.Multiline = true;
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell4.StylePriority.UseFont = false;
            xrTableCell4.StylePriority.UsePadding = false;
            xrTableCell4.StylePriority.UseTextAlignment = false;
            xrTableCell4.Text = "xrTableCell3";
            xrTableCell4.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell4.TextFormatString = "{0:n2}";
            xrTableCell4.Weight = 0.2694667850767902D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Toplam]") });
            xrTableCell5.Font = new DXFont("Microsoft Sans Serif", 8.25F);
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.StylePriority.UseFont = false;
            xrTableCell5.StylePriority.UseTextAlignment = false;
            xrTableCell5.Text = "Toplam";
            xrTableCell5.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell5.TextFormatString = "{0:n2}";
            xrTableCell5.Weight = 0.26265670674831665D;
            // 
            // DetailReport
            // 
            DetailReport.Bands.AddRange(new Band[] { Detail1, GroupHeader2, GroupFooter2, ReportHeader7, GroupFooter5 });
            DetailReport.DataSource = aGREEMENTSBindingSource;
            DetailReport.Level = 2;
            DetailReport.Name = "DetailReport";
            // 
            // Detail1
            // 
            Detail1.Controls.AddRange(new XRControl[] { xrLine1 });
            Detail1.HeightF = 7.541656F;
            Detail1.Name = "Detail1";
            // 
            // xrLine1
            // 
            xrLine1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(20.83301F, 0F);
            xrLine1.Name = "xrLine1";
            xrLine1.SizeF = new SizeF(1088.166F, 7.541656F);
            // 
            // GroupHeader2
            // 
            GroupHeader2.Controls.AddRange(new XRControl[] { xrTable3 });
            GroupHeader2.GroupFields.AddRange(new GroupField[] {
                new GroupField("AGREEMENTTYPE", XRColumnSortOrder.Ascending),
                new GroupField("WAREHOUSES.WAREHOUSE", XRColumnSortOrder.Ascending),
                new GroupField("PRICEAGREEMENT.PRICEPRODUCTS.PRODUCT", XRColumnSortOrder.Ascending),
                new GroupField("PRICEAGREEMENT.PRICE", XRColumnSortOrder.Ascending) });
            GroupHeader2.HeightF = 21.875F;
            GroupHeader2.Name = "GroupHeader2";
            // 
            // xrTable3
            // 
            xrTable3.Borders = BorderSide.All;
            xrTable3.Font = new DXFont("Microsoft Sans Serif", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(20.83301F, 0F);
            xrTable3.Name = "xrTable3";
            xrTable3.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTable3.Rows.AddRange(new XRTableRow[] { xrTableRow4 });
            xrTable3.SizeF = new SizeF(1088.167F, 21.875F);
            xrTable3.StylePriority.UseBorders = false;
            xrTable3.StylePriority.UseFont = false;
            xrTable3.StylePriority.UsePadding = false;
            // 
            // xrTableRow4
            // 
            xrTableRow4.Cells.AddRange(new XRTableCell[] { xrTableCell8, xrTableCell2, xrTableCell12, xrTableCell14, xrTableCell15, xrTableCell35, xrTableCell37 });
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Weight = 11.5D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.BackColor = Color.PaleGreen;
            xrTableCell8.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[WAREHOUSES].[WAREHOUSE]") });
            xrTableCell8.Font = new DXFont("Microsoft Sans Serif", 8.25F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.Padding = new PaddingInfo(5, 2, 2, 2, 100F);
            xrTableCell8.StylePriority.UseBackColor = false;
            xrTableCell8.StylePriority.UseFont = false;
            xrTableCell8.StylePriority.UsePadding = false;
            xrTableCell8.StylePriority.UseTextAlignment = false;
            xrTableCell8.Text = "FİRMA";
            xrTableCell8.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell8.Weight = 0.35489747612787875D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[PRICEAGREEMENT].[PRICEPRODUCTS].[PRODUCT]") });
            xrTableCell2.Font = new DXFont("Microsoft Sans Serif", 8.25F);
            xrTableCell2.Multiline = true;
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell2.StylePriority.UseFont = false;
            xrTableCell2.StylePriority.UsePadding = false;
            xrTableCell2.StylePriority.UseTextAlignment = false;
            xrTableCell2.Text = "xrTableCell2";
            xrTableCell2.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell2.Weight = 1.0061378383620803D;
            // 
            // xrTableCell12
            // 
            xrTableCell12.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[PRICEAGREEMENT].[PRICE]") });
            xrTableCell12.Font = new DXFont("Microsoft Sans Serif", 8.25F);
            xrTableCell12.Multiline = true;
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell12.StylePriority.UseFont = false;
            xrTableCell12.StylePriority.UsePadding = false;
            xrTableCell12.StylePriority.UseTextAlignment = false;
            xrTableCell12.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell12.TextFormatString = "{0:n2}";
            xrTableCell12.Weight = 0.29235839652044415D;
            // 
            // xrTableCell14
            // 
            xrTableCell14.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "sumSum([STOCKAMOUNT])") });
            xrTableCell14.Font = new DXFont("Microsoft Sans Serif", 8.25F);
            xrTableCell14.Multiline = true;
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell14.StylePriority.UseFont = false;
            xrTableCell14.StylePriority.UsePadding = false;
            xrTableCell14.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = SummaryRunning.Group;
            xrTableCell14.Summary = xrSummary1;
            xrTableCell14.Text = "xrTableCell3";
            xrTableCell14.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell14.TextFormatString = "{0:n2}";
            xrTableCell14.Weight = 0.30773650902171057D;
            // 
            // xrTableCell15
            // 
            xrTableCell15.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "sumSum([AMOUNT])") });
            xrTableCell15.Font = new DXFont("Microsoft Sans Serif", 8.25F);
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.StylePriority.UseFont = false;
            xrTableCell15.StylePriority.UseTextAlignment = false;
            xrSummary2.Running = SummaryRunning.Group;
            xrTableCell15.Summary = xrSummary2;
            xrTableCell15.Text = "Toplam";
            xrTableCell15.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell15.TextFormatString = "{0:n2}";
            xrTableCell15.Weight = 0.3471399747914783D;
            // 
            // xrTableCell35
            // 
            xrTableCell35.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "sumSum([APROVEDSTOCK])") });
            xrTableCell35.Font = new DXFont("Microsoft Sans Serif", 8.25F);
            xrTableCell35.Multiline = true;
            xrTableCell35.Name = "xrTableCell35";
            xrTableCell35.StylePriority.UseFont = false;
            xrTableCell35.StylePriority.UseTextAlignment = false;
            xrSummary3.Running = SummaryRunning.Group;
            xrTableCell35.Summary = xrSummary3;
            xrTableCell35.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell35.TextFormatString = "{0:n2}";
            xrTableCell35.Weight = 0.3471399747914783D;
            // 
            // xrTableCell37
            // 
            xrTableCell37.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "sumSum([APROVEDAMOUNT])") });
            xrTableCell37.Font = new DXFont("Microsoft Sans Serif", 8.25F);
            xrTableCell37.Multiline = true;
            xrTableCell37.Name = "xrTableCell37";
            xrTableCell37.StylePriority.UseFont = false;
            xrTableCell37.StylePriority.UseTextAlignment = false;
            xrSummary4.Running = SummaryRunning.Group;
            xrTableCell37.Summary = xrSummary4;
            xrTableCell37.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell37.TextFormatString = "{0:n2}";
            xrTableCell37.Weight = 0.3471399747914783D;
            // 
            // GroupFooter2
            // 
            GroupFooter2.HeightF = 4.124959F;
            GroupFooter2.Name = "GroupFooter2";
            // 
            // ReportHeader7
            // 
            ReportHeader7.Controls.AddRange(new XRControl[] { xrLabel12, xrTable4, xrTable1 });
            ReportHeader7.HeightF = 69.20827F;
            ReportHeader7.Name = "ReportHeader7";
            // 
            // xrLabel12
            // 
            xrLabel12.BackColor = Color.Chartreuse;
            xrLabel12.Font = new DXFont("Arial Black", 9.75F, DXFontStyle.Bold);
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(22.54395F, 1.666641F);
            xrLabel12.Multiline = true;
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel12.SizeF = new SizeF(1086.456F, 23F);
            xrLabel12.StylePriority.UseBackColor = false;
            xrLabel12.StylePriority.UseFont = false;
            xrLabel12.StylePriority.UseTextAlignment = false;
            xrLabel12.Text = "Günlük Yapılan Bağlantı";
            xrLabel12.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTable4
            // 
            xrTable4.Borders = BorderSide.None;
            xrTable4.Font = new DXFont("Times New Roman", 8F, DXFontStyle.Bold);
            xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(20.83301F, 46.54166F);
            xrTable4.Name = "xrTable4";
            xrTable4.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTable4.Rows.AddRange(new XRTableRow[] { xrTableRow2 });
            xrTable4.SizeF = new SizeF(1088.167F, 21.875F);
            xrTable4.StylePriority.UseBorders = false;
            xrTable4.StylePriority.UseFont = false;
            xrTable4.StylePriority.UsePadding = false;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new XRTableCell[] { xrTableCell9, xrTableCell10, xrTableCell40, xrTableCell17, xrTableCell33, xrTableCell7, xrTableCell13 });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 11.5D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.Font = new DXFont("Times New Roman", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell9.StylePriority.UseFont = false;
            xrTableCell9.StylePriority.UsePadding = false;
            xrTableCell9.Text = "Ambar";
            xrTableCell9.Weight = 0.32941819936090744D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.Font = new DXFont("Times New Roman", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTableCell10.Multiline = true;
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell10.StylePriority.UseFont = false;
            xrTableCell10.StylePriority.UsePadding = false;
            xrTableCell10.Text = "Açıklama";
            xrTableCell10.Weight = 0.9339048584740635D;
            // 
            // xrTableCell40
            // 
            xrTableCell40.Font = new DXFont("Times New Roman", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTableCell40.Multiline = true;
            xrTableCell40.Name = "xrTableCell40";
            xrTableCell40.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell40.StylePriority.UseFont = false;
            xrTableCell40.StylePriority.UsePadding = false;
            xrTableCell40.StylePriority.UseTextAlignment = false;
            xrTableCell40.Text = "Fiyat";
            xrTableCell40.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell40.Weight = 0.2713691565236007D;
            // 
            // xrTableCell17
            // 
            xrTableCell17.Font = new DXFont("Times New Roman", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTableCell17.Multiline = true;
            xrTableCell17.Name = "xrTableCell17";
            xrTableCell17.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell17.StylePriority.UseFont = false;
            xrTableCell17.StylePriority.UsePadding = false;
            xrTableCell17.StylePriority.UseTextAlignment = false;
            xrTableCell17.Text = "Kalan Stok";
            xrTableCell17.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell17.Weight = 0.2856434921934041D;
            // 
            // xrTableCell33
            // 
            xrTableCell33.Font = new DXFont("Times New Roman", 9.75F, DXFontStyle.Bold);
            xrTableCell33.Multiline = true;
            xrTableCell33.Name = "xrTableCell33";
            xrTableCell33.StylePriority.UseFont = false;
            xrTableCell33.StylePriority.UseTextAlignment = false;
            xrTableCell33.Text = "Kalan Tutar";
            xrTableCell33.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell33.Weight = 0.32221783529897174D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.Font = new DXFont("Times New Roman", 9.75F, DXFontStyle.Bold);
            xrTableCell7.Multiline = true;
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.StylePriority.UseFont = false;
            xrTableCell7.StylePriority.UseTextAlignment = false;
            xrTableCell7.Text = "Bağlantı Miktarı";
            xrTableCell7.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell7.Weight = 0.32221783529897174D;
            // 
            // xrTableCell13
            // 
            xrTableCell13.Font = new DXFont("Times New Roman", 9.75F, DXFontStyle.Bold);
            xrTableCell13.Multiline = true;
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.StylePriority.UseFont = false;
            xrTableCell13.StylePriority.UseTextAlignment = false;
            xrTableCell13.Text = "Bağlantı Tutarı";
            xrTableCell13.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell13.Weight = 0.32221783529897174D;
            // 
            // xrTable1
            // 
            xrTable1.Borders = BorderSide.None;
            xrTable1.Font = new DXFont("Microsoft Sans Serif", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-06F, 24.66664F);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow1 });
            xrTable1.SizeF = new SizeF(251.3801F, 21.875F);
            xrTable1.StylePriority.UseBorders = false;
            xrTable1.StylePriority.UseFont = false;
            xrTable1.StylePriority.UsePadding = false;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new XRTableCell[] { xrTableCell1 });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 11.5D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.BackColor = Color.Gold;
            xrTableCell1.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "Iif([AGREEMENTTYPE] = 0,'Satış Bağlantısı' ,'Alım Bağlantısı' )") });
            xrTableCell1.Font = new DXFont("Microsoft Sans Serif", 12F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Padding = new PaddingInfo(5, 2, 2, 2, 100F);
            xrTableCell1.StylePriority.UseBackColor = false;
            xrTableCell1.StylePriority.UseFont = false;
            xrTableCell1.StylePriority.UsePadding = false;
            xrTableCell1.StylePriority.UseTextAlignment = false;
            xrTableCell1.Text = "FİRMA";
            xrTableCell1.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell1.Weight = 0.24697746388359704D;
            // 
            // GroupFooter5
            // 
            GroupFooter5.Controls.AddRange(new XRControl[] { xrTable18 });
            GroupFooter5.HeightF = 24.29174F;
            GroupFooter5.Level = 1;
            GroupFooter5.Name = "GroupFooter5";
            // 
            // xrTable18
            // 
            xrTable18.Borders = BorderSide.All;
            xrTable18.Font = new DXFont("Microsoft Sans Serif", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTable18.LocationFloat = new DevExpress.Utils.PointFloat(564.6297F, 0F);
            xrTable18.Name = "xrTable18";
            xrTable18.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTable18.Rows.AddRange(new XRTableRow[] { xrTableRow18 });
            xrTable18.SizeF = new SizeF(378.4644F, 21.875F);
            xrTable18.StylePriority.UseBorders = false;
            xrTable18.StylePriority.UseFont = false;
            xrTable18.StylePriority.UsePadding = false;
            // 
            // xrTableRow18
            // 
            xrTableRow18.Cells.AddRange(new XRTableCell[] { xrTableCell11, xrTableCell47, xrTableCell53 });
            xrTableRow18.Name = "xrTableRow18";
            xrTableRow18.Weight = 11.5D;
            // 
            // xrTableCell11
            // 
            xrTableCell11.Font = new DXFont("Arial", 8.25F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell11.StylePriority.UseFont = false;
            xrTableCell11.StylePriority.UsePadding = false;
            xrTableCell11.StylePriority.UseTextAlignment = false;
            xrTableCell11.Text = "Toplam :";
            xrTableCell11.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell11.Weight = 0.22625684261150705D;
            // 
            // xrTableCell47
            // 
            xrTableCell47.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "sumSum([STOCKAMOUNT])") });
            xrTableCell47.Font = new DXFont("Arial", 8.25F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTableCell47.Name = "xrTableCell47";
            xrTableCell47.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell47.StylePriority.UseFont = false;
            xrTableCell47.StylePriority.UsePadding = false;
            xrTableCell47.StylePriority.UseTextAlignment = false;
            xrSummary5.Running = SummaryRunning.Group;
            xrTableCell47.Summary = xrSummary5;
            xrTableCell47.Text = "-";
            xrTableCell47.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell47.TextFormatString = "{0:n2}";
            xrTableCell47.Weight = 0.23815814844137D;
            // 
            // xrTableCell53
            // 
            xrTableCell53.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "sumSum([AMOUNT])") });
            xrTableCell53.Font = new DXFont("Arial", 8.25F, DXFontStyle.Bold);
            xrTableCell53.Name = "xrTableCell53";
            xrTableCell53.StylePriority.UseFont = false;
            xrTableCell53.StylePriority.UseTextAlignment = false;
            xrSummary6.Running = SummaryRunning.Group;
            xrTableCell53.Summary = xrSummary6;
            xrTableCell53.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell53.TextFormatString = "{0:n2}";
            xrTableCell53.Weight = 0.2686524744808886D;
            // 
            // aGREEMENTSBindingSource
            // 
            aGREEMENTSBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.AGREEMENTS);
            // 
            // DetailReport2
            // 
            DetailReport2.Bands.AddRange(new Band[] { Detail3, GroupHeader1, ReportHeader, GroupFooter8, GroupFooter9 });
            DetailReport2.DataSource = bindingDetailLines;
            DetailReport2.Level = 3;
            DetailReport2.Name = "DetailReport2";
            DetailReport2.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // Detail3
            // 
            Detail3.HeightF = 18.83329F;
            Detail3.Name = "Detail3";
            // 
            // GroupHeader1
            // 
            GroupHeader1.Controls.AddRange(new XRControl[] { xrTable5, xrTable7 });
            GroupHeader1.GroupFields.AddRange(new GroupField[] {
                new GroupField("CLOSED", XRColumnSortOrder.Ascending),
                new GroupField("CARDID", XRColumnSortOrder.Ascending),
                new GroupField("MAINSTOKID", XRColumnSortOrder.Ascending) });
            GroupHeader1.HeightF = 23.00002F;
            GroupHeader1.Name = "GroupHeader1";
            // 
            // xrTable5
            // 
            xrTable5.Borders = BorderSide.All;
            xrTable5.Font = new DXFont("Microsoft Sans Serif", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(22.54432F, 0F);
            xrTable5.Name = "xrTable5";
            xrTable5.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTable5.Rows.AddRange(new XRTableRow[] { xrTableRow5 });
            xrTable5.SizeF = new SizeF(251.3801F, 21.875F);
            xrTable5.StylePriority.UseBorders = false;
            xrTable5.StylePriority.UseFont = false;
            xrTable5.StylePriority.UsePadding = false;
            // 
            // xrTableRow5
            // 
            xrTableRow5.Cells.AddRange(new XRTableCell[] { xrTableCell6 });
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Weight = 11.5D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.BackColor = Color.Gold;
            xrTableCell6.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[CARDS].[NAME]") });
            xrTableCell6.Font = new DXFont("Microsoft Sans Serif", 8.25F);
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Padding = new PaddingInfo(5, 2, 2, 2, 100F);
            xrTableCell6.StylePriority.UseBackColor = false;
            xrTableCell6.StylePriority.UseFont = false;
            xrTableCell6.StylePriority.UsePadding = false;
            xrTableCell6.StylePriority.UseTextAlignment = false;
            xrTableCell6.Text = "FİRMA";
            xrTableCell6.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell6.Weight = 0.24697746388359704D;
            // 
            // xrTable7
            // 
            xrTable7.Borders = BorderSide.All;
            xrTable7.Font = new DXFont("Microsoft Sans Serif", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(273.9244F, 0F);
            xrTable7.Name = "xrTable7";
            xrTable7.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTable7.Rows.AddRange(new XRTableRow[] { xrTableRow7 });
            xrTable7.SizeF = new SizeF(835.0753F, 21.875F);
            xrTable7.StylePriority.UseBorders = false;
            xrTable7.StylePriority.UseFont = false;
            xrTable7.StylePriority.UsePadding = false;
            // 
            // xrTableRow7
            // 
            xrTableRow7.Cells.AddRange(new XRTableCell[] { xrTableCell20, xrTableCell65, xrTableCell22, xrTableCell23 });
            xrTableRow7.Name = "xrTableRow7";
            xrTableRow7.Weight = 11.5D;
            // 
            // xrTableCell20
            // 
            xrTableCell20.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[MAINSTOCK].[PRODUCT]") });
            xrTableCell20.Font = new DXFont("Microsoft Sans Serif", 8.25F);
            xrTableCell20.Name = "xrTableCell20";
            xrTableCell20.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell20.StylePriority.UseFont = false;
            xrTableCell20.StylePriority.UsePadding = false;
            xrTableCell20.StylePriority.UseTextAlignment = false;
            xrTableCell20.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell20.Weight = 0.4707498982979776D;
            // 
            // xrTableCell65
            // 
            xrTableCell65.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[PRICE]") });
            xrTableCell65.Font = new DXFont("Microsoft Sans Serif", 8.25F);
            xrTableCell65.Multiline = true;
            xrTableCell65.Name = "xrTableCell65";
            xrTableCell65.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell65.StylePriority.UseFont = false;
            xrTableCell65.StylePriority.UsePadding = false;
            xrTableCell65.StylePriority.UseTextAlignment = false;
            xrTableCell65.Text = "xrTableCell65";
            xrTableCell65.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell65.Weight = 0.09723399272867132D;
            // 
            // xrTableCell22
            // 
            xrTableCell22.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "sumSum([QUANTITY])") });
            xrTableCell22.Font = new DXFont("Microsoft Sans Serif", 8.25F);
            xrTableCell22.Multiline = true;
            xrTableCell22.Name = "xrTableCell22";
            xrTableCell22.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell22.StylePriority.UseFont = false;
            xrTableCell22.StylePriority.UsePadding = false;
            xrTableCell22.StylePriority.UseTextAlignment = false;
            xrSummary7.Running = SummaryRunning.Group;
            xrTableCell22.Summary = xrSummary7;
            xrTableCell22.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell22.TextFormatString = "{0:n2}";
            xrTableCell22.Weight = 0.19871746453568123D;
            // 
            // xrTableCell23
            // 
            xrTableCell23.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "sumSum([TAXINCLUDEDAMOUNT])") });
            xrTableCell23.Font = new DXFont("Microsoft Sans Serif", 8.25F);
            xrTableCell23.Name = "xrTableCell23";
            xrTableCell23.StylePriority.UseFont = false;
            xrTableCell23.StylePriority.UseTextAlignment = false;
            xrSummary8.Running = SummaryRunning.Group;
            xrTableCell23.Summary = xrSummary8;
            xrTableCell23.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell23.TextFormatString = "{0:n2}";
            xrTableCell23.Weight = 0.22545039150417742D;
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new XRControl[] { xrLabel2 });
            ReportHeader.HeightF = 24.66664F;
            ReportHeader.Name = "ReportHeader";
            // 
            // xrLabel2
            // 
            xrLabel2.BackColor = Color.PowderBlue;
            xrLabel2.Font = new DXFont("Arial Black", 9.75F, DXFontStyle.Bold);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(22.54432F, 1.666641F);
            xrLabel2.Multiline = true;
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new SizeF(1086.456F, 23F);
            xrLabel2.StylePriority.UseBackColor = false;
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "Bugün Yapılan Sevkiyatlar";
            xrLabel2.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // GroupFooter8
            // 
            GroupFooter8.HeightF = 8.500035F;
            GroupFooter8.Name = "GroupFooter8";
            // 
            // GroupFooter9
            // 
            GroupFooter9.Controls.AddRange(new XRControl[] { xrTable20 });
            GroupFooter9.HeightF = 38.54167F;
            GroupFooter9.Level = 1;
            GroupFooter9.Name = "GroupFooter9";
            // 
            // xrTable20
            // 
            xrTable20.Borders = BorderSide.All;
            xrTable20.Font = new DXFont("Microsoft Sans Serif", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTable20.LocationFloat = new DevExpress.Utils.PointFloat(273.9244F, 0F);
            xrTable20.Name = "xrTable20";
            xrTable20.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTable20.Rows.AddRange(new XRTableRow[] { xrTableRow21 });
            xrTable20.SizeF = new SizeF(645.7052F, 21.875F);
            xrTable20.StylePriority.UseBorders = false;
            xrTable20.StylePriority.UseFont = false;
            xrTable20.StylePriority.UsePadding = false;
            // 
            // xrTableRow21
            // 
            xrTableRow21.Cells.AddRange(new XRTableCell[] { xrTableCell36, xrTableCell66 });
            xrTableRow21.Name = "xrTableRow21";
            xrTableRow21.Weight = 11.5D;
            // 
            // xrTableCell36
            // 
            xrTableCell36.Font = new DXFont("Arial", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTableCell36.Name = "xrTableCell36";
            xrTableCell36.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell36.StylePriority.UseFont = false;
            xrTableCell36.StylePriority.UsePadding = false;
            xrTableCell36.StylePriority.UseTextAlignment = false;
            xrTableCell36.Text = "Toplam :";
            xrTableCell36.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell36.Weight = 0.5691439170581396D;
            // 
            // xrTableCell66
            // 
            xrTableCell66.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "sumSum([QUANTITY])") });
            xrTableCell66.Font = new DXFont("Arial", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTableCell66.Multiline = true;
            xrTableCell66.Name = "xrTableCell66";
            xrTableCell66.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell66.StylePriority.UseFont = false;
            xrTableCell66.StylePriority.UsePadding = false;
            xrTableCell66.StylePriority.UseTextAlignment = false;
            xrSummary9.Running = SummaryRunning.Group;
            xrTableCell66.Summary = xrSummary9;
            xrTableCell66.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell66.Weight = 0.19958480176103624D;
            // 
            // bindingDetailLines
            // 
            bindingDetailLines.DataSource = typeof(RalreMex.Data.Model.Model.ORDERLINES);
            // 
            // DetailReport1
            // 
            DetailReport1.Bands.AddRange(new Band[] { Detail2, ReportHeader1, GroupHeader3 });
            DetailReport1.FilterString = "[FisTuru] = 'Satis Irsaliyesi' Or [FisTuru] = 'Sipariş'";
            DetailReport1.Level = 5;
            DetailReport1.Name = "DetailReport1";
            DetailReport1.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            DetailReport1.Visible = false;
            // 
            // Detail2
            // 
            Detail2.HeightF = 0.5833308F;
            Detail2.Name = "Detail2";
            // 
            // ReportHeader1
            // 
            ReportHeader1.Controls.AddRange(new XRControl[] { xrLabel3 });
            ReportHeader1.HeightF = 23F;
            ReportHeader1.Name = "ReportHeader1";
            // 
            // xrLabel3
            // 
            xrLabel3.BackColor = Color.Cyan;
            xrLabel3.Font = new DXFont("Arial Black", 9.75F, DXFontStyle.Bold);
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(22.54419F, 0F);
            xrLabel3.Multiline = true;
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new SizeF(1086.456F, 23F);
            xrLabel3.StylePriority.UseBackColor = false;
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.Text = "Genel Sipariş & Satış Toplam";
            xrLabel3.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // GroupHeader3
            // 
            GroupHeader3.Controls.AddRange(new XRControl[] { xrTable8 });
            GroupHeader3.GroupFields.AddRange(new GroupField[] { new GroupField("Aciklama", XRColumnSortOrder.Ascending) });
            GroupHeader3.HeightF = 21.875F;
            GroupHeader3.Name = "GroupHeader3";
            // 
            // xrTable8
            // 
            xrTable8.Borders = BorderSide.All;
            xrTable8.Font = new DXFont("Microsoft Sans Serif", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(273.9244F, 0F);
            xrTable8.Name = "xrTable8";
            xrTable8.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTable8.Rows.AddRange(new XRTableRow[] { xrTableRow8 });
            xrTable8.SizeF = new SizeF(835.0754F, 21.875F);
            xrTable8.StylePriority.UseBorders = false;
            xrTable8.StylePriority.UseFont = false;
            xrTable8.StylePriority.UsePadding = false;
            // 
            // xrTableRow8
            // 
            xrTableRow8.Cells.AddRange(new XRTableCell[] { xrTableCell18, xrTableCell19, xrTableCell21 });
            xrTableRow8.Name = "xrTableRow8";
            xrTableRow8.Weight = 11.5D;
            // 
            // xrTableCell18
            // 
            xrTableCell18.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Aciklama]") });
            xrTableCell18.Font = new DXFont("Microsoft Sans Serif", 8.25F);
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell18.StylePriority.UseFont = false;
            xrTableCell18.StylePriority.UsePadding = false;
            xrTableCell18.StylePriority.UseTextAlignment = false;
            xrTableCell18.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell18.Weight = 0.3843643594095879D;
            // 
            // xrTableCell19
            // 
            xrTableCell19.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "sumSum([Miktar])") });
            xrTableCell19.Font = new DXFont("Microsoft Sans Serif", 8.25F);
            xrTableCell19.Multiline = true;
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell19.StylePriority.UseFont = false;
            xrTableCell19.StylePriority.UsePadding = false;
            xrTableCell19.StylePriority.UseTextAlignment = false;
            xrSummary10.Running = SummaryRunning.Group;
            xrTableCell19.Summary = xrSummary10;
            xrTableCell19.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell19.TextFormatString = "{0:n2}";
            xrTableCell19.Weight = 0.3823370144971755D;
            // 
            // xrTableCell21
            // 
            xrTableCell21.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "sumSum(([Toplam]))\n") });
            xrTableCell21.Font = new DXFont("Microsoft Sans Serif", 8.25F);
            xrTableCell21.Name = "xrTableCell21";
            xrTableCell21.StylePriority.UseFont = false;
            xrTableCell21.StylePriority.UseTextAlignment = false;
            xrSummary11.Running = SummaryRunning.Group;
            xrTableCell21.Summary = xrSummary11;
            xrTableCell21.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell21.TextFormatString = "{0:n2}";
            xrTableCell21.Weight = 0.22545039150417742D;
            // 
            // Detail
            // 
            Detail.HeightF = 27.08336F;
            Detail.Name = "Detail";
            // 
            // DetailReport3
            // 
            DetailReport3.Bands.AddRange(new Band[] { Detail4, ReportHeader2, GroupHeader4 });
            DetailReport3.DataSource = aGREEMENTSBindingSource;
            DetailReport3.Level = 1;
            DetailReport3.Name = "DetailReport3";
            // 
            // Detail4
            // 
            Detail4.HeightF = 1.375008F;
            Detail4.Name = "Detail4";
            // 
            // ReportHeader2
            // 
            ReportHeader2.Controls.AddRange(new XRControl[] { xrLabel6 });
            ReportHeader2.HeightF = 23.99999F;
            ReportHeader2.Name = "ReportHeader2";
            // 
            // xrLabel6
            // 
            xrLabel6.BackColor = Color.Yellow;
            xrLabel6.Font = new DXFont("Arial Black", 9.75F, DXFontStyle.Bold);
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(20.83301F, 0.9999911F);
            xrLabel6.Multiline = true;
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.SizeF = new SizeF(1088.167F, 23F);
            xrLabel6.StylePriority.UseBackColor = false;
            xrLabel6.StylePriority.UseFont = false;
            xrLabel6.StylePriority.UseTextAlignment = false;
            xrLabel6.Text = "Bağlantısı Yapılan Malzeme Durumu";
            xrLabel6.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // GroupHeader4
            // 
            GroupHeader4.Controls.AddRange(new XRControl[] { xrTable6 });
            GroupHeader4.GroupFields.AddRange(new GroupField[] { new GroupField("PRICEAGREEMENT.PRODUCTID", XRColumnSortOrder.Ascending) });
            GroupHeader4.HeightF = 22.79173F;
            GroupHeader4.Name = "GroupHeader4";
            // 
            // xrTable6
            // 
            xrTable6.Borders = BorderSide.All;
            xrTable6.Font = new DXFont("Microsoft Sans Serif", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(20.83301F, 0F);
            xrTable6.Name = "xrTable6";
            xrTable6.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTable6.Rows.AddRange(new XRTableRow[] { xrTableRow6 });
            xrTable6.SizeF = new SizeF(1088.166F, 21.875F);
            xrTable6.StylePriority.UseBorders = false;
            xrTable6.StylePriority.UseFont = false;
            xrTable6.StylePriority.UsePadding = false;
            // 
            // xrTableRow6
            // 
            xrTableRow6.Cells.AddRange(new XRTableCell[] { xrTableCell16, xrTableCell24 });
            xrTableRow6.Name = "xrTableRow6";
            xrTableRow6.Weight = 11.5D;
            // 
            // xrTableCell16
            // 
            xrTableCell16.BackColor = Color.PaleGreen;
            xrTableCell16.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "([PRICEAGREEMENT].[PRICEPRODUCTS].[PRODUCT])") });
            xrTableCell16.Font = new DXFont("Microsoft Sans Serif", 8.25F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTableCell16.Name = "xrTableCell16";
            xrTableCell16.Padding = new PaddingInfo(5, 2, 2, 2, 100F);
            xrTableCell16.StylePriority.UseBackColor = false;
            xrTableCell16.StylePriority.UseFont = false;
            xrTableCell16.StylePriority.UsePadding = false;
            xrTableCell16.StylePriority.UseTextAlignment = false;
            xrTableCell16.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell16.Weight = 4.1922166976691635D;
            // 
            // xrTableCell24
            // 
            xrTableCell24.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "sumSum([PRICEAGREEMENT].[Quantity])") });
            xrTableCell24.Font = new DXFont("Microsoft Sans Serif", 8.25F);
            xrTableCell24.Multiline = true;
            xrTableCell24.Name = "xrTableCell24";
            xrTableCell24.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell24.StylePriority.UseFont = false;
            xrTableCell24.StylePriority.UsePadding = false;
            xrTableCell24.StylePriority.UseTextAlignment = false;
            xrSummary12.Running = SummaryRunning.Group;
            xrTableCell24.Summary = xrSummary12;
            xrTableCell24.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell24.TextFormatString = "{0:n2}";
            xrTableCell24.Weight = 3.1637633039549513D;
            // 
            // DetailReport4
            // 
            DetailReport4.Bands.AddRange(new Band[] { Detail5, ReportHeader3 });
            DetailReport4.Level = 7;
            DetailReport4.Name = "DetailReport4";
            DetailReport4.Visible = false;
            // 
            // Detail5
            // 
            Detail5.Controls.AddRange(new XRControl[] { xrTable9 });
            Detail5.HeightF = 22.54168F;
            Detail5.Name = "Detail5";
            // 
            // xrTable9
            // 
            xrTable9.Borders = BorderSide.All;
            xrTable9.Font = new DXFont("Microsoft Sans Serif", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTable9.LocationFloat = new DevExpress.Utils.PointFloat(273.9244F, 0F);
            xrTable9.Name = "xrTable9";
            xrTable9.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTable9.Rows.AddRange(new XRTableRow[] { xrTableRow9 });
            xrTable9.SizeF = new SizeF(835.0754F, 21.875F);
            xrTable9.StylePriority.UseBorders = false;
            xrTable9.StylePriority.UseFont = false;
            xrTable9.StylePriority.UsePadding = false;
            // 
            // xrTableRow9
            // 
            xrTableRow9.Cells.AddRange(new XRTableCell[] { xrTableCell26, xrTableCell27 });
            xrTableRow9.Name = "xrTableRow9";
            xrTableRow9.Weight = 11.5D;
            // 
            // xrTableCell26
            // 
            xrTableCell26.BackColor = Color.WhiteSmoke;
            xrTableCell26.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[SAFENAME]") });
            xrTableCell26.Font = new DXFont("Microsoft Sans Serif", 8.25F);
            xrTableCell26.Name = "xrTableCell26";
            xrTableCell26.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell26.StylePriority.UseBackColor = false;
            xrTableCell26.StylePriority.UseFont = false;
            xrTableCell26.StylePriority.UsePadding = false;
            xrTableCell26.StylePriority.UseTextAlignment = false;
            xrTableCell26.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell26.Weight = 0.2970237458251723D;
            // 
            // xrTableCell27
            // 
            xrTableCell27.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "([AMOUNT])") });
            xrTableCell27.Font = new DXFont("Microsoft Sans Serif", 8.25F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTableCell27.Multiline = true;
            xrTableCell27.Name = "xrTableCell27";
            xrTableCell27.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell27.StylePriority.UseFont = false;
            xrTableCell27.StylePriority.UsePadding = false;
            xrTableCell27.StylePriority.UseTextAlignment = false;
            xrTableCell27.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell27.TextFormatString = "{0:n2}";
            xrTableCell27.Weight = 0.4696776280815911D;
            // 
            // ReportHeader3
            // 
            ReportHeader3.Controls.AddRange(new XRControl[] { xrLabel7 });
            ReportHeader3.HeightF = 32.95835F;
            ReportHeader3.Name = "ReportHeader3";
            // 
            // xrLabel7
            // 
            xrLabel7.BackColor = Color.Pink;
            xrLabel7.Font = new DXFont("Arial Black", 9.75F, DXFontStyle.Bold);
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(22.54419F, 9.958347F);
            xrLabel7.Multiline = true;
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.SizeF = new SizeF(1086.456F, 23F);
            xrLabel7.StylePriority.UseBackColor = false;
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.StylePriority.UseTextAlignment = false;
            xrLabel7.Text = "Kasa Genel Durum";
            xrLabel7.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // DetailReport5
            // 
            DetailReport5.Bands.AddRange(new Band[] { Detail6, GroupHeader5, ReportHeader4 });
            DetailReport5.FilterString = "[Tur] = '0' Or [Tur] = '1'";
            DetailReport5.Level = 6;
            DetailReport5.Name = "DetailReport5";
            DetailReport5.Visible = false;
            // 
            // Detail6
            // 
            Detail6.HeightF = 0.7499695F;
            Detail6.Name = "Detail6";
            // 
            // GroupHeader5
            // 
            GroupHeader5.Controls.AddRange(new XRControl[] { xrLabel10, xrTable10 });
            GroupHeader5.GroupFields.AddRange(new GroupField[] {
                new GroupField("Tur", XRColumnSortOrder.Ascending),
                new GroupField("FisTuru", XRColumnSortOrder.Ascending) });
            GroupHeader5.HeightF = 25F;
            GroupHeader5.Name = "GroupHeader5";
            // 
            // xrLabel10
            // 
            xrLabel10.Borders = BorderSide.All;
            xrLabel10.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[FisTuru]") });
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(22.54432F, 0F);
            xrLabel10.Name = "xrLabel10";
            xrLabel10.SizeF = new SizeF(251.3801F, 21.875F);
            xrLabel10.StylePriority.UseBorders = false;
            // 
            // xrTable10
            // 
            xrTable10.Borders = BorderSide.All;
            xrTable10.Font = new DXFont("Microsoft Sans Serif", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTable10.LocationFloat = new DevExpress.Utils.PointFloat(273.9244F, 0F);
            xrTable10.Name = "xrTable10";
            xrTable10.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTable10.Rows.AddRange(new XRTableRow[] { xrTableRow10 });
            xrTable10.SizeF = new SizeF(835.0754F, 21.875F);
            xrTable10.StylePriority.UseBorders = false;
            xrTable10.StylePriority.UseFont = false;
            xrTable10.StylePriority.UsePadding = false;
            // 
            // xrTableRow10
            // 
            xrTableRow10.Cells.AddRange(new XRTableCell[] { xrTableCell28, xrTableCell29, xrTableCell30 });
            xrTableRow10.Name = "xrTableRow10";
            xrTableRow10.Weight = 11.5D;
            // 
            // xrTableCell28
            // 
            xrTableCell28.BackColor = Color.WhiteSmoke;
            xrTableCell28.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "IIF([Tur] = '0' , 'TOPLAM TAHSİLAT','TOPLAM ÖDEME')") });
            xrTableCell28.Font = new DXFont("Microsoft Sans Serif", 8.25F);
            xrTableCell28.Name = "xrTableCell28";
            xrTableCell28.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell28.StylePriority.UseBackColor = false;
            xrTableCell28.StylePriority.UseFont = false;
            xrTableCell28.StylePriority.UsePadding = false;
            xrTableCell28.StylePriority.UseTextAlignment = false;
            xrTableCell28.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell28.Weight = 0.3843643594095879D;
            // 
            // xrTableCell29
            // 
            xrTableCell29.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "sumSum([Miktar])") });
            xrTableCell29.Font = new DXFont("Microsoft Sans Serif", 8.25F);
            xrTableCell29.Multiline = true;
            xrTableCell29.Name = "xrTableCell29";
            xrTableCell29.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell29.StylePriority.UseFont = false;
            xrTableCell29.StylePriority.UsePadding = false;
            xrTableCell29.StylePriority.UseTextAlignment = false;
            xrSummary13.Running = SummaryRunning.Group;
            xrTableCell29.Summary = xrSummary13;
            xrTableCell29.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell29.TextFormatString = "İŞLEM ADEDİ : {0:n2}";
            xrTableCell29.Weight = 0.2458877894615348D;
            // 
            // xrTableCell30
            // 
            xrTableCell30.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "sumSum(([Toplam]))\n") });
            xrTableCell30.Font = new DXFont("Microsoft Sans Serif", 8.25F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTableCell30.Name = "xrTableCell30";
            xrTableCell30.StylePriority.UseFont = false;
            xrTableCell30.StylePriority.UseTextAlignment = false;
            xrSummary14.Running = SummaryRunning.Group;
            xrTableCell30.Summary = xrSummary14;
            xrTableCell30.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell30.TextFormatString = "TOPLAM TUTAR : {0:n2}";
            xrTableCell30.Weight = 0.3618996165398181D;
            // 
            // ReportHeader4
            // 
            ReportHeader4.Controls.AddRange(new XRControl[] { xrLabel8 });
            ReportHeader4.HeightF = 23.66664F;
            ReportHeader4.Name = "ReportHeader4";
            // 
            // xrLabel8
            // 
            xrLabel8.BackColor = Color.SkyBlue;
            xrLabel8.Font = new DXFont("Arial Black", 9.75F, DXFontStyle.Bold);
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(22.54419F, 0F);
            xrLabel8.Multiline = true;
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel8.SizeF = new SizeF(1086.456F, 23F);
            xrLabel8.StylePriority.UseBackColor = false;
            xrLabel8.StylePriority.UseFont = false;
            xrLabel8.StylePriority.UseTextAlignment = false;
            xrLabel8.Text = "Kasa & Banka Toplamları";
            xrLabel8.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // DetailReport6
            // 
            DetailReport6.Bands.AddRange(new Band[] { Detail7, ReportHeader5 });
            DetailReport6.FilterString = "[QUANTITY] <> 0.0";
            DetailReport6.Level = 8;
            DetailReport6.Name = "DetailReport6";
            DetailReport6.Visible = false;
            // 
            // Detail7
            // 
            Detail7.Controls.AddRange(new XRControl[] { xrTable11 });
            Detail7.HeightF = 23.50006F;
            Detail7.Name = "Detail7";
            // 
            // xrTable11
            // 
            xrTable11.Borders = BorderSide.All;
            xrTable11.Font = new DXFont("Microsoft Sans Serif", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTable11.LocationFloat = new DevExpress.Utils.PointFloat(273.9244F, 0F);
            xrTable11.Name = "xrTable11";
            xrTable11.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTable11.Rows.AddRange(new XRTableRow[] { xrTableRow11 });
            xrTable11.SizeF = new SizeF(835.0754F, 21.875F);
            xrTable11.StylePriority.UseBorders = false;
            xrTable11.StylePriority.UseFont = false;
            xrTable11.StylePriority.UsePadding = false;
            // 
            // xrTableRow11
            // 
            xrTableRow11.Cells.AddRange(new XRTableCell[] { xrTableCell31, xrTableCell32 });
            xrTableRow11.Name = "xrTableRow11";
            xrTableRow11.Weight = 11.5D;
            // 
            // xrTableCell31
            // 
            xrTableCell31.BackColor = Color.WhiteSmoke;
            xrTableCell31.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[PRODUCT]") });
            xrTableCell31.Font = new DXFont("Microsoft Sans Serif", 8.25F);
            xrTableCell31.Name = "xrTableCell31";
            xrTableCell31.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell31.StylePriority.UseBackColor = false;
            xrTableCell31.StylePriority.UseFont = false;
            xrTableCell31.StylePriority.UsePadding = false;
            xrTableCell31.StylePriority.UseTextAlignment = false;
            xrTableCell31.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell31.Weight = 0.2970237458251723D;
            // 
            // xrTableCell32
            // 
            xrTableCell32.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[QUANTITY]") });
            xrTableCell32.Font = new DXFont("Microsoft Sans Serif", 8.25F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTableCell32.Multiline = true;
            xrTableCell32.Name = "xrTableCell32";
            xrTableCell32.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell32.StylePriority.UseFont = false;
            xrTableCell32.StylePriority.UsePadding = false;
            xrTableCell32.StylePriority.UseTextAlignment = false;
            xrTableCell32.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell32.TextFormatString = "{0:n2}";
            xrTableCell32.Weight = 0.4696776280815911D;
            // 
            // ReportHeader5
            // 
            ReportHeader5.Controls.AddRange(new XRControl[] { xrLabel9 });
            ReportHeader5.HeightF = 32.95841F;
            ReportHeader5.Name = "ReportHeader5";
            // 
            // xrLabel9
            // 
            xrLabel9.BackColor = Color.LightGreen;
            xrLabel9.Font = new DXFont("Arial Black", 9.75F, DXFontStyle.Bold);
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(22.54419F, 0F);
            xrLabel9.Multiline = true;
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel9.SizeF = new SizeF(1086.456F, 32.95841F);
            xrLabel9.StylePriority.UseBackColor = false;
            xrLabel9.StylePriority.UseFont = false;
            xrLabel9.StylePriority.UseTextAlignment = false;
            xrLabel9.Text = "Stok Durumu";
            xrLabel9.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // DetailReport8
            // 
            DetailReport8.Bands.AddRange(new Band[] { Detail9, ReportHeader8, GroupHeader8, GroupFooter6, GroupFooter7 });
            DetailReport8.DataSource = aGREEMENTSBindingSource;
            DetailReport8.Level = 0;
            DetailReport8.Name = "DetailReport8";
            // 
            // Detail9
            // 
            Detail9.HeightF = 20.29165F;
            Detail9.Name = "Detail9";
            // 
            // ReportHeader8
            // 
            ReportHeader8.Controls.AddRange(new XRControl[] { xrLabel15 });
            ReportHeader8.HeightF = 27.24997F;
            ReportHeader8.Name = "ReportHeader8";
            // 
            // xrLabel15
            // 
            xrLabel15.BackColor = Color.Yellow;
            xrLabel15.Font = new DXFont("Arial Black", 9.75F, DXFontStyle.Bold);
            xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(20.83298F, 1.666641F);
            xrLabel15.Multiline = true;
            xrLabel15.Name = "xrLabel15";
            xrLabel15.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel15.SizeF = new SizeF(1088.167F, 23F);
            xrLabel15.StylePriority.UseBackColor = false;
            xrLabel15.StylePriority.UseFont = false;
            xrLabel15.StylePriority.UseTextAlignment = false;
            xrLabel15.Text = "Genel Bağlantı Durumu";
            xrLabel15.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // GroupHeader8
            // 
            GroupHeader8.Controls.AddRange(new XRControl[] { xrTable13 });
            GroupHeader8.GroupFields.AddRange(new GroupField[] { new GroupField("CURRENCYTID", XRColumnSortOrder.Ascending) });
            GroupHeader8.HeightF = 46.16668F;
            GroupHeader8.Name = "GroupHeader8";
            // 
            // xrTable13
            // 
            xrTable13.Borders = BorderSide.All;
            xrTable13.Font = new DXFont("Microsoft Sans Serif", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTable13.LocationFloat = new DevExpress.Utils.PointFloat(20.83301F, 0F);
            xrTable13.Name = "xrTable13";
            xrTable13.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTable13.Rows.AddRange(new XRTableRow[] { xrTableRow13, xrTableRow19 });
            xrTable13.SizeF = new SizeF(1088.167F, 43.75F);
            xrTable13.StylePriority.UseBorders = false;
            xrTable13.StylePriority.UseFont = false;
            xrTable13.StylePriority.UsePadding = false;
            // 
            // xrTableRow13
            // 
            xrTableRow13.Cells.AddRange(new XRTableCell[] { xrTableCell38, xrTableCell55, xrTableCell58, xrTableCell56 });
            xrTableRow13.Name = "xrTableRow13";
            xrTableRow13.Weight = 11.5D;
            // 
            // xrTableCell38
            // 
            xrTableCell38.BackColor = Color.PaleGreen;
            xrTableCell38.Font = new DXFont("Microsoft Sans Serif", 8.25F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTableCell38.Name = "xrTableCell38";
            xrTableCell38.Padding = new PaddingInfo(5, 2, 2, 2, 100F);
            xrTableCell38.StylePriority.UseBackColor = false;
            xrTableCell38.StylePriority.UseFont = false;
            xrTableCell38.StylePriority.UsePadding = false;
            xrTableCell38.StylePriority.UseTextAlignment = false;
            xrTableCell38.Text = "Toplam Açık Stok Miktarı";
            xrTableCell38.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell38.Weight = 1.7108927578570676D;
            // 
            // xrTableCell55
            // 
            xrTableCell55.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "sumSum([STOCKAMOUNT])") });
            xrTableCell55.Font = new DXFont("Microsoft Sans Serif", 8.25F);
            xrTableCell55.Multiline = true;
            xrTableCell55.Name = "xrTableCell55";
            xrTableCell55.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell55.StylePriority.UseFont = false;
            xrTableCell55.StylePriority.UsePadding = false;
            xrTableCell55.StylePriority.UseTextAlignment = false;
            xrSummary15.Running = SummaryRunning.Group;
            xrTableCell55.Summary = xrSummary15;
            xrTableCell55.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell55.TextFormatString = "{0:n2}";
            xrTableCell55.Weight = 1.8761140812322892D;
            // 
            // xrTableCell58
            // 
            xrTableCell58.Font = new DXFont("Microsoft Sans Serif", 8.25F);
            xrTableCell58.Multiline = true;
            xrTableCell58.Name = "xrTableCell58";
            xrTableCell58.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell58.StylePriority.UseFont = false;
            xrTableCell58.StylePriority.UsePadding = false;
            xrTableCell58.StylePriority.UseTextAlignment = false;
            xrTableCell58.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell58.Weight = 0.6052088180371403D;
            // 
            // xrTableCell56
            // 
            xrTableCell56.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "Round(((sumSum([APROVEDSTOCK]) - sumSum([STOCKAMOUNT]))/sumSum([APROVEDSTOCK]))*(100),2 )+ ' % Tamamlandı'") });
            xrTableCell56.Font = new DXFont("Microsoft Sans Serif", 8.25F);
            xrTableCell56.Multiline = true;
            xrTableCell56.Name = "xrTableCell56";
            xrTableCell56.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell56.StylePriority.UseFont = false;
            xrTableCell56.StylePriority.UsePadding = false;
            xrTableCell56.StylePriority.UseTextAlignment = false;
            xrSummary16.Running = SummaryRunning.Group;
            xrTableCell56.Summary = xrSummary16;
            xrTableCell56.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell56.Weight = 3.1637710713494305D;
            // 
            // xrTableRow19
            // 
            xrTableRow19.Cells.AddRange(new XRTableCell[] { xrTableCell61, xrTableCell62, xrTableCell59, xrTableCell57 });
            xrTableRow19.Name = "xrTableRow19";
            xrTableRow19.Weight = 11.5D;
            // 
            // xrTableCell61
            // 
            xrTableCell61.BackColor = Color.PaleGreen;
            xrTableCell61.Font = new DXFont("Microsoft Sans Serif", 8.25F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTableCell61.Multiline = true;
            xrTableCell61.Name = "xrTableCell61";
            xrTableCell61.Padding = new PaddingInfo(5, 2, 2, 2, 100F);
            xrTableCell61.StylePriority.UseBackColor = false;
            xrTableCell61.StylePriority.UseFont = false;
            xrTableCell61.StylePriority.UsePadding = false;
            xrTableCell61.StylePriority.UseTextAlignment = false;
            xrTableCell61.Text = "Toplam Açık Bağlantı Tutarı";
            xrTableCell61.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell61.Weight = 1.7108927578570676D;
            // 
            // xrTableCell62
            // 
            xrTableCell62.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "sumSum([AMOUNT])") });
            xrTableCell62.Font = new DXFont("Microsoft Sans Serif", 8.25F);
            xrTableCell62.Multiline = true;
            xrTableCell62.Name = "xrTableCell62";
            xrTableCell62.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell62.StylePriority.UseFont = false;
            xrTableCell62.StylePriority.UsePadding = false;
            xrTableCell62.StylePriority.UseTextAlignment = false;
            xrSummary17.Running = SummaryRunning.Group;
            xrTableCell62.Summary = xrSummary17;
            xrTableCell62.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell62.TextFormatString = "{0:n2}";
            xrTableCell62.Weight = 1.8761140812322892D;
            // 
            // xrTableCell59
            // 
            xrTableCell59.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[CURRENCIES].[CURRENCYNAME]") });
            xrTableCell59.Font = new DXFont("Microsoft Sans Serif", 8.25F);
            xrTableCell59.Multiline = true;
            xrTableCell59.Name = "xrTableCell59";
            xrTableCell59.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell59.StylePriority.UseFont = false;
            xrTableCell59.StylePriority.UsePadding = false;
            xrTableCell59.StylePriority.UseTextAlignment = false;
            xrTableCell59.Text = "xrTableCell59";
            xrTableCell59.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell59.Weight = 0.6052088180371403D;
            // 
            // xrTableCell57
            // 
            xrTableCell57.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "Round(((sumSum([APROVEDAMOUNT]) - sumSum([AMOUNT]))/sumSum([APROVEDAMOUNT]))*100,2) + ' % Tamamlandı'") });
            xrTableCell57.Font = new DXFont("Microsoft Sans Serif", 8.25F);
            xrTableCell57.Multiline = true;
            xrTableCell57.Name = "xrTableCell57";
            xrTableCell57.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell57.StylePriority.UseFont = false;
            xrTableCell57.StylePriority.UsePadding = false;
            xrTableCell57.StylePriority.UseTextAlignment = false;
            xrSummary18.Running = SummaryRunning.Group;
            xrTableCell57.Summary = xrSummary18;
            xrTableCell57.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell57.Weight = 3.1637710713494305D;
            // 
            // GroupFooter6
            // 
            GroupFooter6.HeightF = 16.16669F;
            GroupFooter6.Name = "GroupFooter6";
            // 
            // GroupFooter7
            // 
            GroupFooter7.Controls.AddRange(new XRControl[] { xrTable19 });
            GroupFooter7.HeightF = 42.70833F;
            GroupFooter7.Level = 1;
            GroupFooter7.Name = "GroupFooter7";
            // 
            // xrTable19
            // 
            xrTable19.Borders = BorderSide.All;
            xrTable19.Font = new DXFont("Microsoft Sans Serif", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTable19.LocationFloat = new DevExpress.Utils.PointFloat(20.83298F, 0F);
            xrTable19.Name = "xrTable19";
            xrTable19.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTable19.Rows.AddRange(new XRTableRow[] { xrTableRow20 });
            xrTable19.SizeF = new SizeF(1088.166F, 21.875F);
            xrTable19.StylePriority.UseBorders = false;
            xrTable19.StylePriority.UseFont = false;
            xrTable19.StylePriority.UsePadding = false;
            // 
            // xrTableRow20
            // 
            xrTableRow20.Cells.AddRange(new XRTableCell[] { xrTableCell60, xrTableCell64, xrTableCell63 });
            xrTableRow20.Name = "xrTableRow20";
            xrTableRow20.Weight = 11.5D;
            // 
            // xrTableCell60
            // 
            xrTableCell60.BackColor = Color.Red;
            xrTableCell60.BorderColor = Color.Black;
            xrTableCell60.Font = new DXFont("Arial", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTableCell60.ForeColor = Color.White;
            xrTableCell60.Name = "xrTableCell60";
            xrTableCell60.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell60.StylePriority.UseBackColor = false;
            xrTableCell60.StylePriority.UseBorderColor = false;
            xrTableCell60.StylePriority.UseFont = false;
            xrTableCell60.StylePriority.UseForeColor = false;
            xrTableCell60.StylePriority.UsePadding = false;
            xrTableCell60.StylePriority.UseTextAlignment = false;
            xrTableCell60.Text = "Toplam Açık Stok";
            xrTableCell60.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell60.Weight = 0.4893716912002571D;
            // 
            // xrTableCell64
            // 
            xrTableCell64.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "sumSum([STOCKAMOUNT])") });
            xrTableCell64.Font = new DXFont("Arial", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTableCell64.Name = "xrTableCell64";
            xrTableCell64.StylePriority.UseFont = false;
            xrTableCell64.StylePriority.UseTextAlignment = false;
            xrSummary19.Running = SummaryRunning.Group;
            xrTableCell64.Summary = xrSummary19;
            xrTableCell64.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell64.TextFormatString = "{0:n2}";
            xrTableCell64.Weight = 0.40224938167807434D;
            // 
            // xrTableCell63
            // 
            xrTableCell63.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "Round(((sumSum([APROVEDSTOCK]) - sumSum([STOCKAMOUNT]))/sumSum([APROVEDSTOCK]))*(100),2 )+ ' % Tamamlandı'") });
            xrTableCell63.Font = new DXFont("Arial", 9F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTableCell63.Multiline = true;
            xrTableCell63.Name = "xrTableCell63";
            xrTableCell63.StylePriority.UseFont = false;
            xrTableCell63.StylePriority.UseTextAlignment = false;
            xrSummary20.Running = SummaryRunning.Group;
            xrTableCell63.Summary = xrSummary20;
            xrTableCell63.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell63.Weight = 0.6728849960500345D;
            // 
            // xrTableCell39
            // 
            xrTableCell39.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[CURRENCIES].[CURRENCYNAME]") });
            xrTableCell39.Font = new DXFont("Times New Roman", 9.75F, DXFontStyle.Bold);
            xrTableCell39.Multiline = true;
            xrTableCell39.Name = "xrTableCell39";
            xrTableCell39.StylePriority.UseFont = false;
            xrTableCell39.StylePriority.UseTextAlignment = false;
            xrTableCell39.Text = "xrTableCell39";
            xrTableCell39.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell39.Weight = 0.39016955010798077D;
            // 
            // xrTableCell52
            // 
            xrTableCell52.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "sumSum([AMOUNT])") });
            xrTableCell52.Font = new DXFont("Times New Roman", 9.75F, DXFontStyle.Bold);
            xrTableCell52.Multiline = true;
            xrTableCell52.Name = "xrTableCell52";
            xrTableCell52.StylePriority.UseFont = false;
            xrTableCell52.StylePriority.UseTextAlignment = false;
            xrSummary21.Running = SummaryRunning.Group;
            xrTableCell52.Summary = xrSummary21;
            xrTableCell52.Text = "Toplam";
            xrTableCell52.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell52.Weight = 0.9922069741297729D;
            // 
            // xrTableCell50
            // 
            xrTableCell50.Font = new DXFont("Times New Roman", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTableCell50.Multiline = true;
            xrTableCell50.Name = "xrTableCell50";
            xrTableCell50.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell50.StylePriority.UseFont = false;
            xrTableCell50.StylePriority.UsePadding = false;
            xrTableCell50.Text = "Toplam :";
            xrTableCell50.Weight = 0.7277765181029408D;
            // 
            // xrTableRow17
            // 
            xrTableRow17.Cells.AddRange(new XRTableCell[] { xrTableCell50, xrTableCell52, xrTableCell39 });
            xrTableRow17.Name = "xrTableRow17";
            xrTableRow17.Weight = 11.5D;
            // 
            // xrTable17
            // 
            xrTable17.Borders = BorderSide.All;
            xrTable17.Font = new DXFont("Times New Roman", 8F, DXFontStyle.Bold);
            xrTable17.LocationFloat = new DevExpress.Utils.PointFloat(514.093F, 0F);
            xrTable17.Name = "xrTable17";
            xrTable17.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTable17.Rows.AddRange(new XRTableRow[] { xrTableRow17 });
            xrTable17.SizeF = new SizeF(594.9074F, 21.875F);
            xrTable17.StylePriority.UseBorders = false;
            xrTable17.StylePriority.UseFont = false;
            xrTable17.StylePriority.UsePadding = false;
            // 
            // xrTableCell54
            // 
            xrTableCell54.BackColor = Color.Gold;
            xrTableCell54.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[TRCODES].[EX1]") });
            xrTableCell54.Font = new DXFont("Microsoft Sans Serif", 12F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTableCell54.Name = "xrTableCell54";
            xrTableCell54.Padding = new PaddingInfo(5, 2, 2, 2, 100F);
            xrTableCell54.StylePriority.UseBackColor = false;
            xrTableCell54.StylePriority.UseFont = false;
            xrTableCell54.StylePriority.UsePadding = false;
            xrTableCell54.StylePriority.UseTextAlignment = false;
            xrTableCell54.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell54.Weight = 0.24697746388359704D;
            // 
            // xrTableRow16
            // 
            xrTableRow16.Cells.AddRange(new XRTableCell[] { xrTableCell54 });
            xrTableRow16.Name = "xrTableRow16";
            xrTableRow16.Weight = 11.5D;
            // 
            // xrTable16
            // 
            xrTable16.Borders = BorderSide.None;
            xrTable16.Font = new DXFont("Microsoft Sans Serif", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTable16.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-06F, 28.54169F);
            xrTable16.Name = "xrTable16";
            xrTable16.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTable16.Rows.AddRange(new XRTableRow[] { xrTableRow16 });
            xrTable16.SizeF = new SizeF(251.3801F, 21.875F);
            xrTable16.StylePriority.UseBorders = false;
            xrTable16.StylePriority.UseFont = false;
            xrTable16.StylePriority.UsePadding = false;
            // 
            // xrTableCell48
            // 
            xrTableCell48.Font = new DXFont("Times New Roman", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTableCell48.Multiline = true;
            xrTableCell48.Name = "xrTableCell48";
            xrTableCell48.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell48.StylePriority.UseFont = false;
            xrTableCell48.StylePriority.UsePadding = false;
            xrTableCell48.StylePriority.UseTextAlignment = false;
            xrTableCell48.Text = "Tutar";
            xrTableCell48.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell48.Weight = 0.689656388568539D;
            // 
            // xrTableCell46
            // 
            xrTableCell46.Font = new DXFont("Times New Roman", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTableCell46.Multiline = true;
            xrTableCell46.Name = "xrTableCell46";
            xrTableCell46.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell46.StylePriority.UseFont = false;
            xrTableCell46.StylePriority.UsePadding = false;
            xrTableCell46.Text = "Açıklama";
            xrTableCell46.Weight = 0.6336230709017824D;
            // 
            // xrTableCell43
            // 
            xrTableCell43.Font = new DXFont("Times New Roman", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTableCell43.Name = "xrTableCell43";
            xrTableCell43.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell43.StylePriority.UseFont = false;
            xrTableCell43.StylePriority.UsePadding = false;
            xrTableCell43.Text = "Cari";
            xrTableCell43.Weight = 0.6023207819939802D;
            // 
            // xrTableRow15
            // 
            xrTableRow15.Cells.AddRange(new XRTableCell[] { xrTableCell43, xrTableCell46, xrTableCell48 });
            xrTableRow15.Name = "xrTableRow15";
            xrTableRow15.Weight = 11.5D;
            // 
            // xrTable15
            // 
            xrTable15.Borders = BorderSide.None;
            xrTable15.Font = new DXFont("Times New Roman", 8F, DXFontStyle.Bold);
            xrTable15.LocationFloat = new DevExpress.Utils.PointFloat(20.83435F, 50.41669F);
            xrTable15.Name = "xrTable15";
            xrTable15.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTable15.Rows.AddRange(new XRTableRow[] { xrTableRow15 });
            xrTable15.SizeF = new SizeF(1088.166F, 21.875F);
            xrTable15.StylePriority.UseBorders = false;
            xrTable15.StylePriority.UseFont = false;
            xrTable15.StylePriority.UsePadding = false;
            // 
            // GroupHeader7
            // 
            GroupHeader7.Controls.AddRange(new XRControl[] { xrTable14 });
            GroupHeader7.GroupFields.AddRange(new GroupField[] {
                new GroupField("TRCODE", XRColumnSortOrder.Ascending),
                new GroupField("VIRMANNAME", XRColumnSortOrder.Ascending) });
            GroupHeader7.HeightF = 21.875F;
            GroupHeader7.Name = "GroupHeader7";
            // 
            // xrTable14
            // 
            xrTable14.Borders = BorderSide.All;
            xrTable14.Font = new DXFont("Times New Roman", 8F, DXFontStyle.Bold);
            xrTable14.LocationFloat = new DevExpress.Utils.PointFloat(22.54436F, 0F);
            xrTable14.Name = "xrTable14";
            xrTable14.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTable14.Rows.AddRange(new XRTableRow[] { xrTableRow14 });
            xrTable14.SizeF = new SizeF(1086.456F, 21.875F);
            xrTable14.StylePriority.UseBorders = false;
            xrTable14.StylePriority.UseFont = false;
            xrTable14.StylePriority.UsePadding = false;
            // 
            // xrTableRow14
            // 
            xrTableRow14.Cells.AddRange(new XRTableCell[] { xrTableCell41, xrTableCell45, xrTableCell42, xrTableCell44, xrTableCell34 });
            xrTableRow14.Name = "xrTableRow14";
            xrTableRow14.Weight = 11.5D;
            // 
            // xrTableCell41
            // 
            xrTableCell41.BackColor = Color.LightGreen;
            xrTableCell41.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[VIRMANNAME]") });
            xrTableCell41.Font = new DXFont("Times New Roman", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTableCell41.Name = "xrTableCell41";
            xrTableCell41.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell41.StylePriority.UseBackColor = false;
            xrTableCell41.StylePriority.UseFont = false;
            xrTableCell41.StylePriority.UsePadding = false;
            xrTableCell41.Text = "Şube";
            xrTableCell41.Weight = 0.8332505247443324D;
            // 
            // xrTableCell45
            // 
            xrTableCell45.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[TRCODEMODELS].[MODEL]") });
            xrTableCell45.Font = new DXFont("Times New Roman", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTableCell45.Multiline = true;
            xrTableCell45.Name = "xrTableCell45";
            xrTableCell45.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell45.StylePriority.UseFont = false;
            xrTableCell45.StylePriority.UsePadding = false;
            xrTableCell45.Text = "xrTableCell45";
            xrTableCell45.Weight = 0.42902176524960356D;
            // 
            // xrTableCell42
            // 
            xrTableCell42.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[EX1] ") });
            xrTableCell42.Font = new DXFont("Times New Roman", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTableCell42.Multiline = true;
            xrTableCell42.Name = "xrTableCell42";
            xrTableCell42.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell42.StylePriority.UseFont = false;
            xrTableCell42.StylePriority.UsePadding = false;
            xrTableCell42.Text = "Açıklama";
            xrTableCell42.Weight = 0.6755573604396449D;
            // 
            // xrTableCell44
            // 
            xrTableCell44.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "sumSum([AMOUNT])") });
            xrTableCell44.Font = new DXFont("Times New Roman", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTableCell44.Multiline = true;
            xrTableCell44.Name = "xrTableCell44";
            xrTableCell44.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell44.StylePriority.UseFont = false;
            xrTableCell44.StylePriority.UsePadding = false;
            xrTableCell44.StylePriority.UseTextAlignment = false;
            xrSummary22.Running = SummaryRunning.Group;
            xrTableCell44.Summary = xrSummary22;
            xrTableCell44.Text = "Miktar/Adet";
            xrTableCell44.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell44.Weight = 0.5277642250108758D;
            // 
            // xrTableCell34
            // 
            xrTableCell34.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[CURRENCIES].[CURRENCYNAME]") });
            xrTableCell34.Font = new DXFont("Times New Roman", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTableCell34.Multiline = true;
            xrTableCell34.Name = "xrTableCell34";
            xrTableCell34.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell34.StylePriority.UseFont = false;
            xrTableCell34.StylePriority.UsePadding = false;
            xrTableCell34.StylePriority.UseTextAlignment = false;
            xrTableCell34.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell34.Weight = 0.2075346581308096D;
            // 
            // xrLabel11
            // 
            xrLabel11.BackColor = Color.Yellow;
            xrLabel11.Font = new DXFont("Arial Black", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(22.54395F, 0F);
            xrLabel11.Multiline = true;
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel11.SizeF = new SizeF(1086.456F, 23F);
            xrLabel11.StylePriority.UseBackColor = false;
            xrLabel11.StylePriority.UseFont = false;
            xrLabel11.StylePriority.UseTextAlignment = false;
            xrLabel11.Text = "Bugün Bankalar";
            xrLabel11.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // ReportHeader6
            // 
            ReportHeader6.Controls.AddRange(new XRControl[] { xrTable15, xrTable16, xrLabel11 });
            ReportHeader6.HeightF = 72.29169F;
            ReportHeader6.Name = "ReportHeader6";
            // 
            // Detail8
            // 
            Detail8.HeightF = 16.24998F;
            Detail8.Name = "Detail8";
            // 
            // DetailReport7
            // 
            DetailReport7.Bands.AddRange(new Band[] { Detail8, ReportHeader6, GroupHeader7, GroupFooter3, GroupFooter4 });
            DetailReport7.DataSource = bANKLINESBindingSource;
            DetailReport7.Level = 4;
            DetailReport7.Name = "DetailReport7";
            DetailReport7.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // GroupFooter3
            // 
            GroupFooter3.HeightF = 5.208333F;
            GroupFooter3.Name = "GroupFooter3";
            // 
            // GroupFooter4
            // 
            GroupFooter4.Controls.AddRange(new XRControl[] { xrTable17 });
            GroupFooter4.HeightF = 23.95833F;
            GroupFooter4.Level = 1;
            GroupFooter4.Name = "GroupFooter4";
            // 
            // bANKLINESBindingSource
            // 
            bANKLINESBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.BANKLINES);
            // 
            // BaglantiRaporu
            // 
            Bands.AddRange(new Band[] { TopMargin, BottomMargin, Detail, DetailReport, DetailReport2, DetailReport1, DetailReport3, DetailReport4, DetailReport5, DetailReport6, DetailReport7, DetailReport8 });
            ComponentStorage.AddRange(new System.ComponentModel.IComponent[] { aGREEMENTSBindingSource, bindingDetailLines, bANKLINESBindingSource });
            Font = new DXFont("Arial", 9.75F);
            Margins = new DXMargins(28F, 32F, 87F, 76F);
            PageHeight = 827;
            PageWidth = 1169;
            PaperKind = System.Drawing.Printing.PaperKind.A4Rotated;
            Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)xrTable2).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable3).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable4).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable18).EndInit();
            ((System.ComponentModel.ISupportInitialize)aGREEMENTSBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable5).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable7).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable20).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingDetailLines).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable8).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable6).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable9).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable10).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable11).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable13).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable19).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable17).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable16).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable15).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable14).EndInit();
            ((System.ComponentModel.ISupportInitialize)bANKLINESBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
    }
}
