/*
 * Sends invoice, user and status requests to a remote e-document web service and turns the replies
 * into values the caller can use. Every public method fills a BoxedMessage with the configured
 * EFATURAUSERNAME and EFATURAPASS, each encrypted with Rijndael, plus request data, and serializes
 * it to JSON. It then posts it to a path under the `link` base address with a fresh HttpClient and
 * reads the result from the HTTP status code. SaveOrSendESMMEDM first rebuilds a local INVOICE as
 * a JSON invoice and uses yaziyaCevir for the amount-in-words note. The two status methods share
 * SingleSharedPrimal.edmSession so a session ID from the service is reused for five minutes.
 */
using GarleNia.Common;
using Newtonsoft.Json.Linq;
using RalreMex.Data.eDOCUMENT.EFATURA;
using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using nesne = global::Newtonsoft.Json.Linq.JObject;
using nesneler = global::Newtonsoft.Json.Linq.JArray;
using RalreMex.Common.Shared;
using RalreMex.Common.Shared.EFATURA;
using Encryption = GarleNia.Common.Encryption;
using Newtonsoft.Json;

namespace RalreMex.Common
{
    public partial class coreEngine
    {
        /// <summary>
        /// Returns (UUID, ID, true) on HTTP 200, (response body, "", false) on 400, ("", "", false)
        /// on any other status, and (message, stack trace, false) when anything throws. Item1 holds
        /// either the UUID or error text, so callers must check Item3 before using it.
        /// </summary>
        public async Task<Tuple<string, string, bool>> SaveOrSendESMMEDM(INVOICE faturaAsil, Receiver r, Receiver satici)
        {
            // Every exception is logged and turned into a failed tuple, not rethrown. This covers
            // null navigation values, a serial shorter than three characters and network errors.
            try
            {

                List<nesne> lines = new List<nesne>();
                // Each INVOICELINES row becomes one JSON line object with a two-entry tax list, in
                // the same order as the source lines.
                foreach (var satir in faturaAsil.INVOICELINES)
                {

                    taxLine tx2 = new taxLine();
                    tx2.CalculationSequence = 1;
                    tx2.TaxableAmount = 0;
                    tx2.TaxAmount = (double)satir.QUANTITY.Value;
                    if (satir.TAXES != null)
                    {
                        tx2.TaxCode = "0003";
                        tx2.TaxPercentage = (double)satir.PRICE.Value;
                    }

                    nesne taxline2_ = tx2.TaxInLines();
                    List<nesne> taxline1 = new List<nesne>();

                    // The second tax entry, calculation sequence 2, carries the line's own tax.
                    // When TAXES is present, its EXPLANATION is used as the tax code and TAXPER as
                    // the percentage. Without TAXES, only the amount is set.
                    taxLine tx = new taxLine();
                    tx.CalculationSequence = 2;
                    tx.TaxableAmount = 0;
                    tx.TaxAmount = (double)satir.TAXAMOUNT.Value;
                    if (satir.TAXES != null)
                    {
                        tx.TaxCode = satir.TAXES.EXPLANATION;
                        tx.TaxPercentage = (double)satir.TAXPER.Value;
                    }

                    nesne taxline = tx.TaxInLines();
                    // The sequence-1 entry is added before the sequence-2 entry, so the list order
                    // matches CalculationSequence.
                    taxline1.Add(taxline2_);
                    taxline1.Add(taxline);

                    invoiceLines inLine = new invoiceLines();
                    // Amounts sent on the line are rounded to two decimals. Price keeps
                    // TAXINCLUDEDAMOUNT unrounded.
                    inLine.LineExtensionAmount = Math.Round((double)satir.LINEEXTENSIONAMOUNT.Value, 2);
                    inLine.Name = satir.MAINSTOCK.RNAME;
                    // The stock code is sent as the line description only when the ShowRCode
                    // setting is on. Otherwise Desc keeps its default.
                    if (SingleSharedComplex.config.ShowRCode == true)
                        inLine.Desc = satir.MAINSTOCK.RCODE;
                    inLine.ItemID = satir.SERINO;
                    // A null LINEINFO gives order 0, so lines without order info still serialize.
                    inLine.Order = (double)(satir.LINEINFO == null ? 0 : satir.LINEINFO);
                    inLine.Price = (double)satir.TAXINCLUDEDAMOUNT.Value;
                    inLine.Quantity = (double)satir.LINEEXTENSIONAMOUNT.Value - (double)satir.QUANTITY.Value;
                    inLine.TaxAmount = Math.Round((double)satir.TAXAMOUNT.Value, 2);
                    // "NIU" is the UN/ECE unit code for a piece. Every line is sent with this unit
                    // whatever the stock's own unit is.
                    inLine.Unit = "NIU";
                    inLine.Taxes = taxline1;
                    lines.Add(inLine.FaturaLines());
                }

                // sentType 0, 1 and 2 map to E_INVOICE, E_ARCHIEVE and ONLINE_SALE. Any other
                // value leaves the field as an empty string.
                string senttype = string.Empty;
                if (faturaAsil.sentType == 0)
                    senttype = SentType.E_INVOICE + "";
                else if (faturaAsil.sentType == 1)
                    senttype = SentType.E_ARCHIEVE + "";
                else if (faturaAsil.sentType == 2)
                    senttype = SentType.ONLINE_SALE + "";

                string earsivSenttype = string.Empty;
                // A sentType of 0 forces ELEKTRONIC whatever earsivSentType holds. Otherwise
                // earsivSentType 0 gives ELEKTRONIC, 1 gives PAPER, and any other value gives an
                // empty string.
                if (faturaAsil.earsivSentType == 0 || faturaAsil.sentType == 0)
                    earsivSenttype = EarsivSentType.ELEKTRONIC + "";
                else if (faturaAsil.earsivSentType == 1)
                    earsivSenttype = EarsivSentType.PAPER + "";

                // invoiceType 0 to 5 maps in order to SATIS, IADE, TEVKIFAT, TEVKIFAT_IADE,
                // TEVDIIAT_ISTISNA and HEALTH. Other values leave an empty string.
                string faturatip = string.Empty;
                if (faturaAsil.invoiceType == 0)
                    faturatip = InvoiceTypes.SATIS + "";
                else if (faturaAsil.invoiceType == 1)
                    faturatip = InvoiceTypes.IADE + "";
                else if (faturaAsil.invoiceType == 2)
                    faturatip = InvoiceTypes.TEVKIFAT + "";
                else if (faturaAsil.invoiceType == 3)
                    faturatip = InvoiceTypes.TEVKIFAT_IADE + "";
                else if (faturaAsil.invoiceType == 4)
                    faturatip = InvoiceTypes.TEVDIIAT_ISTISNA + "";
                else if (faturaAsil.invoiceType == 5)
                    faturatip = InvoiceTypes.HEALTH + "";

                // The scenario is set only for sentType 0 (TEMELFATURA) and 1 (EARSIVFATURA).
                // sentType 2 sends an empty scenario.
                string profil = string.Empty;
                if (faturaAsil.sentType == 0)
                    profil = Profiles.TEMELFATURA + "";
                else if (faturaAsil.sentType == 1)
                    profil = Profiles.EARSIVFATURA + "";

                Invoice inf = new Invoice();
                // Seller and receiver are both turned into JSON by the same FaturaReceiver call on
                // their Receiver objects.
                inf.Seller = satici.FaturaReceiver();
                inf.Receiver = r.FaturaReceiver();
                inf.Lines = lines;
                inf.sentType = senttype;
                inf.earsivSentType = earsivSenttype;
                inf.invoiceType = faturatip;
                inf.invoiceScenario = profil;
                // The date is sent as text in the fixed "yyyy-MM-dd HH:mm:ss" pattern. A null DATE
                // throws and ends in the failure tuple.
                inf.invoiceDate = faturaAsil.DATE.Value.ToString("yyyy-MM-dd HH:mm:ss");
                inf.invoiceSerial = faturaAsil.invoiceSerial;
                // The serial is split after its third character. For example, "ABC000000123" gives
                // Prefix "ABC" and SerialNo "000000123". A serial shorter than three characters
                // throws.
                inf.Prefix = faturaAsil.invoiceSerial.Substring(0, 3);
                inf.SerialNo = faturaAsil.invoiceSerial.Substring(3, faturaAsil.invoiceSerial.Length - 3);
                inf.EttnNumber = faturaAsil.invoiceETTN;
                // The local currency name "TL" is replaced by the ISO 4217 code "TRY". Every other
                // name is sent as stored.
                inf.currencyUnit = faturaAsil.CURRENCIES.CURRENCYNAME == "TL" ? "TRY" : faturaAsil.CURRENCIES.CURRENCYNAME;
                inf.currencyRate = (double)faturaAsil.CURRENCYRATE.Value;
                inf.orderNumber = faturaAsil.ORDERNUMBER;
                // The line total is recomputed here as the sum of all lines' LINEEXTENSIONAMOUNT,
                // rounded once after summing. It is not copied from a header field.
                inf.lineExtensionAmount = Math.Round((double)faturaAsil.INVOICELINES.Sum(x => x.LINEEXTENSIONAMOUNT.Value), 2);
                inf.allowanceTotalAmount = 0.0;
                // The tax-exclusive amount is derived by subtracting the total tax from
                // TAXEXAMOUNT. For example, TAXEXAMOUNT 118 and TOTALTAX 18 give exclusive 100,
                // total tax 18, and inclusive and payable amounts of 118. Both addends are already
                // rounded to two decimals.
                inf.taxExclusiveAmount = Math.Round((double)faturaAsil.TAXEXAMOUNT.Value - (double)faturaAsil.TOTALTAX.Value, 2);
                inf.totalTax = Math.Round((double)faturaAsil.TOTALTAX.Value, 2);
                inf.taxInclusiveAmount = inf.taxExclusiveAmount + inf.totalTax;
                inf.payableAmount = inf.taxExclusiveAmount + inf.totalTax;
                // mainTaxTotal keeps the unrounded TOTALTAX, unlike totalTax just above.
                inf.mainTaxTotal = (double)faturaAsil.TOTALTAX.Value;
                // The only note is the payable amount written out in words by yaziyaCevir, for
                // example "BİNİKİYÜZELLİ TL ELLİ Kr." for 1250.50.
                inf.Notes = new List<string>() { yaziyaCevir(Convert.ToDecimal(inf.payableAmount)) + "" };
                inf.documentNumber = string.Empty;
                inf.paymentAgentName = string.Empty;
                inf.paymentTypeName = string.Empty;
                inf.addReturnSection = false;
                inf.addDespatchNote = true;
                inf.deliveryVkn = string.Empty;
                inf.deliveryName = string.Empty;
                inf.deliveryAddress = string.Empty;
                inf.deliveryState = string.Empty;
                inf.deliveryCity = string.Empty;
                inf.deliveryCountry = string.Empty;
                inf.voucherType = string.Empty;
                inf.voucherNumber = string.Empty;
                inf.zReportNumber = string.Empty;
                inf.okcSerialNumber = string.Empty;

                // FaturaMain assembles the complete invoice JSON from every field set above, so
                // all fields must be set before this call.
                nesne fatura = inf.FaturaMain();

                nesneler listFatura = new nesneler();
                listFatura.Add(fatura);
                BoxedMessage box = new BoxedMessage();

                box.U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, Encryption.EncType.Rijndael);
                box.Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, Encryption.EncType.Rijndael);

