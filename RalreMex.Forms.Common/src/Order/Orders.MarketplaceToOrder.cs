/*
 * Converts the marketplace orders selected in the order grid into local ORDER records with their
 * order lines, after a permission check and a confirmation prompt. Each selected row is first
 * filtered by its status. For each remaining order it finds or creates a customer card, builds one
 * line per item and resolves each item to a local stock, asking the user to match or auto-creating
 * the stock. It then recomputes the order totals from the lines and inserts the order through the
 * repository. The in-memory stock list, the match list and the shared session state are read
 * throughout, and the new stocks are added to that stock list. The grid is refreshed at the end if
 * any order qualified.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using RalreMex.Common.Shared;
using ExtraCodes = RalreMex.Common.Shared.ExtraCodes;
using DevExpress.XtraGrid.Columns;
using System.Net;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json;
using RalreMex.Data.Bazaar.Api;
using RalreMex.Data.Bazaar;
using static System.Net.WebRequestMethods;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Local;
using DevExpress.XtraGrid.Views.Base;
using RalreMex.Common;
using RalreMex.Data.Model.Model.CustomClass;
using static RalreMex.Forms.Common.Order.Orders;
using Newtonsoft.Json.Linq;

namespace RalreMex.Forms.Common.Order
{
    public partial class Orders : RibbonForm
    {
        private async void btnFatura_Click(object sender, EventArgs e)
        {
            try
            {
                // Without the order-add permission the handler stops here, before anything is read
                // from the grid.
                if (!SingleSharedComplex.usrr.HasPermission(ExtraCodes.PermissionSystem.OrderAdd))
                {
                    XtraMessageBox.Show("Yetkiniz Yok");
                    return;
                }
                // When no row is selected, the else branch at the end only asks the user to select
                // an order.
                if (gridViewOrderItemList.GetSelectedRows().Length > 0)
                {
                    // While backgroundWorkerDelete is running the click is ignored without any
                    // message, so no conversion overlaps that worker.
                    if (backgroundWorkerDelete.IsBusy)
                    {

                    }
                    else
                    {

                        if (DialogResult.Yes == XtraMessageBox.Show(" Siparişlendirme işlemini onaylıyor musunuz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1))
                        {
                            // Selected row handles are read again after confirmation, so selection
                            // changes made while the dialog was open are taken into account.
                            int[] selectedRows = gridViewOrderItemList.GetSelectedRows();

                            // Collects only the rows whose status passes the filter below. Its
                            // count at the end decides between refreshing the grid and telling the
                            // user that the selected orders are already completed.
                            var datasource = new List<OrderListItem>();
                            // Tablo Satırlarının her birine erişiyorum.
                            if (selectedRows.Length > 0)
                            {
                                // Seçili satırları üzerinde dönüyorum.
                                foreach (int rowHandle in selectedRows)
                                {


                                    // Bazaar 5 rows are also accepted in the "Ön Sipariş" status,
                                    // which is not in the status list below. The null-conditional
                                    // only covers the first read; the Status read assumes the row
                                    // is an OrderListItem.
                                    bool isTendik = ((OrderListItem)gridViewOrderItemList.GetRow(rowHandle))?.BazaarID == 5 && ((OrderListItem)gridViewOrderItemList.GetRow(rowHandle)).Status == "Ön Sipariş";
                                    string statu = ((OrderListItem)gridViewOrderItemList.GetRow(rowHandle)).Status;
                                    // Status whitelist, compared exactly and case-sensitively. Any
                                    // other status, including an unknown spelling, gives false,
                                    // and the row is skipped without notice.
                                    bool isOkey = statu switch
                                    {
                                        "İşlem Bekliyor" => true,
                                        "İşlemde" => true,
                                        "Hazırlanıyor" => true,
                                        "Paketleniyor" => true,
                                        "Kargoya Verilecek" => true,
                                        "İsleme Alındı" => true,
                                        "Kargoya Hazır" => true,
                                        "Kargoya Verildi" => true,
                                        "Gönderim Bekliyor" => true,
                                        "InTransit" => true,
                                        "Teslim Edilmedi" => true,
                                        "Teslim Edildi" => true,
                                        "Delivered" => true,
                                        "Faturalandırıldı" => true,
                                        "Tamamlandı" => true,
                                        "Kargolandı" => true,
                                        "ClaimCreated" => true,
                                        "Onaylandı" => true,
                                        _ => false,
                                    };
                                    // A row is taken if either test passes. For example, a bazaar
                                    // 5 row in "Ön Sipariş" qualifies through isTendik even though
                                    // isOkey is false.
                                    if (isOkey || isTendik)
                                        datasource.Add((OrderListItem)gridViewOrderItemList.GetRow(rowHandle));
                                }
                            }


                            // Each qualifying order is processed and inserted on its own. A
                            // failure or an early return part way leaves the orders already
                            // inserted in place.
                            foreach (OrderListItem item in datasource)
                            {
                                // The seller invoice amount only seeds AMOUNT. It is replaced by
                                // the sum of the line taxable amounts once the lines are built.
                                var kdvToplam = item.DetailedOrder.BillingTemplate.SellerInvoiceAmount;
                                // A new repository is created for each order and is used for every
                                // card, district, stock and order write of that order.
                                var repo = new garleniaRepository();
                                ORDER siparis = new ORDER();

                                siparis.DOCUMENTNUMBER = item.OrderNumber;
                                // The series comes from the ShortCode of the bazaar whose ID
                                // matches the row's BazaarID.
                                siparis.SERI = SingleSharedComplex.bazaars.FirstOrDefault(x => x.ID == item.BazaarID).ShortCode;
                                siparis.IMPORTANCE = 0;
                                siparis.TRCODE = TrCodeAll.Siparis;
                                siparis.STATUS = 0;
                                siparis.AMOUNT = kdvToplam;
                                siparis.TOTALTAX = 0;
                                siparis.TAXEXAMOUNT = 0;
                                siparis.DISCOUNT = 0;
                                siparis.DISCOUNTPER = 0;
                                siparis.CREATETIME = DateTime.Now;
                                siparis.USERID = SingleSharedPrimal.userID;
                                // For bazaar -99 the order date and time come from the row's
                                // CreateDate, parsed with Convert.ToDateTime. Every other bazaar
                                // stamps the current local date and time instead.
                                if (item.BazaarID == -99)
                                {
                                    var date = Convert.ToDateTime(item.CreateDate);
                                    siparis.DATE = date.Date;
                                    siparis.TIME = date.TimeOfDay;
                                }
                                else
                                {
                                    siparis.DATE = DateTime.Now.Date;
                                    siparis.TIME = DateTime.Now.TimeOfDay;
                                }

                                // A provisional BazaarID, copied from the matching bazaar. It is
                                // later overwritten with the ID looked up in pazaryerleri.
                                siparis.BazaarID = SingleSharedComplex.bazaars.FirstOrDefault(x => x.ID == item.BazaarID).ID;
                                // The order is always recorded in the TL currency ID, with rate 1
                                // unless the company currency calls for a conversion rate.
                                siparis.CURRENCYID = SingleSharedPrimal.tlID;
                                siparis.CURRENCYRATE = 1;

                                if (SingleSharedComplex.config.CompanyCurrencyID == 2)
                                {
                                    siparis.CURRENCYRATE = Convert.ToDouble(GetMBCurrency.usdTuple?.Item2);
                                }
                                if (SingleSharedComplex.config.CompanyCurrencyID == 3)
                                {
                                    siparis.CURRENCYRATE = Convert.ToDouble(GetMBCurrency.euroTuple?.Item2);
                                }

                                siparis.LOCK = false;
                                siparis.ORDERNUMBER = item.OrderNumber;
                                siparis.PUBLISHED = 0;
                                string camp = "";
                                // Builds a comma-separated list of distinct campaign numbers
                                // across the items. For example, items with campaigns A, A and B
                                // give "CAMPCODE:A,CAMPCODE:B". A missing ShipmentInfo contributes
                                // a null entry, which shows up as a bare "CAMPCODE:".
                                foreach (var kamp in item.DetailedOrder.ItemList.Select(x => x.ShipmentInfo?.CampaignNumber).Distinct())
                                {
                                    string campCode = "CAMPCODE:" + kamp;
                                    if (camp == "")
                                    {
                                        camp = campCode;
                                    }
                                    else
                                    {
                                        camp += "," + campCode;
                                    }
                                }

                                siparis.EXPLANATION = camp;

                                // Distinct, non-blank shipment company names joined with commas.
                                // For example, two items shipped by the same company give a single
                                // name.
                                siparis.CARGO = string.Join(",", item?.DetailedOrder?.ItemList?
                                                .Where(x => !string.IsNullOrWhiteSpace(x?.ShipmentInfo?.ShipmentCompany?.Name))
                                                .Select(x => x.ShipmentInfo.ShipmentCompany.Name)
                                                .Distinct());


                                // Customer card resolution. The tax ID is preferred over the TC ID
                                // for the lookup. An order with neither skips the lookup, and a
                                // new card is created for it.
                                CARDS card;

                                if (string.IsNullOrWhiteSpace(item.DetailedOrder.BillingAddress.TcId) && string.IsNullOrWhiteSpace(item.DetailedOrder.BillingAddress.TaxId))
                                {

                                    card = null;
                                }
                                else
                                {
                                    if (string.IsNullOrWhiteSpace(item.DetailedOrder.BillingAddress.TaxId))
                                    {
                                        card = await getCard(item.DetailedOrder.BillingAddress.TcId);
                                    }
                                    else
                                    {
                                        card = await getCard(item.DetailedOrder.BillingAddress.TaxId);
                                    }
                                }

                                // The same preference picks the number that is checked here. A
                                // blank number, or one starting with any of the listed prefixes,
                                // discards whatever getCard returned, so a fresh card is created
                                // for that order every time.
                                var vergino = !string.IsNullOrWhiteSpace(item.DetailedOrder.BillingAddress.TaxId) ? item.DetailedOrder.BillingAddress.TaxId : item.DetailedOrder.BillingAddress.TcId;
                                if (string.IsNullOrWhiteSpace(vergino))
                                    card = null;
                                else if (vergino.StartsWith("2222222") || vergino.StartsWith("11111111") || vergino.StartsWith("99999999"))
                                    card = null;

                                if (card == null)
                                {
                                    var cardNew = new CARDS();
                                    // With a tax ID the card is named after the buyer, otherwise
                                    // after the billing address name. Trailing spaces are trimmed
                                    // in both cases.
                                    cardNew.NAME = !string.IsNullOrEmpty(item.DetailedOrder.BillingAddress.TaxId) ? item.DetailedOrder.Buyer.FullName.TrimEnd() : item.DetailedOrder.BillingAddress.FullName.TrimEnd(); ;
                                    // Bazaar 4 always uses the billing address name, overriding
                                    // the choice above.
                                    if (item.BazaarID == 4)
                                    {
                                        cardNew.NAME = item.DetailedOrder.BillingAddress.FullName.TrimEnd();
                                    }
                                    cardNew.VD = item.DetailedOrder.BillingAddress.TaxHouse;
                                    // Only one identity field is filled: VGN when a tax ID exists,
                                    // otherwise TCN.
                                    if (!string.IsNullOrWhiteSpace(item.DetailedOrder.BillingAddress.TaxId))
                                        cardNew.VGN = item.DetailedOrder.BillingAddress.TaxId;
                                    else
                                        cardNew.TCN = item.DetailedOrder.BillingAddress.TcId;
                                    // When both are blank, a fixed TCN is written. That value
                                    // starts with one of the prefixes checked above, so such cards
                                    // are never reused by later orders.
                                    if (string.IsNullOrWhiteSpace(cardNew.VGN) && string.IsNullOrWhiteSpace(cardNew.TCN))
                                    {
                                        cardNew.TCN = "11111111111";
                                    }
                                    cardNew.TELEFON = item.DetailedOrder.BillingAddress.Gsm;
                                    cardNew.MAIL = item.DetailedOrder.Buyer.Email;
                                    cardNew.GRUP = SingleSharedComplex.bazaars.FirstOrDefault(x => x.ID == item.BazaarID).Name;
                                    cardNew.KORX = "";
                                    cardNew.KORY = "";
                                    cardNew.MASRAF = false;
                                    cardNew.BAYI = false;
                                    cardNew.MUSTERI = true;
                                    cardNew.URETICI = false;
                                    cardNew.CREATEDATE = DateTime.Now;
                                    cardNew.SUBEID = SingleSharedPrimal.subeID;
                                    cardNew.TEDARIKCI = false;
                                    cardNew.ULKE = 1;
                                    cardNew.ACTIVE = 1;
                                    cardNew.FADRES = item.DetailedOrder.BillingAddress.Address1;
                                    // The city is matched against iller, and the district is
                                    // looked up within that city by its upper-cased, trimmed name.
                                    // IL.Value assumes MatchCity found a city.
                                    cardNew.IL = MatchCity(item.DetailedOrder.BillingAddress.City, iller);
                                    cardNew.ILCE = repo.GetILCE_TABLE(cardNew.IL.Value).ToList().FirstOrDefault(x => x.ILCE == item.DetailedOrder.BillingAddress.District.ToUpper().Trim())?.ID;
                                    // An unknown district is inserted into the district table with
                                    // the same normalized name, so the next order from it matches
                                    // directly.
                                    if (!cardNew.ILCE.HasValue)
                                    {
                                        var yeniilce = new ILCE_TABLE()
                                        {
                                            IL = cardNew.IL,
                                            ILCE = item.DetailedOrder.BillingAddress.District.ToUpper().Trim()
                                        };
                                        cardNew.ILCE = repo.InsertILCE_TABLE(yeniilce)?.ID;
                                    }
                                    // The delivery address text is built from the shipping
                                    // address, one part per line: name, street, "district/city",
                                    // then phone. A trailing newline ends it.
                                    cardNew.ADRES = item.DetailedOrder.ShippingAddress.FullName + System.Environment.NewLine +
                                                    item.DetailedOrder.ShippingAddress.Address1 + System.Environment.NewLine +
                                                    item.DetailedOrder.ShippingAddress.District + "/" +
                                                    item.DetailedOrder.ShippingAddress.City + System.Environment.NewLine +
                                                    item.DetailedOrder.ShippingAddress.Gsm + System.Environment.NewLine;
                                    // The card code is "120.", the branch ID padded to three
                                    // digits, then whatever getLastCode returns for that prefix.
                                    // For example, branch 7 gives the prefix "120.007." before the
                                    // suffix is appended.
                                    string kod = "120." + SingleSharedPrimal.subeID.ToString("D3");
                                    kod += "." + repo.getLastCode(kod + ".");
                                    cardNew.CODE = kod;
                                    cardNew.VD = item.DetailedOrder.BillingAddress.TaxHouse;
                                    // Each new card gets one TL card group carrying the same code
                                    // and branch. Its CURRENCYID of 1 is the value used later to
                                    // pick the order's CardGroupID.
                                    var cardGroup = new List<CARDGROUP>();
                                    cardGroup.Add(new CARDGROUP { CURRENCYID = 1, EX1 = "TL GRUBU", COD = kod, BRANCHID = cardNew.SUBEID });
                                    cardNew.CARDGROUP = cardGroup;
                                    // The card returned by InsertCARDS supplies the ID, name and
                                    // code written to the order as its receiver.
                                    card = repo.InsertCARDS(cardNew);
                                    siparis.RECEIVERID = card.ID;
                                    siparis.RECEIVERNAME = card.NAME;
                                    siparis.RECEIVERNO = card.CODE;
                                }
                                else
                                {
                                    // An existing card is linked as it is, then refreshed with
                                    // this order's billing address, delivery text, city, district,
                                    // email and tax office, and saved.
                                    siparis.RECEIVERID = card.ID;
                                    siparis.RECEIVERNAME = card.NAME;
                                    siparis.RECEIVERNO = card.CODE;
                                    card.FADRES = item.DetailedOrder.BillingAddress.Address1;
                                    card.ADRES = item.DetailedOrder.ShippingAddress.FullName + System.Environment.NewLine +
                                                    item.DetailedOrder.ShippingAddress.Address1 + System.Environment.NewLine +
                                                    item.DetailedOrder.ShippingAddress.District + "/" +
                                                    item.DetailedOrder.ShippingAddress.City + System.Environment.NewLine +
                                                    item.DetailedOrder.ShippingAddress.Gsm + System.Environment.NewLine;
                                    card.IL = MatchCity(item.DetailedOrder.BillingAddress.City, iller);
                                    // Same district lookup and insert-if-missing as for new cards.
                                    // The lookup runs twice when a match exists.
                                    if (repo.GetILCE_TABLE(card.IL.Value).ToList().FirstOrDefault(x => x.ILCE == item.DetailedOrder.BillingAddress.District.ToUpper().Trim()) != null)
                                        card.ILCE = repo.GetILCE_TABLE(card.IL.Value).ToList().FirstOrDefault(x => x.ILCE == item.DetailedOrder.BillingAddress.District.ToUpper().Trim()).ID;
                                    else
                                    {
                                        var yeniilce = new ILCE_TABLE()
                                        {
                                            IL = card.IL,
                                            ILCE = item.DetailedOrder.BillingAddress.District.ToUpper().Trim()
                                        };
                                        card.ILCE = repo.InsertILCE_TABLE(yeniilce)?.ID;
                                    }
                                    card.MAIL = item.DetailedOrder.Buyer.Email;
                                    card.VD = item.DetailedOrder.BillingAddress.TaxHouse;
                                    repo.updateCARDS(card);
                                }
                                // The user's default warehouse applies unless the order's bazaar
                                // names its own warehouse.
                                siparis.WAREHOUSE = SingleSharedComplex.usrr.DEFAULTDEPO;
                                if (SingleSharedComplex.bazaars.FirstOrDefault(x => x.ID == item.BazaarID).WAREHOUSEID != null)
                                {
                                    siparis.WAREHOUSE = SingleSharedComplex.bazaars.FirstOrDefault(x => x.ID == item.BazaarID).WAREHOUSEID;

                                }
                                siparis.USERID = SingleSharedPrimal.userID;
                                siparis.BRANCHID = SingleSharedPrimal.subeID;
                                siparis.DELIVERYTYPE = -1;
                                // A payment type that does not parse as an integer falls back to
                                // 3.
                                siparis.PAYMENTTYPE = int.TryParse(item.PaymentType, out var payType) ? payType : 3;
                                siparis.PAYSTATUS = 2;



                                // Any exception while reading the card group is swallowed, and
                                // CardGroupID stays null. For a new card the TL group added above
                                // is expected here.
                                try
                                {
                                    siparis.CardGroupID = card?.CARDGROUP?.FirstOrDefault(x => x.CURRENCYID == 1)?.ID;
                                }
                                catch
                                {
                                }
                                // Final BazaarID, looked up in pazaryerleri. It becomes null if
                                // that list has no matching ID.
                                siparis.BazaarID = pazaryerleri.FirstOrDefault(x => x.ID == item.BazaarID)?.ID;
                                List<ORDERLINES> lines = new List<ORDERLINES>();
                                // A zero-based item position stored on each line as LINEINFO.
                                int lineindex = 0;
                                foreach (var item2 in item.DetailedOrder.ItemList)
                                {
                                    ORDERLINES line = new ORDERLINES();
                                    // Each line copies the order's date, time, type, receiver,
                                    // currency and branch, so the order header must be complete
                                    // before this loop runs.
                                    line.DATE = siparis.DATE;
                                    line.TIME = siparis.TIME;
                                    line.ORDERTYPE = siparis.TRCODE;
                                    line.CARDID = siparis.RECEIVERID;
                                    // Every line uses the unit named "ADET", compared
                                    // case-insensitively through ToUpper.
                                    line.UNIT = SingleSharedComplex.units.FirstOrDefault(x => x.UNIT.ToUpper() == "ADET").ID;
                                    line.QUANTITY = Convert.ToDouble(item2.Quantity);
                                    // A new line has no TAXPER yet, so this provisional price
                                    // assumes a 1.2 divisor. PRICE and TAXABLEAMOUNT are
                                    // recomputed below once the tax rate is resolved.
                                    if (line.TAXPER == null || line.TAXPER == 0)
                                    {
                                        line.PRICE = item2.Price / 1.2;
                                        line.TAXABLEAMOUNT = item2.Price / 1.2;
                                    }
                                    // Stock resolution, first pass: a local stock whose EAN code
                                    // equals the item barcode supplies the stock ID and its output
                                    // tax rate and ID.
                                    var stk = mainStok.FirstOrDefault(x => x.EANCODE == item2.Barcode);
                                    if (stk != null)
                                    {
                                        line.MAINSTOKID = stk.ID;
                                        line.TAXPER = stk.TAXES1.TAXPER;
                                        line.TAXID = stk.TAXOUTID;
                                    }
                                    else
                                    {
                                        // Second pass: a saved match for the seller barcode points
                                        // to a local stock, whose tax data is then read from
                                        // mainStok by ID.
                                        var scode = matchs.Matches.FirstOrDefault(x => x.SellerBarcode == item2.Barcode);
                                        if (scode != null)
                                        {
                                            line.MAINSTOKID = scode.LocalStock;
                                            line.TAXPER = mainStok.FirstOrDefault(x => x.ID == line.MAINSTOKID).TAXES1.TAXPER;
                                            line.TAXID = mainStok.FirstOrDefault(x => x.ID == line.MAINSTOKID).TAXOUTID;
                                        }
                                        else
                                        {
                                            // No stock found. Yes opens the matching form with
                                            // this order, line, match list and stock list. No
                                            // skips it, and a stock is auto-created below.
                                            if (DialogResult.Yes == XtraMessageBox.Show(item2.ProductName + "\n" + item2.ProductSellerCode + "\n" + item2.SellerStockCode + "\n Stoklarda Bulunamadı Eşleştirmek ister misiniz? \nHayır dediğinizde otomatik stok oluşturulacaktır.", "Eşleştirme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1))
                                            {
                                                var frm = new StokEslestir();
                                                frm.lblinfo.Text = item2.ProductName + " " + item2.ProductSellerCode + " " + item2.SellerStockCode;
                                                frm.productname = item2.ProductName;
                                                frm.ex1 = item2.ProductSellerCode + " " + item2.SellerStockCode;
                                                frm.matchs = matchs;
                                                frm.fatura = siparis;
                                                frm.line = line;
                                                frm.txtCari.Text = card.NAME;
                                                frm.txtStandartBrim.EditValue = item2.Price;
                                                frm.mAINSTOCKBindingSource.DataSource = mainStok;
                                                frm.uNITSBindingSource.DataSource = SingleSharedComplex.units;
                                                frm.ShowDialog();
                                                // On OK the line keeps whatever the matching form
                                                // set on it. Any other result clears MAINSTOKID so
                                                // the auto-create branch runs.
                                                if (frm.DialogResult == DialogResult.OK)
                                                {
                                                }
                                                else
                                                {
                                                    line.MAINSTOKID = null;
                                                }
                                            }

                                            // A user without stock-insert permission cannot
                                            // auto-create the stock. The return leaves the whole
                                            // handler, so later orders are not processed and the
                                            // grid is not refreshed, while orders already inserted
                                            // stay.
                                            if (line.MAINSTOKID == null)
                                            {
                                                if (!SingleSharedComplex.usrr.HasPermission(ExtraCodes.PermissionSystem.StockInsert))
                                                {
                                                    if (!SingleSharedComplex.usrr.HasPermission(ExtraCodes.PermissionSystem.StockInsert))
                                                    {
                                                        XtraMessageBox.Show("Stok Açma Yetkiniz Yok. \nYönetici ile iletişime geçiniz.");
                                                        return;
                                                    }
                                                }
                                            }

                                            if (line.MAINSTOKID == null)
                                            {
                                                // This local variable hides the mainStok field for
                                                // the rest of the block. That is why the new stock
                                                // is added back through this.mainStok.
                                                MAINSTOCK mainStok = new MAINSTOCK();
                                                mainStok.PRODUCT = item2.ProductName;
                                                mainStok.RNAME = mainStok.PRODUCT;
                                                mainStok.CUNIT = SingleSharedComplex.units.FirstOrDefault(x => x.UNIT == "ADET").UNIT;

                                                mainStok.UNIT = line.UNIT;
                                                mainStok.INOTV = 0;
                                                mainStok.INTEVKIFAT = 0;
                                                mainStok.OUTOTV = 0;
                                                mainStok.OUTTEVKIFAT = 0;
                                                mainStok.MIX = false;
                                                mainStok.KIND = this.kinds?.FirstOrDefault()?.ID;
                                                mainStok.QUANTITY = 0;
                                                mainStok.CAPACITY = 0;
                                                mainStok.ACTIVE = 1;
                                                mainStok.DYNAMICCOST = 0;
                                                // A nonzero item VAT selects the tax record with
                                                // that rate for both input and output. A VAT of 0
                                                // falls back to the 20 percent record.
                                                if (item2.Vat != 0)
                                                {
                                                    mainStok.TAXINID = mainStok.TAXOUTID = SingleSharedComplex.taxs.FirstOrDefault(x => x.TAXPER == item2.Vat).ID;
                                                    mainStok.OUTKDV = mainStok.INKDV = item2.Vat;
                                                }
                                                else
                                                {
                                                    mainStok.TAXINID = mainStok.TAXOUTID = SingleSharedComplex.taxs.FirstOrDefault(x => x.TAXPER == 20).ID;
                                                    mainStok.OUTKDV = mainStok.INKDV = 20;
                                                }
                                                // The line takes the same tax ID and rate that were
                                                // chosen for the new stock.
                                                if (item2.Vat != 0)
                                                {
                                                    line.TAXID = SingleSharedComplex.taxs.FirstOrDefault(x => x.TAXPER == item2.Vat).ID;
                                                    line.TAXPER = item2.Vat;
                                                }
                                                else
                                                {
                                                    line.TAXID = SingleSharedComplex.taxs.FirstOrDefault(x => x.TAXPER == 20).ID;
                                                    line.TAXPER = 20;
                                                }
                                                // The new stock takes the user's branch, or the
                                                // session branch when the user has none.
                                                mainStok.BRANCHID = SingleSharedComplex.usrr.BRANCHID;
                                                if (mainStok.BRANCHID == null)
                                                {
                                                    mainStok.BRANCHID = SingleSharedPrimal.subeID;
                                                }
                                                var insertedStock = repo.InsertMAINSTOCKC(mainStok);

                                                // The inserted stock joins the in-memory list, so
                                                // later lookups by ID in this session can find it.
                                                this.mainStok.Add(insertedStock);
                                                line.MAINSTOKID = insertedStock.ID;
                                            }
                                        }
                                    }
                                    line.PRICE = item2.Price / (1 + line.TAXPER / 100);
                                    // The seller and coupon discounts are both converted to
                                    // tax-exclusive amounts. For example, with TAXPER 20, a seller
                                    // discount of 12 and no coupon give 10.
                                    line.DISCOUNTAMOUNT = item2.SellerDiscount / (1 + ((double)line.TAXPER / 100)) + item2.SellerCouponDiscount / (1 + ((double)line.TAXPER / 100));
                                    // Amounts chain from the net price. For example, quantity 2 at
                                    // price 100 with discount 10 gives an extension of 200, a
                                    // taxable amount of 190, tax of 38 and a tax-included amount
                                    // of 228.
                                    line.LINEEXTENSIONAMOUNT = line.QUANTITY * line.PRICE;
                                    line.TAXABLEAMOUNT = line.LINEEXTENSIONAMOUNT - line.DISCOUNTAMOUNT;
                                    line.TAXAMOUNT = line.TAXABLEAMOUNT * line.TAXPER / 100;
                                    line.TAXINCLUDEDAMOUNT = line.TAXABLEAMOUNT + line.TAXAMOUNT;
                                    line.DEBTTYPE = 1;
                                    line.CLOSEDPARCEL = 0;
                                    line.DISCOUNTPER = 0;
                                    line.CONNECTEDPRICEID = 0;
                                    line.CURRENCYPRICE = line.PRICE;
                                    line.CURRENCYRATE = siparis.CURRENCYRATE;
                                    line.CURRENCYID = siparis.CURRENCYID;
                                    line.LINEINFO = lineindex;
                                    line.WAREHOUSE = SingleSharedComplex.usrr.DEFAULTDEPO;

                                    // Line warehouse follows the same rule as the order: the
                                    // bazaar warehouse when set, otherwise the user's default.
                                    if (SingleSharedComplex.bazaars.FirstOrDefault(x => x.ID == item.BazaarID).WAREHOUSEID != null)
                                    {
                                        line.WAREHOUSE = SingleSharedComplex.bazaars.FirstOrDefault(x => x.ID == item.BazaarID).WAREHOUSEID;
                                    }
                                    line.BRANCHID = siparis.BRANCHID;
                                    line.CardGroupID = siparis.CardGroupID;
                                    lines.Add(line);
                                    lineindex++;
                                }

                                siparis.ORDERLINES = lines;
                                // The header totals are recomputed as sums over the lines,
                                // replacing the seed amount and the zero tax and discount values
                                // set earlier.
                                siparis.AMOUNT = siparis.ORDERLINES.Sum(x => x.TAXABLEAMOUNT);
                                siparis.TOTALTAX = siparis.ORDERLINES.Sum(x => x.TAXAMOUNT);
                                siparis.TAXEXAMOUNT = siparis.ORDERLINES.Sum(x => x.TAXINCLUDEDAMOUNT);
                                siparis.DISCOUNT = siparis.ORDERLINES.Sum(x => x.DISCOUNTAMOUNT);
                                siparis.DISCOUNTPER = 0;
                                // A null result is taken to mean the order already exists. The
                                // message is shown and the loop moves on to the next order.
                                var result = repo.InsertORDER(siparis);
                                if (result == null)
                                {
                                    XtraMessageBox.Show("Zaten Siparişlerde mevcut.");
                                }
                                else
                                {
                                }
                            }

                            // datasource is never null here. Only its count decides the outcome:
                            // the first tab is selected and the list is reloaded, or the user is
                            // told the selection has no eligible orders.
                            if (datasource != null && datasource.Count != 0)
                            {
                                xtraTabControl1.SelectedTabPageIndex = 0;
                                btnYenile_ItemClick(null, null);

                            }
                            else
                            {
                                XtraMessageBox.Show("Seçilen Siparişler Tamamlanmış.");
                            }
                        }
                    }

                }
                else
                {
                    XtraMessageBox.Show("Sipariş Seçiniz.");
                }

            }
            catch (Exception ex)
            {
                // Exceptions are written to both logs and no message is shown. Anything inserted
                // before the failure is kept.
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnFatura_Click", "object", this.Name);
            }
        }

    }
}
