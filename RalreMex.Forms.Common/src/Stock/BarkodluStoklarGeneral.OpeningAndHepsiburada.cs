/*
 * Turns the grid's selected barcode-stock rows into actions: an opening receipt prefilled with one
 * line per row, a barcode viewer for the serial cell, the marketplace matcher, and a batch upload
 * to Hepsiburada. The receipt and upload handlers both read the selection through
 * gridView1.GetSelectedRows and GetRow cast to BARCODESTOCK, and stop with a message when nothing
 * is selected. The receipt path hands a prepared FICHES to the Fiche dialog through vCopy and
 * reloads the grid when it closes with OK. The upload path fetches the already-listed products
 * once, then handles each row on its own and gathers one ResultClass per outcome into a result
 * view.
 */
using System;
using DevExpress.XtraGrid.Columns;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Bazaar.Entity;
using RalreMex.Data.Local;
using RalreMex.Data.Model.CustomModels;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Extras.Api;
using RalreMex.Forms.Extras.Bazaar.BazaarMatch;
using RalreMex.Forms.Stock;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using RalreMex.Data.Model.Model.CustomClass;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using System.Web.UI;

namespace RalreMex.Forms.Common.Stock
{
    public partial class BarkodluStoklarGeneral : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void btnStockFiche_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // GetSelectedRows returns row handles, which GetRow turns back into the bound
                // BARCODESTOCK objects; a row of another type would make the cast throw into the
                // catch below.
                int[] indexes= gridView1.GetSelectedRows();
                List<BARCODESTOCK> selectedItemList = new List<BARCODESTOCK>();
                foreach (int index in indexes) 
                {
                        selectedItemList.Add((BARCODESTOCK)gridView1.GetRow(index));
                }
                if (selectedItemList.Count<1) 
                {
                    MessageBox.Show("Seçili Stok Yok");
                    return;
                }
                RalreMex.Forms.Common.Receipt.Fiche frm = new RalreMex.Forms.Common.Receipt.Fiche();

