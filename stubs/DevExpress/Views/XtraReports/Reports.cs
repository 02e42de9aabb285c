// Stand-in for DevExpress XtraReports (not the vendor's code): written from this program's calls only.
// A report only holds its bands, controls and values; there is no renderer, so a preview is an empty
// window holding the report (its Tag), printing and the designer show nothing, and a PDF export
// writes a blank one-page document.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI
{
    public enum SummaryRunning { None, Group, Page, Report }
    public enum XRColumnSortOrder { None, Ascending, Descending }
    public enum PageBreak { None, BeforeBand, AfterBand, BeforeBandExceptFirstEntry, AfterBandExceptLastEntry }
    public enum RightToLeft { No, Yes, Inherit }

    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
    }

    public class ExpressionBinding
    {
        public ExpressionBinding(string eventName, string propertyName, string expression) { EventName = eventName; PropertyName = propertyName; Expression = expression; }
        public string EventName { get; }
        public string PropertyName { get; }
        public string Expression { get; }
    }

    public class XRSummary
    {
        public SummaryRunning Running { get; set; }
    }

    public class GroupField
    {
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }
        public string FieldName { get; }
        public XRColumnSortOrder SortOrder { get; }
    }

    public class ItemCollection<T> : Collection<T>
    {
        public void AddRange(T[] items) { foreach (var i in items) Add(i); }
    }

    public class XRControl : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public DXFont Font { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public float HeightF { get; set; }
        public bool Multiline { get; set; }
        public bool CanGrow { get; set; } = true;
        public string TextFormatString { get; set; }
        public XRSummary Summary { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public ItemCollection<ExpressionBinding> ExpressionBindings { get; } = new ItemCollection<ExpressionBinding>();
        public ItemCollection<XRControl> Controls { get; } = new ItemCollection<XRControl>();
        public event CancelEventHandler BeforePrint;
        public event EventHandler AfterPrint;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XRLabel : XRControl { }

    /// <summary>A barcode is rendered like the rest of a report: its image is a blank of the control's size.</summary>
    public class XRBarCode : XRControl
    {
        public object Symbology { get; set; }
        public DXImage ToImage() => new DXImage(new Bitmap(Math.Max(1, (int)SizeF.Width), Math.Max(1, (int)SizeF.Height)));
    }
    public class XRPageInfo : XRControl { }
    public class XRCheckBox : XRControl
    {
        public RightToLeft RightToLeft { get; set; }
    }

    public class XRLine : XRControl
    {
        public DashStyle LineStyle { get; set; }
    }

    public class XRPictureBox : XRControl
    {
        public ImageSource ImageSource { get; set; }
        public ImageSizeMode Sizing { get; set; }
    }

    public class XRTableCell : XRControl
    {
        public double Weight { get; set; }
    }

    public class XRTableRow : XRControl
    {
        public double Weight { get; set; }
        public ItemCollection<XRTableCell> Cells { get; } = new ItemCollection<XRTableCell>();
    }

    public class XRTable : XRControl
    {
        public ItemCollection<XRTableRow> Rows { get; } = new ItemCollection<XRTableRow>();
    }

    public class Band : XRControl { }
    public class DetailBand : Band { }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    public class GroupFooterBand : Band
    {
        public int Level { get; set; }
    }

    public class GroupHeaderBand : Band
    {
        public ItemCollection<GroupField> GroupFields { get; } = new ItemCollection<GroupField>();
    }

    public class XtraReportBase : Band
    {
        public ItemCollection<Band> Bands { get; } = new ItemCollection<Band>();
        public object DataSource { get; set; }
        public string FilterString { get; set; }
    }

    public class DetailReportBand : XtraReportBase
    {
        public int Level { get; set; }
        public PageBreak PageBreak { get; set; }
    }

    public class CalculatedField : Component
    {
        public string Name { get; set; }
        public string Expression { get; set; }
    }

    public class XtraReport : XtraReportBase
    {
        public ItemCollection<IComponent> ComponentStorage { get; } = new ItemCollection<IComponent>();
        public ItemCollection<CalculatedField> CalculatedFields { get; } = new ItemCollection<CalculatedField>();
        public DXMargins Margins { get; set; }
        public int PageHeight { get; set; } = 1100;
        public int PageWidth { get; set; } = 850;
        public PaperKind PaperKind { get; set; }
        public string Version { get; set; }

        public void CreateDocument() { }
        public void LoadLayout(string fileName) { }
        public void ShowRibbonPreviewDialog() { using (var window = PreviewWindow()) window.ShowDialog(); }
        internal System.Windows.Forms.Form PreviewWindow() => new System.Windows.Forms.Form { Text = GetType().Name, Tag = this };
        public void ShowRibbonDesignerDialog() { }
        public void Print(string printerName = "") { }

        public System.Collections.Generic.List<Page> Pages { get; } = new System.Collections.Generic.List<Page>();

        public void ExportToHtml(Stream stream)
        {
            byte[] bytes = Encoding.UTF8.GetBytes("<html><body></body></html>");
            stream.Write(bytes, 0, bytes.Length);
        }

        public void ExportToPdf(string path)
        {
            using (var stream = File.Create(path)) ExportToPdf(stream);
        }

        public void ExportToPdf(Stream stream)
        {
            string[] objects = { "<< /Type /Catalog /Pages 2 0 R >>", "<< /Type /Pages /Kids [3 0 R] /Count 1 >>", "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + PageWidth * 72 / 100 + " " + PageHeight * 72 / 100 + "] >>" };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new int[objects.Length];
            for (int i = 0; i < objects.Length; i++) { offsets[i] = pdf.Length; pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n"); }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (int offset in offsets) pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            byte[] bytes = Encoding.ASCII.GetBytes(pdf.ToString());
            stream.Write(bytes, 0, bytes.Length);
        }
    }

    public static class XtraReportPreviewExtensions
    {
        public static void ShowRibbonPreview(this XtraReport report) => report.PreviewWindow().Show();
    }
}

namespace DevExpress.XtraReports.Parameters { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraReports.Design { internal static class NamespacePlaceholder { } }
