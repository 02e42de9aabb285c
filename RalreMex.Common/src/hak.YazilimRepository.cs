/*
 * Repository methods for cash and bank movements, all running through the shared Entity Framework
 * context `contex`. Balances before a date are summed by raw SQL and turned into carry-over rows
 * that are appended to the cash movement list. Bank fiches are read with their related data, and
 * inserting, deleting or updating a fiche also updates its linked invoice's PAYMENTTYPE and STATUS
 * in the same SaveChanges call. Each query first strips the time of day from its dates.
 */
using RalreMex.Data.Model;
using RalreMex.Data.Model.CustomModels;
using RalreMex.Data.Model.Model;
using Microsoft.AspNetCore.SignalR.Client;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;

namespace RalreMex.Common
{
    partial class garleniaRepositoryEnt : IDisposable
    {
        public List<devirSafe> GetKASAdevirSafe(DateTime dt1)
        {
            // Formatting to a short date and parsing it back drops the time of day, so the balance
            // is taken at midnight.
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            SqlParameter[] parameters = new SqlParameter[]
            {
                 new SqlParameter("@dt1", dt1.ToString("yyyy-MM-dd"))
            };

            // Sums every safe line and every bank line dated strictly before dt1, grouped by
            // currency, giving one 'KASA' or 'BANKA' row per currency. IO = 0 adds to ALACAK and
            // IO ≠ 0 to BORC, and DURUM = ALACAK − BORC. For example, lines IO=0 100 and IO=1 30
            // give ALACAK 100, BORC 30, DURUM 70. The d columns do the same with CURRENCYPRICE.
            // Bank lines whose model has ModelNo 1 are left out, and lines with no model are kept
            // through the left join.
            return contex.Database.SqlQuery<devirSafe>($"  SELECT 'KASA' AS TIP,b.CURRENCYID AS SAFECURRENCYID,SUM(IIF(ln.[IO] = 0 , ln.AMOUNT , ln.AMOUNT * -1)) AS  DURUM,SUM(IIF(ln.[IO] = 0 , ln.AMOUNT , 0)) AS ALACAK ,SUM(IIF(ln.[IO] = 0 , 0, ln.AMOUNT ))  AS BORC,  SUM(IIF(ln.[IO] = 0, ln.CURRENCYPRICE, ln.CURRENCYPRICE * -1)) AS  dDURUM, SUM(IIF(ln.[IO] = 0, ln.CURRENCYPRICE, 0)) AS dALACAK, SUM(IIF(ln.[IO] = 0, 0, ln.CURRENCYPRICE))  AS dBORC  FROM dbo.SAFELINES ln INNER JOIN dbo.SAFES b ON ln.SAFEID = b.ID  WHERE ln.[DATE] < @dt1  GROUP BY b.CURRENCYID  UNION ALL  SELECT 'BANKA' AS TIP, b.CURRENCYID AS SAFECURRENCYID, SUM(IIF(ln.[IO] = 0, ln.AMOUNT, ln.AMOUNT * -1)) AS  DURUM, SUM(IIF(ln.[IO] = 0, ln.AMOUNT, 0)) AS ALACAK, SUM(IIF(ln.[IO] = 0, 0, ln.AMOUNT))  AS BORC,  SUM(IIF(ln.[IO] = 0, ln.CURRENCYPRICE, ln.CURRENCYPRICE * -1)) AS  dDURUM, SUM(IIF(ln.[IO] = 0, ln.CURRENCYPRICE, 0)) AS dALACAK, SUM(IIF(ln.[IO] = 0, 0, ln.CURRENCYPRICE))  AS dBORC  FROM[BANKLINES] ln INNER JOIN dbo.BANKACCOUNTS b ON ln.BANKACCOUNTID = b.ID LEFT OUTER JOIN dbo.TRCODEMODELS t ON ln.MODELID = t.ID WHERE ln.[DATE] <  @dt1  AND (t.ModelNo != 1 or t.ModelNo is null ) GROUP BY b.CURRENCYID ", parameters).ToList();
        }

        /// <summary>
        /// KASA HAREKETLİ ICİN OLUSTURULDU
        /// </summary>
        public List<KASAHAREKET> GetKASAHAREKET(int trcode, DateTime dt1, DateTime dt2, int? branchid, int? warehouseID)
        {
            // Both bounds become midnight, so x.DATE <= dt2 matches dt2 itself only for values
            // with no time of day.
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());
            SqlParameter[] parameters = new SqlParameter[]
            {
                 new SqlParameter("@dt1", dt1.ToString("yyyy-MM-dd"))
            };

