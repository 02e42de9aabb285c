/*
 * Keeps local stock records in step with Nebim product rows, once an hour or on demand. Each run
 * logs in to the Bazaar API, then groups the Nebim rows by their first item (the EAN). For each
 * group it either updates the price and quantity of a matching local barcode stock row, or builds
 * a new one from a single Trendyol catalog hit for that EAN. Changed and new rows are collected
 * during the loop and written to the repository in two batch calls at the end. The HttpClient
 * given to BazaarClient is kept as a field so that login can set its bearer header for later
 * calls.
 */
using RalreMex.Common.Ado;
using RalreMex.Common.Shared;
using RalreMex.Data.Bazaar.Api;
using RalreMex.Data.Bazaar.Entity.Trendyol;
using RalreMex.Data.Local;
using RalreMex.Data.Model.CustomModels.Bazaar;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Extras.Api;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Timers;

namespace RalreMex.Common.Data.NEBIM
{
    public class NebimProductSync
    {
        Ado.NEBIM nebim;
        Timer timer;
        garleniaRepository repository;
        BazaarClient bazaarClient;
        HttpClient client;
        static NebimProductSync instance;
        public static NebimProductSync Instance => instance ??= new NebimProductSync();
        /// <summary>
        /// When MuhasebeTipi is not 11 the constructor returns at once, so every field stays null
        /// and no timer is started. Otherwise it builds the clients and the repository and starts a
        /// one-hour repeating timer.
        /// </summary>
        public NebimProductSync()
        {
            if (SingleSharedPrimal.MuhasebeTipi != 11)
                return;
            bazaarClient = new BazaarClient(client = new HttpClient());

            nebim = new Ado.NEBIM();
            timer = new Timer(TimeSpan.FromHours(1).TotalMilliseconds);

            // The returned task is not awaited here, so errors reach only SyncProds' own catch
            // blocks, which log them.
            timer.Elapsed += (sender, e) =>
            {
                SyncProds();
            };
            timer.Start();
            repository = new garleniaRepository();
        }
        /// <summary>
        /// Passing manual as true skips the profile's autoSendB2CNebim check; timer runs pass false
        /// and stop early when that flag is off.
        /// </summary>
        public async Task SyncProds(bool manual = false)

