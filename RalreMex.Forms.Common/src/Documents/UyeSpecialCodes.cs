using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using RalreMex.Data.Model.Model;

namespace RalreMex.Forms.Common.Documents
{
    /// <summary>
    /// The member list by special code (shortcutsTeam's blood group tile, raporTasarim's
    /// "UyeSpecialCodes"): the association and date in the header, one row per member with the
    /// member's special code, name and mobile phone.
    /// </summary>
    public class UyeSpecialCodes : XtraReport
    {
        public BindingSource cARDSBindingSource = new BindingSource { DataSource = typeof(CARDS) };
        public XRLabel lblFirma = new XRLabel { Name = "lblFirma", Text = "-" };
        public XRLabel lblFirmaAdres = new XRLabel { Name = "lblFirmaAdres", Text = "-" };
        public XRLabel lbltarih = new XRLabel { Name = "lbltarih", Text = "-" };

        public UyeSpecialCodes()
        {
            var header = new TopMarginBand { Name = "TopMargin" };
            header.Controls.AddRange(new XRControl[] { lblFirma, lblFirmaAdres, lbltarih });
            var detail = new DetailBand { Name = "Detail" };
            foreach (var field in new[] { "OZELKOD", "NAME", "CEP" })
            {
                var label = new XRLabel { Name = "lbl" + field };
                label.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[" + field + "]"));
                detail.Controls.Add(label);
            }
            Bands.AddRange(new Band[] { header, detail });
            ComponentStorage.Add(cARDSBindingSource);
            DataSource = cARDSBindingSource;
        }
    }
}