            // Same balance query as GetKASAdevirSafe, run inline here so its rows can become
            // carry-over entries.
            List<devirSafe> dsf = contex.Database.SqlQuery<devirSafe>($"  SELECT 'KASA' AS TIP,b.CURRENCYID AS SAFECURRENCYID,SUM(IIF(ln.[IO] = 0 , ln.AMOUNT , ln.AMOUNT * -1)) AS  DURUM,SUM(IIF(ln.[IO] = 0 , ln.AMOUNT , 0)) AS ALACAK ,SUM(IIF(ln.[IO] = 0 , 0, ln.AMOUNT ))  AS BORC,  SUM(IIF(ln.[IO] = 0, ln.CURRENCYPRICE, ln.CURRENCYPRICE * -1)) AS  dDURUM, SUM(IIF(ln.[IO] = 0, ln.CURRENCYPRICE, 0)) AS dALACAK, SUM(IIF(ln.[IO] = 0, 0, ln.CURRENCYPRICE))  AS dBORC  FROM dbo.SAFELINES ln INNER JOIN dbo.SAFES b ON ln.SAFEID = b.ID  WHERE ln.[DATE] < @dt1  GROUP BY b.CURRENCYID  UNION ALL  SELECT 'BANKA' AS TIP, b.CURRENCYID AS SAFECURRENCYID, SUM(IIF(ln.[IO] = 0, ln.AMOUNT, ln.AMOUNT * -1)) AS  DURUM, SUM(IIF(ln.[IO] = 0, ln.AMOUNT, 0)) AS ALACAK, SUM(IIF(ln.[IO] = 0, 0, ln.AMOUNT))  AS BORC,  SUM(IIF(ln.[IO] = 0, ln.CURRENCYPRICE, ln.CURRENCYPRICE * -1)) AS  dDURUM, SUM(IIF(ln.[IO] = 0, ln.CURRENCYPRICE, 0)) AS dALACAK, SUM(IIF(ln.[IO] = 0, 0, ln.CURRENCYPRICE))  AS dBORC  FROM[BANKLINES] ln INNER JOIN dbo.BANKACCOUNTS b ON ln.BANKACCOUNTID = b.ID LEFT OUTER JOIN dbo.TRCODEMODELS t ON ln.MODELID = t.ID WHERE ln.[DATE] <  @dt1  AND (t.ModelNo != 1 or t.ModelNo is null ) GROUP BY b.CURRENCYID ", parameters).ToList();
            List<KASAHAREKET> carryOvers = new List<KASAHAREKET>();

            foreach (devirSafe item in dsf)
            {
                // A failed parse leaves a value at 0, so a missing sum becomes a zero balance.
                double devirBorc = 0;
                double devirAlacak = 0;
                double ddevirBorc = 0;
                double ddevirAlacak = 0;
                double ddevirDurum = 0;
                double devirDurum = 0;
                double.TryParse(item.ALACAK.ToString() ?? "", out devirAlacak);
                double.TryParse(item.BORC.ToString() ?? "", out devirBorc);
                double.TryParse(item.dALACAK.ToString() ?? "", out ddevirAlacak);
                double.TryParse(item.dBORC.ToString() ?? "", out ddevirBorc);
                double.TryParse(item.DURUM.ToString() ?? "", out devirDurum);
                double.TryParse(item.dDURUM.ToString() ?? "", out ddevirDurum);

                // Each balance row becomes a movement dated dt1 at 00:00. IO is 1 when the balance
                // is negative. The rate is the amount divided by the CURRENCYPRICE total, so 200
                // over 50 gives 4. These rows do not pass through the trcode, branch or warehouse
                // filters.
                carryOvers.Add(new KASAHAREKET
                {
                    AMOUNT = devirDurum,
                    CURRENCYNAME = "USD",
                    CURRENCYPRICE = ddevirDurum,
                    CURRENCYRATE = devirDurum / ddevirDurum,
                    VIRMANNAME = "Önceki Günden Devir",
                    EX1 = item.TIP,
                    IO = devirDurum < 0 ? 1 : 0,
                    DATE = dt1,
                    KASA = item.TIP,
                    KASACURRENCY = Convert.ToInt32(item.SAFECURRENCYID),
                    TRCODEEX = "Devir",
                    TIME = new TimeSpan(0, 0, 0),
                    alacak = devirAlacak,
                    borc = devirBorc,
                    durum = devirDurum,
                    dalacak = ddevirAlacak,
                    dborc = ddevirBorc,
                    ddurum = ddevirDurum
                });
            }
            // A negative trcode turns its test into 1 == 1, which disables that filter. A null
            // branchid or warehouseID does the same for its column. For example, trcode -1 with
            // branchid 3 keeps rows of every TRCODE whose BRANCHID is 3.
            List<KASAHAREKET> db = contex.KASAHAREKET.Where(x => (trcode < 0 ? 1 : x.TRCODE) == (trcode < 0 ? 1 : trcode) && x.DATE >= dt1 && x.DATE <= dt2 && (branchid.HasValue ? x.BRANCHID : 1) == (branchid == null ? 1 : branchid) && (warehouseID.HasValue ? x.WAREHOUSEID : 1) == (warehouseID == null ? 1 : warehouseID)).ToList();
            // Union yields the queried rows first and then the carry-over rows, and drops
            // duplicates by KASAHAREKET equality.
            return db.Union(carryOvers).ToList();
        }

