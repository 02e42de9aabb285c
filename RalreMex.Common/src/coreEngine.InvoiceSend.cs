/*
 * Turns a stored INVOICE into the JSON document the e-invoice service expects, posts it, and
 * returns the service's answer as a tuple. SaveOrSentFatura copies the invoice lines and may merge
 * them, depending on the instance field baskiTip. It collects despatch references from the line
 * vouchers and, when EDI credentials are configured, looks up a linked EDI order that can
 * overwrite the seller and receiver ids held on the instance. Each line then becomes an
 * invoiceLines JSON object with one tax entry, the header codes are mapped from numeric fields,
 * and the invoice is wrapped with encrypted credentials in a BoxedMessage posted to
 * api/InvoiceSend under the base address in link. Failures inside the method are logged and
 * returned as a false result rather than thrown.
 */
using GarleNia.Common;
using RalreMex.Common.Data.EDI;
using RalreMex.Common.Shared;
using RalreMex.Common.Shared.EFATURA;
using RalreMex.Data.eDOCUMENT.EFATURA;
using RalreMex.Data.Local;
using RalreMex.Data.Model;
using RalreMex.Data.Model.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using static System.Net.Mime.MediaTypeNames;
using Encoding = System.Text.Encoding;

namespace RalreMex.Common
{
    public partial class coreEngine
    {
        /// <summary>
        /// Returns (UUID, ID, true) when the service answers 200, (response body, empty, false) on
        /// 400, two empty strings and false on any other status, and (exception message, stack
        /// trace, false) when anything throws. It also writes invoiceScenario and DISCOUNT back to
        /// faturaAsil and may change this.satici and this.r, so those changes outlive the call.
        /// </summary>
        public async Task<Tuple<string, string, bool>> SaveOrSentFatura(INVOICE faturaAsil)
        {
            try
            {
                // One JSON object per output line, built in the line loop below and assigned to
                // invoice.Lines.
                List<JObject> faturaLines = new List<JObject>();
                // Despatch references keyed by DespatchID; attached to the invoice only when the
                // invoice has a despatch number.
                JArray despatchList = new JArray();
                // A blank DISPATCHNO means no despatch references are gathered; the invoice gets
                // addDespatchNote set instead.
                var notAdd = string.IsNullOrWhiteSpace(faturaAsil.DISPATCHNO);
                List<INVOICELINES> faturaAsilSiralanmamis = new List<INVOICELINES>();
                // Only the listed fields are carried into the copies. MAINSTOCK gets a new object,
                // but TAXES, UNITS, VOUCHER and MAINSTOCK.UNITS still point at the original
                // objects.
                foreach (var item in faturaAsil.INVOICELINES)
                {
                    faturaAsilSiralanmamis.Add(new INVOICELINES()
                    {
                        DATE = item.DATE,
                        TIME = item.TIME,
                        TRCODE = item.TRCODE,
                        CARDID = item.CARDID,
                        SERINO = item.SERINO,
                        TAXPER = item.TAXPER,
                        TAXID = item.TAXID,
                        QUANTITY = item.QUANTITY,
                        UNIT = item.UNIT,
                        PRICE = item.PRICE,
                        DISCOUNTPER = item.DISCOUNTPER,
                        DISCOUNTAMOUNT = item.DISCOUNTAMOUNT,
                        CURRENCYRATE = item.CURRENCYRATE,
                        CURRENCYPRICE = item.CURRENCYPRICE,
                        CURRENCYID = item.CURRENCYID,
                        TAXAMOUNT = item.TAXAMOUNT,
                        TAXABLEAMOUNT = item.TAXABLEAMOUNT,
                        TAXINCLUDEDAMOUNT = item.TAXINCLUDEDAMOUNT,
                        LINEEXTENSIONAMOUNT = item.LINEEXTENSIONAMOUNT,
                        LINEINFO = item.LINEINFO,
                        VDOCUMENTNO = item.VDOCUMENTNO,
                        TaxExemptionCode = item.TaxExemptionCode,
                        Ex1 = item.Ex1,
                        MAINSTOCK = new MAINSTOCK()
                        {
                            RNAME = item.MAINSTOCK.RNAME,
                            RCODE = item.MAINSTOCK.RCODE,
                            UNITS = item.MAINSTOCK.UNITS,
                            UNIT = item.MAINSTOCK.UNIT,
                        },
                        MAINSTOKID = item.MAINSTOKID,
                        TAXES = item.TAXES,
                        UNITS = item.UNITS,
                        VOUCHER = item.VOUCHER,
                        VOUCHERID = item.VOUCHERID
                    });
                }
                // Built in both branches but sent only when baskiTip is nonzero.
                List<INVOICELINES> faturaFinalList = new List<INVOICELINES>();
                // With baskiTip 1, lines equal in stock, quantity, price and unit collapse into
                // one line counted in pieces. Example: three lines of stock Bolt with QUANTITY 2,
                // PRICE 5, LINEEXTENSIONAMOUNT 10 and stock unit KG become one line with QUANTITY
                // 3, PRICE 10, name "Bolt 2 KG", unit ADET and LINEEXTENSIONAMOUNT 30.
                if (baskiTip == 1)
                {
                    var groupByTest = from s in faturaAsilSiralanmamis
                                      group s by
                                      new { s.MAINSTOKID, s.QUANTITY, s.PRICE, s.UNIT } into
                                      groupBy
                                      select groupBy;

                    foreach (var item in groupByTest)
                    {
                        INVOICELINES invLines = new INVOICELINES();
                        INVOICELINES firstInvLine = item.First();
                        IEnumerable<VOUCHER> invNumbers = item.Select(a => a.VOUCHER);
                        // Quantity is the number of source lines, not the sum of their quantities;
                        // the per-line quantity moves into the name instead.
                        invLines.QUANTITY = item.Count();
                        // The price per merged piece is the first line's net amount, so Quantity
                        // times Price equals the summed LINEEXTENSIONAMOUNT only when every line
                        // in the group has the same net amount.
                        invLines.PRICE = firstInvLine.LINEEXTENSIONAMOUNT;
                        invLines.MAINSTOCK = new MAINSTOCK();
                        invLines.MAINSTOCK.RNAME = firstInvLine.MAINSTOCK.RNAME + " " + firstInvLine.QUANTITY + " " + firstInvLine.MAINSTOCK.UNITS.UNIT;
                        invLines.MAINSTOCK.RCODE = firstInvLine.MAINSTOCK.RCODE;
                        // Fixed unit text that the unit mapping further down turns into
                        // Units.ADET.
                        invLines.UNITS = new UNITS
                        {
                            UNIT = "ADET"
                        };
                        // Discount percentages are averaged across the group, so two lines at
                        // 10% give 10%.
                        invLines.DISCOUNTPER = item.Sum(x => x.DISCOUNTPER) / item.Count();
                        invLines.DISCOUNTAMOUNT = item.Sum(x => x.DISCOUNTAMOUNT);
                        invLines.TAXINCLUDEDAMOUNT = item.Sum(x => x.TAXINCLUDEDAMOUNT);
                        invLines.LINEEXTENSIONAMOUNT = item.Sum(x => x.LINEEXTENSIONAMOUNT);
                        invLines.TAXAMOUNT = item.Sum(x => x.TAXAMOUNT);
                        invLines.TAXABLEAMOUNT = item.Sum(x => x.TAXABLEAMOUNT);
                        // Serial, tax, note, voucher and similar fields come from the group's
                        // first line; differing values in the other lines are dropped.
                        invLines.SERINO = firstInvLine.SERINO;
                        invLines.TAXPER = firstInvLine.TAXPER;
                        invLines.TAXID = firstInvLine.TAXID;
                        invLines.LINEINFO = firstInvLine.LINEINFO;
                        invLines.VDOCUMENTNO = firstInvLine.VDOCUMENTNO;
                        invLines.TaxExemptionCode = firstInvLine.TaxExemptionCode;
                        invLines.Ex1 = firstInvLine.Ex1;
                        invLines.TAXES = firstInvLine.TAXES;
                        invLines.VOUCHER = invNumbers.First();
                        invLines.VOUCHERID = firstInvLine.VOUCHERID;
                        faturaFinalList.Add(invLines);
                    }
                }
                else
                {
                    // Any other baskiTip groups by stock, price and unit and sums quantities. Two
                    // lines of one stock at price 5 with quantities 2 and 3 become one line of
                    // quantity 5 at price 5, keeping the original name and unit.
                    var groupByTest = from s in faturaAsilSiralanmamis
                                      group s by
                                      new { s.MAINSTOKID, s.PRICE, s.UNIT } into
                                      groupBy
                                      select groupBy;

                    foreach (var item in groupByTest)
                    {
                        INVOICELINES invLines = new INVOICELINES();
                        INVOICELINES firstInvLine = item.First();
                        IEnumerable<VOUCHER> invNumbers = item.Select(a => a.VOUCHER);
                        invLines.QUANTITY = item.Sum(x => x.QUANTITY);
                        invLines.PRICE = firstInvLine.PRICE;
                        invLines.MAINSTOCK = new MAINSTOCK();
                        invLines.MAINSTOCK.RNAME = firstInvLine.MAINSTOCK.RNAME;
                        invLines.MAINSTOCK.RCODE = firstInvLine.MAINSTOCK.RCODE;
                        invLines.UNITS = firstInvLine.UNITS;
                        invLines.DISCOUNTPER = item.Sum(x => x.DISCOUNTPER) / item.Count();
                        invLines.DISCOUNTAMOUNT = item.Sum(x => x.DISCOUNTAMOUNT);
                        invLines.TAXINCLUDEDAMOUNT = item.Sum(x => x.TAXINCLUDEDAMOUNT);
                        invLines.LINEEXTENSIONAMOUNT = item.Sum(x => x.LINEEXTENSIONAMOUNT);
                        invLines.TAXAMOUNT = item.Sum(x => x.TAXAMOUNT);
                        invLines.TAXABLEAMOUNT = item.Sum(x => x.TAXABLEAMOUNT);
                        invLines.SERINO = firstInvLine.SERINO;
                        invLines.TAXPER = firstInvLine.TAXPER;
                        invLines.TAXID = firstInvLine.TAXID;
                        invLines.LINEINFO = firstInvLine.LINEINFO;
                        invLines.VDOCUMENTNO = firstInvLine.VDOCUMENTNO;
                        invLines.TaxExemptionCode = firstInvLine.TaxExemptionCode;
                        invLines.Ex1 = firstInvLine.Ex1;
                        invLines.TAXES = firstInvLine.TAXES;
                        invLines.VOUCHER = invNumbers.First();
                        invLines.VOUCHERID = firstInvLine.VOUCHERID;
                        faturaFinalList.Add(invLines);
                    }
                }


                // With baskiTip 0 the original lines are sent unmerged; any other value sends the
                // merged list.
                var Lines = faturaAsil.INVOICELINES;
                if (this.baskiTip != 0)
                {
                    Lines = faturaFinalList;
                }

                // Ends up holding the date and time of the last qualifying voucher that has both;
                // it is used only as orderDate when an EDI order is found.
                string despatchDate = "";
                // Reads the original lines rather than the merged ones, so every voucher
                // contributes a reference even when lines were merged.
                foreach (var item in faturaAsil.INVOICELINES)
                {
                    if (!notAdd)
                        if (item.VOUCHER?.DOCUMENTNUMBER != null && item.VOUCHER.DOCUMENTNUMBER != "ITSAJSONBOI![\r\n  null\r\n]")
                        {
                            if (item.VOUCHER?.DATE != null && item.VOUCHER.TIME != null)
                                despatchDate = (item.VOUCHER.DATE.Value.Date.Add(item.VOUCHER.TIME.Value)).ToString("yyyy-MM-dd HH:mm:ss");
                            // A document number containing the marker holds a JSON array of ids
                            // once the marker is stripped. Each non-blank id becomes its own
                            // reference carrying the voucher's date. The exact
                            // marker-plus-null-array value is excluded by the condition above.
                            if (item.VOUCHER.DOCUMENTNUMBER.Contains("ITSAJSONBOI!"))
                            {
                                // JArray.Parse throws on malformed text, which lands in the outer
                                // catch and fails the whole send.
                                var jarrays = JArray.Parse(item.VOUCHER.DOCUMENTNUMBER.Replace("ITSAJSONBOI!", ""));
                                foreach (var job in jarrays)
                                {
                                    string despatchid = (string)job;
                                    if (string.IsNullOrWhiteSpace(despatchid))
                                        continue;
                                    JObject despatchRef = new JObject();
                                    despatchRef.Add("DespatchID", despatchid);
                                    despatchRef.Add("DespatchDate", (item.VOUCHER.DATE != null && item.VOUCHER.TIME != null) ? (item.VOUCHER.DATE.Value.Date.Add(item.VOUCHER.TIME.Value)).ToString("yyyy-MM-dd HH:mm:ss") : "");
                                    // An id is skipped when an entry with the same id is already
                                    // in the list.
                                    if (!despatchList.Any(x => (string)x["DespatchID"] == despatchid))
                                        despatchList.Add(despatchRef);
                                }
                            }
                            else
                            {
                                // For a plain number the id is SERI followed by DOCUMENTNUMBER;
                                // SERI "A" and number "123" give "A123". The date is empty when
                                // the voucher lacks a date or a time.
                                JObject despatchRef = new JObject();
                                despatchRef.Add("DespatchID", item.VOUCHER?.SERI + item.VOUCHER?.DOCUMENTNUMBER);

                                despatchRef.Add("DespatchDate", (item.VOUCHER.DATE != null && item.VOUCHER.TIME != null) ? (item.VOUCHER.DATE.Value.Date.Add(item.VOUCHER.TIME.Value)).ToString("yyyy-MM-dd HH:mm:ss") : "");
                                if (!despatchList.Any(x => (string)x["DespatchID"] == item.VOUCHER.SERI + item.VOUCHER.DOCUMENTNUMBER))
                                    despatchList.Add(despatchRef);
                            }
                        }
                }
                // Remains null unless the EDI lookup succeeds; every later use of order checks for
                // null.
                EdiOrder order = null;
                // The EDI lookup runs only when both the GLN and the password are configured.
                if (!string.IsNullOrWhiteSpace(SingleSharedComplex.config?.EdiGLN) && !string.IsNullOrWhiteSpace(SingleSharedComplex.config?.EdiPass))
                {

                    // Distinct positive CONNECTEDPRICEID values are the ids passed to
                    // GetAGREEMENT; lines with a null or zero id are ignored.
                    var orderNumbers = faturaAsil.INVOICELINES.Where(x => x.CONNECTEDPRICEID != null && x.CONNECTEDPRICEID > 0).Select(x => x.CONNECTEDPRICEID.Value).Distinct().ToList();
                    if (orderNumbers.Any())
                    {
                        using (var repo = new garleniaRepository())
                        {
                            var orders = repo.GetAGREEMENT(orderNumbers);
                            // Only the first non-blank ORDERNUMBER among the agreements is looked
                            // up; the other agreements are ignored.
                            var searchOrder = orders?.Where(x => !string.IsNullOrWhiteSpace(x.ORDERNUMBER)).Select(x => x.ORDERNUMBER).FirstOrDefault();
                            if (!string.IsNullOrWhiteSpace(searchOrder))
                            {
                                EDIReceiver recv = new EDIReceiver();
                                order = await recv.GetOrder(searchOrder);
                                if (order != null)
                                {
                                    // Overwrites the seller client id and receiver dealer id
                                    // stored on this instance, so they also stay changed for later
                                    // calls on the same coreEngine.
                                    this.satici.ClientID = order.ReceiverNavigation.Uy;
                                    this.r.DealerID = order.ShipToGLN;
                                }
                            }
                        }
                    }
                }

                // Each line gets exactly one tax entry, at calculation sequence 1.
                foreach (var satir in Lines)
                {
                    List<JObject> taxLines = new List<JObject>();
                    taxLine tl = new taxLine();
                    tl.CalculationSequence = 1;
                    tl.TaxableAmount = (double)satir.TAXABLEAMOUNT;
                    tl.TaxAmount = (double)satir.TAXAMOUNT;
                    // Tax code and percentage are set only when the TAXES record is loaded;
                    // otherwise they keep taxLine's defaults.
                    if (satir.TAXES != null)
                    {
                        tl.TaxCode = satir.TAXES.EXPLANATION;
                        tl.TaxPercentage = (double)satir.TAXPER;
                    }
                    // The line's own exemption code wins. It falls back to the tax record's code
                    // only when that record has TAXExemptions loaded, and the note comes from the
                    // exemption reason whenever a code is set.
                    tl.TaxExemptionCode = satir.TaxExemptionCode;
                    if (string.IsNullOrWhiteSpace(tl.TaxExemptionCode) && satir.TAXES != null && satir.TAXES.TAXExemptions != null)
                    {
                        tl.TaxExemptionCode = satir.TAXES.TAXEXEMPTIONCODE;
                    }
                    if (!string.IsNullOrWhiteSpace(tl.TaxExemptionCode))
                        tl.TaxExemptionNote = satir.TAXES?.TAXExemptions?.Reason;
                    JObject taxLinejObject = tl.TaxInLines();
                    taxLines.Add(taxLinejObject);
                    invoiceLines invlines = new invoiceLines();
                    invlines.DiscountAmount = (double)satir.DISCOUNTAMOUNT;
                    // Stored percentages run 0 to 100 and are sent as fractions, so 10 becomes
                    // 0.1; a missing value sends 0.
                    invlines.DiscountPercentage = (satir.DISCOUNTPER.HasValue) ? ((double)satir.DISCOUNTPER.Value / 100.0) : 0;
                    // Amounts are rounded to two decimals, while Price and Quantity are sent
                    // unrounded.
                    invlines.LineExtensionAmount = Math.Round((double)satir.LINEEXTENSIONAMOUNT, 2);
                    invlines.Name = satir.MAINSTOCK.RNAME;
                    // LINEINFO serves as the line's order number.
                    invlines.Order = (double)satir.LINEINFO;
                    invlines.Price = (double)satir.PRICE;
                    invlines.Quantity = (double)satir.QUANTITY;
                    invlines.TaxAmount = Math.Round((double)satir.TAXAMOUNT, 2);
                    // The stock code goes into the description only when ShowRCode is true.
                    if (SingleSharedComplex.config.ShowRCode == true)
                        invlines.Desc = satir.MAINSTOCK.RCODE;
                    // ItemID defaults to the serial and is replaced by the EAN when an EDI order
                    // line's RefOrderLineID equals this line's CONNECTEDINVOICELINEID.
                    invlines.ItemID = satir.SERINO;
                    var invSatir = order?.OrderLines.FirstOrDefault(s => s.RefOrderLineID == satir.CONNECTEDINVOICELINEID);
                    if (invSatir != null)
                    {
                        invlines.ItemID = invSatir.EAN;
                        invlines.BuyerItemID = invSatir.BuyerItemID;
                    }

                    // Maps local unit text to unit codes, mixing exact and case-insensitive checks
                    // so several spellings reach one code. TON becomes TNE and the two metre-tül
                    // spellings become LM; unmatched text is sent as stored. UNITS and its UNIT
                    // must be non-null, or the calls here throw into the outer catch.
                    if (satir.UNITS.UNIT == "GRAM" || satir.UNITS.UNIT == "GRM" || satir.UNITS.UNIT.ToUpper() == "GRAM" || satir.UNITS.UNIT.ToUpper() == "GRM")
                        invlines.Unit = Units.GRAM;
                    else if (satir.UNITS.UNIT == "ADET" || satir.UNITS.UNIT == "ADT" || satir.UNITS.UNIT.ToUpper() == "ADET" || satir.UNITS.UNIT.ToUpper() == "ADT")
                        invlines.Unit = Units.ADET;
                    else if (satir.UNITS.UNIT == "TON" || satir.UNITS.UNIT.ToUpper() == "TON")
                        invlines.Unit = "TNE";
                    else if (satir.UNITS.UNIT == "M3" || satir.UNITS.UNIT == "Metre Küp" || satir.UNITS.UNIT.ToUpper() == "M3")
                        invlines.Unit = Units.METREKUP;
                    else if (satir.UNITS.UNIT == "M2" || satir.UNITS.UNIT == "Metre Kare" || satir.UNITS.UNIT.ToLower() == "metre kare" || satir.UNITS.UNIT.ToLower() == "mt2" || satir.UNITS.UNIT.ToUpper() == "M2")
                        invlines.Unit = Units.METREKARE;
                    else if (satir.UNITS.UNIT == "M" || satir.UNITS.UNIT == "Metre" || satir.UNITS.UNIT.ToLower() == "m" || satir.UNITS.UNIT.ToLower() == "metre" || satir.UNITS.UNIT.ToLower() == "mt")
                        invlines.Unit = Units.METRE;
                    else if (satir.UNITS.UNIT == "LT" || satir.UNITS.UNIT.ToLower() == "litre")
                        invlines.Unit = Units.LITRE;
                    else if (satir.UNITS.UNIT.ToUpper() == "KG" || satir.UNITS.UNIT == "kg" || satir.UNITS.UNIT.ToUpper() == "KG.")
                        invlines.Unit = Units.KILOGRAM;
                    else if (satir.UNITS.UNIT.ToLower() == "mttül" || satir.UNITS.UNIT == "Metre Tül")
                        invlines.Unit = "LM";
                    else if (satir.UNITS.UNIT.ToLower() == "koli" || satir.UNITS.UNIT == "KOLI")
                        invlines.Unit = Units.KOLI;
                    else if (satir.UNITS.UNIT.ToLower() == "paket" || satir.UNITS.UNIT == "PAKET")
                        invlines.Unit = Units.PAKET;
                    else if (satir.UNITS.UNIT.Trim().ToLower() == "karat")
                        invlines.Unit = Units.KARAT;
                    else
                        invlines.Unit = satir.UNITS.UNIT;
                    // Ex1 travels as the line note.
                    invlines.Taxes = taxLines;
                    invlines.Note = satir.Ex1;
                    faturaLines.Add(invlines.FaturaLines());
                }

                // Values 0, 1 and 2 map to E_INVOICE, E_ARCHIEVE and ONLINE_SALE; any other value
                // leaves an empty string.
                string sentType = "";
                if (faturaAsil.sentType == 0)
                    sentType = coreEngine.SentType.E_INVOICE + "";
                else if (faturaAsil.sentType == 1)
                    sentType = coreEngine.SentType.E_ARCHIEVE + "";
                else if (faturaAsil.sentType == 2)
                    sentType = coreEngine.SentType.ONLINE_SALE + "";

                // ELEKTRONIC is chosen whenever sentType is 0, whatever earsivSentType says. PAPER
                // is chosen only for earsivSentType 1 with a nonzero sentType, and other
                // combinations stay empty.
                string earsivSentType = "";
                if (faturaAsil.earsivSentType == 0 || faturaAsil.sentType == 0)
                    earsivSentType = coreEngine.EarsivSentType.ELEKTRONIC + "";
                else if (faturaAsil.earsivSentType == 1)
                    earsivSentType = coreEngine.EarsivSentType.PAPER + "";

                // Values 0 to 5 map to the InvoiceTypes members in order; anything else stays
                // empty.
                string invoiceType = "";
                if (faturaAsil.invoiceType == 0)
                    invoiceType = InvoiceTypes.SATIS + "";
                else if (faturaAsil.invoiceType == 1)
                    invoiceType = InvoiceTypes.TEVKIFAT + "";
                else if (faturaAsil.invoiceType == 2)
                    invoiceType = InvoiceTypes.ISTISNA + "";
                else if (faturaAsil.invoiceType == 3)
                    invoiceType = InvoiceTypes.IADE + "";
                else if (faturaAsil.invoiceType == 4)
                    invoiceType = InvoiceTypes.HAREKET + "";
                else if (faturaAsil.invoiceType == 5)
                    invoiceType = InvoiceTypes.OZEL_MATRAH + "";

                // invoiceScenario must have a value, because .Value on null throws into the outer
                // catch. Values 0 to 4 map to profiles; others stay empty.
                string invoiceScenario = "";
                if (faturaAsil.invoiceScenario.Value == 0)
                    invoiceScenario = Profiles.TEMELFATURA + "";
                else if (faturaAsil.invoiceScenario.Value == 1)
                    invoiceScenario = Profiles.TICARIFATURA + "";
                else if (faturaAsil.invoiceScenario.Value == 2)
                    invoiceScenario = Profiles.IHRACAT + "";
                else if (faturaAsil.invoiceScenario.Value == 3)
                    invoiceScenario = Profiles.YOLCUBERABERFATURA + "";
                else if (faturaAsil.invoiceScenario.Value == 4)
                    invoiceScenario = Profiles.HKS + "";

                // These overrides run after the mapping and are also written back to faturaAsil.
                // Since the sentType rule comes second, an invoice with invoiceType 1 and sentType
                // 1 ends with TICARIFATURA and scenario 1.
                if (faturaAsil.invoiceType == 1)
                {
                    invoiceScenario = Profiles.TEMELFATURA + "";
                    faturaAsil.invoiceScenario = 0;
                }
                if (faturaAsil.sentType == 1)
                {
                    invoiceScenario = Profiles.TICARIFATURA + "";
                    faturaAsil.invoiceScenario = 1;
                }

                Invoice invoice = new Invoice();
                // Seller and receiver come from the instance fields, which the EDI lookup above
                // may have just changed.
                invoice.Seller = this.satici.FaturaReceiver();
                invoice.Receiver = r.FaturaReceiver();
                invoice.Lines = faturaLines;
                invoice.sentType = sentType;
                invoice.earsivSentType = earsivSentType;
                invoice.invoiceType = invoiceType;
                invoice.invoiceScenario = invoiceScenario;
                // Provisional value, replaced further down once TIME is checked.
                invoice.invoiceDate = faturaAsil.DATE.Value.ToString("yyyy-MM-dd HH:mm:ss");
                invoice.invoiceSerial = faturaAsil.invoiceSerial;
                // The first three characters of the serial are the prefix and the rest is the
                // number, so "ABC000000123" gives "ABC" and "000000123". A serial shorter than
                // three characters throws into the outer catch.
                invoice.Prefix = faturaAsil.invoiceSerial.Substring(0, 3);
                invoice.SerialNo = faturaAsil.invoiceSerial.Substring(3, faturaAsil.invoiceSerial.Length - 3);
                invoice.EttnNumber = faturaAsil.invoiceETTN;
                // The currency name TL is sent as the ISO code TRY; other names are sent as
                // stored.
                invoice.currencyUnit = (faturaAsil.CURRENCIES.CURRENCYNAME == "TL") ? "TRY" : faturaAsil.CURRENCIES.CURRENCYNAME;
                invoice.currencyRate = (double)faturaAsil.CURRENCYRATE;
                invoice.orderNumber = faturaAsil.ORDERNUMBER;
                // A found EDI order replaces the stored order number with its EDI id and supplies
                // despatchDate as the order date.
                if (order != null)
                    invoice.orderNumber = order.EdiOrderID;
                if (order != null)
                    invoice.orderDate = despatchDate;
                // The invoice carries either the collected despatch list or the despatch-note
                // flag, never both.
                if (!notAdd)
                {
                    invoice.DespacthList = despatchList;
                }
                else
                {
                    invoice.addDespatchNote = true;
                }

                // Adds TIME of day to the date part of DATE; without TIME, DATE is formatted as
                // stored.
                if (faturaAsil.TIME != null)
                {
                    invoice.invoiceDate = faturaAsil.DATE.Value.Date.Add(faturaAsil.TIME.Value).ToString("yyyy-MM-dd HH:mm:ss");
                }
                else
                {
                    invoice.invoiceDate = faturaAsil.DATE.Value.ToString("yyyy-MM-dd HH:mm:ss");
                }
                // Extras are handled in isolation: malformed JSON or a bad invBillRefo value is
                // only logged, and the invoice is still sent without billing references.
                try
                {
                    if (!string.IsNullOrWhiteSpace(faturaAsil.Extras))
                    {
                        var jsons = JObject.Parse(faturaAsil.Extras);
                        if (jsons.ContainsKey("invBillRefo"))
                        {
                            invoice.InvBillRefs = JsonConvert.DeserializeObject<List<Invoice.InvBillRef>>(jsons.GetValue("invBillRefo")?.ToString() ?? "");
                        }
                        jsons = null;
                    }
                    
                }
                catch (Exception ex)
                {
                    Shared.Logger.AddLog(ex);
                }
                // EXPLANATION is always the first note. A cargo note is appended unless CARGO is
                // blank or starts with "YKSK-".
                invoice.Notes = new List<string>() { faturaAsil.EXPLANATION };
                if (!string.IsNullOrWhiteSpace(faturaAsil.CARGO) && !faturaAsil.CARGO.StartsWith("YKSK-"))
                {
                    invoice.Notes.Add("Kargo Şirketi:" + faturaAsil.CARGO);
                }
                // Sums the original lines, which gives the same total as the merged ones; .Value
                // throws when any line lacks an amount.
                invoice.lineExtensionAmount = Math.Round((double)faturaAsil.INVOICELINES.Sum(x => x.LINEEXTENSIONAMOUNT.Value), 2);
                invoice.allowanceTotalAmount = 0;
                // A null DISCOUNT is set to 0 on faturaAsil itself; it is not read again in this
                // method.
                if (!faturaAsil.DISCOUNT.HasValue)
                    faturaAsil.DISCOUNT = 0;
                // Totals come from the stored AMOUNT and TOTALTAX, each rounded before adding.
                // AMOUNT 100.004 and TOTALTAX 18.006 give 100.00 plus 18.01, so 118.01 inclusive
                // and payable, with no allowance.
                invoice.taxExclusiveAmount = Math.Round((double)faturaAsil.AMOUNT, 2);
                invoice.totalTax = Math.Round((double)faturaAsil.TOTALTAX, 2);
                invoice.taxInclusiveAmount = invoice.taxExclusiveAmount + invoice.totalTax;
                invoice.payableAmount = invoice.taxInclusiveAmount;
                invoice.documentNumber = string.Empty;
                // The payment type string is built from PAYMENTTYPE and the bazaar type id; a null
                // result is sent as an empty string.
                invoice.paymentType = this.CreatePaymentTypeStr(faturaAsil?.PAYMENTTYPE, faturaAsil?.Bazaars?.TypeID) ?? "";
                invoice.paymentAgentName = string.Empty;
                invoice.paymentTypeName = string.Empty;
                invoice.addReturnSection = false;
                invoice.deliveryVkn = string.Empty;
                invoice.deliveryName = string.Empty;
                invoice.deliveryAddress = string.Empty;
                invoice.deliveryState = string.Empty;
                invoice.deliveryCity = string.Empty;
                invoice.deliveryCountry = string.Empty;
                invoice.voucherType = string.Empty;
                invoice.voucherNumber = string.Empty;
                invoice.zReportNumber = string.Empty;
                invoice.okcSerialNumber = string.Empty;
                // A payment term note is added only when EXPRATIONDAY is set and nonzero; 30 gives
                // "30 Gün".
                if(faturaAsil.EXPRATIONDAY != null && faturaAsil.EXPRATIONDAY != 0)
                {
                    JObject paymentTerm = new JObject();
                    paymentTerm.Add("Note", faturaAsil.EXPRATIONDAY + " Gün");
                    invoice.PaymentTerm = paymentTerm;
                }

                BoxedMessage boxedMessage = new BoxedMessage();
                // The service credentials from config are AES-encrypted through
                // Encryption.Encrypt, and the invoice JSON travels as a string in I.
                boxedMessage.U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, Encryption.EncType.AES);
                boxedMessage.Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, Encryption.EncType.AES);
                boxedMessage.I = invoice.FaturaMain() + "";

