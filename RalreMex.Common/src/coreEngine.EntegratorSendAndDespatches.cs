/*
 * Talks to the e-invoice and e-despatch integration service at the base address held in link. It
 * creates invoices and despatch notes there, fetches previews, checks registered-user status, and
 * downloads document headers, contents and statuses. Each call builds its own HttpClient with a
 * five-minute timeout. Query calls post a BoxedMessage as JSON, carrying the configured username
 * and password passed through Encryption.Encrypt with md5, while the two create calls post form
 * fields. SendEInvoiceToEntegrator and PreviewInvoice both run SendEInvoiceToEntegratorInternal
 * and keep different parts of its result. Settings come from SingleSharedComplex.config,
 * SingleSharedPrimal.edmSession and MainIntegrationConfig.searialNo.
 */
using GarleNia.Common;
using RalreMex.Data.eDOCUMENT.EFATURA;
using RalreMex.Data.Model.Model;
using RalreMex.Common.Shared;
using RalreMex.Common.Shared.Invoice;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using static RalreMex.Data.eDOCUMENT.EFATURA.EnumType;
using PaymentType = RalreMex.Common.Shared.Invoice.PaymentType;

namespace RalreMex.Common
{
    public partial class coreEngine
    {
        /// <summary>
        /// Looks up a tax identifier on the service and returns the account title from its answer.
        /// A 404 yields an empty string, so a not-found identifier can be told apart from a lookup
        /// failure, which throws. With no date the optional value in the box stays null; otherwise
        /// the date is sent formatted with a 24-hour clock as yyyy-MM-dd HH:mm:ss.
        /// </summary>
        public async Task<string> GetDespatchUserStatus(string identifier, DateTime? date = null)
        {
            BoxedMessage box = new BoxedMessage();
            box.U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, Encryption.EncType.md5);
            box.Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, Encryption.EncType.md5);
            box.I = identifier;
            box.Ex = date?.ToString("yyyy-MM-dd HH:mm:ss");

            using var client = new HttpClient();
            client.Timeout = TimeSpan.FromMinutes(5);
            client.BaseAddress = new Uri(link);

