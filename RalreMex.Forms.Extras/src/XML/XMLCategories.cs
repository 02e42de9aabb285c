/*
 * Builds category trees from marketplace product feeds fetched through BazaarClient. Each method
 * fetches the products and may drop those whose stock string is "0". It then derives XMLCategories
 * and returns them with the product list as a tuple, or null when the response carries no product
 * list. Penta yields two levels: top group names, each holding its distinct main group names.
 * Denge yields one flat level from product attributes tagged "Kategori".
 */
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Data.SqlClient;
using Newtonsoft.Json;
using RalreMex.Data.Bazaar;
using RalreMex.Data.Bazaar.Penta;
using RalreMex.Data.Bazaar.Denge;
using ClosedXML.Excel;
using RalreMex.Data.Model.Model;
using RalreMex.Common;

namespace RalreMex.Forms.Extras.XML
{
    /// <summary>
    /// Defines the <see cref="XMLCategories" />
    /// </summary>
    public class XMLCategories
    {
        /// <summary>
        /// Gets or sets the CName
        /// </summary>
        public string CName { get; set; }

        /// <summary>
        /// Gets or sets the XMLOwner
        /// </summary>
        public string XMLOwner { get; set; }

        /// <summary>
        /// Gets or sets the SubCategories
        /// </summary>
        public List<XMLCategories> SubCategories { get; set; }
    }

    /// <summary>
    /// Defines the <see cref="XMLDataRepository" />
    /// </summary>
    public class XMLDataRepository
    {
        /// <summary>
        /// The getPentaProducts
        /// </summary>
        /// <param name="totalStock">The totalStock</param>
        /// <param name="baz">The baz</param>
        /// <returns>The categories and the products, or null when no products were received</returns>
        public async Task<Tuple<List<XMLCategories>, List<ProductsStok>>> getPentaProducts(bool totalStock, RalreMex.Forms.Extras.Api.BazaarClient baz)
        {
            // PAZAR YERİ ÜRÜNLERİ API'DEN ÇEKİLİYOR
            List<ProductsStok> stok;
            // With totalStock false, a product is dropped only when Miktar is exactly the string
            // "0". Values such as "0.00" or "" are kept.
            if (totalStock)
            {
                stok = (await baz.Penta_GetProductsAsync()).Stok?.ToList();
            }
            else
            {
                stok = (await baz.Penta_GetProductsAsync()).Stok?.Where(y => y.Miktar != "0").ToList();
            }
            var cList = new List<XMLCategories>();
            if (stok != null)
            {
                // Groups by UstGrup_Ad and sorts by name. A null group name stays a group of its
                // own and sorts first, giving a category whose CName is null.
                var pentaCategoriesUst = stok.GroupBy(y => y.UstGrup_Ad).Select(m => new { T = m.Key }).ToList().OrderBy(y => y.T);
                List<string> kategoriUst = new List<string>();
                foreach (var item in pentaCategoriesUst)
                    kategoriUst.Add(item.T ?? "");

                foreach (var item in pentaCategoriesUst)
                {
                    var ct = new XMLCategories();
                    ct.CName = item.T;
                    ct.XMLOwner = "Penta";
                    // Re-filters stok for each top group. Every group came from stok, so this
                    // always has at least one product.
                    var st = stok.Where(y => y.UstGrup_Ad == item.T);
                    if (st != null && st.Count() != 0)
                    {
                        ct.SubCategories = new List<XMLCategories>();
                        foreach (var sub in st)
                        {
                            // Deduplicates main groups by name and keeps the order they are first
                            // seen. Products (A,X), (A,Y), (A,X) give A→[X,Y].
                            if (ct.SubCategories.FirstOrDefault(y => y.CName == sub.AnaGrup_Ad) == null)
                                ct.SubCategories.Add(new XMLCategories { CName = sub.AnaGrup_Ad, XMLOwner = ct.XMLOwner });
                        }

                    }
                    cList.Add(ct);
                }
            }
            else
            {
                // A null return means the response had no Stok. A present but empty list instead
                // returns an empty category list.
                return null;
            }
            return new Tuple<List<XMLCategories>, List<ProductsStok>>(cList, stok);
        }

        /// <summary>
        /// The getDengeProducts
        /// </summary>
        /// <param name="totalStock">The totalStock</param>
        /// <param name="baz">The baz</param>
        /// <returns>The categories and the products, or null when no products were received</returns>
        public async Task<Tuple<List<XMLCategories>, List<Urun>>> getDengeProducts(bool totalStock, RalreMex.Forms.Extras.Api.BazaarClient baz)
        {
            // PAZAR YERİ ÜRÜNLERİ API'DEN ÇEKİLİYOR
            List<Urun> prodsDenge;
            // Same stock rule as Penta, applied to the stok string.
            if (totalStock)
                prodsDenge = (await baz.Denge_GetProductsAsync()).urun?.ToList();
            else
                prodsDenge = (await baz.Denge_GetProductsAsync()).urun?.Where(y => y.stok != "0").ToList();
            var cList = new List<XMLCategories>();
            if (prodsDenge != null)
            {
                // Flattens every product's attributes and keeps those whose tanim is "Kategori".
                // It then groups by Value, so each distinct value becomes one category, in order
                // of first appearance.
                var catagoriesDenge = prodsDenge.SelectMany(x => x.ozellik).Where(z => z.tanim == "Kategori").GroupBy(y => y.Value);
                List<string> kategoriDenge = new List<string>();
                foreach (var item in catagoriesDenge)
                    kategoriDenge.Add(item.Key ?? "");
                foreach (var item in catagoriesDenge)
                {
                    var ct = new XMLCategories();
                    ct.CName = item.Key;
                    ct.XMLOwner = "Denge";

                    // Denge categories get no SubCategories, so that property stays null.
                    cList.Add(ct);
                }
            }
            else
            {
                return null;
            }
            // The product list is returned alongside so callers can match products to these
            // category names.
            return new Tuple<List<XMLCategories>, List<Urun>>(cList, prodsDenge);
        }
    }
}
