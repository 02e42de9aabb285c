/*
 * Builds a report object from a list of invoice entities. The constructor copies each invoice's
 * fields into a flat nested INVOICE row. It then fills the summary fields with the row count, the
 * sum of amounts, and the account code and name of the first invoice. RaporTarih is stamped with
 * the local time at construction. RaporBaslangic, RaporBitis, Tarih, FisNo, FisTuru and Aciklama
 * are not set here and keep their defaults unless a caller assigns them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalreMex.Data.Model.Model.CustomClass
{
    public class BABS_DETAY
    {

        /// <summary>
        /// A null list leaves Detaylar null, so the second block is skipped and every summary field
        /// keeps its default.
        /// </summary>
        public BABS_DETAY(List<RalreMex.Data.Model.Model.INVOICE> invoice)
        {
            if (invoice != null)
            {
                Detaylar = new List<BABS_DETAY.INVOICE>();
                foreach (var p in invoice)
                {
                    INVOICE fattur = new BABS_DETAY.INVOICE();
                    fattur.DATE = p.DATE;
                    fattur.TRCODE = p.TRCODE;
                    fattur.STATUS = p.STATUS;
                    fattur.ORDERNUMBER = p.ORDERNUMBER;
                    fattur.DOCUMENTNUMBER = p.DOCUMENTNUMBER;
                    fattur.RECEIVERID = p.RECEIVERID;
                    fattur.RECEIVERNAME = p.RECEIVERNAME;
                    fattur.TOTALTAX = p.TOTALTAX;
                    fattur.TAXEXAMOUNT = p.TAXEXAMOUNT;
                    fattur.AMOUNT = p.AMOUNT;
                    fattur.DISCOUNT = p.DISCOUNT;
                    fattur.DISCOUNTPER = p.DISCOUNTPER;
                    fattur.CURRENCYID = p.CURRENCYID;
                    fattur.PUBLISHED = p.PUBLISHED;
                    fattur.SERI = p.SERI;
                    // The description is read through the TRCODES navigation of the source
                    // invoice, so that reference must be non-null when the row is built.
                    fattur.TRCODEName = p.TRCODES.EX1;
                    Detaylar.Add(fattur);
                }
            }

            // Detaylar is null here only when the constructor received a null list.
            if (Detaylar != null)
            {
                FaturaAdet = Detaylar.Count;
                // Sum over nullable doubles skips null amounts, so amounts 100, null and 50 give
                // 150. This Sum never returns null, so Value is read directly.
                FaturaTutar = Detaylar.Sum(x => x.AMOUNT).Value;
                var ilkFatura = invoice.FirstOrDefault();
                // The account code and name come from the first invoice only, through its CARDS
                // navigation.
                this.CariKod = ilkFatura.CARDS.CODE;
                this.CariUnvan = ilkFatura.CARDS.NAME;
                this.RaporTarih = DateTime.Now;
            }

        }

        public String CariKod { get; set; }

        public String CariUnvan { get; set; }

        public DateTime RaporTarih { get; set; }

        public DateTime RaporBaslangic { get; set; }

        public DateTime RaporBitis { get; set; }

        public DateTime Tarih { get; set; }

        public String FisNo { get; set; }

        public String FisTuru { get; set; }

        public String Aciklama { get; set; }

        public Double FaturaAdet { get; set; }

        public Double FaturaTutar { get; set; }

        public List<INVOICE> Detaylar { get; set; }
        public class INVOICE
        {
            public DateTime? DATE { get; set; }
            public int? TRCODE { get; set; }
            public String TRCODEName { get; set; }

            public int? STATUS { get; set; }

            public String ORDERNUMBER { get; set; }


            public String DOCUMENTNUMBER { get; set; }


            public int? RECEIVERID { get; set; }


            public String RECEIVERNAME { get; set; }


            public double? TOTALTAX { get; set; }


            public double? TAXEXAMOUNT { get; set; }


            public double? AMOUNT { get; set; }


            public double? DISCOUNT { get; set; }


            public double? DISCOUNTPER { get; set; }


            public int? CURRENCYID { get; set; }

            public String CURRENCYRATE { get; set; }


            public String SERI { get; set; }


            public int? PUBLISHED { get; set; }
        }
    }
}
