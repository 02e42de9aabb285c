using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using RalreMex.Data.Model.Model;

namespace RalreMex.Forms.Common.Documents
{
    /// <summary>
    /// The membership certificate of one member (shortcutsTeam's "Üye Belgesi" tile, raporTasarim's
    /// "uyeBelge"): the association and date in the header, the member's name, group and address,
    /// and the president's and secretary's names for signing.
    /// </summary>
    public class UyeBelgesi : XtraReport
    {
        public BindingSource cARDSBindingSource = new BindingSource { DataSource = typeof(CARDS) };
        public XRLabel lblFirma = new XRLabel { Name = "lblFirma", Text = "-" };
        public XRLabel lblFirmaAdres = new XRLabel { Name = "lblFirmaAdres", Text = "-" };
        public XRLabel lbltarih = new XRLabel { Name = "lbltarih", Text = "-" };
        public XRLabel lblBaskan = new XRLabel { Name = "lblBaskan", Text = "-" };
        public XRLabel lblSekreter = new XRLabel { Name = "lblSekreter", Text = "-" };

        public UyeBelgesi()
        {
            var header = new TopMarginBand { Name = "TopMargin" };
            header.Controls.AddRange(new XRControl[] { lblFirma, lblFirmaAdres, lbltarih });
            var detail = new DetailBand { Name = "Detail" };
            foreach (var field in new[] { "NAME", "GRUP", "FADRES" })
            {
                var label = new XRLabel { Name = "lbl" + field };
                label.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[" + field + "]"));
                detail.Controls.Add(label);
            }
            var footer = new ReportFooterBand { Name = "ReportFooter" };
            footer.Controls.AddRange(new XRControl[] { lblBaskan, lblSekreter });
            Bands.AddRange(new Band[] { header, detail, footer });
            ComponentStorage.Add(cARDSBindingSource);
            DataSource = cARDSBindingSource;
        }
    }
}
