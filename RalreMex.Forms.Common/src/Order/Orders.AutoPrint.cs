/*
 * Prints picture order sheets for listed orders that have campaign numbers and were not printed
 * before. Each remaining order is recorded in a persisted list, its missing item pictures are
 * fetched, and its own report is built. All report pages are merged, the list is saved and one
 * print job is sent. The loading panel and form button are restored in every case.
 */
using DevExpress.XtraReports.UI;
using RalreMex.Common.Shared;
using RalreMex.Data.Bazaar.Api;
using RalreMex.Forms.Order;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalreMex.Forms.Common.Order
{
    public partial class Orders : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private async void BtnOrderListPrint_Click()
        {
            try
            {
                // The stored list of printed order numbers; its EntityData may be null when
                // nothing has been saved yet.
                var PrintedBarkods = RalreMex.Data.Bazaar.Entity.EntityLoader<List<PrintedBarkodes>>.Load("", "", "OrderPrint");
                List<BazaarDetailPic> reportSoldItemsList = new List<BazaarDetailPic>();
                foreach (var item2 in (List<OrderListItem>)bindingSourceApiOrders.DataSource)
                {
                    // An order is skipped when a null appears anywhere in the chain or when none
                    // of its items has a campaign number.
                    if (item2?.DetailedOrder?.ItemList?.ToList()?.Any(y => !string.IsNullOrWhiteSpace(y.ShipmentInfo?.CampaignNumber)) != true) continue;

                    PrintedBarkodes printer = new PrintedBarkodes()
                    {
                        brd = item2.OrderNumber
                    };
                    printer.printer = true;
                    // Orders created before the fixed cutoff, or whose number is already recorded,
                    // are skipped. Numbers are added during the loop, so a repeated order in the
                    // grid prints once.
                    if (Convert.ToDateTime(item2.CreateDate) < (Convert.ToDateTime("08/03/2021 23:59")) || PrintedBarkods.EntityData != null && PrintedBarkods.EntityData.Any(x => x.brd == printer.brd)) continue;

                    PrintedBarkods.EntityData ??= new List<PrintedBarkodes>();

                    // The record is only persisted by the save after the loop, so an exception
                    // before then leaves the order unprinted for the next run.
                    PrintedBarkods.EntityData?.Add(printer);

                    foreach (var item in item2.DetailedOrder.ItemList.ToList())
                    {
                        // Items that already have a picture keep it. Each lookup runs only for its
                        // BazaarID, and a failed lookup is swallowed so the item prints without a
                        // picture.
                        if (!string.IsNullOrWhiteSpace(item.PictureUrl)) continue;
                        if (!string.IsNullOrWhiteSpace(item.sku) && item2.BazaarID == 2)
                        {
                            try
                            {
                                item.PictureUrl = (await baz.Trendyol_GetProductAsync(item.sku))?.Images?.FirstOrDefault()?.Url;
                            }
                            catch { }
                        }
                        if (!string.IsNullOrWhiteSpace(item.sku) && item2.BazaarID == 6)
                        {
                            try
                            {
                                item.PictureUrl = (await baz.CicekSepeti_GetProductAsync(item.sku))?.images?.FirstOrDefault();
                            }
                            catch { }
                        }
                        if (!string.IsNullOrWhiteSpace(item.ShipmentInfo?.CampaignNumber) && !string.IsNullOrWhiteSpace(item.ProductSellerCode) && item2.BazaarID == 4)
                        {
                            try
                            {
                                // This lookup goes by seller code and can return several products,
                                // so the one whose skuCode equals the item's sku supplies the
                                // image.
                                item.PictureUrl = (await baz.HepsiBurada_GetProduct(item.ProductSellerCode))?.products?.FirstOrDefault(x => x.skuCode == item.sku)?.images?.FirstOrDefault()?.url;
                            }
                            catch { }
                        }
                    }

                    var reportSoldItems = new BazaarDetailPic
                    {
                        bindingSourceOrderItems =
                        {
                            DataSource = item2.DetailedOrder?.ItemList?.ToList()
                        },
                        bindingSource1 = { DataSource = item2 }
                    };

                    ((XtraReport)reportSoldItems).CreateDocument();
                    reportSoldItemsList.Add(reportSoldItems);

                }

                if (reportSoldItemsList.Count() != 0 && bindingSourceApiOrders.Count != 0)
                {
                    BazaarDetailPic reportSoldItemsTotal = new BazaarDetailPic();
                    foreach (BazaarDetailPic reportSoldItems in reportSoldItemsList)
                    {
                        // Appending the already created pages gives one document, so all orders
                        // print together.
                        reportSoldItemsTotal.Pages.AddRange(reportSoldItems.Pages);
                    }
                    // Saving before printing means a print failure still leaves these orders
                    // marked as printed.
                    PrintedBarkods.Save("", "", "OrderPrint");

                    reportSoldItemsTotal.Print("");
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors($"{ex.Message}\n{ex.StackTrace}", "btnCariExtre_Click", "object", this.Name);
            }
            finally
            {
                gridViewOrderItemList.LoadingPanelVisible = false;
                btnForm.Enabled = true;
            }

        }

        /// <summary>
        /// One persisted record; brd holds the order number compared in the duplicate check.
        /// </summary>
        public class PrintedBarkodes
        {
            public string brd { get; set; }

            public bool printer { get; set; }
        }
    }
}
