using DevExpress.XtraPrinting;
using GarleNia.Common;
using RalreMex.Common.Shared;
using RalreMex.Common.Shared.EFATURA;
using RalreMex.Data.eDOCUMENT.EFATURA;
using RalreMex.Data.Model;
using RalreMex.Data.Model.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace RalreMex.Common
{
    public partial class coreEngine
    {
        /// <summary>
        /// Looks up one credit note by ettn and returns its INVID from the first entry of the
        /// reply's "heads" array. Setting downloadcontent to false and reading "heads" instead of
        /// "contents" are what set it apart from GetCreditNote.
        /// </summary>
        public async Task<string> GetCreditNoteHeader(string ettn, downloadtype _downloadtype, direction _direction)
        {
            JObject workObj = new JObject();
            workObj.Add("downloadcontent", false);
            workObj.Add("faturauuid", ettn);
            workObj.Add("direction", _direction.ToString());

            workObj.Add("contenttype", _downloadtype.ToString());

            // Credentials are encrypted again on every call, so a change in
            // SingleSharedComplex.config takes effect on the next request without any reset.
            BoxedMessage box = new BoxedMessage();
            box.U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, GarleNia.Common.Encryption.EncType.TripleDES);
            box.Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, GarleNia.Common.Encryption.EncType.TripleDES);
            box.I = workObj.ToString();

            // A new client per call with a five-minute timeout; a slower reply ends in a
            // cancellation exception that reaches the caller.
            using (var client = new HttpClient())
            {
                client.Timeout = TimeSpan.FromMinutes(5);
                client.BaseAddress = new Uri(link);

                string serializedItem = Newtonsoft.Json.JsonConvert.SerializeObject(box);
                var response = await client.PostAsync("api/CreditNote/GetCreditNotes", new StringContent(serializedItem, Encoding.UTF8, "application/json"));

                // Only status 200 is parsed; any other status falls through to return null,
                // whereas an empty result list throws KeyNotFoundException, so callers have to
                // handle both outcomes.
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var result = JObject.Parse(await response.Content.ReadAsStringAsync());
                    JArray contentparsed = JArray.Parse(result.GetValue("heads")?.ToString() + string.Empty);

                    if (contentparsed.Count < 1)
                    {
                        throw new KeyNotFoundException("Fatura Bulunamadı!!");
                    }
                    else
                    {
                        // Only the first header is read; any further entries in "heads" are
                        // ignored.
                        JObject header = JObject.Parse(contentparsed[0]?.ToString() + string.Empty);

                        // A header without INVID yields an empty string, not null, so null here
                        // means only a non-200 reply.
                        return header.GetValue("INVID")?.ToString() ?? "";
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Same query as GetCreditNoteHeader but with downloadcontent true, returning the first
        /// entry of the reply's "contents" array as text.
        /// </summary>
        public async Task<string> GetCreditNote(string ettn, downloadtype _downloadtype, direction _direction)
        {
            JObject workObj = new JObject();
            workObj.Add("downloadcontent", true);
            workObj.Add("faturauuid", ettn);
            workObj.Add("direction", _direction.ToString());

            workObj.Add("contenttype", _downloadtype.ToString());

            BoxedMessage box = new BoxedMessage();
            box.U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, GarleNia.Common.Encryption.EncType.TripleDES);
            box.Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, GarleNia.Common.Encryption.EncType.TripleDES);
            box.I = workObj.ToString();

            using (var client = new HttpClient())
            {
                client.Timeout = TimeSpan.FromMinutes(5);
                client.BaseAddress = new Uri(link);

                string serializedItem = Newtonsoft.Json.JsonConvert.SerializeObject(box);
                var response = await client.PostAsync("api/CreditNote/GetCreditNotes", new StringContent(serializedItem, Encoding.UTF8, "application/json"));

                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var result = JObject.Parse(await response.Content.ReadAsStringAsync());
                    JArray contentparsed = JArray.Parse(result.GetValue("contents")?.ToString() + string.Empty);

                    if (contentparsed.Count < 1)
                    {
                        throw new KeyNotFoundException("Fatura Bulunamadı!!");
                    }
                    else
                    {
                        // The first element's text is passed through DeserializeObject once more
                        // and rendered back to a string; a null result becomes an empty string
                        // through the concatenation.
                        return JsonConvert.DeserializeObject(contentparsed[0]?.ToString() + string.Empty)?.ToString() + string.Empty;
                    }
                }
                else
                {
                    string errorBody = await response.Content.ReadAsStringAsync();
                    // A non-200 reply gives null, while an empty "contents" array throws, so the
                    // two failures reach the caller differently.
                    return null;
                }
            }
        }

        /// <summary>
        /// Same query as GetCreditNote but posted to the GetCreditNotes2 endpoint, with the first
        /// "contents" entry converted by Json.NET into a byte array instead of text.
        /// </summary>
        public async Task<byte[]> GetCreditNote2(string ettn, downloadtype _downloadtype, direction _direction)
        {
            JObject workObj = new JObject();
            workObj.Add("downloadcontent", true);
            workObj.Add("faturauuid", ettn);
            workObj.Add("direction", _direction.ToString());

            workObj.Add("contenttype", _downloadtype.ToString());

            BoxedMessage box = new BoxedMessage();
            box.U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, GarleNia.Common.Encryption.EncType.TripleDES);
            box.Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, GarleNia.Common.Encryption.EncType.TripleDES);
            box.I = workObj.ToString();

            using (var client = new HttpClient())
            {
                client.Timeout = TimeSpan.FromMinutes(5);
                client.BaseAddress = new Uri(link);

                string serializedItem = Newtonsoft.Json.JsonConvert.SerializeObject(box);
                var response = await client.PostAsync("api/CreditNote/GetCreditNotes2", new StringContent(serializedItem, Encoding.UTF8, "application/json"));

                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var result = JObject.Parse(await response.Content.ReadAsStringAsync());
                    JArray contentparsed = JArray.Parse(result.GetValue("contents")?.ToString() + string.Empty);

                    if (contentparsed.Count < 1)
                    {
                        throw new KeyNotFoundException("Fatura Bulunamadı!!");
                    }
                    else
                    {
                        // A null first element becomes an empty string before deserializing.
                        return JsonConvert.DeserializeObject<byte[]>(contentparsed[0]?.ToString() ?? "");
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Sends the voucher only if the repository reports it unpublished, then records the
        /// service's ids on it. Returns null when nothing was sent, ("ok", true) when sent and
        /// saved, ("hata", true) when sent but the local update failed, and (message, false) when
        /// the service refused.
        /// </summary>
        public async Task<Tuple<string, bool>> SendCreditNote(VOUCHER faturam, Receiver receiver, Receiver satici)
        {
            Tuple<string, string, bool> _res = null;
            garleniaRepository rp = new garleniaRepository();
            // CheckVoucherPublished returning anything other than 0 skips the send, leaving _res
            // null.
            if (rp.CheckVoucherPublished(faturam) == 0)
                _res = await SendCreditNoteEDM(faturam, receiver, satici);
            // SendCreditNoteEDM returns a tuple on every path, so null here means only that the
            // publish check blocked the send.
            if (_res == null) return null;
            if (_res.Item3)
            {
                try
                {
                    faturam.PUBLISHED = 1;
                    // This full-id value is overwritten below by the part after the first three
                    // characters.
                    faturam.DOCUMENTNUMBER = _res.Item2;
                    // Item1 is the UUID from the reply; a missing or malformed value makes
                    // Guid.Parse throw, which ends in ("hata", true).
                    faturam.TxGUID = Guid.Parse(_res.Item1);
                    // Stays null when there is no logged-in user or that user has no service
                    // provider.
                    faturam.EntegratorID = SingleSharedComplex.EfUser?.ServiceProviderNavigation?.Id;
                    // Item2 is the full document id from the service; the first three characters
                    // become SERI and the rest DOCUMENTNUMBER. An id shorter than three characters
                    // throws here and is reported as "hata" with true, which the caller shows as
                    // accepted by the service but not saved here (the voucher is not saved as published).
                    faturam.SERI = _res.Item2.Substring(0, 3);
                    faturam.DOCUMENTNUMBER = _res.Item2.Substring(3, _res.Item2.Length - 3);
                    // The voucher is persisted only after every field above is set, so a failure
                    // at any earlier step leaves it unsaved.
                    rp.UpdateVoucherFinish(faturam);

                    return new Tuple<string, bool>("ok", true);
                }
                catch (Exception ex)
                {
                    Logger.AddLog(ex);
                    logop.DataErors($"{ex.Message}\n{ex.StackTrace}", "SendCreditNote", "object", "core");
                    return new Tuple<string, bool>("hata", true);
                }
            }
            else
            {
                // Item1 carries the service's 400 body, an empty string for other statuses, or the
                // exception message from SendCreditNoteEDM.
                return new Tuple<string, bool>(_res.Item1, false);
            }
        }

        /// <summary>
        /// Builds a CreditNote from the voucher and posts it to api/CreditNoteSend. Returns (UUID,
        /// ID, true) on 200, (body, "", false) on 400, ("", "", false) for any other status, and
        /// (message, stack trace, false) when anything throws.
        /// </summary>
        public async Task<Tuple<string, string, bool>> SendCreditNoteEDM(VOUCHER irsaliyeAsil, Receiver receiver, Receiver satici)
        {
            try
            {
                // TxGUID, DATE and TIME are read with .Value, so a voucher missing any of them
                // throws InvalidOperationException and ends in the catch block.
                CreditNote desp = new CreditNote()
                {
                    Receiver = receiver,
                    Seller = satici,
                    Prefix = irsaliyeAsil.SERI,
                    SerialNo = irsaliyeAsil.DOCUMENTNUMBER,
                    Notes = new List<string> { irsaliyeAsil.EXPLANATION },
                    EttnNumber = irsaliyeAsil.TxGUID.Value.ToString(),
                    IssueDate = irsaliyeAsil.DATE.Value.Add(irsaliyeAsil.TIME.Value),
                };
                List<CreditNote.CreditNoteLine> creditNoteLines = new List<CreditNote.CreditNoteLine>();
                // Every voucher line becomes one credit-note line in the same order; a line
                // missing UNITS, MAINSTOCK or a required number throws and aborts the whole send.
                foreach (VOUCHERLINES item in irsaliyeAsil.VOUCHERLINES)
                {
                    string unite = "";
                    // Maps the voucher's unit text to a unit code by a fixed chain of comparisons,
                    // first match winning; anything unmatched is sent unchanged. For example "mt2"
                    // matches the square-metre branch through ToLower, while an unknown "DZN" goes
                    // out as "DZN". A null UNIT passes the == tests but throws at the first
                    // ToUpper call.
                    if (item.UNITS.UNIT == "GRAM" || item.UNITS.UNIT == "GRM" || item.UNITS.UNIT.ToUpper() == "GRAM" || item.UNITS.UNIT.ToUpper() == "GRM")
                        unite = Units.GRAM;
                    else if (item.UNITS.UNIT == "ADET" || item.UNITS.UNIT == "ADT" || item.UNITS.UNIT.ToUpper() == "ADET" || item.UNITS.UNIT.ToUpper() == "ADT")
                        unite = Units.ADET;
                    else if (item.UNITS.UNIT == "TON" || item.UNITS.UNIT.ToUpper() == "TON")
                        unite = "TNE";
                    else if ((item.UNITS.UNIT == "M3" || item.UNITS.UNIT == "Metre Küp") || item.UNITS.UNIT.ToUpper() == "M3")
                        unite = Units.METREKUP;
                    else if (item.UNITS.UNIT == "M2" || item.UNITS.UNIT == "Metre Kare" || item.UNITS.UNIT.ToLower() == "mt2" || item.UNITS.UNIT.ToUpper() == "M2" || item.UNITS.UNIT.ToLower() == "metre kare")
                        unite = Units.METREKARE;
                    else if (item.UNITS.UNIT == "M" || item.UNITS.UNIT == "Metre" || item.UNITS.UNIT.ToLower() == "m" || item.UNITS.UNIT.ToLower() == "metre")
                        unite = Units.METRE;
                    else if (item.UNITS.UNIT == "LT" || item.UNITS.UNIT.ToLower() == "litre")
                        unite = Units.LITRE;
                    else if (item.UNITS.UNIT == "KG" || item.UNITS.UNIT == "kg" || item.UNITS.UNIT.ToUpper() == "KG.")
                        unite = Units.KILOGRAM;
                    else if (item.UNITS.UNIT.ToLower() == "mttül" || item.UNITS.UNIT == "Metre Tül")
                        unite = "LM";
                    else if (item.UNITS.UNIT.ToLower() == "koli" || item.UNITS.UNIT == "KOLI")
                        unite = Units.KOLI;
                    else if (item.UNITS.UNIT.ToLower() == "paket" || item.UNITS.UNIT == "PAKET")
                        unite = Units.PAKET;
                    else unite = item.UNITS.UNIT;

                    // Extras holds a JSON array of tax lines; a line without Extras has none.
                    // Malformed JSON throws and fails the whole send through the catch.
                    List<taxLine> txlines = Newtonsoft.Json.JsonConvert.DeserializeObject<List<taxLine>>(item.Extras ?? "[]");
                    creditNoteLines.Add(new CreditNote.CreditNoteLine()
                    {
                        Ex = item.Ex1,
                        LineEx = Math.Round(item.LINEEXTENSIONAMOUNT.Value, 2),
                        Name = item.MAINSTOCK.RNAME,
                        Quantity = item.QUANTITY.Value,
                        Unit = unite,
                        Price = item.PRICE.Value,
                        TaxTotal = Math.Round(item.TAXAMOUNT.Value, 2),
                        Taxos = txlines
                    });
                }
                // Totals are computed from the raw voucher amounts, not from the rounded line
                // values above.
                desp.Lines = creditNoteLines;
                desp.lineExtensionAmount = Math.Round(irsaliyeAsil.VOUCHERLINES.Sum(x => x.LINEEXTENSIONAMOUNT.Value), 2);
                desp.taxInclusiveAmount = desp.lineExtensionAmount;
                // Subtracts every tax amount across all lines from the unrounded line sum, then
                // rounds. With lines of 100.00 and 50.004 and taxes of 18 and 9:
                // lineExtensionAmount = Round(150.004) = 150.00, taxInclusiveAmount = 150.00,
                // taxExclusiveAmount = Round(150.004 - 27) = 123.00, payableAmount = 123.00.
                desp.taxExclusiveAmount = Math.Round((irsaliyeAsil.VOUCHERLINES.Sum(x => x.LINEEXTENSIONAMOUNT.Value)) - (desp.Lines.SelectMany(x => x.Taxos).Sum(x => x.TaxAmount)), 2);
                desp.payableAmount = desp.taxExclusiveAmount;

                var serializedJson = desp.ToJson();

                BoxedMessage box = new BoxedMessage();
                box.U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, GarleNia.Common.Encryption.EncType.TripleDES);
                box.Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, GarleNia.Common.Encryption.EncType.TripleDES);
                box.I = serializedJson.ToString();

                // No timeout is set here, so HttpClient's default of 100 seconds applies, unlike
                // the lookup methods.
                using (var client = new HttpClient { BaseAddress = new Uri(link) })
                {
                    string serializedItem = JsonConvert.SerializeObject(box);
                    var response = await client.PostAsync("api/CreditNoteSend", new StringContent(serializedItem, Encoding.UTF8, "application/json"));

                    switch (response.StatusCode)
                    {
                        case System.Net.HttpStatusCode.OK:
                            string s = await response.Content.ReadAsStringAsync();
                            Newtonsoft.Json.Linq.JObject json = Newtonsoft.Json.Linq.JObject.Parse(s);
                            // A reply missing UUID or ID yields null in that slot while still
                            // reporting success.
                            return new Tuple<string, string, bool>(json.Value<string>("UUID"), json.Value<string>("ID"), true);

                        case System.Net.HttpStatusCode.BadRequest:
                            var hbody = await response.Content.ReadAsStringAsync();
                            // The 400 body is handed back as Item1 so SendCreditNote can pass it
                            // to its caller as the error text.
                            return new Tuple<string, string, bool>(hbody, string.Empty, false);

                        default:
                            return new Tuple<string, string, bool>(string.Empty, string.Empty, false);
                    };
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors($"{ex.Message}\n{ex.StackTrace}", "SendDespatchEDM", "object", "JsonApiCore");
                // Item2 here carries the stack trace instead of a document id; the false flag
                // keeps SendCreditNote from treating it as one.
                return new Tuple<string, string, bool>(ex.Message, ex.StackTrace, false);
            }
        }

        /// <summary>
        /// Builds the same CreditNote as SendCreditNoteEDM but posts it to the DemoCreditNote
        /// endpoint and returns the reply text, without touching the voucher or the repository.
        /// </summary>
        public async Task<string> ShowDemoCreditNoteEDM(VOUCHER irsaliyeAsil, Receiver receiver, Receiver satici)
        {
            try
            {
                CreditNote desp = new CreditNote()
                {
                    Receiver = receiver,
                    Seller = satici,
                    Prefix = irsaliyeAsil.SERI,
                    SerialNo = irsaliyeAsil.DOCUMENTNUMBER,
                    Notes = new List<string> { irsaliyeAsil.EXPLANATION },
                    EttnNumber = irsaliyeAsil.TxGUID.Value.ToString(),
                    IssueDate = irsaliyeAsil.DATE.Value.Add(irsaliyeAsil.TIME.Value),

                };
                // This loop and the totals below repeat SendCreditNoteEDM step by step; a change
                // to unit mapping or totals must be made in both so the demo matches what is sent.
                List<CreditNote.CreditNoteLine> creditNoteLines = new List<CreditNote.CreditNoteLine>();
                foreach (VOUCHERLINES item in irsaliyeAsil.VOUCHERLINES)
                {
                    string unite = "";
                    if (item.UNITS.UNIT == "GRAM" || item.UNITS.UNIT == "GRM" || item.UNITS.UNIT.ToUpper() == "GRAM" || item.UNITS.UNIT.ToUpper() == "GRM")
                        unite = Units.GRAM;
                    else if (item.UNITS.UNIT == "ADET" || item.UNITS.UNIT == "ADT" || item.UNITS.UNIT.ToUpper() == "ADET" || item.UNITS.UNIT.ToUpper() == "ADT")
                        unite = Units.ADET;
                    else if (item.UNITS.UNIT == "TON" || item.UNITS.UNIT.ToUpper() == "TON")
                        unite = "TNE";
                    else if ((item.UNITS.UNIT == "M3" || item.UNITS.UNIT == "Metre Küp") || item.UNITS.UNIT.ToUpper() == "M3")
                        unite = Units.METREKUP;
                    else if (item.UNITS.UNIT == "M2" || item.UNITS.UNIT == "Metre Kare" || item.UNITS.UNIT.ToLower() == "mt2" || item.UNITS.UNIT.ToUpper() == "M2" || item.UNITS.UNIT.ToLower() == "metre kare")
                        unite = Units.METREKARE;
                    else if (item.UNITS.UNIT == "M" || item.UNITS.UNIT == "Metre" || item.UNITS.UNIT.ToLower() == "m" || item.UNITS.UNIT.ToLower() == "metre")
                        unite = Units.METRE;
                    else if (item.UNITS.UNIT == "LT" || item.UNITS.UNIT.ToLower() == "litre")
                        unite = Units.LITRE;
                    else if (item.UNITS.UNIT == "KG" || item.UNITS.UNIT == "kg" || item.UNITS.UNIT.ToUpper() == "KG.")
                        unite = Units.KILOGRAM;
                    else if (item.UNITS.UNIT.ToLower() == "mttül" || item.UNITS.UNIT == "Metre Tül")
                        unite = "LM";
                    else if (item.UNITS.UNIT.ToLower() == "koli" || item.UNITS.UNIT == "KOLI")
                        unite = Units.KOLI;
                    else if (item.UNITS.UNIT.ToLower() == "paket" || item.UNITS.UNIT == "PAKET")
                        unite = Units.PAKET;
                    else unite = item.UNITS.UNIT;

                    // An absent Extras value counts as no tax lines, the same as in
                    // SendCreditNoteEDM.
                    List<taxLine> txlines = Newtonsoft.Json.JsonConvert.DeserializeObject<List<taxLine>>(item.Extras ?? "[]");
                    creditNoteLines.Add(new CreditNote.CreditNoteLine()
                    {
                        Ex = item.Ex1,
                        LineEx = Math.Round(item.LINEEXTENSIONAMOUNT.Value, 2),
                        Name = item.MAINSTOCK.RNAME,
                        Quantity = item.QUANTITY.Value,
                        Unit = unite,
                        Price = item.PRICE.Value,
                        TaxTotal = Math.Round(item.TAXAMOUNT.Value, 2),
                        Taxos = txlines
                    });
                }
                desp.Lines = creditNoteLines;
                // Same totals formula as in SendCreditNoteEDM.
                desp.lineExtensionAmount = Math.Round(irsaliyeAsil.VOUCHERLINES.Sum(x => x.LINEEXTENSIONAMOUNT.Value), 2);
                desp.taxInclusiveAmount = desp.lineExtensionAmount;
                desp.taxExclusiveAmount = Math.Round((irsaliyeAsil.VOUCHERLINES.Sum(x => x.LINEEXTENSIONAMOUNT.Value)) - (desp.Lines.SelectMany(x => x.Taxos).Sum(x => x.TaxAmount)), 2);
                desp.payableAmount = desp.taxExclusiveAmount;

                var serializedJson = desp.ToJson();

                BoxedMessage box = new BoxedMessage();
                box.U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, GarleNia.Common.Encryption.EncType.TripleDES);
                box.Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, GarleNia.Common.Encryption.EncType.TripleDES);
                box.I = serializedJson.ToString();

                using (var client = new HttpClient { BaseAddress = new Uri(link) })
                {
                    string serializedItem = JsonConvert.SerializeObject(box);
                    var response = await client.PostAsync("api/CreditNote/DemoCreditNote", new StringContent(serializedItem, Encoding.UTF8, "application/json"));

                    switch (response.StatusCode)
                    {
                        case System.Net.HttpStatusCode.OK:
                            // The 200 and 400 bodies are both returned as plain text, so the
                            // caller cannot tell success from rejection by the return value alone.
                            return await response.Content.ReadAsStringAsync();

                        case System.Net.HttpStatusCode.BadRequest:
                            return await response.Content.ReadAsStringAsync();

                        default:
                            // Any other status returns a fixed text instead of null.
                            return "No Response???";
                    };
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors($"{ex.Message}\n{ex.StackTrace}", "DemoCreditNote", "object", "JsonApiCore");
                // Exceptions come back as message plus stack trace in the returned string rather
                // than being thrown.
                return ex.Message + Environment.NewLine + ex.StackTrace;
            }
        }

        /// <summary>
        /// Asks the service to cancel the document with this ettn and returns its answer as a bool.
        /// </summary>
        public async Task<bool> CancelMM(string ettn)
        {
            BoxedMessage box = new BoxedMessage();
            box.U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, GarleNia.Common.Encryption.EncType.TripleDES);
            box.Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, GarleNia.Common.Encryption.EncType.TripleDES);
            box.I = ettn;

            using (var client = new HttpClient())
            {
                client.Timeout = TimeSpan.FromMinutes(5);
                client.BaseAddress = new Uri(link);

                string serializedItem = Newtonsoft.Json.JsonConvert.SerializeObject(box);
                var response = await client.PostAsync("api/CreditNote/CancelEMM", new StringContent(serializedItem, Encoding.UTF8, "application/json"));

                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    // Convert.ToBoolean accepts "True" or "false" in any letter case; any other
                    // body throws FormatException to the caller.
                    return Convert.ToBoolean(await response.Content.ReadAsStringAsync());
                }
                else
                {
                    var errorBody = await response.Content.ReadAsStringAsync();
                    // Every non-200 reply is reported as false, the same as an explicit refusal
                    // from the service.
                    return false;
                }
            }
        }
    }
}
