using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace RalreMex.Forms.Design
{
    /// <summary>
    /// The printed despatch note (raporTasarim's "irsaliye" and "siparis"): the receiver and the
    /// note's number in the header, one band per irsaliyeClass line. objectDataSource1 holds the
    /// lines, so a layout loaded from a template keeps them.
    /// </summary>
    public class irsaliyeTasarim : XtraReport
    {
        public BindingSource objectDataSource1 = new BindingSource { DataSource = typeof(irsaliyeClass) };

        public irsaliyeTasarim()
        {
            var header = new ReportHeaderBand { Name = "ReportHeader" };
            foreach (var field in new[] { "rUnvan", "rAdres", "rIl", "rIlce", "rVd", "rVkn", "rTelefon", "tarih", "sevkTarihi", "SERI", "SIRA", "odemeTuru", "dangercodes" })
                header.Controls.Add(Bound(field));
            var detail = new DetailBand { Name = "Detail" };
            foreach (var field in new[] { "stokKodu", "stokAdi", "miktar", "birim", "fiyat", "iskonto", "tutar", "aciklama" })
                detail.Controls.Add(Bound(field));
            Bands.AddRange(new Band[] { header, detail });
            ComponentStorage.Add(objectDataSource1);
            DataSource = objectDataSource1;
        }

        private static XRLabel Bound(string field)
        {
            var label = new XRLabel { Name = "lbl" + field };
            label.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[" + field + "]"));
            return label;
        }
    }
}
