/*
 * Turns the order rows selected in the grid into stored waybill vouchers, one voucher per
 * qualifying order. Each order passes a status filter, an optional check for missing campaign
 * codes, and a customer card lookup or creation. Then each order item is resolved to a local
 * stock, creating a district record or stock on the fly when none is found. Line prices are turned
 * from gross to net, and the voucher totals are summed from the lines before insertion. The
 * refresh timer is stopped before an order is processed and restarted in the finally block. Any
 * exception stops the remaining orders, while vouchers already inserted stay in place.
 */
using DevExpress.Charts.Model;
using DevExpress.Charts.Native;
using DevExpress.Data.Filtering.Exceptions;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RalreMex.Common;
using RalreMex.Common.Shared;
using static RalreMex.Common.Shared.Bazaar;
using RalreMex.Common.Shared.ExtraCodes;
using RalreMex.Data.Bazaar.Api;
using RalreMex.Data.eDOCUMENT;
using RalreMex.Data.Local;
using RalreMex.Data.Model.Model;
using CustomClass = RalreMex.Data.Model.Model.CustomClass;
using RalreMex.Forms.Price;
using Microsoft.AspNetCore.SignalR.Client;
using Newtonsoft.Json;
using NReco.PdfGenerator;
using Saxon.Api;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Diagnostics.Eventing.Reader;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Xml.Serialization;
using static DevExpress.Utils.Frames.AutoClear;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;

