/*
 * Date-range queries over the shared `contex`: order numbers from vouchers and agreements, and
 * voucher and invoice lines with their related entities loaded. Each method cuts its dates to the
 * day by formatting and re-parsing them. Nullable filter arguments switch a condition off when
 * null. Voucher lines are also given their linked agreement in memory after loading.
 */
using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Threading.Tasks;

namespace RalreMex.Common
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Threading.Tasks;

    partial class garleniaRepositoryEnt : IDisposable
    {
        #region -- satış siparişido'ları getirmek için --

        public List<string> GetVouchedOrders(System.DateTime dt1, System.DateTime dt2)
        {
            // The short-date string round trip drops the time of day, so both bounds become
            // midnight and the inclusive upper bound matches DATE values up to the start of dt2's
            // day.
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());

            // Swapping keeps the range ascending, so reversed arguments still return rows.
            if (dt1 > dt2)
            {
                var dt = dt1;
                dt1 = dt2;
                dt2 = dt;
            }

            // Rows with a null or empty ORDERNUMBER are skipped. Duplicate order numbers are kept.
            return contex.VOUCHER.Where(x => x.DATE >= dt1 && x.DATE <= dt2 && !string.IsNullOrEmpty(x.ORDERNUMBER)).Include(x => x.VOUCHERLINES).Select(x => x.ORDERNUMBER).ToList();
        }

        public Task<List<string>> GetAgreementOrderNo(System.DateTime dt1, System.DateTime dt2)
        {
            // The upper bound is pushed 100 days forward before truncation, e.g. Jan 1–Jan 31
            // searches Jan 1–May 11 in a non-leap year.
            dt2 = dt2.AddDays(100);
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());

            // The swap only happens when dt1 lies beyond dt2 plus 100 days.
            if (dt1 > dt2)
            {
                var dt = dt2;
                dt2 = dt1;
                dt1 = dt;
            }

            // The returned task completes when the query finishes, so callers must await it.
            return contex.AGREEMENTS.Where(x => x.DATE >= dt1 && x.DATE <= dt2 && !string.IsNullOrEmpty(x.ORDERNUMBER)).Select(x => x.ORDERNUMBER).ToListAsync();
        }

        #endregion

        #region -- BRANCH--

        /// <summary>
        /// With a null warehouse list, all warehouses in SingleSharedComplex.warehouses are used.
        /// </summary>
        public List<VOUCHERLINES> GetVOUCHERLINES(System.DateTime dt1, System.DateTime dt2, int? branchid, int? IO, List<int> wareHouseID = null, bool modelFiyatFarkiDahilOlmasin = false)
        {
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());

            if (wareHouseID == null)
                wareHouseID = SingleSharedComplex.warehouses.Select(y => y.ID).ToList();


            List<int?> modellist = new List<int?>();
            // When true, lines whose TRCODEMODELS.ModelNo is 6, 7 or 8 are excluded. An empty list
            // excludes nothing.
            if (modelFiyatFarkiDahilOlmasin == true)
            {
                modellist.Add(6);
                modellist.Add(7);
                modellist.Add(8);
            }

            // A null branchid or IO makes its comparison 1 == 1, so that filter is dropped.
            var vlist = contex.VOUCHERLINES.Include(a => a.DEBITTYPES).Include(a => a.TRCODEMODELS).Include(a => a.CURRENCIES).Include(a => a.WAREHOUSES).Include(a => a.VOUCHER.USERS1).
                Include(a => a.VOUCHER.USERS2).Include(a => a.CARDS).Include(a => a.VOUCHER.USERS).Include(a => a.VOUCHER).Include(a => a.MAINSTOCK).Include(a => a.MAINSTOCK.MAINSTOCK_KIND).
                Include(a => a.MAINSTOCK.MAINSTOCK_SPEC).Include(a => a.BRANCH).Include(a => a.UNITS).Include(a => a.CARDS.IL_TABLE).Include(a => a.CARDS.ILCE_TABLE).Where(x => x.DATE >= dt1 && x.DATE <= dt2 && (branchid.HasValue ? x.BRANCHID : 1) == (branchid ?? 1) && (IO.HasValue ? x.IO : 1) == (IO ?? 1)
                 && wareHouseID.Contains(x.WAREHOUSE.Value) && !modellist.Contains(x.TRCODEMODELS.ModelNo)).ToList();

            #region -- mutabakattaki ON sipariş ile fiyat farkını mutabakat satırlarını birleştiriyorum ihtiyacım var --

            // Only non-zero, non-null CONNECTEDPRICEID values are collected, so all linked
            // agreements load in one query.
            var agreements = vlist.Where(y => y.CONNECTEDPRICEID != 0 && y.CONNECTEDPRICEID != null).Select(y => y.CONNECTEDPRICEID).ToList();

            var listagreements = contex.AGREEMENTS.AsNoTracking().Where(z => agreements.Contains(z.ID)).ToList();

            // Lines with no matching agreement get null.
            vlist.ForEach(y => y.AGREEMENT = listagreements.FirstOrDefault(t => t.ID == y.CONNECTEDPRICEID && y.CONNECTEDPRICEID != 0));

            #endregion

            return vlist;
        }

        #endregion

        #region -- invoicelines --

        /// <summary>
        /// Here warehouseID is a single nullable value filtered like branchid; null means any
        /// warehouse.
        /// </summary>
        public List<INVOICELINES> GetINVOICELINES(System.DateTime dt1, System.DateTime dt2, int? branchid, int? IO, int? warehouseID)
        {
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());

            var vlist = contex.INVOICELINES.Include(a => a.DEBITTYPES).Include(a => a.CURRENCIES).Include(a => a.CARDS).Include(a => a.INVOICE).Include(a => a.VOUCHER.USERS1).
                Include(a => a.VOUCHER.USERS2).Include(a => a.INVOICE.USERS).Include(a => a.VOUCHER).Include(a => a.MAINSTOCK).Include(a => a.MAINSTOCK.MAINSTOCK_KIND).
                Include(a => a.WAREHOUSES).Include(a => a.BRANCH).Include(a => a.UNITS).Where(x => x.DATE >= dt1 && x.DATE <= dt2 && (branchid.HasValue ? x.BRANCHID : 1) == (branchid ?? 1) && (IO.HasValue ? x.IO : 1) == (IO ?? 1)
                 && (warehouseID.HasValue ? x.WAREHOUSE : 1) == (warehouseID ?? 1)).ToList();


            return vlist;
        }
        #endregion

    }
}
