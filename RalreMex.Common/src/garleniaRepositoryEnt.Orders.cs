/*
 * Loads orders of one transaction code within a date range, eagerly including their cards,
 * currencies, users, warehouses, branch and lines with stock, units and taxes. The caller's
 * warehouse filter is first reshaped from the current user held in SingleSharedComplex.usrr, then
 * all filters run as one query.
 */
using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace RalreMex.Common
{
    partial class garleniaRepositoryEnt : IDisposable
    {
		#region Order

		#region Get
		public List<ORDER> GetORDER(int trcode, DateTime dt1, DateTime dt2, int durum, int yayin, int? branchid, int? warehouse = null)
		{
			// Round-tripping through the short date string drops the time of day, so both bounds
			// become midnight of their day.
			dt1 = Convert.ToDateTime(dt1.ToShortDateString());
			dt2 = Convert.ToDateTime(dt2.ToShortDateString());
			//zafiyet oluştu sonradan default değer dışındaki ambarları çekerdi
			if (!(warehouse.HasValue && SingleSharedComplex.usrr.USERTYPE == 2) || SingleSharedComplex.usrr.HasPermission(Shared.ExtraCodes.PermissionSystem.OrderWarehouse))
			{
				// A given warehouse survives only for user type 2 without the OrderWarehouse
				// permission; e.g. type 2, no permission, warehouse 3 keeps 3, while any other
				// user gets null.
				warehouse = null;
			}
			//satıcı gibi tiplerde otomatik ayarlıyordu
			if ((SingleSharedComplex.usrr.USERTYPE == 5 || SingleSharedComplex.usrr.USERTYPE == 4 || SingleSharedComplex.usrr.USERTYPE == 3) && SingleSharedComplex.usrr.DEFAULTDEPO != null)
			{
				// For types 3, 4 and 5 a set default depot replaces whatever the previous step
				// left.
				warehouse = SingleSharedComplex.usrr.DEFAULTDEPO;
			}
			// A negative durum or yayin, or a null branchid or warehouse, turns that condition
			// into 1 == 1 and so disables it; durum 2 instead requires STATUS == 2.
			var orders = contex.ORDER.Include(x => x.CURRENCIES).Include(x => x.CARDS).Include(x => x.CARDS.SALESPERSON).Include(x => x.CARDGROUP)
				 .Include(x => x.CARDS.CARDGROUP).Include(x => x.CARDGROUP.CURRENCIES).Include(x => x.USERS).Include(x => x.USERS1).Include(x => x.WAREHOUSES)
				 .Include(x => x.TRCODES).Include(x => x.WAREHOUSES).Include(x => x.BRANCH).Include(x => x.Bazaars).Include(x => x.ORDERLINES)
				 .Include(a => a.ORDERLINES.Select(y => y.UNITS)).Include(a => a.ORDERLINES.Select(y => y.MAINSTOCK)).Include(a => a.ORDERLINES.Select(y => y.UNITS))
				 .Include(a => a.ORDERLINES.Select(y => y.WAREHOUSES)).Include(a => a.ORDERLINES.Select(y => y.WAREHOUSES1)).Include(a => a.ORDERLINES.Select(y => y.DEBITTYPES))
				 .Include(a => a.ORDERLINES.Select(y => y.MAINSTOCK.MAINSTOCK_KIND)).Include(a => a.ORDERLINES.Select(y => y.TAXES.TAXExemptions)).Include(a => a.ORDERLINES.Select(y => y.BRANCH))
				 .Include(a => a.ORDERLINES.Select(y => y.ORDER)).Include(a => a.ORDERLINES.Select(y => y.TAXES)).Include(a => a.ORDERLINES.Select(y => y.TAXES.TAXExemptions)).Include(a => a.ORDERLINES.Select(y => y.MAINSTOCK.TAXES.TAXExemptions))
				 .Where(x => (x.TRCODE == trcode)
				 && (x.DATE >= dt1) && (x.DATE <= dt2)
				 && (((durum < 0) ? 1 : x.STATUS) == ((durum < 0) ? 1 : durum))
				 && (((branchid == null) ? 1 : x.BRANCHID) == (branchid ?? 1))
				 && (((warehouse == null) ? 1 : x.WAREHOUSE) == (warehouse ?? 1))
				 && (((yayin < 0) ? 1 : x.PUBLISHED) == ((yayin < 0) ? 1 : yayin))).ToList();
			// The list is already materialized with its includes loaded, and is empty when nothing
			// matches.
			return orders;
		}
		#endregion
		#endregion
	}
}