        public List<BANKFICHIES> GetBANKFICHIES(int trcode, DateTime dt1, DateTime dt2, int? branchid, int? warehouseID)
        {
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());
            // Navigation properties and the lines' related entities are loaded eagerly, so they
            // are filled in the returned list. The same optional-filter rule as GetKASAHAREKET
            // applies to trcode, branchid and warehouseID.
            return contex.BANKFICHIES

                .Include(y => y.TRCODES).Include(z => z.TRCODES)

                .Include(y => y.USERS).Include(y => y.USERS1).Include(y => y.WAREHOUSES)
                .Include(y => y.CURRENCIES).Include(y => y.BRANCH).Include(y => y.BANKLINES)
                .Include(y => y.BANKLINES.Select(z => z.BRANCH)).Include(y => y.BANKLINES.Select(z => z.CARDS.CARDGROUP))
                .Include(y => y.BANKLINES.Select(z => z.CARDS)).Include(y => y.BANKLINES.Select(z => z.BANKACCOUNTS)).Include(y => y.BANKLINES.Select(z => z.CURRENCIES))
                .Include(y => y.BANKLINES.Select(z => z.BANKS)).Include(y => y.BANKLINES.Select(z => z.TRCODEMODELS)).Include(y => y.BANKLINES.Select(z => z.TRCODES))

