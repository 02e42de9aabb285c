namespace RalreMex.Forms.Reports.DolumDetaylari
{
    partial class TupDolumRaporuMED : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            xrCheckBox1 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            calculatedTotal = new DevExpress.XtraReports.UI.CalculatedField();
            bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel9, xrLabel8, xrLine1, xrCheckBox1, xrLabel1, xrLabel2, xrLabel3 });
            Detail.HeightF = 28.75008F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel9
            // 
            xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel9.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[BARCODESTOCK].[MUAYENE].[GECERLILIKDATE]") });
            xrLabel9.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.75F);
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(482.4696F, 0F);
            xrLabel9.Multiline = true;
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 2, 2, 100F);
            xrLabel9.SizeF = new System.Drawing.SizeF(80.2471F, 22.99999F);
            xrLabel9.StylePriority.UseBorders = false;
            xrLabel9.StylePriority.UseFont = false;
            xrLabel9.StylePriority.UsePadding = false;
            xrLabel9.StylePriority.UseTextAlignment = false;
            xrLabel9.Text = "-";
            xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrLabel9.TextFormatString = "{0:d.MM.yyyy}";
            // 
            // xrLabel8
            // 
            xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel8.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[BARCODESTOCK].[CARDS].[NAME]") });
            xrLabel8.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.75F);
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(562.7167F, 0F);
            xrLabel8.Multiline = true;
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 2, 2, 100F);
            xrLabel8.SizeF = new System.Drawing.SizeF(136.8665F, 22.99999F);
            xrLabel8.StylePriority.UseBorders = false;
            xrLabel8.StylePriority.UseFont = false;
            xrLabel8.StylePriority.UsePadding = false;
            xrLabel8.StylePriority.UseTextAlignment = false;
            xrLabel8.Text = "-";
            xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine1
            // 
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 23F);
            xrLine1.Name = "xrLine1";
            xrLine1.SizeF = new System.Drawing.SizeF(750.9998F, 5.750084F);
            // 
            // xrCheckBox1
            // 
            xrCheckBox1.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.75F);
            xrCheckBox1.LocationFloat = new DevExpress.Utils.PointFloat(419.9696F, 0F);
            xrCheckBox1.Name = "xrCheckBox1";
            xrCheckBox1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrCheckBox1.RightToLeft = DevExpress.XtraReports.UI.RightToLeft.Yes;
            xrCheckBox1.SizeF = new System.Drawing.SizeF(43.75F, 23F);
            xrCheckBox1.StylePriority.UseFont = false;
            xrCheckBox1.StylePriority.UseTextAlignment = false;
            xrCheckBox1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1
            // 
            xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumRecordNumber()") });
            xrLabel1.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.75F);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel1.Multiline = true;
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 2, 2, 100F);
            xrLabel1.SizeF = new System.Drawing.SizeF(41.37692F, 22.99999F);
            xrLabel1.StylePriority.UseBorders = false;
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UsePadding = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Page;
            xrLabel1.Summary = xrSummary2;
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel2
            // 
            xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[BARCODESTOCK].[MAINSTOCK2].[RNAME]+ NewLine() + [BARCODESTOCK].[GAZAMOUNT]") });
            xrLabel2.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.75F);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(139.2349F, 0F);
            xrLabel2.Multiline = true;
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 2, 2, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(280.7347F, 22.99999F);
            xrLabel2.StylePriority.UseBorders = false;
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UsePadding = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "-";
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel3
            // 
            xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[BARCODESTOCK].[SERINO]") });
            xrLabel3.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.75F);
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(41.37692F, 0F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            xrLabel3.SizeF = new System.Drawing.SizeF(97.85797F, 22.99999F);
            xrLabel3.StylePriority.UseBorders = false;
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UsePadding = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.Text = "CİNS";
            xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TopMargin
            // 
            TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel15, xrLabel14, xrLabel12, xrLabel11, xrLabel10, lblTitle, xrTable4, xrLabel5, xrLabel4, xrLabel13, xrPageInfo1, xrPictureBox1, xrLabel7, xrLabel6 });
            TopMargin.HeightF = 246.75F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel15
            // 
            xrLabel15.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel15.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(482.4695F, 142.0417F);
            xrLabel15.Multiline = true;
            xrLabel15.Name = "xrLabel15";
            xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 2, 2, 100F);
            xrLabel15.SizeF = new System.Drawing.SizeF(115.3751F, 23F);
            xrLabel15.StylePriority.UseBorders = false;
            xrLabel15.StylePriority.UseFont = false;
            xrLabel15.StylePriority.UsePadding = false;
            xrLabel15.StylePriority.UseTextAlignment = false;
            xrLabel15.Text = "Etiket Kontrolü (imza) :";
            xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel14
            // 
            xrLabel14.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel14.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(482.4695F, 119.0417F);
            xrLabel14.Multiline = true;
            xrLabel14.Name = "xrLabel14";
            xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 2, 2, 100F);
            xrLabel14.SizeF = new System.Drawing.SizeF(115.3751F, 22.99999F);
            xrLabel14.StylePriority.UseBorders = false;
            xrLabel14.StylePriority.UseFont = false;
            xrLabel14.StylePriority.UsePadding = false;
            xrLabel14.StylePriority.UseTextAlignment = false;
            xrLabel14.Text = "Dolum Operatörü :";
            xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel12
            // 
            xrLabel12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel12.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.75F);
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 119.0417F);
            xrLabel12.Multiline = true;
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 2, 2, 100F);
            xrLabel12.SizeF = new System.Drawing.SizeF(79.16665F, 22.99999F);
            xrLabel12.StylePriority.UseBorders = false;
            xrLabel12.StylePriority.UseFont = false;
            xrLabel12.StylePriority.UsePadding = false;
            xrLabel12.StylePriority.UseTextAlignment = false;
            xrLabel12.Text = "Toplam Tüp :";
            xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel11
            // 
            xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel11.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumCount([BARKODID]) + ' ADET'") });
            xrLabel11.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.75F);
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(79.16666F, 119.0417F);
            xrLabel11.Multiline = true;
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 2, 2, 100F);
            xrLabel11.SizeF = new System.Drawing.SizeF(113.1251F, 22.99999F);
            xrLabel11.StylePriority.UseBorders = false;
            xrLabel11.StylePriority.UseFont = false;
            xrLabel11.StylePriority.UsePadding = false;
            xrLabel11.StylePriority.UseTextAlignment = false;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Page;
            xrLabel11.Summary = xrSummary3;
            xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel10
            // 
            xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel10.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 15.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 165.79F);
            xrLabel10.Multiline = true;
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 2, 2, 100F);
            xrLabel10.SizeF = new System.Drawing.SizeF(419.9695F, 45.83332F);
            xrLabel10.StylePriority.UseBorders = false;
            xrLabel10.StylePriority.UseFont = false;
            xrLabel10.StylePriority.UsePadding = false;
            xrLabel10.StylePriority.UseTextAlignment = false;
            xrLabel10.Text = "PARTİ NO :";
            xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTitle
            // 
            lblTitle.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 9F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 85F);
            lblTitle.Multiline = true;
            lblTitle.Name = "lblTitle";
            lblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblTitle.SizeF = new System.Drawing.SizeF(750.9999F, 23F);
            lblTitle.StylePriority.UseFont = false;
            lblTitle.StylePriority.UseTextAlignment = false;
            lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable4
            // 
            xrTable4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTable4.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.75F);
            xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 218.625F);
            xrTable4.Name = "xrTable4";
            xrTable4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow1 });
            xrTable4.SizeF = new System.Drawing.SizeF(750.9999F, 28.125F);
            xrTable4.StylePriority.UseBorders = false;
            xrTable4.StylePriority.UseFont = false;
            xrTable4.StylePriority.UsePadding = false;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell5, xrTableCell9, xrTableCell10, xrTableCell17, xrTableCell3, xrTableCell32, xrTableCell33 });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 11.5D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 2, 2, 100F);
            xrTableCell5.StylePriority.UseFont = false;
            xrTableCell5.StylePriority.UsePadding = false;
            xrTableCell5.StylePriority.UseTextAlignment = false;
            xrTableCell5.Text = "Sıra";
            xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell5.Weight = 0.09765841281094284D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell9.StylePriority.UseFont = false;
            xrTableCell9.StylePriority.UsePadding = false;
            xrTableCell9.StylePriority.UseTextAlignment = false;
            xrTableCell9.Text = "Tüp Seri No";
            xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell9.Weight = 0.23096571757822695D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTableCell10.Multiline = true;
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell10.StylePriority.UseFont = false;
            xrTableCell10.StylePriority.UsePadding = false;
            xrTableCell10.StylePriority.UseTextAlignment = false;
            xrTableCell10.Text = "Ürün Cinsi /Kapasite / Basınç";
            xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell10.Weight = 0.6625940029449702D;
            // 
            // xrTableCell17
            // 
            xrTableCell17.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTableCell17.Multiline = true;
            xrTableCell17.Name = "xrTableCell17";
            xrTableCell17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell17.StylePriority.UseFont = false;
            xrTableCell17.StylePriority.UsePadding = false;
            xrTableCell17.StylePriority.UseTextAlignment = false;
            xrTableCell17.Text = "Sızdırmazlık Kontrolü";
            xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell17.Weight = 0.14751314156178136D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTableCell3.Multiline = true;
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell3.StylePriority.UseFont = false;
            xrTableCell3.StylePriority.UsePadding = false;
            xrTableCell3.StylePriority.UseTextAlignment = false;
            xrTableCell3.Text = "Son Test Tarihi";
            xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell3.Weight = 0.18940075452148858D;
            // 
            // xrTableCell32
            // 
            xrTableCell32.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTableCell32.Name = "xrTableCell32";
            xrTableCell32.StylePriority.UseFont = false;
            xrTableCell32.StylePriority.UseTextAlignment = false;
            xrTableCell32.Text = "Tüp Sahibi";
            xrTableCell32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell32.Weight = 0.32303398756648033D;
            // 
            // xrTableCell33
            // 
            xrTableCell33.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrTableCell33.Multiline = true;
            xrTableCell33.Name = "xrTableCell33";
            xrTableCell33.StylePriority.UseFont = false;
            xrTableCell33.StylePriority.UseTextAlignment = false;
            xrTableCell33.Text = "Modül No (FM)";
            xrTableCell33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell33.Weight = 0.12135454200456106D;
            // 
            // xrLabel5
            // 
            xrLabel5.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(525.6249F, 55.99993F);
            xrLabel5.Multiline = true;
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.SizeF = new System.Drawing.SizeF(100F, 23F);
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.StylePriority.UseTextAlignment = false;
            xrLabel5.Text = "Belge No :";
            xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            xrLabel4.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(525.6249F, 33.00001F);
            xrLabel4.Multiline = true;
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new System.Drawing.SizeF(100F, 23F);
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.StylePriority.UseTextAlignment = false;
            xrLabel4.Text = "Rapor Tarih :";
            xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel13
            // 
            xrLabel13.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 9F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)162) });
            xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(591F, 10.00001F);
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel13.SizeF = new System.Drawing.SizeF(50F, 23F);
            xrLabel13.StylePriority.UseFont = false;
            xrLabel13.Text = "Sayfa";
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(641F, 10.00001F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 23F);
            xrPageInfo1.StylePriority.UseFont = false;
            // 
            // xrPictureBox1
            // 
            xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 10.00001F);
            xrPictureBox1.Name = "xrPictureBox1";
            xrPictureBox1.SizeF = new System.Drawing.SizeF(201.0417F, 68.08338F);
            xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            xrPictureBox1.Visible = false;
            // 
            // xrLabel7
            // 
            xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel7.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[FICHES].[SERI] + [FICHES].[DOCUMENTNUMBER]") });
            xrLabel7.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(625.6249F, 56.00002F);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.SizeF = new System.Drawing.SizeF(115.375F, 22.99998F);
            xrLabel7.StylePriority.UseBorders = false;
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.StylePriority.UseTextAlignment = false;
            xrLabel7.Text = "lbltarih";
            xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // xrLabel6
            // 
            xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DATE]") });
            xrLabel6.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 6.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(625.6249F, 33.00001F);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.SizeF = new System.Drawing.SizeF(115.375F, 22.99998F);
            xrLabel6.StylePriority.UseBorders = false;
            xrLabel6.StylePriority.UseFont = false;
            xrLabel6.StylePriority.UseTextAlignment = false;
            xrLabel6.Text = "lbltarih";
            xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            xrLabel6.TextFormatString = "{0:d.MM.yyyy}";
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 10F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportFooter
            // 
            ReportFooter.HeightF = 30.08347F;
            ReportFooter.Name = "ReportFooter";
            // 
            // calculatedTotal
            // 
            calculatedTotal.Expression = "Sum(([rmMiktar]*[rmFiyat])*(1 + ([rmkdv]/100)))";
            calculatedTotal.Name = "calculatedTotal";
            // 
            // bindingSource1
            // 
            bindingSource1.DataSource = typeof(RalreMex.Data.Model.Model.FICHELINES);
            // 
            // TupDolumRaporuMED
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin, ReportFooter });
            CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] { calculatedTotal });
            ComponentStorage.AddRange(new System.ComponentModel.IComponent[] { bindingSource1 });
            DataSource = bindingSource1;
            Margins = new DevExpress.Drawing.DXMargins(45F, 54F, 247F, 10F);
            Version = "22.2";
            AfterPrint += new System.EventHandler(faturaTasarim_AfterPrint);
            ((System.ComponentModel.ISupportInitialize)(xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        public DevExpress.XtraReports.UI.XRLabel xrLabel7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.CalculatedField calculatedTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        public System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBox1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        public DevExpress.XtraReports.UI.XRLabel lblTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
    }
}
