/*
 * Loads order lines with their related records in one query, then fetches the referenced
 * agreements in a second query and copies each agreement's EXPLANATION onto its lines as
 * AgreementName.
 */
using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.Entity;
using RalreMex.Common; using System.Collections;
using RalreMex.Data.Model;
using RalreMex.Common.Shared.ExtraCodes;

namespace RalreMex.Common
{
    internal partial class garleniaRepositoryEnt : IDisposable
    {
        /// <summary>
        /// Returns the order lines of the trcode, dates, status, publish state, branch and
        /// warehouse with their related records loaded, each tagged with its agreement's
        /// EXPLANATION. A negative durum or yayin, or a null branchid or warehouse, matches every
        /// row.
        /// </summary>
        public List<ORDERLINES> GetORDERLinesWithAgreementWithoutVoucher(int trcode, DateTime dt1, DateTime dt2, int durum, int yayin, int? branchid,
            int? warehouse = null)
        {
            // The round trip through the short date string sets the time to midnight, so 14:30 on
            // a day becomes 00:00 for both bounds.
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());

            // The caller's warehouse is kept only for a user of type 2 without the OrderWarehouse
            // permission; for anyone else it becomes null, which turns off the warehouse filter.
            warehouse = SingleSharedComplex.usrr.USERTYPE != 2 || SingleSharedComplex.usrr.HasPermission(PermissionSystem.OrderWarehouse)
                ? null
                : warehouse;
            // Each optional filter compares 1 with 1 when it is turned off, so it always holds.
            // For example, durum -1 gives 1 == 1, while durum 3 gives STATUS == 3.
            var lines = contex.ORDERLINES
                .Include(x => x.CURRENCIES)
                .Include(x => x.CARDS)
                .Include(x => x.CARDGROUP)
                .Include(x => x.WAREHOUSES)
                .Include(x => x.WAREHOUSES1)
                .Include(x => x.BRANCH)
                .Include(y => y.UNITS)

                .Include(y => y.MAINSTOCK)
                .Include(y => y.DEBITTYPES)
                .Include(y => y.MAINSTOCK.MAINSTOCK_KIND)
                .Include(y => y.ORDER)
                .Include(y => y.TAXES)
                .Include(y => y.TAXES.TAXExemptions)
                .Include(y => y.MAINSTOCK.TAXES.TAXExemptions)
                .Include(x => x.ORDER.USERS)
                .Include(x => x.ORDER.USERS1)
                .Include(x => x.VOUCHERLINES)
                .Where(x => x.ORDER.TRCODE == trcode && x.DATE >= dt1 && x.DATE <= dt2
                && (durum < 0 ? 1 : x.ORDER.STATUS) == (durum < 0 ? 1 : durum)
                && (branchid == null ? 1 : x.ORDER.BRANCHID) == (branchid ?? 1)
                && (warehouse == null ? 1 : x.WAREHOUSE) == (warehouse ?? 1)
                && (yayin < 0 ? 1 : x.ORDER.PUBLISHED) == (yayin < 0 ? 1 : yayin))
                .ToList();
            // A CONNECTEDPRICEID of 0 means no agreement, so those lines are left out of the
            // lookup.
            var ids = lines.Where(y => y.CONNECTEDPRICEID != 0).Select(y => y.CONNECTEDPRICEID);
            // All the needed agreements are read in one query rather than one per line.
            var agreements = contex.AGREEMENTS.Where(y => ids.Contains(y.ID)).ToList();
            // Lines with no matching agreement get a null AgreementName.
            lines.ForEach(y => y.AgreementName = agreements.FirstOrDefault(z => z.ID == y.CONNECTEDPRICEID)?.EXPLANATION);

            return lines;
        }
    }
}
