/*
 * Holds header figures for a report line plus a list of product detail rows. The constructor takes
 * an untyped object and checks its runtime type against three kinds of line lists. For the
 * matching kind, it maps each line's stock code, product name, price, quantity, line amount and
 * tax-included amount into a Detay row. Header fields such as CariKod, Borc, Alacak and Bakiye are
 * not set by the constructor and are left for the caller to assign.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;

namespace RalreMex.Data.Model.Model.CustomClass
{
    public class CariStandartHareket
    {
        public String CariKod { get; set; }

        public String CariUnvan { get; set; }

        public DateTime RaporTarih { get; set; }

        public DateTime RaporBaslangic { get; set; }

        public DateTime RaporBitis { get; set; }

        public DateTime Tarih { get; set; }

        public String FisNo { get; set; }

        public String FisTuru { get; set; }

        public String Aciklama { get; set; }

        public Double Borc { get; set; }

        public Double Alacak { get; set; }

        public Double Bakiye { get; set; }

        public String Döviz { get; set; }

        public List<Detay> Detaylar { get; set; }

        public class Detay
        {
            public String UrunKodu { get; set; }
            public String UrunAdi { get; set; }
            public Double Miktar { get; set; }
            public Double Fiyat { get; set; }
            public Double Toplam { get; set; }
            /// <summary>
            /// Net stays nullable, unlike the other amounts, so a missing tax-included amount is
            /// kept as null rather than turned into 0.
            /// </summary>
            public Double? Net { get; set; }
        }

        /// <summary>
        /// A null argument leaves Detaylar null, while an object of any other type than the three
        /// checked list types gives an empty Detaylar list. The is checks match only List instances
        /// of those line types or their subclasses, so an array of the same lines falls through to
        /// the empty case.
        /// </summary>
        public CariStandartHareket(Object invoice)
        {
            if (invoice != null)
            {
                this.Detaylar = new List<Detay>();
                if (invoice is List<INVOICELINES>)
                {
                    foreach (var x in (List<INVOICELINES>)invoice)
                    {
                        CariStandartHareket.Detay item = new Detay();
                        // The null-conditional access gives a null code and name when a line has
                        // no MAINSTOCK.
                        item.UrunKodu = x.MAINSTOCK?.CODE;
                        // A missing price, quantity or line amount becomes 0, so a line with no
                        // price reads as Fiyat 0 instead of failing.
                        item.Fiyat = x.PRICE.HasValue ? x.PRICE.Value : 0;
                        item.Miktar = x.QUANTITY.HasValue ? x.QUANTITY.Value : 0;
                        item.Toplam = x.LINEEXTENSIONAMOUNT.HasValue ? x.LINEEXTENSIONAMOUNT.Value : 0;
                        item.UrunAdi = x.MAINSTOCK?.PRODUCT;
                        item.Net = x.TAXINCLUDEDAMOUNT;
                        this.Detaylar.Add(item);
                    }
                }
                else if (invoice is List<VOUCHERLINES>)
                {
                    foreach (var x in (List<VOUCHERLINES>)invoice)
                    {
                        CariStandartHareket.Detay item = new Detay();
                        item.UrunKodu = x.MAINSTOCK?.CODE;
                        item.Fiyat = x.PRICE.HasValue ? x.PRICE.Value : 0;
                        item.Miktar = x.QUANTITY.HasValue ? x.QUANTITY.Value : 0;
                        item.Toplam = x.LINEEXTENSIONAMOUNT.HasValue ? x.LINEEXTENSIONAMOUNT.Value : 0;
                        item.UrunAdi = x.MAINSTOCK?.PRODUCT;
                        item.Net = x.TAXINCLUDEDAMOUNT;
                        this.Detaylar.Add(item);
                    }
                }
                else if (invoice is List<ORDERLINES>)
                {
                    foreach (var x in (List<ORDERLINES>)invoice)
                    {
                        CariStandartHareket.Detay item = new Detay();
                        item.UrunKodu = x.MAINSTOCK?.CODE;
                        item.Fiyat = x.PRICE.HasValue ? x.PRICE.Value : 0;
                        item.Miktar = x.QUANTITY.HasValue ? x.QUANTITY.Value : 0;
                        item.Toplam = x.LINEEXTENSIONAMOUNT.HasValue ? x.LINEEXTENSIONAMOUNT.Value : 0;
                        item.UrunAdi = x.MAINSTOCK?.PRODUCT;
                        item.Net = x.TAXINCLUDEDAMOUNT;
                        this.Detaylar.Add(item);
                    }
                }
            }
        }
    }
}
