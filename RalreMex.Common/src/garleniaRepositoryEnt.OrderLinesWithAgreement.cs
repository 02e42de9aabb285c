/*
 * Loads the order lines of one transaction code in a date range, filtered by optional status,
 * published, branch and warehouse values, with related entities eagerly included. It then fills
 * each line's agreement name and number from AGREEMENTS, falls back to a default label, and sets a
 * bascule status.
 */
using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace RalreMex.Common
{
    partial class garleniaRepositoryEnt: IDisposable
    {
        public List<ORDERLINES> GetORDERLinesWithAgreement(int trcode, DateTime dt1, DateTime dt2, int durum, int yayin, int? branchid, int? warehouse = null)
        {
            // Dropping the time makes dt2 midnight, so lines later on dt2's day are left out
            // whenever DATE carries a time.
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());
            int? wh = warehouse;
            List<ORDERLINES> datas;
            // The warehouse filter stays only for user type 2 with a warehouse given and neither
            // permission checked here.
            if (wh == null || SingleSharedComplex.usrr.USERTYPE != 2 || SingleSharedComplex.usrr.HasPermission(RalreMex.Common.Shared.ExtraCodes.PermissionSystem.OrderWarehouse))
            {
                wh = default(int?);
            }
            if (SingleSharedComplex.usrr.HasPermission(RalreMex.Common.Shared.ExtraCodes.PermissionSystem.OrderWarehouse)||SingleSharedComplex.usrr.HasPermission(RalreMex.Common.Shared.ExtraCodes.PermissionSystem.BasculeAll))
            {
                wh = default(int?);
            }
            
            // Each optional filter compares 1 == 1 when disabled, so durum -1, yayin -1, a null
            // branchid or a null wh keeps all rows for that column.
            var query=contex.ORDERLINES.Include(x => x.CURRENCIES).Include(x => x.CARDS).Include(x => x.BASCULELINES).Include(x => x.CARDGROUP).
                Include(x => x.WAREHOUSES).Include(x => x.WAREHOUSES1).Include(x => x.BRANCH).
                Include(y => y.UNITS).Include(y => y.MAINSTOCK).Include(y => y.DEBITTYPES).Include(y => y.MAINSTOCK.MAINSTOCK_KIND).
                Include(y=> y.ORDER)
                .Include(y => y.TAXES).Include(y => y.TAXES.TAXExemptions).Include(y => y.MAINSTOCK.TAXES.TAXExemptions).Include(x => x.ORDER.USERS).Include(x=> x.ORDER.USERS1).
                Include(x=>x.VOUCHERLINES).Include(y => y.VOUCHERLINES.Select(z => z.VOUCHER)).Where(x => x.ORDER.TRCODE == trcode && x.DATE >= dt1 && x.DATE <= dt2 
                && (durum < 0 ? 1 : x.ORDER.STATUS) == (durum < 0 ? 1 : durum)
                && (branchid == null ? 1 : x.ORDER.BRANCHID) == (branchid ?? 1)
                && (wh == null ? 1 : x.WAREHOUSE) == (wh ?? 1)
                && (yayin < 0 ? 1 : x.ORDER.PUBLISHED) == (yayin < 0 ? 1 : yayin)); 
            datas = query.ToList();
            var ids = datas.Where(y => y.CONNECTEDPRICEID != 0).Select(y => y.CONNECTEDPRICEID).ToList();
            // Fetches only ID and EXPLANATION for all referenced agreements in one query.
            var agreements = contex.AGREEMENTS.Where(y => ids.Contains(y.ID)).Select(p=>new { p.ID, p.EXPLANATION}).ToList();
            // Lines whose CONNECTEDPRICEID matches no agreement keep their current name and
            // number.
            datas.ForEach(y => { if (agreements.Any(z => z.ID == y.CONNECTEDPRICEID)) { y.AgreementName = agreements.First(z => z.ID == y.CONNECTEDPRICEID).EXPLANATION;
            y.AgreementNumber = agreements.First(z => z.ID == y.CONNECTEDPRICEID).ID;
            } });
            // Null or blank names become the fixed standard-price label.
            datas.ForEach(y => { y.AgreementName= !string.IsNullOrWhiteSpace(y.AgreementName) ? y.AgreementName : y.AgreementName="Standart Fiyatlar"; });
            // "OK" means at least one bascule line; otherwise the status is empty.
            datas.ForEach(y => { y.BasculeStatus = (y.BASCULELINES != null && y.BASCULELINES.Count > 0) ? "OK" : ""; });
            return datas;
        }
    }
}
