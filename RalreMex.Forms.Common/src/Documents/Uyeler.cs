/*
 * Lays out an A4 DevExpress report with one bordered two-row table per CARDS record: group, name,
 * the linked AD field and mobile number on the first row, and FADRES across the second. The public
 * labels lblFirma, lblFirmaAdres and lbltarih show "-" until the caller sets their text.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using RalreMex.Data.Model.Model;

namespace RalreMex.Forms.Common.Documents
{
    public class Uyeler : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// The 236-point top margin holds the title labels and the column header, so they repeat on
        /// every page.
        /// </summary>
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        public XRLabel lblFirmaAdres;
        private XRLabel xrLabel4;
        public XRLabel lbltarih;
        public XRLabel lblFirma;
        /// <summary>
        /// Bound to the CARDS type only, which gives field names but no rows; a caller must supply
        /// the record list.
        /// </summary>
        public System.Windows.Forms.BindingSource cARDSBindingSource;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell4;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell11;
        private System.ComponentModel.IContainer components = null;
        public Uyeler() { InitializeComponent(); }
        protected override void Dispose(bool disposing) { if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing); }
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            TopMargin = new TopMarginBand();
            xrTable2 = new XRTable(); xrTableRow2 = new XRTableRow(); xrTableCell1 = new XRTableCell(); xrTableCell7 = new XRTableCell(); xrTableCell5 = new XRTableCell(); xrTableCell6 = new XRTableCell();
            lblFirmaAdres = new XRLabel(); lblFirma = new XRLabel(); xrLabel4 = new XRLabel(); lbltarih = new XRLabel();
            BottomMargin = new BottomMarginBand(); Detail = new DetailBand(); xrTable1 = new XRTable(); xrTableRow1 = new XRTableRow(); xrTableCell4 = new XRTableCell(); xrTableCell8 = new XRTableCell(); xrTableCell2 = new XRTableCell(); xrTableCell3 = new XRTableCell(); xrTableRow3 = new XRTableRow(); xrTableCell11 = new XRTableCell(); cARDSBindingSource = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)xrTable2).BeginInit(); ((System.ComponentModel.ISupportInitialize)xrTable1).BeginInit(); ((System.ComponentModel.ISupportInitialize)cARDSBindingSource).BeginInit(); ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            TopMargin.Controls.AddRange(new XRControl[] { xrTable2, lblFirmaAdres, lblFirma, xrLabel4, lbltarih }); TopMargin.HeightF = 236f; TopMargin.Name = "TopMargin";
            xrTable2.BackColor = System.Drawing.Color.WhiteSmoke; xrTable2.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(162))) }); xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0f, 211f); xrTable2.Name = "xrTable2"; xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96f); xrTable2.Rows.AddRange(new XRTableRow[] { xrTableRow2 }); xrTable2.SizeF = new System.Drawing.SizeF(728f, 25f); xrTable2.StylePriority.UseBackColor = false; xrTable2.StylePriority.UseFont = false; xrTable2.StylePriority.UseTextAlignment = false; xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableRow2.Cells.AddRange(new XRTableCell[] { xrTableCell1, xrTableCell7, xrTableCell5, xrTableCell6 }); xrTableRow2.Name = "xrTableRow2"; xrTableRow2.Weight = 1;
            xrTableCell1.Multiline = true; xrTableCell1.Name = "xrTableCell1"; xrTableCell1.StylePriority.UseTextAlignment = false; xrTableCell1.Text = "Grup"; xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter; xrTableCell1.Weight = 1;
            xrTableCell7.Multiline = true; xrTableCell7.Name = "xrTableCell7"; xrTableCell7.StylePriority.UseTextAlignment = false; xrTableCell7.Text = "Ad Soyad"; xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter; xrTableCell7.Weight = 1;
            xrTableCell5.Multiline = true; xrTableCell5.Name = "xrTableCell5"; xrTableCell5.Text = "İşyeri Ünvanı"; xrTableCell5.Weight = 1;
            xrTableCell6.Multiline = true; xrTableCell6.Name = "xrTableCell6"; xrTableCell6.Text = "Cep Telefonu"; xrTableCell6.Weight = 1;
            lblFirmaAdres.Borders = DevExpress.XtraPrinting.BorderSide.None; lblFirmaAdres.CanGrow = false; lblFirmaAdres.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(162))) }); lblFirmaAdres.LocationFloat = new DevExpress.Utils.PointFloat(93.33331f, 150.3751f); lblFirmaAdres.Multiline = true; lblFirmaAdres.Name = "lblFirmaAdres"; lblFirmaAdres.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100f); lblFirmaAdres.SizeF = new System.Drawing.SizeF(548.142f, 45.91666f); lblFirmaAdres.StylePriority.UseBorders = false; lblFirmaAdres.StylePriority.UseFont = false; lblFirmaAdres.StylePriority.UsePadding = false; lblFirmaAdres.StylePriority.UseTextAlignment = false; lblFirmaAdres.Text = "-"; lblFirmaAdres.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            lblFirma.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 11.25F, DevExpress.Drawing.DXFontStyle.Bold); lblFirma.LocationFloat = new DevExpress.Utils.PointFloat(45.66471f, 87.45847f); lblFirma.Multiline = true; lblFirma.Name = "lblFirma"; lblFirma.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f); lblFirma.SizeF = new System.Drawing.SizeF(650f, 51.125f); lblFirma.StylePriority.UseFont = false; lblFirma.StylePriority.UseTextAlignment = false; lblFirma.Text = "-"; lblFirma.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel4.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 11.25F, DevExpress.Drawing.DXFontStyle.Bold); xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(480.2897f, 21.20851f); xrLabel4.Multiline = true; xrLabel4.Name = "xrLabel4"; xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f); xrLabel4.SizeF = new System.Drawing.SizeF(100f, 23f); xrLabel4.StylePriority.UseFont = false; xrLabel4.StylePriority.UseTextAlignment = false; xrLabel4.Text = "Tarih :"; xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            lbltarih.Borders = DevExpress.XtraPrinting.BorderSide.None; lbltarih.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(162))) }); lbltarih.LocationFloat = new DevExpress.Utils.PointFloat(580.2897f, 21.20851f); lbltarih.Name = "lbltarih"; lbltarih.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f); lbltarih.SizeF = new System.Drawing.SizeF(115.375f, 22.99998f); lbltarih.StylePriority.UseBorders = false; lbltarih.StylePriority.UseFont = false; lbltarih.StylePriority.UseTextAlignment = false; lbltarih.Text = "-"; lbltarih.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            BottomMargin.HeightF = 54.45836f; BottomMargin.Name = "BottomMargin";
            Detail.Controls.AddRange(new XRControl[] { xrTable1 }); Detail.HeightF = 51.45836f; Detail.Name = "Detail";
            xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All; xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f); xrTable1.Name = "xrTable1"; xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96f); xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow1, xrTableRow3 }); xrTable1.SizeF = new System.Drawing.SizeF(728f, 50f); xrTable1.StylePriority.UseBorders = false; xrTable1.StylePriority.UseTextAlignment = false; xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableRow1.Cells.AddRange(new XRTableCell[] { xrTableCell4, xrTableCell8, xrTableCell2, xrTableCell3 }); xrTableRow1.Name = "xrTableRow1"; xrTableRow1.Weight = 1;
            xrTableCell4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[GRUP]") });
            xrTableCell4.Multiline = true; xrTableCell4.Name = "xrTableCell4"; xrTableCell4.StylePriority.UseTextAlignment = false; xrTableCell4.Text = "xrTableCell4"; xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter; xrTableCell4.Weight = 1.2499998532808745;
            xrTableCell8.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NAME]") });
            xrTableCell8.Multiline = true; xrTableCell8.Name = "xrTableCell8"; xrTableCell8.StylePriority.UseTextAlignment = false; xrTableCell8.Text = "xrTableCell8"; xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter; xrTableCell8.Weight = 1.2500000628796253;
            xrTableCell2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[IMPORTERPRODUCER].[AD]") });
            xrTableCell2.Multiline = true; xrTableCell2.Name = "xrTableCell2"; xrTableCell2.Text = "xrTableCell2"; xrTableCell2.Weight = 1.2499999580802497;
            xrTableCell3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CEP]") });
            xrTableCell3.Multiline = true; xrTableCell3.Name = "xrTableCell3"; xrTableCell3.Text = "xrTableCell3"; xrTableCell3.Weight = 1.2500001257592506;
            xrTableRow3.Cells.AddRange(new XRTableCell[] { xrTableCell11 }); xrTableRow3.Name = "xrTableRow3"; xrTableRow3.Weight = 1;
            xrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell11.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[FADRES]") });
            xrTableCell11.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Italic, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(162))) });
            xrTableCell11.Multiline = true; xrTableCell11.Name = "xrTableCell11"; xrTableCell11.StylePriority.UseBorders = false; xrTableCell11.StylePriority.UseFont = false; xrTableCell11.StylePriority.UseTextAlignment = false; xrTableCell11.Text = "xrTableCell11"; xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter; xrTableCell11.Weight = 5;
            cARDSBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.CARDS);
            this.Bands.AddRange(new Band[] { TopMargin, BottomMargin, Detail });
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] { cARDSBindingSource });
            this.DataSource = this.cARDSBindingSource;
            this.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.Margins = new DevExpress.Drawing.DXMargins(45f, 54f, 236f, 54f); this.PageHeight = 1169; this.PageWidth = 827; this.PaperKind = System.Drawing.Printing.PaperKind.A4; this.Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)xrTable2).EndInit(); ((System.ComponentModel.ISupportInitialize)xrTable1).EndInit(); ((System.ComponentModel.ISupportInitialize)cARDSBindingSource).EndInit(); ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
    }
}
