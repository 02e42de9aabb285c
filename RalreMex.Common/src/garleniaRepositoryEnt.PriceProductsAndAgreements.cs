/*
 * Reads and writes price models, priced products and agreements through the shared `contex` Entity
 * Framework context. Queries return lists, a DataTable or tasks built with LINQ. Each insert,
 * update and delete calls SaveChanges at once, so every call commits on its own. Product inserts
 * and updates copy the tax percentage from the cached SingleSharedComplex.taxs list by TAXID, so
 * that list must be filled first. Updates and deletes look the row up again by ID instead of
 * attaching the object passed in.
 */
using DevExpress.DataProcessing;
using RalreMex.Data.Bank;
using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;

namespace RalreMex.Common
{

    partial class garleniaRepositoryEnt : IDisposable
    {

        public System.Data.DataTable GetSFIDGROUP()
        {
            // Grouping on both keys and projecting the key gives each distinct SFID/PRICEGROUP
            // pair once, evaluated in the database with no defined order.
            var pairs = contex.PRICEMODEL
             .GroupBy(x => new { x.SFID, x.PRICEGROUP }).Select(m => new { m.Key.SFID, m.Key.PRICEGROUP }).ToList();

            System.Data.DataTable table = new System.Data.DataTable();
            table.Columns.Add("ID", typeof(int));
            table.Columns.Add("SFID", typeof(int));
            table.Columns.Add("PRICEGROUP", typeof(int));
            table.Columns.Add("FiyatGrup");

            // The ID column is a running 1-based counter rather than a database key; three pairs
            // produce IDs 1, 2 and 3.
            int rowNumber = 0;


            foreach (var item in pairs)
            {
                rowNumber++;
                // PRICEGROUP values 0 to 3 map to fixed list names; any other value leaves
                // FiyatGrup empty.
                string groupName = "";
                if (item.PRICEGROUP == 0) groupName = "Perakende Fiyat Listesi";
                else if (item.PRICEGROUP == 1) groupName = "Toptan Fiyat Listesi";
                else if (item.PRICEGROUP == 2) groupName = "B2B Fiyat Listesi";
                else if (item.PRICEGROUP == 3) groupName = "B2C Fiyat Listesi";
                table.Rows.Add(rowNumber, item.SFID, item.PRICEGROUP, groupName);
            }

            return table;

        }
        public List<PRICEMODEL> GetPRICEMODEL(int sfid, int PriceGroup)
        {
            // Eager-loads branch, currency, unit, taxes and the product with its main stock and
            // taxes, so callers can read these navigation properties without further queries.
            return contex.PRICEMODEL
                .Include(z => z.BRANCH)
                .Include(z => z.CURRENCIES)
                .Include(z => z.PRICEPRODUCTS)
                .Include(z => z.UNITS)
                .Include(y => y.PRICEPRODUCTS.MAINSTOCK)
                .Include(y => y.PRICEPRODUCTS.TAXES)
                .Include(y => y.TAXES)
                .Where(x => x.SFID == sfid && x.PRICEGROUP == PriceGroup)
                .ToList();
        }

        #region PRICEPRODUCTS

        public List<PRICEPRODUCTS> GetPRICEPRODUCTS()
        {
            return contex.PRICEPRODUCTS.OrderBy(x => x.PRODUCT).ToList();
        }

        public PRICEPRODUCTS InsertPRICEPRODUCTS(PRICEPRODUCTS fatura)
        {
            // If no cached tax has this TAXID, the null-conditional sets TAXPER to null.
            fatura.TAXPER = SingleSharedComplex.taxs.FirstOrDefault(x => x.ID == fatura.TAXID)?.TAXPER;
            var rt = contex.PRICEPRODUCTS.Add(fatura);
            contex.SaveChanges();
            return rt;
        }

        public bool deletePRICEPRODUCTS(PRICEPRODUCTS fatura)
        {
            // If no row has this ID, ctx is null and Remove is passed null.
            var ctx = contex.PRICEPRODUCTS.FirstOrDefault(x => x.ID == fatura.ID);
            contex.PRICEPRODUCTS.Remove(ctx);
            contex.SaveChanges();
            return true;
        }