            var serializedItem = JsonConvert.SerializeObject(box);
            var response = await client.PostAsync("api/Despatch/GetUserStatus", new StringContent(serializedItem, Encoding.UTF8, "application/json"));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = await response.Content.ReadAsStringAsync();
                KvGibAccount gibAccount = JsonConvert.DeserializeObject<KvGibAccount>(result);
                return gibAccount.Title;
            }
            else if (response.StatusCode == HttpStatusCode.NotFound)
            {
                return "";
            }
            else
            {
                throw new Exception("GIB KULLANICISI KONTROL EDİLEMEDİ. TEKRAR DENEYİNİZ.");
            }

        }

        /// <summary>
        /// Public send entry point. It keeps the ETTN (Item1) and the real-connection flag (Item3)
        /// from the internal call and drops the service text. When the service answers with a link
        /// instead of an ETTN, Item1 is null here.
        /// </summary>
        public async Task<Tuple<string /*ETTN*/, bool /*realCancel*/>> SendEInvoiceToEntegrator(INVOICE faturam, Receiver receiver, Receiver satici, int baskiTip)
        {
            var res = await SendEInvoiceToEntegratorInternal(faturam, receiver, satici, baskiTip);
            return new Tuple<string, bool>(res.Item1, res.Item3);
        }
        /// <summary>
        /// Runs the same internal send and returns only its second item. That item is the link when
        /// the service answers with one, or the document's ID when an ETTN came back. Whether the
        /// service treats the call as real depends on baskiTip exactly as it does for
        /// SendEInvoiceToEntegrator.
        /// </summary>
        public async Task<string> PreviewInvoice(INVOICE faturaAsil, Receiver r, Receiver satici, int baskiTip)
        {
            var send = await SendEInvoiceToEntegratorInternal(faturaAsil, r, satici, baskiTip);
            return send.Item2;
        }

        /// <summary>
        /// Builds a display label from an optional bazaar type and payment type. A given
        /// bazaarTypeId contributes its Bazaar.BazaarTypes name plus a space; an id with no
        /// matching enum member prints as its number. The payment label is appended after it. For
        /// example, no bazaar with Kredi_Karti gives "Kredi Kartı", while Nakit, an unlisted value
        /// or null adds nothing, leaving only the prefix or an empty string.
        /// </summary>
        private string CreatePaymentTypeStr(int? paymentType, int? bazaarTypeId = null)
        {
            string paymentTypeStr = bazaarTypeId == null ? string.Empty : $"{((Bazaar.BazaarTypes)bazaarTypeId.Value).ToString()} ";

            if (paymentType != null)
                switch (paymentType)
                {
                    case (int)Shared.Invoice.PaymentType.Nakit:
                        paymentTypeStr += "";
                        break;
                    case (int)Shared.Invoice.PaymentType.Pesin:
                        paymentTypeStr += "Peşin";
                        break;
                    case (int)Shared.Invoice.PaymentType.Kredi_Karti:
                        paymentTypeStr += "Kredi Kartı";
                        break;
                    case (int)Shared.Invoice.PaymentType.Havale___EFT:
                        paymentTypeStr += "Havele & EFT";
                        break;
                    case (int)Shared.Invoice.PaymentType.PazarYeri:
                        paymentTypeStr += "Pazaryeri";
                        break;
                    case (int)Shared.Invoice.PaymentType.E_Ticaret:
                        paymentTypeStr += "E-Ticaret";
                        break;
                    case (int)Shared.Invoice.PaymentType.ElendePesinKart:
                        paymentTypeStr += "Elden Taksit";
                        break;


                }

            return paymentTypeStr;
        }

        /// <summary>
        /// Maps the invoice, settles its profile, bazaar type and flags, builds the UBL and posts
        /// it to api/EInvoice/Create. Returns (ETTN, text, realconnection): after an ETTN answer
        /// the text is the document's ID, and after a link answer ETTN is null and the text is the
        /// link. Every other answer or failure ends in an exception. realconnection is true only
        /// for the send and print transfer types and goes to the service as RealConnection 1 or 0.
        /// </summary>
        private async Task<Tuple<string, string, bool>> SendEInvoiceToEntegratorInternal(INVOICE faturaAsil, Receiver r, Receiver satici, int baskiTip)
        {
            bool realconnection = baskiTip == (int)InvoiceTransferTypes.send || baskiTip == (int)InvoiceTransferTypes.print;

            var fatura = MapperEngine.CovertINVOICEtoKvInvoice(faturaAsil, satici);

            fatura.PROFILEID = realconnection ? "TICARIFATURA" : "TEMELFATURA";
            fatura.PAYMENTTYPE = null;
            // Payment type is cleared on the header and on every line before anything is sent.
            foreach (var line in fatura.Lines)
            {
                line.PAYMENTTYPE = null;
            }
            if (fatura.BAZAARTYPEID == -2) //e-irsaliye ve e-fatura profilinde seçili bir hizmet sağlayıcı var
            {
                fatura.PROFILEID = realconnection ? "TICARIFATURA" : "TEMELFATURA";
            }
            else
                fatura.PROFILEID = "TEMELFATURA";

            // The branches below fix the final BAZAARTYPEID and PROFILEID. Suppressed sending
            // switches to paper only in TRY; for any other currency it falls to the last branch.
            // Example: BAZAARTYPEID -1, not suppressed, TRY takes the second branch and ends as
            // Elektronik, with the TEMELFATURA set just above.
            if (r.suppressingSending && fatura.CURRENCYCODE == "TRY")
            {
                // Saved before the overwrite on the next line so the -2 test below still sees the
                // original value. With suppression in TRY, a -2 invoice is refused by throwing.
                var bazaarTypeId = fatura.BAZAARTYPEID;
                fatura.BAZAARTYPEID = (int)Bazaar.BazaarTypes.Kagit; //KAGIT; PUSULA;...

                fatura.PROFILEID = "TEMELFATURA"; //ti kapatıldı ise e-arsiv e gönderimde bu profile id gerek...

                //e-fatura ve e-irsaliye de ti kapalı gönderimi mümkün değil...
                if (bazaarTypeId == -2)
                {
                    throw new Exception("E-Fatura, E-İrsaliye ve E-Arşiv Fatura ayarlarındaki Kimlik bilgileri kullanılarak TI kapalı toplu gönderim mümkün değil!");
                }
            }
            else if (fatura.BAZAARTYPEID == -1 && r.suppressingSending == false && fatura.CURRENCYCODE == "TRY") //e-irsaliye
            {
                fatura.BAZAARTYPEID = (int)Bazaar.BazaarTypes.Elektronik;
            }
            else if (fatura.BAZAARTYPEID == -2 && r.suppressingSending && r.receivevisiblity == false && fatura.CURRENCYCODE == "TRY")
            {
                var bazaarTypeId = fatura.BAZAARTYPEID;
                fatura.BAZAARTYPEID = (int)Bazaar.BazaarTypes.Kagit;
                fatura.PROFILEID = "TEMELFATURA";
                fatura.PAYMENTTYPE = null;
                fatura.ALTKAGIDNO = null;

                fatura.BAZAARTYPEID = (int)Bazaar.BazaarTypes.Kagit; //KAGIT; PUSULA;...

                fatura.PROFILEID = "TEMELFATURA"; //ti kapatıldı ise e-arsiv e gönderimde bu profile id gerek...

                //e-fatura ve e-irsaliye de ti kapalı gönderimi mümkün değil...
                if (bazaarTypeId == -2)
                {
                    throw new Exception("E-Fatura ve E-İrsaliye ayarlarındaki Kimlik bilgileri kullanılarak ETTN si üretilemez!");
                }
            }
            else
            {
                // Reached for non-TRY currencies and for TRY invoices not caught above, and
                // PROFILEID comes from the session. BAZAARTYPEID ends as Elektronik when it was -1
                // and otherwise as its original value; for example, a USD invoice with -2 stays
                // -2.
                var bazaarTypeId = fatura.BAZAARTYPEID;
                if (r.suppressingSending)
                    fatura.BAZAARTYPEID = (int)Bazaar.BazaarTypes.Kagit;

                fatura.PROFILEID = SingleSharedPrimal.edmSession.ProfileId; //kapalı olsa bile isim tarih se. no atabilmesi için...
                fatura.PAYMENTTYPE = null;
                fatura.ALTKAGIDNO = null;


                fatura.BAZAARTYPEID = bazaarTypeId == -1 ? (int)Bazaar.BazaarTypes.Elektronik : bazaarTypeId;
            }
            //eger efatura ayarı kapalı iken olanları eArşiv e gödneriyorsa eşlik hatası vermemesi için bu burada kaldı...
            if (fatura.BAZAARTYPEID == (int)Bazaar.BazaarTypes.Kagit && fatura.TOPLU_GIBE_GONDERIM == true)
            {
                // Example: an invoice whose original type was paper and that reached the last
                // branch with bulk sending on has its session profile replaced here.
                fatura.PROFILEID = "TEMELFATURA";
            }


            // Marks an electronic invoice as B2C standard when the receiver is foreign or has an
            // empty tax number. TaxNumber is expected to be non-null, since its Length is read
            // whenever isForeign is false.
            if (((r.isForeign || r.TaxNumber.Length == 0) && fatura.BAZAARTYPEID == (int)Bazaar.BazaarTypes.Elektronik)) fatura.B2CSTANDART = true;


            // A sale invoice gets TYPECODE serbest_meslek_makbuzu when the session's profile is
            // Hizmet and its bazaar type is Elektronik or -2. The test uses the session's bazaar
            // type, not this invoice's.
            if (SingleSharedPrimal.edmSession.profileId == (int)PROFILE.Hizmet &&
                (SingleSharedPrimal.edmSession.bazaarTypeId == (int)Bazaar.BazaarTypes.Elektronik || SingleSharedPrimal.edmSession.bazaarTypeId == -2)
                && faturaAsil.invoiceType == (int)InvoiceTypes.sale)
            {
                fatura.TYPECODE = "serbest_meslek_makbuzu";
            }


            // Exchange rates are copied from the seller's entry for the invoice currency; with no
            // matching entry, the mapped values remain. satici.currency must be non-null for
            // FirstOrDefault.
            var sellerCurrency = satici.currency.FirstOrDefault(s => s.CURRENCY == fatura.CURRENCYCODE);
            if (sellerCurrency != null)
            {
                fatura.FORWARDEXCHANGERATE = Convert.ToDecimal(sellerCurrency.FORWARDEXCHANGERATE);
                fatura.BANKEXCHANGERATE = Convert.ToDecimal(sellerCurrency.BANKEXCHANGERATE);
            }
            // Built after every header adjustment above, so the UBL is produced from the final
            // invoice together with the receiver and seller.
            fatura.UBL = MapperEngine.CovertKvInvoiceToUbl(fatura, r, satici);

            // The form carries the adjusted invoice (dates as ISO 8601 through
            // IsoDateTimeConverter), the receiver, the seller, the RealConnection flag and the
            // serial number. The same content object is posted on each retry.
            var formcontent = new FormUrlEncodedContent(new[]
            {
                    new KeyValuePair<string, string>("INVOICE", JsonConvert.SerializeObject( fatura,new IsoDateTimeConverter())),
                    new KeyValuePair<string, string>("RECEIVER", JsonConvert.SerializeObject( r)),
                    new KeyValuePair<string, string>("SATICI", JsonConvert.SerializeObject(satici)),
                    new KeyValuePair<string, string>("RealConnection", realconnection ? "1" : "0"),
                    new KeyValuePair<string, string>("firmaKodu", MainIntegrationConfig.searialNo)
            });


            // Both stay null until an ETTN answer is parsed.
            string ETTN = null;
            string jsonDataResult = null;

            // Only exceptions thrown before the response arrives, such as connection failures,
            // leave maxretry above zero. That gives up to four attempts. Any exception thrown
            // after the status check starts from zero, so a retryable one is rethrown at once.
            int maxretry = 4;
            while (maxretry > 0)
            {
                try
                {
                    using var http = new HttpClient();
                    http.Timeout = TimeSpan.FromMinutes(5);
                    http.BaseAddress = new Uri(link);
                    var response = await http.PostAsync("api/EInvoice/Create", formcontent);


                    // Nothing else breaks out of the loop, so this is also what ends it after an
                    // ETTN answer.
                    maxretry = 0;
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        var result = await response.Content.ReadAsStringAsync();

                        // The body is a JSON-encoded string. Its content may itself be a JSON
                        // object, which is re-parsed and reformatted, or plain text such as a link
                        // or an error message. A body that begins with { but is not valid JSON
                        // makes JObject.Parse throw into the catch below.
                        jsonDataResult = JsonConvert.DeserializeObject<string>(result);
                        string problem = jsonDataResult.StartsWith("{") ? JObject.Parse(jsonDataResult).ToString() : jsonDataResult;


                        if (problem.Contains("ETTN"))
                        {
                            // A missing ETTN field gives an empty string rather than null, because
                            // of the string concatenation.
                            JObject answer = JObject.Parse(problem);
                            ETTN = answer.GetValue("ETTN")?.ToString() + string.Empty;
                            // The document's number goes back beside its ETTN, where SendInvoice
                            // reads it (as the integrator's other answers give UUID and ID).
                            jsonDataResult = answer.GetValue("ID")?.ToString();
                        }
                        else if (problem.StartsWith("http"))
                        {
                            // A link answer returns at once with no ETTN, and PreviewInvoice
                            // passes this text on.
                            return new Tuple<string, string, bool>(null, problem, realconnection);
                        }
                        else if (problem.Contains("Gece 23:59 - (Sabah 08:00 arası)"))
                        {
                            // These service messages, like any other text, become exceptions
                            // carrying that text and are handled by the catch below.
                            throw new Exception(problem);
                        }
                        else if (problem.Contains("Bağlantısı kapalı"))
                        {
                            throw new Exception(problem);
                        }
                        else
                        {
                            throw new Exception(problem);
                        }
                    }
                    else
                    {
                        // A non-200 status throws a fixed message that matches none of the retry
                        // or rethrow tests, so it reaches the last catch branch.
                        throw new Exception("Bilinmedik bir sebepten dolayı fatura portale gönderilemedi! Lütfen daha sonra tekrar deneyin...");
                    }
                }
                catch (Exception ex)
                {
                    // Encoding and web-connection errors are retried while attempts remain. With
                    // four attempts, a connection failure on each of the first three posts loops
                    // again, and a fourth failure rethrows.
                    if (ex.Message.ToString().Contains("mb_convert_encoding(): Unknown encoding"))
                    {
                        if (--maxretry <= 0) throw;
                    }
                    else if (ex.Message.ToString().Contains("connection to the web"))
                    {
                        if (--maxretry <= 0) throw;
                    }
                    else if (ex.Message.ToString().Contains("http"))
                    {

                        // An error whose message contains "http" is rethrown to the caller as it
                        // is.
                        throw;
                    }
                    else
                    {
                        // Any other error is mailed with the current user's name, the serialized
                        // invoice, and the error's message and stack trace, and is then rethrown.
                        RalreMex.Common.Mailer.SendMail(
                            "muhasebe@ornekmagaza.example",
                            "Örnek Mağaza - Eline Sağlık Canım Yazılımcım",
                            $"<h2>Faturanı Göndermeye Çalışan Kişi: {SingleSharedComplex.usrr.USERNAME}<h2/><br>" +
                            $"<h4>Gibe giden JSON:<h4/><br>" +
                            $"---------------<br><br>" +
                            $"<p>{JsonConvert.SerializeObject(fatura, new IsoDateTimeConverter())}<p/><br><br>" +
                            $"---------------<br><br>" +
                            $"<h4>Hatanın Mesajı<h4/><p>{ex.Message}</p>" +
                            $"<h4>Hatanın StackTrace i<h4/><p>{ex.StackTrace}</p>");

                        maxretry = 0;
                        throw ex;
                    }
                }
            }


            // This is reached when an ETTN was parsed.
            return new Tuple<string, string, bool>(ETTN, jsonDataResult, realconnection);

        }

        /// <summary>
        /// Fetches one despatch status and returns STATUS and STATUS_DESCRIPTION joined by two
        /// spaces, a bar and two spaces, as in "A  |  B"; a missing field leaves its side empty. On
        /// a non-200 status the raw body is returned instead, so a caller cannot tell an error from
        /// a status by type alone.
        /// </summary>
        public async Task<string> GetVoucherStatus(string UUID)
        {
            BoxedMessage box = new BoxedMessage();
            box.U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, Encryption.EncType.md5);
            box.Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, Encryption.EncType.md5);
            box.I = UUID;
            var serializedItem = JsonConvert.SerializeObject(box);
            using var client = new HttpClient();
            client.Timeout = TimeSpan.FromMinutes(5);
            client.BaseAddress = new Uri(link);
            var response = await client.PostAsync("api/Despatch/GetDespatchStatus", new StringContent(serializedItem, Encoding.UTF8, "application/json"));

            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = await response.Content.ReadAsStringAsync();
                var parent = JObject.Parse(result);
                return parent.GetValue("STATUS")?.ToString() + "  |  " + parent.GetValue("STATUS_DESCRIPTION")?.ToString();
            }
            else
            {
                return await response.Content.ReadAsStringAsync();
            }
        }
        /// <summary>
        /// Fetches statuses for several UUIDs in one request, joined by commas (a, b, c gives
        /// "a,b,c"). Aggregate throws InvalidOperationException on an empty list, and a null list
        /// throws as well. Results are keyed by UUID, with values formatted as in GetVoucherStatus.
        /// </summary>
        public async Task<Dictionary<string, string>> GetVoucherStatusList(List<string> UUIDs)
        {
            BoxedMessage box = new BoxedMessage();
            box.U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, Encryption.EncType.md5);
            box.Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, Encryption.EncType.md5);
            box.I = UUIDs.Aggregate((s, s1) => (s + "," + s1));

            var serializedItem = JsonConvert.SerializeObject(box);

            using var client = new HttpClient();
            client.Timeout = TimeSpan.FromMinutes(5);
            client.BaseAddress = new Uri(link);
            var response = await client.PostAsync(
                "api/Despatch/GetDespatchStatus",
                new StringContent(serializedItem, Encoding.UTF8, "application/json"));

            // Read before the status check so the body is available both to the log and to the
            // PROBLEM entry.
            var resp = await response.Content.ReadAsStringAsync();

            if (response.StatusCode == HttpStatusCode.OK)
            {
                try
                {

                    JArray jarr;
                    // The service may answer with an array or with a single object. A single
                    // object is wrapped so both shapes go through the same mapping.
                    try
                    {
                        jarr = JArray.Parse(resp);
                    }
                    catch
                    {
                        jarr = new JArray() { JObject.Parse(resp) };
                    }
                    // ToDictionary throws on a repeated key, including two entries without a UUID,
                    // which both map to an empty key. That exception is logged with the raw body
                    // and rethrown.
                    return jarr.Cast<JObject>().ToDictionary(vari => vari.GetValue("UUID")?.ToString() ?? "", vari => vari.GetValue("STATUS")?.ToString() + "  |  " + vari.GetValue("STATUS_DESCRIPTION")?.ToString());
                }
                catch (Exception ex)
                {
                    Logger.AddLog(ex, resp);
                    throw;
                }

            }
            else
            {

                // On failure the session's last id and request are cleared and the body is
                // returned under the PROBLEM key. Callers must check for that key rather than
                // expect an exception.
                SingleSharedPrimal.edmSession.LastSessionID = null;
                SingleSharedPrimal.edmSession.LastRequest = null;
                return new Dictionary<string, string>() { ["PROBLEM"] = resp };
            }
        }

        /// <summary>
        /// Asks the service for document heads only (downloadcontent false) and returns INVID of
        /// the first head, or an empty string when it has none. No heads throws
        /// KeyNotFoundException, and a non-200 status returns null. An answer without a heads field
        /// fails in JArray.Parse on the empty string.
        /// </summary>
        public async Task<string> GetVoucherHeader(string ettn, downloadtype _downloadtype, direction _direction = direction.OUT)
        {
            JObject workObj = new JObject();
            workObj.Add("downloadcontent", false);
            workObj.Add("faturauuid", ettn);
            workObj.Add("direction", _direction.ToString()); //OUT or IN
            workObj.Add("contenttype", _downloadtype.ToString());

            BoxedMessage box = new BoxedMessage();
            box.U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, Encryption.EncType.md5);
            box.Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, Encryption.EncType.md5);
            box.I = workObj.ToString();

            using var client = new HttpClient();
            client.Timeout = TimeSpan.FromMinutes(5);
            client.BaseAddress = new Uri(link);

            var serializedItem = JsonConvert.SerializeObject(box);
            var response = await client.PostAsync("api/Despatch/GetDespatchs", new StringContent(serializedItem, Encoding.UTF8, "application/json"));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = await response.Content.ReadAsStringAsync();
                JObject answer = JObject.Parse(result);
                JArray contentparsed = JArray.Parse(answer.GetValue("heads")?.ToString() + string.Empty);
                if (contentparsed.Count < 1)
                {
                    throw new KeyNotFoundException("Fatura Bulunamadı!!");
                }
                else
                {
                    JObject header = JObject.Parse(contentparsed[0]?.ToString() + string.Empty);
                    return header.GetValue("INVID")?.ToString() ?? "";
                }
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Same request as GetVoucherHeader, but with content download on, reading the contents
        /// array. The first entry's text goes through JsonConvert.DeserializeObject and is returned
        /// as a string, empty when that yields null. No contents throws KeyNotFoundException, and a
        /// non-200 status returns null.
        /// </summary>
        public async Task<string> GetVoucher(string ettn, downloadtype _downloadtype, direction _direction)
        {
            JObject workObj = new JObject();
            workObj.Add("downloadcontent", true);
            workObj.Add("faturauuid", ettn);
            workObj.Add("direction", _direction.ToString()); //OUT or IN
            workObj.Add("contenttype", _downloadtype.ToString());

            BoxedMessage box = new BoxedMessage();
            box.U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, Encryption.EncType.md5);
            box.Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, Encryption.EncType.md5);
            box.I = workObj.ToString();

            using var client = new HttpClient();
            client.Timeout = TimeSpan.FromMinutes(5);
            client.BaseAddress = new Uri(link);

            var serializedItem = JsonConvert.SerializeObject(box);
            var response = await client.PostAsync("api/Despatch/GetDespatchs", new StringContent(serializedItem, Encoding.UTF8, "application/json"));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = await response.Content.ReadAsStringAsync();

                JObject answer = JObject.Parse(result);

                JArray contentparsed = JArray.Parse(answer.GetValue("contents")?.ToString() + string.Empty);
                if (contentparsed.Count < 1)
                {
                    throw new KeyNotFoundException("Fatura Bulunamadı!!");
                }
                else
                {
                    return JsonConvert.DeserializeObject(contentparsed[0]?.ToString() + string.Empty)?.ToString() + string.Empty;
                }
            }
            else
            {
                var errorBody = await response.Content.ReadAsStringAsync();
                return null;
            }
        }
        /// <summary>
        /// Same request as GetVoucher, but sent to GetDespatchs2, returning the first content entry
        /// deserialized into a byte array by Json.NET instead of a string. The same empty-contents
        /// and non-200 outcomes apply.
        /// </summary>
        public async Task<byte[]> GetVoucher2(string ettn, downloadtype _downloadtype, direction _direction)
        {
            JObject workObj = new JObject();
            workObj.Add("downloadcontent", true);
            workObj.Add("faturauuid", ettn);
            workObj.Add("direction", _direction.ToString()); //OUT or IN
            workObj.Add("contenttype", _downloadtype.ToString());

            BoxedMessage box = new BoxedMessage();
            box.U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, Encryption.EncType.md5);
            box.Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, Encryption.EncType.md5);
            box.I = workObj.ToString();

            using var client = new HttpClient();
            client.Timeout = TimeSpan.FromMinutes(5);
            client.BaseAddress = new Uri(link);

            var serializedItem = JsonConvert.SerializeObject(box);
            var response = await client.PostAsync("api/Despatch/GetDespatchs2", new StringContent(serializedItem, Encoding.UTF8, "application/json"));
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = await response.Content.ReadAsStringAsync();

                JObject answer = JObject.Parse(result);

                JArray contentparsed = JArray.Parse(answer.GetValue("contents")?.ToString() + string.Empty);
                if (contentparsed.Count < 1)
                {
                    throw new KeyNotFoundException("Fatura Bulunamadı!!");
                }
                else
                {
                    return JsonConvert.DeserializeObject<byte[]>(contentparsed[0]?.ToString() ?? "");
                }
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Creates a despatch note through api/Despatch/Create with the invoice send's profile and
        /// bazaar-type rules, but without the currency condition, exchange rates, UBL or retry.
        /// Returns the DespatchId in Item1, or the link text there when the service answers with a
        /// link. Any other answer, and any non-200 status, throws.
        /// </summary>
        public async Task<Tuple<string /*ETTN*/, bool /*realCancel*/>> SendDespatchToEntegrator(VOUCHER faturam, Receiver receiver, Receiver satici, int baskiTip, Receiver sevk = null, Receiver sender = null)
        {
            bool realconnection = baskiTip == (int)InvoiceTransferTypes.send || baskiTip == (int)InvoiceTransferTypes.print;

            var fatura = MapperEngine.CovertvoucheToKvVoucher(faturam);

            fatura.PROFILEID = realconnection ? "TICARIFATURA" : "TEMELFATURA";
            fatura.PAYMENTTYPE = null;
            foreach (var line in fatura.Lines)
            {
                line.PAYMENTTYPE = null;
            }

            if (fatura.BAZAARTYPEID == -2)
            {
                fatura.PROFILEID = realconnection ? "TICARIFATURA" : "TEMELFATURA";
            }
            else
                fatura.PROFILEID = "TEMELFATURA";

            // Any suppressed sending turns the despatch into paper with TEMELFATURA, whatever its
            // currency. Example: -1 and not suppressed gives Elektronik, while -2 and not
            // suppressed falls to the last branch and keeps -2 with the session profile.
            if (receiver.suppressingSending)
            {
                fatura.BAZAARTYPEID = (int)Bazaar.BazaarTypes.Kagit; //KAGIT; PUSULA;...

                fatura.PROFILEID = "TEMELFATURA"; //ti kapatıldı ise e-arsiv e gönderimde bu profile id gerek...

            }
            else if (fatura.BAZAARTYPEID == -1 && receiver.suppressingSending == false) //e-irsaliye
            {
                fatura.BAZAARTYPEID = (int)Bazaar.BazaarTypes.Elektronik;
            }
            else if (fatura.BAZAARTYPEID == -2 && receiver.suppressingSending && receiver.receivevisiblity == false)
            {
                fatura.BAZAARTYPEID = (int)Bazaar.BazaarTypes.Kagit;
                fatura.PROFILEID = "TEMELFATURA";
                fatura.PAYMENTTYPE = null;
                fatura.ALTKAGIDNO = null;
                fatura.BAZAARTYPEID = (int)Bazaar.BazaarTypes.Kagit; //KAGIT; PUSULA;...

                fatura.PROFILEID = "TEMELFATURA"; //ti kapatıldı ise e-arsiv e gönderimde bu profile id gerek...
                if (fatura.BAZAARTYPEID == -2)
                {
                    throw new Exception("E-Fatura ve E-İrsaliye ayarlarındaki Kimlik bilgileri kullanılarak ETTN si üretilemez!");
                }
            }
            else
            {
                // Reached only without suppression and with a type other than -1, so BAZAARTYPEID
                // keeps its value and only the profile changes to the session's.
                var bazaarTypeId = fatura.BAZAARTYPEID;
                if (receiver.suppressingSending)
                    fatura.BAZAARTYPEID = (int)Bazaar.BazaarTypes.Kagit;
                fatura.PROFILEID = SingleSharedPrimal.edmSession.ProfileId; //kapalı olsa bile isim tarih se. no atabilmesi için...
                fatura.PAYMENTTYPE = null;
                fatura.ALTKAGIDNO = null;

                fatura.BAZAARTYPEID = bazaarTypeId == -1 ? (int)Bazaar.BazaarTypes.Elektronik : bazaarTypeId;
            }
            //eger efatura ayarı kapalı iken olanları eArşiv e gödneriyorsa eşlik hatası vermemesi için bu burada kaldı...
            if (fatura.BAZAARTYPEID == (int)Bazaar.BazaarTypes.Kagit && fatura.TOPLU_GIBE_GONDERIM == true)
            {
                // Example: an original paper type that reached the last branch with bulk sending
                // on loses its session profile here.
                fatura.PROFILEID = "TEMELFATURA";
            }

            // As for invoices, an electronic despatch to a foreign receiver, or to one with an
            // empty tax number, is marked B2C standard.
            if (((receiver.isForeign || receiver.TaxNumber.Length == 0) && fatura.BAZAARTYPEID == (int)Bazaar.BazaarTypes.Elektronik)) fatura.B2CSTANDART = true;


            string ETTN;
            // Unlike the invoice form, this one also carries the shipping and sender receivers; a
            // null one is serialized as the JSON text null.
            var formcontent = new FormUrlEncodedContent(new[]
            {
            new KeyValuePair<string, string>("INVOICE", JsonConvert.SerializeObject( fatura,new IsoDateTimeConverter())),
            new KeyValuePair<string, string>("RECEIVER", JsonConvert.SerializeObject( receiver)),
            new KeyValuePair<string, string>("SATICI", JsonConvert.SerializeObject(satici)),
            new KeyValuePair<string, string>("SEVK", JsonConvert.SerializeObject(sevk)),
            new KeyValuePair<string, string>("SENDER", JsonConvert.SerializeObject(sender)),
            new KeyValuePair<string, string>("RealConnection", realconnection ?"1":"0"),
                        new KeyValuePair<string, string>("firmaKodu", MainIntegrationConfig.searialNo)
        });

            using var http = new HttpClient();

            http.Timeout = TimeSpan.FromMinutes(5);
            http.BaseAddress = new Uri(link);
            // A single attempt, so connection failures propagate to the caller.
            var response = await http.PostAsync("api/Despatch/Create", formcontent);


            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = await response.Content.ReadAsStringAsync();
                // The body is a JSON-encoded string holding an object with DespatchId, a link, or
                // error text.
                string problem = JsonConvert.DeserializeObject<string>(result);



                if (problem.Contains("DespatchId"))
                {
                    JObject answer = JObject.Parse(problem);

                    // A missing DespatchId value gives an empty string rather than null.
                    ETTN = answer.GetValue("DespatchId")?.ToString() + string.Empty;
                }
                else if (problem.StartsWith("http"))
                {
                    return new Tuple<string, bool>(problem, realconnection);
                }
                else
                {
                    throw new Exception(problem);
                }
            }
            else
            {
                throw new Exception("Bilinmedik bir sebepten dolayı fatura portale gönderilemedi! Lütfen daha sonra tekrar deneyin...");
            }

            return new Tuple<string, bool>(ETTN, realconnection);

        }    
    }
}
