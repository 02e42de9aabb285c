/*
 * Reads invoice line records from the context's INVOICELINES set for a date range, with optional
 * filters on branch and on one more field. Each overload first cuts both dates to midnight. It
 * then picks one of four queries, depending on which nullable filters have a value, and runs it at
 * once with ToList. Only the IO overload eager-loads related entities. The other two return lines
 * without Include. All of them read through the contex field shared by the partial class.
 */
using RalreMex.Data.Model.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace RalreMex.Common
{
    partial class garleniaRepositoryEnt : IDisposable
    {
        /// <summary>
        /// A null branchid means every branch, and a null IO means any IO value. Lines match when
        /// DATE falls between dt1 and dt2, both ends inclusive.
        /// </summary>
        public List<INVOICELINES> GetINVOICELINES(DateTime dt1, DateTime dt2, int? branchid, int? IO)
        {
            // Formatting each date as a short date string and parsing it back drops the time of
            // day, so a time of 15:30 becomes 00:00. Because dt2 is also cut to midnight, the
            // upper bound reaches only the start of that day.
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());
            // The branch check comes first, and the IO check inside it picks between the two query
            // variants, so four query shapes exist in total.
            if (branchid != null)
            {
                if (IO == null)
                {
                    // Each Include loads that navigation property in the same query, including
                    // nested ones such as VOUCHER.USERS1 and MAINSTOCK.MAINSTOCK_KIND. Callers get
                    // these filled in on the returned lines.
                    return contex.INVOICELINES.Include(a => a.DEBITTYPES)
.Include(a => a.TRCODEMODELS)
.Include(a => a.CURRENCIES)
.Include(a => a.WAREHOUSES)
.Include(a => a.VOUCHER.USERS1)
.Include(a => a.VOUCHER.USERS2)
.Include(a => a.CARDS)
.Include(a => a.INVOICE)
.Include(a => a.INVOICE.USERS)
.Include(a => a.VOUCHER)
.Include(a => a.MAINSTOCK)
.Include(a => a.MAINSTOCK.MAINSTOCK_KIND)
.Include(a => a.MAINSTOCK.MAINSTOCK_SPEC)
.Include(a => a.BRANCH)
.Include(a => a.UNITS)
.Where(x => x.DATE >= dt1 && x.DATE <= dt2 && x.BRANCHID == branchid).ToList();
                }
                else
                    return contex.INVOICELINES.Include(a => a.DEBITTYPES)
.Include(a => a.TRCODEMODELS)
.Include(a => a.CURRENCIES)
.Include(a => a.WAREHOUSES)
.Include(a => a.VOUCHER.USERS1)
.Include(a => a.VOUCHER.USERS2)
.Include(a => a.CARDS)
.Include(a => a.INVOICE)
.Include(a => a.INVOICE.USERS)
.Include(a => a.VOUCHER)
.Include(a => a.MAINSTOCK)
.Include(a => a.MAINSTOCK.MAINSTOCK_KIND)
.Include(a => a.MAINSTOCK.MAINSTOCK_SPEC)
.Include(a => a.BRANCH)
.Include(a => a.UNITS)
.Where(x => x.IO == IO && x.DATE >= dt1 && x.DATE <= dt2 && x.BRANCHID == branchid).ToList();

            }
            else
            {
                // Without a branch, the same Include list runs with only the date filter and, when
                // IO has a value, the IO filter.
                if (IO == null)
                {
                    return contex.INVOICELINES.Include(a => a.DEBITTYPES)
.Include(a => a.TRCODEMODELS)
.Include(a => a.CURRENCIES)
.Include(a => a.WAREHOUSES)
.Include(a => a.VOUCHER.USERS1)
.Include(a => a.VOUCHER.USERS2)
.Include(a => a.CARDS)
.Include(a => a.INVOICE)
.Include(a => a.INVOICE.USERS)
.Include(a => a.VOUCHER)
.Include(a => a.MAINSTOCK)
.Include(a => a.MAINSTOCK.MAINSTOCK_KIND)
.Include(a => a.MAINSTOCK.MAINSTOCK_SPEC)
.Include(a => a.BRANCH)
.Include(a => a.UNITS)
.Where(x => x.DATE >= dt1 && x.DATE <= dt2).ToList();
                }
                else
                    return contex.INVOICELINES.Include(a => a.DEBITTYPES)
.Include(a => a.TRCODEMODELS)
.Include(a => a.CURRENCIES)
.Include(a => a.WAREHOUSES)
.Include(a => a.VOUCHER.USERS1)
.Include(a => a.VOUCHER.USERS2)
.Include(a => a.CARDS)
.Include(a => a.INVOICE)
.Include(a => a.INVOICE.USERS)
.Include(a => a.VOUCHER)
.Include(a => a.MAINSTOCK)
.Include(a => a.MAINSTOCK.MAINSTOCK_KIND)
.Include(a => a.MAINSTOCK.MAINSTOCK_SPEC)
.Include(a => a.BRANCH)
.Include(a => a.UNITS)
.Where(x => x.IO == IO && x.DATE >= dt1 && x.DATE <= dt2).ToList();
            }
        }

        /// <summary>
        /// Filters on TRCODE instead of IO and does no Include, so related entities are not loaded
        /// with the query. It uses the same midnight date bounds and null-means-all rule as the IO
        /// overload.
        /// </summary>
        public List<INVOICELINES> GetINVOICELINES(int? trcode, DateTime dt1, DateTime dt2, int? branchid)
        {
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());
            if (branchid != null)
            {
                if (trcode == null)
                {
                    return contex.INVOICELINES.Where(x => x.DATE >= dt1 && x.DATE <= dt2 && x.BRANCHID == branchid).ToList();

                }
                else
                    return contex.INVOICELINES.Where(x => x.TRCODE == trcode && x.DATE >= dt1 && x.DATE <= dt2 && x.BRANCHID == branchid).ToList();

            }
            else
            {
                if (trcode == null)
                {
                    return contex.INVOICELINES.Where(x => x.DATE >= dt1 && x.DATE <= dt2).ToList();

                }
                else
                    return contex.INVOICELINES.Where(x => x.TRCODE == trcode && x.DATE >= dt1 && x.DATE <= dt2).ToList();
            }

        }
        /// <summary>
        /// The query logic matches the trcode overload above, with a null trcode or branchid
        /// leaving that filter off.
        /// </summary>
        public List<INVOICELINES> GetINVOICELINES(int? trcode, DateTime dt1, DateTime dt2, int durum, int yayin, int? branchid)
        {

            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());

            if (branchid != null)
            {
                if (trcode == null)
                {
                    return contex.INVOICELINES.Where(x => x.DATE >= dt1 && x.DATE <= dt2 && x.BRANCHID == branchid).ToList();

                }
                else
                    return contex.INVOICELINES.Where(x => x.TRCODE == trcode && x.DATE >= dt1 && x.DATE <= dt2 && x.BRANCHID == branchid).ToList();

            }
            else
            {
                if (trcode == null)
                {
                    return contex.INVOICELINES.Where(x => x.DATE >= dt1 && x.DATE <= dt2).ToList();

                }
                else
                    return contex.INVOICELINES.Where(x => x.TRCODE == trcode && x.DATE >= dt1 && x.DATE <= dt2).ToList();
            }
        }

    }
}
