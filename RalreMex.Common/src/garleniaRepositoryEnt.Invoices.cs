/*
 * Reads and inserts invoice records through the shared Entity Framework context `contex`. Most
 * read overloads filter `INVOICE` by a date range, then narrow it by branch, transaction code,
 * receiver card or model IDs, and eagerly load the related entities callers need.
 * `GetInvVoucStats` and `GetINVOICEsFromVoucher` work through `INVOICELINES` to link invoices and
 * vouchers in either direction. `InsertINVOICE` detaches line navigation objects, rejects a
 * duplicate by composite key, and saves at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalreMex.Data.Model.Model;
using System.Data.Entity;
using System.Data.Entity.SqlServer;
using RalreMex.Common.Shared;

namespace RalreMex.Common
{
    partial class garleniaRepositoryEnt : IDisposable
    {

        public Dictionary<int, bool> GetInvVoucStats(List<int> Ids)
        {
            // Each key is an invoice ID that has at least one line; the value is true if any of
            // its lines carries a voucher. For example, invoice 5 with lines whose voucher IDs are
            // null and 12 maps to true. IDs with no lines are absent from the dictionary, so
            // callers must not assume every requested ID is present.
            var stats = contex.INVOICELINES
                .Where(x => x.INVOICEID != null && Ids.Contains(x.INVOICEID.Value))
                .GroupBy(x => x.INVOICEID.Value)
                .ToDictionary(g => g.Key, g => g.Any(il => il.VOUCHERID.HasValue));
            return stats;
        }
        public List<RalreMex.Data.Model.Model.INVOICE> GetINVOICE(
            int trcode, DateTime dt1, DateTime dt2, Int32 durum,
            Int32 yayin, Int32? branchid, Int32 iade)
        {
            // The string round trip drops the time of day, so both bounds become midnight. With
            // dt2 at 14:30, an invoice dated 09:00 that same day falls outside the range.
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());

            var result = contex.INVOICE
                        .Include(x => x.CARDS)
                        .Include(x => x.USERS2)
                        .Include(x => x.CURRENCIES)
                        .Include(x => x.BRANCH)
                        .Include(x => x.USERS1)
                        .Include(x => x.WAREHOUSES)
                        .Include(x => x.USERS)
                        .Include(x => x.TRCODEMODELS)
                        .Include(x => x.TRCODES)
                        .Include(x => x.Bazaars)
                         .Where(x => x.TRCODE == trcode && x.DATE >= dt1 && x.DATE <= dt2);


            // Every filter is optional. Null branchid means all branches.
            if (branchid.HasValue)
            {
                result = result.Where(x => x.BRANCHID == branchid);
            }
            // A negative durum or yayin skips that filter. For example, -1 returns every status.
            if (durum >= 0)
                result = result.Where(x => x.STATUS == durum);
            if (yayin >= 0)
                result = result.Where(x => x.PUBLISHED == yayin);

            // Entities are returned untracked, so edits to them are not saved by this context's
            // SaveChanges.
            List<INVOICE> list = result.AsNoTracking().ToList();

            return list;

        }

        public List<RalreMex.Data.Model.Model.INVOICE> GetINVOICE(
           DateTime dt1, DateTime dt2,
            int? branchid)
        {


            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());

            // Both branches differ only in the branch condition and eager-load each invoice's
            // VOUCHER.
            if (branchid.HasValue)
                return contex.INVOICE.Include("VOUCHER")
                    .Where(x => x.DATE >= dt1 && x.DATE <= dt2
                        && x.BRANCHID == branchid)
                    .ToList();
            else
                return contex.INVOICE.Include("VOUCHER")
                    .Where(x => x.DATE >= dt1 && x.DATE <= dt2)
                    .ToList();

        }

        public List<RalreMex.Data.Model.Model.INVOICE> GetINVOICE(
         int trcode)
        {


            return contex.INVOICE.Where(x => x.TRCODE == trcode).ToList();
        }

        public List<RalreMex.Data.Model.Model.INVOICE> GetINVOICEsFromVoucher(RalreMex.Data.Model.Model.VOUCHER voucher)
        {
            // An invoice line is linked to the voucher when its SOURCEID equals one of these
            // voucher line IDs. Distinct collapses an invoice that has several matching lines into
            // one entry.
            List<int> lineIDs = voucher.VOUCHERLINES.Select(x => x.ID).ToList();
            return contex.INVOICELINES
                .Include(x => x.INVOICE)
                .Where(x => x.SOURCEID.HasValue && lineIDs.Contains(x.SOURCEID.Value))
                .Select(x => x.INVOICE)
                .Distinct()
                .ToList();
        }

        public List<RalreMex.Data.Model.Model.INVOICE> GetINVOICE(
            DateTime dt1, DateTime dt2,
            int cardID)
        {

            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());

            // Selects invoices for one receiver card within the truncated date range.
            return contex.INVOICE.Include("VOUCHER")
                   .Where(x => x.DATE >= dt1 && x.DATE <= dt2
                       && x.RECEIVERID == cardID)
                   .ToList();

        }

        public RalreMex.Data.Model.Model.INVOICE GetINVOICE(
            int ID, DateTime dt)
        {
            // Returns the invoice only if it was updated after dt. Otherwise it returns null,
            // including when LASTUPDATE is null.
            return contex.INVOICE.FirstOrDefault(x => x.ID == ID && x.LASTUPDATE > dt && x.LASTUPDATE != null);
        }

        public List<RalreMex.Data.Model.Model.INVOICE> GetINVOICE(
           DateTime dt1, DateTime dt2)
        {

            // Unlike the other overloads, the bounds are not truncated here. The whole line graph
            // down to stock kind and units is loaded in one query.
            return contex.INVOICE.Include(x => x.CARDS)
                .Include(x => x.CARDS.IL_TABLE)
                .Include(x => x.CARDS.ILCE_TABLE)
                .Include(x => x.USERS2)
                .Include(x => x.INVOICELINES)
                .Include(x => x.INVOICELINES.Select(y => y.TRCODES))
                .Include(x => x.INVOICELINES.Select(y => y.TRCODEMODELS))
                .Include(x => x.INVOICELINES.Select(y => y.MAINSTOCK))
                .Include(x => x.INVOICELINES.Select(y => y.MAINSTOCK.MAINSTOCK_KIND))
                .Include(x => x.INVOICELINES.Select(y => y.MAINSTOCK.UNITS))
                .Where(x => x.DATE >= dt1 && x.DATE <= dt2)
                .ToList();
        }

        public List<RalreMex.Data.Model.Model.INVOICE> GetINVOICE(
            DateTime dt1, DateTime dt2,
            int? branchid,
            List<int> modelID)
        {
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());

            // Invoices with a null ModelID never match. An empty modelID list returns nothing.
            if (branchid.HasValue)
                return contex.INVOICE
                    .Include(x => x.VOUCHER)
                    .Include(y => y.PaymentPlan)
                    .Where(x => x.ModelID != null
                    && modelID.Contains(x.ModelID.Value) && x.DATE >= dt1 && x.DATE <= dt2
                        && x.BRANCHID == branchid)
                    .ToList();
            else
                return contex.INVOICE
                    .Include(x => x.VOUCHER)
                    .Include(y => y.PaymentPlan)
                    .Where(x => x.ModelID != null && modelID.Contains(x.ModelID.Value)
                    && x.DATE >= dt1 && x.DATE <= dt2)
                    .ToList();
        }

        /// <summary>
        /// Faturayı composite key kontrolüyle ekler. Aynı key'de kayıt varsa null döner.
        /// </summary>
        public INVOICE InsertINVOICE(INVOICE fatura)
        {
            // Clearing these navigation objects keeps Add from walking the related stock, tax,
            // model and warehouse objects as part of the new graph. ToList takes a copy to iterate
            // over.
            fatura.INVOICELINES.ToList().ForEach(x => x.BARCODESTOCK = null);

            fatura.INVOICELINES.ToList().ForEach(x => x.BARCODESTOCK = null);
            fatura.INVOICELINES.ToList().ForEach(x => x.MAINSTOCK = null);
            fatura.INVOICELINES.ToList().ForEach(x => x.TAXES = null);
            fatura.INVOICELINES.ToList().ForEach(x => x.TRCODEMODELS = null);
            fatura.INVOICELINES.ToList().ForEach(x => x.WAREHOUSES = null);
            // A duplicate is the same series, document number, receiver and transaction code. A
            // blank document number bypasses the check, so such invoices are always inserted.
            if (contex.INVOICE.FirstOrDefault(
    x => x.SERI == fatura.SERI && x.DOCUMENTNUMBER == fatura.DOCUMENTNUMBER && x.RECEIVERID == fatura.RECEIVERID && x.TRCODE == fatura.TRCODE) == null
    || string.IsNullOrWhiteSpace(fatura.DOCUMENTNUMBER))
            {
                INVOICE model = contex.INVOICE.Add(fatura);
                // Saves immediately. The returned instance is the tracked entity, and nothing is
                // saved on the null path.
                contex.SaveChanges();
                return model;
            }
            else
                return null;
        }
    }
}
