using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;

namespace RalreMex.Common
{
    partial class garleniaRepositoryEnt : IDisposable
    {
        /// <summary>
        /// Loads every order whose ID appears in orderlist, with its lines and their related data,
        /// in one query. An empty list gives an empty result. Duplicate IDs still return each order
        /// once, and results are not ordered to match orderlist.
        /// </summary>
        public List<ORDER> GetORDERS(List<int> orderlist)
        {
            // Unlike GetORDERSingle, this query does not load the payment fiches, users, card
            // group, branch or Bazaars. A line's TAXES and its MAINSTOCK.TAXES are separate
            // navigations, so both are included with their exemptions.
            return contex.ORDER.Include(x=>x.CURRENCIES)
                    .Include(x=>x.CARDS)
                    .Include(x=>x.WAREHOUSES)
                    .Include(x=>x.TRCODES)
                    .Include(a => a.ORDERLINES.Select(y=>y.UNITS))
                    .Include(a => a.ORDERLINES.Select(y=>y.MAINSTOCK))
                    .Include(a => a.ORDERLINES.Select(y=>y.UNITS))
                    .Include(a => a.ORDERLINES.Select(y => y.WAREHOUSES))
                    .Include(a => a.ORDERLINES.Select(y => y.WAREHOUSES1))
                    .Include(a => a.ORDERLINES.Select(y => y.DEBITTYPES))
                    .Include(a => a.ORDERLINES.Select(y => y.MAINSTOCK.MAINSTOCK_KIND))
                    .Include(a => a.ORDERLINES.Select(y => y.TAXES.TAXExemptions))
                    .Include(a => a.ORDERLINES.Select(y => y.BRANCH))
                    .Include(a => a.ORDERLINES.Select(y => y.ORDER))
                    .Include(a => a.ORDERLINES.Select(y => y.TAXES))
                    .Include(a => a.ORDERLINES.Select(y => y.BASCULELINES))
                     .Include(a => a.ORDERLINES.Select(y => y.BASCULELINESDELETED))
.Include(a => a.ORDERLINES.Select(y => y.MAINSTOCK.TAXES.TAXExemptions))
                    .Where(x => orderlist.Contains(x.ID))
                   .ToList();
        }
        /// <summary>
        /// Returns null when no order has this id.
        /// </summary>
        public ORDER GetORDERSingle(int id)
        {
            // Loads a wider graph than GetORDERS: payment fiches, both user links, the card group
            // with its currency, branch and Bazaars. Each collection include widens the single
            // joined query EF6 builds.
            return contex.ORDER
                    .Include(x => x.CURRENCIES)
                    .Include(x => x.CARDS)
                    .Include(x => x.CARDGROUP).Include(a => a.CARDS.CARDGROUP).Include(a => a.CARDGROUP.CURRENCIES)
                    .Include(x => x.SAFEFICHIES)
                    .Include(x=>x.BANKFICHIES)
                    .Include(x=>x.CEKFISCHIES)
                    .Include(x=>x.USERS)
                    .Include(x=>x.USERS1)
                    .Include(x=>x.WAREHOUSES)
                    .Include(x=>x.TRCODES)
                    .Include(x=>x.WAREHOUSES)
                    .Include(x=>x.BRANCH)
                    .Include(x=>x.Bazaars)
                    .Include(x=>x.ORDERLINES)
                    .Include(a => a.ORDERLINES.Select(y => y.UNITS))
                    .Include(a => a.ORDERLINES.Select(y => y.MAINSTOCK))
                    .Include(a => a.ORDERLINES.Select(y => y.UNITS))
                    .Include(a => a.ORDERLINES.Select(y => y.WAREHOUSES))
                    .Include(a => a.ORDERLINES.Select(y => y.WAREHOUSES1))
                    .Include(a => a.ORDERLINES.Select(y => y.DEBITTYPES))
                    .Include(a => a.ORDERLINES.Select(y => y.MAINSTOCK.MAINSTOCK_KIND))
                     .Include(a => a.ORDERLINES.Select(y => y.TAXES.TAXExemptions))
                    .Include(a => a.ORDERLINES.Select(y => y.BRANCH))
                    .Include(a => a.ORDERLINES.Select(y => y.ORDER))
                    .Include(a => a.ORDERLINES.Select(y => y.TAXES))

                    .Include(a => a.ORDERLINES.Select(y => y.BASCULELINES))
                     .Include(a => a.ORDERLINES.Select(y => y.BASCULELINESDELETED))

.Include(a => a.ORDERLINES.Select(y => y.MAINSTOCK.TAXES.TAXExemptions))
                    .FirstOrDefault(x => x.ID == id);
        }
    }
}
