/*
 * Turns a despatch voucher into the integrator's e-despatch JSON and posts it, returning (text,
 * text, success). SendDespatchInternal fills a Despatch from the voucher header and its
 * EXPLANATION3 shipment JSON, folds the lines as baskiTip asks, enriches parties and lines from an
 * EDI order when EDI credentials are configured, maps each unit to a UN/ECE code, and posts the
 * result. Every failure, a missing shipment included, ends in the catch and is returned as
 * (message, stack trace, false) instead of being thrown.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using GarleNia.Common;
using RalreMex.Common.Data.EDI;
using RalreMex.Common.Shared;
using RalreMex.Data.Model;
using RalreMex.Data.Model.Model;
using RalreMex.Data.eDOCUMENT.EFATURA;
using RalreMex.Data.Model.CustomModels.Bazaar;

namespace RalreMex.Common
{
    public partial class coreEngine
    {
        /// <summary>
        /// On success, Item1 is the UUID and Item2 the ID from the reply. On a 400, Item1 holds the
        /// reply body; on any other status both are empty. The receiver, satici and sevk objects
        /// are used by reference, so the EDI step below changes the caller's instances.
        /// </summary>
        private async Task<Tuple<string, string, bool>> SendDespatchInternal(VOUCHER irsaliyeAsil, Receiver receiver, Receiver satici, int baskiTip, Receiver sevk = null, Receiver sender = null)
        {
            try
            {
                Despatch desp = new Despatch();
                desp.Receiver = receiver;
                desp.ReceiverSevk = sevk;
                desp.Seller = satici;
                desp.SellerD = sender;
                Despatch.Shipment parsed = Despatch.Shipment.FromJson(irsaliyeAsil.EXPLANATION3);
                if (parsed == null)
                {
                    // A null parse stops the send here, and the message names the voucher by
                    // series and number; for example, series ABC and number 42 give ABC42. The
                    // catch turns the exception into a false result.
                    throw new Exception("" + irsaliyeAsil.SERI + irsaliyeAsil.DOCUMENTNUMBER + " numaralı irsaliyede şöför ve kargo şirketi belirtilmemiş!");
                }
                desp.Shipmen = parsed;
                // For a CARGO of the form YKSK-…, Replace strips the prefix, so YKSK-123 gives
                // 123. Such a CARGO is kept out of the notes below; any other non-blank CARGO is
                // noted as the cargo company.
                if (!string.IsNullOrWhiteSpace(irsaliyeAsil.CARGO) && irsaliyeAsil.CARGO.StartsWith("YKSK-"))
                {
                    desp.YSKD = irsaliyeAsil.CARGO.Replace("YKSK-", "");
                }
                desp.Prefix = irsaliyeAsil.SERI;
                desp.SerialNo = irsaliyeAsil.DOCUMENTNUMBER;
                // The notes start with EXPLANATION even when it is null; the payment type and
                // cargo notes follow in that order.
                desp.Notes = new List<string?> { irsaliyeAsil.EXPLANATION };
                if (irsaliyeAsil.PAYMENTTYPE != null)
                {
                    // An ID that is not in ManualOrderPayType.GetList adds no note.
                    ManualOrderPayType? paytypo = ManualOrderPayType.GetList.FirstOrDefault(x => x.ID == irsaliyeAsil.PAYMENTTYPE);
                    if (paytypo != null)
                    {
                        desp.Notes.Add("Ödeme Şekli:" + paytypo.Text);
                    }
                }
                if (!string.IsNullOrWhiteSpace(irsaliyeAsil.CARGO) && !irsaliyeAsil.CARGO.StartsWith("YKSK-"))
                {
                    desp.Notes.Add("Kargo Şirketi:" + irsaliyeAsil.CARGO);
                }

                desp.EttnNumber = irsaliyeAsil.TxGUID.Value.ToString() ?? "";
                // The day comes from DATE and the clock time from TIME: DATE at any hour with TIME
                // 14:30 gives that day at 14:30. Both must have values, or .Value throws and the
                // send fails.
                desp.IssueDate = (irsaliyeAsil.DATE.Value.Date.Add(irsaliyeAsil.TIME.Value));
                desp.DespatchType = desp.Shipmen.DespType;
                desp.MatbuID = desp.Shipmen.MatID;
                // MatbuDate is set only when both parts exist; otherwise it keeps its default.
                if (desp.Shipmen.MatDate.HasValue && desp.Shipmen.MatTime.HasValue)
                {
                    desp.MatbuDate = (desp.Shipmen.MatDate.Value.Date.Add(desp.Shipmen.MatTime.Value.TimeOfDay));
                }
                desp.DeliveryDate = irsaliyeAsil.DELIVERYDATE;
                var despLines = new List<Despatch.DespLine>();
                List<VOUCHERLINES> lastList = new List<VOUCHERLINES>();
                // baskiTip 1 turns each group of identical lines into counted pieces. For example,
                // three lines of one stock, each 2.5 KG at price 10, become one line named "NAME
                // 2.5 KG" with quantity 3, unit ADET, and a price equal to the first line's
                // LINEEXTENSIONAMOUNT. Amounts are summed over the group.
                if (baskiTip == 1)
                {
                    foreach (var item in irsaliyeAsil.VOUCHERLINES.GroupBy(x => new { x.MAINSTOKID, x.QUANTITY, x.PRICE, x.UNIT }))
                    {
                        VOUCHERLINES nl = new VOUCHERLINES();
                        var orjline = item.First();
                        var voucerherlist = item.Select(a => a.VOUCHER);
                        nl.QUANTITY = item.Count();
                        nl.PRICE = orjline.LINEEXTENSIONAMOUNT;
                        nl.MAINSTOCK = new MAINSTOCK
                            { RNAME = orjline.MAINSTOCK.RNAME + " " + orjline.QUANTITY + " " + orjline.MAINSTOCK.UNITS.UNIT };
                        nl.UNITS = new UNITS { UNIT = "ADET" };
                        nl.DISCOUNTPER = item.Sum(x => x.DISCOUNTPER);
                        nl.DISCOUNTAMOUNT = item.Sum(x => x.DISCOUNTAMOUNT);
                        nl.TAXINCLUDEDAMOUNT = item.Sum(x => x.TAXINCLUDEDAMOUNT);
                        nl.LINEEXTENSIONAMOUNT = item.Sum(x => x.LINEEXTENSIONAMOUNT);
                        nl.TAXAMOUNT = item.Sum(x => x.TAXAMOUNT);
                        nl.TAXABLEAMOUNT = item.Sum(x => x.TAXABLEAMOUNT);
                        nl.SERINO = orjline.SERINO;
                        nl.TAXPER = orjline.TAXPER;
                        nl.TAXID = orjline.TAXID;
                        nl.LINEINFO = orjline.LINEINFO;
                        nl.TaxExemptionCode = orjline.TaxExemptionCode;
                        nl.Ex1 = orjline.Ex1;
                        nl.TAXES = orjline.TAXES;
                        nl.VOUCHER = voucerherlist.First();
                        nl.VOUCHERID = orjline.VOUCHERID;
                        lastList.Add(nl);
                    }
                }
                else
                {
                    // Any other baskiTip merges lines of the same stock, price and unit and sums
                    // their quantities; 2 KG and 3 KG of one stock at price 10 become one 5 KG
                    // line at 10.
                    foreach (var item in irsaliyeAsil.VOUCHERLINES.GroupBy(x => new { x.MAINSTOKID, x.PRICE, x.UNIT }))
                    {
                        VOUCHERLINES nl = new VOUCHERLINES();
                        var orjline = item.First();
                        var voucerherlist = item.Select(a => a.VOUCHER);
                        nl.QUANTITY = item.Sum(x => x.QUANTITY);
                        nl.PRICE = orjline.PRICE;
                        nl.MAINSTOCK = new MAINSTOCK { RNAME = orjline.MAINSTOCK.RNAME };
                        nl.UNITS = orjline.UNITS;
                        nl.DISCOUNTPER = item.Sum(x => x.DISCOUNTPER);
                        nl.DISCOUNTAMOUNT = item.Sum(x => x.DISCOUNTAMOUNT);
                        nl.TAXINCLUDEDAMOUNT = item.Sum(x => x.TAXINCLUDEDAMOUNT);
                        nl.LINEEXTENSIONAMOUNT = item.Sum(x => x.LINEEXTENSIONAMOUNT);
                        nl.TAXAMOUNT = item.Sum(x => x.TAXAMOUNT);
                        nl.TAXABLEAMOUNT = item.Sum(x => x.TAXABLEAMOUNT);
                        nl.SERINO = orjline.SERINO;
                        nl.TAXPER = orjline.TAXPER;
                        nl.TAXID = orjline.TAXID;
                        nl.LINEINFO = orjline.LINEINFO;
                        nl.TaxExemptionCode = orjline.TaxExemptionCode;
                        nl.Ex1 = orjline.Ex1;
                        nl.TAXES = orjline.TAXES;
                        nl.VOUCHER = voucerherlist.First();
                        nl.VOUCHERID = orjline.VOUCHERID;
                        lastList.Add(nl);
                    }
                }
                // baskiTip 0 sends the voucher lines untouched. In the folded lists MAINSTOCK
                // holds only RNAME, so RCODE and Extras are empty there, and EDI lines are matched
                // against an empty EAN.
                var ress = irsaliyeAsil.VOUCHERLINES;
                if (baskiTip != 0)
                {
                    ress = lastList;
                }

                RalreMex.Common.Data.EDI.EdiOrder? EdOrd = null;
                // EDI enrichment runs only when both EdiGLN and EdiPass are set. The order number
                // comes from the first returned agreement that has one.
                if (!string.IsNullOrWhiteSpace(SingleSharedComplex.config?.EdiGLN) &&
                    !string.IsNullOrWhiteSpace(SingleSharedComplex.config?.EdiPass))
                {
                    List<int> agres = irsaliyeAsil.VOUCHERLINES
                        .Where(x => x.CONNECTEDPRICEID != null && x.CONNECTEDPRICEID > 0)
                        .Select(x => x.CONNECTEDPRICEID.Value).Distinct().ToList();
                    if (agres.Any())
                    {
                        using var repo = new garleniaRepository();
                        List<AGREEMENTS>? aggres = repo.GetAGREEMENT(agres);
                        string? agList = aggres?.Where(x => !string.IsNullOrWhiteSpace(x.ORDERNUMBER))
                            .Select(x => x.ORDERNUMBER).FirstOrDefault();
                        if (!string.IsNullOrWhiteSpace(agList))
                        {
                            RalreMex.Common.Data.EDI.EDIReceiver rec = new RalreMex.Common.Data.EDI.EDIReceiver();
                            EdOrd = await rec.GetOrder(agList);
                            if (EdOrd != null)
                            {
                                // These assignments write into the caller's Receiver objects: the
                                // seller's ClientID, and the DealerID of the receiver and of sevk
                                // when given, all take values from the EDI order.
                                desp.Seller.ClientID = EdOrd.ReceiverNavigation.Uy;
                                desp.Receiver.DealerID = EdOrd.ShipToGLN;
                                if (desp.ReceiverSevk != null) desp.ReceiverSevk.DealerID = EdOrd.ShipToGLN;
                            }
                        }
                    }
                }

                foreach (var item in ress)
                {
                    // A line without a unit aborts the whole send.
                    if (item.UNITS == null) throw new Exception("Birim seçiniz.");
                    string unite = "";
                    // Checks run top to bottom: "Metre Kare" or "mt2" gives MTK, "TON" gives TNE,
                    // "Metre Tül" gives LM, and "kg" gives KGM. An unmatched name, such as "DZ",
                    // is sent as written.
                    if (item.UNITS.UNIT == "GRAM" || item.UNITS.UNIT == "GRM" ||
                        item.UNITS.UNIT.ToUpper() == "GRAM" || item.UNITS.UNIT.ToUpper() == "GRM")
                        unite = Units.GRAM;
                    else if (item.UNITS.UNIT == "ADET" || item.UNITS.UNIT == "ADT" ||
                             item.UNITS.UNIT.ToUpper() == "ADET" || item.UNITS.UNIT.ToUpper() == "ADT")
                        unite = Units.ADET;
                    else if (item.UNITS.UNIT == "TON" || item.UNITS.UNIT.ToUpper() == "TON")
                        unite = "TNE";
                    else if (item.UNITS.UNIT == "M3" || item.UNITS.UNIT == "Metre Küp" || item.UNITS.UNIT.ToUpper() == "M3")
                        unite = Units.METREKUP;
                    else if (item.UNITS.UNIT == "M2" || item.UNITS.UNIT == "Metre Kare" || item.UNITS.UNIT.ToLower() == "mt2" ||
                             item.UNITS.UNIT.ToUpper() == "M2" || item.UNITS.UNIT.ToLower() == "metre kare")
                        unite = Units.METREKARE;
                    else if (item.UNITS.UNIT == "M" || item.UNITS.UNIT == "Metre" || item.UNITS.UNIT.ToLower() == "m" ||
                             item.UNITS.UNIT.ToLower() == "metre" || item.UNITS.UNIT.ToLower() == "mt")
                        unite = Units.METRE;
                    else if (item.UNITS.UNIT == "LT" || item.UNITS.UNIT.ToLower() == "litre")
                        unite = Units.LITRE;
                    else if (item.UNITS.UNIT == "KG" || item.UNITS.UNIT == "kg" || item.UNITS.UNIT.ToUpper() == "KG.")
                        unite = Units.KILOGRAM;
                    else if (item.UNITS.UNIT.ToLower() == "mttül" || item.UNITS.UNIT == "Metre Tül") unite = "LM";
                    else if (item.UNITS.UNIT.ToLower() == "koli" || item.UNITS.UNIT == "KOLI") unite = Units.KOLI;
                    else if (item.UNITS.UNIT.ToLower() == "paket" || item.UNITS.UNIT == "PAKET") unite = Units.PAKET;
                    else unite = item.UNITS.UNIT;

                    string itID = "";
                    // ShowRCode puts the stock code in the seller item ID, but an Ex1 containing "
                    // - Malzeme Kodu: " overrides it. The marker is removed and the remaining text
                    // becomes the ID, so " - Malzeme Kodu: A100" gives A100, and the line then
                    // gets no description.
                    if (SingleSharedComplex.config.ShowRCode == true)
                        itID = item.MAINSTOCK.RCODE;
                    string desc = item.Ex1;
                    if (!string.IsNullOrWhiteSpace(item.Ex1) && item.Ex1.Contains(" - Malzeme Kodu: "))
                    {
                        itID = item.Ex1.Replace(" - Malzeme Kodu: ", "");
                        desc = "";
                    }

                    var lineoo = new Despatch.DespLine
                    {
                        Desc = desc,
                        Name = item.MAINSTOCK.RNAME,
                        Quantity = item.QUANTITY.Value,
                        Unit = unite,
                        SellerID = itID,
                        Extras = item.MAINSTOCK.Extras
                    };

                    // A line matched by EAN to the EDI order takes the order's EAN as its seller
                    // ID, along with the order's buyer item ID. It also gets a note carrying
                    // koliAdet, or 1 when that is absent; a koliAdet of 12 gives !#SIM:12!#.
                    var ordLine = EdOrd?.OrderLines.FirstOrDefault(x => x.EAN == item.MAINSTOCK.EANCODE);
                    if (ordLine != null)
                    {
                        lineoo.SellerID = ordLine.EAN;
                        lineoo.BuyerItemID = ordLine.BuyerItemID;
                        lineoo.Note = string.Format("!#SIM:{0}!#", item.MAINSTOCK?.koliAdet ?? 1);
                    }

                    // Prices are sent only when ShowPriceOnVoucher is true; otherwise Price keeps
                    // its default.
                    if (SingleSharedComplex.config.ShowPriceOnVoucher == true)
                        lineoo.Price = item.PRICE;
                    // SPECCODE3 is added to the stock's Extras JSON under the key TTLDEL. If
                    // Extras is not valid JSON or already has a TTLDEL key, the exception is
                    // swallowed and Extras is sent unchanged.
                    if (!string.IsNullOrWhiteSpace(lineoo.Extras))
                    {
                        try
                        {
                            var extras = JObject.Parse(lineoo.Extras);
                            extras.Add("TTLDEL", irsaliyeAsil.SPECCODE3);
                            lineoo.Extras = extras.ToString();
                        }
                        catch (Exception e)
                        {
                        }
                    }

                    despLines.Add(lineoo);
                }

                desp.Lines = despLines;

                string serializedJson = desp.FaturaMain().ToString();
                BoxedMessage box = new BoxedMessage();
                // Both credentials are XOR-encoded with Encryption's derived key before sending,
                // though Encrypt returns a null or empty credential unchanged. The document JSON
                // goes into the box as it is.
                box.U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME,Encryption.EncType.XOR);
                box.Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS,Encryption.EncType.XOR);
                box.I = serializedJson;
                using (var client = new HttpClient())
                {
                    // A request that runs past five minutes is cancelled, and the resulting
                    // exception is returned through the catch like any other failure.
                    client.Timeout = TimeSpan.FromMinutes(5);
                    client.BaseAddress = new Uri(link);
                    var serializedItem = JsonConvert.SerializeObject(box);
                    var response =
                        await client.PostAsync("api/DespatchSend",
                            new StringContent(serializedItem, Encoding.UTF8, "application/json"));
                    // A 200 reply must be JSON; a missing UUID or ID key gives null in its place,
                    // and a non-JSON body throws into the catch.
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        string resultContent = await response.Content.ReadAsStringAsync();
                        JObject answer = JObject.Parse(resultContent);
                        return new Tuple<string, string, bool>(answer.Value<string>("UUID"), answer.Value<string>("ID"), true);
                    }

                    if (response.StatusCode == HttpStatusCode.BadRequest)
                    {
                        string hata = await response.Content.ReadAsStringAsync();
                        return new Tuple<string, string, bool>(hata, String.Empty, false);
                    }
                    return new Tuple<string, string, bool>(string.Empty, String.Empty, false);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged twice, to the shared Logger and to logop under
                // SendDespatchEDM, then returned, so callers see the message and stack trace
                // instead of an exception.
                RalreMex.Common.Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "SendDespatchEDM", "object", "JsonApiCore");
                return new Tuple<string, string, bool>(ex.Message, ex.StackTrace, false);
            }
        }
    }
}