namespace RalreMex.Forms.Common.Order
{
    public partial class Orders : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// An async void click handler, so every failure must be handled inside it; the single
        /// try/catch/finally does that, and the finally also runs after each early return.
        /// </summary>
        private async void btnVoucher_Click(object sender, EventArgs e)
        {
            try
            {
                // The permission and selection checks return before any timer is stopped, but the
                // finally block still calls timerStart on these paths.
                if (!SingleSharedComplex.usrr.HasPermission(PermissionSystem.VoucherAdd))
                {
                    XtraMessageBox.Show("Yetkiniz Yok");
                    return;
                }
                // GetSelectedRows is read again below, so an empty selection is rejected here
                // before the confirmation dialog is shown.
                if (gridViewOrderItemList.GetSelectedRows().Length == 0)
                {
                    XtraMessageBox.Show("Sipariş Seçiniz.");

                    return;
                }
                // Nothing runs while backgroundWorkerDelete is busy or when the user answers
                // anything but Yes.
                if (backgroundWorkerDelete.IsBusy || DialogResult.Yes != XtraMessageBox.Show($" İrsaliyeleştirme işlemini onaylıyor musunuz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1))
                {
                    return;
                }
                // Rows that fail the status filter are skipped without any message, so selecteds
                // can be shorter than the selection or empty.
                var selectedIndex = gridViewOrderItemList.GetSelectedRows();
                List<RalreMex.Data.Bazaar.Api.OrderListItem> selecteds = new List<RalreMex.Data.Bazaar.Api.OrderListItem>();
                if (selectedIndex.Length > 0)
                {
                    foreach (var item in selectedIndex)
                    { 
                      
                        // Bazaar 5 orders still in the pre-order status qualify on their own, even
                        // though that status is absent from the list below.
                        bool isPreOrder = gridViewOrderItemList.GetRow(item) is RalreMex.Data.Bazaar.Api.OrderListItem s && s.BazaarID == 5 && s.Status == "Ön Sipariş";
                       
                        // Status values are compared exactly, case and spelling included, so a
                        // status that differs by one character from an entry here does not
                        // qualify.
                        var qualifies =
                            isPreOrder || gridViewOrderItemList.GetRow(item) is RalreMex.Data.Bazaar.Api.OrderListItem a &&
                            (a.Status == "Kargoya Hazır" ||
                              a.Status == "Kargoya Verildi" ||
                              a.Status == "Teslim Edildi" ||
                              a.Status == "Teslim Edilmedi" ||
                              a.Status == "Tamamlandı" ||
                              a.Status == "Gönderim Bekliyor" ||
                              a.Status == "Kargoya Verilecek" ||
                              a.Status == "Kargolandı" ||
                              a.Status == "Hazırlanıyor" ||
                              a.Status == "Paketleniyor" ||
                              a.Status == "İşlemde" ||
                              a.Status == "İşlem Bekliyor" ||
                              a.Status == "Onaylandı" ||
                              a.Status == "Delivered" ||
                              a.Status == "ClaimCreated" ||
                              a.Status == "İsleme Alındı" ||
                              a.Status == "InTransit"
                              ||
                              a.Status == "Faturalandırıldı");
                        // The row is fetched again only for the typed variable; qualifies is
                        // already false for rows that are not OrderListItem.
                        if (qualifies)
                            if (gridViewOrderItemList.GetRow(item) is RalreMex.Data.Bazaar.Api.OrderListItem s1)
                                selecteds.Add(s1);
                    }
                }
                // Orders are processed and inserted one at a time, so a return or exception
                // partway through leaves the earlier orders' vouchers saved.
                foreach (var item in selecteds)
                {
                    // Campaign numbers are taken per item and deduplicated, so an order whose
                    // items share one code is checked once.
                    foreach (var campaignNumber in item.DetailedOrder.ItemList.Select(x => x.ShipmentInfo?.CampaignNumber).Distinct())
                    {
                        // A blank campaign number is accepted silently for DemirOzak and for
                        // bazaar IDs 6 and 10; for other bazaars the user must confirm.
                        if (string.IsNullOrWhiteSpace(campaignNumber) &&
                            item.BazaarID != (int)BazaarTypes.DemirOzak && item.BazaarID != 6 && item.BazaarID != 10)
                        {
                            // Answering No abandons this order and all later ones, hiding the
                            // grid's loading panel and re-enabling btnFatura before returning.
                            if (DialogResult.Yes != MessageBox.Show($"{(BazaarTypes)item.BazaarID} Pazaryerine Ait {item.OrderNumber} Numaralı Siparişin Kodu Alınamadı Yine De Devam Etmek İstiyor Musunuz?", "Sipariş Kodu Hatası", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1))
                            {
                                gridViewOrderItemList.LoadingPanelVisible = false;
                                btnFatura.Enabled = true;
                                return;
                            }
                            // After one Yes the campaign loop ends, so the user is asked at most
                            // once per order even if several codes are blank.
                            break;
                        }
                    }
                    // The timer is stopped once per order; the single timerStart in finally
                    // restarts it however the loop ends.
                    timerStop();

                    // This seller invoice amount is only a starting value; AMOUNT is recalculated
                    // from the lines before insertion.
                    double tutar = item.DetailedOrder.BillingTemplate.SellerInvoiceAmount;
                    var fatura = item;

                    garleniaRepository _garleniaRepository = new garleniaRepository();

                    // SERI and BazaarID come from the bazaar whose Name equals the order's
                    // MarketPlace; DATE and TIME use the order's creation date for DemirOzak and
                    // the current clock for all other bazaars.
                    var main = new VOUCHER
                    {
                        DOCUMENTNUMBER = item.OrderNumber,
                        SERI = SingleSharedComplex.bazaars.FirstOrDefault(x => x.Name == item.DetailedOrder.MarketPlace).ShortCode,
                        IMPORTANCE = 0,
                        TRCODE = 21,
                        ModelID = SingleSharedComplex.trcodes.FirstOrDefault(x => x.TRCODE == 21)?.TRCODEMODELS.FirstOrDefault(x => x.ModelNo == 1)?.ID,
                        STATUS = 0,
                        AMOUNT = tutar,
                        TOTALTAX = 0,
                        TAXEXAMOUNT = 0,
                        DISCOUNT = 0,
                        DISCOUNTPER = 0,
                        CREATETIME = DateTime.Now,
                        USERID = SingleSharedPrimal.userID,
                        DATE = item.BazaarID == (int)BazaarTypes.DemirOzak ? Convert.ToDateTime(item.CreateDate).Date : DateTime.Now.Date,
                        TIME = item.BazaarID == (int)BazaarTypes.DemirOzak ? Convert.ToDateTime(item.CreateDate).TimeOfDay : DateTime.Now.TimeOfDay,
                        BazaarID = SingleSharedComplex.bazaars.FirstOrDefault(x => x.Name == item.DetailedOrder.MarketPlace).ID,
                        CURRENCYID = SingleSharedPrimal.tlID,
                        CURRENCYRATE = 1,
                        LOCK = false,
                        ORDERNUMBER = item.OrderNumber,
                        PUBLISHED = 0,

                        EXPLANATION = string.Join(",",item.DetailedOrder.ItemList.Select(x => x.ShipmentInfo?.CampaignNumber).Distinct().ToList().Select(x => "CAMPCODE:" + x)),
                        CARGO = string.Join(",", item.DetailedOrder?.ItemList.Where(x =>!string.IsNullOrWhiteSpace(x?.ShipmentInfo?.ShipmentCompany?.Name)).Select(x => x.ShipmentInfo.ShipmentCompany.Name).Distinct()),
                    };
                    // CURRENCYRATE stays 1 unless the company currency ID is 2 (the USD tuple's
                    // rate) or 3 (the euro tuple's rate); each line copies this rate later.
                    if (SingleSharedComplex.config.CompanyCurrencyID == 2)
                    {
                        main.CURRENCYRATE = Convert.ToDouble(CustomClass.GetMBCurrency.usdTuple?.Item2);
                    }
                    else if (SingleSharedComplex.config.CompanyCurrencyID == 3)
                    {
                        main.CURRENCYRATE = Convert.ToDouble(CustomClass.GetMBCurrency.euroTuple?.Item2);
                    }

                    // The customer card is looked up by tax ID when one is present, otherwise by
                    // TC ID, and is left null when both are blank.
                    CARDS cARDS1;
                    if (string.IsNullOrWhiteSpace(fatura.DetailedOrder.BillingAddress.TcId) && string.IsNullOrWhiteSpace(fatura.DetailedOrder.BillingAddress.TaxId)) cARDS1 = null;
                    else
                    {
                        if (!string.IsNullOrWhiteSpace(fatura.DetailedOrder.BillingAddress.TaxId))
                        {
                            cARDS1 = await getCard(fatura.DetailedOrder.BillingAddress.TaxId);
                        }
                        else
                            cARDS1 = await getCard(fatura.DetailedOrder.BillingAddress.TcId);
                    }

                    // A found card is dropped again when the identifier is blank or starts with
                    // one of these fixed prefixes, so such orders always get a freshly created
                    // card.
                    var taxOrIdNumber = !string.IsNullOrWhiteSpace(fatura.DetailedOrder.BillingAddress.TaxId) ? fatura.DetailedOrder.BillingAddress.TaxId : fatura.DetailedOrder.BillingAddress.TcId;
                    if (string.IsNullOrWhiteSpace(taxOrIdNumber)) cARDS1 = null;
                    else
                        if (taxOrIdNumber.StartsWith("2222222") || taxOrIdNumber.StartsWith("11111111") || taxOrIdNumber.StartsWith("99999999"))
                        cARDS1 = null;


                    // With no usable card, a new customer card is built from the order's billing,
                    // shipping and buyer data and inserted.
                    if (cARDS1 == null)
                    {

                        var card = new CARDS();
                        // For tax-ID customers the name is the buyer's full name; otherwise the
                        // billing address name, and bazaar 4 always uses the billing address name.
                        if (!string.IsNullOrEmpty(fatura.DetailedOrder.BillingAddress.TaxId))
                        {
                           card.NAME = fatura.DetailedOrder.Buyer.FullName.TrimEnd();
                        }
                        else
                        {
                            card.NAME = fatura.DetailedOrder.BillingAddress.FullName.TrimEnd();

                        }
                        if (fatura.BazaarID == 4)
                        {
                            card.NAME = fatura.DetailedOrder.BillingAddress.FullName.TrimEnd();
                        }
                          // VD is assigned again below from TaxHouse without this "-" fallback,
                          // so a null tax office ends up null.
                          card.VD =  fatura.DetailedOrder.BillingAddress.TaxHouse !=null ?  fatura.DetailedOrder.BillingAddress.TaxHouse : "-";
                        
                      
                        // A card carries either VGN or TCN, never both from this code; the tax ID
                        // wins when both are present.
                        if(!string.IsNullOrWhiteSpace(fatura.DetailedOrder.BillingAddress.TaxId))  card.VGN = fatura.DetailedOrder.BillingAddress.TaxId;
                        else card.TCN = fatura.DetailedOrder.BillingAddress.TcId;
                        // When neither identifier is present, TCN gets the fixed value 11111111111
                        // so the card is never left without one.
                        if (string.IsNullOrWhiteSpace(card.VGN) && string.IsNullOrWhiteSpace(card.TCN))
                        {
                            card.TCN = "11111111111";
                        }
                        card.TELEFON = fatura.DetailedOrder.BillingAddress.Gsm;
                        card.MAIL = fatura.DetailedOrder.Buyer.Email;
                        card.KORX = "";
                        card.KORY = "";
                        card.MASRAF = false;
                        card.BAYI = false;
                        card.MUSTERI = true;
                        card.URETICI = false;

                        card.CREATEDATE = DateTime.Now;
                        card.SUBEID = SingleSharedPrimal.subeID;
                        // GRUP stores the matched bazaar's Name, which equals the MarketPlace text
                        // used to find it.
                        card.GRUP = SingleSharedComplex.bazaars.FirstOrDefault(x => x.Name == fatura.DetailedOrder.MarketPlace).Name;
                        card.TEDARIKCI = false;
                        card.ULKE = 1;
                        card.ACTIVE = 1;
                        card.FADRES = fatura.DetailedOrder.BillingAddress.Address1;
                       
                        // The city is resolved by MatchCity against iller, and the cast to int
                        // below assumes it produced a value.
                        card.IL = MatchCity(fatura.DetailedOrder.BillingAddress.City,iller);
                        // The district is matched by exact text against the city's district rows;
                        // a miss inserts a new row with the name upper-cased and trimmed.
                        card.ILCE = (_garleniaRepository.GetILCE_TABLE((int)card.IL).ToList().FirstOrDefault(x => x.ILCE == fatura.DetailedOrder.BillingAddress.District))?.ID;
                        // InsertILCE_TABLE's result is read with ?. so a failed insert leaves ILCE
                        // null instead of throwing here.
                        if (card.ILCE == null)
                        {
                            var ilce = new ILCE_TABLE()
                            {
                                IL = card.IL,
                                ILCE = fatura.DetailedOrder.BillingAddress.District.ToUpper().Trim(),
                            };
                            card.ILCE = _garleniaRepository.InsertILCE_TABLE(ilce)?.ID;

                        }
                        // The shipping name, street, district/city and phone are joined by new
                        // lines into one address block, each part ending with a line break.
                        card.ADRES = fatura.DetailedOrder.ShippingAddress.FullName + Environment.NewLine +
                            fatura.DetailedOrder.ShippingAddress.Address1 + Environment.NewLine +
                            fatura.DetailedOrder.ShippingAddress.District + "/" + fatura.DetailedOrder.ShippingAddress.City + Environment.NewLine +
                            fatura.DetailedOrder.ShippingAddress.Gsm + Environment.NewLine;
                        // The card code is "120." plus the branch ID padded to three digits;
                        // branch 7 gives "120.007", then getLastCode's result for "120.007." is
                        // appended after a dot.
                        string head = "120." + SingleSharedPrimal.subeID.ToString("D3");
                        head = head + "." + _garleniaRepository.getLastCode(head + ".");
                        card.CODE = head;

                        card.VD = fatura.DetailedOrder.BillingAddress.TaxHouse;

                        // Each new card gets one card group with CURRENCYID 1 that shares the
                        // card's code and branch.
                        var cardgroup = new List<CARDGROUP>();
                        cardgroup.Add(new CARDGROUP { CURRENCYID = 1, EX1 = "TL GRUBU", COD = head, BRANCHID = card.SUBEID });

                        card.CARDGROUP = cardgroup;

                         // The inserted card's ID, NAME and CODE become the voucher's receiver
                         // fields, so cARDS1 must not be null after this insert.
                         cARDS1 = _garleniaRepository.InsertCARDS(card);
                        main.RECEIVERID = cARDS1.ID;
                        main.RECEIVERNAME = cARDS1.NAME;
                        main.RECEIVERNO = cARDS1.CODE;
                    }
                    else
                    {
                        // An existing card keeps its ID, name and code but has its addresses, tax
                        // office, city, district and mail refreshed from this order.
                        main.RECEIVERID = cARDS1.ID;
                        main.RECEIVERNAME = cARDS1.NAME;
                        main.RECEIVERNO = cARDS1.CODE;

                        cARDS1.FADRES = fatura.DetailedOrder.BillingAddress.Address1;
                        cARDS1.ADRES = fatura.DetailedOrder.ShippingAddress.FullName + Environment.NewLine +
                          fatura.DetailedOrder.ShippingAddress.Address1 + Environment.NewLine +
                          fatura.DetailedOrder.ShippingAddress.District + "/" + fatura.DetailedOrder.ShippingAddress.City + Environment.NewLine +
                          fatura.DetailedOrder.ShippingAddress.Gsm + Environment.NewLine;
                        cARDS1.VD = fatura.DetailedOrder.BillingAddress.TaxHouse;
                        cARDS1.IL = MatchCity(fatura.DetailedOrder.BillingAddress.City, iller);
                        // Same district resolution as for a new card: exact match first, otherwise
                        // a new upper-cased district row.
                        cARDS1.ILCE = (_garleniaRepository.GetILCE_TABLE((int)cARDS1.IL).ToList().FirstOrDefault(x => x.ILCE == fatura.DetailedOrder.BillingAddress.District))?.ID;
                        if (cARDS1.ILCE == null)
                        {
                            var ilce = new ILCE_TABLE()
                            {
                                IL = cARDS1.IL,
                                ILCE = fatura.DetailedOrder.BillingAddress.District.ToUpper().Trim(),
                            };
                            cARDS1.ILCE = _garleniaRepository.InsertILCE_TABLE(ilce)?.ID;

                        }
                        cARDS1.MAIL = fatura.DetailedOrder.Buyer.Email;
                        // The refreshed card is saved before the voucher is built, so these
                        // changes stay even if the order later fails.
                        _garleniaRepository.updateCARDS(cARDS1);

                    }

                    // Any exception while reading the card group is swallowed, leaving CardGroupID
                    // unset instead of stopping the order.
                    try
                    {
                        main.CardGroupID = cARDS1?.CARDGROUP?.FirstOrDefault(x => x.CURRENCYID == 1)?.ID;
                    }
                    catch { }
                    // The user's default warehouse is used unless the order's bazaar defines its
                    // own WAREHOUSEID; each line repeats this choice.
                    main.WAREHOUSE = SingleSharedComplex.usrr.DEFAULTDEPO;
                    if (SingleSharedComplex.bazaars.FirstOrDefault(x => x.Name == fatura.DetailedOrder.MarketPlace).WAREHOUSEID != null)
                    {
                        main.WAREHOUSE = SingleSharedComplex.bazaars.FirstOrDefault(x => x.Name == fatura.DetailedOrder.MarketPlace).WAREHOUSEID;
                    }
                    main.USERID = SingleSharedPrimal.userID;

                    main.BRANCHID = SingleSharedPrimal.subeID;
                    // lineIndex counts the lines from 0 and is stored in LINEINFO to keep each
                    // line's position within the order.
                    var lines = new List<VOUCHERLINES>();
                    int lineIndex = 0;
                    foreach (var item2 in fatura.DetailedOrder.ItemList)
                    {
                        var line2 = new VOUCHERLINES();
                        // A barcode is attached only when the SKU is non-blank and found; SERINO
                        // then keeps the SKU text.
                        if (!string.IsNullOrWhiteSpace(item2.sku))
                        {
                            var barkod = _garleniaRepository.GetBarcodeStock(item2.sku);
                            if (barkod != null)
                            {
                                line2.BARKODID = barkod?.ID;
                                line2.SERINO = item2.sku;
                            }
                        }
                        line2.DATE = main.DATE;
                        line2.TIME = main.TIME;
                        line2.VOUCHERTYPE = main.TRCODE;
                        line2.CARDID = main.RECEIVERID;
                        // The unit is the one named ADET, compared case-insensitively here but
                        // matched exactly when a new stock is created below.
                        line2.UNIT = SingleSharedComplex.units.FirstOrDefault(x => x.UNIT.ToUpper() == "ADET").ID;
                        line2.QUANTITY = Convert.ToDouble(item2.Quantity);
                        // TAXPER is never set on a freshly created line, so this branch always
                        // runs. It gives the line a provisional net price with a fixed 20% divisor
                        // until the price below is recomputed with the real rate.
                        if (line2.TAXPER == null || line2.TAXPER == 0)
                        {
                            line2.PRICE = Convert.ToDouble(item2.Price) / 1.2;
                            line2.TAXABLEAMOUNT = Convert.ToDouble(item2.Price) / 1.2;
                        }

                        // Stock resolution tries in order: a local stock whose EANCODE equals the
                        // SKU, then a saved match on the marketplace ProductCode, then the user,
                        // then automatic creation.
                        var stock = this.mainStok.FirstOrDefault(x => x.EANCODE == item2.sku);
                        if (stock != null)
                        {
                            line2.MAINSTOKID = stock.ID;
                            line2.TAXPER = stock.TAXES1.TAXPER;
                            line2.TAXID = stock.TAXOUTID;
                            line2.TaxExemptionCode = this.mainStok.FirstOrDefault(x => x.EANCODE == item2.sku)?.TAXES?.TAXEXEMPTIONCODE;
                        }
                        else
                        {
                            // A saved match takes tax rate, tax ID and exemption code from the
                            // local stock it points to, which must be in mainStok.
                            var match = matchs.Matches.FirstOrDefault(x => x.MarketStock == item2.ProductCode);
                            if (match != null)
                            {
                                line2.MAINSTOKID = match.LocalStock;
                                line2.TAXPER = this.mainStok.FirstOrDefault(x => x.ID == match.LocalStock).TAXES1.TAXPER;
                                line2.TAXID = this.mainStok.FirstOrDefault(x => x.ID == match.LocalStock).TAXOUTID;
                                line2.TaxExemptionCode = this.mainStok.FirstOrDefault(x => x.ID == match.LocalStock)?.TAXES?.TAXEXEMPTIONCODE;

                            }else
                            if (DialogResult.Yes == XtraMessageBox.Show($"{item2.ProductName}\n{item2.ProductSellerCode}\n{item2.SellerStockCode}\n Stoklarda Bulunamadı Eşleştirmek ister misiniz? \nHayır dediğinizde otomatik stok oluşturulacaktır.", "Eşleştirme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1))
                            {
                                // The matching dialog receives the voucher, this line and the
                                // stock list; if it is not closed with OK, MAINSTOKID is cleared
                                // so the creation path below runs.
                                var stokmatch = new StokEslestir();
                                stokmatch.lblinfo.Text = $"{item2.ProductName} {item2.ProductSellerCode} {item2.SellerStockCode}";
                                stokmatch.productname = item2.ProductName;
                                stokmatch.ex1 = $"{item2.ProductSellerCode} {item2.SellerStockCode}";
                                stokmatch.matchs = this.matchs;
                                stokmatch.fatura = main;
                                stokmatch.line = line2;
                                stokmatch.txtCari.Text = cARDS1.NAME;
                                stokmatch.mAINSTOCKBindingSource.DataSource = this.mainStok;
                                stokmatch.uNITSBindingSource.DataSource = SingleSharedComplex.units;
                                stokmatch.ShowDialog();
                                if (stokmatch.DialogResult != DialogResult.OK)
                                {
                                    line2.MAINSTOKID = null;
                                }
                            }
                            // Without a resolved stock and without StockInsert permission, the
                            // whole handler returns here, so later items and orders are not
                            // processed.
                            if (line2.MAINSTOKID == null && !SingleSharedComplex.usrr.HasPermission(PermissionSystem.StockInsert))
                            {
                                if (!SingleSharedComplex.usrr.HasPermission(PermissionSystem.StockInsert))
                                {
                                    XtraMessageBox.Show($"Stok Açma Yetkiniz Yok. \nYönetici ile iletişime geçiniz.");
                                    return;
                                }

                            }
                            // An unresolved item gets a new stock created from the order item and
                            // added to the in-memory mainStok after insertion.
                            if (line2.MAINSTOKID == null)
                            {
                                var newStock = new MAINSTOCK();
                                newStock.PRODUCT = item2.ProductName;
                                newStock.RNAME = newStock.PRODUCT;
                                newStock.CUNIT = SingleSharedComplex.units.FirstOrDefault(x => x.UNIT == "ADET").UNIT;
                                newStock.UNIT = line2.UNIT;
                                newStock.INOTV = 0;
                                newStock.INTEVKIFAT = 0;
                                newStock.OUTOTV = 0;
                                newStock.OUTTEVKIFAT = 0;
                                newStock.MIX = false;
                                newStock.KIND = kinds?.FirstOrDefault()?.ID;
                                newStock.QUANTITY = 0;
                                newStock.CAPACITY = 0;
                                newStock.ACTIVE = 1;
                                newStock.DYNAMICCOST = 0;

                                // A non-zero item VAT selects the tax with that rate for both
                                // purchase and sale; a zero VAT falls back to the 20 rate.
                                if (item2.Vat != 0)
                                {
                                    newStock.TAXINID = newStock.TAXOUTID = SingleSharedComplex.taxs.FirstOrDefault(x => x.TAXPER == Convert.ToInt16(item2.Vat)).ID;
                                    newStock.OUTKDV = newStock.INKDV = item2.Vat;
                                }
                                else
                                {
                                    newStock.TAXINID = newStock.TAXOUTID = SingleSharedComplex.taxs.FirstOrDefault(x => x.TAXPER == 20).ID;
                                    newStock.OUTKDV = newStock.INKDV = 20;
                                }
                                // The line takes the same tax as the new stock, so a zero-VAT item
                                // is taxed at 20 on the voucher.
                                if (item2.Vat != 0)
                                {
                                    line2.TAXID = SingleSharedComplex.taxs.FirstOrDefault(x => x.TAXPER == Convert.ToInt16(item2.Vat)).ID;
                                    line2.TAXPER = item2.Vat;
                                }
                                else
                                {
                                    line2.TAXID = SingleSharedComplex.taxs.FirstOrDefault(x => x.TAXPER == 20).ID;
                                    line2.TAXPER = 20;
                                }
                                // The new stock's branch is the user's branch, or the current
                                // branch when the user has none.
                                newStock.BRANCHID = SingleSharedComplex.usrr.BRANCHID;
                                if (newStock.BRANCHID == null)
                                {
                                    newStock.BRANCHID = SingleSharedPrimal.subeID;
                                }
                                // The inserted stock's ID ties the line to it, and adding it to
                                // mainStok lets later lookups in this handler find it by ID.
                                var createstock = _garleniaRepository.InsertMAINSTOCKC(newStock);
                                mainStok.Add(createstock);
                                line2.MAINSTOKID = createstock.ID;
                            }
                        }



                        // Every field from here on is set the same way whichever path resolved the
                        // stock.
                        line2.QUANTITY = Convert.ToDouble(item2.Quantity);
                        // Tax is stripped from the gross unit price. With a gross price of 120 and
                        // TAXPER 20, the net PRICE is 120 / 1.2 = 100. This overwrites the
                        // provisional price set above.
                        line2.PRICE = item2.Price / (1 + line2.TAXPER / 100);
                        // Seller and coupon discounts are reduced to net the same way as the
                        // price; with TAXPER 20 a seller discount of 12 and a coupon of 0 give 10.
                        line2.DISCOUNTAMOUNT = (item2.SellerDiscount / (1 + line2.TAXPER.Value / 100) + item2.SellerCouponDiscount / (1 + line2.TAXPER.Value / 100));
                        // Tracing a quantity of 2 at gross 120 with TAXPER 20: PRICE 100,
                        // extension 200, taxable 200 - 10 = 190.
                        line2.LINEEXTENSIONAMOUNT = line2.QUANTITY * line2.PRICE;
                        line2.TAXABLEAMOUNT = line2.LINEEXTENSIONAMOUNT - line2.DISCOUNTAMOUNT;
                        // Continuing the trace: TAXAMOUNT 190 × 20 / 100 = 38 and
                        // TAXINCLUDEDAMOUNT 228.
                        line2.TAXAMOUNT = line2.TAXABLEAMOUNT * line2.TAXPER / 100;
                        line2.TAXINCLUDEDAMOUNT = line2.TAXABLEAMOUNT + line2.TAXAMOUNT;
                        line2.DEBTTYPE = 1;
                        line2.CLOSEDPARCEL = 0;
                        line2.DISCOUNTPER = 0;
                        line2.CONNECTEDPRICEID = 0;
                        // CURRENCYPRICE copies the net price unchanged, and the line takes the
                        // voucher's currency and rate.
                        line2.CURRENCYPRICE = line2.PRICE;
                        line2.CURRENCYRATE = main.CURRENCYRATE;
                        line2.CURRENCYID = main.CURRENCYID;
                        line2.LINEINFO = lineIndex;
                        // Same warehouse choice as the voucher: default warehouse, overridden by
                        // the bazaar's WAREHOUSEID.
                        line2.WAREHOUSE = SingleSharedComplex.usrr.DEFAULTDEPO;
                        if (SingleSharedComplex.bazaars.FirstOrDefault(x => x.Name == fatura.DetailedOrder.MarketPlace).WAREHOUSEID != null)
                        {
                            line2.WAREHOUSE = SingleSharedComplex.bazaars.FirstOrDefault(x => x.Name == fatura.DetailedOrder.MarketPlace).WAREHOUSEID;
                        }
                        line2.IO = 1;
                        line2.BRANCHID = main.BRANCHID;
                        line2.CardGroupID = main.CardGroupID;
                        line2.ModelID = main.ModelID;


                        lines.Add(line2);
                        lineIndex++;
                    }
                    // The lines are attached first so the totals below have a list to sum when no
                    // exemption code is present.
                    main.VOUCHERLINES = lines;
                    // When any line has exemption code 808 or 805, the voucher's lines are
                    // replaced by a list built only from calcLineWithTaxEmpCodes output for those
                    // lines.
                    if (lines.Any(x => x.TaxExemptionCode == "808" || x.TaxExemptionCode == "805"))
                    {
                        var result = new List<VOUCHERLINES>();
                        foreach (var voucherLine in lines)
                        {
                            if (voucherLine.TaxExemptionCode == "808" || voucherLine.TaxExemptionCode == "805")
                            {
                                result.AddRange(calcLineWithTaxEmpCodes(mainStok.FirstOrDefault(x => x.ID == voucherLine.MAINSTOKID), (double)voucherLine.LINEEXTENSIONAMOUNT, voucherLine.TaxExemptionCode, voucherLine, SingleSharedComplex.bazaars.FirstOrDefault(x => x.Name == fatura.DetailedOrder.MarketPlace)));
                            }
                        }
                        main.VOUCHERLINES = result;
                    }
                    // The totals are taken from the final lines: AMOUNT is the taxable sum,
                    // TOTALTAX the tax sum, TAXEXAMOUNT the tax-included sum, DISCOUNT the
                    // discount sum.
                    main.AMOUNT = main.VOUCHERLINES.Sum(x => x.TAXABLEAMOUNT);
                    main.TOTALTAX = main.VOUCHERLINES.Sum(x => x.TAXAMOUNT);
                    main.TAXEXAMOUNT = main.VOUCHERLINES.Sum(x => x.TAXINCLUDEDAMOUNT);
                    main.DISCOUNT = main.VOUCHERLINES.Sum(x => x.DISCOUNTAMOUNT);
                    main.DISCOUNTPER = 0;




                    // addFische is given the finished voucher before it is stored.
                    addFische(main);


                    // A null result is taken to mean the order already has a waybill; the user is
                    // told and the loop continues with the next order.
                    var addresult = _garleniaRepository.InsertVOUCHER(main);
                    if (addresult == null)
                    {
                        XtraMessageBox.Show("Zaten İrsaliyelenmiş.");
                    }
                }
                // After at least one order was processed, element4Invoke is raised and the list is
                // reloaded; with none, the user is told the selected orders are completed.
                if (selecteds != null && selecteds.Count > 0)
                {
                    element4Invoke?.Invoke(this, null);
                    btnYenile_ItemClick(null, null);
                }
                else
                {
                    XtraMessageBox.Show("Seçilen Siparişler Tamamlanmış.");
                }

            }
            catch (Exception ex)
            {
                // The message and stack trace are always shown to the user.
                XtraMessageBox.Show("HATA: " + ex.Message + "\n" + ex.StackTrace);

                // An exception whose message is exactly "Kur Alınamadı" is shown but not logged;
                // every other one goes to both logs.
                if (ex.Message != "Kur Alınamadı")
                {
                    RalreMex.Common.Shared.Logger.AddLog(ex);
                    logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnFatura_Click", "object", this.Name);
                }
            }
            finally
            {
                // Restarts the timer on every exit path, including the early returns and the
                // permission checks at the start.
                timerStart();
            }

        }
    }
}