                using (HttpClient client = new HttpClient())
                {
                    // Five-minute timeout. The relative path below is resolved against the base
                    // address from link under standard Uri rules, where a base without a trailing
                    // slash loses its last segment.
                    client.Timeout = TimeSpan.FromMinutes(5);
                    client.BaseAddress = new Uri(link);
                    string jsonFatura = JsonConvert.SerializeObject(boxedMessage);
                    var response = await client.PostAsync("api/InvoiceSend", new StringContent(jsonFatura, Encoding.UTF8, "application/json"));
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        var apiResponse = await response.Content.ReadAsStringAsync();
                        // A 200 body must be a JSON object; missing UUID or ID keys yield nulls,
                        // and a non-JSON body throws into the outer catch.
                        var jsonObject = JObject.Parse(apiResponse);
                        return new Tuple<string, string, bool>(jsonObject.Value<string>("UUID"), jsonObject.Value<string>("ID"), true);
                    }
                    else if (response.StatusCode == HttpStatusCode.BadRequest)
                    {
                        // On 400 the service's response text is returned as the first item, in
                        // place of the UUID.
                        return new Tuple<string, string, bool>(await response.Content.ReadAsStringAsync(), string.Empty, false);
                    }
                    else
                    {
                        return new Tuple<string, string, bool>(string.Empty, string.Empty, false);
                    }
                }


            }
            catch (Exception ex)
            {
                // Logs the exception through both Shared.Logger and logop, then returns the
                // message and stack trace in the slots normally holding UUID and ID.
                Shared.Logger.AddLog(ex);
                this.logop.DataErors(ex.Message + "\n" + ex.StackTrace, "SaveOrSentFatura", "object", "JsonApiCore");
                return new Tuple<string, string, bool>(ex.Message, ex.StackTrace, false);
            }
        }
    }
}
