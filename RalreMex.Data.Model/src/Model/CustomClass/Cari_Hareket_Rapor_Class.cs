/*
 * Holds one row of a report: a header with account code, title and report dates, one movement with
 * amounts and currency figures, and a list of Detay lines. The constructor accepts an untyped
 * object and fills Detaylar only when that object is one of four line-list types. Each source line
 * is mapped field by field into a Detay, so all four types give rows of the same shape. Properties
 * other than Detaylar are not touched by the constructor and must be set by the caller.
 */
using RalreMex.Data.Bazaar.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.SqlClient;
using Newtonsoft.Json;

namespace RalreMex.Data.Model.Model.CustomClass
{
    public class Cari_Hareket_Rapor_Class
    {
        /// <summary>
        /// The type tests run in order, and each matches only a List of that exact line type. Any
        /// other non-null object, such as an array, still gets an empty Detaylar list.
        /// </summary>
        public Cari_Hareket_Rapor_Class(object invoice = null)
        {
            if(invoice != null)
            {
                // The list is created only for non-null input. With no argument, Detaylar stays
                // null rather than empty.
                this.Detaylar = new List<Detay>();
                if (invoice is List<INVOICELINES>)
                {
                    foreach (var item in (List<INVOICELINES>)invoice)
                    {
                        var line = new Detay();
                        // MAINSTOCK may be null for a line with no stock; the code is then left
                        // null, like the read of PRODUCT below.
                        line.UrunKodu = item.MAINSTOCK?.CODE;
                        // Missing nullable amounts collapse to 0. For example, a line with PRICE
                        // null and QUANTITY 3 gives Fiyat 0 and Miktar 3.
                        line.Fiyat = item.PRICE.HasValue ? (double)item.PRICE.Value : 0;
                        line.Miktar = item.QUANTITY.HasValue ? (double)item.QUANTITY.Value : 0;
                        line.Toplam = item.LINEEXTENSIONAMOUNT.HasValue ? (double)item.LINEEXTENSIONAMOUNT.Value : 0;
                        line.UrunAdi = item.MAINSTOCK?.PRODUCT;
                        // Net keeps the nullability of TAXINCLUDEDAMOUNT, so a missing value stays
                        // null here, unlike the three amounts above that become 0.
                        line.Net = item.TAXINCLUDEDAMOUNT;
                        line.Doviz = item.CURRENCIES.CURRENCYNAME;
                        this.Detaylar.Add(line);
                    }
                }
                else if (invoice is List<VOUCHERLINES>)
                {
                    foreach (var item in (List<VOUCHERLINES>)invoice)
                    {
                        var line = new Detay();
                        line.UrunKodu = item.MAINSTOCK?.CODE;
                        line.Fiyat = item.PRICE.HasValue ? (double)item.PRICE.Value : 0;
                        line.Miktar = item.QUANTITY.HasValue ? (double)item.QUANTITY.Value : 0;
                        line.Toplam = item.LINEEXTENSIONAMOUNT.HasValue ? (double)item.LINEEXTENSIONAMOUNT.Value : 0;
                        line.UrunAdi = item.MAINSTOCK?.PRODUCT;
                        line.Net = item.TAXINCLUDEDAMOUNT;
                        line.Doviz = item.CURRENCIES.CURRENCYNAME;
                        this.Detaylar.Add(line);
                    }
                }
                else if (invoice is List<ORDERLINES>)
                {
                    foreach (var item in (List<ORDERLINES>)invoice)
                    {
                        var line = new Detay();
                        line.UrunKodu = item.MAINSTOCK?.CODE;
                        line.Fiyat = item.PRICE.HasValue ? (double)item.PRICE.Value : 0;
                        line.Miktar = item.QUANTITY.HasValue ? (double)item.QUANTITY.Value : 0;
                        line.Toplam = item.LINEEXTENSIONAMOUNT.HasValue ? (double)item.LINEEXTENSIONAMOUNT.Value : 0;
                        line.UrunAdi = item.MAINSTOCK?.PRODUCT;
                        line.Net = item.TAXINCLUDEDAMOUNT;
                        line.Doviz = item.CURRENCIES.CURRENCYNAME;
                        this.Detaylar.Add(line);
                    }
                }
                else if (invoice is List<FICHELINES>)
                {
                    foreach (var item in (List<FICHELINES>)invoice)
                    {
                        var line = new Detay();
                        line.UrunKodu = item.MAINSTOCK?.CODE;
                        line.Fiyat = item.PRICE.HasValue ? (double)item.PRICE.Value : 0;
                        line.Miktar = item.QUANTITY.HasValue ? (double)item.QUANTITY.Value : 0;
                        line.Toplam = item.LINEEXTENSIONAMOUNT.HasValue ? (double)item.LINEEXTENSIONAMOUNT.Value : 0;
                        line.UrunAdi = item.MAINSTOCK?.PRODUCT;
                        // FICHELINES lines carry no tax-included amount in this mapping, so Net is
                        // fixed at 0 instead of null.
                        line.Net = 0;
                        line.Doviz = item.CURRENCIES.CURRENCYNAME;
                        this.Detaylar.Add(line);
                    }
                }
            }
        }

        public int ID { get; set; }
        public int TRCODE { get; set; }

        public string CariKod { get; set; }
        public string CariUnvan { get; set; }
        public DateTime RaporTarih { get; set; }
        public DateTime RaporBaslangic { get; set; }
        public DateTime RaporBitis { get; set; }

        public DateTime Tarih { get; set; }
        //Hareket Bilgisi
        public TimeSpan Saat { get; set; }
        public string FisNo { get; set; }
        public string FisTuru { get; set; }
        public string Aciklama { get; set; }
        /// <summary>
        /// These three are nullable, so a report row can leave them unset.
        /// </summary>
        public double? Borc { get; set; }
        public double? Alacak { get; set; }
        public double? Bakiye { get; set; }
        public string Döviz { get; set; }
        public double? DovizBorc { get; set; }
        public double? DovizAlacak { get; set; }
        public double? DovizBakiye { get; set; }
        public double? Miktar { get; set; }
        public double? Kur { get; set; }
        /// <summary>
        /// Unlike the nullable amounts above, this is a plain double and defaults to 0 when not
        /// set.
        /// </summary>
        public double Dövizli { get; set; }
        //detaylar
        public List<Detay> Detaylar { get; set; }
        public object result;

        /// <summary>
        /// One copied source line. The constructor never sets Baglanti, so it stays null unless a
        /// caller assigns it.
        /// </summary>
        public class Detay
        {
            public string UrunKodu { get; set; }
            public string UrunAdi { get; set; }
            public double Miktar { get; set; }
            public double Fiyat { get; set; }
            public double Toplam { get; set; }
            public double? Net { get; set; }
            public string Doviz { get; set; }
            public string Baglanti { get; set; }



        }

    }

}
