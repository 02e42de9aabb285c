/*
 * Flat row type for the invoice print, one instance per invoice line. The account header fields
 * repeat on every row so the report can read them from any row. It only stores values and computes
 * nothing: kdvTutar, tutar and the rm amounts arrive already worked out by the caller. Nullable
 * numbers and dates stay null when not given.
 */
using System;

namespace RalreMex.Forms.Design
{
    /// <summary>
    /// One line of a printed invoice (faturaTasarim): the account's header fields, repeated on every
    /// line, the line's product and amounts, and the invoice-wide notes (danger codes, serials,
    /// despatch notes, total in words) the caller sets on each line.
    /// </summary>
    public class faturaClass
    {
        /// <summary>
        /// The 23 values are set by position. rMiktar sits between stokAdi and not1, and the KDV
        /// rate and amount follow dangercodes. Because many neighbours share a type, such as the
        /// run of doubles, a swapped pair still compiles.
        /// </summary>
        public faturaClass(string rKod, string rUnvan, string rAdres, string rIl, string rIlce, string rVd, string rVkn, DateTime? tarih, DateTime? sevkTarihi,
            string stokKodu, string stokAdi, double? rmMiktar, string not1, string not2, double? rmFiyat, double? rmkdv, string birim, string dangercodes,
            double? kdvOran, double? kdvTutar, double? miktar, double? tutar, string aciklama)
        {
            this.rKod = rKod; this.rUnvan = rUnvan; this.rAdres = rAdres; this.rIl = rIl; this.rIlce = rIlce; this.rVd = rVd; this.rVkn = rVkn;
            this.tarih = tarih; this.sevkTarihi = sevkTarihi; this.stokKodu = stokKodu; this.stokAdi = stokAdi; this.rmMiktar = rmMiktar;
            this.not1 = not1; this.not2 = not2; this.rmFiyat = rmFiyat; this.rmkdv = rmkdv; this.birim = birim; this.dangercodes = dangercodes;
            this.kdvOran = kdvOran; this.kdvTutar = kdvTutar; this.miktar = miktar; this.tutar = tutar; this.aciklama = aciklama;
        }

        public string rKod { get; set; }
        public string rUnvan { get; set; }
        public string rAdres { get; set; }
        public string rIl { get; set; }
        public string rIlce { get; set; }
        public string rVd { get; set; }
        public string rVkn { get; set; }
        public DateTime? tarih { get; set; }
        public DateTime? sevkTarihi { get; set; }
        public string stokKodu { get; set; }
        public string stokAdi { get; set; }
        public double? rmMiktar { get; set; }
        public string not1 { get; set; }
        public string not2 { get; set; }
        public double? rmFiyat { get; set; }
        public double? rmkdv { get; set; }
        public string birim { get; set; }
        public string dangercodes { get; set; }
        public double? kdvOran { get; set; }
        public double? kdvTutar { get; set; }
        public double? miktar { get; set; }
        public double? tutar { get; set; }
        public string aciklama { get; set; }
        /// <summary>
        /// serials, vouchers and yaziylatotal are not set by the constructor, so they stay null
        /// until the caller assigns them on each row.
        /// </summary>
        public string serials { get; set; }
        public string vouchers { get; set; }
        public string yaziylatotal { get; set; }
    }
}
