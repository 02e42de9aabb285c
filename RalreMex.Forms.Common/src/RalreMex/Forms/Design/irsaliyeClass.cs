/*
 * Flat row type for the despatch-note print, one instance per line. The receiver's header, series
 * and order number repeat on every row so the report can read them from any row. Unlike
 * faturaClass, its numbers and dates are non-nullable, so every value must be supplied and a
 * missing amount has to be passed as 0. Nothing is computed here.
 */
using System;

namespace RalreMex.Forms.Design
{
    /// <summary>
    /// One line of a printed despatch note (irsaliyeTasarim): the receiver's header fields, repeated
    /// on every line, and the line's product, quantity and amounts.
    /// </summary>
    public class irsaliyeClass
    {
        /// <summary>
        /// The 25 values are set by position. giris and cikis are ints placed between dangercodes
        /// and fiyat, and iskonto comes after odemeTuru near the end. Same-typed neighbours, such
        /// as the many strings, can be swapped without a compile error.
        /// </summary>
        public irsaliyeClass(string rUnvan, string rAdres, string rIl, string rIlce, string rVd, string rVkn, DateTime tarih, DateTime sevkTarihi,
            string stokKodu, string stokAdi, double miktar, string not1, string not2, string dangercodes, int giris, int cikis, double fiyat, string birim,
            double tutar, string SERI, string SIRA, string rTelefon, string odemeTuru, double iskonto, string aciklama)
        {
            this.rUnvan = rUnvan; this.rAdres = rAdres; this.rIl = rIl; this.rIlce = rIlce; this.rVd = rVd; this.rVkn = rVkn;
            this.tarih = tarih; this.sevkTarihi = sevkTarihi; this.stokKodu = stokKodu; this.stokAdi = stokAdi; this.miktar = miktar;
            this.not1 = not1; this.not2 = not2; this.dangercodes = dangercodes; this.giris = giris; this.cikis = cikis; this.fiyat = fiyat;
            this.birim = birim; this.tutar = tutar; this.SERI = SERI; this.SIRA = SIRA; this.rTelefon = rTelefon; this.odemeTuru = odemeTuru;
            this.iskonto = iskonto; this.aciklama = aciklama;
        }

        public string rUnvan { get; set; }
        public string rAdres { get; set; }
        public string rIl { get; set; }
        public string rIlce { get; set; }
        public string rVd { get; set; }
        public string rVkn { get; set; }
        public DateTime tarih { get; set; }
        public DateTime sevkTarihi { get; set; }
        public string stokKodu { get; set; }
        public string stokAdi { get; set; }
        public double miktar { get; set; }
        public string not1 { get; set; }
        public string not2 { get; set; }
        public string dangercodes { get; set; }
        public int giris { get; set; }
        public int cikis { get; set; }
        public double fiyat { get; set; }
        public string birim { get; set; }
        /// <summary>
        /// tutar is stored as given; it is not derived here from miktar, fiyat or iskonto.
        /// </summary>
        public double tutar { get; set; }
        public string SERI { get; set; }
        public string SIRA { get; set; }
        public string rTelefon { get; set; }
        public string odemeTuru { get; set; }
        public double iskonto { get; set; }
        public string aciklama { get; set; }
    }
}
