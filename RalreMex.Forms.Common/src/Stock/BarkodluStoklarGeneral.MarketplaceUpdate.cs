/*
 * Sends the selected barcode stock rows to Trendyol and handles the stock grid's tools: cell
 * colouring, quantity filters, the external transfer dialog and the price update modal. For each
 * selected row, the send handler finds its extras record, tries to read and update the product's
 * price and inventory, and creates the product from its stored request when Trendyol answers 404.
 * The returned batch request id is written into the extras model, which is then saved through the
 * repository. Each item adds one entry to the shared resultList, which is shown in a results
 * dialog before the grid is refreshed.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Ado;
using RalreMex.Common.Shared;
using RalreMex.Data.Bazaar.Api;
using RalreMex.Data.Bazaar.Entity.Trendyol;
using RalreMex.Data.Model.CustomModels;
using RalreMex.Data.Model.CustomModels.Bazaar;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Extras.Api;
using RalreMex.Forms.Stock;
using Microsoft.AspNetCore.Http.Connections.Client;
using Microsoft.AspNetCore.SignalR.Client;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Stock
{
    public partial class BarkodluStoklarGeneral : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private async void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {

                double usdRate = Convert.ToDouble(RalreMex.Data.Model.Model.CustomClass.GetMBCurrency.usdTuple?.Item2);
                double eurRate = Convert.ToDouble(RalreMex.Data.Model.Model.CustomClass.GetMBCurrency.euroTuple?.Item2);

                // Update is awaited before GLDGR.satis is read, so the gold rate comes from the
                // refreshed values.
                await GarleNia.Common.HakKur.ExchangeRatesClass.Update();
                double xauRate = Convert.ToDouble(GarleNia.Common.HakKur.ExchangeRatesClass.GLDGR.satis);


                // Each row handle is turned into its bound BARCODESTOCK with GetRow.
                var selectedRowHandles = gridView1.GetSelectedRows();
                List<BARCODESTOCK> selectedStocks = new List<BARCODESTOCK>();

                foreach (var item in selectedRowHandles)
                {
                    selectedStocks.Add((BARCODESTOCK)gridView1.GetRow(item));
                }

                // An empty selection ends the handler before the confirmation dialog, and before
                // any UI state is changed.
                if (selectedStocks.Count < 1)
                {
                    MessageBox.Show("Seçili Stok Yok");
                    return;
                }

                // Only a Yes answer runs the send. No takes the else branch and returns with the
                // UI untouched.
                if (MessageBox.Show($"{selectedStocks.Count.ToString()} adet ürünü Pazaryerine gönderme işlemini onaylıyor musunuz?", "Pazaryeri Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) ==
                                     DialogResult.Yes)
                {

                    // resultList is a form field. It is replaced on each run, so the results
                    // dialog lists only this batch.
                    resultList = new List<ResultClass>();
                    // The button stays disabled and the panels stay visible until the restore
                    // lines after the outer catch.
                    barButtonItem2.Enabled = false;
                    progressPanel1.Visible = true;
                    gridView1.ShowLoadingPanel();
                    // Counts only items whose extras record was saved. It is compared with the
                    // selection size at the end.
                    int result = 0;
                    foreach (var item in selectedStocks)
                    {
                        // The extras record already loaded with the row is used first, and the
                        // repository lookup by ID is the fallback. When neither exists, the item
                        // is recorded as failed and skipped.
                        BARCODESTOCK_Extras barcodestockExtra = item.BARCODESTOCK_Extras.FirstOrDefault();
                        if (barcodestockExtra == null)
                        {
                            barcodestockExtra = rp.GetBarcodeStockExtra(item.ID);
                            if (barcodestockExtra == null)
                            {
                                resultList.Add(new ResultClass()
                                {
                                    Barcode = item.SERINO,
                                    Explanation = "Ürünün pazaryeri tanımlarını yapınız.",
                                    Quantity = item.QUANTITY,
                                    IsFailed = true
                                });
                                continue;
                            }
                        }

                        // storedRequest refers to the same stored request object, so the changes made
                        // to it in the 404 path are the ones saved with the model.
                        var storedRequest = barcodestockExtra.Model?.BazaarProducts?.TrendyolProduct?.ProductRequest;
                        // Any exception for this item lands in the catch below and becomes a
                        // failed result, so the loop goes on with the next item.
                        try
                        {
                            BatchResponse resp;
                            try
                            {
                                // Both this read and the inventory update are inside the inner
                                // try, so a 404 ApiException from either call leads to the create
                                // path.
                                var prod = await baz.Trendyol_GetProductAsync(barcodestockExtra.Model.BazaarProducts.TrendyolProduct.ProductRequest.Barcode);
                                // The starting prices are the stored request's prices. They are
                                // replaced below when PriceUnit is 1 to 4.
                                ProductPriceAndInventoryUpdate up = new ProductPriceAndInventoryUpdate()
                                {
                                    Barcode = barcodestockExtra.Model.BazaarProducts.TrendyolProduct.ProductRequest.Barcode,
                                    Quantity = barcodestockExtra.BARCODESTOCK.QUANTITY,
                                    SalePrice = barcodestockExtra.Model.BazaarProducts.TrendyolProduct.ProductRequest.SalePrice,
                                    ListPrice = barcodestockExtra.Model.BazaarProducts.TrendyolProduct.ProductRequest.ListPrice,
                                };
                                // Unit 1 uses BOSAGIRLIK as is, 2 multiplies it by the USD rate, 3
                                // by the EUR rate and 4 by the gold rate. Any other unit keeps the
                                // stored prices. Example: BOSAGIRLIK 10, unit 2, usdRate 30 gives
                                // 300, and 360 after the 1.20 factor.
                                if (item.MAINSTOCK1.PriceUnit == 1)
                                {
                                    up.SalePrice = item.BOSAGIRLIK;
                                    up.ListPrice = item.BOSAGIRLIK;
                                }
                                else if (item.MAINSTOCK1.PriceUnit == 2)
                                {
                                    up.SalePrice = item.BOSAGIRLIK * usdRate;
                                    up.ListPrice = item.BOSAGIRLIK * usdRate;
                                }
                                else if (item.MAINSTOCK1.PriceUnit == 3)
                                {
                                    up.SalePrice = item.BOSAGIRLIK * eurRate;
                                    up.ListPrice = item.BOSAGIRLIK * eurRate;
                                }
                                else if (item.MAINSTOCK1.PriceUnit == 4)
                                {
                                    up.SalePrice = item.BOSAGIRLIK * xauRate;
                                    up.ListPrice = item.BOSAGIRLIK * xauRate;
                                }

                                // The 1.20 factor applies in every case, including when the stored
                                // request prices were kept.
                                up.SalePrice = up.SalePrice * 1.20;
                                up.ListPrice = up.ListPrice * 1.20;

                                // An item with STATUS 0 or a negative quantity is sent with
                                // quantity 0. The in-memory record's QUANTITY is set to 0 as well,
                                // not only the request.
                                if (barcodestockExtra.BARCODESTOCK.STATUS == 0 || barcodestockExtra.BARCODESTOCK.QUANTITY < 0)
                                {
                                    barcodestockExtra.BARCODESTOCK.QUANTITY = 0;
                                    up.Quantity = barcodestockExtra.BARCODESTOCK.QUANTITY;
                                }

                                resp = await baz.Trendyol_ProductUpdateInventory(up);
                            }
                            catch (ApiException ex)
                            {
                                // Only a 404 leads to creation. Any other ApiException is rethrown
                                // to the per-item handler.
                                if (ex.StatusCode == 404)
                                {
                                    // Inactive items and negative counts are sent as 0 here too,
                                    // as in the update path.
                                    if (barcodestockExtra.BARCODESTOCK.STATUS == 0 || barcodestockExtra.BARCODESTOCK.QUANTITY < 0)
                                    {
                                        barcodestockExtra.BARCODESTOCK.QUANTITY = 0;
                                    }
                                    // The create path sends the stored request with only Quantity
                                    // and CurrencyType changed. Its prices are not recalculated
                                    // from PriceUnit.
                                    storedRequest.Quantity = barcodestockExtra.BARCODESTOCK.QUANTITY;
                                    storedRequest.CurrencyType = "TRY";
                                    resp = await baz.Trendyol_ProductCreate(storedRequest);
                                }
                                else
                                {

                                    throw;
                                }
                            }
                            catch (Exception ex)
                            {

                                // Rethrown unchanged, so the per-item catch records the message.
                                throw;
                            }


                            // Each level is assigned back up to barcodestockExtra.Model, so the
                            // saved model carries the batch request id from either the update or
                            // the create response.
                            var mdl = barcodestockExtra.Model;
                            var bazProd = mdl.BazaarProducts;
                            var trendyolProd = bazProd.TrendyolProduct;
                            trendyolProd.Response = resp.BatchRequestId;
                            bazProd.TrendyolProduct = trendyolProd;
                            mdl.BazaarProducts = bazProd;
                            barcodestockExtra.Model = mdl;
                            // Shows the selection size over the saved count, taken before this
                            // item is counted.
                            progressPanel1.Description = $"{selectedStocks.Count}/{result}";
                            // The save runs on a thread-pool thread. When it returns false, the
                            // item is neither counted nor added to resultList.
                            if (await Task.Run(() => updateBarcodeStock(barcodestockExtra)))
                            {
                                result++;
                                resultList.Add(new ResultClass()
                                {
                                    Barcode = item.SERINO,
                                    Explanation = "OK",
                                    Quantity = item.QUANTITY,
                                    IsFailed = false
                                });
                            }
                        }
                        catch (Exception ex)
                        {
                            // A message containing this text gets its own explanation. Any other
                            // error is recorded with its message after a prefix.
                            if (ex.Message.Contains("tedarikçi için tekrarlı ürün"))
                            {
                                resultList.Add(new ResultClass()
                                {
                                    Barcode = item.SERINO,
                                    Explanation = "Zaten Gönderilmiş",
                                    Quantity = item.QUANTITY,
                                    IsFailed = true
                                });
                                continue;
                            }
                            resultList.Add(new ResultClass()
                            {
                                Barcode = item.SERINO,
                                Explanation = "HATA ! " + ex.Message,
                                Quantity = item.QUANTITY,
                                IsFailed = true
                            });
                            continue;
                        }
                    }

                    // Only items that were saved count, so skipped, failed or unsaved items lead
                    // to the partial message.
                    if (selectedStocks.Count == result)
                    {
                        XtraMessageBox.Show("Tüm Ürünler Gönderildi");
                    }
                    else
                    {
                        XtraMessageBox.Show($"{result.ToString()}/{selectedStocks.Count.ToString()}  Gönderildi");
                    }

                    // The results dialog is modal. The grid is refreshed once it is closed.
                    MainSendResultView sr = new MainSendResultView();
                    sr.gridControl.DataSource = resultList;
                    sr.ShowDialog();
                    bbiRefresh_ItemClick(null, null);
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                // Errors outside the per-item handler, such as the rate update, are shown and
                // logged. The restore lines below still run afterwards.
                XtraMessageBox.Show("Hata \n" + ex.Message);

                Logger.AddLog(ex);
            }

            // Reached after a completed run or a caught exception. The early returns skip these
            // lines, but they happen before anything was disabled.
            gridView1.HideLoadingPanel();
            barButtonItem2.Enabled = true;
            progressPanel1.Visible = false;
        }

        /// <summary>
        /// Reports success when the repository's update returns a non-null result.
        /// </summary>
        private bool updateBarcodeStock(BARCODESTOCK_Extras re)
        {
            if (rp.UpdateBarcodeStockExtras(re) != null)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Opens the transfer dialog and forwards its Element14Click as this form's Element14Click
        /// with null arguments. The grid is refreshed only when the dialog closes with OK.
        /// </summary>
        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Extras.ExteralDb.externalStockTransfer form = new Extras.ExteralDb.externalStockTransfer();
                form.Element14Click += (o, o1) => Element14Click?.Invoke(this, null);
                form.ShowDialog();
                if (form.DialogResult == DialogResult.OK)
                {
                    bbiRefresh_ItemClick(null, null);
                }
            }
            catch (Exception ex)
            {
                // Hides the loading panel on failure, in case it was left showing.
                gridView1.HideLoadingPanel();
                Logger.AddLog(ex);
            }
        }

        /// <summary>
        /// Copies the TrendyolProduct from the first extras record attached to main into the record
        /// freshly loaded from the repository. BazaarProducts is replaced by a new object that
        /// holds only the TrendyolProduct. A missing record or a null in the chain throws, and the
        /// exception is logged. The method has no await, so it runs synchronously.
        /// </summary>
        private async void setBazarDetailData(garleniaRepository rp, BARCODESTOCK main)
        {
            try
            {

                var mainExt = rp.GetBarcodeStockExtra(main.ID);

                // With a null Model, a message is shown and nothing is saved.
                if (mainExt.Model == null)
                {
                    MessageBox.Show($"{main.SERINO} Pazaryeri detayları Kayıt Edilirken Bir Hata Oluştu");
                    return;
                }

                BazaarProducts bazProd = new BazaarProducts();
                bazProd.TrendyolProduct = main.BARCODESTOCK_Extras.FirstOrDefault().Model.BazaarProducts.TrendyolProduct;

                var mdl = mainExt.Model;
                mdl.BazaarProducts = bazProd;

                mainExt.Model = mdl;
                rp.UpdateBarcodeStockExtras(mainExt);
            }
            catch (Exception e)
            {
                RalreMex.Common.Shared.Logger.AddLog(e);
            }
        }

        /// <summary>
        /// Only hides the progress panel.
        /// </summary>
        private async void btnTest_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            progressPanel1.Visible = false;
        }

        /// <summary>
        /// Returns the list from GetMainStok exactly as it comes back, with the arguments fixed as
        /// written.
        /// </summary>
        private List<MAINSTOCK> GetDataFromExternalDB()
        {

            RalreMex.Common.Ado.ADO_Muhasebe dapper = new ADO_Muhasebe();
            List<RalreMex.Data.Model.Model.MAINSTOCK> list = dapper.GetMainStok(new Tuple<string, string>("", ""), 1, "07");

            return list;
        }


        /// <summary>
        /// In the four marketplace quantity columns, a null cell is orange. A value that differs
        /// from the row's QUANTITY is red. Negative handles are group or special rows and are
        /// skipped. Exceptions are swallowed, so styling failures leave the default look.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.RowHandle < 0)
                return;
            try
            {
                if (e.Column.FieldName == "TrendYolQuantity")
                {
                    if (e.CellValue == null)
                    {
                        e.Appearance.BackColor = Color.Orange;
                    }
                    else
                    {
                        var t = gridView1.GetRow(e.RowHandle) as BARCODESTOCK;

                        // The comparison reads the row object, not the cell value. When the row is
                        // not a BARCODESTOCK, both sides are null and compare equal, so no colour
                        // is set.
                        if (t?.TrendYolQuantity != t?.QUANTITY)
                            e.Appearance.BackColor = Color.Red;
                    }

                }

                if (e.Column.FieldName == "RGSQuantity")
                {
                    if (e.CellValue == null)
                    {
                        e.Appearance.BackColor = Color.Orange;
                    }
                    else
                    {
                        var t = gridView1.GetRow(e.RowHandle) as BARCODESTOCK;

                        if (t?.RGSQuantity != t?.QUANTITY)
                            e.Appearance.BackColor = Color.Red;
                    }
                }
                if (e.Column.FieldName == "HepsiburadaQuantity")
                {
                    if (e.CellValue == null)
                    {
                        e.Appearance.BackColor = Color.Orange;
                    }
                    else
                    {
                        var t = gridView1.GetRow(e.RowHandle) as BARCODESTOCK;

                        if (t?.HepsiburadaQuantity != t?.QUANTITY)
                            e.Appearance.BackColor = Color.Red;
                    }

                }
                if (e.Column.FieldName == "N11Quantity")
                {
                    if (e.CellValue == null)
                    {
                        e.Appearance.BackColor = Color.Orange;
                    }
                    else
                    {
                        var t = gridView1.GetRow(e.RowHandle) as BARCODESTOCK;

                        if (t?.N11Quantity != t?.QUANTITY)
                            e.Appearance.BackColor = Color.Red;
                    }

                }

            }
            catch (Exception exp)
            {
            }
        }


        /// <summary>
        /// Value 1 shows rows whose QUANTITY is below TrendYolQuantity, 2 shows rows above it, and
        /// -1 restores the full bStok list. Any other value leaves the grid as it is.
        /// </summary>
        private void barEditItem1_EditValueChanged(object sender, EventArgs e)
        {

            try
            {
                // A null or non-int EditValue makes the cast throw. The exception is swallowed and
                // the data source is left unchanged.
                if ((int)barEditItem1.EditValue == 1)
                {
                    var list = bStok.Where(y => y.QUANTITY < y.TrendYolQuantity).ToList();
                    bARCODESTOCKBindingSource.DataSource = list;
                }
                else if ((int)barEditItem1.EditValue == 2)
                {
                    var list = bStok.Where(y => y.QUANTITY > y.TrendYolQuantity).ToList();
                    bARCODESTOCKBindingSource.DataSource = list;
                }
                else if ((int)barEditItem1.EditValue == -1)
                {
                    bARCODESTOCKBindingSource.DataSource = bStok;
                }


            }
            catch (Exception exp)
            {

            }
        }

        /// <summary>
        /// Returns early for negative row handles. Otherwise it changes nothing about the drawing.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0)
                return;

            try
            {
            }
            catch (Exception exp)
            {

            }
        }

        /// <summary>
        /// Reports success when the repository's update returns a non-null result.
        /// </summary>
        private bool updateBarcode(BARCODESTOCK re)
        {
            if (rp.updateBARCODESTOCK(re) != null)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Opens the price update modal with the baz client and the selected rows, which may be an
        /// empty list. Errors are shown, logged and passed to logop with the stack trace and
        /// handler name.
        /// </summary>
        private async void btnPriceUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            { List<BARCODESTOCK> selectedRows = new List<BARCODESTOCK>();
            if (gridView1.SelectedRowsCount > 0)
            {
                foreach (int item in gridView1.GetSelectedRows())
                {
                    selectedRows.Add((BARCODESTOCK)gridView1.GetRow(item));
                }
            }

 
                BazaarPriceUpdateModal modal =  new BazaarPriceUpdateModal(baz, selectedRows);
                modal.Owner = this;
                modal.ShowDialog();
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnPriceUpdate_ItemClick", "object", this.Name);
            }
            finally
            {
                // Runs on success and on failure, so the grid is reloaded after every use of the
                // modal.
                gridView1.HideLoadingPanel();

                bbiRefresh_ItemClick(null, null);
            }
        }


    }
}
