/*
 * Builds an electronic invoice from an INVOICE entity and posts it to the demo-invoice endpoint
 * under this.link, returning the response body. Lines are copied, then either collapsed into
 * grouped lines or sent as they are, depending on baskiTip. Despatch references are gathered from
 * the original line vouchers, and an EDI order may be looked up through agreement records. Each
 * chosen line is mapped to JSON, and the integer codes on the invoice are turned into send-type,
 * scenario and type strings. The call reads and can overwrite the engine's shared satici and r
 * objects, so they must be set before it runs; any exception or non-200 reply gives null.
 */
using GarleNia.Common;
using RalreMex.Common.Data.EDI;
using RalreMex.Common.Shared;
using RalreMex.Common.Shared.EFATURA;
using RalreMex.Data.eDOCUMENT.EFATURA;
using RalreMex.Data.Local;
using RalreMex.Data.Model.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace RalreMex.Common
{
    public partial class coreEngine
    {
        /// <summary>
        /// baskiTip 1 merges lines with equal stock, quantity, price and unit into one line per
        /// group, 0 sends the original lines unchanged, and any other value merges lines with equal
        /// stock, price and unit while summing their quantities. The response text is returned only
        /// on HTTP 200; any other status, or any exception caught below, returns null.
        /// </summary>
        public async Task<string> SaveOrSentFatura(RalreMex.Data.Model.Model.INVOICE faturaAsil, int baskiTip = 1)
        {
            try
            {
                List<JObject> lineObjects = new List<JObject>();
                JArray despatchList = new JArray();
                // A blank DISPATCHNO marks the invoice as ERP-made: no despatch references are
                // then collected, addDespatchNote is set, and the invoice date gets the invoice's
                // own time added.
                Boolean madeByErp = string.IsNullOrWhiteSpace(faturaAsil.DISPATCHNO);

                List<RalreMex.Data.Model.Model.INVOICELINES> lines = new List<RalreMex.Data.Model.Model.INVOICELINES>();
                // Each line is copied so that grouping works on detached objects. The stock is
                // copied with only its name, code and units, so other MAINSTOCK fields are
                // empty on the copies.
                foreach (var lineWithSamestockid in faturaAsil.INVOICELINES)
                {
                    RalreMex.Data.Model.Model.INVOICELINES iline = new RalreMex.Data.Model.Model.INVOICELINES();
                    iline.DATE = lineWithSamestockid.DATE;
                    iline.TIME = lineWithSamestockid.TIME;
                    iline.TRCODE = lineWithSamestockid.TRCODE;
                    iline.CARDID = lineWithSamestockid.CARDID;
                    iline.SERINO = lineWithSamestockid.SERINO;
                    iline.TAXPER = lineWithSamestockid.TAXPER;
                    iline.TAXID = lineWithSamestockid.TAXID;
                    iline.QUANTITY = lineWithSamestockid.QUANTITY;
                    iline.UNIT = lineWithSamestockid.UNIT;
                    iline.PRICE = lineWithSamestockid.PRICE;
                    iline.DISCOUNTPER = lineWithSamestockid.DISCOUNTPER;
                    iline.DISCOUNTAMOUNT = lineWithSamestockid.DISCOUNTAMOUNT;
                    iline.CURRENCYRATE = lineWithSamestockid.CURRENCYRATE;
                    iline.CURRENCYPRICE = lineWithSamestockid.CURRENCYPRICE;
                    iline.CURRENCYID = lineWithSamestockid.CURRENCYID;
                    iline.TAXAMOUNT = lineWithSamestockid.TAXAMOUNT;
                    iline.TAXABLEAMOUNT = lineWithSamestockid.TAXABLEAMOUNT;
                    iline.TAXINCLUDEDAMOUNT = lineWithSamestockid.TAXINCLUDEDAMOUNT;
                    iline.LINEEXTENSIONAMOUNT = lineWithSamestockid.LINEEXTENSIONAMOUNT;
                    iline.LINEINFO = lineWithSamestockid.LINEINFO;
                    iline.VDOCUMENTNO = lineWithSamestockid.VDOCUMENTNO;
                    iline.TaxExemptionCode = lineWithSamestockid.TaxExemptionCode;
                    iline.Ex1 = lineWithSamestockid.Ex1;
                    iline.MAINSTOCK = new RalreMex.Data.Model.Model.MAINSTOCK()
                    {
                        RNAME = lineWithSamestockid.MAINSTOCK.RNAME,
                        RCODE = lineWithSamestockid.MAINSTOCK.RCODE,
                        UNITS = lineWithSamestockid.MAINSTOCK.UNITS,
                        UNIT = lineWithSamestockid.MAINSTOCK.UNIT
                    };
                    iline.MAINSTOKID = lineWithSamestockid.MAINSTOKID;
                    iline.TAXES = lineWithSamestockid.TAXES;
                    iline.UNITS = lineWithSamestockid.UNITS;
                    iline.VOUCHER = lineWithSamestockid.VOUCHER;
                    iline.VOUCHERID = lineWithSamestockid.VOUCHERID;
                    lines.Add(iline);
                }
                // Filled by one of the two grouping branches below. It is only used when baskiTip
                // is not 0, although it is built in every case.
                List<RalreMex.Data.Model.Model.INVOICELINES> collapsedLines = new List<RalreMex.Data.Model.Model.INVOICELINES>();

                if (baskiTip == 1)
                {
                    // With baskiTip 1, each distinct stock/quantity/price/unit combination becomes
                    // one line. For example, three lines of stock 7, quantity 5 KG, price 2 and
                    // line extension 10 each become one line with quantity 3, price 10 and line
                    // extension 30.
                    var grp = lines.GroupBy(x => new { x.MAINSTOKID, x.QUANTITY, x.PRICE, x.UNIT });

                    foreach (var item in grp)
                    {
                        RalreMex.Data.Model.Model.INVOICELINES iline = new RalreMex.Data.Model.Model.INVOICELINES();
                        var firstXItem = item.First();
                        var vouchers = item.Select(a => a.VOUCHER);
                        // Quantity becomes the number of merged lines, so each original line
                        // counts as one piece rather than its own quantity.
                        iline.QUANTITY = item.Count();
                        iline.PRICE = firstXItem.LINEEXTENSIONAMOUNT;
                        // The original quantity and stock unit are added to the name, e.g. "Sugar
                        // 5 KG". This reads MAINSTOCK.UNITS, so a stock without units throws, and
                        // the outer catch returns null.
                        iline.MAINSTOCK = new RalreMex.Data.Model.Model.MAINSTOCK() { RNAME = firstXItem.MAINSTOCK.RNAME + " " + firstXItem.QUANTITY + " " + firstXItem.MAINSTOCK.UNITS.UNIT, RCODE = firstXItem.MAINSTOCK.RCODE };
                        // Collapsed lines always carry the unit "ADET", which the unit mapping
                        // further down turns into Units.ADET.
                        RalreMex.Data.Model.Model.UNITS units = new RalreMex.Data.Model.Model.UNITS() { UNIT = "ADET" };
                        iline.UNITS = units;
                        // The discount percentage is averaged across the group, so two lines at
                        // 10% give 10%.
                        iline.DISCOUNTPER = item.Sum(x => x.DISCOUNTPER) / item.Count();
                        // Money amounts are summed over the group, so the collapsed line's totals
                        // match the sum of the lines it replaces.
                        iline.DISCOUNTAMOUNT = item.Sum(x => x.DISCOUNTAMOUNT);
                        iline.TAXINCLUDEDAMOUNT = item.Sum(x => x.TAXINCLUDEDAMOUNT);
                        iline.LINEEXTENSIONAMOUNT = item.Sum(x => x.LINEEXTENSIONAMOUNT);
                        iline.TAXAMOUNT = item.Sum(x => x.TAXAMOUNT);
                        iline.TAXABLEAMOUNT = item.Sum(x => x.TAXABLEAMOUNT);
                        // Serial, tax, line info, note and voucher fields come from the first line
                        // of the group only. Differing values on the other lines are dropped from
                        // the collapsed line.
                        iline.SERINO = firstXItem.SERINO;

                        iline.TAXPER = firstXItem.TAXPER;
                        iline.TAXID = firstXItem.TAXID;
                        iline.LINEINFO = firstXItem.LINEINFO;
                        iline.VDOCUMENTNO = firstXItem.VDOCUMENTNO;
                        iline.TaxExemptionCode = firstXItem.TaxExemptionCode;
                        iline.Ex1 = firstXItem.Ex1;

                        iline.TAXES = firstXItem.TAXES;
                        // Only the first voucher is kept on the collapsed line. Despatch
                        // references are still built from every original line further down, so
                        // this does not lose any of them.
                        iline.VOUCHER = vouchers.First();
                        iline.VOUCHERID = firstXItem.VOUCHERID;
                        collapsedLines.Add(iline);
                    }
                }
                else
                {
                    // For other baskiTip values quantity is not part of the key. For example,
                    // lines of stock 7 at price 2 in KG with quantities 3 and 4 become one line of
                    // quantity 7 at price 2.
                    var grp = lines.GroupBy(x => new { x.MAINSTOKID, x.PRICE, x.UNIT });

                    foreach (var item in grp)
                    {
                        RalreMex.Data.Model.Model.INVOICELINES iline = new RalreMex.Data.Model.Model.INVOICELINES();
                        var firstXItem = item.First();
                        var vouchers = item.Select(a => a.VOUCHER);
                        iline.QUANTITY = item.Sum(x => x.QUANTITY); iline.PRICE = firstXItem.PRICE;
                        iline.MAINSTOCK = new RalreMex.Data.Model.Model.MAINSTOCK() { RNAME = firstXItem.MAINSTOCK.RNAME, RCODE = firstXItem.MAINSTOCK.RCODE };
                        // Unlike the first branch, the line keeps its own unit and the stock name
                        // is not extended.
                        iline.UNITS = firstXItem.UNITS;
                        // Discount percentages are averaged here as well, so lines at 10% and 20%
                        // give 15%.
                        iline.DISCOUNTPER = item.Sum(x => x.DISCOUNTPER) / item.Count();
                        iline.DISCOUNTAMOUNT = item.Sum(x => x.DISCOUNTAMOUNT);
                        iline.TAXINCLUDEDAMOUNT = item.Sum(x => x.TAXINCLUDEDAMOUNT);
                        iline.LINEEXTENSIONAMOUNT = item.Sum(x => x.LINEEXTENSIONAMOUNT);
                        iline.TAXAMOUNT = item.Sum(x => x.TAXAMOUNT);
                        iline.TAXABLEAMOUNT = item.Sum(x => x.TAXABLEAMOUNT);
                        iline.SERINO = firstXItem.SERINO;

                        iline.TAXPER = firstXItem.TAXPER;
                        iline.TAXID = firstXItem.TAXID;
                        iline.LINEINFO = firstXItem.LINEINFO;
                        iline.VDOCUMENTNO = firstXItem.VDOCUMENTNO;
                        iline.TaxExemptionCode = firstXItem.TaxExemptionCode;
                        iline.Ex1 = firstXItem.Ex1;

                        iline.TAXES = firstXItem.TAXES;
                        iline.VOUCHER = vouchers.First();
                        iline.VOUCHERID = firstXItem.VOUCHERID;
                        collapsedLines.Add(iline);
                    }
                }
                // baskiTip 0 sends the original lines, which still carry their full MAINSTOCK and
                // units, instead of the collapsed copies.
                var itemsToBeInvoiced = faturaAsil.INVOICELINES;
                if (baskiTip != 0)
                {
                    itemsToBeInvoiced = collapsedLines;
                }

                // Holds the date and time of the last qualifying voucher that has both. It is only
                // used when an EDI order is found.
                String orderDate = "";
                foreach (var line in faturaAsil.INVOICELINES)
                {
                    // A line is skipped for ERP-made invoices, when it has no voucher or document
                    // number, or when the document number is exactly the marker prefix followed by
                    // a JSON array holding a single null.
                    if (!madeByErp && line.VOUCHER?.DOCUMENTNUMBER != null && line.VOUCHER?.DOCUMENTNUMBER != "ITSAJSONBOI![\r\n  null\r\n]")
                    {
                        if (line.VOUCHER?.DATE != null && line.VOUCHER.TIME != null)
                            orderDate = (line.VOUCHER.DATE.Value.Date + line.VOUCHER.TIME.Value).ToString("yyyy-MM-dd HH:mm:ss");
                        // The marker prefix means the document number holds a JSON array of
                        // despatch numbers. For example, the prefix followed by ["A1","A2"] yields
                        // two entries, A1 and A2, both dated with this voucher's date and time.
                        if (line.VOUCHER.DOCUMENTNUMBER.Contains("ITSAJSONBOI!"))
                        {
                            JArray voucherIsJson = JArray.Parse(line.VOUCHER.DOCUMENTNUMBER.Replace("ITSAJSONBOI!", ""));
                            foreach (string cNot in voucherIsJson)
                            {
                                // A null array element is cast to a null string and skipped here
                                // along with blank ones.
                                if (string.IsNullOrWhiteSpace(cNot))
                                    continue;
                                // DespatchDate is null when either the voucher DATE or TIME is
                                // missing, because the lifted addition gives null.
                                JObject despatchRef = new JObject
                            {
                                { "DespatchID", cNot },
                                { "DespatchDate",(line.VOUCHER.DATE?.Date+line.VOUCHER.TIME)?.ToString("yyyy-MM-dd HH:mm:ss")}
                            };
                                // An entry is skipped when an entry with the same ID is already in
                                // the list.
                                if (!despatchList.Any(x => (string)x["DespatchID"] == cNot))
                                    despatchList.Add(despatchRef);
                            }
                        }
                        else
                        {
                            // Otherwise the ID is the series and the document number joined
                            // together; a null series contributes nothing, so only the number
                            // remains.
                            JObject despatchRef = new JObject
                        {
                            { "DespatchID", (line.VOUCHER?.SERI + line.VOUCHER?.DOCUMENTNUMBER)},
                            { "DespatchDate",(line.VOUCHER.DATE?.Date+line.VOUCHER.TIME)?.ToString("yyyy-MM-dd HH:mm:ss")}
                        };
                            // Deduplicated on the same joined ID, so several lines sharing one
                            // voucher produce one entry.
                            if (!despatchList.Any(x => (string)x["DespatchID"] == line.VOUCHER.SERI + line.VOUCHER.DOCUMENTNUMBER))
                                despatchList.Add(despatchRef);
                        }
                    }
                }

                EdiOrder ediOrder = null;
                // The EDI lookup runs only when both an EDI GLN and an EDI password are
                // configured.
                if (!string.IsNullOrWhiteSpace(SingleSharedComplex.config?.EdiGLN) && !string.IsNullOrWhiteSpace(SingleSharedComplex.config?.EdiPass))
                {
                    // Agreement IDs come from the lines' positive CONNECTEDPRICEID values, with
                    // duplicates removed before the repository query.
                    var agreementIds = faturaAsil.INVOICELINES.Where(x => x.CONNECTEDPRICEID.HasValue && x.CONNECTEDPRICEID > 0).Select(x => x.CONNECTEDPRICEID.Value).Distinct().ToList();
                    if (agreementIds.Any())
                    {
                        using (var repo = new garleniaRepository())
                        {
                            // The first agreement that has a non-blank ORDERNUMBER supplies the
                            // order number used for the EDI request.
                            var orderNumber = repo.GetAGREEMENT(agreementIds)?.Where(x => !string.IsNullOrWhiteSpace(x.ORDERNUMBER)).Select(x => x.ORDERNUMBER).FirstOrDefault();
                            if (!string.IsNullOrWhiteSpace(orderNumber))
                            {
                                EDIReceiver edir = new EDIReceiver();
                                ediOrder = await edir.GetOrder(orderNumber);
                                if (ediOrder != null)
                                {
                                    // These assignments change the engine's shared seller and
                                    // receiver objects, and the change stays after this call
                                    // returns. Both are read again when the Invoice is built
                                    // below.
                                    this.satici.ClientID = ediOrder.ReceiverNavigation.Uy;
                                    this.r.DealerID = ediOrder.ShipToGLN;
                                }
                            }
                        }
                    }
                }

                // Each line must have TAXABLEAMOUNT, TAXAMOUNT, DISCOUNTAMOUNT,
                // LINEEXTENSIONAMOUNT, LINEINFO, PRICE, QUANTITY and UNITS set. A missing one
                // throws, and the outer catch then returns null.
                foreach (var satir in itemsToBeInvoiced)
                {
                    List<JObject> taxes = new List<JObject>();
                    taxLine ln = new taxLine()
                    {
                        CalculationSequence = 1,
                        TaxableAmount = (double)satir.TAXABLEAMOUNT.Value,

                        TaxAmount = (double)satir.TAXAMOUNT.Value
                    };
                    // Tax code and percentage are filled only when a tax record is attached, and
                    // TAXPER must then have a value.
                    if (satir.TAXES != null)
                    {
                        ln.TaxCode = satir.TAXES.EXPLANATION;
                        ln.TaxPercentage = (double)satir.TAXPER.Value;
                    }
                    ln.TaxExemptionCode = satir.TaxExemptionCode;
                    // The line's own exemption code wins. The tax record's code is used only when
                    // the line has none and the tax has an exemption record.
                    if (string.IsNullOrWhiteSpace(ln.TaxExemptionCode) && satir.TAXES != null && satir.TAXES.TAXExemptions != null)
                    {
                        ln.TaxExemptionCode = satir.TAXES.TAXEXEMPTIONCODE;
                    }

                    if (!string.IsNullOrWhiteSpace(ln.TaxExemptionCode))
                        ln.TaxExemptionNote = satir.TAXES?.TAXExemptions?.Reason;
                    var tline = ln.TaxInLines();
                    taxes.Add(tline);
                    invoiceLines invoiceLine = new invoiceLines()
                    {
                        DiscountAmount = (double)satir.DISCOUNTAMOUNT.Value,
                        DiscountPercentage = satir.DISCOUNTPER.HasValue ? (double)satir.DISCOUNTPER.Value / 100 : 0,
                        LineExtensionAmount = Math.Round((double)satir.LINEEXTENSIONAMOUNT.Value, 2),
                    };
                    // When ShowRCode is enabled, the stock code is sent as the line description.
                    if (SingleSharedComplex.config.ShowRCode == true)
                        invoiceLine.Desc = satir.MAINSTOCK.RCODE;

                    invoiceLine.ItemID = satir.SERINO;

                    // The EDI order line is matched on itemId equal to the line's SERINO. On a
                    // match, its EAN replaces the serial as ItemID and the buyer's item code is
                    // added.
                    var orderLine = ediOrder?.OrderLines?.FirstOrDefault(x => x.itemId == satir.SERINO);

                    if (orderLine != null)
                    {
                        invoiceLine.ItemID = orderLine.EAN;
                        invoiceLine.BuyerItemID = orderLine.BuyerItemID;
                    }

                    invoiceLine.Name = satir.MAINSTOCK.RNAME;
                    // On collapsed lines the order number is the first merged line's LINEINFO.
                    invoiceLine.Order = (double)satir.LINEINFO.Value;
                    invoiceLine.Price = (double)satir.PRICE.Value;
                    invoiceLine.Quantity = (double)satir.QUANTITY.Value;
                    invoiceLine.TaxAmount = Math.Round((double)satir.TAXAMOUNT.Value, 2);

                    // Unit names are compared raw and in upper or lower case, and mapped to the
                    // Units constants or to the codes "TNE" and "LM". A unit that matches none of
                    // them is sent unchanged.
                    if (satir.UNITS.UNIT == "GRAM" || satir.UNITS.UNIT == "GRM" || satir.UNITS.UNIT.ToUpper() == "GRAM" || satir.UNITS.UNIT.ToUpper() == "GRM")
                        invoiceLine.Unit = Units.GRAM;
                    else if (satir.UNITS.UNIT == "ADET" || satir.UNITS.UNIT == "ADT" || satir.UNITS.UNIT.ToUpper() == "ADET" || satir.UNITS.UNIT.ToUpper() == "ADT")
                        invoiceLine.Unit = Units.ADET;
                    else if (satir.UNITS.UNIT == "TON" || satir.UNITS.UNIT.ToUpper() == "TON")
                        invoiceLine.Unit = "TNE";
                    else if (satir.UNITS.UNIT == "M3" || satir.UNITS.UNIT == "Metre Küp" || satir.UNITS.UNIT.ToUpper() == "M3")
                        invoiceLine.Unit = Units.METREKUP;
                    else if (satir.UNITS.UNIT == "M2" || satir.UNITS.UNIT == "Metre Kare" || satir.UNITS.UNIT.ToLower() == "mt2" || satir.UNITS.UNIT.ToUpper() == "M2" || satir.UNITS.UNIT.ToLower() == "metre kare")
                        invoiceLine.Unit = Units.METREKARE;
                    else if (satir.UNITS.UNIT == "M" || satir.UNITS.UNIT == "Metre" || satir.UNITS.UNIT.ToLower() == "m" || satir.UNITS.UNIT.ToLower() == "metre" || satir.UNITS.UNIT.ToLower() == "mt")
                        invoiceLine.Unit = Units.METRE;
                    else if (satir.UNITS.UNIT.ToUpper() == "LT" || satir.UNITS.UNIT.ToLower() == "litre")
                        invoiceLine.Unit = Units.LITRE;
                    else if (satir.UNITS.UNIT == "KG" || satir.UNITS.UNIT == "kg" || satir.UNITS.UNIT.ToUpper() == "KG.")
                        invoiceLine.Unit = Units.KILOGRAM;
                    else if (satir.UNITS.UNIT.ToLower() == "mttül" || satir.UNITS.UNIT == "Metre Tül")
                        invoiceLine.Unit = "LM";
                    else if (satir.UNITS.UNIT.ToLower() == "koli" || satir.UNITS.UNIT == "KOLI")
                        invoiceLine.Unit = Units.KOLI;
                    else if (satir.UNITS.UNIT.ToLower() == "paket" || satir.UNITS.UNIT == "PAKET")
                        invoiceLine.Unit = Units.PAKET;
                    else
                        invoiceLine.Unit = satir.UNITS.UNIT;
                    invoiceLine.Taxes = taxes;
                    invoiceLine.Note = satir.Ex1;
                    // FaturaLines turns the populated line into the JObject that is added to the
                    // invoice's Lines.
                    lineObjects.Add(invoiceLine.FaturaLines());
                }

                // sentType 0, 1 and 2 map to e-invoice, e-archive and online sale; any other value
                // leaves the string empty.
                string FaturaTipi = string.Empty;
                if (faturaAsil.sentType == 0)
                {
                    FaturaTipi = SentType.E_INVOICE + "";
                }
                else if (faturaAsil.sentType == 1)
                {
                    FaturaTipi = SentType.E_ARCHIEVE + "";
                }
                else if (faturaAsil.sentType == 2)
                {
                    FaturaTipi = SentType.ONLINE_SALE + "";
                }
                string arsivTipi = string.Empty;
                // An e-invoice (sentType 0) is always marked electronic, whatever earsivSentType
                // holds.
                if (faturaAsil.earsivSentType == 0 || faturaAsil.sentType == 0)
                {
                    arsivTipi = EarsivSentType.ELEKTRONIC + "";
                }
                else if (faturaAsil.earsivSentType == 1)
                {
                    arsivTipi = EarsivSentType.PAPER + "";
                }

                string tip = string.Empty;
                // invoiceType codes 0 to 5 map to the InvoiceTypes constants; any other value
                // leaves the type empty.
                if (faturaAsil.invoiceType == 0)
                {
                    tip = InvoiceTypes.SATIŞ + "";
                }
                else if (faturaAsil.invoiceType == 1)
                {
                    tip = InvoiceTypes.IADE + "";
                }
                else if (faturaAsil.invoiceType == 2)
                {
                    tip = InvoiceTypes.TEVKIFAT + "";
                }
                else if (faturaAsil.invoiceType == 3)
                {
                    tip = InvoiceTypes.TEVKIFATIADE + "";
                }
                else if (faturaAsil.invoiceType == 4)
                {
                    tip = InvoiceTypes.ISTISNA + "";
                }
                else if (faturaAsil.invoiceType == 5)
                {
                    tip = InvoiceTypes.OZELMATRAH + "";
                }

                string scenario = string.Empty;
                if (faturaAsil.invoiceScenario == 0)
                    scenario = Profiles.BASIC + "";
                else if (faturaAsil.invoiceScenario == 1)
                    scenario = Profiles.EARSIVFATURA + "";
                else if (faturaAsil.invoiceScenario == 2)
                    scenario = Profiles.COMERCIAL + "";
                else if (faturaAsil.invoiceScenario == 3)
                    scenario = Profiles.IHRACAT + "";
                else if (faturaAsil.invoiceScenario == 4)
                    scenario = Profiles.EXPORT + "";
                // An e-archive send always uses the e-archive profile, overriding the scenario
                // chosen above.
                if (faturaAsil.sentType == 1)
                    scenario = Profiles.EARSIVFATURA + "";

                // DATE, CURRENCIES and CURRENCYRATE must be set. A currency named "TL" is sent as
                // "TRY", and any other name is passed through.
                Invoice inv = new Invoice()
                {

                    Seller = this.satici.FaturaReceiver(),
                    Receiver = this.r.FaturaReceiver(),
                    Lines = lineObjects,

                    invoiceDate = faturaAsil.DATE.Value.ToString("yyyy-MM-dd HH:mm:ss"),
                    sentType = FaturaTipi,
                    earsivSentType = arsivTipi,
                    invoiceType = tip,
                    invoiceSerial = faturaAsil.invoiceSerial,
                    invoiceScenario = scenario,
                    currencyUnit = faturaAsil.CURRENCIES.CURRENCYNAME == "TL" ? "TRY" : faturaAsil.CURRENCIES.CURRENCYNAME,
                    currencyRate = (double)faturaAsil.CURRENCYRATE.Value,

                    orderNumber = faturaAsil.ORDERNUMBER

                };
                // When an EDI order was found, its ID replaces the invoice's own ORDERNUMBER and
                // the voucher-based orderDate is attached.
                if (ediOrder != null)
                {
                    inv.orderNumber = ediOrder.EdiOrderID;
                    inv.orderDate = orderDate;
                }
                // Non-ERP invoices carry the collected despatch references. ERP-made ones instead
                // ask for a despatch note, and their invoice date includes the invoice TIME when
                // present.
                if (!madeByErp)
                {
                    inv.DespacthList = despatchList;
                }
                else
                {
                    inv.addDespatchNote = true;
                    if (faturaAsil.TIME.HasValue)
                        inv.invoiceDate = (faturaAsil.DATE.Value.Date + faturaAsil.TIME.Value).ToString("yyyy-MM-dd HH:mm:ss");
                    else
                        inv.invoiceDate = faturaAsil.DATE.Value.ToString("yyyy-MM-dd HH:mm:ss");
                }
                // Errors in the Extras JSON are only logged, so the invoice is still sent, just
                // without bill references.
                try
                {
                    if (!string.IsNullOrWhiteSpace(faturaAsil.Extras))
                    {
                        JObject ju = JObject.Parse(faturaAsil.Extras);
                        if (ju.ContainsKey("invBillRefo"))
                        {
                            // The value under "invBillRefo" is converted to text and deserialized
                            // as a list of InvBillRef.
                            inv.InvBillRefs = JsonConvert.DeserializeObject<List<RalreMex.Data.eDOCUMENT.EFATURA.Invoice.InvBillRef>>($"{ju.GetValue("invBillRefo")}");
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.AddLog(ex);
                }


                // The notes start with the invoice explanation. A cargo note is added unless the
                // cargo value is blank or starts with "YKSK-".
                inv.Notes = new List<string>() { faturaAsil.EXPLANATION };
                if (!string.IsNullOrWhiteSpace(faturaAsil.CARGO) && !faturaAsil.CARGO.StartsWith("YKSK-"))
                {
                    inv.Notes.Add("Kargo Şirketi:" + faturaAsil.CARGO);
                }
                // This sums the original lines, which equals the collapsed total because grouping
                // sums LINEEXTENSIONAMOUNT. Every original line must have a value here.
                inv.lineExtensionAmount = Math.Round((double)faturaAsil.INVOICELINES.Sum(x => x.LINEEXTENSIONAMOUNT.Value), 2);
                inv.allowanceTotalAmount = 0;
                if (!faturaAsil.DISCOUNT.HasValue)
                    faturaAsil.DISCOUNT = 0;
                // The tax-inclusive total is built from the rounded parts. For example, AMOUNT
                // 100.004 and TOTALTAX 18.001 give 100.0 + 18.0 = 118.0, which is also the payable
                // amount.
                inv.taxExclusiveAmount = Math.Round((double)faturaAsil.AMOUNT.Value, 2);
                inv.totalTax = Math.Round((double)faturaAsil.TOTALTAX.Value, 2);
                inv.taxInclusiveAmount = inv.taxExclusiveAmount + inv.totalTax;
                inv.payableAmount = inv.taxInclusiveAmount;
                inv.documentNumber = string.Empty;
                // The payment type string is built from the invoice payment type and the bazaar's
                // type ID; both are passed as null when absent.
                inv.paymentType = CreatePaymentTypeStr(faturaAsil?.PAYMENTTYPE, faturaAsil?.Bazaars?.TypeID);
                inv.paymentAgentName = string.Empty;
                inv.paymentTypeName = string.Empty;

                inv.addReturnSection = false;
                inv.deliveryVkn = string.Empty;
                inv.deliveryName = string.Empty;
                inv.deliveryAddress = string.Empty;
                inv.deliveryState = string.Empty;
                inv.deliveryCity = string.Empty;
                inv.deliveryCountry = string.Empty;

                inv.voucherType = string.Empty;
                inv.voucherNumber = string.Empty;
                inv.zReportNumber = string.Empty;
                inv.okcSerialNumber = string.Empty;
                // A non-zero expiry day count becomes a payment-term note, for example 30 gives
                // "30 Gün".
                if (faturaAsil.EXPRATIONDAY != null && faturaAsil.EXPRATIONDAY != 0)
                {
                    JObject paymentTerm = new JObject();
                    paymentTerm.Add("Note", faturaAsil.EXPRATIONDAY + " Gün");
                    inv.PaymentTerm = paymentTerm;
                }

                JObject newObj = inv.FaturaMain();
                JArray invoiceArray = new JArray();
                invoiceArray.Add(newObj);
                RalreMex.Data.eDOCUMENT.EFATURA.BoxedMessage box = new RalreMex.Data.eDOCUMENT.EFATURA.BoxedMessage()
                {
                    U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, Encryption.EncType.SHA1),
                    Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, Encryption.EncType.SHA1),
                    I = inv.FaturaMain() + ""
                };
                using (var client = new System.Net.Http.HttpClient())
                {
                    // The five-minute timeout covers slow replies from the demo service. The
                    // request path is relative to this.link, which must be a valid absolute URI or
                    // the constructor throws.
                    client.Timeout = TimeSpan.FromMinutes(5);
                    client.BaseAddress = new Uri(this.link);
                    var serializedItem = JsonConvert.SerializeObject(box);
                    var response = await client.PostAsync("api/Invoice/DemoInvoice", new StringContent(serializedItem, Encoding.UTF8, "application/json"));

                    // Only HTTP 200 returns the body. Every other status, including 400, ends with
                    // null below.
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        return await response.Content.ReadAsStringAsync();
                    }
                    else if (response.StatusCode == HttpStatusCode.BadRequest)
                    {
                        var errorBody = await response.Content.ReadAsStringAsync();
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                // Failures are written both to the general log and to logop with the message and
                // stack trace, and the caller only sees null.
                Logger.AddLog(ex);
                this.logop.DataErors(ex.Message + "\n" + ex.StackTrace, "SaveOrSentFatura", "object", "JsonApiCore");
            }

            return null;
        }
    }
}
