/*
 * Builds a despatch document from a stored voucher and its parties, posts it to a remote
 * e-document service's demo despatch endpoint, and returns the service's reply; a second method
 * asks the same service for a credit note's status. PreviewDespatch reads shipment details from a
 * JSON field and builds header notes. It merges voucher lines according to the print type and,
 * when EDI credentials are configured, enriches parties and lines from a linked EDI order. It then
 * maps unit names to codes and sends the serialized document wrapped with encrypted credentials.
 * Both methods read credentials from SingleSharedComplex.config and the base address from the link
 * field, each opening its own HttpClient with a five-minute timeout.
 */
namespace RalreMex.Common
{
    using GarleNia.Common;
    using RalreMex.Common.Data.EDI;
    using RalreMex.Common.Shared;
    using RalreMex.Data.eDOCUMENT.EFATURA;
    using RalreMex.Data.Model;
    using RalreMex.Data.Model.Model;
    using RalreMex.Data.Model.CustomModels.Bazaar;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Text;
    using System.Threading.Tasks;

    public partial class coreEngine
    {
        /// <summary>
        /// baskiTip selects the line layout: 0 sends the voucher lines as stored, 1 merges lines
        /// sharing stock, quantity, price and unit into counted rows, and any other value merges
        /// lines sharing stock, price and unit and sums their quantities. Returns the response body
        /// on 200 or 400, a fixed text on any other status; every exception is logged and rethrown.
        /// </summary>
        public async Task<string> PreviewDespatch(VOUCHER irsaliyeAsil, Receiver receiver, Receiver satici, int baskiTip, Receiver sevk = null, Receiver sender = null)
        {
            try
            {
                Despatch despx = new Despatch();
                despx.ReceiverSevk = sevk;
                despx.Receiver = receiver;
                despx.Seller = satici;
                despx.SellerD = sender;



                // Shipment data is stored as JSON in EXPLANATION3; when it parses to null, the
                // method throws with a message naming the voucher's series and document number.
                var parsed = Despatch.Shipment.FromJson(irsaliyeAsil.EXPLANATION3);
                if (parsed == null)
                {
                    throw new Exception(irsaliyeAsil.SERI + irsaliyeAsil.DOCUMENTNUMBER + " numaralı irsaliyede şöför ve kargo şirketi belirtilmemiş!");
                }

                despx.Shipmen = parsed;

                // A cargo value such as "YKSK-123" yields YSKD "123" and adds no note; any other
                // non-blank cargo value becomes a cargo company note further down, so the two
                // branches never both apply.
                if (!string.IsNullOrWhiteSpace(irsaliyeAsil.CARGO) && irsaliyeAsil.CARGO.StartsWith("YKSK-"))
                {
                    despx.YSKD = irsaliyeAsil.CARGO.Replace("YKSK-", "");
                }




                despx.Prefix = irsaliyeAsil.SERI;
                despx.SerialNo = irsaliyeAsil.DOCUMENTNUMBER;
                despx.Notes = new List<string> { irsaliyeAsil.EXPLANATION };

                if (irsaliyeAsil.PAYMENTTYPE != null)
                {
                    // An unknown payment type ID adds no note rather than failing.
                    var paytypo = ManualOrderPayType.GetList.FirstOrDefault(x => x.ID == irsaliyeAsil.PAYMENTTYPE);
                    if (paytypo != null)
                    {
                        despx.Notes.Add("Ödeme Şekli:" + paytypo.Text);
                    }
                }

                if (!string.IsNullOrWhiteSpace(irsaliyeAsil.CARGO) && !irsaliyeAsil.CARGO.StartsWith("YKSK-"))
                {
                    despx.Notes.Add("Kargo Şirketi:" + irsaliyeAsil.CARGO);
                }
                // TxGUID, DATE and TIME are read with .Value, so a null in any of them throws
                // InvalidOperationException, which the outer handler logs and rethrows.
                despx.EttnNumber = irsaliyeAsil.TxGUID.Value.ToString() ?? "";
                despx.IssueDate = irsaliyeAsil.DATE.Value.Date.Add(irsaliyeAsil.TIME.Value);
                despx.DespatchType = despx.Shipmen.DespType;
                despx.MatbuID = despx.Shipmen.MatID;
                // MatbuDate joins MatDate's date with MatTime's time of day and stays unset unless
                // both are present.
                if (despx.Shipmen.MatDate != null && despx.Shipmen.MatTime != null)
                {
                    despx.MatbuDate = despx.Shipmen.MatDate.Value.Date.Add(despx.Shipmen.MatTime.Value.TimeOfDay);
                }



                despx.ProjectID = irsaliyeAsil.PROJECTNAME ?? "";

                despx.DeliveryDate = irsaliyeAsil.DELIVERYDATE;



                var lastList = new List<VOUCHERLINES>();
                if (baskiTip == 1)
                {
                    // Example: three lines of stock A, each quantity 5, price 10, unit KG, become
                    // one row with QUANTITY 3, unit ADET and name "A 5 KG". Its PRICE is the first
                    // line's LINEEXTENSIONAMOUNT and its amounts are summed over the group.
                    foreach (var item in irsaliyeAsil.VOUCHERLINES.GroupBy(x => new { x.MAINSTOKID, x.QUANTITY, x.PRICE, x.UNIT }))
                    {
                        var nl = new VOUCHERLINES();
                        var orjline = item.First();
                        var voucerherlist = item.Select(a => a.VOUCHER);
                        nl.QUANTITY = item.Count();
                        nl.PRICE = orjline.LINEEXTENSIONAMOUNT;
                        // Only RNAME is set on the new stock object, so later reads of stock code,
                        // EAN code, extras and koliAdet on merged rows see a fresh MAINSTOCK's
                        // values, not the source stock's.
                        nl.MAINSTOCK = new MAINSTOCK()
                        {
                            RNAME = orjline.MAINSTOCK.RNAME + " " + orjline.QUANTITY + " " + orjline.MAINSTOCK.UNITS.UNIT
                        };
                        nl.UNITS = new UNITS() { UNIT = "ADET" };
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
                    // Example: lines of stock A at price 10 in KG with quantities 2 and 3 become
                    // one row with quantity 5, keeping the first line's price and unit.
                    foreach (var item in irsaliyeAsil.VOUCHERLINES.GroupBy(x => new { x.MAINSTOKID, x.PRICE, x.UNIT }))
                    {
                        var nl = new VOUCHERLINES();
                        var orjline = item.First();
                        var voucerherlist = item.Select(a => a.VOUCHER);
                        nl.QUANTITY = item.Sum(x => x.QUANTITY);
                        nl.PRICE = orjline.PRICE;
                        nl.MAINSTOCK = new MAINSTOCK()
                        {
                            RNAME = orjline.MAINSTOCK.RNAME
                        };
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

                // With baskiTip 0 the merged list is discarded and the stored lines go out
                // unchanged.
                ICollection<VOUCHERLINES> ress = irsaliyeAsil.VOUCHERLINES;
                if (baskiTip != 0)
                {
                    ress = lastList;
                }
                EdiOrder EdOrd = null;

                // EDI enrichment runs only when both the EDI GLN and password are configured;
                // otherwise EdOrd stays null and no line gets EDI data.
                if (!string.IsNullOrWhiteSpace(SingleSharedComplex.config?.EdiGLN) && !string.IsNullOrWhiteSpace(SingleSharedComplex.config?.EdiPass))
                {
                    // Agreement IDs come from the stored lines, not the merged ones, so the lookup
                    // does not depend on baskiTip.
                    var agres = irsaliyeAsil.VOUCHERLINES.Where(x => x.CONNECTEDPRICEID != null && x.CONNECTEDPRICEID > 0).Select(x => x.CONNECTEDPRICEID.Value).Distinct().ToList();
                    if (agres.Any())
                    {
                        using (garleniaRepository repo = new garleniaRepository())
                        {
                            var agreementO = repo.GetAGREEMENT(agres);
                            // Only the first agreement with a non-blank order number is used;
                            // later ones are ignored.
                            var agList = agreementO?.Where(x => !string.IsNullOrWhiteSpace(x.ORDERNUMBER)).Select(x => x.ORDERNUMBER).FirstOrDefault();
                            if (!string.IsNullOrWhiteSpace(agList))
                            {
                                EDIReceiver receiver2 = new EDIReceiver();
                                EdOrd = await receiver2.GetOrder(agList);
                                if (EdOrd != null)
                                {
                                    // Seller, Receiver and ReceiverSevk are the objects passed in,
                                    // so these assignments change the caller's objects too.
                                    despx.Seller.ClientID = EdOrd.ReceiverNavigation.Uy;
                                    despx.Receiver.DealerID = EdOrd.ShipToGLN;
                                    if (despx.ReceiverSevk != null)
                                        despx.ReceiverSevk.DealerID = EdOrd.ShipToGLN;
                                }
                            }
                        }
                    }

                }
                var despLines = new List<Despatch.DespLine>();
                foreach (VOUCHERLINES item in ress)
                {


                    // The first matching rule wins and comparisons mix exact, upper-case and
                    // lower-case checks: "Kg." maps to kilogram via "KG.", "TON" becomes "TNE",
                    // "Metre Tül" becomes "LM". Any unmatched text passes through unchanged; a
                    // null UNITS or UNIT throws.
                    var unite = "";
                    if (item.UNITS.UNIT == "GRAM" || item.UNITS.UNIT == "GRM" || item.UNITS.UNIT.ToUpper() == "GRAM" || item.UNITS.UNIT.ToUpper() == "GRM") unite = Units.GRAM;
                    else if (item.UNITS.UNIT == "ADET" || item.UNITS.UNIT == "ADT" || item.UNITS.UNIT.ToUpper() == "ADET" || item.UNITS.UNIT.ToUpper() == "ADT") unite = Units.ADET;
                    else if (item.UNITS.UNIT == "TON" || item.UNITS.UNIT.ToUpper() == "TON") unite = "TNE";
                    else if (item.UNITS.UNIT == "M3" || item.UNITS.UNIT == "Metre Küp" || item.UNITS.UNIT.ToUpper() == "M3") unite = Units.METREKUP;
                    else if (item.UNITS.UNIT == "M2" || item.UNITS.UNIT == "Metre Kare" || item.UNITS.UNIT.ToLower() == "mt2" || item.UNITS.UNIT.ToUpper() == "M2" || item.UNITS.UNIT.ToLower() == "metre kare") unite = Units.METREKARE;
                    else if (item.UNITS.UNIT == "M" || item.UNITS.UNIT == "Metre" || item.UNITS.UNIT.ToLower() == "m" || item.UNITS.UNIT.ToLower() == "mt" || item.UNITS.UNIT.ToLower() == "metre") unite = Units.METRE;
                    else if (item.UNITS.UNIT == "LT" || item.UNITS.UNIT.ToLower() == "litre") unite = Units.LITRE;
                    else if (item.UNITS.UNIT == "KG" || item.UNITS.UNIT == "kg" || item.UNITS.UNIT.ToUpper() == "KG.") unite = Units.KILOGRAM;
                    else if (item.UNITS.UNIT.ToLower() == "mttül" || item.UNITS.UNIT == "Metre Tül") unite = "LM";
                    else if (item.UNITS.UNIT.ToLower() == "koli" || item.UNITS.UNIT == "KOLI") unite = Units.KOLI;
                    else if (item.UNITS.UNIT.ToLower() == "paket" || item.UNITS.UNIT == "PAKET") unite = Units.PAKET;
                    else unite = item.UNITS.UNIT;
                    string itID = "";
                    // The stock code is used as item ID only when ShowRCode is true; otherwise it
                    // starts empty.
                    if (SingleSharedComplex.config.ShowRCode == true)
                        itID = item.MAINSTOCK.RCODE;

                    var desc = item.Ex1;
                    // The material-code marker overrides ShowRCode: Ex1 "ABC - Malzeme Kodu: 123"
                    // yields item ID "ABC123" and an empty description.
                    if (!string.IsNullOrWhiteSpace(item.Ex1) && item.Ex1.Contains(" - Malzeme Kodu: "))
                    {
                        itID = item.Ex1.Replace(" - Malzeme Kodu: ", "");
                        desc = "";

                    }


                    // Quantity is read with .Value, so a line without a quantity throws and aborts
                    // the whole preview.
                    var lineoo = new Despatch.DespLine()
                    {
                        Desc = desc,
                        Name = item.MAINSTOCK.RNAME,
                        Quantity = item.QUANTITY.Value,
                        Unit = unite,
                        SellerID = itID,
                        Extras = item.MAINSTOCK.Extras,
                    };
                    // Lines are matched to EDI order lines by the stock's EAN. A match replaces
                    // SellerID with the EAN, sets the buyer item ID, and adds a note like
                    // "!#SIM:1!#" carrying koliAdet, or 1 when that is null.
                    var ordLine = EdOrd?.OrderLines.FirstOrDefault(x => x.EAN == item.MAINSTOCK.EANCODE);
                    if (ordLine != null)
                    {
                        lineoo.SellerID = ordLine.EAN;
                        lineoo.BuyerItemID = ordLine.BuyerItemID;
                        lineoo.Note = string.Format("!#SIM:{0}!#", item.MAINSTOCK?.koliAdet ?? 1);
                    }



                    // Unit price appears on the document only when ShowPriceOnVoucher is true.
                    if (SingleSharedComplex.config.ShowPriceOnVoucher == true)
                        lineoo.Price = item.PRICE;

                    // TTLDEL is added from SPECCODE3 to the line's extras JSON. If parsing fails
                    // or TTLDEL already exists (JObject.Add throws on duplicate keys), the error
                    // is swallowed and Extras keeps its original text.
                    if (!string.IsNullOrWhiteSpace(lineoo.Extras))
                    {
                        try
                        {
                            JObject extras = JObject.Parse(lineoo.Extras);
                            extras.Add("TTLDEL", irsaliyeAsil.SPECCODE3);
                            lineoo.Extras = extras.ToString();
                        }
                        catch (Exception e)
                        {
                        }

                    }
                    despLines.Add(lineoo);
                }
                despx.Lines = despLines;



                var serializedJson = despx.FaturaMain().ToString();

                // Credentials travel encrypted in U and Uu beside the document text in I;
                // GetCreditNoteStatus builds the same envelope.
                BoxedMessage box = new BoxedMessage()
                {
                    U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME),
                    Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS),
                    I = serializedJson
                };



                using (HttpClient client = new HttpClient())
                {

                    client.Timeout = TimeSpan.FromMinutes(5);


                    // The endpoint path is relative, so link must be an absolute URI ending where
                    // "api/" can be appended.
                    client.BaseAddress = new Uri(link);


                    string serializedItem = Newtonsoft.Json.JsonConvert.SerializeObject(box);



                    HttpResponseMessage response = await client.PostAsync("api/Despatch/DemoDespatch", new StringContent(serializedItem, Encoding.UTF8, "application/json"));


                    // A 400 body is returned like a success body, so callers must inspect the text
                    // to tell an error from a preview.
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        return await response.Content.ReadAsStringAsync();
                    }
                    else if (response.StatusCode == System.Net.HttpStatusCode.BadRequest)
                    {
                        return await response.Content.ReadAsStringAsync();
                    }
                    else
                    {
                        return "No Response???";
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "SendDespatchEDM", "object", "JsonApiCore");
                // A bare throw rethrows the original exception with its stack trace after both
                // loggers record it.
                throw;
            }
        }

        /// <summary>
        /// Sends a credit note UUID or number in the same encrypted envelope. On 200 it returns
        /// "STATUS  |  STATUS_DESCRIPTION" from the JSON reply, with a missing key giving an empty
        /// part; any other status returns the raw body. There is no catch here, so network errors
        /// and invalid JSON propagate to the caller.
        /// </summary>
        public async Task<string> GetCreditNoteStatus(string UUIDorNO)
        {
            BoxedMessage box = new BoxedMessage()
            {
                U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME),
                Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS),
                I = UUIDorNO
            };


            string serializedItem = Newtonsoft.Json.JsonConvert.SerializeObject(box);

            using (HttpClient client = new HttpClient())
            {
                client.Timeout = TimeSpan.FromMinutes(5);


                client.BaseAddress = new Uri(link);



                HttpResponseMessage response = await client.PostAsync("api/CreditNote/GetCreditNoteStatus", new StringContent(serializedItem, Encoding.UTF8, "application/json"));


                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    JObject result = JObject.Parse(await response.Content.ReadAsStringAsync());                    
                    
                    return result.GetValue("STATUS") + "  |  " + result.GetValue("STATUS_DESCRIPTION");
                }
                return await response.Content.ReadAsStringAsync();
            }

        }
    }
}
