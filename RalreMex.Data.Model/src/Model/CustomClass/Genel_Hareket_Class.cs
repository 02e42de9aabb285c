using System;

namespace RalreMex.Data.Model.Model.CustomClass
{
    /// <summary>
    /// One row of a stock and account movement report. Pure data, with no validation. Quantity,
    /// balance and price are doubles, so sums can carry binary rounding error.
    /// </summary>
    public class Genel_Hareket_Class
    {
        // Fiş tarihi
        public DateTime RaporTarih { get; set; }

        // Rapor Başlangıç Tarihi
        public DateTime RaporBaslangic { get; set; }

        // Rapor Bitiş Tarihi
        public DateTime RaporBitis { get; set; }

        // Fiş tipi (örn. satış irsaliyesi, fatura vb.)
        public string FisTuru { get; set; }

        // Açıklama
        public string Aciklama { get; set; }

        // Rapor yapılan şube (depart)
        public string Sube { get; set; }

        // Malzeme miktarı
        public double Miktar { get; set; }

        // Bakiye
        public double Toplam { get; set; }

        // Satış dövizinin sembolü, ör: $
        public string Döviz { get; set; }

        // Fiyat
        public double Price { get; set; }

        // Cari tipi: Firma veya müşteri
        public string Cari { get; set; }

        // A01,B02 ... gibi
        public string Tur { get; set; }

        // Fiş tipi numarası
        public int TRCODE { get; set; }

        // Ödeme olup olmadığını kontrol edemk için
        public string ODEMEDURUMU { get; set; }
    }
}
