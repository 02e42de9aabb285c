/*
 * Handlers on the order list form that show an order's billing or shipping address as text, keep
 * the bulk-action button captions in step with the grid selection, split a total into metal and
 * labour voucher lines priced from live exchange rates, and approve selected marketplace orders.
 * Every handler reads rows from gridViewOrderItemList, and the approval handler ends by reloading
 * the grid through checkBazaar with the date1/date2 range. The voucher calculation draws on the
 * form-level mainStok, usrr and trcode. Approval resets the form fields no, tryNumber, baz,
 * orderItems and matchs as it runs.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DiaLib;
using GarleNia.Common.HakKur;
using RalreMex.Common.Data.Local;
using RalreMex.Data.Model.Model;
using RalreMex.Common.Shared;
using static RalreMex.Common.Shared.Bazaar;
using static RalreMex.Common.SingleSharedComplex;
using RalreMex.Data.Bazaar;
using RalreMex.Data.Bazaar.Api;
using RalreMex.Forms.Extras;
using RalreMex.Forms.Extras.Api;
using RalreMex.Forms.Price;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Order
{
    public partial class Orders : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Formats the focused order's billing address as one text block and shows it in an
        /// adresDetay dialog. If there is no focused row, the cast yields null, the first property
        /// access throws, and the catch logs it without showing a dialog.
        /// </summary>
        private void btnFaturaAdres_Click(object sender, EventArgs e)
        {
            try
            {
                OrderListItem ord = (OrderListItem)gridViewOrderItemList.GetFocusedRow();
                adresDetay form = new adresDetay();
                form.Text = "Fatura Adresi";
                string ad = "";

                // When a TaxId is present the buyer's full name is used; otherwise the billing
                // full name. This test uses IsNullOrEmpty while the tax line below uses
                // IsNullOrWhiteSpace, so a whitespace-only TaxId shows the buyer name together
                // with the TcId.
                if (!string.IsNullOrEmpty(ord.DetailedOrder.BillingAddress.TaxId))
                {
                    ad = ord.DetailedOrder.Buyer.FullName;
                }
                else
                {
                    ad = ord.DetailedOrder.BillingAddress.FullName;
                }
                // For BazaarID 2 or 4 the billing full name always wins, whatever the TaxId test
                // chose.
                if (new int[] { 2, 4 }.Contains(ord.BazaarID))
                {
                    ad = ord.DetailedOrder.BillingAddress.FullName;
                }
                // Layout is name, address line, "District/City", the ID line and the phone. The ID
                // line prints TcId when TaxId is blank, otherwise "TaxId VD:TaxHouse", for example
                // "VGN/TCN: 1234 VD:Merkez".
                string adr = string.Empty +
                   ad + Environment.NewLine +
                   ((OrderListItem)gridViewOrderItemList.GetFocusedRow()).DetailedOrder.BillingAddress.Address1 + Environment.NewLine +
                   ((OrderListItem)gridViewOrderItemList.GetFocusedRow()).DetailedOrder.BillingAddress.District + "/" + ((OrderListItem)gridViewOrderItemList.GetFocusedRow()).DetailedOrder.BillingAddress.City + Environment.NewLine +
                   "VGN/TCN: " + (string.IsNullOrWhiteSpace(ord.DetailedOrder.BillingAddress.TaxId) ? ord.DetailedOrder.BillingAddress.TcId : ord.DetailedOrder.BillingAddress.TaxId + " VD:" + ord.DetailedOrder.BillingAddress.TaxHouse) + Environment.NewLine +
                   "TEL : " + ((OrderListItem)gridViewOrderItemList.GetFocusedRow()).DetailedOrder.BillingAddress.Gsm + Environment.NewLine;

                form.memoEdit1.EditValue = adr;
                form.ShowDialog();
            }
            catch(Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnFaturaAdres_Click", "object", this.Name);
            }
        }

        /// <summary>
        /// Same dialog for the shipping address, but the ID line prefers TcId and falls back to
        /// "TaxId VD:TaxHouse" only when TcId is blank, the reverse of the billing order.
        /// </summary>
        private void btnKargoAdres_Click(object sender, EventArgs e)
        {
            try
            {
                adresDetay form = new adresDetay();
                form.Text = "Kargo Adresi";
                OrderListItem ord = (OrderListItem)gridViewOrderItemList.GetFocusedRow();

                string adr = string.Empty +
                   ((OrderListItem)gridViewOrderItemList.GetFocusedRow()).DetailedOrder.ShippingAddress.FullName + Environment.NewLine +
                   ((OrderListItem)gridViewOrderItemList.GetFocusedRow()).DetailedOrder.ShippingAddress.Address1 + Environment.NewLine +
                   ((OrderListItem)gridViewOrderItemList.GetFocusedRow()).DetailedOrder.ShippingAddress.District + "/" + ((OrderListItem)gridViewOrderItemList.GetFocusedRow()).DetailedOrder.ShippingAddress.City + Environment.NewLine +
                   "VGN/TCN: " + (!string.IsNullOrWhiteSpace(ord.DetailedOrder.ShippingAddress.TcId) ? ord.DetailedOrder.ShippingAddress.TcId : ord.DetailedOrder.ShippingAddress.TaxId + " VD:" + ord.DetailedOrder.ShippingAddress.TaxHouse) + Environment.NewLine +
                   "TEL : " + ((OrderListItem)gridViewOrderItemList.GetFocusedRow()).DetailedOrder.ShippingAddress.Gsm + Environment.NewLine;
                form.memoEdit1.EditValue = adr;
                form.ShowDialog();
            }
            catch(Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnKargoAdres_Click", "object", this.Name);
            }
        }

        /// <summary>
        /// Rewrites the five bulk-action captions with the number of selected rows, for example "(3
        /// Adet)" when three rows are selected. The else branch writes a count of zero.
        /// </summary>
        private void gridViewOrderItemList_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (gridViewOrderItemList.GetSelectedRows() != null)
            {
                btnOrder.Text = " Seçilenleri Siparişe Dönüştür (" + gridViewOrderItemList.GetSelectedRows().Length.ToString() + " Adet)";
                btnVoucher.Text = " Seçilenleri İrsaliyeye Dönüştür (" + gridViewOrderItemList.GetSelectedRows().Length.ToString() + " Adet)";
                btnFatura.Text = " Seçilenleri Faturaya Dönüştür (" + gridViewOrderItemList.GetSelectedRows().Length.ToString() + " Adet)";
                btnForm.Text = "Sipariş Formu Oluştur (" + gridViewOrderItemList.GetSelectedRows().Length.ToString() + " Adet)";
                btnOrderBarkod.Text = "Sipariş Barkod (" + gridViewOrderItemList.GetSelectedRows().Length.ToString() + " Adet)";
            }
            else
            {
                btnOrder.Text = " Seçilenleri Siparişe Dönüştür (0 Adet)";
                btnVoucher.Text = " Seçilenleri İrsaliyeye Dönüştür (0 Adet)";
                btnFatura.Text = " Seçilenleri Fatura Dönüştür (0 Adet)";
                btnForm.Text = "Sipariş Formu Oluştur (0 Adet)";
                btnOrderBarkod.Text = "Sipariş Barkod (0 Adet)";
            }
        }

        /// <summary>
        /// Splits the amount toplam into two voucher lines, one for the metal stock stok and one
        /// for its linked labour stock. Returns null when no labour stock or labour price is found,
        /// or on any exception, which is logged. Example: labour 100 at 20% tax gives 120; CAPACITY
        /// 500 gives 0.5; a rate of 2000 gives a metal price of 1000; a unit total of 1120 and
        /// toplam 2240 give a quantity of 2.
        /// </summary>
        private List<VOUCHERLINES> calcLineWithTaxEmpCodes(MAINSTOCK stok, double toplam, string taxExpCode, VOUCHERLINES v, RalreMex.Data.Model.Model.Bazaars bzr)
        {
            try
            {
                MAINSTOCK rIscilik = null;
                // The labour stock comes from the first GAZTYPE entry for this stock, then its
                // first GAZMAINSTOCK, and that MAINSTOCK id is looked up in mainStok.
                if ((stok.GAZTYPE.Where(x => x.MAINSTOKID == stok.ID) != null))
                { if (stok.GAZTYPE.Where(x => x.MAINSTOKID == stok.ID).FirstOrDefault() != null) rIscilik = mainStok.Where(y => y.ID == stok.GAZTYPE.Where(x => x.MAINSTOKID == stok.ID).FirstOrDefault().GAZMAINSTOCK.FirstOrDefault().MAINSTOCK).FirstOrDefault();}
                double? iscilik = null;
                // The labour unit price is CALC from this stock's SCALEDETAILS row for the labour
                // stock.
                if ((stok.SCALEDETAILS != null && stok.SCALEDETAILS.Where(x => x.MAINSTOCKID == rIscilik.ID).FirstOrDefault() != null)) iscilik = stok.SCALEDETAILS.Where(x => x.MAINSTOCKID == rIscilik.ID).FirstOrDefault().CALC;
                if (rIscilik == null || !iscilik.HasValue) return null;
                double r_iscilik = Convert.ToDouble(iscilik);
                double? labourWithTax = r_iscilik * (1 + (double)rIscilik?.TAXES1?.TAXPER / 100);
                // The metal price per unit is the gram rate times CAPACITY/1000.
                double kg = (double)stok.CAPACITY / 1000;
                double gramRate = 0;
                try
                {
                    // Code 808 prices silver: the USD ounce price divided by 31.1 (grams per troy
                    // ounce) and then converted to TRY. Code 805 takes the gold gram rate
                    // directly. Any other code leaves gramRate at 0, which the check below
                    // rejects.
                    if (taxExpCode == "808")
                    {
                        try
                        {
                            ExchangeRatesClass.Update();
                            // An exception here is swallowed and leaves gramRate at 0, so a failed
                            // 808 rate still ends in the "Kur Alınamadı" error below and not in the
                            // outer catch.
                            gramRate = ExchangeRatesClass.XAGUSD != null ? Convert.ToDouble(ExchangeRatesClass.XAGUSD.satis) / 31.1 * Convert.ToDouble(ExchangeRatesClass.USDTRY.satis) : 0;
                        }
                        catch { }
                    }
                    else if (taxExpCode == "805")
                    {
                        ExchangeRatesClass.Update();
                        gramRate = ExchangeRatesClass.GLDGR != null ? Convert.ToDouble(ExchangeRatesClass.GLDGR.satis) : 0;
                    }
                }
                catch (Exception ex)
                { Logger.AddLog(ex); logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnFastAdd_Click", "object", this.Name); throw new Exception("Kur Alınamadı"); };
                // Reached with a zero rate both for codes other than 805/808 and for a failed or
                // missing rate, so the caller only ever gets a priced result.
                if (gramRate == 0)
                {
                    throw new Exception("Kur Alınamadı");
                }
                double metalPrice = gramRate * kg;
                double? unitTotal = labourWithTax + metalPrice;
                // The quantity is chosen so that quantity × (labour with tax + metal price) equals
                // toplam. The metal price enters untaxed here.
                double? miktar = toplam / unitTotal;

                // When the bazaar has oto808 set to 1 and the stock's exemption code is 808 or
                // 805, the user types the quantity and the labour price is solved back instead.
                // For example, toplam 2240, quantity 2 and metal 1000 give 120 per unit, divided
                // by 1.2 to give 100. Text that is not a number throws, and the method returns
                // null.
                if ((bzr != null && (stok?.TAXES1?.TAXEXEMPTIONCODE == "808" || stok?.TAXES?.TAXEXEMPTIONCODE == "808" || stok?.TAXES?.TAXEXEMPTIONCODE == "805") && bzr.oto808.HasValue && bzr.oto808.Value == 1))
                {
                    QuantityForm qF = new QuantityForm();
                    qF.ShowDialog();
                    miktar = Convert.ToDouble(qF.txtMiktar.Text);
                    double fiyat = (toplam - (double)miktar * metalPrice) / (double)miktar;
                    double labourTaxFactor = 1 + (double)rIscilik.TAXES1.TAXPER / 100;
                    iscilik = Math.Round(fiyat / labourTaxFactor, 8);
                }

                List<VOUCHERLINES> texLines = new List<VOUCHERLINES>();
                // The metal line is priced at metalPrice with the stock's own tax, with tax
                // rounded to 2 decimals. Only this line carries taxExpCode. Date, time, card,
                // branch and Ex1 are copied from the template v.
                VOUCHERLINES texLine = new VOUCHERLINES
                {
                    QUANTITY = miktar,
                    PRICE = metalPrice,
                    TAXPER = stok.TAXES1.TAXPER,
                    TAXID = stok.TAXES1.ID,
                    TAXAMOUNT = Math.Round(((double)(miktar * metalPrice) * (double)stok.TAXES1.TAXPER / 100), 2),
                    TAXABLEAMOUNT = (double)miktar * metalPrice,
                    UNIT = stok.UNIT,
                    DISCOUNTPER = 0,
                    DISCOUNTAMOUNT = 0,
                    WAREHOUSE = usrr.DEFAULTDEPO,
                    MAINSTOKID = stok.ID,
                    DEBTTYPE = 1,
                    CURRENCYID = 1,
                    TaxExemptionCode = taxExpCode,
                    CONNECTEDPRICEID = 0,
                    IO = 1,
                    DATE = v.DATE,
                    TIME = v.TIME,
                    VOUCHERTYPE = v.VOUCHERTYPE,
                    CARDID = v.CARDID,
                    BRANCHID = v.BRANCHID,
                    Ex1 = v.Ex1,
                };
                // There is no discount, so the extension amount equals the taxable amount, and the
                // tax-included amount adds the rounded tax.
                texLine.LINEEXTENSIONAMOUNT = texLine.TAXABLEAMOUNT;
                texLine.TAXINCLUDEDAMOUNT = texLine.LINEEXTENSIONAMOUNT + texLine.TAXAMOUNT;
                texLines.Add(texLine);

                // The labour line uses the labour stock's price iscilik, tax rate and unit, and
                // has no exemption code.
                VOUCHERLINES line = new VOUCHERLINES
                {
                    QUANTITY = miktar,
                    PRICE = iscilik,
                    TAXPER = rIscilik.TAXES1.TAXPER,
                    TAXID = rIscilik.TAXES1.ID,
                    TAXAMOUNT = Math.Round((double)(miktar * iscilik) * (double)rIscilik.TAXES1.TAXPER / 100, 2),
                    TAXABLEAMOUNT = miktar * iscilik,
                    UNIT = rIscilik.UNIT,
                    DISCOUNTPER = 0,
                    DISCOUNTAMOUNT = 0,
                    WAREHOUSE = usrr.DEFAULTDEPO,
                    MAINSTOKID = rIscilik.ID,
                    DEBTTYPE = 1,
                    CONNECTEDPRICEID = 0,
                    CURRENCYID = 1,
                    IO = 1,
                    DATE = v.DATE,
                    TIME = v.TIME,
                    VOUCHERTYPE = v.VOUCHERTYPE,
                    CARDID = v.CARDID,
                    BRANCHID = v.BRANCHID,
                    Ex1 = v.Ex1,
                };
                line.LINEEXTENSIONAMOUNT = line.TAXABLEAMOUNT;
                line.TAXINCLUDEDAMOUNT = line.LINEEXTENSIONAMOUNT + line.TAXAMOUNT;
                texLines.Add(line);

                int i = 0;
                foreach (var ln in texLines)
                {
                    ln.LINEINFO = i++;
                    ln.VOUCHERTYPE = trcode;
                    ln.CURRENCYRATE = 1;
                    ln.CURRENCYPRICE = ln.PRICE * 1;
                    ln.CARDID = ln.CARDID;
                }
                return texLines;
            }
            catch (Exception ex)
            {                
                // Any failure in the steps above, including the "Kur Alınamadı" rate error, ends
                // here and the method returns null.
                RalreMex.Common.Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "txtFiyat_EditValueChanged", "object", this.Name);
            }
            return null;
        }

        /// <summary>
        /// Approves the selected marketplace orders one after another, then reloads the list. Only
        /// users whose IsBazaar equals 1 may run it. btnForm stays disabled and the loading panel
        /// stays visible while it works.
        /// </summary>
        private async void btnOnay_Click(object sender, EventArgs e)
        {
            try
            {
                if (RalreMex.Common.SingleSharedComplex.usrr.IsBazaar != 1)
                {
                    MessageBox.Show("Pazar Kullanıcısı Değilsiniz!");
                    return;
                }
                gridViewOrderItemList.LoadingPanelVisible = true;
                btnForm.Enabled = false;
                int[] selectedRowHandles = gridViewOrderItemList.GetSelectedRows();
                List<OrderListItem> filtreFatura = new List<OrderListItem>();

                // Keeps only selected orders that still have at least one item with a blank
                // ApprovedDate. If none remain, the method restores the UI and returns.
                if (selectedRowHandles.Length > 0)
                    filtreFatura.AddRange(selectedRowHandles
                        .Select(handle => (OrderListItem)gridViewOrderItemList.GetRow(handle)).Where(rowi => rowi.DetailedOrder.ItemList.Any(x => string.IsNullOrWhiteSpace(x.ApprovedDate))));

                if (filtreFatura.Any() == false)
                {
                    gridViewOrderItemList.LoadingPanelVisible = false;
                    btnForm.Enabled = true;
                    return;
                }

                bool approveAll = false;

                foreach (OrderListItem oListIt in filtreFatura)
                {

                    List<string> idler = new List<string>();
                    // For BazaarID 2 and 5 the order Id goes first in the list sent to the
                    // marketplace.
                    if (new int[] { 2, 5 }.Contains(oListIt.BazaarID)) idler.Add(oListIt.Id);
                    string malzemeler = "";
                    foreach (Itemlist item in oListIt.DetailedOrder.ItemList)
                    {
                        malzemeler = malzemeler + "\n" + item.ProductName;
                        // Item keys depend on the bazaar: 2 sends "Id{|}Quantity", 4 sends
                        // "DeliveryFeeType{|}Quantity", and any other sends the item Id. Bazaar 5
                        // gets no item keys at all.
                        string itemId = (oListIt.BazaarID == 2 ? item.Id + "{|}" + item.Quantity : (oListIt.BazaarID == 4 ? item.DeliveryFeeType + "{|}" + item.Quantity : item.Id.ToString() ?? ""));

                        if (oListIt.BazaarID != 5) idler.Add(itemId);
                    }

                    // With several orders, one Yes/No is asked on the first pass. Yes sets
                    // approveAll so no further prompts appear, and No aborts the whole run. A
                    // single order shows its product names, and No skips it.
                    if (approveAll == false)
                    {
                        if (filtreFatura.Count() > 1)
                        {
                            var dResult = DevExpress.XtraEditors.XtraMessageBox.Show("Tüm Siparişleri onaylıyor musunuz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            if (dResult == DialogResult.Yes)
                                approveAll = true;
                            else
                            {
                                gridViewOrderItemList.LoadingPanelVisible = false;
                                btnForm.Enabled = true;
                                return;
                            }
                        }
                        else if (DevExpress.XtraEditors.XtraMessageBox.Show(malzemeler + "\n Siparişlerini onaylıyor musunuz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes) continue;

                    }

                    // A new BazaarClient is created and no/tryNumber are reset before each order's
                    // accept call.
                    this.no = 0;
                    this.tryNumber = 0;
                    this.baz = new RalreMex.Forms.Extras.Api.BazaarClient();
                    gridViewOrderItemList.LoadingPanelVisible = true;
                    // Calls are awaited one at a time. An exception stops the remaining orders,
                    // skips the reload and goes to the catch.
                    await this.baz.AcceptOrdersAsync((BazaarTypes)oListIt.BazaarID, idler);
                }
                gridViewOrderItemList.LoadingPanelVisible = true;
                // Clears the cached order items and stock matches before checkBazaar reloads
                // orders for the selected date range.
                orderItems = null;
                matchs = new RalreMex.Common.Data.Local.StockMatches();
                checkBazaar((DateTime)date1.EditValue, (DateTime)date2.EditValue);
            }
            catch (Exception ex)
            {
                // Shows a generic failure message, hides the loading panel and logs the error. The
                // reload is not attempted.
                MessageBox.Show("Sipariş Onaylanılamadı! Yöneticiye Başvurun.");
                gridViewOrderItemList.LoadingPanelVisible = false;
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnOnay_Click", "object", this.Name);
            }
            // Runs after both the normal path and the catch. The early returns above re-enable
            // btnForm themselves.
            btnForm.Enabled = true;

        }    
    }
}
