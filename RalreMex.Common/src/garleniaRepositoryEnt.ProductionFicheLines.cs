/*
 * Reads fiche lines through the shared `contex` entity context, eagerly loading related records,
 * and updates one voucher. GetFICHELINES filters lines by a date range and optional codes.
 * GetFICHELINESProductTop and GetFICHELINESProductPlan turn lines into stock records.
 * UpdateVoucherFinish copies fields onto a stored voucher and saves at once.
 */
using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using RalreMex.Common.Shared;

namespace RalreMex.Common
{
internal partial class garleniaRepositoryEnt : IDisposable
    {
        #region Cage and ref



        public List<FICHELINES> GetFICHELINES(DateTime dt1, DateTime dt2, int? branchid, int? trcode, int? parea = null, int? jobRot = null)
        {
            // The string round trip drops the time of day, so both bounds become midnight; if DATE
            // carries a time, lines later on the dt2 day fail the <= test.
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());



            // Each optional filter reduces to 1 == 1 when its argument is null, so that filter is
            // dropped; for example, trcode null skips the TRCODE check.
            var lstfch = contex.FICHELINES.Include(a => a.WAREHOUSES).Include(a => a.WAREHOUSES1).Include(a => a.CURRENCIES).Include(a => a.CARDS).Include(a => a.FICHES.USERS).Include(a => a.FICHES).Include(a => a.MAINSTOCK).Include(a => a.MAINSTOCK.MAINSTOCK_KIND).Include(a => a.BRANCH).Include(a => a.UNITS).Where(x => (trcode.HasValue ? x.TRCODE : 1) == (trcode ?? 1) && x.DATE >= dt1 && x.DATE <= dt2 && (parea.HasValue ? x.FICHES.PAREAID : 1) == (parea ?? 1) && (jobRot.HasValue ? x.FICHES.JOBID : 1) == (jobRot ?? 1) && (branchid.HasValue ? x.BRANCHID : 1) == (branchid ?? 1)).ToList();

            return lstfch;
        }

        public List<MAINSTOCK> GetFICHELINESProductTop(int top, int? trcode, int BandID)
        {

            // Newest lines come first. Take(top) runs before Distinct, so repeated stocks among
            // the newest lines give fewer than top results.
            var lstfch = contex.FICHELINES.OrderByDescending(x => x.ID).Where(f => f.IO == 0 && f.TRCODE == trcode && f.FICHES.PAREAID == BandID && f.MAINSTOCK.ACTIVE != 0).Select(z => z.MAINSTOCK).Include(x => x.MAINSTOCK_SPEC).Include(x => x.MAINSTOCK_KIND).Include(x => x.MAINSTOCK_PICTURE).Include(x => x.GAZTYPE).Include(x => x.GAZTYPE.Select(y => y.GAZMAINSTOCK.Select(yy => yy.MAINSTOCK1))).Take(top).Distinct().ToList();

            return lstfch;
        }


        public List<MAINSTOCK> GetFICHELINESProductPlan(int BandID, int jobID, DateTime dt1)
        {

            // BandID -1 turns the area test into 1 == 1. Only plan lines dated exactly on dt1's
            // day match.
            var line = contex.FICHELINES.Where(f => f.TRCODE == (int)TRCODEENM.URETIM_PLANI && (BandID == -1 ? 1 : f.FICHES.PAREAID) == (BandID == -1 ? 1 : BandID) && f.FICHES.JOBID == jobID && f.MAINSTOCK.ACTIVE != 0 && f.DATE == dt1.Date).OrderByDescending(x => x.ID)?.ToList();
            // With no lines on that day, the lines of the newest plan fiche for the area and job
            // are used, whatever their date.
            if (line == null || line.Count == 0)
            {
                var dt = contex.FICHES.Where(f => f.TRCODE == (int)TRCODEENM.URETIM_PLANI && (BandID == -1 ? 1 : f.PAREAID) == (BandID == -1 ? 1 : BandID) && f.JOBID == jobID).OrderByDescending(x => x.ID)?.Take(1).SelectMany(b => b.FICHELINES).Where(f => f.MAINSTOCK.ACTIVE != 0)?.ToList();

                line = dt;
            }

            var stockIDs = line?.Select(z => z.MAINSTOKID)?.Distinct()?.ToList();
            // The stocks are not tracked, so the QUANTITY set below stays out of any later
            // SaveChanges.
            var ret = contex.MAINSTOCK.Where(y => stockIDs.Contains(y.ID))
                         .Include(x => x.MAINSTOCK_SPEC).Include(x => x.MAINSTOCK_KIND).Include(x => x.MAINSTOCK_PICTURE).Include(x => x.GAZTYPE).Include(x => x.GAZTYPE.Select(y => y.GAZMAINSTOCK.Select(yy => yy.MAINSTOCK1))).AsNoTracking()?.ToList();
            ret?.ForEach(y =>
            {
                // A stock listed on several lines takes the quantity of the first match in list
                // order.
                y.QUANTITY = line?.FirstOrDefault(z => z.MAINSTOKID == y.ID)?.QUANTITY;
            });

            return ret;
        }

        #endregion

        #region AddUpdateDelete

        public VOUCHER UpdateVoucherFinish(VOUCHER fUpdate)
        {
            // The voucher must exist; a missing ID leaves null and the next assignment throws.
            VOUCHER entityUpdated = contex.VOUCHER.FirstOrDefault(x => x.ID == fUpdate.ID);

            // Only EntegratorID is kept when unset; the other fields are always overwritten, even
            // with null.
            if (fUpdate.EntegratorID.HasValue)
                entityUpdated.EntegratorID = fUpdate.EntegratorID;

            entityUpdated.PUBLISHED = fUpdate.PUBLISHED;
            entityUpdated.DOCUMENTNUMBER = fUpdate.DOCUMENTNUMBER;
            entityUpdated.SERI = fUpdate.SERI;
            entityUpdated.DOCUMENTNUMBER = fUpdate.DOCUMENTNUMBER;
            entityUpdated.TxGUID = fUpdate.TxGUID;
            entityUpdated.ISNEW = fUpdate.ISNEW;
            contex.SaveChanges();
            return entityUpdated;
        }

        #endregion
    }
}
