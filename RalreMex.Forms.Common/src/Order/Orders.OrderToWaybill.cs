/*
 * Turns the orders or sales offers selected in the grid into waybill vouchers. After the
 * permission and confirmation checks, it gathers the selected rows whose STATUS is not 1. It then
 * re-reads each order from the repository and builds voucher lines from its open order lines,
 * using the quantity still to deliver. Amounts are recalculated and wrapped in a VOUCHER header
 * filled from the order and the shared session state, then inserted off the UI thread. Afterwards
 * it raises a callback chosen by trcode and refreshes the grid, while the finally block restores
 * the loading panel and button.
 */
using DevExpress.XtraCharts.Native;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Bazaar;
using RalreMex.Data.Bazaar.Api;
using RalreMex.Data.Local;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using RalreMex.Forms.Common.Stock;
using RalreMex.Forms.Price;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.Parameters;
using RalreMex.Common.Shared.ExtraCodes;
using DevExpress.XtraDialogs;
using RalreMex.Forms.Common.Receipt;

namespace RalreMex.Forms.Common.Order
{
    public partial class Orders : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Declared async void because it is an event handler; any exception after the first await
        /// is only handled by the try/catch below.
        /// </summary>
        private async void btnInsertVoucher_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var checkChanged = false;
            if (gridView.GetSelectedRows().Count() != 0) /// Seçim varsa
            {
                // Sales offers need VoucherBuyAdd, and every other trcode needs VoucherAdd;
                // without the permission the handler stops after a message.
                if (trcode == TrCodeAll.TeklifSatis)
                {
                    if (!SingleSharedComplex.usrr.HasPermission(PermissionSystem.VoucherBuyAdd))
                    {
                        XtraMessageBox.Show("Yetkiniz Yok!");
                        return;
                    }  
                }
                else if (!SingleSharedComplex.usrr.HasPermission(PermissionSystem.VoucherAdd))
                {
                    XtraMessageBox.Show("Yetkiniz Yok!");
                    return;
                }
                // While backgroundWorkerDelete is running, the click does nothing and shows no
                // message.
                if (!backgroundWorkerDelete.IsBusy)
                {

                    // The count in the question covers every selected row, including rows that are
                    // skipped later for STATUS 1.
                    if (DialogResult.No == XtraMessageBox.Show(gridView.GetSelectedRows().Count() + " Adet İrsaliyelendirme işlemini onaylıyor musunuz?", "İrsaliye Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    {
                        return;
                    }

                    try
                    {
                        int[] rowHandles = gridView.GetSelectedRows();   // array of selected rows handles
                        List<ORDER> itemOrderList = new List<ORDER>();         //create list from selected rows
                        if (rowHandles.Length > 0)
                        {
                            foreach (var item in rowHandles)
                            {
                                // Keeps only rows that are ORDER objects with STATUS other than 1;
                                // other rows are silently left out.
                                if (gridView.GetRow(item) as ORDER is
                                {
                                    STATUS: not 1
                                })
                                    itemOrderList.Add(gridView.GetRow(item) as ORDER);
                            }

                        }
                        if (itemOrderList.Count == 0)
                        {
                            XtraMessageBox.Show("Müsait Sipariş bulunamadı.");
                            return;
                        }
                        // Disabled before the loop so a second click cannot start another batch;
                        // the finally block turns it back on, even after the early return above.
                        btnInsertVoucher.Enabled = false;



                        gridView.ShowLoadingPanel();//waitform
                        foreach (var itemOrder in itemOrderList)
                        {
                            // Loads a fresh copy of the order on the thread pool, so the status
                            // check below sees the stored state rather than the grid's copy.
                            var checkOrder = await Task.Run(() => new garleniaRepository().GetORDERSingle(itemOrder.ID));

                            #region Sipariş Durum Kontrol

                            if (checkOrder.STATUS == 1)
                                continue;


                            #endregion

                            // Orders whose lines are all closed get no voucher.
                            if (checkOrder.ORDERLINES.FirstOrDefault(x => x.CLOSED == false) != null)
                            {
                                var vls = new List<VOUCHERLINES>();
                                foreach (var ols in checkOrder.ORDERLINES)
                                {
                                    // These start as the stored amounts; a null amount makes
                                    // .Value throw, which ends the whole batch in the catch block.
                                    double ExtensionAmount = ols.LINEEXTENSIONAMOUNT.Value;
                                    double DiscountAmount = ols.DISCOUNTAMOUNT.Value;
                                    double TaxableAmount = ols.TAXABLEAMOUNT.Value;
                                    double TaxAmount = ols.TAXAMOUNT.Value;
                                    double TaxIncludedAmount = ols.TAXINCLUDEDAMOUNT.Value;

                                    // For a partly delivered line, amounts are pro-rated to the
                                    // open quantity, e.g. QUANTITY 10, CLOSEDPARCEL 4, PRICE 5,
                                    // DISCOUNTAMOUNT 6, TAXPER 20 gives open 6, extension 30,
                                    // discount 3.6, taxable 26.4, tax 5.28, included 31.68.
                                    if (ols.CLOSEDPARCEL != 0)
                                    {
                                        var openQuantity = ols.QUANTITY - ols.CLOSEDPARCEL;
                                        ExtensionAmount = (double)(openQuantity * ols.PRICE);
                                        DiscountAmount = ((double)ols.DISCOUNTAMOUNT / (double)ols.QUANTITY) * ((double)ols.QUANTITY - ols.CLOSEDPARCEL);
                                        TaxableAmount = ExtensionAmount - DiscountAmount;
                                        TaxAmount = ((ExtensionAmount - DiscountAmount) * (double)ols.TAXPER) / 100;
                                        TaxIncludedAmount = TaxableAmount + TaxAmount;
                                    }

                                    // Closed lines are skipped here, even though their amounts
                                    // were computed above.
                                    if (!ols.CLOSED)
                                    {
                                        // VOUCHERTYPE is 21 for orders and 20 otherwise, matching
                                        // the header TRCODE. QUANTITY is the open remainder.
                                        vls.Add(new VOUCHERLINES
                                        {
                                            DATE = ols.DATE,
                                            TIME = ols.TIME,
                                            FICHEID = ols.ID,
                                            VOUCHERTYPE = trcode == TrCodeAll.Siparis ? 21 : 20,
                                            CARDID = ols.CARDID,
                                            FULNESS = ols.FULNESS,
                                            ORDERNO = ols.ORDERNO,
                                            BARKODID = ols.BARKODID,
                                            SERINO = ols.SERINO,
                                            MAINSTOKID = ols.MAINSTOKID,
                                            OPERATIONTYPE = ols.OPERATIONTYPE,
                                            DEBTTYPE = ols.DEBTTYPE,
                                            QUANTITY = ols.QUANTITY - ols.CLOSEDPARCEL,
                                            UNIT = ols.UNIT,
                                            DISCOUNTPER = ols.DISCOUNTPER,
                                            DISCOUNTAMOUNT = DiscountAmount,
                                            CONNECTEDPRICEID = ols.CONNECTEDPRICEID,
                                            PRICE = ols.PRICE,
                                            CURRENCYPRICE = ols.CURRENCYPRICE,
                                            CURRENCYRATE = ols.CURRENCYRATE,
                                            CURRENCYID = ols.CURRENCYID,
                                            TAXAMOUNT = TaxAmount,
                                            TAXID = ols.TAXID,
                                            TAXPER = ols.TAXPER,
                                            TAXABLEAMOUNT = TaxableAmount,
                                            TAXINCLUDEDAMOUNT = TaxIncludedAmount,
                                            LINEEXTENSIONAMOUNT = ExtensionAmount,
                                            LINEINFO = ols.LINEINFO,
                                            WAREHOUSE = ols.WAREHOUSE,
                                            IO = 1,
                                            DEPOSIT = ols.DEPOSIT,
                                            ODOCUMENTNO = ols.ORDER.DOCUMENTNUMBER,
                                            CardGroupID = ols.CardGroupID,
                                            BRANCHID = ols.BRANCHID,
                                            Ex1 = ols.Ex1,
                                        });
                                    }
                                }



                                // Recomputes each line from QUANTITY, PRICE and DISCOUNTPER,
                                // replacing the pro-rated discount, e.g. QUANTITY 6, PRICE 5,
                                // DISCOUNTPER 10, TAXPER 20 gives extension 30, discount 3,
                                // taxable 27, tax 5.4, included 32.4.
                                foreach (var vl in vls)
                                {
                                    vl.LINEEXTENSIONAMOUNT = vl.QUANTITY * vl.PRICE;
                                    vl.DISCOUNTAMOUNT = Convert.ToDouble((vl.QUANTITY * vl.PRICE * vl.DISCOUNTPER) / 100);
                                    vl.TAXABLEAMOUNT = vl.LINEEXTENSIONAMOUNT - vl.DISCOUNTAMOUNT;

                                    // When TAXPER is null, TAXAMOUNT and TAXINCLUDEDAMOUNT keep
                                    // the values copied from the order line.
                                    if (vl.TAXPER != null)
                                    {
                                        vl.TAXAMOUNT = (vl.TAXABLEAMOUNT * vl.TAXPER) / 100;
                                        vl.TAXINCLUDEDAMOUNT = vl.TAXABLEAMOUNT + vl.TAXAMOUNT;
                                    }
                                }

                                // DOCUMENTNUMBER and SERI are left empty. ModelID takes the model
                                // with ModelNo 1 of the matching trcode entry, and is null if
                                // either lookup finds nothing.
                                var main = new VOUCHER
                                {

                                    DOCUMENTNUMBER = "",
                                    SERI = "",
                                    IMPORTANCE = 0,
                                    TRCODE = trcode == TrCodeAll.Siparis ? 21 : 20,
                                    ModelID = (SingleSharedComplex.trcodes.FirstOrDefault(x => x.TRCODE == (trcode == TrCodeAll.Siparis ? 21 : 20))?.TRCODEMODELS
                                         .FirstOrDefault(x => x.ModelNo == 1)?.ID),//xml model here
                                    STATUS = 0,
                                    CREATETIME = DateTime.Now,
                                    USERID = SingleSharedPrimal.userID,

                                    /* Tarih Saat Ayar */
                                    DATE = DateTime.Now.Date,
                                    TIME = DateTime.Now.TimeOfDay,

                                    /* Cari Bilgileri */
                                    RECEIVERID = checkOrder.RECEIVERID,//cariid
                                    RECEIVERNAME = checkOrder.RECEIVERNAME,
                                    RECEIVERNO = checkOrder.RECEIVERNO,


                                    /* Döviz Ayarları */
                                    CURRENCYID = SingleSharedPrimal.tlID,
                                    CURRENCYRATE = 1,
                                };
                                if (SingleSharedComplex.config.CompanyCurrencyID == 2)
                                    main.CURRENCYRATE = Convert.ToDouble(GetMBCurrency.usdTuple?.Item2);
                                else if (SingleSharedComplex.config.CompanyCurrencyID == 3)
                                    main.CURRENCYRATE = Convert.ToDouble(GetMBCurrency.euroTuple?.Item2);

                                /* Sipariş Bilgileri */
                                main.LOCK = false;
                                // Links the voucher back to its source order by document number.
                                main.ORDERNUMBER = checkOrder.DOCUMENTNUMBER;
                                main.PUBLISHED = 0;
                                main.CardGroupID = checkOrder.CardGroupID;
                                // WAREHOUSE is first the user's default, then the bazaar's
                                // warehouse when one is set; the assignment from checkOrder
                                // further down overrides both.
                                main.WAREHOUSE = SingleSharedComplex.usrr.DEFAULTDEPO;
                                if (checkOrder.BazaarID != null && SingleSharedComplex.bazaars.FirstOrDefault(x => x.ID == checkOrder.BazaarID).WAREHOUSEID != null)
                                    main.WAREHOUSE = SingleSharedComplex.bazaars.FirstOrDefault(x => x.ID == checkOrder.BazaarID).WAREHOUSEID;
                                main.USERID = SingleSharedPrimal.userID;
                                main.BRANCHID = SingleSharedPrimal.subeID;
                                main.VOUCHERLINES = vls;
                                // Header totals are sums over the recomputed lines: AMOUNT is the
                                // taxable total, TOTALTAX the tax, TAXEXAMOUNT the tax-included
                                // total and DISCOUNT the line discounts.
                                main.AMOUNT = main.VOUCHERLINES.Sum(x => x.TAXABLEAMOUNT);
                                main.TOTALTAX = main.VOUCHERLINES.Sum(x => x.TAXAMOUNT);
                                main.TAXEXAMOUNT = main.VOUCHERLINES.Sum(x => x.TAXINCLUDEDAMOUNT);
                                main.DISCOUNT = main.VOUCHERLINES.Sum(x => x.DISCOUNTAMOUNT);
                                // The header percentage is 0 because discounts are carried per
                                // line.
                                main.DISCOUNTPER = 0;
                                main.SalesPersonID = checkOrder.SalesPersonID;
                                main.EXPLANATION = checkOrder.EXPLANATION;
                                // Replaces the IMPORTANCE of 0 set in the initializer with the
                                // order's value.
                                main.IMPORTANCE = checkOrder.IMPORTANCE;
                                main.EXPLANATION3 = checkOrder.EXPLANATION3;
                                main.ADDRESSUSE = checkOrder.ADDRESSUSE;
                                main.VEHICLETYPE = checkOrder.VEHICLETYPE;
                                // This final assignment decides the voucher's warehouse, so the
                                // user and bazaar choices above do not survive.
                                main.WAREHOUSE = checkOrder.WAREHOUSE;
                                main.PLK2 = checkOrder.PLK2;
                                main.PLK = checkOrder.PLK;
                                main.EXPRATIONDATE = checkOrder.EXPRATIONDATE;
                                main.EXPRATIONDAY = checkOrder.EXPRATIONDAY;
                                // The insert runs on the thread pool; a non-null return from
                                // InsertVOUCHER counts as success.
                                var saveResult = await Task.Run(() => new garleniaRepository().InsertVOUCHER(main) != null);
                                // Overwritten for each inserted order, so after the loop it holds
                                // the result of the last insert attempted, and stays false if no
                                // order reached an insert.
                                checkChanged = saveResult;
                            }
                        }
                        // On success, the callback matching the document type is raised, for open
                        // orders or open sales offers; only these two trcodes have one.
                        if (checkChanged)
                        {
                            if (trcode == TrCodeAll.Siparis)
                            {
                                element4Invoke?.Invoke(this, null);// açık siparişler çalıştır.
                            }
                            else if (trcode == TrCodeAll.TeklifSatis)
                            {
                                element72Invoke?.Invoke(this, null);// açık sat.teklifleri çalıştır.
                            }
                        }
                        else
                        {
                            // Shown when the last attempted insert returned null or when no
                            // selected order produced a voucher.
                            XtraMessageBox.Show("HATA");
                        }

                        // The grid is reloaded whether or not any voucher was saved, so converted
                        // orders show their new state.
                        btnYenile_ItemClick(null, null);

                    }
                    catch (Exception t)
                    {
                        // Exceptions are written to both logs and the user sees no message; the
                        // finally block still runs.
                        Logger.AddLog(t);
                        logop.DataErors(t.Message + "\n" + t.StackTrace, "btnFaturaYap_ItemClick", "object", Name);

                    }
                    finally
                    {
                        // Runs on every exit from the try, including the early return when no
                        // usable order was found.
                        gridView.HideLoadingPanel();//waitform
                        btnInsertVoucher.Enabled = true;
                    }
                }
            }
            else
            {
                // Reached only when no grid row is selected.
                XtraMessageBox.Show("İşlem için işaretleme yapınız.");
            }
        }
    }
}
