/*
 * Report built in code. A header band holds the logo picture box, which is public for the caller
 * to fill. A detail band holds one label per kantarHareketRaporClass field, each bound by
 * expression to the property of the same name. Labels get no position or size here.
 */
using DevExpress.XtraReports.UI;

namespace RalreMex.Forms.Bascule
{
    /// <summary>
    /// The weighbridge slip: the company logo and one band per weighing (kantarHareketRaporClass).
    /// </summary>
    public class slip : XtraReport
    {
        public XRPictureBox xrPictureBox1;

        public slip()
        {
            xrPictureBox1 = new XRPictureBox { Name = "xrPictureBox1" };
            var header = new ReportHeaderBand { Name = "ReportHeader" };
            header.Controls.Add(xrPictureBox1);
            var detail = new DetailBand { Name = "Detail" };
            foreach (var field in new[] { "BelgeNo", "Firma", "Adres", "Plaka", "Surucu", "Malzeme", "Depo", "GirisTarihi", "GirisSaati", "Tartim1", "CikisTarihi", "CikisSaati", "Tartim2", "Net", "TorbaAdedi", "IrsaliyeNo", "Aciklama", "Kullanici" })
            {
                var label = new XRLabel { Name = "lbl" + field };
                // Each label's Text is evaluated from its [field] expression at BeforePrint. For
                // example, lblNet shows the current row's Net string.
                label.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[" + field + "]"));
                detail.Controls.Add(label);
            }
            Bands.AddRange(new Band[] { header, detail });
        }
    }
}