                box.I = inf.FaturaMain() + "";
                using (var client = new HttpClient())
                {
                    // Each request uses its own HttpClient with a five-minute timeout. If the
                    // timeout is hit, the call throws into the catch block below.
                    client.Timeout = TimeSpan.FromMinutes(5);
                    client.BaseAddress = new Uri(link);

                    var serializedItem = Newtonsoft.Json.JsonConvert.SerializeObject(box);

                    HttpResponseMessage response = await client.PostAsync("api/ESMM/LoadESMM", new StringContent(serializedItem, System.Text.Encoding.UTF8, "application/json"));
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        string resultContent = await response.Content.ReadAsStringAsync();
                        // The success body must be a JSON object. UUID and ID are read as strings
                        // and are null when absent.
                        nesne x = nesne.Parse(resultContent);
                        return new Tuple<string, string, bool>(x.Value<string>("UUID"), x.Value<string>("ID"), true);
                    }
                    else if (response.StatusCode == System.Net.HttpStatusCode.BadRequest)
                    {
                        string Hata = await response.Content.ReadAsStringAsync();
                        return new Tuple<string, string, bool>(Hata, string.Empty, false);
                    }
                    else
                        return new Tuple<string, string, bool>(string.Empty, string.Empty, false);

                }
            }
            catch (Exception _exc)
            {
                Logger.AddLog(_exc);
                logop.DataErors(_exc.Message + "\n" + _exc.StackTrace, "SaveOrSentESMM", "object", "JsonApiCore");
                return new Tuple<string, string, bool>(_exc.Message, _exc.StackTrace, false);
            }
        }

        /// <summary>
        /// Writes a decimal amount in words from the number words in these arrays, handling the
        /// whole-currency part and then the two-digit fraction. Example for 1250.50: the text
        /// "1250,50" gives lira "1250" and kurus "50". Padding gives "000000000000001250". The BİN
        /// group "001" gives "BİRBİN", which becomes "BİN", and the last group "250" gives
        /// "İKİYÜZELLİ". That makes "BİNİKİYÜZELLİ TL ", and the fraction adds "ELLİ Kr.".
        /// </summary>
        string yaziyaCevir(decimal tutar)
        {
            string sayi, _tutar, lira, kurus, yazi = "";
            string[] birler = new string[] { "", "BİR", "İKİ", "ÜÇ", "DÖRT", "BEŞ", "ALTI", "YEDİ", "SEKİZ", "DOKUZ" };
            string[] onlar = new string[] { "", "ON", "YİRMİ", "OTUZ", "KIRK", "ELLİ", "ALTMIŞ", "YETMİŞ", "SEKSEN", "DOKSAN" };
            // Group names run from largest to smallest so that index i/3 of the padded digit
            // string picks the right scale. The last entry is empty for the units group.
            string[] binler = new string[] { "KATRİLYON", "TRİLYON", "MİLYAR", "MİLYON", "BİN", "" };

            int grupSayisi = 6;

            // The period is replaced by a comma so the split below works whether the current
            // culture formats F2 with a period or a comma.
            sayi = tutar.ToString("F2").Replace('.', ',');
            lira = sayi.Substring(0, sayi.IndexOf(','));
            kurus = sayi.Substring(sayi.IndexOf(',') + 1, 2);
            // The whole part is padded to 18 digits, which is six groups of three, so every group
            // can be read at fixed offsets.
            lira = lira.PadLeft(grupSayisi * 3, '0');
            for (int i = 0; i < grupSayisi * 3; i += 3)
            {
                _tutar = "";
                if (lira.Substring(i, 1) != "0") _tutar += birler[Convert.ToInt32(lira.Substring(i, 1))] + "YÜZ";
                // This check runs before tens and ones are added, so it only turns a lone hundreds
                // digit of one into "YÜZ". For example, "1xx" becomes "YÜZ…" rather than
                // "BİRYÜZ…".
                if (_tutar == "BİRYÜZ") _tutar = "YÜZ";

                _tutar += onlar[Convert.ToInt32(lira.Substring(i + 1, 1))];
                _tutar += birler[Convert.ToInt32(lira.Substring(i + 2, 1))];

                // All-zero groups add nothing, not even their scale name. That keeps "000" in the
                // thousands group silent.
                if (_tutar != "") _tutar += binler[i / 3];
                // Only a thousands group equal to exactly one becomes plain "BİN". For example,
                // 101,000 stays "YÜZBİRBİN".
                if (_tutar == "BİRBİN") _tutar = "BİN";
                yazi += _tutar;
            }
            // A zero whole part adds no " TL " text. For example, 0.05 becomes just "BEŞ Kr.".
            if (yazi != "")
                yazi += " TL ";

            int uzunluk = yazi.Length;

            if (kurus.Substring(0, 1) != "0") yazi += onlar[Convert.ToInt32(kurus.Substring(0, 1))];
            if (kurus.Substring(1, 1) != "0") yazi += birler[Convert.ToInt32(kurus.Substring(1, 1))];
            // The length before the fraction was saved, so any growth here means a non-zero
            // fraction was written. For example, 7.00 ends in "YEDİ TL SIFIR Kr." and 0.00 gives
            // "SIFIR Kr.".
            if (yazi.Length > uzunluk)
                yazi += " Kr.";
            else
                yazi += "SIFIR Kr.";

            return yazi;
        }

        #region EFatura
        /// <summary>
        /// Posts the given tax number to the identifier check endpoint and deserializes a 200 reply
        /// into GetUserWithVKNModel. Any other status returns null. Network and parse exceptions
        /// reach the caller because this method has no catch.
        /// </summary>
        public async Task<GetUserWithVKNModel> GetRealUser(string vkn)
        {
            BoxedMessage box = new BoxedMessage();
            box.U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, Encryption.EncType.Rijndael);
            box.Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, Encryption.EncType.Rijndael);
            box.I = vkn;
            using (var client = new HttpClient())
            {
                client.Timeout = TimeSpan.FromMinutes(5);
                client.BaseAddress = new Uri(link);

                var serializedItem = JsonConvert.SerializeObject(box);

                HttpResponseMessage response = await client.PostAsync("api/Vkn/IdentifierCheck", new StringContent(serializedItem, System.Text.Encoding.UTF8, "application/json"));
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    return JsonConvert.DeserializeObject<GetUserWithVKNModel>(await response.Content.ReadAsStringAsync());
                }
                else
                    return null;
            }
        }
        /// <summary>
        /// Posts the design text and reports only whether the service answered 200. The response
        /// body is not read.
        /// </summary>
        public async Task<bool> SaveDesign(string design)
        {
            BoxedMessage box = new BoxedMessage();
            box.U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, Encryption.EncType.Rijndael);
            box.Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, Encryption.EncType.Rijndael);
            box.I = design;
            using (var client = new HttpClient())
            {
                client.Timeout = TimeSpan.FromMinutes(5);
                client.BaseAddress = new Uri(link);

                var serializedItem = JsonConvert.SerializeObject(box);

                HttpResponseMessage response = await client.PostAsync("api/UserDetails/SaveDesign", new StringContent(serializedItem, System.Text.Encoding.UTF8, "application/json"));
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    return true;
                }
                else
                    return false;
            }
        }
        /// <summary>
        /// On a 200 reply, also copies the new portal login into the cached
        /// SingleSharedComplex.EfUser when one is loaded, so the in-memory user matches the service
        /// without a reload.
        /// </summary>
        public async Task<bool> SavePortalLogin(string us, string ps)
        {
            BoxedMessage box = new BoxedMessage();
            box.U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, Encryption.EncType.Rijndael);
            box.Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, Encryption.EncType.Rijndael);
            box.I = us;
            box.S = ps;
            using (var client = new HttpClient())
            {
                client.Timeout = TimeSpan.FromMinutes(5);
                client.BaseAddress = new Uri(link);

                var serializedItem = JsonConvert.SerializeObject(box);

                HttpResponseMessage response = await client.PostAsync("api/UserDetails/SavePortalLogin", new StringContent(serializedItem, System.Text.Encoding.UTF8, "application/json"));
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    if (SingleSharedComplex.EfUser != null)
                    {
                        SingleSharedComplex.EfUser.Puser = us;
                        SingleSharedComplex.EfUser.Ppass = ps;
                    }
                    return true;
                }
                else
                    return false;
            }
        }
        /// <summary>
        /// Returns the account's EFUser from a 200 reply, or null for any other status. Only the
        /// encrypted configured credentials are sent, with no extra request data.
        /// </summary>
        public async Task<EFUser> GetUser()
        {
            BoxedMessage box = new BoxedMessage();
            box.U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, Encryption.EncType.Rijndael);
            box.Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, Encryption.EncType.Rijndael);
            using (var client = new HttpClient())
            {
                client.Timeout = TimeSpan.FromMinutes(5);
                client.BaseAddress = new Uri(link);

                var serializedItem = JsonConvert.SerializeObject(box);

                HttpResponseMessage response = await client.PostAsync("api/UserDetails/GetUser", new StringContent(serializedItem, System.Text.Encoding.UTF8, "application/json"));
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    return JsonConvert.DeserializeObject<EFUser>(await response.Content.ReadAsStringAsync());
                }
                else
                {
                    string errorBody = await response.Content.ReadAsStringAsync();
                    return null;
                }
            }
        }
        /// <summary>
        /// Works like GetUser but calls GetUserWithOlds. It returns null on any non-200 status.
        /// </summary>
        public async Task<EFUser> GetUserWithOlds()
        {
            BoxedMessage box = new BoxedMessage();
            box.U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, Encryption.EncType.Rijndael);
            box.Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, Encryption.EncType.Rijndael);
            using (var client = new HttpClient())
            {
                client.Timeout = TimeSpan.FromMinutes(5);
                client.BaseAddress = new Uri(link);

                var serializedItem = JsonConvert.SerializeObject(box);

                HttpResponseMessage response = await client.PostAsync("api/UserDetails/GetUserWithOlds", new StringContent(serializedItem, System.Text.Encoding.UTF8, "application/json"));
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    return JsonConvert.DeserializeObject<EFUser>(await response.Content.ReadAsStringAsync());
                }
                else
                {
                    string errorBody = await response.Content.ReadAsStringAsync();
                    return null;
                }
            }
        }
        #endregion
        #region EDM
        /// <summary>
        /// Returns "STATUS  |  STATUS_DESCRIPTION" on success, but returns the raw response body on
        /// failure. Both are plain strings, so callers cannot tell them apart by type.
        /// </summary>
        public async Task<string> GetInvoiceStatus(string UUID, int? entID = null)
        {
            BoxedMessage box = new BoxedMessage();
            box.U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, Encryption.EncType.Rijndael); ;
            box.Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, Encryption.EncType.Rijndael); ;
            box.I = UUID;
            // An explicit entID wins. Otherwise the cached user's service provider Id is used, and
            // it becomes null if any link in that chain is null.
            box.E = entID ?? SingleSharedComplex.EfUser?.ServiceProviderNavigation?.Id;

            // A stored session ID is sent only if the last successful request was under five
            // minutes ago. Otherwise S stays unset and the service works without it.
            if ((SingleSharedPrimal.edmSession.LastRequest) != null && ((DateTime.Now - SingleSharedPrimal.edmSession.LastRequest).Value.TotalMinutes < 5))
                box.S = SingleSharedPrimal.edmSession.LastSessionID ?? "";

            var content = JsonConvert.SerializeObject(box);

            using (var client = new HttpClient())
            {
                client.Timeout = TimeSpan.FromMinutes(5);
                client.BaseAddress = new Uri(link);

                HttpResponseMessage response = await client.PostAsync("api/Invoice/GetInvoiceStatus", new StringContent(content, System.Text.Encoding.UTF8, "application/json"));
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    JObject sonuc = JObject.Parse(await response.Content.ReadAsStringAsync());

                    // The session ID and timestamp are stored only when the reply has a non-blank
                    // SessionID. A reply without one keeps the previous session and its timestamp.
                    if (!string.IsNullOrWhiteSpace(sonuc.GetValue("SessionID")?.ToString() ?? ""))
                    {
                        SingleSharedPrimal.edmSession.LastSessionID = sonuc.GetValue("SessionID")?.ToString() ?? "";
                        SingleSharedPrimal.edmSession.LastRequest = DateTime.Now;
                    }

                    return sonuc.GetValue("STATUS")?.ToString() + "  |  " + sonuc.GetValue("STATUS_DESCRIPTION")?.ToString();
                }
                else
                {
                    // Any non-200 reply clears the shared session, so the next status call from
                    // either method starts without a session ID.
                    SingleSharedPrimal.edmSession.LastSessionID = null;
                    SingleSharedPrimal.edmSession.LastRequest = null;
                    return await response.Content.ReadAsStringAsync();
                }
            }
        }

        /// <summary>
        /// Queries several invoices in one call and maps each UUID to "STATUS  |
        /// STATUS_DESCRIPTION". A non-200 reply returns a single "PROBLEM" entry with the response
        /// body.
        /// </summary>
        public async Task<Dictionary<string, string>> GetInvoiceStatusList(List<string> UUIDs, int? entID = null)
        {
            BoxedMessage box = new BoxedMessage();
            box.U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, Encryption.EncType.Rijndael);
            box.Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, Encryption.EncType.Rijndael);
            // UUIDs are joined with commas, so ["a","b","c"] becomes "a,b,c" and a single UUID is
            // sent as is. An empty list makes Aggregate throw InvalidOperationException before any
            // request is made.
            box.I = UUIDs.Aggregate((s, s1) => s + "," + s1);
            box.E = entID ?? SingleSharedComplex.EfUser?.ServiceProviderNavigation?.Id;

            // The session reuse rule is the same as in GetInvoiceStatus. This method also reads
            // and clears edmSession but never stores a new SessionID.
            if ((SingleSharedPrimal.edmSession.LastRequest) != null && ((DateTime.Now - SingleSharedPrimal.edmSession.LastRequest).Value.TotalMinutes < 5))
                box.S = SingleSharedPrimal.edmSession.LastSessionID ?? "";

            var content = JsonConvert.SerializeObject(box);

            using (var client = new HttpClient())
            {
                client.Timeout = TimeSpan.FromMinutes(5);
                client.BaseAddress = new Uri(link);
                try
                {

                    HttpResponseMessage response = await client.PostAsync("api/Invoice/GetInvoiceStatus", new StringContent(content, System.Text.Encoding.UTF8, "application/json"));
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        var resp = await response.Content.ReadAsStringAsync();
                        JArray jarr=null;
                        try
                        {
                            // The reply may be either an array or a single object. If array
                            // parsing fails, the body is parsed as one object and wrapped in a
                            // one-element array so the mapping below handles both.
                            jarr = JArray.Parse(resp);
                        }
                        catch
                        {
                            jarr = new JArray() { JObject.Parse(resp) };
                        }
                        // Entries without a UUID get the key "". ToDictionary throws
                        // ArgumentException on duplicate keys, such as the same UUID twice or two
                        // entries without a UUID.
                        return jarr.Cast<JObject>().ToDictionary(vari => vari.GetValue("UUID")?.ToString() ?? "", vari => vari.GetValue("STATUS")?.ToString() + "  |  " + vari.GetValue("STATUS_DESCRIPTION")?.ToString());
                    }
                    else
                    {
                        SingleSharedPrimal.edmSession.LastSessionID = null;
                        SingleSharedPrimal.edmSession.LastRequest = null;
                        var message = await response.Content.ReadAsStringAsync();
                        return new Dictionary<string, string> { { "PROBLEM", message } };
                    }
                }
                catch (Exception e)
                {
                    // Failures are logged and then rethrown with their original stack, unlike
                    // SaveOrSendESMMEDM, which turns them into a return value.
                    Logger.AddLog(e);
                    throw;
                }

            }
        }
        #endregion
    }

}