                // The code 12 is set on the dialog, on the fiche and on every line below, so all
                // three agree.
                frm.trcode = 12;
                RalreMex.Data.Model.Model.FICHES vFicheSelect = new FICHES();
                vFicheSelect.TRCODE = 12;
                vFicheSelect.DATE = DateTime.Now;
                vFicheSelect.TIME = DateTime.Now.TimeOfDay;
                vFicheSelect.CURRENCYID = 1;
                // The rate comes from the shared USD selling rate even though CURRENCYID is set to
                // 1.
                vFicheSelect.CURRENCYRATE = Convert.ToDouble(SingleSharedPrimal.usdSatis);
                vFicheSelect.EXPLANATION = "Stok Üzerinden Açılış";
                vFicheSelect.LOCK = false;
                vFicheSelect.WAREHOUSESOURCE = RalreMex.Common.SingleSharedComplex.usrr.DEFAULTDEPO;
                vFicheSelect.USERID = RalreMex.Common.Shared.SingleSharedPrimal.userID;
                vFicheSelect.BRANCHID = RalreMex.Common.Shared.SingleSharedPrimal.subeID;
                List<FICHELINES> ficheLines=new List<FICHELINES>();
                foreach (var item in selectedItemList) 
                {
                    // CARDS is overwritten on every pass, so with several rows selected the fiche
                    // keeps the card of the last one.
                    vFicheSelect.CARDS=item.CARDS;
                    // Each line starts with zero price and amount, and a null stock QUANTITY stays
                    // null instead of becoming zero.
                    ficheLines.Add(new FICHELINES()
                    {
                        MAINSTOKID = item.MAINSTOCK,
                        QUANTITY = item.QUANTITY==null?(double?)null:Convert.ToDouble(item.QUANTITY),
                        WAREHOUSESOURCE = item.WAREHOUSE,
                        UNIT = item.MAINSTOCK1?.UNIT,
                        TRCODE = 12,
                        PRICE = 0,
                        LINEEXTENSIONAMOUNT = 0,
                        IO = 0,
                        BRANCHID = item.SUBEID,
                        LINEINFO = 0,
                        CARDID=vFicheSelect.RECEIVERID,
                        CURRENCYID=1,
                        DATE=vFicheSelect.DATE,
                        TIME =vFicheSelect.TIME,
                        CURRENCYPRICE =0,
                        DEBIT =false,
                        CURRENCYRATE = Convert.ToDouble(SingleSharedPrimal.usdSatis),

                    });

                }
                vFicheSelect.FICHELINES = ficheLines;
                // The fiche and every binding source are filled before ShowDialog, so the dialog's
                // lookups resolve when it opens; only stocks with ACTIVE == 1 are offered.
                frm.vCopy = vFicheSelect;
                frm.wAREHOUSESBindingSource.DataSource = RalreMex.Common.SingleSharedComplex.warehouses;
                frm.uNITSBindingSource.DataSource = RalreMex.Common.SingleSharedComplex.units;
                frm.mAINSTOCKBindingSource.DataSource =
                    mainstok.Where(y => y.ACTIVE == 1).ToList();
                frm.cURRENCIESBindingSource.DataSource = RalreMex.Common.SingleSharedComplex.currency;
                frm.pRODUCTION_AREABindingSource.DataSource = null;
                frm.mixing = null;
                frm.scles = null;
                frm.ShowDialog();
                // The grid is reloaded only when the dialog closes with OK; a cancelled receipt
                // leaves it as it was.
                if (frm.DialogResult == DialogResult.OK)
                {
                    bbiRefresh_ItemClick(null, null);
                }

            }
            catch (Exception ex)
            {
                // Failures go to two logs: the shared Logger gets the exception, and DataErors
                // gets message and stack trace with the handler and form name.
                RalreMex.Common.Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnStockFiche_ItemClick", "object", this.Name);
            }
        }

        private void gridView1_RowClick(object sender, RowClickEventArgs e)
        {

        }

        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Negative handles belong to non-data rows such as group rows, which have no cell
            // values to read.
            if (e.RowHandle < 0)
                return;

            try
            {
                // Only a click on the SERINO column opens the barcode viewer; a null serial shows
                // as an empty text box.
                if (e.Column.FieldName == "SERINO")
                {
                    ShowBarcode frm = new ShowBarcode();
                    frm.txtBarcode.Text = gridView1.GetRowCellValue(e.RowHandle, "SERINO")?.ToString() ?? "";
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                RalreMex.Common.Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "gridView1_RowClick", "object", this.Name);
            }
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BazaarMatcher pm = new BazaarMatcher();
            // Without a marketplace account the matcher closes itself as it is made.
            if (!pm.IsDisposed)
                pm.Show();

        }

        /// <summary>
        /// Being async void, any exception escaping here would not reach the caller, so all work
        /// sits inside the try, and the finally hides the progress panel even after the early
        /// returns.
        /// </summary>
        private async void btnSendProductsToHepsiburada_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                progressPanel1.Visible = true;
                List<ResultClass> resultList = new List<ResultClass>();

                int[] selectedIndexes = gridView1.GetSelectedRows();
                List<BARCODESTOCK> barcodeList = new List<BARCODESTOCK>();
                // Both exchange rates are read once per batch from the second item of the shared
                // tuples and used for every row.
                double usdEx = Convert.ToDouble(GetMBCurrency.usdTuple.Item2);
                double eurEx = Convert.ToDouble(GetMBCurrency.euroTuple.Item2);
                foreach (var item in selectedIndexes)
                {
                    barcodeList.Add((BARCODESTOCK)gridView1.GetRow(item));
                }
                if (barcodeList.Count < 1)
                {
                    MessageBox.Show("Seçili Stok Yok");
                    return;
                }
                DialogResult dr;
                dr = MessageBox.Show(barcodeList.Count.ToString() + " adet stoğu Hepsiburada'ya göndermek istediğinize emin misiniz?", "RalreMex", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr != DialogResult.Yes)
                    return;

                // The listed products are fetched once before the loop; each row's EAN is then
                // matched against their SKUs in memory.
                List<RalreMex.Data.Bazaar.Entity.Common.ProductIdentification> hepsiburadaIdList = await baz.GetBazaarProducts(4);
                foreach (var barcodestock in barcodeList)
                {
                    MAINSTOCK barcodeObject = barcodestock.MAINSTOCK1;
                    // The counter shows rows already recorded against the total, for example 3/10
                    // after three results.
                    progressPanel1.Description = resultList.Count.ToString() + "/" + barcodeList.Count.ToString();
                    try
                    {
                        // A row without MAINSTOCK1 or EANCODE throws here; the inner catch records
                        // it as failed with the exception text and the loop moves on.
                        string barcode = barcodeObject.EANCODE.Trim();

                        // Comparing upper-cased strings makes the SKU match case-insensitive; a
                        // match sends the row to the already-sent branch.
                        bool isExisted = hepsiburadaIdList.Any(x => x.SKU.ToUpper() == barcode.ToUpper());
                        if (isExisted == false)
                        {
                            // A null search result means no match, exactly one match is uploaded,
                            // and more than one is reported as ambiguous.
                            var resp = await baz.HepsiBuradaPortal_GetProductWithSearch(barcode);
                            if (resp == null)
                            {
                                ResultClass res = new ResultClass();
                                res.Barcode = barcodestock.SERINO;
                                res.Quantity = barcodestock.QUANTITY;
                                res.Explanation = "EAN sorgulamasında eşleşen ürün bulunamadı.";
                                res.IsFailed = true;
                                resultList.Add(res);
                                continue;
                            }
                            else if (resp.Count == 1)
                            {
                                // The commission rate is an integer percentage looked up by the
                                // matched product's SKU.
                                int comissionRate = await baz.HepsiBuradaPortal_GetComissionWithEancode(resp.FirstOrDefault().sku);
                                // A stock without a currency is treated as currency 1.
                                int currencyId = await rp.GetMainstockCurrency(barcodestock.MAINSTOCK.Value)??1;
                                // Adds VAT to the selling price: OUTPRICE 100 with vatRate 20
                                // gives 100 × 120 / 100 = 120.
                                double purePrice = barcodestock.OUTPRICE.Value * (resp.FirstOrDefault().vatRate + 100f) / 100d;
                                // Grosses the price up so the commission, taken on a VAT-scaled
                                // base, is covered: with rate 10 the divisor is 1 − 120 × 10 /
                                // 10000 = 0.88, so 120 becomes about 136.36.
                                double priceWithComission = purePrice / (1f - (resp.FirstOrDefault().vatRate + 100f) * comissionRate / 100f / 100f);

                                // Currency 2 is multiplied by the USD rate and 3 by the EUR rate;
                                // 1 and any other id keep the price unchanged.
                                double turkishPrice =
                                    currencyId == 1 ? priceWithComission :
                                    currencyId == 2 ? priceWithComission * usdEx :
                                    currencyId == 3 ? priceWithComission * eurEx : priceWithComission;


                                // The matched product's EAN and name are sent with the local
                                // quantity; a null QUANTITY throws on .Value and is caught as a
                                // failed row.
                                var response = await baz.Hepsiburada_InsertProductWithEanCode(
                                    resp.FirstOrDefault().ean,
                                    turkishPrice,
                                    barcodestock.QUANTITY.Value,
                                    resp.FirstOrDefault().name);
                                // A failed insert is recorded and skips the SKU and dispatch-time
                                // updates, which need the returned Id.
                                if (response.IsFailed) 
                                {
                                    ResultClass res = new ResultClass();
                                    res.Barcode = barcodestock.SERINO;
                                    res.Quantity = barcodestock.QUANTITY;
                                    res.Explanation = "Gönderilemedi. Hata için portalı kontrol ediniz.";
                                    res.IsFailed = true;
                                    resultList.Add(res);
                                    continue;
                                }

                                // These run only after a successful insert, in order; if either
                                // throws, the inner catch records the row as failed even though
                                // the product was inserted.
                                await baz.HepsiburadaPortal_UpdateMerchantSku(response.Id, barcode);
                                await baz.HepsiburadaPortal_UpdateDispatchTime(response.Id,2);
                                ResultClass res_ = new ResultClass();
                                res_.Barcode = barcodestock.SERINO;
                                res_.Quantity = barcodestock.QUANTITY;
                                res_.Explanation = "Gönderildi";
                                res_.IsFailed = false;
                                resultList.Add(res_);
                                continue;
                            }
                            else if (resp.Count > 1)
                            {
                                ResultClass res = new ResultClass();
                                res.Barcode = barcodestock.SERINO;
                                res.Quantity = barcodestock.QUANTITY;
                                res.Explanation = "EAN sorgulamasında birden fazla ürün bulundu.";
                                res.IsFailed = true;
                                resultList.Add(res);
                                continue;
                            }
                        }
                        else 
                        {
                            ResultClass res = new ResultClass();
                            res.Barcode = barcodestock.SERINO;
                            res.Quantity = barcodestock.QUANTITY;
                            res.Explanation = "Ürün daha önceden gönderilmiş.";
                            res.IsFailed = true;
                            resultList.Add(res);
                            continue;
                        }

                    }
                    catch (Exception ex)
                    {
                        ResultClass res = new ResultClass();
                        res.Barcode = barcodestock.SERINO;
                        res.Quantity = barcodestock.QUANTITY;
                        res.Explanation = ex.Message;
                        res.IsFailed = true;
                        resultList.Add(res);
                        continue;
                    }
                }
                // The result view opens only after every selected row has been handled, listing
                // successes and failures together.
                MainSendResultView frmMainView = new MainSendResultView();
                frmMainView.gridControl.DataSource = resultList;
                frmMainView.ShowDialog();

            }
            catch (Exception ex)
            {
                // Errors outside the per-row catch, such as the product fetch or the rate
                // conversion, are only logged and no result view is shown.
                RalreMex.Common.Shared.Logger.AddLog(ex);
            }
            finally
            {
                progressPanel1.Visible = false;
            }
        }
    }
}