        public PRICEPRODUCTS updatePRICEPRODUCTS(PRICEPRODUCTS fatura)
        {
            var ctx = contex.PRICEPRODUCTS.FirstOrDefault(x => x.ID == fatura.ID);
            ctx.KIND = fatura.KIND;
            ctx.PRODUCT = fatura.PRODUCT;
            ctx.EXPLANATION = fatura.EXPLANATION;
            ctx.TAXID = fatura.TAXID;
            // TAXPER is recomputed from the cache rather than taken from the incoming object.
            ctx.TAXPER = SingleSharedComplex.taxs.FirstOrDefault(x => x.ID == fatura.TAXID)?.TAXPER;
            ctx.ISProduction = fatura.ISProduction;
            contex.SaveChanges();
            // The incoming object is returned, not the tracked entity, so its TAXPER is whatever
            // the caller sent.
            return fatura;
        }

        #endregion

        #region AGREEMENTS

        public List<string> GetPricedProductsGrups()
        {
            // Yields one entry per distinct non-null EX value of the price agreements.
            var q = contex.PRICEAGREEMENT.Where(x => x.EX != null).GroupBy(m => m.EX).Select(m => new { m.Key }).ToList();

            List<string> rt = new List<string>();
            foreach (var item in q)
                rt.Add(item.Key ?? "");
            return rt;
        }

        public List<AGREEMENTS> GetAGREEMENTS()
        {
            return contex.AGREEMENTS.ToList();
        }

        public AGREEMENTS GetAGREEMENT(int agreementID)
        {
            return contex.AGREEMENTS.FirstOrDefault(y => y.ID == agreementID);
        }

        public System.Threading.Tasks.Task<AGREEMENTS> GetAGREEMENTAsync(int agreementID)
        {
            return contex.AGREEMENTS.FirstOrDefaultAsync(y => y.ID == agreementID);
        }

        public System.Threading.Tasks.Task<AGREEMENTS> GetAGREEMENTWithDetailsAsync(int agreementID)
        {
            // The string path loads each price agreement's product as well as the agreement's
            // price rows, currency and card.
            return contex.AGREEMENTS
                .Include(z => z.PRICEAGREEMENT)
                .Include("PRICEAGREEMENT.PRICEPRODUCTS")
                .Include(z => z.CURRENCIES)
                .Include(z => z.CARDS)
                .FirstOrDefaultAsync(y => y.ID == agreementID);
        }

        public List<AGREEMENTS> GetAGREEMENT(List<int> agreementID)
        {
            // Contains is sent to the database as a membership test; an empty list returns an
            // empty result.
            return contex.AGREEMENTS.Where(y => agreementID.Contains(y.ID)).ToList();
        }
        public List<Tuple<int?, int>> GetAGREEMENTSSums(int agreementType, int? branchid, int? cardID)
        {
            // When cardID is null the card test becomes 1 == 1 and drops out; with cardID 5 only
            // agreements whose CARDID is 5 are counted.
            var grp = contex.AGREEMENTS.Where(x=>x.AGREEMENTTYPE==agreementType&&(cardID!=null?x.CARDID:1)==(cardID??1)).GroupBy(p => p.STATUS)
                      .Select(g => new { STATUS = g.Key, count = g.Count() })
                      .ToList();
            List<Tuple<int?, int>> rt = new List<Tuple<int?, int>>();
            foreach (var item in grp)
            {
                // Each tuple pairs a STATUS value with the number of matching agreements in it.
                rt.Add(new Tuple<int?, int>(item.STATUS, item.count));
            }
            return rt;
        }
        public AGREEMENTS InsertAGREEMENTS(AGREEMENTS fatura)
        {
            // Add returns the same instance, which holds any store-generated values once
            // SaveChanges completes.
            var rt = contex.AGREEMENTS.Add(fatura);
            contex.SaveChanges();
            return rt;
        }

        public bool deleteAGREEMENTS(AGREEMENTS fatura)
        {
            var ctx = contex.AGREEMENTS.FirstOrDefault(x => x.ID == fatura.ID);
            // Delete child entities first
            if (ctx.PRICEAGREEMENT != null && ctx.PRICEAGREEMENT.Count > 0)
            {
                // Child price rows are marked deleted along with the parent, and both go to the
                // database in the single SaveChanges below.
                contex.PRICEAGREEMENT.RemoveRange(ctx.PRICEAGREEMENT);
            }
            contex.AGREEMENTS.Remove(ctx);
            contex.SaveChanges();
            return true;
        }

        public bool checkAGREEMENTSOrderNo(string orderno)
        {
            // Returns true only when no agreement already uses this order number.
            var ctx = contex.AGREEMENTS.FirstOrDefault(x => x.ORDERNUMBER == orderno);
            if (ctx is not null)
            {
                return false;
            }
            return true;
        }

        #endregion

    }
}
