/*
 * Builds one row of an inventory report: report period, warehouse, slip, stock and cost fields,
 * plus a Detaylar list of product lines. The constructor takes a document's line list as an
 * untyped object, picks a branch by testing its runtime type, and copies each line into a nested
 * Detay. All four branches map fields the same way, except that slip lines get a fixed Net.
 * Callers fill the row-level properties after construction, since the constructor sets only
 * Detaylar.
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
    public class Envanter_Rapor_Class
    {
        /// <summary>
        /// Same mapping as the account movement report: only the four exact List types fill
        /// Detaylar, other types leave it empty, and null leaves it null.
        /// </summary>
        public Envanter_Rapor_Class(object invoice)
        {
            if(invoice != null)
            {
                // The list is created before the type tests, so an unmatched type yields an empty
                // list rather than null.
                this.Detaylar = new List<Detay>();
                // The branches are tried in order; an array or other non-List collection of these
                // line entities matches none of them.
                if (invoice is System.Collections.Generic.List<INVOICELINES>)
                {
                    foreach (var item in (List<INVOICELINES>)invoice)
                    {
                        var line = new Detay();
                        // Throws if a line has no MAINSTOCK or, a few lines on, no CURRENCIES.
                        line.UrunKodu = item.MAINSTOCK.CODE;
                        // Absent numeric values become 0, not null.
                        line.Fiyat = item.PRICE.HasValue ? (double)item.PRICE.Value : 0;
                        line.Miktar = item.QUANTITY.HasValue ? (double)item.QUANTITY.Value : 0;
                        // Toplam is read from the line amount, not recomputed: a line with PRICE
                        // null, QUANTITY 3 and LINEEXTENSIONAMOUNT 30 gives Fiyat 0, Miktar 3 and
                        // Toplam 30.
                        line.Toplam = item.LINEEXTENSIONAMOUNT.HasValue ? (double)item.LINEEXTENSIONAMOUNT.Value : 0;
                        line.UrunAdi = item.MAINSTOCK?.PRODUCT;
                        // The nullable tax-included amount is passed through as is, so Net can be
                        // null while Fiyat, Miktar and Toplam cannot.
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
                        // Voucher lines use the same mapping as invoice lines, including the
                        // throws on a missing MAINSTOCK or CURRENCIES.
                        line.UrunKodu = item.MAINSTOCK.CODE;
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
                        // Order lines use the same mapping as invoice lines.
                        line.UrunKodu = item.MAINSTOCK.CODE;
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
                        line.UrunKodu = item.MAINSTOCK.CODE;
                        line.Fiyat = item.PRICE.HasValue ? (double)item.PRICE.Value : 0;
                        line.Miktar = item.QUANTITY.HasValue ? (double)item.QUANTITY.Value : 0;
                        line.Toplam = item.LINEEXTENSIONAMOUNT.HasValue ? (double)item.LINEEXTENSIONAMOUNT.Value : 0;
                        line.UrunAdi = item.MAINSTOCK?.PRODUCT;
                        // Slip lines carry no tax-included amount, so Net is set to 0.
                        line.Net = 0;
                        line.Doviz = item.CURRENCIES.CURRENCYNAME;
                        this.Detaylar.Add(line);
                    }
                }
                
            }
        }
        public int ID { get; set; }
        public string Depo { get; set; }
        public DateTime RaporTarih { get; set; }
        public DateTime RaporBaslangic { get; set; }
        public DateTime RaporBitis { get; set; }
        public string FisNo { get; set; }
        public string  FisTuru { get; set; }
        public string Aciklama { get; set; }
        /// <summary>
        /// Stok holds the whole stock entity, whereas each Detay copies only its code and product
        /// name.
        /// </summary>
        public MAINSTOCK Stok { get; set; }
        /// <summary>
        /// Nullable at row level, unlike Detay.Miktar, which falls back to 0.
        /// </summary>
        public double? Miktar { get; set; }
        /// <summary>
        /// Cost is held as a string while the currency cost is numeric, so the two are not directly
        /// comparable.
        /// </summary>
        public string Maliyet { get; set; }
        public double? DovizMaliyet { get; set; }
        /// <summary>
        /// Null when the constructor got null, so readers must check for null as well as for an
        /// empty list.
        /// </summary>
        public List<Detay> Detaylar { get; set; }
        /// <summary>
        /// Public field, so property-based binding and serialization do not see it.
        /// </summary>
        public object result;

        /// <summary>
        /// Same shape as the account report's Detay, but a separate nested type, so instances of
        /// one cannot be used where the other is expected.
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
            /// <summary>
            /// The constructor never sets Baglanti, so it stays null unless a caller fills it.
            /// </summary>
            public string Baglanti { get; set; }
        }
    }
}
