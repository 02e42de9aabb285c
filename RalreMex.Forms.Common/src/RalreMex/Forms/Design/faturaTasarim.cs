using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace RalreMex.Forms.Design
{
    /// <summary>
    /// The printed invoice (raporTasarim's "fatura"): the account, the notes and the total in words
    /// in the header, one band per faturaClass line. objectDataSource1 holds the lines, so a layout
    /// loaded from a template keeps them.
    /// </summary>
    public class faturaTasarim : XtraReport
    {
        public BindingSource objectDataSource1 = new BindingSource { DataSource = typeof(faturaClass) };

        public faturaTasarim()
        {
            var header = new ReportHeaderBand { Name = "ReportHeader" };
            foreach (var field in new[] { "rKod", "rUnvan", "rAdres", "rIl", "rIlce", "rVd", "rVkn", "tarih", "sevkTarihi", "dangercodes", "serials", "vouchers", "yaziylatotal" })
                header.Controls.Add(Bound(field));
            var detail = new DetailBand { Name = "Detail" };
            foreach (var field in new[] { "stokKodu", "stokAdi", "miktar", "birim", "rmFiyat", "kdvOran", "kdvTutar", "tutar", "aciklama" })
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
