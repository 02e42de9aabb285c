/*
 * Builds a statement report in code rather than in a designer. It has a header band with date and
 * TL caption labels, a sub-report band for the carry-over rows bound to bindingSource1, and a
 * detail band with one table row per movement. Every cell takes its text from an expression naming
 * one data field, evaluated just before the cell prints. Labels, sources and the TL cells are
 * public, so a caller can set their text and data before printing.
 */
using DevExpress.XtraReports.UI;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Finance.Banka
{
    /// <summary>
    /// The cash and bank statement of a date range: the report and range dates, the carry-over of
    /// each kind (devirSafe rows), then the movements (KASAHAREKET rows) with their TL columns.
    /// </summary>
    public class hareketRaporu : XtraReport
    {
        public BindingSource bindingSourceKASAHAREKET = new BindingSource();
        public BindingSource bindingSource1 = new BindingSource();
        /// <summary>
        /// These three labels get no text here; the caller fills in the report and range dates.
        /// </summary>
        public XRLabel lbltarih = new XRLabel { Name = "lbltarih" };
        public XRLabel lblRaporBaslangic = new XRLabel { Name = "lblRaporBaslangic" };
        public XRLabel lblRaporBitis = new XRLabel { Name = "lblRaporBitis" };
        public XRLabel lblTL = new XRLabel { Name = "lblTL", Text = "TL" };
        public XRLabel lblTLA = new XRLabel { Name = "lblTLA", Text = "TL Alacak" };
        public XRLabel lblTlB = new XRLabel { Name = "lblTlB", Text = "TL Borç" };
        /// <summary>
        /// Kept as fields instead of built by Cell, so callers can reach the TL credit and debit
        /// cells, bound to alacak and borc.
        /// </summary>
        public XRTableCell tabTLAl = new XRTableCell { Name = "tabTLAl" };
        public XRTableCell tabTLB = new XRTableCell { Name = "tabTLB" };

        public hareketRaporu()
        {
            var header = new ReportHeaderBand { Name = "ReportHeader" };
            header.Controls.AddRange(new XRControl[] { lbltarih, lblRaporBaslangic, lblRaporBitis, lblTL, lblTLA, lblTlB });
            // Prints its own rows, one per record in bindingSource1, after the header and before
            // the movements.
            var carried = new DetailReportBand { Name = "DetailReportDevir", DataSource = bindingSource1 };
            carried.Bands.Add(Row("Devir", "TIP", "DURUM", "ALACAK", "BORC", "dDURUM"));
            var moves = new DetailBand { Name = "Detail" };
            var row = new XRTableRow { Name = "rowHareket" };
            foreach (var field in new[] { "DATE", "FICHENO", "KASA", "VIRMANNAME", "EX1", "CURRENCYNAME", "CURRENCYPRICE" })
                row.Cells.Add(Cell(field));
            tabTLAl.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[alacak]"));
            tabTLB.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[borc]"));
            // The two TL cells and durum follow the seven fields above, so each movement row has
            // ten cells.
            row.Cells.AddRange(new[] { tabTLAl, tabTLB, Cell("durum") });
            var table = new XRTable { Name = "tableHareket" };
            table.Rows.Add(row);
            moves.Controls.Add(table);
            Bands.AddRange(new Band[] { header, carried, moves });
        }

        /// <summary>
        /// Example: "DATE" gives a cell named cellDATE whose text is the [DATE] field, set just
        /// before it prints.
        /// </summary>
        static XRTableCell Cell(string field)
        {
            var cell = new XRTableCell { Name = "cell" + field };
            cell.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[" + field + "]"));
            return cell;
        }

        /// <summary>
        /// Example: "Devir" with five fields gives band DetailDevir holding tableDevir, whose row
        /// rowDevir has cellTIP through celldDURUM.
        /// </summary>
        static DetailBand Row(string name, params string[] fields)
        {
            var band = new DetailBand { Name = "Detail" + name };
            var row = new XRTableRow { Name = "row" + name };
            foreach (var field in fields) row.Cells.Add(Cell(field));
            var table = new XRTable { Name = "table" + name };
            table.Rows.Add(row);
            band.Controls.Add(table);
            return band;
        }
    }
}
