/*
 * Turns the marketplace orders selected in the order grid into stored vouchers, one per order, and
 * marks each order as invoiced. The click handler keeps only selected rows whose status is
 * accepted. For each remaining order it builds a VOUCHER header and finds or creates the customer
 * card with its city and district rows. It then builds one VOUCHERLINES entry per item, resolving
 * the local stock through the shared mainStok list, the stored matchs, a match dialog or a newly
 * inserted stock, and sums the VAT-net line amounts into the header. Lines with exemption code 808
 * or 805 also get stock tracking records through the REST API, and an INVOICE object receives the
 * e-invoice send type, series and scenario. The header is saved with InvoiceSaver and the order is
 * passed to WawAccept with OrderStatus.Invoice; comboGonderimTuru and mainStok carry over between
 * orders, and the refresh timer is stopped before the loop and restarted in the finally block.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using HY.Common.Entity;
using RalreMex.Common;
using RalreMex.Common.Cargo;
using RalreMex.Common.LoggerOperation;
using RalreMex.Common.Security;
using RalreMex.Common.Shared;
using RalreMex.Common.Shared.Bazaar;
using RalreMex.Data.Bazaar.Api;
using RalreMex.Data.eDOCUMENT.EFATURA;
using RalreMex.Data.Local;
using RalreMex.Data.Model;
using RalreMex.Data.Model.Model;
using RalreMex.Faturalastirma.Print;
using RalreMex.Forms.Common.Report;
using RalreMex.Forms.Common.Utilities;
using RalreMex.Forms.ProformaF;
using RalreMex.Forms.Receipt;
using RalreMex.Forms.Report;
using RalreMex.Forms.Reports;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RalreMex.Forms.Common.Order
{
    public partial class Orders : RibbonForm
    {
        /// <summary>
        /// Runs as an async void event handler, so each await returns to the WinForms UI thread and
        /// the user could click again mid-batch; disabling the button after confirmation prevents a
        /// second batch from starting. All work sits inside the try, so exceptions thrown after an
        /// await still reach the catch blocks below.
        /// </summary>
        private async void btnFatura_Click(object sender, EventArgs e)
        {
            try
            {
                // The user needs the InvoiceAdd permission; without it only a message is shown and
                // no row is read.
                if (!SingleSharedComplex.usrr.HasPermission(ExtraCodes.PermissionSystem.InvoiceAdd))
                {
                    XtraMessageBox.Show("Yetkiniz Yok");

                    return;
                }
                // An empty selection returns without any message. This return and the permission
                // return both still pass through the finally block.
                if (gridViewOrderItemList.GetSelectedRows().Length == 0) return;
                // Processing starts only when backgroundWorkerDelete is not running; while it is
                // busy the click does nothing visible.
                if (backgroundWorkerDelete.IsBusy != true)
                {
                    // Only an explicit Yes starts the batch. Any other answer reaches the else
                    // branch near the end, which shows a message instead.
                    if (System.Windows.Forms.DialogResult.Yes == XtraMessageBox.Show(" Faturalandırma işlemini onaylıyor musunuz?",
                                                     "Uyarı",
                                                     System.Windows.Forms.MessageBoxButtons.YesNo,
                                                     System.Windows.Forms.MessageBoxIcon.Warning,
                                                     System.Windows.Forms.MessageBoxDefaultButton.Button1))
                    {
                        // The loading panel and disabled button stay in place for the whole batch.
                        // The early returns below reset both themselves, and the finally block
                        // re-enables the button on every exit.
                        gridViewOrderItemList.LoadingPanelVisible = true;
                        btnFatura.Enabled = false;
                        // Row handles are read again after the dialog, so the selection at
                        // confirmation time is what gets invoiced.
                        int[] rows = gridViewOrderItemList.GetSelectedRows();

                        List<OrderListItem> orderList = new List<OrderListItem> { };
                        if (rows.Length != 0)
                        {
                            // Each selected handle is resolved with GetRow and cast to
                            // OrderListItem; the status test below decides whether that row joins
                            // orderList.
                            foreach (int i in rows)
                            {
                                // Bazaar 5 also accepts "Ön Sipariş" orders. For every other
                                // bazaar only the statuses listed below qualify, and rows with any
                                // other status are dropped without a message.
                                var xdAlfaOzel = ((OrderListItem)gridViewOrderItemList.GetRow(i)).BazaarID == 5 &&
                                        ((OrderListItem)gridViewOrderItemList.GetRow(i)).Status == "Ön Sipariş";
                                // Statuses are compared as exact, case-sensitive strings, so a
                                // status that differs only in case or spacing is dropped like any
                                // unlisted one.
                                if (xdAlfaOzel ||
                                    ((OrderListItem)gridViewOrderItemList.GetRow(i)).Status == "Kargoya Hazır" ||
                                    ((OrderListItem)gridViewOrderItemList.GetRow(i)).Status == "Teslim Edildi" ||
                                    ((OrderListItem)gridViewOrderItemList.GetRow(i)).Status == "İşlemde" ||
                                    ((OrderListItem)gridViewOrderItemList.GetRow(i)).Status == "Teslim Edilmedi" ||
                                    ((OrderListItem)gridViewOrderItemList.GetRow(i)).Status == "Kargoya Verildi" ||
                                    ((OrderListItem)gridViewOrderItemList.GetRow(i)).Status == "Gönderim Bekliyor" ||
                                    ((OrderListItem)gridViewOrderItemList.GetRow(i)).Status == "Kargoya Verilecek" ||
                                    ((OrderListItem)gridViewOrderItemList.GetRow(i)).Status == "Tamamlandı" ||
                                    ((OrderListItem)gridViewOrderItemList.GetRow(i)).Status == "İşlem Bekliyor" ||
                                    ((OrderListItem)gridViewOrderItemList.GetRow(i)).Status == "Kargolandı" ||
                                    ((OrderListItem)gridViewOrderItemList.GetRow(i)).Status == "Hazırlanıyor" ||
                                    ((OrderListItem)gridViewOrderItemList.GetRow(i)).Status == "Faturalandırıldı" ||
                                    ((OrderListItem)gridViewOrderItemList.GetRow(i)).Status == "Paketleniyor" ||
                                    ((OrderListItem)gridViewOrderItemList.GetRow(i)).Status == "ClaimCreated" ||
                                    ((OrderListItem)gridViewOrderItemList.GetRow(i)).Status == "Onaylandı" ||
                                    ((OrderListItem)gridViewOrderItemList.GetRow(i)).Status == "Delivered" ||
                                    ((OrderListItem)gridViewOrderItemList.GetRow(i)).Status == "İsleme Alındı" ||
                                    ((OrderListItem)gridViewOrderItemList.GetRow(i)).Status == "InTransit")
                                {
                                    orderList.Add(((OrderListItem)gridViewOrderItemList.GetRow(i)));
                                }
                            }
                        }

                        // orderList is created above and never set to null, so this branch means
                        // no selected row passed the status filter. Panel and button are reset
                        // here directly because the timer has not yet been stopped.
                        if (orderList == null || !orderList.Any())
                        {
                            XtraMessageBox.Show("İşleme Alınmamış veya Onaylanmamış Sipariş Mevcut");
                            gridViewOrderItemList.LoadingPanelVisible = false;
                            btnFatura.Enabled = true;
                            return;
                        }

                        // Stops the refresh timer so the grid is not reloaded while orders are
                        // being processed. The finally block always restarts it, even after an
                        // early return.
                        timerStop();

                        // Orders are handled strictly one after another. Each await lets the UI
                        // repaint, but the next order starts only after the previous one has been
                        // saved.
                        foreach (var item in orderList)
                        {

                            // A numeric PaymentType is used as is, for example "2" gives 2. A
                            // non-numeric or null value fails TryParse and the header falls back
                            // to payment type 3.
                            bool isNumericPayment = Int32.TryParse(item.PaymentType, out int paymentType);
                            // A line without ShipmentInfo yields a null campaign number. Distinct
                            // merges all such nulls into one entry, so missing numbers within one
                            // order lead to at most one prompt.
                            var campaigns = item.DetailedOrder.ItemList
                                    .Select(x => x.ShipmentInfo?.CampaignNumber)
                                    .Distinct();

                            foreach (string campaignNo in campaigns)
                            {
                                // source is the BazaarTypes name of the order's bazaar, used only
                                // in the prompt text. An ID with no enum member prints as its
                                // number.
                                string source = ((BazaarTypes)(item.BazaarID)).ToString();
                                // Bazaars -99, 6 and 10 are never asked about a missing campaign
                                // code. For the others, one confirmation is enough: the break
                                // skips the remaining campaign numbers of this order.
                                if (string.IsNullOrWhiteSpace(campaignNo) &&
                                    item.BazaarID != -99 && item.BazaarID != 6 && item.BazaarID != 10)
                                {

                                    // Only Yes continues with this order. This prompt uses the
                                    // standard WinForms MessageBox rather than XtraMessageBox.
                                    if (System.Windows.Forms.DialogResult.Yes != System.Windows.Forms.MessageBox.Show($"{source} Pazaryerine Ait {item.OrderNumber} Numaralı Siparişin Kodu Alınamadı Yine De Devam Etmek İstiyor Musunuz?", "Sipariş Kodu Hatası", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1))
                                    {
                                        gridViewOrderItemList.LoadingPanelVisible = false;
                                        btnFatura.Enabled = true;
                                        // Declining aborts the whole batch. Orders handled earlier
                                        // in this loop stay saved, and the finally block
                                        // re-enables the button and restarts the timer.
                                        return;
                                    }
                                    break;
                                }
                            }

                            var invoiceAmount = item.DetailedOrder.BillingTemplate.SellerInvoiceAmount;
                            OrderListItem fatura = item;

                            // card is assigned on every path below, from getCard, as null or as a
                            // newly inserted card, before the header receiver fields read it.
                            CARDS card;
                            // One repository instance per order serves every lookup and insert
                            // below: cards, cities, districts, card codes, barcodes and new
                            // stocks. The header initializer that follows reads ShortCode and ID
                            // from FirstOrDefault results, so a BazaarID with no matching bazaar
                            // row throws and ends the batch in the generic catch.
                            garleniaRepository hemenYazilim = new garleniaRepository();
                            // Voucher header for this order. Bazaar -99 takes its date and time
                            // from the order's own CreateDate; every other bazaar uses the current
                            // clock. SERI looks the bazaar up by ID, while BazaarID looks it up by
                            // BazaarType.
                            VOUCHER main = new VOUCHER
                            {
                                DOCUMENTNUMBER = item.OrderNumber,
                                SERI = SingleSharedComplex.bazaars.FirstOrDefault(x => x.ID == (int)item.BazaarID).ShortCode,
                                IMPORTANCE = 0,
                                TRCODE = 21,
                                ModelID = SingleSharedComplex.trcodes.FirstOrDefault(x => x.TRCODE == (int)VoucherType.SipariseDayali)?.TRCODEMODELS.FirstOrDefault(x => x.ModelNo == 1)?.ID,
                                STATUS = 1,
                                AMOUNT = invoiceAmount,
                                TOTALTAX = 0.0,
                                TAXEXAMOUNT = 0.0,
                                DISCOUNT = 0.0,
                                DISCOUNTPER = 0.0,

                                CREATETIME = DateTime.Now,
                                USERID = SingleSharedPrimal.userID,
                                DATE = item.BazaarID == -99 ? Convert.ToDateTime(item.CreateDate).Date : DateTime.Now.Date,
                                TIME = item.BazaarID == -99 ? Convert.ToDateTime(item.CreateDate).TimeOfDay : DateTime.Now.TimeOfDay,
                                CURRENCYID = SingleSharedPrimal.tlID,
                                CURRENCYRATE = 1.0,
                                BazaarID = SingleSharedComplex.bazaars.FirstOrDefault(x => x.BazaarType == (int)item.BazaarID).ID,
                                LOCK = false,
                                ORDERNUMBER = item.OrderNumber,
                                PAYMENTTYPE = isNumericPayment ? paymentType : 3,
                                PUBLISHED = 1,

                            };

                            // Company currency 2 uses the usdTuple rate and currency 3 the
                            // euroTuple rate; any other currency keeps 1.0. The header rate is
                            // later copied onto every line and the INVOICE.
                            if (SingleSharedComplex.config.CompanyCurrencyID == 2)
                            {
                                main.CURRENCYRATE = Convert.ToDouble(CustomClass.GetMBCurrency.usdTuple?.Item2);
                            }
                            else if (SingleSharedComplex.config.CompanyCurrencyID == 3)
                            {
                                main.CURRENCYRATE = Convert.ToDouble(CustomClass.GetMBCurrency.euroTuple?.Item2);
                            }

                            // campCode is built from a fresh Distinct over the same items, so it
                            // lists exactly the campaign numbers that the prompt loop checked.
                            string campCode = "";
                            IEnumerable<string> campaignNumbers = fatura.DetailedOrder.ItemList
                                        .Select(x => x.ShipmentInfo?.CampaignNumber)
                                        .Distinct();
                            foreach (string campaignNumber in campaignNumbers)
                            {
                                // Builds one tag per distinct campaign number, for example
                                // "CAMPCODE:A1,CAMPCODE:B2". A null campaign number still adds a
                                // bare "CAMPCODE:".
                                string campCodeTemp = "CAMPCODE:" + campaignNumber;
                                if (campCode == "")
                                    campCode = campCodeTemp;
                                else
                                    campCode = campCode + "," + campCodeTemp;
                            }
                            // EXPLANATION holds the campaign tags and is later copied unchanged
                            // into the INVOICE.
                            main.EXPLANATION = campCode;

                            // Lists the distinct, non-blank shipment company names, joined with
                            // commas.
                            main.CARGO = string.Join(",", item?.DetailedOrder?.ItemList?
                                .Where(x => !String.IsNullOrWhiteSpace(x?.ShipmentInfo?.ShipmentCompany?.Name))
                                .Select(x => x.ShipmentInfo.ShipmentCompany.Name).Distinct());

                            // getCard is awaited with the tax ID when one is present, otherwise
                            // with the TC ID. With neither, card stays null and a new card is
                            // created below.
                            if (string.IsNullOrWhiteSpace(fatura.DetailedOrder.BillingAddress.TcId)
                                && string.IsNullOrWhiteSpace(fatura.DetailedOrder.BillingAddress.TaxId))
                            {
                                card = null;
                            }
                            else
                            {
                                if (string.IsNullOrWhiteSpace(fatura.DetailedOrder.BillingAddress.TaxId))
                                    card = await getCard(fatura.DetailedOrder.BillingAddress.TcId);
                                else
                                    card = await getCard(fatura.DetailedOrder.BillingAddress.TaxId);
                            }

                            // The tax ID wins over the TC ID. This same id later decides the
                            // e-invoice user lookup.
                            var id = !String.IsNullOrWhiteSpace(fatura.DetailedOrder.BillingAddress.TaxId) ? fatura.DetailedOrder.BillingAddress.TaxId : fatura.DetailedOrder.BillingAddress.TcId;
                            if (String.IsNullOrWhiteSpace(id))
                            {
                                card = null;
                            }
                            else if (!(!id.StartsWith("2222222") && !id.StartsWith("11111111")) || id.StartsWith("99999999"))
                            {
                                // Without the double negation, the test above reads: id starts
                                // with "2222222" or "11111111", or starts with "99999999". For any
                                // such id a card found by getCard is dropped and a new card is
                                // inserted, so "11111111111" always gets a fresh card.
                                card = null;
                            }

                            // card is null when no id was given, when getCard returned null, or
                            // when the id was rejected above. This path builds and inserts a new
                            // card; the else path updates the found one.
                            if (card == null)
                            {
                                // NAME uses the buyer's full name when there is no tax ID and the
                                // billing full name otherwise, trimmed at the end in both cases.
                                // GRUP looks the bazaar up by ID, like the header SERI. IL comes
                                // from MatchCity against the form's iller list and may be null.
                                card = new CARDS
                                {
                                    NAME = String.IsNullOrEmpty(fatura.DetailedOrder.BillingAddress.TaxId)
                                        ? fatura.DetailedOrder.Buyer.FullName.TrimEnd()
                                        : fatura.DetailedOrder.BillingAddress.FullName.TrimEnd(),
                                    VD = fatura.DetailedOrder.BillingAddress.TaxHouse ?? "-",
                                    TELEFON = fatura.DetailedOrder.BillingAddress.Gsm,
                                    MAIL = fatura.DetailedOrder.Buyer.Email,
                                    KORX = "",
                                    KORY = "",
                                    MASRAF = false,
                                    BAYI = false,
                                    MUSTERI = true,
                                    URETICI = false,
                                    CREATEDATE = DateTime.Now,
                                    SUBEID = SingleSharedPrimal.subeID,
                                    GRUP = SingleSharedComplex.bazaars
                                        .FirstOrDefault(x => x.ID == Convert.ToInt32(fatura.BazaarID)).Name,
                                    TEDARIKCI = false,
                                    ULKE = 1,
                                    ACTIVE = 1,
                                    FADRES = fatura.DetailedOrder.BillingAddress.Address1,
                                    IL = MatchCity(fatura.DetailedOrder.BillingAddress.City, iller),
                                };

                                // For bazaar 4 the card always takes the billing full name,
                                // whether or not a tax ID is present.
                                if (fatura.BazaarID == 4)
                                {
                                    card.NAME = fatura.DetailedOrder.BillingAddress.FullName.TrimEnd();
                                }

                                // Exactly one of VGN or TCN is set, tax ID first. A TC ID of
                                // "99999999999" is stored as "11111111111".
                                if (!String.IsNullOrWhiteSpace(fatura.DetailedOrder.BillingAddress.TaxId))
                                    card.VGN = fatura.DetailedOrder.BillingAddress.TaxId;
                                else
                                    card.TCN = fatura.DetailedOrder.BillingAddress.TcId == "99999999999"
                                        ? "11111111111"
                                        : fatura.DetailedOrder.BillingAddress.TcId;

                                // Both ids can still be blank here, for example when TcId is null,
                                // so this fallback makes every new card carry one of the two.
                                if (String.IsNullOrWhiteSpace(card.VGN) && String.IsNullOrWhiteSpace(card.TCN))
                                {
                                    card.TCN = "11111111111";
                                }

                                // A city with no match is inserted, so IL is set before the
                                // district lookup, which reads IL.Value.
                                if (card.IL == null)
                                {
                                    // The city text is trimmed before insertion. The returned
                                    // row's ID becomes IL, or null if the insert returns nothing.
                                    var ilTable = new IL_TABLE
                                    {
                                        IL = fatura.DetailedOrder.BillingAddress.City.Trim()
                                    };
                                    card.IL = hemenYazilim.InsertIL_TABLE(ilTable)?.ID;
                                }

                                if (!String.IsNullOrWhiteSpace(fatura.DetailedOrder.BillingAddress?.District))
                                {
                                    // District names are compared upper-cased and trimmed. A
                                    // district with no match is inserted under the card's city.
                                    card.ILCE = hemenYazilim
                                        .GetILCE_TABLE(card.IL.Value)
                                        .ToList()
                                        ?.FirstOrDefault(x => x.ILCE == fatura.DetailedOrder.BillingAddress.District.ToUpper().Trim())
                                        ?.ID;

                                    // The inserted district uses the same upper-cased, trimmed
                                    // form as the lookup, so the next order with this district
                                    // matches the row instead of inserting it again.
                                    if (card.ILCE == null)
                                    {
                                        var ilceTable = new ILCE_TABLE
                                        {
                                            IL = card.IL,
                                            ILCE = fatura.DetailedOrder.BillingAddress.District?.ToUpper()
                                                ?.Trim()
                                        };
                                        card.ILCE = hemenYazilim.InsertILCE_TABLE(ilceTable)?.ID;
                                    }
                                }

                                // ADRES is built from the shipping address, not the billing one:
                                // name, street, district/city and phone, each followed by a
                                // newline. For example, district "A" and city "B" give the line
                                // "A/B".
                                card.ADRES =
                                    $"{fatura.DetailedOrder.ShippingAddress.FullName}{Environment.NewLine}{fatura.DetailedOrder.ShippingAddress.Address1}{Environment.NewLine}{fatura.DetailedOrder.ShippingAddress.District}/{fatura.DetailedOrder.ShippingAddress.City}{Environment.NewLine}{fatura.DetailedOrder.ShippingAddress.Gsm}{Environment.NewLine}";
                                var wawCode = "";
                                // The card code is "120." plus the branch ID padded to three
                                // digits, plus the next code from the repository. For example,
                                // branch 7 gives the prefix "120.007.".
                                wawCode = "120." + SingleSharedPrimal.subeID.ToString("D3");
                                // getLastCode receives the prefix with its trailing dot, for
                                // example "120.007.", and its result is appended after that same
                                // dot.
                                wawCode = wawCode + "." + hemenYazilim.getLastCode(wawCode + ".");

                                // The same code becomes the card CODE, the card group COD and,
                                // after insertion, the header RECEIVERNO.
                                card.CODE = wawCode;
                                card.VD = fatura.DetailedOrder.BillingAddress.TaxHouse;
                                // Each new card gets exactly one group, tied to the card's own
                                // branch.
                                List<CARDGROUP> cardGroups = new List<CARDGROUP>()
                                {
                                    new CARDGROUP()
                                    {
                                        // The group uses currency 1. CardGroupID is later picked
                                        // by CURRENCYID == 1, so the two must stay in step.
                                        CURRENCYID = 1,
                                        EX1 = "TL GRUBU",
                                        COD = wawCode,
                                        BRANCHID = card.SUBEID
                                    },
                                };
                                card.CARDGROUP = cardGroups;

                                // InsertCARDS returns the stored card and card is replaced with
                                // it. The header takes the assigned ID from it, and the later
                                // CardGroupID lookup reads the group from this returned object.
                                card = hemenYazilim.InsertCARDS(card);
                                main.RECEIVERID = card.ID;
                                main.RECEIVERNAME = card.NAME;
                                main.RECEIVERNO = card.CODE;
                            }
                            else
                            {
                                // An existing card keeps its ID, name and code. Only the address,
                                // tax office, city, district and mail are refreshed from this
                                // order.
                                main.RECEIVERID = card.ID;
                                main.RECEIVERNAME = card.NAME;
                                main.RECEIVERNO = card.CODE;
                                card.FADRES = fatura.DetailedOrder.BillingAddress.Address1;
                                card.ADRES =
                                    $"{fatura.DetailedOrder.ShippingAddress.FullName}{Environment.NewLine}{fatura.DetailedOrder.ShippingAddress.Address1}{Environment.NewLine}{fatura.DetailedOrder.ShippingAddress.District}/{fatura.DetailedOrder.ShippingAddress.City}{Environment.NewLine}{fatura.DetailedOrder.ShippingAddress.Gsm}{Environment.NewLine}";
                                card.VD = fatura.DetailedOrder.BillingAddress.TaxHouse;
                                // On this path an unmatched city is not inserted, unlike for a new
                                // card, so IL takes whatever MatchCity returns.
                                card.IL = MatchCity(fatura.DetailedOrder.BillingAddress.City, iller);
                                if (!String.IsNullOrWhiteSpace(fatura.DetailedOrder.BillingAddress?.District))
                                {
                                    // The district follows the new-card rule: match the
                                    // upper-cased, trimmed name under the card's city, or insert
                                    // it when no row matches.
                                    card.ILCE = hemenYazilim
                                        .GetILCE_TABLE(card.IL.Value)
                                        .ToList()
                                        ?.FirstOrDefault(x => x.ILCE == fatura.DetailedOrder.BillingAddress.District.ToUpper().Trim())
                                        ?.ID;

                                    if (card.ILCE == null)
                                    {
                                        var ilceTable = new ILCE_TABLE
                                        {
                                            IL = card.IL,
                                            ILCE = fatura.DetailedOrder.BillingAddress.District?.ToUpper()
                                                ?.Trim()
                                        };
                                        card.ILCE = hemenYazilim.InsertILCE_TABLE(ilceTable)?.ID;
                                    }
                                }
                                card.MAIL = fatura.DetailedOrder.Buyer.Email;
                                // updateCARDS stores the refreshed fields for the found card
                                // before the lines are built.
                                hemenYazilim.updateCARDS(card);
                            }

                            main.WAREHOUSE = SingleSharedComplex.usrr.DEFAULTDEPO;

                            // The bazaar's own warehouse, when set, overrides the user's default
                            // depot. The same rule is repeated for each line.
                            if (SingleSharedComplex.bazaars.FirstOrDefault(x => x.BazaarType == (int)item.BazaarID).WAREHOUSEID is not null)
                            {
                                main.WAREHOUSE = SingleSharedComplex.bazaars.FirstOrDefault(x => x.BazaarType == (int)item.BazaarID).WAREHOUSEID;
                            }
                            main.USERID = SingleSharedPrimal.userID;
                            // The header branch is the form's subeID; every line copies it, and a
                            // new card uses the same value as SUBEID.
                            main.BRANCHID = SingleSharedPrimal.subeID;
                            try
                            {
                                // Any exception is swallowed here, and CardGroupID then stays
                                // null.
                                main.CardGroupID = card.CARDGROUP?.FirstOrDefault(x => x.CURRENCYID == 1)?.ID;
                            }
                            catch { }
                            // items collects one line per marketplace item in ItemList order, and
                            // count gives each line its LINEINFO position.
                            List<VOUCHERLINES> items = new();
                            int count = 0;
                            foreach (Itemlist item2 in fatura.DetailedOrder.ItemList)
                            {

                                VOUCHERLINES line = new VOUCHERLINES();

                                // A non-blank SKU is looked up as a barcode, and BARKODID and
                                // SERINO are filled only when a barcode row exists. The SKU is
                                // also the key for the local stock search below.
                                if (!string.IsNullOrWhiteSpace(item2.sku))
                                {
                                    var sku = hemenYazilim.GetBarcodeStock(item2.sku);
                                    if (sku != null)
                                    {
                                        line.BARKODID = sku?.ID;
                                        line.SERINO = item2.sku;
                                    }
                                }

                                // Date, time, voucher type and receiver come from the header, so
                                // for bazaar -99 each line also carries the order's own date.
                                line.DATE = main.DATE;
                                line.TIME = main.TIME;
                                line.VOUCHERTYPE = main.TRCODE;
                                line.CARDID = main.RECEIVERID;
                                // The unit is the one whose upper-cased name equals "ADET". If no
                                // such unit exists, reading ID throws and the batch ends in the
                                // generic catch.
                                line.UNIT = SingleSharedComplex.units.FirstOrDefault(x => x.UNIT.ToUpper() == "ADET").ID;
                                // Quantity is converted to double for the line. The discount
                                // formula below converts it to int separately.
                                line.QUANTITY = Convert.ToDouble(item2.Quantity);
                                // Preliminary price that assumes a 20% rate. The price step
                                // further down recomputes PRICE from the resolved TAXPER.
                                if (line.TAXPER == null || line.TAXPER == 0)
                                {
                                    line.PRICE = item2.Price / 1.20;
                                    line.TAXABLEAMOUNT = item2.Price / 1.20;
                                }
                                // Stock resolution tries three sources in order: the cached
                                // mainStok by barcode equal to the SKU, then a stored match in
                                // matchs, then the user through a dialog or automatic creation.
                                var localStock = mainStok.FirstOrDefault(x => x.BARKOD == item2.sku);
                                if (localStock != null)
                                {
                                    line.MAINSTOKID = localStock.ID;
                                    // TAXES1 is read without a null check while TAXES is read with
                                    // one, so a missing TAXES only leaves the exemption code null.
                                    line.TAXPER = localStock.TAXES1.TAXPER;
                                    line.TAXID = localStock.TAXOUTID;
                                    line.TaxExemptionCode = mainStok.FirstOrDefault(x => x.BARKOD == item2.sku)?.TAXES?.TAXEXEMPTIONCODE;
                                }
                                else
                                {
                                    // A stored match needs both the key "ProductSellerCode
                                    // SellerStockCode" and the barcode to agree, and its local
                                    // stock must still exist in mainStok.
                                    var mactchCheck = matchs.Matches.FirstOrDefault(y => y.Stock == item2.ProductSellerCode + " " + item2.SellerStockCode && y.Barcode == item2.sku);
                                    if (mactchCheck != null && mainStok.FirstOrDefault(x => x.ID == mactchCheck.LocalStock) != null)
                                    {
                                        try
                                        {
                                            // A failure while reading the matched stock's tax rate
                                            // is reported with a message and does not stop
                                            // processing at this point.
                                            line.TAXPER = mainStok.FirstOrDefault(x => x.ID == mactchCheck.LocalStock).TAXES1.TAXPER;
                                        }
                                        catch (Exception)
                                        {
                                            XtraMessageBox.Show("Eşleştirilen Stok silinmiş. Öncelikle Stoklardan 'Stok Eşleştirme' menüsü üzerinden ilgili eşleştirmeyi siliniz. \nSipariş ekranını kapatıp tekrar açınız işlemi tamamlayınız.");
                                        }
                                        // A stored match links the line to its LocalStock and
                                        // copies that stock's tax rate, out tax id and exemption
                                        // code, the same fields a barcode hit sets.
                                        line.MAINSTOKID = mactchCheck.LocalStock;
                                        line.TAXPER = mainStok.FirstOrDefault(x => x.ID == mactchCheck.LocalStock).TAXES1
                                            .TAXPER;
                                        line.TAXID = mainStok.FirstOrDefault(x => x.ID == mactchCheck.LocalStock).TAXOUTID;
                                        line.TaxExemptionCode = mainStok.FirstOrDefault(x => x.ID == mactchCheck.LocalStock)?.TAXES?.TAXEXEMPTIONCODE;
                                    }
                                    else if (System.Windows.Forms.DialogResult.Yes ==
                                             XtraMessageBox.Show(
                                                 item2.ProductName + "\n" +
                                                 item2.ProductSellerCode + "\n" +
                                                 item2.SellerStockCode +
                                                 "\n Stoklarda Bulunamadı Eşleştirmek ister misiniz? \nHayır dediğinizde otomatik stok oluşturulacaktır.",
                                                 "Eşleştirme Uyarısı",
                                                 System.Windows.Forms.MessageBoxButtons.YesNo,
                                                 System.Windows.Forms.MessageBoxIcon.Warning,
                                                 System.Windows.Forms.MessageBoxDefaultButton.Button1))
                                    {
                                        // The match dialog m gets the item's price, a label of
                                        // name and codes, and in ex1 the match key built like the
                                        // stored match key. It also receives the shared matchs,
                                        // the header, the current line and the customer name, and
                                        // binds the cached stocks and units.
                                        var m = new StokEslestir();

                                        m.txtStandartBrim.EditValue = item2.Price;
                                        m.lblinfo.Text = item2.ProductName + " " + item2.ProductSellerCode + " " +
                                                         item2.SellerStockCode;
                                        m.productname = item2.ProductName;
                                        m.ex1 = item2.ProductSellerCode + " " + item2.SellerStockCode;
                                        m.matchs = matchs;
                                        m.fatura = main;
                                        m.line = line;
                                        m.txtCari.Text = card.NAME;

                                        m.mAINSTOCKBindingSource.DataSource = mainStok;
                                        m.uNITSBindingSource.DataSource = SingleSharedComplex.units;
                                        // ShowDialog blocks until the dialog closes, so the batch
                                        // continues only after the user has finished with it.
                                        m.ShowDialog();

                                        // If the match dialog is not confirmed with OK, the stock
                                        // link is cleared, so a stock is created automatically
                                        // below.
                                        if (m.DialogResult != System.Windows.Forms.DialogResult.OK)
                                        {
                                            line.MAINSTOKID = null;
                                        }


                                        // m is released after use, and each unmatched item gets a
                                        // new dialog.
                                        m = null;
                                    }

                                    // MAINSTOKID is still null when the user answered No, when the
                                    // dialog was not confirmed, or when nothing set it. In each
                                    // case a stock is created from the item.
                                    if (line.MAINSTOKID == null)
                                    {
                                        // Creating a stock needs the StockInsert permission.
                                        if (!SingleSharedComplex.usrr.HasPermission(ExtraCodes.PermissionSystem.StockInsert))
                                        {
                                            if (!SingleSharedComplex.usrr.HasPermission(ExtraCodes.PermissionSystem.StockInsert))
                                            {
                                                XtraMessageBox.Show("Stok Açma Yetkiniz Yok. \nYönetici ile iletişime geçiniz.");
                                                // Without stock insert permission the whole handler
                                                // returns. Orders already saved in this batch remain
                                                // saved.
                                                return;

                                            }
                                        }
                                        // The new stock is named after the marketplace product and
                                        // uses the line's unit. Quantity, capacity and cost are
                                        // zero, INOTV, INTEVKIFAT, OUTOTV and OUTTEVKIFAT are 0.0,
                                        // and KIND is the first entry of kinds, or null when kinds
                                        // is empty or null.
                                        MAINSTOCK stok = new MAINSTOCK();
                                        stok.PRODUCT = item2.ProductName;
                                        stok.RNAME = stok.PRODUCT;
                                        // CUNIT looks up "ADET" by exact name, unlike the line
                                        // unit lookup, which upper-cases first.
                                        stok.CUNIT = SingleSharedComplex.units.FirstOrDefault(x => x.UNIT == "ADET")
                                            .UNIT;
                                        stok.UNIT = line.UNIT;
                                        stok.INOTV = 0.0;
                                        stok.INTEVKIFAT = 0.0;
                                        stok.OUTOTV = 0.0;
                                        stok.OUTTEVKIFAT = 0.0;
                                        stok.MIX = false;
                                        stok.KIND =
                                            kinds?.FirstOrDefault()?.ID;
                                        stok.QUANTITY = 0.0;
                                        stok.CAPACITY = 0.0;
                                        stok.ACTIVE = 1;
                                        stok.DYNAMICCOST = 0.0;

                                        // The stock branch is the user's branch, or the form's
                                        // subeID when the user has none.
                                        stok.BRANCHID = SingleSharedComplex.usrr.BRANCHID;
                                        if (stok.BRANCHID is null)
                                        {
                                            stok.BRANCHID = SingleSharedPrimal.subeID;
                                        }


                                        // A VAT of 0 on the marketplace item falls back to the 20%
                                        // tax entry, for both the new stock and the line.
                                        if (item2.Vat != 0)
                                        {
                                            // The tax row is the first whose TAXPER equals the
                                            // item's VAT; for example, Vat 10 picks the row with
                                            // TAXPER 10. If no row matches, reading ID throws.
                                            // Input and output tax use the same row and rate.
                                            stok.TAXOUTID = SingleSharedComplex.taxs.FirstOrDefault(x => x.TAXPER ==
                                                item2.Vat).ID;
                                            stok.TAXINID = stok.TAXOUTID;
                                            stok.OUTKDV = item2.Vat;
                                            stok.INKDV = item2.Vat;
                                        }
                                        else
                                        {
                                            stok.TAXOUTID = SingleSharedComplex.taxs
                                                .FirstOrDefault(x => x.TAXPER == 20).ID;
                                            stok.TAXINID = stok.TAXOUTID;
                                            stok.OUTKDV = 20;
                                            stok.INKDV = 20;
                                        }

                                        // The line takes the same tax id and rate as the new
                                        // stock, so the price step below divides by the item's
                                        // VAT, or by 20 when the VAT is 0.
                                        if (item2.Vat!= 0)
                                        {
                                            line.TAXID =  SingleSharedComplex.taxs.FirstOrDefault(x => x.TAXPER ==
                                                item2.Vat).ID;
                                            line.TAXPER = item2.Vat;   
                                        }
                                        else
                                        {
                                            line.TAXID = SingleSharedComplex.taxs
                                                .FirstOrDefault(x => x.TAXPER == 20).ID;
                                            line.TAXPER = 20.0;
                                        }

                                        // InsertMAINSTOCKC returns the stored stock, and its ID is
                                        // what links the line.
                                        MAINSTOCK d = hemenYazilim.InsertMAINSTOCKC(stok);
                                        // Adds the new stock to the cached list, so a later line
                                        // with the same barcode finds it locally instead of
                                        // creating it again.
                                        mainStok.Add(d);
                                        line.MAINSTOKID = d.ID;
                                        stok = null;
                                        d = null;
                                    }

                                    mactchCheck = null;
                                }

                                // Removes VAT from the gross item price. For example, 120 at 20%
                                // gives 120 / 1.2 = 100.
                                line.PRICE = item2.Price / ((1 + (line.TAXPER / 100)));

                                double dopingDiscount = item2.SellerDiscount;
                                double dopingCoupondDiscount = item2.SellerCouponDiscount;

                                // Seller and mall discounts are per unit and are multiplied by the
                                // quantity. The coupon is per line. Both are taken net of VAT. For
                                // example, seller discount 6, quantity 2, coupon 12 and 20% VAT
                                // give 6*2/1.2 + 12/1.2 = 10 + 10 = 20.
                                line.DISCOUNTAMOUNT = ((item2.SellerDiscount + item2.MallDiscount) * Convert.ToInt32(item2.Quantity) / (1 + ((double)line.TAXPER / 100))) +
                                                      (item2.SellerCouponDiscount / (1 + ((double)line.TAXPER / 100)));

                                line.LINEEXTENSIONAMOUNT = line.QUANTITY * line.PRICE;
                                // Taxable amount is the net line total minus the net discount. For
                                // example, 2 * 100 - 20 = 180, so tax is 36 and the gross is 216.
                                line.TAXABLEAMOUNT = line.LINEEXTENSIONAMOUNT - line.DISCOUNTAMOUNT;
                                line.TAXAMOUNT = line.TAXABLEAMOUNT * line.TAXPER / 100;
                                line.TAXINCLUDEDAMOUNT = line.TAXABLEAMOUNT + line.TAXAMOUNT;


                                line.DEBTTYPE = 1;
                                line.CLOSEDPARCEL = 0;
                                line.DISCOUNTPER = 0;
                                // DISCOUNTAMOUNT is reset to 0 after the taxable amount has used
                                // it. The voucher DISCOUNT total therefore sums these zeros, while
                                // the discount stays inside TAXABLEAMOUNT.
                                line.DISCOUNTAMOUNT = 0;
                                line.CONNECTEDPRICEID = 0;
                                // CURRENCYPRICE repeats the net price and CURRENCYRATE the header
                                // rate, so in a company with currency 2 or 3 each line carries the
                                // same rate as its header.
                                line.CURRENCYPRICE = line.PRICE;
                                line.CURRENCYRATE = main.CURRENCYRATE;
                                line.CURRENCYID = SingleSharedPrimal.tlID;
                                // A zero-based position of the line within the order.
                                line.LINEINFO = count;
                                line.WAREHOUSE = SingleSharedComplex.usrr.DEFAULTDEPO;

                                if (SingleSharedComplex.bazaars.FirstOrDefault(x => x.BazaarType == (int)item.BazaarID).WAREHOUSEID is not null)
                                {
                                    line.WAREHOUSE = SingleSharedComplex.bazaars
                                        .FirstOrDefault(x => x.BazaarType == (int)item.BazaarID)
                                        .WAREHOUSEID;
                                }
                                // IO 1 is copied into each tracking record and also decides which
                                // existing records LINENO continues from.
                                line.IO = 1;
                                line.BRANCHID = main.BRANCHID;
                                // CardGroupID and ModelID come from the header, so all lines share
                                // its card group and voucher model.
                                line.CardGroupID = main.CardGroupID;

                                line.ModelID = main.ModelID;
                                items.Add(line);

                                count++;
                            }

                            // VOUCHERLINES is assigned here and again after the tracking step, so
                            // the totals below always read the final list.
                            main.VOUCHERLINES = items;

                            // Lines with exemption code 808 or 805 trigger a stock tracking record
                            // on the API, one call per such line.
                            if (items.Any(x => x.TaxExemptionCode == "808") || items.Any(x => x.TaxExemptionCode == "805"))
                            {
                                // toAppendItems collects what each tracking call returns, and
                                // those entries are added to items after the loop.
                                List<VOUCHERLINES> toAppendItems = new();
                                foreach (VOUCHERLINES voucherline in items)
                                {
                                    if (voucherline.TaxExemptionCode == "808" || voucherline.TaxExemptionCode == "805")
                                    {
                                        // Each qualifying line runs one Task.Run that is awaited
                                        // before the next, so the tracking calls for a voucher run
                                        // one after another and each fetches its own token.
                                        toAppendItems.AddRange(await Task.Run(async () =>
                                        {
                                            List<VOUCHERLINES> toAppend = new();
                                            using RestClient restClient = new RestClient(SingleSharedPrimal.baseApiUrl, "token");
                                            // The token request posts a password grant to the
                                            // token endpoint of baseApiUrl, with sirketName as
                                            // client_id, sirketName.windowsLoginName as username
                                            // and baseApiToken as password.
                                            restClient.addString("grant_type", "password");
                                            restClient.addString("client_id", SingleSharedPrimal.sirketName);
                                            restClient.addString("username", $"{SingleSharedPrimal.sirketName}.{SingleSharedPrimal.windowsLoginName}");
                                            restClient.addString("password", SingleSharedPrimal.baseApiToken);
                                            var res = await restClient.post();
                                            // If the token request fails, nothing is sent for this
                                            // line and the lambda returns its empty list.
                                            if (!res.IsError)
                                            {
                                                // The access_token field of the JSON response is
                                                // used directly as the Authorization header value.
                                                string authorization = (((JObject)JsonConvert.DeserializeObject(res.Value)).GetValue("access_token")?.ToString());
                                                using RestClient restClientEtiket = new RestClient(SingleSharedPrimal.baseApiUrl, "api/StockTracking/GetControlStockTracking?", new NameValueCollection { { "Authorization", authorization }, { "Request-Type", "application/json" } });
                                                // The page request is serialized and parsed back
                                                // into a plain object so it is embedded as a nested
                                                // JSON object in the body. PageSize 100000 requests
                                                // the records in a single page.
                                                var filter = JsonConvert.SerializeObject(new PageRequestModel { PageSize = 100000 });

                                                // CheckList holds the LINEID of every line whose
                                                // LINEID equals this line's, so lines that share an
                                                // id are checked together.
                                                restClientEtiket.addJson(new
                                                {
                                                    CheckList = items.Where(y => y.LINEID == voucherline.LINEID).Select(x => x.LINEID).ToArray(),
                                                    pageRequestModel = JsonConvert.DeserializeObject<object>(filter)
                                                });
                                                var responseEtiket = await restClientEtiket.post();
                                                // Records are built only after a successful check
                                                // call; on failure nothing is posted for this line.
                                                if (!responseEtiket.IsError)
                                                {
                                                    // The returned records serve only to continue LINENO
                                                    // numbering, and etiketFatura collects the new
                                                    // records of this call.
                                                    var stokEtiket = JsonConvert.DeserializeObject<stockTrackModel[]>(responseEtiket.Value);
                                                    List<StockTracking> etiketFatura = new List<StockTracking>();
                                                    // The same LINEID filter as CheckList selects the
                                                    // lines to record.
                                                    var line = items.Where(y => y.LINEID == voucherline.LINEID).ToList();
                                                    foreach (var lineX in line)
                                                    {
                                                        // Lines under these codes that carry no tax amount
                                                        // get no tracking record.
                                                        if ((lineX.TaxExemptionCode == "808" && lineX.TAXAMOUNT == 0) || (lineX.TaxExemptionCode == "805" && lineX.TAXAMOUNT == 0)) continue;
                                                        // LINENO continues after the highest IO 1 number,
                                                        // looking first in the records built in this batch
                                                        // and then in those returned by the server, and
                                                        // starts at 1 when neither has any.
                                                        var andRoidOtomatik = new StockTracking
                                                        {
                                                            DOCUMENTNUMBER = main.SERI + main.DOCUMENTNUMBER,
                                                            CARDID = main.RECEIVERID,
                                                            LINENO = etiketFatura.Any(y => y.IO == 1) ? etiketFatura.Where(y => y.IO == 1).Max(y => y.LINENO) + 1 : (stokEtiket.Any(y => y.IO == 1) ? stokEtiket.Where(y => y.IO == 1).Max(y => y.LINENO) + 1 : 1),
                                                            MAINSTOKID = lineX.MAINSTOKID,
                                                            ACTIVE = 1,
                                                            OLDDATA = false,
                                                            DATE = DateTime.Now,
                                                            TIME = main.TIME,
                                                            VOUCHERDATE = main.DATE,
                                                            VOUCHERTIME = main.TIME,
                                                            TRCODE = main.TRCODE,
                                                            TAX = lineX.TAXPER,
                                                            PRICE = lineX.PRICE,
                                                            QUANTITY = lineX.QUANTITY,
                                                            TOTAL = lineX.LINEEXTENSIONAMOUNT,
                                                            ISEMRIVER = "V",
                                                            IO = lineX.IO,
                                                            TAXAMOUNT = lineX.TAXAMOUNT,
                                                            LINEEXTENSIONAMOUNT = lineX.LINEEXTENSIONAMOUNT,
                                                            TAXABLEAMOUNT = lineX.TAXABLEAMOUNT,
                                                            DISCOUNTAMOUNT = lineX.DISCOUNTAMOUNT,
                                                            TAXINCLUDEDAMOUNT = lineX.TAXINCLUDEDAMOUNT,
                                                            BRANCHID = SingleSharedPrimal.subeID,
                                                            CHECKER = null,
                                                            WHOUPDATED = null,
                                                            UPDATEDAT = null,
                                                            WAREHOUSE = lineX.WAREHOUSE,
                                                            CURRENCYRATE = main.CURRENCYRATE,
                                                            CURRENCYID = SingleSharedPrimal.tlID,
                                                            Brand = null,
                                                            Model = null,
                                                            PlateNumber = null,
                                                            Explanation = "OTOMATIK"
                                                        };
                                                        // Adding each record at once lets the next one
                                                        // continue from it. For example, server records with
                                                        // LINENO 3 and 5 give 6 to the first new record and
                                                        // 7 to the second.
                                                        etiketFatura.Add(andRoidOtomatik);
                                                    }
                                                    using RestClient restClientETA = new RestClient(SingleSharedPrimal.baseApiUrl, "api/StockTracking/AddStockTracking", new NameValueCollection { { "Authorization", (((JObject)JsonConvert.DeserializeObject(res.Value)).GetValue("access_token").ToString()) }, { "Request-Type", "application/json" } });
                                                    // The list is posted with a token read again from
                                                    // the same token response. It is posted even when
                                                    // every line was skipped and the list is empty.
                                                    restClientETA.addJson(etiketFatura);
                                                    var responseETA = await restClientETA.post();
                                                }
                                            }
                                            return toAppend;
                                        }));
                                    }
                                }
                                // The appended list comes from toAppend, which the shown lambda
                                // always returns empty.
                                items.AddRange(toAppendItems);
                                main.VOUCHERLINES = items;
                            }

                            // Header totals are recomputed from the final lines. This replaces the
                            // initial AMOUNT taken from SellerInvoiceAmount.
                            main.AMOUNT = main.VOUCHERLINES.Sum(x => x.TAXABLEAMOUNT);
                            main.TOTALTAX = main.VOUCHERLINES.Sum(x => x.TAXAMOUNT);
                            main.TAXEXAMOUNT = main.VOUCHERLINES.Sum(x => x.TAXINCLUDEDAMOUNT);
                            main.DISCOUNT = main.VOUCHERLINES.Sum(x => x.DISCOUNTAMOUNT);
                            main.DISCOUNTPER = 0.0;
                            // main2 is an INVOICE filled from the finished header: the same
                            // totals, dates, cargo, explanations, receiver and branch, plus a new
                            // ETTN and VoucherType.SatisFaturasi as TRCODE instead of the header's
                            // 21.
                            INVOICE main2 = new INVOICE();
                            main2.DOCUMENTNUMBER = "";
                            main2.SERI = "";
                            main2.sentType = comboGonderimTuru;
                            main2.earsivSentType = 0;
                            main2.invoiceType = 0;
                            // Send type 0 maps to the automatic scenario and any other to manual.
                            // This is set again after the send type may change below.
                            main2.invoiceScenario = main2.sentType == 0 ? (int)FaturaSenaryo.Otomatik : (int)FaturaSenaryo.Manuel;
                            // Every order gets a new GUID as ETTN, so processing an order again
                            // produces a different value.
                            main2.invoiceETTN = Guid.NewGuid().ToString();
                            main2.BazaarID = main.BazaarID;
                            main2.IMPORTANCE = main.IMPORTANCE;
                            main2.TRCODE = (int)VoucherType.SatisFaturasi;
                            main2.STATUS = 0;
                            // main2 totals come from the same final lines as the header, so both
                            // carry identical amounts.
                            main2.AMOUNT = main.VOUCHERLINES.Sum(x => x.TAXABLEAMOUNT);
                            main2.TOTALTAX = main.VOUCHERLINES.Sum(x => x.TAXAMOUNT);
                            main2.TAXEXAMOUNT = main.VOUCHERLINES.Sum(x => x.TAXINCLUDEDAMOUNT);
                            main2.DISCOUNT = main.VOUCHERLINES.Sum(x => x.DISCOUNTAMOUNT);
                            main2.DISCOUNTPER = 0.0;
                            main2.DATE = main.DATE;
                            main2.TIME = main.TIME;
                            main2.CARGO = main.CARGO;
                            main2.CARGOTRACKING = main.CARGOTRACKING;
                            main2.CURRENCYID = main.CURRENCYID;
                            main2.CURRENCYRATE = main.CURRENCYRATE;
                            main2.DELIVERYDATE = main.DELIVERYDATE;
                            main2.DELIVERYTYPE = main.DELIVERYTYPE;
                            main2.TRACKINGCODE = main.TRACKINGCODE;
                            main2.EXPLANATION = main.EXPLANATION;
                            main2.EXPLANATION2 = main.EXPLANATION2;
                            main2.EXPLANATION3 = main.EXPLANATION3;
                            main2.EXPRATIONDATE = main.EXPRATIONDATE;
                            main2.EXPRATIONDAY = main.EXPRATIONDAY;
                            main2.LOCK = main.LOCK;
                            // The invoice order number joins the bazaar short code and the order
                            // number, as in the stock tracking document number.
                            main2.ORDERNUMBER = main.SERI + main.DOCUMENTNUMBER;
                            main.PAYMENTTYPE = isNumericPayment ? paymentType : 3;
                            main2.PLK = main.PLK;
                            main2.PROJECTNAME = main.PROJECTNAME;
                            main2.PUBLISHED = 0;
                            main2.RECEIVERID = main.RECEIVERID;
                            main2.RECEIVERNAME = main.RECEIVERNAME;
                            main2.RECEIVERNO = main.RECEIVERNO;
                            main2.USERID = main.USERID;
                            main2.BRANCHID = main.BRANCHID;
                            main2.DISPATCHNO = null;
                            main2.CardGroupID = main.CardGroupID;
                            if (main != null)
                            {
                                // CREATETIME records when the invoice is prepared, not when the
                                // order arrived.
                                main2.CREATETIME = DateTime.Now;
                                // Send type, series and scenario are decided here only when an
                                // e-invoice integrator is configured. Otherwise main2 keeps an
                                // empty SERI and the send type it started with.
                                if (SingleSharedComplex.config.EFATURAENTEGRATOR != null)
                                {
                                    gridView1.LoadingPanelVisible = true;
                                    // coreEngine is used here only to ask whether the id is
                                    // registered for e-invoice.
                                    coreEngine core = new coreEngine();

                                    // Only ids that do not contain these digit runs are checked
                                    // for e-invoice registration. Any other id, or a registration
                                    // check that returns blank, switches the send type to 1.
                                    if (!string.IsNullOrWhiteSpace(id) && !id.Contains("1111111") &&
                                        !id.Contains("22222222") && !id.Contains("999999999"))
                                    {
                                        // A non-blank status keeps the current send type. It is
                                        // not set back to 0 if an earlier order in the batch
                                        // switched it to 1.
                                        string userStatus = await core.GetInvoiceUserStatus(id, null);
                                        if (string.IsNullOrWhiteSpace(userStatus))
                                        {
                                            // comboGonderimTuru is a form field, so this change
                                            // also becomes the starting send type of the next
                                            // orders in the batch.
                                            comboGonderimTuru = 1;
                                        }
                                    }
                                    else
                                    {
                                        comboGonderimTuru = 1;
                                    }

                                    string daisout = "";
                                    // The series comes from config by send type. Any other send
                                    // type leaves the series empty.
                                    if (comboGonderimTuru == (int)VoucherInvoiceType.EFaturaGidenKutusu)
                                    {
                                        daisout = SingleSharedComplex.config.EFATURASERI;
                                    }
                                    else if (comboGonderimTuru == (int)VoucherInvoiceType.EArsivFaturaGidenKutusu)
                                    {
                                        daisout = SingleSharedComplex.config.EARSIVSERI;
                                    }


                                    // The invoice fields are set again from the possibly changed
                                    // send type, so a switch to 1 also makes the scenario
                                    // FaturaSenaryo.Manuel, while 0 keeps FaturaSenaryo.Otomatik.
                                    main2.SERI = daisout;
                                    main2.sentType = comboGonderimTuru;
                                    main2.earsivSentType = 0;
                                    main2.invoiceType = 0;
                                    main2.invoiceScenario = main2.sentType == 0
                                        ? (int)FaturaSenaryo.Otomatik
                                        : (int)FaturaSenaryo.Manuel;

                                    main2.BazaarID = main.BazaarID;

                                    if (main.VOUCHERLINES.Any(x =>
                                            x.TaxExemptionCode == "808" || x.TaxExemptionCode == "805"))
                                    {
                                        // Any 808 or 805 line makes the invoice type 3.
                                        main2.invoiceType = 3;
                                    }
                                }

                                // Saving runs off the UI thread. Its exceptions are shown and not
                                // rethrown, so the batch goes on with the next order.
                                await Task.Run(() =>
                                        {
                                            // The save and the order update run on a thread-pool
                                            // thread and use the main and item of this iteration.
                                            try
                                            {
                                                // IssueTime is the time of day at saving, which can
                                                // differ from the header TIME set when the order was
                                                // read.
                                                main.IssueTime = DateTime.Now.TimeOfDay;
                                                
                                                // InvoiceSaver receives the VOUCHER header together
                                                // with its lines, and SaveInvoice stores them.
                                                InvoiceSaver saver = new InvoiceSaver(main);
                                                saver.SaveInvoice();

                                                item.TicketNumber = item.OrderNumber;
                                                // The order is marked as invoiced, with the order
                                                // number as ticket, before it is sent back through
                                                // WawAccept.
                                                item.State = (int)OrderStatus.Invoice;
                                                // WawRequest is built on the form's db, and
                                                // WawAccept receives the item with its updated
                                                // ticket and state.
                                                WawRequest wawRequest = new WawRequest(db);
                                                wawRequest.WawAccept(item);
                                            }
                                            catch (Exception ex)
                                            {
                                                XtraMessageBox.Show(ex.Message);
                                                // After the message, the form registered as "Form1"
                                                // in OpenForms is brought to the front.
                                                System.Windows.Forms.Application.OpenForms["Form1"].BringToFront();
                                            }
                                        });
                            }
                        }
                        if (orderList != null && orderList.Any())
                        {
                            // element15Invoke is raised with this form as sender and null
                            // arguments, and only when a handler is attached.
                            element15Invoke?.Invoke(this, null);
                            // After the batch, notifies listeners and reloads the order list.
                            btnYenile_ItemClick(null, null);
                        }
                        else
                        {
                            XtraMessageBox.Show("Seçilen Siparişler Tamamlanmış.");
                        }
                    }
                    else
                    {
                        // Reached when the confirmation is declined. The button and panel need no
                        // reset here because they were not changed yet.
                        XtraMessageBox.Show("Sipariş Seçiniz.");
                    }
                }
            }
            catch (ViewableException exception)
            {
                // A ViewableException is logged through Logger and shown with its message only,
                // without a stack trace. The loading panel is hidden here, and the finally block
                // restores the button and the timer.
                gridViewOrderItemList.LoadingPanelVisible = false;
                Logger.AddLog(exception);
                XtraMessageBox.Show("HATA: " + Environment.NewLine +
                                    exception.Message);
            }
            catch (Exception exception)
            {
                gridViewOrderItemList.LoadingPanelVisible = false;
                XtraMessageBox.Show("HATA: " + exception.Message + "\n" + exception.StackTrace);
                // Every error is shown, but "Kur Alınamadı" is not written to the logs.
                if (exception.Message != "Kur Alınamadı")
                {
                    Logger.AddLog(exception);
                    // Besides Logger, the error is stored through logop.DataErors under the tag
                    // "btnFatura_Click1" with the form's Name.
                    logop.DataErors(exception.Message + "\n" + exception.StackTrace, "btnFatura_Click1", "object",
                        Name);
                }
            }
            finally
            {
                // finally also runs after the permission and selection returns, where timerStop
                // was never called, so timerStart is called even when the timer was not stopped.
                timerStart();
                // Only the button is reset here. The loading panel is hidden by the early returns
                // and the catch blocks, not by the finally block.
                btnFatura.Enabled = true;
            }
        }
    }
}
