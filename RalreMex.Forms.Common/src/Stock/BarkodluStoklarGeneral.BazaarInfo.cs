/*
 * Fills Trendyol listing details for the stocks selected in the grid. For each selected
 * BARCODESTOCK it fetches a product by SERINO through baz and picks the content entry that matches
 * the stock. It then builds a product create request, with pricing and tax fields, that replaces
 * the stock's extras. Shared values read here are the currency named TL and a StockFix offset from
 * the shared config JSON. The loading panel, progress panel and button are switched on for the
 * loop and restored after it, whether it ends normally or an exception is logged.
 */
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Bazaar.Entity.Trendyol;
using RalreMex.Data.Model.CustomModels.Bazaar;
using RalreMex.Data.Model.Model;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Stock
{
    public partial class BarkodluStoklarGeneral : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// The handler is async void, so the UI stays responsive while each product is awaited in
        /// turn. Exceptions must not escape it, which is why the whole body is wrapped and logged.
        /// </summary>
        private async void btnBazaarBilgi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The loading UI is never shown when nothing is selected, so this early return
                // needs no cleanup.
                if (gridView1.GetSelectedRows().Length < 1)
                {
                    MessageBox.Show("Listede Stok Yok");
                    return;
                }
                var selectedHandles = gridView1.GetSelectedRows();
                var selectedStocks = new List<BARCODESTOCK>();
                foreach (var item in selectedHandles)
                    selectedStocks.Add((BARCODESTOCK)gridView1.GetRow(item));
                if (selectedStocks.Count < 1)
                {
                    btnBazaarBilgi.Enabled = true;
                    MessageBox.Show("Seçili Stok Yok");
                    return;
                }

                // Yükleme işlemleri başlıyor
                gridView1.ShowLoadingPanel();
                progressPanel1.Visible = true;
                btnBazaarBilgi.Enabled = false;
                int sayi = 0;
                // Null when no currency is named TL; CurrID is then stored as null.
                var d = SingleSharedComplex.currency.FirstOrDefault(x => x.CURRENCYNAME == "TL");
                var config = SingleSharedComplex.config.ConfigExtras;
                int stcfix = 0;
                // StockFix is subtracted from every quantity below. A missing or blank config, or
                // a parse failure (logged), leaves it at 0.
                if (!string.IsNullOrWhiteSpace(config))
                {
                    try
                    {
                        stcfix = JObject.Parse(config).Value<int>("StockFix");
                    }
                    catch (Exception ex)
                    {
                        Logger.AddLog(ex);
                    }
                }

                foreach (var main in selectedStocks)
                {
                    // A failed fetch is swallowed so that one bad stock does not stop the batch.
                    // urun stays null and the stock is skipped without being counted.
                    V3Product? urun = null;
                    try
                    {
                        urun = await baz.Trendyol_GetV3Product(main.SERINO);
                    }
                    catch (Exception)
                    {
                    }
                    if (urun != null)
                    {
                        // A listing is matched only when its contentId equals the year of ETARIH;
                        // an empty ETARIH matches no listing, so the item is skipped.
                        var f = urun?.content?.FirstOrDefault(Y => Y.contentId == main.ETARIH?.Year);
                        if (f != null)
                        {
                            var images = new List<ProductImageRequest>();

                            // Both replacements apply to every match in the URL. For example,
                            // "dsmcdn.com//assets/a.jpg" becomes
                            // "dsmcdn.com/mnresize/415/622/assets/a_org_zoom.jpg".
                            images.AddRange(f.images.Select(x => new ProductImageRequest()
                            {
                                Url = x.originalImageUrl.Replace("dsmcdn.com//assets", "dsmcdn.com/mnresize/415/622/assets").Replace(".jpg", "_org_zoom.jpg"),
                            }).ToList());
                            var attributes = new List<AttributeV2Request>();
                            // Attribute 348 is dropped. A valueId of 0 is sent as a null
                            // AttributeValueId, so only customValue describes that attribute.
                            attributes.AddRange(f.productAttributes.Where(x => x.id != 348).Select(x => new AttributeV2Request()
                            {
                                AttributeValueId = (long?)((x.valueId == 0) ? null : (int?)x.valueId),
                                AttributeId = x.id,
                                CustomAttributeValue = x.customValue,
                            }));

                            // Any existing extras on the stock are replaced by this single entry
                            // rather than merged with it.
                            main.BARCODESTOCK_Extras=new List<BARCODESTOCK_Extras>() { new BARCODESTOCK_Extras()
                            {
                                Model=new RalreMex.Data.Model.CustomModels.Bazaar.StockExtras()
                                {
                                    BazaarProducts=new BazaarProducts()
                                    {
                                        TrendyolProduct=new TrendyolProduct()
                                        {
                                            ProductRequest=new ProductV2CreateRequest()
                                            {
                                                Barcode = f.barcode,
                                                BrandId = f.brandId,
                                                CategoryId = f.categoryId,
                                                Description = f.description,
                                                DimensionalWeight = f.dimensionalWeight,
                                                ProductMainId = f.productMainId,
                                                ReturningAddressId = f.returningAddressId,
                                                ShipmentAddressId = f.shipmentAddressId,
                                                Title = f.title,
                                                VatRate = f.vatRate,
                                                Images = images,
                                                Attributes = attributes,
                                                ListPrice = main.BOSAGIRLIK,
                                                SalePrice = main.CALISMABASINCI,
                                                Quantity = Math.Max((int)((main.QUANTITY ?? 0) - stcfix), 0),
                                                StockCode = main.MAINSTOCK1?.RCODE,
                                                CurrencyType = "TRY"
                                            },
                                            Commission = f.commission,
                                            StockPrice = $"{main.ETKALINLIK}",
                                            CurrID = d?.ID,
                                            StockQuant = $"{stcfix}",
                                            TaxID = f.vatRate == 0 ? 0 : f.vatRate == 1 ? 1 : f.vatRate == 8 ? 2 : 3,
                                            isEnabled=true
                                        }
                                    }
                                }
                            }};

                            // The rp value and the updated stock are handed to setBazarDetailData
                            // once the extras are set.
                            setBazarDetailData(rp, main);
                            // Counts only stocks that found a matching content entry.
                            sayi++;
                        }

                    }

                    // Shows the selected total first and the matched count second. For example,
                    // "5/2" means two of five selected stocks have been filled so far.
                    progressPanel1.Description = $"{selectedStocks.Count}/{sayi}";
                }
            }
            catch (Exception ex)
            {
                // The catch does not rethrow, so the restore steps below run after success and
                // after a logged failure alike.
                Logger.AddLog(ex);
            }
            progressPanel1.Visible = false;
            gridView1.HideLoadingPanel();
            btnBazaarBilgi.Enabled = true;
            // Redraws the grid so the new extras and any changes made by setBazarDetailData become
            // visible.
            gridView1.RefreshData();
        }
    }
}
