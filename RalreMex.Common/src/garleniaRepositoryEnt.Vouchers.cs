/*
 * Reads vouchers through the shared Entity Framework context `contex` for several screens and
 * clears the published state of a single voucher. The reads cover open vouchers, vouchers by id
 * with a wide graph of related records, vouchers reached through their lines, vouchers by date
 * range with optional filters, and lines tied to a price agreement. Related data mostly comes
 * through Include. GetVOUCHER(ids) also loads the payment slips and their lines one query at a
 * time. The filtered GetVOUCHER reads the signed-in user from SingleSharedComplex.usrr to decide
 * whether a warehouse filter applies.
 */
using RalreMex.Common.Shared.ExtraCodes;
using RalreMex.Data.Model.Model;
using DevExpress.Utils.Extensions;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;




namespace RalreMex.Common
{
    internal partial class garleniaRepositoryEnt : IDisposable
    {

        /// <summary>
        /// Selects vouchers with STATUS 0 and returns the pending query task. The caller should
        /// await it before running another query on the same context, because an EF6 context runs
        /// one operation at a time.
        /// </summary>
        public Task<List<VOUCHER>> GetOpenVouchers()
        {
            return contex.VOUCHER
                .Where(x => x.STATUS == 0).ToListAsync();
        }
        /// <summary>
        /// Matches vouchers whose ID is in ids, so an empty list yields an empty result.
        /// </summary>
        public List<VOUCHER> GetVOUCHER(List<int> ids)
        {
            var vouchers = contex.VOUCHER
                .Include(x => x.VOUCHERLINES)
                .Include(x => x.VOUCHERLINES.Select(y => y.TAXES))
                .Include(x => x.VOUCHERLINES.Select(y => y.UNITS))
                .Include(x => x.VOUCHERLINES.Select(y => y.WAREHOUSES))
                .Include(x => x.VOUCHERLINES.Select(y => y.WAREHOUSES1))
                .Include(x => x.VOUCHERLINES.Select(y => y.MAINSTOCK))
                .Include(x => x.WAREHOUSES)
                .Include(x => x.CARDS)
                .Include(x => x.CARDS.SALESPERSON)
                .Include(x => x.CARDS.CARDGROUP.Select(z=>z.CURRENCIES))
                .Include(x => x.CARDGROUP)
                .Include(x => x.CARDGROUP.CURRENCIES)
                .Include(x => x.Bazaars)
                .Include(x => x.FICHES)
                .Include(x => x.TRCODEMODELS)
                .Include(x => x.TRCODES)
                .Include(x => x.USERS)
                .Include(x => x.USERS1)
                .Include(x => x.USERS2)
                 .Include(x => x.CURRENCIES)
                .Where(x => ids.Contains(x.ID)).ToList();
            // The payment slips come in a second step (as an order's lines), with their lines: with
            // the includes above, one more collection makes a join SQLite does not take.
            foreach (var voucher in vouchers)
            {
                // Explicit loading runs one query per voucher and per collection, so N vouchers
                // cost at least 2N extra queries.
                contex.Entry(voucher).Collection(x => x.SAFEFICHIES).Load();
                contex.Entry(voucher).Collection(x => x.BANKFICHIES).Load();
                // Each slip's lines can only be loaded after the slip collection is filled by the
                // loads just above.
                voucher.SAFEFICHIES.ForEach(y => contex.Entry(y).Collection(z => z.SAFELINES).Load());
                voucher.BANKFICHIES.ForEach(y => contex.Entry(y).Collection(z => z.BANKLINES).Load());
            }
            return vouchers;

        }

