/*
 * Lists selected barcoded stocks on Trendyol by matching each stock's EAN against the Trendyol
 * catalog and copying the matched catalog entry with a locally computed price. The Trendyol
 * handler gathers the selected grid rows and asks for confirmation. It then fetches the store's
 * existing bazaar products once and handles each stock in turn: skip it if already listed, look
 * its EAN up on the portal, insert a single match, and save the sent data into the stock's extras
 * record. Every outcome, success or failure, becomes a ResultClass row shown in a result dialog at
 * the end. The progress panel stays visible for the whole run.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraPrinting;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Bazaar;
using RalreMex.Data.Bazaar.Entity.Trendyol;
using RalreMex.Data.Model;
using RalreMex.Data.Model.CustomModels;
using RalreMex.Data.Model.CustomModels.Bazaar;
using RalreMex.Data.Model.Model;
using CustomClass = RalreMex.Data.Model.Model.CustomClass;
using RalreMex.Forms.Extras;
using RalreMex.Forms.Extras.Api;
using RalreMex.Forms.Options;
using RalreMex.Forms.Price;
using RalreMex.Forms.Reports;
using RalreMex.Forms.Stock;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Stock
{
    public partial class BarkodluStoklarGeneral : RibbonForm
    {
        /// <summary>
        /// Async void handler: exceptions that escape the per-stock try are caught below and only
        /// logged, so the user sees no result dialog in that case.
        /// </summary>
        private async void btnSendProductsToTrendyol_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Hidden again in the finally block, which also runs on the early return when
                // nothing is selected.
                progressPanel1.Visible = true;
                List<ResultClass> resultList = new List<ResultClass>();

                List<Data.Model.Model.BARCODESTOCK> barcodeList = new List<Data.Model.Model.BARCODESTOCK>();
                // Exchange rates are read once before the loop, so every stock in the batch is
                // priced with the same USD and EUR rates.
                double usdEx = Convert.ToDouble(CustomClass.GetMBCurrency.usdTuple.Item2);
                double eurEx = Convert.ToDouble(CustomClass.GetMBCurrency.euroTuple.Item2);
                // GetSelectedRows returns row handles, and GetRow turns each one into the bound
                // BARCODESTOCK entity.
                foreach (int item in gridView1.GetSelectedRows())
                {
                    barcodeList.Add((Data.Model.Model.BARCODESTOCK)gridView1.GetRow(item));
                }

                if (barcodeList.Count < 1)
                {
                    MessageBox.Show("Seçili Stok Yok");
                    return;
                }

                DialogResult dialogResult = MessageBox.Show(barcodeList.Count + " adet stoğu Trendyol'a göndermek istediğinize emin misiniz?", "RalreMex", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dialogResult == DialogResult.Yes)
                {
                    // Fetched once before the loop, so every duplicate check in this batch uses
                    // this one snapshot of existing products.
                    var trendProdsList = await baz.GetBazaarProducts(2);
                    foreach (Data.Model.Model.BARCODESTOCK barcodestock in barcodeList)
                    {
                        var mainstock = barcodestock.MAINSTOCK1;
                        // Shows how many stocks are already done before the current one, e.g.
                        // "2/5" while the third of five is being processed.
                        progressPanel1.Description = resultList.Count + "/" + barcodeList.Count;
                        try
                        {
                            // A null EANCODE throws here, and the inner catch records it as a
                            // failed row for this stock only.
                            var eancode = mainstock.EANCODE.Trim();
                            // Case-insensitive match on either SKU or Barcode; any hit sends the
                            // stock to the "already sent" branch below.
                            var trendSearch = trendProdsList.Any(x => x.SKU.ToUpper() == eancode.ToUpper() || x.Barcode.ToUpper() == eancode.ToUpper());
                            if (!trendSearch)
                            {
                                var resp = await baz.TrendyolPortal_GetProductFromEan(eancode);
                                // A null response means no match. Exactly one match is listed.
                                // More than one is reported as ambiguous. An empty content list
                                // is reported the same way as no match.
                                if (resp == null || resp.content.Count == 0)
                                {
                                    resultList.Add(new ResultClass { Barcode = barcodestock.SERINO, Quantity = barcodestock.QUANTITY, Explanation = "EAN sorgulamasında eşleşen ürün bulunamadı.", IsFailed = true });
                                }
                                else if (resp.content.Count == 1)
                                {
                                    var pairedProd = resp.content.FirstOrDefault();
                                    // Falls back to currency 1 when the main stock has no
                                    // currency; currency 1 leaves the price unconverted.
                                    var currencyId = await rp.GetMainstockCurrency(barcodestock.MAINSTOCK.Value) ?? 1;
                                    // Adds VAT to the out price, e.g. 100 with vatRate 20 gives
                                    // 100 * 120 / 100 = 120.
                                    var purePrice = barcodestock.OUTPRICE.Value * (pairedProd.vatRate + 100) / 100;
                                    // Grosses the price up so the amount left after commission
                                    // equals purePrice: with commission 15, 100 * 120 / 85 ≈
                                    // 141.18.
                                    var priceWithComission = (100 * purePrice) / (100 - pairedProd.commission);
                                    // Currency 2 is multiplied by the USD rate and currency 3 by
                                    // the EUR rate. Any other id keeps the price as is, matching
                                    // how the item is always sent as TRY.
                                    var turkishPrice = currencyId == 1 ? priceWithComission : currencyId == 2 ? priceWithComission * usdEx : currencyId == 3 ? priceWithComission * eurEx : priceWithComission;
                                    var insertProd = new InsertProductWithEan
                                    {
                                        items = new List<InsertProductWithEan.Item>
                                        {
                                            new InsertProductWithEan.Item
                                            {
                                                // All catalog fields (barcode, brand, category,
                                                // title, images, attributes, product main id) are
                                                // copied from the matched portal product. Only the
                                                // stock code, description prefix, price and quantity
                                                // come from local data.
                                                barcode=pairedProd.barcode,
                                                brandId=pairedProd.brandId,
                                                categoryId=pairedProd.categoryId,
                                                currencyType="TRY",
                                                description=BazaarDescriptionSignature.MelriViaature+pairedProd.description,
                                                images=pairedProd.images.Select(x=>new InsertProductWithEan.Image {url = x.originalImageUrl }).ToList(),
                                                listPrice= Convert.ToInt32(Math.Ceiling(turkishPrice)),
                                                quantity=0,
                                                salePrice=Convert.ToInt32(Math.Ceiling(turkishPrice)),
                                                vatRate=pairedProd.vatRate,
                                                title=pairedProd.title,
                                                stockCode=eancode,
                                                dimensionalWeight = pairedProd.dimensionalWeight == null ? 0 : pairedProd.dimensionalWeight,
                                                productMainId=pairedProd.productMainId,
                                                returningAddressId=null,
                                                attributes= pairedProd.productAttributes.Select(x=>new InsertProductWithEan.Attribute {attributeId = x.id, attributeValueId = x.valueId, customAttributeValue = x.customValue }).ToList(),
                                            }
                                        },
                                    };

                                    // The request holds exactly one item, so the response's
                                    // failure count can only describe this stock.
                                    var insertResponse = await baz.TrendyolPortal_InsertProductWithEan(insertProd);

                                    // Any count other than 1 is treated as success. On failure
                                    // only the first reason of the first item is shown.
                                    if (insertResponse.failedItemCount == 1)
                                    {
                                        resultList.Add(new ResultClass { Barcode = barcodestock.SERINO, Quantity = barcodestock.QUANTITY, Explanation = insertResponse.items.FirstOrDefault().failureReasons.FirstOrDefault(), IsFailed = true });
                                    }
                                    else
                                    {
                                        resultList.Add(new ResultClass { Barcode = barcodestock.SERINO, Quantity = barcodestock.QUANTITY, Explanation = "Gönderildi", IsFailed = false });
                                        // Only the first extras record is used. When none exists,
                                        // a new one is built with empty StockExtras and
                                        // BazaarProducts and linked to this stock by ID, so the
                                        // code below can safely set TrendyolProductV2.
                                        var barcodeStockExtra = barcodestock.BARCODESTOCK_Extras.FirstOrDefault();
                                        if (barcodeStockExtra == null)
                                        {
                                            barcodeStockExtra = new BARCODESTOCK_Extras
                                            {
                                                Model = new StockExtras
                                                {
                                                    BazaarProducts = new BazaarProducts()
                                                }
                                            };
                                            barcodeStockExtra.BarcodeStockID = barcodestock.ID;
                                        }
                                        var model = barcodeStockExtra.Model;
                                        var brd = model.BazaarProducts;
                                        // Snapshot of what was sent, stored as strings. Prices,
                                        // description, quantity, stock code and title are read
                                        // back from the insert request so they match what was sent
                                        // exactly. Brand name and commission come from the portal
                                        // product.
                                        TrendyolProductV2 brp = new TrendyolProductV2
                                        {
                                            Attributes = pairedProd.productAttributes.Select(x => new CommonAttribute
                                            {
                                                AttributeId = x.id.ToString(),
                                                AttributeValueId = x.valueId.ToString(),
                                                CustomAttributeValue = x.customValue
                                            }).ToList(),
                                            Barcode = pairedProd.barcode,
                                            Brand = pairedProd.brandName,
                                            CategoryID = pairedProd.categoryId.ToString(),
                                            Commission = pairedProd.commission.ToString(),
                                            CurrencyType = "TRY",
                                            CurrID = 1,
                                            Description = insertProd.items.FirstOrDefault().description,
                                            DimWeight = insertProd.items.FirstOrDefault().dimensionalWeight.ToString(),
                                            Images = pairedProd.images.Select(x => x.originalImageUrl).ToList(),
                                            ListPrice = insertProd.items.FirstOrDefault().listPrice.ToString(),
                                            SalePrice = insertProd.items.FirstOrDefault().listPrice.ToString(),
                                            Quantity = insertProd.items.FirstOrDefault().quantity.ToString(),
                                            ProductName = insertProd.items.FirstOrDefault().title,
                                            VatRate = pairedProd.vatRate.ToString(),
                                            StockCode = insertProd.items.FirstOrDefault().stockCode,
                                            Profit = (barcodestock.OUTPRICE / barcodestock.INPRICE).ToString(),
                                            PrepTime = "2",
                                        };
                                        // Replaces any earlier Trendyol data on this extras
                                        // record; other bazaar entries on the model are left as
                                        // they were.
                                        brd.TrendyolProductV2 = brp;
                                        barcodeStockExtra.Model = model;
                                        // The save runs on a thread-pool thread and is awaited, so
                                        // each stock is saved before the next one is processed. A
                                        // save failure lands in the inner catch after the success
                                        // row was already added.
                                        await Task.Run(() => rp.UpdateBarcodeStockExtras(barcodeStockExtra));
                                    }
                                }
                                else if (resp.content.Count > 1)
                                {
                                    // Count is at least 2 here, since the null, empty and
                                    // single-match cases are handled above.
                                    resultList.Add(new ResultClass { Barcode = barcodestock.SERINO, Quantity = barcodestock.QUANTITY, Explanation = "EAN sorgulamasında birden fazla ürün bulundu.", IsFailed = true });
                                }
                            }
                            else
                            {
                                resultList.Add(new ResultClass { Barcode = barcodestock.SERINO, Quantity = barcodestock.QUANTITY, Explanation = "Ürün daha önceden gönderilmiş.", IsFailed = true });
                            }

                        }
                        catch (Exception ex)
                        {
                            // Catching per stock lets the batch continue. The exception message
                            // becomes the row's explanation.
                            resultList.Add(new ResultClass { Barcode = barcodestock.SERINO, Quantity = barcodestock.QUANTITY, Explanation = ex.Message, IsFailed = true });
                        }
                    }

                    // Shown modally with every row collected, failed and successful, in processing
                    // order.
                    MainSendResultView resultViewForm = new MainSendResultView();
                    resultViewForm.gridControl.DataSource = resultList;
                    resultViewForm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
            }
            finally
            {
                progressPanel1.Visible = false;

            }


        }
        private async void btnSendProductsToN11_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // The designer-generated components container is disposed only when called from
            // Dispose(), not from the finalizer. Base cleanup runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
