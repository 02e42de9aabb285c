/*
 * Reads and writes CEKFISCHIES headers with their CEKFICHELINES, and CEKSAFES, CEKSENETLIST,
 * DEBIT_LIST and GAZTYPE rows through the contex field. Every write method changes tracked
 * entities and calls SaveChanges at once, so each insert, update or delete is committed on its
 * own. Updates and deletes first load the stored row whose ID matches the passed object, then copy
 * fields onto it or remove it. Read methods drop a filter when given a sentinel value (negative
 * trcode, zero bankid, status -1, null branch), and date ranges are cut to whole days before the
 * query runs.
 */
using RalreMex.Data.Model.Model;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System;
using RalreMex.Common.Shared;

namespace RalreMex.Common
{
    partial class garleniaRepositoryEnt : IDisposable
    {
        //CEK

        public List<CEKFISCHIES> GetCEKFISCHIES()
        {
            // Returns every header with no filter, eager-loading TRCODES and CEKFICHELINES so
            // callers can walk them after the query without further loads.
            return contex.CEKFISCHIES.Include(y => y.TRCODES).Include(y => y.CEKFICHELINES).ToList();
        }
        public List<CEKFISCHIES> GetCEKFISCHIES(int trcode, DateTime dt1, DateTime dt2, int? branchid)
        {
            // The round trip through the short date string drops the time of day, so the range
            // compares from midnight of dt1 to midnight of dt2.
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            // Because dt2 also becomes midnight, a row on the end day whose DATE has a time part
            // after midnight falls outside the range.
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());
            // A null branchid returns headers of all branches; otherwise only rows with that
            // BRANCHID.
            if (branchid != null)
            {
                // A negative trcode removes the TRCODE condition, so all transaction codes in the
                // date range are returned.
                if (trcode < 0)
                    return contex.CEKFISCHIES.Include(y => y.TRCODES).Include(y => y.CEKFICHELINES).Where(x => x.DATE >= dt1 && x.DATE <= dt2 && x.BRANCHID == branchid).ToList();
                else
                    return contex.CEKFISCHIES.Include(y => y.TRCODES).Include(y => y.CEKFICHELINES).Where(x => x.TRCODE == trcode && x.DATE >= dt1 && x.DATE <= dt2 && x.BRANCHID == branchid).ToList();
            }
            else
            {
                if (trcode < 0)
                {
                    return contex.CEKFISCHIES.Include(y => y.TRCODES).Include(y => y.CEKFICHELINES).Where(x => x.DATE >= dt1 && x.DATE <= dt2).ToList();
                }
                else
                {
                    return contex.CEKFISCHIES.Include(y => y.TRCODES).Include(y => y.CEKFICHELINES).Where(x => x.TRCODE == trcode && x.DATE >= dt1 && x.DATE <= dt2).ToList();
                }
            }
        }
        public CEKFISCHIES InsertCEKFISCHIES(CEKFISCHIES fatura)
        {
            // Add returns the same entity it was given; after SaveChanges, store-generated keys
            // are filled in on it, so the caller can read the new ID from the result.
            var added = contex.CEKFISCHIES.Add(fatura);
            contex.SaveChanges();
            return added;
        }
        public List<CEKFICHELINES> GetCEKFICHELINES(DateTime dt1, DateTime dt2, int cardID)
        {
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());