        {
            try
            {
                if (!manual && !BelvaroProfileManager.SelectedProfileConfig.autoSendB2CNebim)
                {
                    return;
                }
                var changedProducts = new List<BARCODESTOCK>();
                var newProducts = new List<BARCODESTOCK>();
                // Login runs at the start of every sync, so each run uses a fresh token for the
                // catalog and category calls below.
                await LoginBazaar();

                // The Nebim rows, the local main stocks and the full Trendyol category tree are
                // each loaded once per run and reused for every product.
                var nebimProducts = nebim.GetProductIdenfitications();
                var mainStocks = repository.GetMainstockWithBarcodestock();
                var categories = await bazaarClient.Trendyol_GetCategoriesAsync();
                // Rows sharing an EAN form one group, and only the first row of each group
                // supplies the stock code (Item2), price (Item3) and quantity (Item4).
                foreach (var nebimProd in nebimProducts.GroupBy(x => x.Item1))
                {
                    try
                    {
                        // Both sides are trimmed before comparing, so " 869123 " on either side
                        // still matches "869123".
                        var mainstock = mainStocks.FirstOrDefault(x => x.EANCODE?.Trim() == nebimProd.FirstOrDefault().Item1.Trim());
                        if (mainstock == null)
                        {
                            // A new local product is built only when the EAN search returns
                            // exactly one catalog item; zero or several hits leave the EAN
                            // unsynced for this run.
                            var product = await bazaarClient.Trendyol_SearchProductsWithEANAsync(new { ean = nebimProd.FirstOrDefault().Item1 });
                            if (product != null && product.content.Count == 1)
                            {
                                var catalogProduct = product.content.FirstOrDefault();
                                // The list holds the category path from root to leaf, and the
                                // switches below insert extra names at its front.
                                var categoryName = GetTrendyolCategoryName(categories, catalogProduct.categoryId);
                                var genderAttr = catalogProduct.productAttributes.FirstOrDefault(x => x.id == 346);
                                var category = catalogProduct.productAttributes.FirstOrDefault(x => x.id == 343);
                                var prefix = "";
                                if (genderAttr != null)
                                {
                                    switch (genderAttr.valueId)
                                    {
                                        case 4290:
                                        case 256115:
                                            categoryName.Insert(0, "Bebek");
                                            prefix = " Bebek";
                                            break;
                                        case 4291:
                                            categoryName.Insert(0, "Çocuk");
                                            prefix = " Çocuk";
                                            break;
                                    }
                                }
                                if (category != null)
                                {
                                    // The offset keeps the second inserted name after a prefix
                                    // already added. With genderAttr value 4291 and category value
                                    // 4294, the path [A, B] becomes ["Çocuk", A, B] and then
                                    // ["Çocuk", "Erkek Çocuk", A, B].
                                    var offset = string.IsNullOrWhiteSpace(prefix) ? 0 : 1;
                                    switch (category.valueId)
                                    {
                                        case 4294:
                                            categoryName.Insert(offset, "Erkek" + prefix);
                                            break;
                                        case 4295:
                                            // With no prefix this inserts "Kadın" at the front;
                                            // with a prefix such as " Bebek" it inserts "Kız
                                            // Bebek" after it.
                                            categoryName.Insert(offset, (offset == 0 ? "Kadın" : "Kız" + prefix));
                                            break;
                                        case 4296:
                                            categoryName.Insert(offset, "Unisex");
                                            break;
                                    }
                                }

                                // The prices use the invariant culture, so a Nebim price of 12.5
                                // is stored as "12.5" whatever the machine's locale.
                                var NopProduct = new NopProduct
                                {
                                    StockCode = nebimProd.FirstOrDefault().Item2,
                                    Gtin = nebimProd.FirstOrDefault().Item1,
                                    Quantity = nebimProd.FirstOrDefault().Item4.ToString() ?? "",
                                    SalePrice = Convert.ToString(nebimProd.FirstOrDefault().Item3, CultureInfo.InvariantCulture),
                                    ListPrice = Convert.ToString(nebimProd.FirstOrDefault().Item3, CultureInfo.InvariantCulture),
                                    Images = catalogProduct.images.Select(x => x.originalImageUrl.Contains("_org_zoom") ? x.originalImageUrl : x.originalImageUrl.Replace(".jpg", "_org_zoom.jpg")).ToList(),
                                    ProductName = catalogProduct.title,
                                    IsDisabledBuyButton = nebimProd.FirstOrDefault().Item4 == 0,
                                    isEnabled = true,
                                    Commission = 0.ToString() ?? "",
                                    CurrencyType = "TRY",
                                    Brand = catalogProduct.brandName,
                                    CategoryNames = categoryName,
                                    Description = catalogProduct.description,
                                    CurrID = 1,
                                    TaxID = 18,
                                    Attributes = catalogProduct.productAttributes.Select(x => new RalreMex.Data.Model.CustomModels.Bazaar.CommonAttribute
                                    {
                                        AttributeName = x.name ?? "",
                                        CustomAttributeValue = string.IsNullOrWhiteSpace(x.valueName ?? "") ? x.valueName ?? "" : x.valueName ?? ""
                                    }).ToList()
                                };
                                var extras = new BARCODESTOCK_Extras();
                                // The catalog-based NopProduct is stored in the extras model,
                                // which the update branch edits on later runs.
                                var model = new StockExtras
                                {
                                    BazaarProducts = new BazaarProducts
                                    {
                                        NopProduct = NopProduct
                                    },
                                };

                                extras.Model = model;

                                // The main stock record is created with quantity 0, while the
                                // barcode row carries the Nebim quantity and price. If no currency
                                // is named "TL", the ID lookup throws, and the per-product catch
                                // skips this EAN.
                                var barcodestock = new BARCODESTOCK()
                                {
                                    MAINSTOCK1 = new MAINSTOCK
                                    {
                                        QUANTITY = 0,
                                        PriceUnit = SingleSharedComplex.currency.FirstOrDefault(x => x.CURRENCYNAME == "TL").ID,
                                        EANCODE = nebimProd.FirstOrDefault().Item1,
                                        CUNIT = "ADET",
                                        ACTIVE = 1,
                                        INKDV = 18,
                                        OUTKDV = 18,
                                        BRANCHID = SingleSharedComplex.usrr.BRANCHID,
                                        TAXINID = SingleSharedComplex.taxs.FirstOrDefault(x => x.TAXPER == 18)?.ID,
                                        TAXOUTID = SingleSharedComplex.taxs.FirstOrDefault(x => x.TAXPER == 18)?.ID,
                                        RCODE = nebimProd.FirstOrDefault().Item2,
                                        CODE = nebimProd.FirstOrDefault().Item2,
                                    },
                                    OUTPRICE = Convert.ToDouble(nebimProd.FirstOrDefault().Item3),
                                    QUANTITY = nebimProd.FirstOrDefault().Item4,
                                    AKTIF = 1,
                                    STATUS = 1,
                                    WAREHOUSE = SingleSharedComplex.usrr.DEFAULTDEPO,
                                    SUBEID = Common.Shared.SingleSharedPrimal.subeID,
                                    OWNER = SingleSharedComplex.config.COMPANYCARDID,
                                    CREATEDATE = DateTime.Now,
                                    SERINO = nebimProd.FirstOrDefault().Item1,
                                    BARCODESTOCK_Extras = new List<BARCODESTOCK_Extras> { extras }
                                };
                                // New rows are only queued here; they are inserted in one call
                                // after the loop.
                                newProducts.Add(barcodestock);

                            }
                        }
                        else
                        {
                            // Only the first barcode stock row of the main stock is compared, and
                            // a main stock with none is skipped.
                            var barcodeStock = mainstock.BARCODESTOCK.FirstOrDefault();
                            if (barcodeStock == null)
                                continue;
                            // The price and quantity edits below are applied to this extras model
                            // as well as to the row itself, so both stay in step.
                            var stockExtras = barcodeStock.BARCODESTOCK_Extras.FirstOrDefault().Model;

                            if (barcodeStock != null)
                            {
                                var isChanged = false;
                                // Both prices are rounded to two decimals before comparing. For
                                // example, a stored 19.999 and a Nebim 20.00 both become 20.00 and
                                // count as unchanged. A row with no stored OUTPRICE is never
                                // repriced.
                                if (barcodeStock.OUTPRICE.HasValue && Math.Round(Convert.ToDecimal(barcodeStock.OUTPRICE.Value), 2) != Math.Round(nebimProd.FirstOrDefault().Item3, 2))
                                {
                                    stockExtras.BazaarProducts.NopProduct.SalePrice = Convert.ToString(nebimProd.FirstOrDefault().Item3, CultureInfo.InvariantCulture);
                                    stockExtras.BazaarProducts.NopProduct.ListPrice = Convert.ToString(nebimProd.FirstOrDefault().Item3, CultureInfo.InvariantCulture);
                                    barcodeStock.OUTPRICE = Convert.ToDouble(nebimProd.FirstOrDefault().Item3);
                                    isChanged = true;

                                }
                                // Any difference in quantity, including a drop to zero, marks the
                                // row as changed.
                                if (barcodeStock.QUANTITY != nebimProd.FirstOrDefault().Item4)
                                {
                                    stockExtras.BazaarProducts.NopProduct.Quantity = nebimProd.FirstOrDefault().Item4.ToString() ?? "";

                                    barcodeStock.QUANTITY = nebimProd.FirstOrDefault().Item4;
                                    isChanged = true;
                                }
                                if (isChanged)
                                {
                                    // The edited model is assigned back to the first extras row
                                    // before the row is queued for the batch update.
                                    barcodeStock.BARCODESTOCK_Extras.FirstOrDefault().Model = stockExtras;

                                    changedProducts.Add(barcodeStock);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception here is logged and only this EAN is skipped; the loop goes
                        // on with the next group.
                        Common.Shared.Logger.AddLog(ex);
                    }
                }
                // All changed rows are saved in one call after the loop, and the new ones are
                // inserted in another. A failure inside one product's block skips only that
                // product, not the batch.
                repository.UpdateBARCODESTOCKs(changedProducts);
                // The update call runs even when the changed list is empty, while the insert runs
                // only when there is something to insert.
                if (newProducts.Any())
                    repository.InsertBARCODESTOCKs(newProducts);

            }
            catch (Exception ex)
            {
                // This catch covers setup failures, such as loading Nebim rows or categories,
                // which end the whole run without writing anything.
                Common.Shared.Logger.AddLog(ex);
            }

        }

        /// <summary>
        /// The server first returns a public key, and the configured username and password are
        /// encrypted with it before the login call. Any failure is logged and swallowed, so the
        /// sync goes on and later Bazaar calls run with whatever header the client already has.
        /// </summary>
        private async Task LoginBazaar()
        {
            try
            {

                var pubKey = await bazaarClient.Login2Async();
                var box = new AuthenticateModel();
                box.Username = Encrypt(SingleSharedComplex.config?.BazUser, pubKey);
                box.Password = Encrypt(SingleSharedComplex.config?.BazPass, pubKey);
                // Appending string.Empty turns a missing "Token" into an empty string instead of
                // null.
                SingleSharedPrimal.tokeBazaar = (JObject.Parse(await bazaarClient.LoginAsync(box)).GetValue("Token")?.ToString()) + string.Empty;
                // Setting the header on the shared HttpClient makes every later BazaarClient
                // request carry this token.
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", SingleSharedPrimal.tokeBazaar);
            }
            catch (Exception ex)
            {
                RalreMex.Common.Shared.Logger.AddLog(ex);
            }
        }
        /// <summary>
        /// The key is given as RSA XML; importing it replaces the 2048-bit key the provider
        /// generated. The text is encrypted with OAEP padding and returned as Base64. A null input
        /// makes GetBytes throw, which LoginBazaar's catch logs.
        /// </summary>
        string Encrypt(string textToEncrypt, string publicKeyString)
        {
            var bytesToEncrypt = Encoding.UTF8.GetBytes(textToEncrypt);

            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(2048))
            {
                try
                {
                    // client encrypting data with public key issued by server                    
                    rsa.FromXmlString(publicKeyString.ToString());

                    var encryptedData = rsa.Encrypt(bytesToEncrypt, true);

                    var base64Encrypted = Convert.ToBase64String(encryptedData);
                    return base64Encrypted;
                }
                finally
                {
                    // Clearing PersistKeyInCsp in finally means the imported key is not kept in
                    // the machine's key container after disposal.
                    rsa.PersistKeyInCsp = false;
                }
            }
        }
        class NebimProductRow
        {
            public string ean { get; set; }
            public string sku { get; set; }
            public decimal price { get; set; }
            public int qty { get; set; }
        }

        #region Help Methods
        /// <summary>
        /// The tree is searched depth first, and the search stops at the first node whose Id
        /// matches. The result is the path of names from the top-level node down to that node; when
        /// no node matches, the list is empty. For the tree A(1) &gt; B(2) &gt; C(3), id 3 gives
        /// [A, B, C]. Every node must have a non-null SubCategories list, even when it has no
        /// children.
        /// </summary>
        List<string> GetTrendyolCategoryName(List<NodeDTO> categories, int categoryId)
        {
            var names = new List<string>();
            foreach (var node in categories)
            {
                if (node.Id == categoryId)
                {
                    names.Add(node.Name);
                    return names;
                }
                else
                {
                    // A non-empty result from a subtree means the target lies below this node, so
                    // this node's name is placed in front of the subtree path.
                    var subNames = GetTrendyolCategoryName(node.SubCategories, categoryId);
                    if (subNames.Count > 0)
                    {
                        names.Add(node.Name);
                        names.AddRange(subNames);
                        return names;
                    }
                }


            }
            return names;

        }
        #endregion
    }
}
