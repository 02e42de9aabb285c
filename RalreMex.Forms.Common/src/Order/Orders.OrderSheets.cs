/*
 * Turns the orders selected in the grid into one combined printable report. For each order it
 * checks a saved record of printed order numbers, asks before reprinting, and fills in missing
 * item pictures from the marketplace the order came from. It then builds one report sheet per
 * order and copies all their pages into a single report. The printed record is saved only after
 * that, and then the combined preview opens.
 */
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraReports.UI;
using RalreMex.Data.Bazaar.Api;
using RalreMex.Data.Bazaar.Entity;
using RalreMex.Forms.Order;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalreMex.Common.Shared;
namespace RalreMex.Forms.Common.Order
{
    public partial class Orders : RibbonForm
    {
    #region [Region - Actions]
        private async void simpleButton2_Click(object sender,EventArgs e)
        {
            try
            {
                // The button stays disabled and the loading panel stays visible across the awaited
                // marketplace calls below, so a second click cannot start another batch; the
                // finally block restores both on every exit.
                gridViewOrderItemList.LoadingPanelVisible = true;
                btnForm.Enabled=false;
                // These are grid row handles, and each one is cast to OrderListItem. A row of
                // another type throws, and the outer catch logs it.
                var rows = gridViewOrderItemList.GetSelectedRows();
                var selectedOrders=new List<OrderListItem>();


                if (rows.Length != 0)
                {
                    foreach (int r in rows)
                    {
                        selectedOrders.Add((OrderListItem)gridViewOrderItemList.GetRow(r)); ;
                    }
                }

                // Nothing selected means nothing to print, so the UI is restored and the printed
                // record is never loaded.
                if (selectedOrders == null || selectedOrders.Count == 0)
                {
                    gridViewOrderItemList.LoadingPanelVisible = false;
                    btnForm.Enabled = true;
                    return;
                }

                // printedRecord holds the record of already printed order numbers; it is saved
                // back only after every sheet is built, so a failure or a refusal leaves the record
                // unchanged.
                var printedRecord= EntityLoader<List<PrintedBarkodes>>.Load("", "", "OrderPrint");
                var sheets = new  List<RalreMex.Forms.Order.BazaarDetailPic>();

                var reprintConfirmed = false;

                foreach (var o in selectedOrders)
                {
                    var printedEntry = new  PrintedBarkodes();
                    printedEntry.brd = o.OrderNumber;
                    printedEntry.printer = true ;
                    // Orders are matched only by order number. A number selected twice in one
                    // batch is added to the record on its first pass, so its second pass counts as
                    // already printed and triggers the question.
                    if (printedRecord?.EntityData != null && printedRecord.EntityData.Any(d => d.brd == printedEntry.brd))
                    {
                        // After one Yes, reprintConfirmed suppresses the question for the remaining
                        // orders; a No cancels the whole batch, including sheets built for earlier
                        // orders.
                        if(reprintConfirmed || MessageBox.Show("Bu Form Zaten Yazdırılmış Tekrar Olusturulsun mu?", "Tekrar Oluştur", MessageBoxButtons.YesNo) == DialogResult.Yes) { reprintConfirmed=true; }
                        else { 
                            gridViewOrderItemList.LoadingPanelVisible = false;
                            btnForm.Enabled = true;
                            return; }
                    }
                    else
                    {
                        if (printedRecord.EntityData == null) { printedRecord.EntityData = new List<PrintedBarkodes>(); };
                        printedRecord.EntityData?.Add(printedEntry);
                    }

                    // An order without details or items gives an empty list, so it still gets a
                    // sheet, just with no item rows.
                    foreach (var item in o.DetailedOrder?.ItemList?.ToList() ?? new List<Itemlist>())
                    {
                        // Lookups run only for items with a blank PictureUrl, and the marketplace
                        // is chosen by BazaarID. For example, an order with BazaarID 4 and a blank
                        // picture is looked up by ProductSellerCode, and the first product whose
                        // merchantSku equals that code supplies its first image.
                        if (string.IsNullOrWhiteSpace(item?.PictureUrl))
                        {
                            if (!string.IsNullOrWhiteSpace(item.sku) && o.BazaarID == 2)
                            {
                                try
                                {
                                    item.PictureUrl = (await baz.Trendyol_GetProductAsync(item.sku))?.Images?.FirstOrDefault()?.Url;
                                }
                                catch (Exception)
                                {

                                }
                            }
                            if (!string.IsNullOrWhiteSpace(item.sku) && o.BazaarID == 6)
                            {
                                try
                                {
                                    item.PictureUrl = (await baz.CicekSepeti_GetProductAsync(item.sku))?.images?.FirstOrDefault();
                                }
                                catch (Exception)
                                {

                                }
                            }
                            if (!string.IsNullOrWhiteSpace(item.ProductSellerCode) && o.BazaarID == 4)
                            {
                                try
                                {
                                    var hepsiburadaProducts= await baz.HepsiBurada_GetProduct(item.ProductSellerCode);
                                    item.PictureUrl = hepsiburadaProducts?.products?.FirstOrDefault(d => d.merchantSku == item.ProductSellerCode)?.images?.FirstOrDefault()?.url;
                                }
                                catch (Exception)
                                {

                                }
                            }
                        }
                    }
                    var sheet = new BazaarDetailPic();
                    sheet.bindingSourceOrderItems.DataSource = o.DetailedOrder?.ItemList?.ToList();
                    sheet.bindingSource1.DataSource = o;
                    // The document has to be generated here, because the combining step below
                    // copies this sheet's already created pages.
                    sheet.CreateDocument();
                    sheets.Add(sheet);
                }
                // This empty report only holds the pages, which are appended in the same order as
                // the selected rows.
                var allSheets = new RalreMex.Forms.Order.BazaarDetailPic();
                foreach (BazaarDetailPic page in sheets)
                {
                    allSheets.Pages.AddRange(page.Pages);
                }
                // Saving happens after every sheet is built, so if building throws first, the new
                // entries are not saved.
                printedRecord.Save("", "", "OrderPrint");
                allSheets.ShowRibbonPreview();
            }
            catch (Exception ex)
            {
                // Errors are sent to both logs.
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnCariExtre_Click", "object", this.Name);
            }
            finally
            {
                gridViewOrderItemList.LoadingPanelVisible = false;
                btnForm.Enabled = true;
            }
        }
    #endregion
    }
}