            // Filters by card and day range only, with no Include, so related entities are not
            // eager-loaded here.
            return contex.CEKFICHELINES.Where(x => x.CARDID == cardID && x.DATE >= dt1 && x.DATE <= dt2).ToList();
        }
        public List<CEKFICHELINES> GetCEKFICHELINES(int cekID)
        {
            // All lines for one CEKID, with their CARDS and CEKSAFES loaded so callers can show
            // card and safe details.
            return contex.CEKFICHELINES.Include(y => y.CARDS).Include(y => y.CEKSAFES).Where(x => x.CEKID == cekID).ToList();
        }
        public List<CEKFICHELINES> GetCEKFICHELINES(DateTime dt1, DateTime dt2, int? branchID, int? warehouseID)
        {
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());

            // Each optional filter is written as a comparison that collapses to 1 == 1 when its
            // argument is null; for example, branchID null and warehouseID 3 leaves only the
            // parent header's WAREHOUSEID == 3 and the date range as real conditions.
            return contex.CEKFICHELINES.Where(x => (branchID != null ? x.BRANCHID : 1) == (branchID ?? 1) && (warehouseID != null ? x.CEKFISCHIES.WAREHOUSEID : 1) == (warehouseID ?? 1) && x.DATE >= dt1 && x.DATE <= dt2).ToList();
        }

        public bool deleteCEKFISCHIES(CEKFISCHIES fatura)
        {
            // When no header has the given ID, delete is null and the next line throws a
            // NullReferenceException before anything is saved.
            var delete = contex.CEKFISCHIES.FirstOrDefault(x => x.ID == fatura.ID);
            // The lines are removed explicitly along with the header, and both removals are
            // committed by the single SaveChanges below.
            contex.CEKFICHELINES.RemoveRange(delete.CEKFICHELINES.ToList());
            contex.CEKFISCHIES.Remove(delete);
            contex.SaveChanges();
            return true;
        }
        public CEKFISCHIES updateCEKFISCHIES(CEKFISCHIES fatura)
        {
            // Loads the tracked header so only the copied fields change; fields not assigned
            // below, such as BRANCHID, keep their stored values.
            var update = contex.CEKFISCHIES.FirstOrDefault(x => x.ID == fatura.ID);
            update.TRCODE = fatura.TRCODE;
            update.DATE = fatura.DATE;
            update.TIME = fatura.TIME;
            update.DOCUMENTNO = fatura.DOCUMENTNO;
            update.EX1 = fatura.EX1;
            update.EX2 = fatura.EX2;
            update.AMOUNT = fatura.AMOUNT;
            update.CURRENCYRATE = fatura.CURRENCYRATE;
            update.CURRENCYID = fatura.CURRENCYID;
            update.CURRENCYPRICE = fatura.CURRENCYPRICE;
            update.IO = fatura.IO;
            update.LOCK = fatura.LOCK;
            update.LASTUPDATE = fatura.LASTUPDATE;
            update.UPDATEDUSER = fatura.UPDATEDUSER;
            update.USERID = fatura.USERID;
            update.CREATETIME = fatura.CREATETIME;
            update.SERI = fatura.SERI;
            update.WAREHOUSEID = fatura.WAREHOUSEID;

            // Every stored line of the header is deleted and replaced, so the passed CEKFICHELINES
            // become the full set of lines after the save.
            contex.CEKFICHELINES.RemoveRange(update.CEKFICHELINES.ToList());
            List<CEKFICHELINES> newLines = new List<CEKFICHELINES>();
            // New line objects are built from the passed ones with no ID copied, so each is
            // inserted as a new row rather than matched to an existing one.
            foreach (var item in fatura.CEKFICHELINES)
            {
                newLines.Add(new CEKFICHELINES()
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
                    CARDID = item.CARDID,
                    CARIKOD = item.CARIKOD,
                    CEKID = item.CEKID,
                    CEKSAFEID = item.CEKSAFEID,
                    CEKSENET = item.CEKSENET,
                    FICHESERI = item.FICHESERI,
                    KASABANKA = item.KASABANKA,
                    MODELID = item.MODELID,
                    STATUS = item.STATUS,
                    CardGroupID = item.CardGroupID,
                    BRANCHID = item.BRANCHID
                });
            }
            // Assigning the list to the tracked header's navigation property lets SaveChanges
            // insert the new lines under this header.
            update.CEKFICHELINES = newLines;

            contex.SaveChanges();
            // Returns the passed object, not the tracked entity, so values set by the database
            // during the save are not reflected in the result.
            return fatura;
        }

        //CEKSAFE
        public List<CEKSAFES> GetCEKSAFES(int bankid, int? branchid)
        {
            if (branchid != null)
            {
                // A bankid of 0 lists only safes with AKTIVE == 1; a specific ID returns that safe
                // whatever its AKTIVE value.
                if (bankid == 0)
                    return contex.CEKSAFES.Where(x => x.AKTIVE == 1 && x.BRANCHID == branchid).ToList();
                else
                    return contex.CEKSAFES.Where(x => x.ID == bankid && x.BRANCHID == branchid).ToList();
            }
            else
            {

                if (bankid == 0)
                {
                    return contex.CEKSAFES.Where(x => x.AKTIVE == 1).ToList();
                }
                else
                {
                    return contex.CEKSAFES.Where(x => x.ID == bankid).ToList();
                }
            }
        }

        public CEKSAFES InsertCEKSAFES(CEKSAFES fatura)
        {
            var added = contex.CEKSAFES.Add(fatura);
            contex.SaveChanges();
            return added;
        }

        public bool deleteCEKSAFES(CEKSAFES fatura)
        {
            var delete = contex.CEKSAFES.FirstOrDefault(x => x.ID == fatura.ID);
            contex.CEKSAFES.Remove(delete);
            contex.SaveChanges();
            return true;
        }
        public CEKSAFES updateCEKSAFES(CEKSAFES fatura)
        {
            var update = contex.CEKSAFES.FirstOrDefault(x => x.ID == fatura.ID);
            update.AKTIVE = fatura.AKTIVE;
            update.BRANCHID = fatura.BRANCHID;
            update.CODE = fatura.CODE;
            update.CURRENCYID = fatura.CURRENCYID;
            update.CURRENCYMODEL = fatura.CURRENCYMODEL;
            update.EX = fatura.EX;
            update.SAFENAME = fatura.SAFENAME;
            update.SPECCODE = fatura.SPECCODE;
            update.KASABANKA = fatura.KASABANKA;

            contex.SaveChanges();
            return fatura;
        }

        //CEK TAKIP
        public List<CEKSENETLIST> GetCEKSENETLIST(int status, int? branchid)
        {
            if (branchid != null)
            {
                // A status of -1 removes the STATUS condition, so all entries of the branch, or of
                // all branches below, are returned.
                if (status == -1)
                    return contex.CEKSENETLIST.Where(x => x.BRANCHID == branchid).ToList();
                else
                    return contex.CEKSENETLIST.Where(x => x.STATUS == status && x.BRANCHID == branchid).ToList();
            }
            else
            {
                if (status == -1)
                {
                    return contex.CEKSENETLIST.ToList();
                }
                else
                {
                    return contex.CEKSENETLIST.Where(x => x.STATUS == status).ToList();
                }
            }

        }
        public List<CEKSENETLIST> GetCEKSENETLIST_TRCODE(int trcode)
        {
            // Each supported trcode maps to the STATUS values it may act on, for example
            // CEK_KAPANIS gives statuses 1 and 2; any other trcode returns null, so callers must
            // check for null before using the result.
            if (trcode == (int)TRCODEENM.CEK_TAHSILAT)
                return contex.CEKSENETLIST.Where(x => x.STATUS == 0).ToList();
            else if (trcode == (int)TRCODEENM.CEK_ODEME)
                return contex.CEKSENETLIST.Where(x => x.STATUS == 0 || x.STATUS == 1 || x.STATUS == 2).ToList();
            else if (trcode == (int)TRCODEENM.CEK_KAPANIS)
                return contex.CEKSENETLIST.Where(x => x.STATUS == 1 || x.STATUS == 2).ToList();
            else
                return null;
        }
        public CEKSENETLIST InsertCEKSENETLIST(CEKSENETLIST fatura)
        {
            var added = contex.CEKSENETLIST.Add(fatura);
            contex.SaveChanges();
            return added;
        }

        public bool deleteCEKSENETLIST(CEKSENETLIST fatura)
        {
            var delete = contex.CEKSENETLIST.FirstOrDefault(x => x.ID == fatura.ID);
            contex.CEKSENETLIST.Remove(delete);
            contex.SaveChanges();
            return true;
        }

        public CEKSENETLIST updateCEKSENETLIST(CEKSENETLIST fatura)
        {
            // Copies the editable fields onto the stored entry; a missing ID leaves update null
            // and the first assignment throws.
            var update = contex.CEKSENETLIST.FirstOrDefault(x => x.ID == fatura.ID);
            update.AMOUNT = fatura.AMOUNT;
            update.BANKID = fatura.BANKID;
            update.CARDID = fatura.CARDID;
            update.CEKBASIMTARIHI = fatura.CEKBASIMTARIHI;
            update.CEKSENET = fatura.CEKSENET;
            update.CREATETIME = fatura.CREATETIME;
            update.CREATEUSER = fatura.CREATEUSER;
            update.CURRENCYID = fatura.CURRENCYID;
            update.CURRENCYPRICE = fatura.CURRENCYPRICE;
            update.CURRENCYRATE = fatura.CURRENCYRATE;
            update.EX1 = fatura.EX1;
            update.SERINO = fatura.SERINO;
            update.STATUS = fatura.STATUS;
            update.TH = fatura.TH;
            update.VADETARIHI = fatura.VADETARIHI;
            update.BANKBRACNH = fatura.BANKBRACNH;
            update.BANKACCOUNTNO = fatura.BANKACCOUNTNO;
            update.BANKIBAN = fatura.BANKIBAN;
            contex.SaveChanges();
            return fatura;

        }

        //DEBIT_LIST
        public List<DEBIT_LIST> GetDEBIT_LIST()
        {
            // Returns every DEBIT_LIST row with no filter.
            return contex.DEBIT_LIST.ToList();
        }

        //Gaztype
        public GAZTYPE GetGAZTYPEID(int gID)
        {
            // Matches on MAINSTOKID rather than ID and eager-loads GAZMAINSTOCK by its string
            // path; returns null when no row matches.
            return contex.GAZTYPE.Include("GAZMAINSTOCK").FirstOrDefault(x => x.MAINSTOKID == gID);
        }
        public GAZTYPE GetGAZTYPE(int gID)
        {
            // Same lookup as GetGAZTYPEID but without loading GAZMAINSTOCK.
            return contex.GAZTYPE.FirstOrDefault(x => x.MAINSTOKID == gID);
        }
    }
}
