/*
 * Reads and writes fiches (FICHES), their lines (FICHELINES) and orders (ORDER) through the shared
 * Entity Framework context field contex. Read methods filter by receiver, date range, status,
 * serial or document number. Insert and update save right away, then run a fresh query that loads
 * the fiche with its card, production area, lines, and each line's stock, kind, spec and units.
 * Update copies header fields onto the tracked entity, syncs or removes linked BASCULELINES rows,
 * and replaces every line before a single SaveChanges. Delete removes a fiche's lines before the
 * fiche itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalreMex.Data.Model.Model;
using System.Data.Entity;

namespace RalreMex.Common
{
    partial class garleniaRepositoryEnt:IDisposable
    {
        public List<FICHELINES> GetFillReport(int trcode,DateTime dt1, DateTime dt2,FICHES fis)
        {
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());
            // Filters the passed fiche's loaded line collection in memory, keeping only lines
            // whose IO is 0; the date and trcode arguments do not take part in this filtering.
            List<FICHELINES> lines = fis.FICHELINES.Where(x => x.IO == 0).ToList();
            // Builds a detached copy of each line. For every line, a separate database query
            // fetches the first BARCODESTOCK with the same SERINO, including its MUAYENE.
            // AsNoTracking keeps that entity out of the change tracker, so trimming its MUAYENE
            // list is never written back.
            var query = lines.Select(contents => new FICHELINES
            {
                BAR = contents.BAR,
                BARCODESTOCK=getwithFirstMuayene( contex.BARCODESTOCK.Include(z=>z.MUAYENE).AsNoTracking().Where(x => x.SERINO == contents.SERINO).FirstOrDefault()),
                BARKODID = contents.BARKODID,
                BRANCH = contents.BRANCH,
                BRANCHID = contents.BRANCHID,
                CardGroupID = contents.CardGroupID,
                CARDGROUP = contents.CARDGROUP,
                TRCODE = contents.TRCODE,
                CARDID = contents.CARDID,
                CARDS = contents.CARDS,
                CURRENCIES = contents.CURRENCIES,
                CURRENCYID = contents.CURRENCYID,
                CURRENCYPRICE = contents.CURRENCYPRICE,
                CURRENCYRATE = contents.CURRENCYRATE,
                DATE = contents.DATE,
                DEBIT = contents.DEBIT,
                EX1 = contents.EX1,
                FICHEID = contents.FICHEID,
                FICHES = contents.FICHES,
                FULLNESS = contents.FULLNESS,
                ID = contents.ID,
                IO = contents.IO,
                LINEEXTENSIONAMOUNT = contents.LINEEXTENSIONAMOUNT,
                LINEINFO = contents.LINEINFO,
                MAINSTOCK = contents.MAINSTOCK,
                MAINSTOKID = contents.MAINSTOKID,
                PRICE = contents.PRICE,
                QUANTITY = contents.QUANTITY,
                SERINO = contents.SERINO,
                TIME = contents.TIME,
                UNIT = contents.UNIT,
                UNITS = contents.UNITS,
                WAREHOUSEDESTINATION = contents.WAREHOUSEDESTINATION,
                WAREHOUSES = contents.WAREHOUSES,
                WAREHOUSES1 = contents.WAREHOUSES1,
                WAREHOUSESOURCE = contents.WAREHOUSESOURCE
            });
            // The Select is deferred. The per-line BARCODESTOCK queries run here, one for each
            // kept line.
            return query.ToList();
        }
        /// <summary>
        /// Returns null for a missing stock. Otherwise it replaces MUAYENE with a one-item list
        /// holding the entry with the latest MUAYENEDATE. With three entries, only the newest of
        /// the three is kept.
        /// </summary>
        private BARCODESTOCK getwithFirstMuayene(BARCODESTOCK stocck)
        {
            if (stocck == null)
                return null;
            // If MUAYENE is empty, FirstOrDefault yields null, so the result is a list holding a
            // single null element, not an empty list.
            stocck.MUAYENE = new List<MUAYENE>() { stocck.MUAYENE.OrderByDescending(x => x.MUAYENEDATE).FirstOrDefault() };
            return stocck;
        }

        /// <summary>
        /// Both bounds are reduced to midnight by a round trip through the short date string. The
        /// comparison is inclusive on both ends.
        /// </summary>
        public List<FICHES> GetVFICHES(DateTime dt1, DateTime dt2, int cardID)
        {
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());
            return contex.FICHES.Where(x => x.DATE >= dt1 && x.DATE <= dt2 && x.RECEIVERID == cardID).ToList();
        }
        public FICHES InsertFICHES(FICHES fatura)
        {
            // SaveChanges writes the row and fills in the generated ID. The reload below uses that
            // ID to return the fiche with its related data attached.
            FICHES resmiF = contex.FICHES.Add(fatura);
            contex.SaveChanges();
            resmiF = contex.FICHES.Include(x => x.CARDS).Include(x => x.PRODUCTION_AREA).Include(x => x.FICHELINES).Include(x => x.FICHELINES.Select(y => y.MAINSTOCK).Select(z => z.MAINSTOCK_KIND).Select(z => z.MAINSTOCK_SPEC)).Include(x => x.FICHELINES.Select(y => y.UNITS)).Where(x => x.ID == resmiF.ID).FirstOrDefault();

            return resmiF;
        }
        public bool deleteFICHES(FICHES fatura)
        {
            // Expects a fiche with this ID to exist; if none does, stored is null and the next
            // line throws.
            FICHES stored = contex.FICHES.Where(x => x.ID == fatura.ID).FirstOrDefault();
            // Lines are removed before their parent, and one SaveChanges commits both.
            contex.FICHELINES.RemoveRange(stored.FICHELINES.ToList());
            contex.FICHES.Remove(stored);
            contex.SaveChanges();

            return true;
        }
        public FICHES updateFICHES(FICHES fatura)
        {
            // Loads the tracked stored fiche. Only the header fields assigned below are
            // overwritten; any other column keeps its stored value.
            FICHES resmiF = contex.FICHES.Where(x => x.ID == fatura.ID).FirstOrDefault();
            resmiF.DATE = fatura.DATE;
            resmiF.TIME = fatura.TIME;
            resmiF.TRCODE = fatura.TRCODE;
            resmiF.DOCUMENTNUMBER = fatura.DOCUMENTNUMBER;
            resmiF.STATUS = fatura.STATUS;
            resmiF.RECEIVERID = fatura.RECEIVERID;
            resmiF.RECEIVERNO = fatura.RECEIVERNO;
            resmiF.RECEIVERNAME = fatura.RECEIVERNAME;
            resmiF.AMOUNT = fatura.AMOUNT;
            resmiF.EXPLANATION = fatura.EXPLANATION;
            resmiF.EXPLANATION2 = fatura.EXPLANATION2;
            resmiF.PROJECTNAME = fatura.PROJECTNAME;
            resmiF.CURRENCYID = fatura.CURRENCYID;
            resmiF.CURRENCYRATE = fatura.CURRENCYRATE;
            resmiF.PLK = fatura.PLK;
            resmiF.TRACKINGCODE = fatura.TRACKINGCODE;
            resmiF.DELIVERYTYPE = fatura.DELIVERYTYPE;
            resmiF.DELIVERYDATE = fatura.DELIVERYDATE;
            resmiF.CARGO = fatura.CARGO;
            resmiF.CARGOTRACKING = fatura.CARGOTRACKING;
            resmiF.WAREHOUSESOURCE = fatura.WAREHOUSESOURCE;
            resmiF.WAREHOUSEDESTINATION = fatura.WAREHOUSEDESTINATION;

            resmiF.LOCK = fatura.LOCK;
            resmiF.LASTUPDATE = fatura.LASTUPDATE;
            resmiF.UPDATEDUSER = fatura.UPDATEDUSER;
            resmiF.JOBID = fatura.JOBID;
            resmiF.EXTRAS = fatura.EXTRAS;
            resmiF.SERI = fatura.SERI;
            resmiF.PAREAID = fatura.PAREAID;
            
            // If any incoming line is linked to a scale line, the linked scale row is updated from
            // that incoming line.
            if(fatura.FICHELINES.FirstOrDefault(z => z.BASCULELINEID !=null)!=null)
            { 
                // The scale line ID comes from the stored lines, not the incoming ones. If no
                // stored line has one, i is null, no row matches, and the update is skipped.
                int? i = resmiF.FICHELINES.Where(z => z.BASCULELINEID != null).Select(z => z.BASCULELINEID).FirstOrDefault();
                BASCULELINES bascule = contex.BASCULELINES.Where(y=>y.ID==i).FirstOrDefault();
                if (bascule != null)
                {
                // NET is the first linked incoming line's QUANTITY divided by 1000. TART2 is then
                // NET minus TART1.
                bascule.NET = fatura.FICHELINES.FirstOrDefault(z=>z.BASCULELINEID!=null).QUANTITY/1000;
                bascule.TART2 = bascule.NET-bascule.TART1;
                }
            }
            else
            {
           // When no incoming line has a scale link, every scale row reached through the stored
           // lines is deleted.
           if(resmiF.FICHELINES.FirstOrDefault(z => z.BASCULELINEID != null)!=null)
                { 
                    contex.BASCULELINES.RemoveRange(resmiF.FICHELINES.Select(y => y.BASCULELINES).Where(b => b != null).ToList());
                }
            }
            // The stored lines are always deleted and rebuilt from the incoming ones. Line IDs
            // therefore change on every update; a line's BASCULELINEID and PartyNo are copied to
            // its replacement.
            contex.FICHELINES.RemoveRange(resmiF.FICHELINES.ToList());

            // New entities have no IDs, so EF inserts them as fresh rows. FICHEID is copied from
            // the incoming line.
            List<FICHELINES> newLines = new List<FICHELINES>();
            foreach (FICHELINES incoming in fatura.FICHELINES)
            {
                newLines.Add(new FICHELINES()
                {
                    TRCODE = incoming.TRCODE,
                    IO = incoming.IO,
                    FICHEID = incoming.FICHEID,
                    BARKODID = incoming.BARKODID,
                    SERINO = incoming.SERINO,
                    MAINSTOKID = incoming.MAINSTOKID,
                    DEBIT = incoming.DEBIT,
                    QUANTITY = incoming.QUANTITY,
                    UNIT = incoming.UNIT,
                    PRICE = incoming.PRICE,
                    CURRENCYPRICE = incoming.CURRENCYPRICE,
                    CURRENCYRATE = incoming.CURRENCYRATE,
                    CURRENCYID = incoming.CURRENCYID,
                    LINEEXTENSIONAMOUNT = incoming.LINEEXTENSIONAMOUNT,
                    LINEINFO = incoming.LINEINFO,
                    WAREHOUSESOURCE = incoming.WAREHOUSESOURCE,
                    WAREHOUSEDESTINATION = incoming.WAREHOUSEDESTINATION,
                    EX1 = incoming.EX1,
                    CARDID = incoming.CARDID,
                    FULLNESS = incoming.FULLNESS,
                    DATE = incoming.DATE,
                    TIME = incoming.TIME,
                    BAR = incoming.BAR,
                    BRANCHID = incoming.BRANCHID,
                    CardGroupID = incoming.CardGroupID,
                    PartyNo = incoming.PartyNo,
                    BASCULELINEID = incoming.BASCULELINEID,
                });
            }

            // Swapping in the new collection and calling SaveChanges applies everything at once:
            // the header edits, scale changes, line removals and inserts.
            resmiF.FICHELINES = newLines;
            contex.SaveChanges();
            // Re-queries the fiche so the caller gets the freshly inserted lines with their
            // navigation data loaded.
            resmiF = contex.FICHES.Include(x => x.CARDS).Include(x => x.PRODUCTION_AREA).Include(x => x.FICHELINES).Include(x => x.FICHELINES.Select(y => y.MAINSTOCK).Select(z => z.MAINSTOCK_KIND).Select(z => z.MAINSTOCK_SPEC)).Include(x => x.FICHELINES.Select(y => y.UNITS)).Where(x => x.ID == resmiF.ID).FirstOrDefault();
            return resmiF;
        }

        public FICHES GetFICHES(int ID, DateTime dt)
        {
            // Returns the fiche only if its LASTUPDATE is set and later than dt. Otherwise it
            // returns null, so an unchanged fiche yields null.
            return contex.FICHES.Where(x =>  x.ID == ID &&x.LASTUPDATE>dt&&x.LASTUPDATE!=null).FirstOrDefault();
        }

        public List<ORDER> GetORDER(int trcode)
        {
            return contex.ORDER.Where(x => x.TRCODE==trcode).ToList();
        }
        public List<ORDER> GetORDER(int cardID,int status)
        {
            // Returns every order for the receiver card with exactly this status.
            return contex.ORDER.Where(x => x.RECEIVERID == cardID && x.STATUS==status).ToList();
        }
        public ORDER GetORDER(string seri,string sira)
        {
            // Matches on series and document number, but only among orders with STATUS 0. It
            // returns the first such order, or null.
            return contex.ORDER.Where(x => x.SERI == seri && x.DOCUMENTNUMBER == sira&&x.STATUS==0).FirstOrDefault();
        }
    }
}
