/*
 * Reads, pages, totals, inserts and bulk-updates barcode stock rows through the shared contex
 * Entity Framework context. Read methods eagerly include related stock, kind, producer and
 * warehouse records so callers can use them without further queries. GetBarcodeStockFiltered and
 * GetBarcodeStockFilteredTotal build the same DevExpress-sorted and filtered query, so a grid can
 * fetch one page of rows and the counts or sums over the whole filtered set. The insert and update
 * methods save straight away, and the bulk ones return early on an empty list.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Data.Helpers;
using DevExpress.Data.Linq;
using DevExpress.Data.Linq.Helpers;
using RalreMex.Data.Model.Model;
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Threading.Tasks;

namespace RalreMex.Common
{
    partial class garleniaRepositoryEnt : IDisposable
    {
        /// <summary>
        /// Filter 0 returns every row; filter 1 returns only rows whose SERINO appears in no
        /// BUNDLES row; any other value returns null instead of a task.
        /// </summary>
        public Task<List<BARCODESTOCK>> GetBarcodeStockAsync(int filter)
        {
            switch (filter)
            {
                case 0:
                    return contex
                        .BARCODESTOCK
                        .Include(c => c.MAINSTOCK_SPEC)
                        .Include(c => c.MAINSTOCK1)
                        .Include(c => c.MAINSTOCK1.MAINSTOCK_KIND)
                        .Include(c => c.IMPORTERPRODUCER)
                        .Include(c => c.WAREHOUSES)
                        .Include(c => c.MAINSTOCK2)
                        
                        .ToListAsync();
                case 1:
                    {
                        // The bundle serials are loaded into memory first, so the Contains below
                        // becomes a list of constant values inside the single SQL query.
                        var bundleSerials = contex.BUNDLES.Select(x => x.SERINO).ToList();
                        var unbundled = contex
                         .BARCODESTOCK
                         .Include(c => c.MAINSTOCK_SPEC)
                        .Include(c => c.MAINSTOCK1)
                        .Include(c => c.MAINSTOCK1.MAINSTOCK_KIND)
                        .Include(c => c.IMPORTERPRODUCER)
                        .Include(c => c.WAREHOUSES) 
                        .Include(c => c.MAINSTOCK2)
                         
                         .Where(x => !bundleSerials.Contains(x.SERINO))
                         .ToListAsync();



                        return unbundled;
                    }
            }
            return null;
        }
        public List<BARCODESTOCK> GetBarcodeStockAllDatawithPic(List<int> list)
        {
            var stocks = contex
                 .BARCODESTOCK
                  .Include(c => c.MAINSTOCK_SPEC)
                  .Include(c => c.MAINSTOCK1)
                  .Include(c => c.BARCODESTOCK_Extras)
                  .Include(c => c.MAINSTOCK1.MAINSTOCK_KIND)
                  .Include(c => c.MAINSTOCK1.MAINSTOCK_SPEC)
                  .Include(c => c.MAINSTOCK1.MAINSTOCK_PROP)
                  .Include(c => c.MAINSTOCK1.MAINSTOCK_PICTURE)
                  .Where(x => list.Contains(x.ID)).ToList();
            return stocks;
        }
        public async Task<List<BARCODESTOCK>> GetBarcodeStockFiltered(
            int page = 0,
            CriteriaOperator filter = null,
            ServerModeOrderDescriptor[] shorter = null,
            int size = 10,
            bool skipCount = false, List<int> IDs = null, int? warehouse = null)
        {
            // With page 2 and size 10 this skips 20 rows; with skipCount set, page is taken as a
            // raw row offset, so page 25 skips 25 rows.
            int skip = (page * size);

            if (skipCount)
                skip = page;

            List<BARCODESTOCK> stocks = new List<BARCODESTOCK>();

            // On the first call the rows named in IDs are loaded first, ordered by ID, and they
            // stay ahead of the sorted page in the result.
            if (IDs != null && page == 0)
                stocks = contex.BARCODESTOCK.Where(x => IDs.Contains(x.ID)).OrderBy(x => x.ID).ToList();
            
            IQueryable<BARCODESTOCK> query = contex.BARCODESTOCK;
            
            if (shorter == null)
            {
                shorter = ServerModeCore.GetSortingDescriptors("[ID] desc");
            }
            
            // Sorting is applied before the filter and before Skip and Take, so paging runs over
            // the ordered, filtered set.
            var sorted = query.MakeOrderBy(new CriteriaToEFExpressionConverter(typeof(BARCODESTOCK)), shorter);
            
            if (!CriteriaProcessingExtensions.ReferenceEqualsNull(filter))
            {
                sorted = sorted.AppendWhere(new CriteriaToEFExpressionConverter(typeof(BARCODESTOCK)), filter);
            }

            sorted = sorted.Skip(skip);
            sorted = sorted.Take(size);

            sorted.Load();



            var pageRows = await sorted.ToListAsync();


            // Rows already added from IDs are skipped. With IDs {5, 9} and page rows 12, 9, 7, the
            // result is 5, 9, 12, 7, so it can hold more than size rows.
            foreach (object obj in pageRows)
            {
                var stock = obj as BARCODESTOCK;
                if (!stocks.Select(c => c.ID).Contains(stock.ID))
                {
                    stocks.Add(stock);
                }
            }



            return stocks;
        }




        /// <summary>
        /// Builds the same ordered, filtered query as GetBarcodeStockFiltered with no paging, then
        /// adds one entry per summary descriptor. Descriptors other than Count and Sum get no
        /// entry. Any exception, including one from a null summerr, is written to the console and
        /// the method returns null.
        /// </summary>
        public Dictionary<ServerModeSummaryDescriptor, object> GetBarcodeStockFilteredTotal(
            
            CriteriaOperator filter = null,
            ServerModeOrderDescriptor[] shorter = null,
            ServerModeSummaryDescriptor[] summerr=null, int? warehouse = null)
        {
            IQueryable<BARCODESTOCK> query = contex.BARCODESTOCK;
             
            if (shorter == null)
            {
                shorter = ServerModeCore.GetSortingDescriptors("[ID] desc");
            }

            var sorted = query.MakeOrderBy(new CriteriaToEFExpressionConverter(typeof(BARCODESTOCK)), shorter);

            if (!CriteriaProcessingExtensions.ReferenceEqualsNull(filter))
            {
                sorted = sorted.AppendWhere(new CriteriaToEFExpressionConverter(typeof(BARCODESTOCK)), filter);
            }

            try
            {

                // The cast gives access to the generated SQL text. The count runs that SQL again
                // through SqlQuery and counts the returned rows on the client.
                var dbQuery = (DbQuery<BARCODESTOCK>)sorted;
                var sql = dbQuery.Sql;
                Dictionary<ServerModeSummaryDescriptor, object> dic = new Dictionary<ServerModeSummaryDescriptor, object>();
                foreach (var q in summerr)
                {
                    if (q.SummaryType == DevExpress.Data.Filtering.Aggregate.Count)
                    {
                        var xCount = contex.BARCODESTOCK.SqlQuery(sql).Count();
                        dic.Add(q, xCount);
                    }

                    if (q.SummaryType == DevExpress.Data.Filtering.Aggregate.Sum)
                    {

                        var prm = System.Linq.Expressions.Expression.Parameter(typeof(BARCODESTOCK));
                        System.Linq.Expressions.Expression member = prm;
                        // A dotted name "A.B" becomes the lambda x => x.A.B, one property step per
                        // segment. The final member must be double?, or Lambda throws and the
                        // catch returns null.
                        foreach (string m in q.SummaryPropertyName.Split(new Char[] { '.' }))
                            member = System.Linq.Expressions.Expression.PropertyOrField(member, m);

                        var lambda = System.Linq.Expressions.Expression.Lambda<Func<BARCODESTOCK, double?>>(member, prm);


                        var sum = dbQuery.Sum(lambda);
                        dic.Add(q, sum);
                    }
                }

                return dic;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                return null;
            }
        }


        /// <summary>
        /// Matches rows by the warehouse ID through the navigation property and loads no related
        /// records.
        /// </summary>
        public List<BARCODESTOCK> GetBarcodeStockWH(int warehouse)
        {
            return contex
                        .BARCODESTOCK
                        .Where(x => x.WAREHOUSES.ID == warehouse)
                        .ToList();
        }
        public BARCODESTOCK InsertBARCODESTOCK(BARCODESTOCK fatura)
        {
            // Add returns the same entity that is now tracked, and SaveChanges writes it at once.
            var added = contex.BARCODESTOCK.Add(fatura);
            contex.SaveChanges();
            return added;
        }
        public IEnumerable<BARCODESTOCK> InsertBARCODESTOCKs(List<BARCODESTOCK> fatura)
        {
            // An empty list returns null, not an empty sequence, and no save runs.
            if (!fatura.Any()) return null;
            var added = contex.BARCODESTOCK.AddRange(fatura);
            contex.BulkSaveChanges();
            return added;
        }
        public void UpdateBARCODESTOCKs(List<BARCODESTOCK> fatura)
        {
            // An empty list returns before any bulk call, so the database is not touched.
            if (!fatura.Any()) return;

            contex.BARCODESTOCK.BulkUpdate(fatura);
            contex.BulkSaveChanges();
        }
        public void UpdateMainstocks(List<MAINSTOCK> fatura)
        {
            if (!fatura.Any()) return;

            contex.MAINSTOCK.BulkUpdate(fatura);
            contex.BulkSaveChanges();
        }
    }
}
