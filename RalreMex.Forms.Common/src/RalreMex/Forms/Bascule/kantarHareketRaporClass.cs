/*
 * Flat record of one weighing for the slip report, with every value already turned into text.
 * Nothing here parses or formats. Each property name is the field that one of slip's detail labels
 * binds to by name, so a renamed property no longer reaches its label. The constructor order
 * differs from the property order, so callers must match it by position.
 */
namespace RalreMex.Forms.Bascule
{
    /// <summary>One weighing as the weighbridge slip (slip) prints it: every value as text.</summary>
    public class kantarHareketRaporClass
    {
        /// <summary>
        /// Every parameter is a string, so swapping a pair such as girisTarihi and cikisTarihi, or
        /// tartim1 and tartim2, still compiles. Only the position tells them apart.
        /// </summary>
        public kantarHareketRaporClass(string belgeNo, string cikisTarihi, string cikisSaati, string depo, string plaka, string malzeme, string net, string torbaAdedi, string kullanici, string tartim1, string tartim2, string firma, string adres, string irsaliyeNo, string aciklama, string girisTarihi, string girisSaati, string surucu)
        {
            BelgeNo = belgeNo;
            CikisTarihi = cikisTarihi;
            CikisSaati = cikisSaati;
            Depo = depo;
            Plaka = plaka;
            Malzeme = malzeme;
            Net = net;
            TorbaAdedi = torbaAdedi;
            Kullanici = kullanici;
            Tartim1 = tartim1;
            Tartim2 = tartim2;
            Firma = firma;
            Adres = adres;
            IrsaliyeNo = irsaliyeNo;
            Aciklama = aciklama;
            GirisTarihi = girisTarihi;
            GirisSaati = girisSaati;
            Surucu = surucu;
        }

        public string BelgeNo { get; set; }
        public string CikisTarihi { get; set; }
        public string CikisSaati { get; set; }
        public string Depo { get; set; }
        public string Plaka { get; set; }
        public string Malzeme { get; set; }
        public string Net { get; set; }
        public string TorbaAdedi { get; set; }
        public string Kullanici { get; set; }
        public string Tartim1 { get; set; }
        public string Tartim2 { get; set; }
        public string Firma { get; set; }
        public string Adres { get; set; }
        public string IrsaliyeNo { get; set; }
        public string Aciklama { get; set; }
        public string GirisTarihi { get; set; }
        public string GirisSaati { get; set; }
        public string Surucu { get; set; }
    }
}
