/*
 * Reads and inserts BASCULELINES rows through the class's shared contex database context.
 * GetBASCULELINES chooses one of five eagerly loaded queries based on the optional date range,
 * warehouse and invoice arguments. Its invoice query also links each voucher to its first invoice.
 * GetBASCULELINE looks up a single row by order line ID. InsertBASCULELINES numbers the new row
 * from the DOCUMENTNOS entries for the KANTAR_SIPARIS code, then saves and commits it inside one
 * transaction.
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
        /// <summary>
        /// Returns rows whose SCALED equals the argument, narrowed by date range and warehouse when
        /// those are given. The invoice flag only takes effect when dt1 is set. Every query ends in
        /// ToList, so the included navigation properties are loaded before the list leaves the
        /// method.
        /// </summary>
        public List<BASCULELINES> GetBASCULELINES(int SCALED = 1, DateTime? dt1 = null, DateTime? dt2 = null, int? warehouseID = null, bool invoice = false)
        {
            // Both bounds are cut to midnight by a round trip through the short date string, so
            // 14:30 on a day becomes 00:00 that day. dt2 is read whenever dt1 is set, so callers
            // must pass both.
            if (dt1 != null)
            {
                dt1 = Convert.ToDateTime(dt1.Value.ToShortDateString());
                dt2 = Convert.ToDateTime(dt2.Value.ToShortDateString());
            }


            if (dt1 != null)
            {
                if (invoice)
                {

                    // With no warehouseID, both sides of the last test are 1 and every warehouse
                    // passes. With warehouseID 5, the test compares WAREHOUSEID with 5.
                    var result = contex.BASCULELINES
                                       .Include(x => x.VOUCHER)
                                       .Include(x => x.VOUCHER.INVOICELINES)
                                       .Include(y => y.VOUCHER.INVOICELINES.Select(t => t.INVOICE))
                                       .Include(x => x.TRCODES)
                                       .Include(x => x.MAINSTOCK)
                                       .Include(x => x.BASCULE)
                                       .Include(x => x.USERS)
                                       .Include(x => x.MAINSTOCK.MAINSTOCK_KIND)
                                       .Include(x => x.WAREHOUSES)
                                       .Include(x => x.WAREHOUSES1)
                                       .Where(x => x.SCALED == SCALED && x.DATE >= dt1 && x.DATE <= dt2 && (warehouseID.HasValue ? x.WAREHOUSEID : 1) == (warehouseID ?? 1)).ToList();

                    // Sets VOUCHER.INVOICE1 to the invoice of the first loaded invoice line, or
                    // null when the voucher has no lines. Only this branch does this, and rows
                    // without a voucher are left unchanged.
                    foreach (var item in result)
                    {
                        if (item.VOUCHER != null)
                        {
                            item.VOUCHER.INVOICE1 = item.VOUCHER?.INVOICELINES?.FirstOrDefault()?.INVOICE;
                        }
                    }

                    return result;
                }
                else if (warehouseID != null)
                {
                    // Dated query for one warehouse; it loads the same navigation properties but
                    // does not fill INVOICE1.
                    return contex.BASCULELINES
                                      .Include(x => x.VOUCHER)
                                       .Include(x => x.VOUCHER.INVOICELINES)
                                       .Include(y => y.VOUCHER.INVOICELINES.Select(t => t.INVOICE))
                                       .Include(x => x.TRCODES)
                                       .Include(x => x.MAINSTOCK)
                                       .Include(x => x.BASCULE)
                                       .Include(x => x.USERS)
                                       .Include(x => x.MAINSTOCK.MAINSTOCK_KIND)
                                       .Include(x => x.WAREHOUSES)
                                       .Include(x => x.WAREHOUSES1)
                                      .Where(x => x.SCALED == SCALED && x.DATE >= dt1 && x.DATE <= dt2 && x.WAREHOUSEID == warehouseID).ToList();
                }
                else
                {
                    return contex.BASCULELINES
                                      .Include(x => x.VOUCHER)
                                       .Include(x => x.VOUCHER.INVOICELINES)
                                       .Include(y => y.VOUCHER.INVOICELINES.Select(t => t.INVOICE))
                                       .Include(x => x.TRCODES)
                                       .Include(x => x.MAINSTOCK)
                                       .Include(x => x.BASCULE)
                                       .Include(x => x.USERS)
                                       .Include(x => x.MAINSTOCK.MAINSTOCK_KIND)
                                       .Include(x => x.WAREHOUSES)
                                       .Include(x => x.WAREHOUSES1)
                                      .Where(x => x.SCALED == SCALED && x.DATE >= dt1 && x.DATE <= dt2).ToList();
                }
            }
            else
            {
                if (warehouseID != null)
                {

                    // With no date range, the invoice flag is ignored. This is the only query that
                    // also includes CARDS.
                    return contex.BASCULELINES
                                      .Include(x => x.VOUCHER)
                                       .Include(x => x.VOUCHER.INVOICELINES)
                                       .Include(y => y.VOUCHER.INVOICELINES.Select(t => t.INVOICE))
                                       .Include(x => x.TRCODES)
                                       .Include(x => x.MAINSTOCK)
                                       .Include(x => x.BASCULE)
                                       .Include(x => x.USERS)
                                       .Include(x => x.MAINSTOCK.MAINSTOCK_KIND)
                                       .Include(x => x.WAREHOUSES)
                                       .Include(x => x.WAREHOUSES1)
                                       .Include(x => x.CARDS)
                                      .Where(x => x.SCALED == SCALED && x.WAREHOUSEID == warehouseID).ToList();
                }
                else
                {
                    // With neither dates nor a warehouse, every row with the given SCALED value is
                    // returned.
                    return contex.BASCULELINES
                                       .Include(x => x.VOUCHER)
                                       .Include(x => x.VOUCHER.INVOICELINES)
                                       .Include(y => y.VOUCHER.INVOICELINES.Select(t => t.INVOICE))
                                       .Include(x => x.TRCODES)
                                       .Include(x => x.MAINSTOCK)
                                       .Include(x => x.BASCULE)
                                       .Include(x => x.USERS)
                                       .Include(x => x.MAINSTOCK.MAINSTOCK_KIND)
                                       .Include(x => x.WAREHOUSES)
                                       .Include(x => x.WAREHOUSES1)
                                       .Where(x => x.SCALED == SCALED).ToList();
                }

            }


        }
        public BASCULELINES GetBASCULELINE(int orderID)
        {
            // Matches on ORDERLINEID and returns null when no row has that value.
            return contex.BASCULELINES.FirstOrDefault(a => a.ORDERLINEID == orderID);
        }

        public BASCULELINES InsertBASCULELINES(BASCULELINES fatura)
        {

            // The DOCUMENTNOS read and the insert share one transaction, so a failure in either
            // leaves nothing committed.
            using (var _dbEntityTransaction = contex.Database.BeginTransaction())
            {
                try
                {

                    // Only numbering rows for the KANTAR_SIPARIS code are considered. This method
                    // reads them but never updates them.
                    List<DOCUMENTNOS> lst = contex.DOCUMENTNOS.Where(x => x.TRCODE == (int)TRCODEENM.KANTAR_SIPARIS).ToList();


                    if (lst != null)
                    {
                        object sayi = lst.FirstOrDefault(x => x.SERINO == fatura.SERI);

                        // A series with no numbering row starts at document number "1", and a
                        // blank series falls back to "A".
                        if (sayi == null)
                        {
                            if (string.IsNullOrWhiteSpace(fatura.SERI))
                            {
                                fatura.SERI = "A";
                            }
                            fatura.DOCUMENTNO = "1";
                        }
                        else
                        {
                            // For a known series, the SIRANO of its most recent row by DATE is
                            // taken as the previous number.
                            sayi = lst.OrderByDescending(x => x.DATE).Where(x => x.SERINO == fatura.SERI).FirstOrDefault().SIRANO;
                            int SIRANO = 0;
                            if (sayi != null)
                            {
                                Int32.TryParse(lst.OrderByDescending(x => x.DATE).Where(x => x.SERINO == fatura.SERI).FirstOrDefault().SIRANO, out SIRANO);

                                // A SIRANO that fails to parse, or parses as 0, leaves DOCUMENTNO
                                // as the caller set it.
                                if (SIRANO != 0)
                                {
                                    SIRANO = SIRANO + 1;
                                    string padding = string.Empty;
                                    // Pads with zeros to the previous number's width. For example,
                                    // "0041" becomes 42 and then "0042". "999" becomes 1000 with
                                    // no padding, because the loop count is negative and the width
                                    // can only grow.
                                    for (int i = 0; i < sayi.ToString().Length - SIRANO.ToString().Length; i++)
                                        padding = padding + "0";

                                    fatura.DOCUMENTNO = padding + SIRANO.ToString();
                                }
                            }
                        }

                        // Add returns the tracked entity. SaveChanges runs before Commit so the
                        // insert belongs to the transaction.
                        BASCULELINES entity = contex.BASCULELINES.Add(fatura);
                        contex.SaveChanges();
                        _dbEntityTransaction.Commit();
                        return entity;

                    }


                }
                catch (Exception)
                {
                    // Undoes any saved work, then rethrows with the original stack trace so
                    // callers still see the failure.
                    _dbEntityTransaction.Rollback();
                    throw;
                }

                return null;
            }
        }


    }
}
