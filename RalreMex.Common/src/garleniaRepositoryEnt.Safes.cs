/*
 * Wraps the shared context contex in create, read, update and delete methods for SAFES rows,
 * DebitLines, and SAFEFICHIES fiches with their SAFELINES, plus one ORDER lookup. Each write
 * method changes tracked entities and ends with a single SaveChanges call, so everything it
 * touches is stored together. The SAFES read and the fiche insert consult the static
 * SingleSharedComplex for the current user and warehouse list, so those must be set before
 * calling. Date-range reads first cut both bounds down to midnight of their day.
 */
using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

namespace RalreMex.Common
{
    partial class garleniaRepositoryEnt : IDisposable
    {

        /// <summary>
        /// Returns the order with this ID only when its LASTUPDATE is later than dt; otherwise, or
        /// when no such ID exists, the result is null.
        /// </summary>
        public ORDER GetORDER(int ID, DateTime dt)
        {
            return contex.ORDER.Where(x => x.ID == ID && x.LASTUPDATE > dt && x.LASTUPDATE != null).FirstOrDefault();
        }
        public List<SAFES> GetSAFES(int? brachid)
        {
            // A user whose USERTYPE is 3 gets only the safes of the warehouse set as their
            // DEFAULTDEPO, and brachid is ignored; other users get every safe when brachid is
            // null, else only that branch's safes.
            if (SingleSharedComplex.usrr.USERTYPE == 3)
            {
                return contex.SAFES.Where(x => x.WAREHOUSEID == SingleSharedComplex.usrr.DEFAULTDEPO).ToList();
            }
            else return brachid == null ? contex.SAFES.ToList() : contex.SAFES.Where(x => x.BRANCHID == brachid).ToList();
        }
        public SAFES InsertSAFES(SAFES fatura)
        {


            contex.SAFES.Add(fatura);
            contex.SaveChanges();
            return fatura;
        }
        public bool deleteSAFES(SAFES fatura)
        {
            // The row is looked up again by ID so the context removes its own tracked instance
            // rather than the passed object; the method returns true whenever no exception is
            // thrown.
            SAFES stored = contex.SAFES.Where(x => x.ID == fatura.ID).FirstOrDefault();


            contex.SAFES.Remove(stored);
            contex.SaveChanges();

            return true;
        }

        public SAFES updateSAFES(SAFES fatura)
        {
            SAFES stored = contex.SAFES.Where(x => x.ID == fatura.ID).FirstOrDefault();
            // Only the fields listed here are copied onto the tracked row; the method returns the
            // argument passed in, not the tracked instance.
            stored.AKTIVE = fatura.AKTIVE;
            stored.BRANCHID = fatura.BRANCHID;
            stored.CODE = fatura.CODE;
            stored.CURRENCYID = fatura.CURRENCYID;
            stored.CURRENCYMODEL = fatura.CURRENCYMODEL;
            stored.EX = fatura.EX;
            stored.SAFENAME = fatura.SAFENAME;
            stored.SPECCODE = fatura.SPECCODE;
            stored.WAREHOUSEID = fatura.WAREHOUSEID;
            contex.SaveChanges();
            return fatura;
        }


        public List<DebitLines> GetDebitLines(int trcode, DateTime dt1, DateTime dt2, int? brachid)
        {

            // Both bounds are cut to midnight by a round trip through the current culture's short
            // date text, so a dt2 of 14:30 becomes 00:00 of that day and later rows on that day
            // fall outside the range.
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());
            if (brachid != null)
            {
                // A negative trcode drops the TRCODE filter; a null brachid drops the branch
                // filter.
                return trcode < 0 ? contex.DebitLines.Where(x => x.Date >= dt1 && x.Date <= dt2 && x.BranchID == brachid).ToList() : contex.DebitLines.Where(x => x.TRCODE == trcode && x.Date >= dt1 && x.Date <= dt2 && x.BranchID == brachid).ToList();
            }
            else
            {
                return trcode < 0 ? contex.DebitLines.Where(x => x.Date >= dt1 && x.Date <= dt2).ToList() : contex.DebitLines.Where(x => x.TRCODE == trcode && x.Date >= dt1 && x.Date <= dt2).ToList();
            }
        }

        public DebitLines InsertDebitLines(DebitLines fatura)
        {
            // Add returns the entity now tracked by the context, which is what the caller receives
            // after the save.
            DebitLines added = contex.DebitLines.Add(fatura);
            contex.SaveChanges();
            return added;
        }
        public bool deleteDebitLines(DebitLines fatura)
        {
            DebitLines stored = contex.DebitLines.Where(x => x.ID == fatura.ID).FirstOrDefault();


            contex.DebitLines.Remove(stored);
            contex.SaveChanges();

            return true;
        }



        /// <summary>
        /// The stored row is removed and a copy is added, so one save replaces it under a new row
        /// instead of editing it in place.
        /// </summary>
        public DebitLines updateDebitLines(DebitLines fatura)
        {
            DebitLines stored = contex.DebitLines.Where(x => x.ID == fatura.ID).FirstOrDefault();
            contex.DebitLines.Remove(stored);
            DebitLines replacement = new DebitLines();
            replacement.CardID = fatura.CardID;
            replacement.BranchID = fatura.BranchID;
            replacement.CurrencyInID = fatura.CurrencyInID;
            replacement.CurrencyOutID = fatura.CurrencyOutID;
            replacement.Date = fatura.Date;
            replacement.Ex1 = fatura.Ex1;
            replacement.InAmount = fatura.InAmount;
            replacement.MainstockInID = fatura.MainstockInID;
            replacement.MainstockOutID = fatura.MainstockOutID;
            replacement.OutAmount = fatura.OutAmount;
            replacement.Time = fatura.Time;
            replacement.TRCODE = fatura.TRCODE;
            replacement.UpdateDate = fatura.UpdateDate;
            replacement.UpdateUser = fatura.UpdateUser;
            replacement.UserID = fatura.UserID;
            replacement.CreateDate = fatura.CreateDate;
            replacement.VirmanID = fatura.VirmanID;
            replacement.TxGUID = fatura.TxGUID;
            replacement.RefGUID = fatura.RefGUID;
            contex.DebitLines.Add(replacement);
            contex.SaveChanges();
            // Returns the newly added row, so the caller holds the new row's key.
            return replacement;
        }

