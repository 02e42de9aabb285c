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
        /// Loads every order whose ID appears in orderlist, with its lines and their related data.
        /// An empty list gives an empty result. Duplicate IDs still return each order
        /// once, and results are not ordered to match orderlist.
        /// </summary>
        public List<ORDER> GetORDERS(List<int> orderlist)
        {
            // Unlike GetORDERSingle, this query does not load the payment fiches, users, card
            // group, branch or Bazaars. A line's TAXES and its MAINSTOCK.TAXES are separate
            // navigations, so both are included with their exemptions.
            // The lines are loaded in a second step (LoadORDERLINES): included here with their own
            // references and collections, EF6 writes an APPLY join, which SQLite refuses; SQL Server
            // runs the two steps the same way.
            var orders = contex.ORDER.Include(x=>x.CURRENCIES)
                    .Include(x=>x.CARDS)
                    .Include(x=>x.WAREHOUSES)
                    .Include(x=>x.TRCODES)
                    .Where(x => orderlist.Contains(x.ID))
                   .ToList();
            LoadORDERLINES(orders);
            return orders;
        }

        /// <summary>
        /// Loads the lines of the orders with everything their readers use, and marks each order's
        /// lines as loaded, so they are read after the repository is disposed.
        /// </summary>
        private void LoadORDERLINES(List<ORDER> orders)
        {
            var ids = orders.Select(x => (int?)x.ID).ToList();
            contex.ORDERLINES
                    .Include(y=>y.UNITS)
                    .Include(y=>y.MAINSTOCK)
                    .Include(y => y.WAREHOUSES)
                    .Include(y => y.WAREHOUSES1)
                    .Include(y => y.DEBITTYPES)
                    .Include(y => y.MAINSTOCK.MAINSTOCK_KIND)
                    .Include(y => y.TAXES.TAXExemptions)
                    .Include(y => y.BRANCH)
                    .Include(y => y.TAXES)
                    .Include(y => y.BASCULELINES)
                    .Include(y => y.BASCULELINESDELETED)
                    .Include(y => y.MAINSTOCK.TAXES.TAXExemptions)
                    .Where(y => ids.Contains(y.ORDERID))
                    .Load();
            foreach (var order in orders)
                contex.Entry(order).Collection(x => x.ORDERLINES).IsLoaded = true;
        }
        /// <summary>
        /// Returns null when no order has this id.
        /// </summary>
        public ORDER GetORDERSingle(int id)
        {
            // Loads a wider graph than GetORDERS: payment fiches, both user links, the card group
            // with its currency, branch and Bazaars. Each collection include widens the single
            // joined query EF6 builds.
            var order = contex.ORDER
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
                    .FirstOrDefault(x => x.ID == id);
            // The lines come in a second step, as in GetORDERS.
            if (order != null)
                LoadORDERLINES(new List<ORDER> { order });
            return order;
        }
    }
}