        /// <summary>
        /// Yields one entry per matching line, so a voucher with two matching lines appears twice
        /// in the result.
        /// </summary>
        public List<VOUCHER> GetVOUCHERFromLines(List<int> ids)
        {
            return contex.VOUCHERLINES
                .Include(x => x.TAXES)
                .Include(x => x.UNITS)
                .Include(x => x.WAREHOUSES)
                .Include(x => x.WAREHOUSES1)
                .Include(x => x.MAINSTOCK)
                .Include(x => x.WAREHOUSES)
                .Include(x => x.VOUCHER.CARDS)
                .Include(x => x.VOUCHER.CARDS.SALESPERSON)
                .Include(x => x.VOUCHER.CARDS.CARDGROUP.Select(z => z.CURRENCIES))
                .Include(x => x.VOUCHER.CARDGROUP)
                .Include(x => x.VOUCHER.CARDGROUP.CURRENCIES)
                .Include(x => x.VOUCHER.Bazaars)
                .Include(x => x.VOUCHER.FICHES)
                .Include(x => x.VOUCHER.TRCODEMODELS)
                .Include(x => x.VOUCHER.TRCODES)
                .Include(x => x.VOUCHER.USERS)
                .Include(x => x.VOUCHER.USERS1)
                .Include(x => x.VOUCHER.USERS2)
                 .Include(x => x.VOUCHER.CURRENCIES)
                .Where(x => ids.Contains(x.ID)).Select(x => x.VOUCHER).ToList();

        }
        public List<VOUCHERLINES> GetVOUCHERLINESAgreement(int agreementID, int cardID)
        {
            // Matches lines on both the card and the connected price id.
            return contex.VOUCHERLINES.Where(x => x.CARDID == cardID && x.CONNECTEDPRICEID == agreementID).ToList();
        }
        /// <summary>
        /// Both date bounds are inclusive; a null branchid returns vouchers from every branch.
        /// </summary>
        public List<VOUCHER> GetVOUCHER(DateTime dt1, DateTime dt2, int? branchid)
        {
            if (branchid.HasValue)
                return contex.VOUCHER.Where(x => x.DATE >= dt1 && x.DATE <= dt2 && x.BRANCHID == branchid).Include(x => x.VOUCHERLINES).Include(a => a.VOUCHERLINES.Select(y => y.UNITS)).ToList();
            else
                return contex.VOUCHER.Where(x => x.DATE >= dt1 && x.DATE <= dt2).Include(x => x.VOUCHERLINES).Include(a => a.VOUCHERLINES.Select(y => y.UNITS)).ToList();

        }
        public List<VOUCHER> GetVOUCHER(int trcode, DateTime dt1, DateTime dt2, int durum, int yayin, int? branchid, int iade, int warehouse = -1)
        {
            // Dropping the time through a short-date string round trip means dt2 also becomes
            // midnight. A voucher at 10:00 on the dt2 day matches only if its DATE carries no time
            // part.
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());
            // Storage managers, storage workers and sales persons with a default depot get that
            // depot as the warehouse.
            if ((SingleSharedComplex.usrr.USERTYPE == RalreMex.Common.Shared.ExtraCodes.UserType.StorageManager || SingleSharedComplex.usrr.USERTYPE == RalreMex.Common.Shared.ExtraCodes.UserType.StorageWorker || SingleSharedComplex.usrr.USERTYPE == RalreMex.Common.Shared.ExtraCodes.UserType.SalesPerson) && SingleSharedComplex.usrr.DEFAULTDEPO != null)
            {

                warehouse = SingleSharedComplex.usrr.DEFAULTDEPO.Value;

            }
            // After this step, a warehouse filter survives only for a sales assistant without
            // OrderWarehouse permission, who keeps the passed value. For example, a storage
            // manager given depot 3 above is reset to -1 here.
            if (SingleSharedComplex.usrr.USERTYPE != RalreMex.Common.Shared.ExtraCodes.UserType.SaleAssitant || SingleSharedComplex.usrr.HasPermission(PermissionSystem.OrderWarehouse))
            {
                warehouse = -1;
            }
            IQueryable<VOUCHER> query = contex.VOUCHER
                .Include(x => x.CARDS)
                .Include(x => x.CURRENCIES)
                .Include(x => x.TRCODEMODELS)
                .Include(x => x.WAREHOUSES)
                .Include(x => x.USERS1)
                .Include(x => x.Bazaars)
                .Include(y => y.USERS)
                .Where(x => x.TRCODE == trcode && x.DATE >= dt1 && x.DATE <= dt2);
            if (branchid.HasValue)
            {
                query = query.Where(x => x.BRANCHID == branchid);
            }
            // A negative durum or yayin leaves that column unfiltered.
            if (durum >= 0)
            {
                query = query.Where(x => x.STATUS == durum);
            }
            if (yayin >= 0)
            {
                query = query.Where(x => x.PUBLISHED == yayin);
            }
            // -1 means no warehouse filter; any other value compares against the voucher's
            // warehouse ID.
            if (warehouse != -1)
            {
                query = query.Where(x => x.WAREHOUSES.ID == warehouse);
            }
            return query.ToList();
        }
        /// <summary>
        /// Acts only on a stored voucher with TRCODE 24. It returns 1 after saving, and 0 when the
        /// voucher is missing, has another code, or any exception occurs, including a failed save.
        /// </summary>
        public int VoucherPublishedCancel(VOUCHER fUpdate)
        {
            try
            {
                VOUCHER stored = contex.VOUCHER.FirstOrDefault(x => x.ID == fUpdate.ID);
                if (stored == null || stored.TRCODE != 24)
                    return 0;
                // Clears the published flag and blanks EStatus and the document number in the same
                // save.
                stored.PUBLISHED = 0;
                stored.EStatus = "";
                stored.DOCUMENTNUMBER = "";
                contex.SaveChanges();
                // stored cannot be null at this point, so a completed save always returns 1.
                return stored == null ? 0 : 1;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
    }






}
