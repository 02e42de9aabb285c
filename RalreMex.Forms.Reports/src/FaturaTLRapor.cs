/*
 * Lays out an invoice-line report with amounts in TL. The top margin holds a picture and three
 * value labels that callers fill through the public fields. A header row names five columns, each
 * detail row prints one INVOICELINES record, and the footer sums the amount column over the whole
 * report. The data source is a BindingSource typed to INVOICELINES, so the actual lines are
 * supplied through it.
 */
namespace RalreMex.Forms.Reports
{
    public partial class FaturaTLRapor : DevExpress.XtraReports.UI.XtraReport
    {
        public FaturaTLRapor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// components holds only the BindingSource, and it is disposed along with the report.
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
        /// The amount cell and the footer total use the same expression, so the total always equals
        /// the sum of the printed rows. A line whose CURRENCYID is 1 prints TAXINCLUDEDAMOUNT
        /// unchanged, and any other line multiplies it by CURRENCYRATE. For example, 100 at a rate
        /// of 30 prints 3000 with two decimals. Column weights 0.8, 1.6, 1.6, 0.7 and 0.9 are
        /// shared by the header and detail tables, so the columns line up across the 740-wide page.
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
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabelTotal = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            this.iNVOICELINESBindingSource = new System.Windows.Forms.BindingSource(this.components);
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
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell1, this.xrTableCell2, this.xrTableCell3, this.xrTableCell4, this.xrTableCell5 });
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            this.xrTableCell1.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell1.Text = "Tarih";
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Weight = 0.8D;
            this.xrTableCell2.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell2.Text = "Cari";
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Weight = 1.6D;
            this.xrTableCell3.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell3.Text = "Malzeme";
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Weight = 1.6D;
            this.xrTableCell4.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell4.Text = "Miktar";
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Weight = 0.7D;
            this.xrTableCell5.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell5.Text = "Tutar (TL)";
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Weight = 0.9D;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow2 });
            this.xrTable2.SizeF = new System.Drawing.SizeF(740F, 25F);
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell6, this.xrTableCell7, this.xrTableCell8, this.xrTableCell9, this.xrTableCell10 });
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            this.xrTableCell6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DATE]") });
            this.xrTableCell6.TextFormatString = "{0:d.MM.yyyy}";
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Weight = 0.8D;
            this.xrTableCell7.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CARDS].[NAME]") });
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Weight = 1.6D;
            this.xrTableCell8.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[MAINSTOCK].[PRODUCT]") });
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Weight = 1.6D;
            this.xrTableCell9.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[QUANTITY]") });
            this.xrTableCell9.TextFormatString = "{0:n2}";
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Weight = 0.7D;
            this.xrTableCell10.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif([CURRENCYID] = 1, [TAXINCLUDEDAMOUNT], [TAXINCLUDEDAMOUNT] * [CURRENCYRATE])") });
            this.xrTableCell10.TextFormatString = "{0:n2}";
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Weight = 0.9D;
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable2 });
            this.Detail.HeightF = 25F;
            this.Detail.Name = "Detail";
            this.BottomMargin.HeightF = 40F;
            this.BottomMargin.Name = "BottomMargin";
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabelTotal });
            this.ReportFooter.HeightF = 25F;
            this.ReportFooter.Name = "ReportFooter";
            this.xrLabelTotal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum(Iif([CURRENCYID] = 1, [TAXINCLUDEDAMOUNT], [TAXINCLUDEDAMOUNT] * [CURRENCYRATE]))") });
            this.xrLabelTotal.LocationFloat = new DevExpress.Utils.PointFloat(540F, 0F);
            this.xrLabelTotal.Name = "xrLabelTotal";
            this.xrLabelTotal.SizeF = new System.Drawing.SizeF(200F, 25F);
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrLabelTotal.Summary = xrSummary1;
            this.xrLabelTotal.TextFormatString = "{0:n2}";
            this.iNVOICELINESBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.INVOICELINES);
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMargin, this.ReportHeader, this.Detail, this.BottomMargin, this.ReportFooter });
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] { this.iNVOICELINESBindingSource });
            this.DataSource = this.iNVOICELINESBindingSource;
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
        /// Public and given no image here, so any logo comes from outside the class.
        /// </summary>
        public DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        /// <summary>
        /// Public and given no text or binding here, so the report date and the start and end
        /// labels below show whatever callers set before printing.
        /// </summary>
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
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        /// <summary>
        /// Its summary runs over the whole report, so it prints one grand total rather than one
        /// total per group or page.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabelTotal;
        /// <summary>
        /// Typed to INVOICELINES only at design time. The rows come from whatever DataSource is
        /// later assigned to it, and the bindings read DATE, CARDS.NAME, MAINSTOCK.PRODUCT,
        /// QUANTITY and the amount fields from each line.
        /// </summary>
        public System.Windows.Forms.BindingSource iNVOICELINESBindingSource;
    }
}