                .Where(x => (trcode < 0 ? 1 : x.TRCODE) == (trcode < 0 ? 1 : trcode) && x.DATE >= dt1 && x.DATE <= dt2 && (branchid.HasValue ? x.BRANCHID : 1) == (branchid == null ? 1 : branchid) && (warehouseID.HasValue ? x.WAREHOUSEID : 1) == (warehouseID == null ? 1 : warehouseID)).ToList();
        }

        public BANKFICHIES InsertBANKFICHIES(BANKFICHIES fatura)
        {
            // Lines without a branch get the first warehouse's ID. They stay null when that list
            // is null or empty.
            foreach (var item in fatura.BANKLINES)
            {
                if (!item.BRANCHID.HasValue)
                {
                    item.BRANCHID = SingleSharedComplex.warehouses?.FirstOrDefault()?.ID;
                }
            }
            // Add returns the fiche now tracked by the context, and that object is returned after
            // saving.
            var createdFatura = contex.BANKFICHIES.Add(fatura);


            if (fatura.InvoiceID != null)
            {
                var invoice = contex.INVOICE.FirstOrDefault(y => y.ID == fatura.InvoiceID);
                // The invoice is marked only when the fiche amount equals TAXEXAMOUNT exactly. For
                // example, 500 against 500 sets PAYMENTTYPE 0 and STATUS 1, while 300 against 500
                // leaves the invoice unchanged.
                if (invoice.TAXEXAMOUNT == fatura.AMOUNT)
                {
                    invoice.PAYMENTTYPE = 0;
                    invoice.STATUS = 1;
                }
            }           
            // One SaveChanges stores the fiche, its lines and the invoice change together.
            contex.SaveChanges();
            return createdFatura;
        }

        public bool deleteBANKFICHIES(BANKFICHIES fatura)
        {
            var c = contex.BANKFICHIES.FirstOrDefault(x => x.ID == fatura.ID);
            // Removing a payment resets the linked invoice to PAYMENTTYPE -1 and STATUS 0, which
            // undoes the marking done on insert.
            if (c.InvoiceID != null)
            {
                var invoice = contex.INVOICE.FirstOrDefault(y => y.ID == fatura.InvoiceID);
                invoice.PAYMENTTYPE = -1;
                invoice.STATUS = 0;
            }
            // The lines are removed together with the header, and all changes are saved in one
            // call.
            contex.BANKLINES.RemoveRange(c.BANKLINES.ToList());
            contex.BANKFICHIES.Remove(c);
            contex.SaveChanges();
            // Returns true whenever the save completes. Errors surface as exceptions, not as
            // false.
            return true;
        }

        public BANKFICHIES updateBANKFICHIES(BANKFICHIES fatura)
        {
            // Header fields are copied onto the tracked entity, so only that entity is written
            // back.
            var c = contex.BANKFICHIES.FirstOrDefault(x => x.ID == fatura.ID);
            c.TRCODE = fatura.TRCODE;
            c.DATE = fatura.DATE;
            c.TIME = fatura.TIME;
            c.DOCUMENTNO = fatura.DOCUMENTNO;
            c.EX1 = fatura.EX1;
            c.EX2 = fatura.EX2;

            c.AMOUNT = fatura.AMOUNT;
            c.CURRENCYRATE = fatura.CURRENCYRATE;
            c.CURRENCYID = fatura.CURRENCYID;
            c.CURRENCYPRICE = fatura.CURRENCYPRICE;
            c.IO = fatura.IO;
            c.LOCK = fatura.LOCK;
            c.LASTUPDATE = fatura.LASTUPDATE;
            c.UPDATEDUSER = fatura.UPDATEDUSER;
            c.USERID = fatura.USERID;
            c.CREATETIME = fatura.CREATETIME;
            c.WAREHOUSEID = fatura.WAREHOUSEID;
            c.SERI = fatura.SERI;
            // The lines are replaced as a whole. The old rows are removed and new ones are built
            // without copying IDs, so every incoming line is inserted as a new row.
            contex.BANKLINES.RemoveRange(c.BANKLINES.ToList());
            List<BANKLINES> fatter = new List<BANKLINES>();
            foreach (var item in fatura.BANKLINES)
                fatter.Add(new BANKLINES
                {
                    DATE = item.DATE,
                    TIME = item.TIME,
                    IO = item.IO,
                    TRCODE = item.TRCODE,
                    FICHEID = item.FICHEID,
                    EX1 = item.EX1,
                    AMOUNT = item.AMOUNT,
                    CURRENCYPRICE = item.CURRENCYPRICE,
                    CURRENCYRATE = item.CURRENCYRATE,
                    CURRENCYID = item.CURRENCYID,
                    AGREEMENTID = item.AGREEMENTID,
                    LINEINFO = item.LINEINFO,
                    FICHENO = item.FICHENO,
                    BANKACCOUNTID = item.BANKACCOUNTID,
                    BANKID = item.BANKID,
                    MODELID = item.MODELID,
                    VIRMANID = item.VIRMANID,
                    VIRMANNAME = item.VIRMANNAME,
                    VIRMANNO = item.VIRMANNO,
                    CardGroupID = item.CardGroupID,
                    BRANCHID = item.BRANCHID,
                    PosPaymentID = item.PosPaymentID,
                });
            c.BANKLINES = fatter;
            contex.SaveChanges();
            // Returns the object that was passed in, not the tracked entity.
            return fatura;
        }


        /// <summary>
        /// BANKA EKSTRE ve BANKA HESABI GÖRE
        /// </summary>
        public List<BANKLINES> GetBANKLINES(DateTime dt1, DateTime dt2, int? branchID, int? warehouseID)
        {
            // Same midnight truncation as the other queries, so DATE <= dt2 matches dt2 only for
            // values with no time of day.
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());
            // The branch filter uses the line's own BRANCHID, while the warehouse filter uses the
            // parent fiche's WAREHOUSEID. A null argument disables its filter, and no related data
            // is loaded.
            return contex.BANKLINES

                .Where(x => (branchID.HasValue ? x.BRANCHID : 1) == (branchID == null ? 1 : branchID) && (warehouseID.HasValue ? x.BANKFICHIES.WAREHOUSEID : 1) == (warehouseID == null ? 1 : warehouseID)
                && x.DATE >= dt1 && x.DATE <= dt2).ToList();
        }



        public List<BANKLINES> GetBANKLINES(DateTime dt1, DateTime dt2, int cardID)
        {
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());
            // Matches lines whose VIRMANID equals cardID within the date range, and loads their
            // TRCODES, TRCODEMODELS and parent fiche.
            return contex.BANKLINES
                .Include(y => y.TRCODES).Include(y => y.TRCODEMODELS).Include(y => y.BANKFICHIES)
                .Where(x => x.VIRMANID == cardID && x.DATE >= dt1 && x.DATE <= dt2).ToList();
        }
    }
}