        public List<SAFEFICHIES> GetSAFEFICHIES()
        {
            return contex.SAFEFICHIES.ToList();
        }
        public SAFEFICHIES GetSAFEFICHIES(int ID)
        {
            // Eager-loads the fiche's lines and each line's card, card group, currency, safe,
            // models and codes in one query, along with users, warehouse and the fiche's own code
            // models; null is returned when the ID is absent.
            return contex.SAFEFICHIES.Include(y => y.SAFELINES).Include(y => y.USERS).Include(y => y.USERS1).Include(y => y.WAREHOUSES).Include(y => y.TRCODES).Include(y => y.SAFELINES.Select(z => z.CARDS))
        .Include(y => y.SAFELINES.Select(z => z.CARDS.CARDGROUP)).Include(y => y.SAFELINES.Select(z => z.CURRENCIES)).Include(y => y.SAFELINES.Select(z => z.SAFES)).Include(y => y.SAFELINES.Select(z => z.TRCODEMODELS)).Include(y => y.SAFELINES.Select(z => z.TRCODES)).Include(y => y.TRCODES.TRCODEMODELS)
        .Where(y => y.ID == ID).FirstOrDefault();
        }
        public List<SAFEFICHIES> GetSAFEFICHIES(int trcode, DateTime dt1, DateTime dt2, int? brachid, int? warehouseID)
        {

            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());

            // Each optional filter is written as a pair of matching conditionals: when trcode is
            // negative both sides become 1, so 1 == 1 passes every row, while trcode 5 gives
            // x.TRCODE == 5; null brachid and warehouseID work the same way. This list overload
            // loads fewer navigations than the single-ID one, leaving out CARDGROUP and the
            // fiche-level TRCODES.TRCODEMODELS.
            return contex.SAFEFICHIES.Include(y => y.SAFELINES).Include(y => y.USERS).Include(y => y.USERS1).Include(y => y.WAREHOUSES).Include(y => y.TRCODES).Include(y => y.SAFELINES.Select(z => z.CARDS))
        .Include(y => y.SAFELINES.Select(z => z.CURRENCIES)).Include(y => y.SAFELINES.Select(z => z.SAFES)).Include(y => y.SAFELINES.Select(z => z.TRCODEMODELS)).Include(y => y.SAFELINES.Select(z => z.TRCODES))
        .Where(x => (trcode < 0 ? 1 : x.TRCODE) == (trcode < 0 ? 1 : trcode) && x.DATE >= dt1 && x.DATE <= dt2 && (brachid != null ? x.BRANCHID : 1) == (brachid != null ? brachid : 1) && (warehouseID != null ? x.WAREHOUSEID : 1) == (warehouseID != null ? warehouseID : 1)).ToList();
        }
        public SAFEFICHIES InsertSAFEFICHIES(SAFEFICHIES fatura)
        {

            foreach (var item in fatura.SAFELINES)
            {
                // Lines without a branch take the ID of the first entry in the shared warehouses
                // list; if that list is null or empty the branch stays null.
                if (item.BRANCHID == null)
                {
                    item.BRANCHID = SingleSharedComplex.warehouses?.FirstOrDefault()?.ID;
                }
            }
            var added = contex.SAFEFICHIES.Add(fatura);
            // When the fiche is tied to an invoice whose TAXEXAMOUNT equals the fiche AMOUNT, the
            // invoice is set to PEŞİN payment and ONAYLI status; a differing amount leaves it
            // unchanged. This happens before the single save, so fiche and invoice changes are
            // stored together.
            if(fatura.InvoiceID!=null)
            {
                var invoice =contex.INVOICE.Where(y => y.ID == fatura.InvoiceID).FirstOrDefault();
                if(invoice.TAXEXAMOUNT==fatura.AMOUNT)
                {
                    invoice.PAYMENTTYPE = (int)InvController.ODEMETIPI.PEŞİN;
                    invoice.STATUS = (int)InvController.FATURADURUM.ONAYLI;
                }
            }    
            contex.SaveChanges();
            return added;
        }
        public bool deleteSAFEFICHIES(SAFEFICHIES fatura)
        {
            SAFEFICHIES stored = contex.SAFEFICHIES.Where(x => x.ID == fatura.ID).FirstOrDefault();

            // Deleting a fiche linked to an invoice sets that invoice's PAYMENTTYPE to -1 and
            // STATUS to KAYITDISI, written in the same save as the delete.
            if (stored.InvoiceID != null)
            {
                var invoice = contex.INVOICE.Where(y => y.ID == fatura.InvoiceID).FirstOrDefault();
            
                    invoice.PAYMENTTYPE = -1;
                    invoice.STATUS = (int)InvController.FATURADURUM.KAYITDISI;
                
            }

            // The lines are copied to a list first, since removing them changes the fiche's own
            // SAFELINES collection; lines, fiche and invoice changes are then written by one
            // SaveChanges.
            contex.SAFELINES.RemoveRange(stored.SAFELINES.ToList());
            contex.SAFEFICHIES.Remove(stored);
            contex.SaveChanges();

            return true;
        }
    }
}
