/*
 * Wraps the invoice service found at the base address in link: each method builds a BoxedMessage
 * holding the configured e-fatura username and password, both encrypted with Encryption.Encrypt,
 * serializes it to JSON and POSTs it on its own HttpClient. Listing calls add a JSON query with
 * direction, content type, a 100000 limit and a date range in "yyyy-MM-dd HH:mm:ss" form, then
 * read the "heads" and "contents" arrays from the reply; per-invoice calls send the invoice uuid
 * instead of a range. GetInvoiceAndHeaders combines both, pairing inline contents with a status
 * from GetInvoiceStatus and passing queued header entries to DownloadInvoices, which fetches them
 * through GetInvoiceH and GetInvoice in rounds of up to four. The other methods read credit
 * counters, user details, serials and a taxpayer title, or cancel an e-archive invoice, and each
 * turns a non-OK reply into null, 0, false, "" or an exception in its own way.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using GarleNia.Common;
using hm.common.Ubltr.Invoice21;
using RalreMex.Data.eDOCUMENT.EFATURA;
using RalreMex.Data.Model.Model;
using RalreMex.Common.Shared;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BoxedMessage = RalreMex.Data.eDOCUMENT.EFATURA.BoxedMessage;
using UserDetails = RalreMex.Data.eDOCUMENT.EFATURA.UserDetails;


namespace RalreMex.Common
{
    public partial class coreEngine
    {
        /// <summary>
        /// Returns null when the listing request fails, otherwise a list of (invoice XML, JSON)
        /// pairs: inline contents come first with a {"STATUS": ...} object as the second value,
        /// then header-driven downloads carrying the raw header JSON as the second value.
        /// </summary>
        public async Task<List<(string, string)>> GetInvoiceAndHeaders(direction _direction, DateTime dt1_, DateTime dt2_, int? provider)
        {
            // Each entry keeps the raw header JSON, its INVUUID and its PROVIDERID, in the order
            // DownloadInvoices reads them as Item1, Item2 and Item3.
            Queue<(string gibValue, string ettn, string provider)> ettnQueue = new Queue<(string gibValue, string ettn, string provider)>();

            JObject obj = new JObject();
            // Only the listing is asked for here, yet any "contents" the reply still carries are
            // handled below before the header-driven downloads.
            obj.Add("downloadcontent", false);
            obj.Add("contenttype", downloadtype.XML.ToString());
            obj.Add("direction", _direction.ToString());
            obj.Add("limit", 100000);
            obj.Add("dt1", dt1_.ToString("yyyy-MM-dd HH:mm:ss"));
            obj.Add("dt2", dt2_.ToString("yyyy-MM-dd HH:mm:ss"));

            BoxedMessage box = new BoxedMessage();
            box.U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, Encryption.EncType.SecRek);
            box.Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, Encryption.EncType.SecRek);
            box.I = obj.ToString();
            // The provider argument is passed through as given, even when null; GetInvoice and
            // GetInvoice2 instead fall back to the current user's service provider id.
            box.E = provider;

            using var client = new HttpClient();
            client.Timeout = TimeSpan.FromMinutes(5);
            client.BaseAddress = new System.Uri(link);

            string serializedItem = JsonConvert.SerializeObject(box);

            HttpResponseMessage response = await client.PostAsync("api/Invoice/GetInvoices", new StringContent(serializedItem, System.Text.Encoding.UTF8, "application/json"));
            // A failed request yields null rather than an empty list, so callers must check for
            // null before using the result.
            if (!response.IsSuccessStatusCode)
                return null;

            List<(string, string)> faturas = new List<(string, string)>();
            var resps = await response.Content.ReadAsStringAsync();
            JObject result = JObject.Parse(resps);

            // A missing key becomes an empty string, which the checks below treat as an empty
            // list.
            string headsStr = result.GetValue("heads")?.ToString() ?? "";
            string contentsStr = result.GetValue("contents")?.ToString() ?? "";

            // "heads" is read as a JSON array of strings, each of which is itself the text of a
            // JSON object parsed further down.
            List<string> headList = string.IsNullOrWhiteSpace(headsStr) ? new List<string>() : JsonConvert.DeserializeObject<List<string>>(headsStr);

            if (!string.IsNullOrWhiteSpace(contentsStr))
            {
                List<string> contentList = JsonConvert.DeserializeObject<List<string>>(contentsStr);

                foreach (var item in contentList)
                {
                    // Each element of "contents" is itself a JSON-encoded string, so it is decoded
                    // once more to reach the invoice XML text.
                    var itm = JsonConvert.DeserializeObject<string>(item);
                    // The XML is parsed as a UBL invoice only to read its UUID, and the status
                    // lookup for each content item is awaited before the next item starts, so
                    // these calls run one at a time.
                    var ublincoive = hm.common.Ubltr.Invoice21.InvoiceType.DeserializeF(itm);
                    var stat = await GetInvoiceStatus(ublincoive.UUID.Value);
                    JObject jobj = new JObject();
                    jobj.Add("STATUS", stat);
                    // A null XML value is stored as "" so the tuple never holds null in its first
                    // slot.
                    faturas.Add((itm ?? "", jobj.ToString()));
                }
            }

            foreach (var item in headList)
            {
                JObject itemobj = JObject.Parse(item);

                // For example, a header {"INVUUID":"abc","PROVIDERID":"3"} is queued as (that
                // header text, "abc", "3"); an absent key is queued as "".
                ettnQueue.Enqueue((item, itemobj.GetValue("INVUUID")?.ToString() ?? "", itemobj.GetValue("PROVIDERID")?.ToString() ?? ""));
            }

            // The queue is consumed by DownloadInvoices, so it is empty once this call returns.
            var downloadedItems = await DownloadInvoices(ettnQueue, _direction);
            faturas.AddRange(downloadedItems);

            return faturas;
        }

        /// <summary>
        /// Drains the queue in rounds of at most four GetInvoiceH calls that run together, waiting
        /// for each round to finish before starting the next; ten entries, for example, run as
        /// rounds of 4, 4 and 2. Results keep the round order, and an exception from any call in a
        /// round leaves WhenAll and ends the whole download.
        /// </summary>
        private async Task<List<(string, string)>> DownloadInvoices(Queue<(string, string, string)> ettnQueue, direction _direction)
        {
            List<Task<(string, string)>> taskList = new List<Task<(string, string)>>();
            List<(string, string)> invoiceXMLList = new List<(string, string)>();

            while (ettnQueue.Count > 0)
            {
                // The inner loop stops early when the queue runs out, so the last round may hold
                // fewer than four tasks.
                for (int i = 0; i < 4; i++)
                {
                    if (ettnQueue.Count == 0)
                    {
                        break;
                    }
                    // Dequeuing into a fresh local per iteration gives each lambda its own entry
                    // rather than a shared variable.
                    var ettnItem = ettnQueue.Dequeue();

                    taskList.Add(Task.Run(async () =>
                    {
                        // Item3 is the provider id text; Convert.ToInt32 turns a null string into
                        // 0 but throws FormatException for "", which is what an entry without
                        // PROVIDERID carries.
                        return await GetInvoiceH(ettnItem.Item2, downloadtype.XML, _direction, Convert.ToInt32(ettnItem.Item3), ettnItem.Item1);
                    }));
                }

                (string, string)[] invoices = await Task.WhenAll(taskList);

                // Downloads whose XML came back null or blank, for example after a non-OK reply in
                // GetInvoice, are dropped rather than returned with an empty value.
                foreach (var invoiceXML in invoices)
                {
                    if (!string.IsNullOrWhiteSpace(invoiceXML.Item1))
                    {
                        invoiceXMLList.Add(invoiceXML);
                    }
                }

                // Clearing the list makes the next round await only its own tasks, not the ones
                // already collected.
                taskList.Clear();
            }

            return invoiceXMLList;
        }

        /// <summary>
        /// Lists invoice headers for the range and downloads each invoice one after another as
        /// ORIGINALXML, whatever _downloadtype was; that argument only goes into the listing query.
        /// Returns null on a non-OK reply.
        /// </summary>
        public async Task<List<ResmiFatura>> GetInvoices(bool content, downloadtype _downloadtype, direction _direction, DateTime dt1_, DateTime dt2_, int? provider = null)
        {
            JObject obj = new JObject();
            obj.Add("downloadcontent", content);
            obj.Add("contenttype", _downloadtype.ToString());
            obj.Add("direction", _direction.ToString());
            obj.Add("limit", 100000);
            obj.Add("dt1", dt1_.ToString("yyyy-MM-dd HH:mm:ss"));
            obj.Add("dt2", dt2_.ToString("yyyy-MM-dd HH:mm:ss"));

            BoxedMessage box = new BoxedMessage();
            box.U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, Encryption.EncType.SecRek);
            box.Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, Encryption.EncType.SecRek);
            box.I = obj.ToString();
            box.E = provider;

            using var client = new HttpClient();
            client.Timeout = TimeSpan.FromMinutes(5);
            client.BaseAddress = new System.Uri(link);

            string serializedItem = JsonConvert.SerializeObject(box);
            
            HttpResponseMessage response = await client.PostAsync("api/Invoice/GetInvoices", new StringContent(serializedItem, System.Text.Encoding.UTF8, "application/json"));

            List<ResmiFatura> faturas = new List<ResmiFatura>();
            if (response.StatusCode == HttpStatusCode.OK)
            {
                JObject result = JObject.Parse(await response.Content.ReadAsStringAsync());
                // Appending string.Empty turns a null "heads" value into an empty string before
                // JArray.Parse sees it.
                JArray contentparsed = JArray.Parse(result.GetValue("heads")?.ToString() + string.Empty);


                // No headers at all throws KeyNotFoundException instead of returning an empty
                // list.
                if (contentparsed.Count < 1)
                {
                    throw new KeyNotFoundException("Fatura Bulunamadı!!");
                }

                foreach (var cont in contentparsed)
                {
                    JObject it = JObject.Parse(cont.ToString());
                    var ettn = it.GetValue("INVUUID")?.ToString() ?? "";
                    // GetInvoice uses its provider fallback here, since no id is passed; its
                    // KeyNotFoundException for a header with no content propagates and aborts the
                    // loop.
                    var xmlvalue = await GetInvoice(ettn, downloadtype.ORIGINALXML, _direction);

                    // A null or blank download is skipped, so the result can hold fewer items than
                    // there were headers.
                    if (string.IsNullOrWhiteSpace(xmlvalue))
                        continue;

                    // Each item gets a new Guid on every call, and IsOutput is false only when
                    // DIRECTION is exactly "IN"; a missing or any other value counts as output.
                    faturas.Add(new ResmiFatura()
                    {
                        Id = Guid.NewGuid(),
                        gibInvoiceXMLValue = xmlvalue,
                        gibInvoiceHeadValue = it,
                        Ettn = it.GetValue("INVUUID")?.ToString() ?? "",
                        IsOutput = (it.GetValue("DIRECTION")?.ToString() ?? "") == "IN" ? false : true,
                    });
                }

                return faturas;
            }
            else
                return null;
        }

        /// <summary>
        /// Queries by invoice uuid without downloading content and returns the INVID of the first
        /// header, or "" when that key is missing. A non-OK reply gives null, and an empty "heads"
        /// array throws KeyNotFoundException; _downloadtype only goes into the query.
        /// </summary>
        public async Task<string> GetInvoiceHeader(string ettn, downloadtype _downloadtype, direction _direction, int? integratorId = null)
        {
            JObject obj = new JObject();
            obj.Add("downloadcontent", false);
            obj.Add("faturauuid", ettn);
            obj.Add("direction", _direction.ToString());
            obj.Add("contenttype", _downloadtype.ToString());

            BoxedMessage box = new BoxedMessage();
            box.U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, Encryption.EncType.SecRek);
            box.Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, Encryption.EncType.SecRek);
            box.I = obj.ToString();
            box.E = integratorId;

            using var client = new HttpClient();
            client.Timeout = TimeSpan.FromMinutes(5);
            client.BaseAddress = new System.Uri(link);

            string serializedItem = JsonConvert.SerializeObject(box);

            HttpResponseMessage response = await client.PostAsync("api/Invoice/GetInvoices", new StringContent(serializedItem, System.Text.Encoding.UTF8, "application/json"));

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                JObject result = JObject.Parse(await response.Content.ReadAsStringAsync());
                JArray contentparsed = JArray.Parse(result.GetValue("heads")?.ToString() + string.Empty);


                if (contentparsed.Count < 1)
                {
                    throw new KeyNotFoundException("Fatura Bulunamadı!!");
                }

                // Only the first header is read, even if the reply holds several.
                JObject header = JObject.Parse(contentparsed[0]?.ToString() + string.Empty);

                return header.GetValue("INVID")?.ToString() ?? "";
            }
            else
                return null;
        }

        /// <summary>
        /// Pairs the downloaded content with the header passed in, which is how DownloadInvoices
        /// carries each header through to its result; header defaults to "".
        /// </summary>
        public async Task<(string gibInvoiceXMLValue, string headerJson)> GetInvoiceH(string ettn, downloadtype _downloadtype, direction _direction, int? entID = null, string header = "")
        {
            var result = await GetInvoice(ettn, _downloadtype, _direction, entID);
            return (result, header);
        }

        /// <summary>
        /// Downloads one invoice by uuid and returns its content as text, null on a non-OK reply,
        /// or throws KeyNotFoundException when "contents" is empty.
        /// </summary>
        public async Task<string> GetInvoice(string ettn, downloadtype _downloadtype, direction _direction, int? entID = null)
        {
            JObject obj = new JObject();
            obj.Add("downloadcontent", true);
            obj.Add("faturauuid", ettn);
            obj.Add("direction", _direction.ToString());
            obj.Add("contenttype", _downloadtype.ToString());

            BoxedMessage box = new BoxedMessage();
            box.U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, Encryption.EncType.SecRek);
            box.Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, Encryption.EncType.SecRek);
            box.I = obj.ToString();
            // Without an explicit entID the current EfUser's service provider id is used; if any
            // link in that chain is null the value stays null.
            box.E = entID ?? SingleSharedComplex.EfUser?.ServiceProviderNavigation?.Id;

            using var client = new HttpClient();
            client.Timeout = TimeSpan.FromMinutes(5);
            client.BaseAddress = new System.Uri(link);

            string serializedItem = JsonConvert.SerializeObject(box);

            HttpResponseMessage response = await client.PostAsync("api/Invoice/GetInvoices", new StringContent(serializedItem, System.Text.Encoding.UTF8, "application/json"));

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                JObject result = JObject.Parse(await response.Content.ReadAsStringAsync());
                // Unlike the listing calls, this reads "contents" rather than "heads".
                JArray contentparsed = JArray.Parse(result.GetValue("contents")?.ToString() + string.Empty);


                if (contentparsed.Count < 1)
                {
                    throw new KeyNotFoundException("Fatura Bulunamadı!!");
                }

                // The first element is JSON text; DeserializeObject returns the decoded value, and
                // appending string.Empty turns it into a string, with null becoming "".
                return JsonConvert.DeserializeObject(contentparsed[0]?.ToString() + string.Empty) + string.Empty;
            }
            else
                return null;
        }

        /// <summary>
        /// Same request as GetInvoice but posted to the GetInvoices2 endpoint, returning the first
        /// content element as bytes; null on a non-OK reply and KeyNotFoundException when
        /// "contents" is empty.
        /// </summary>
        public async Task<byte[]> GetInvoice2(string ettn, downloadtype _downloadtype, direction _direction, int? entID = null)
        {
            JObject obj = new JObject();
            obj.Add("downloadcontent", true);
            obj.Add("faturauuid", ettn);
            obj.Add("direction", _direction.ToString());
            obj.Add("contenttype", _downloadtype.ToString());

            BoxedMessage box = new BoxedMessage();
            box.U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, Encryption.EncType.SecRek);
            box.Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, Encryption.EncType.SecRek);
            box.I = obj.ToString();
            box.E = entID ?? SingleSharedComplex.EfUser?.ServiceProviderNavigation?.Id;

            using var client = new HttpClient();
            client.Timeout = TimeSpan.FromMinutes(5);
            client.BaseAddress = new System.Uri(link);

            string serializedItem = JsonConvert.SerializeObject(box);

            HttpResponseMessage response = await client.PostAsync("api/Invoice/GetInvoices2", new StringContent(serializedItem, System.Text.Encoding.UTF8, "application/json"));

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                JObject result = JObject.Parse(await response.Content.ReadAsStringAsync());
                JArray contentparsed = JArray.Parse(result.GetValue("contents")?.ToString() + string.Empty);

                if (contentparsed.Count < 1)
                {
                    throw new KeyNotFoundException("Fatura Bulunamadı!!");
                }

                // Json.NET reads a base64 JSON string into a byte array, so the element is
                // expected to hold base64 text.
                return JsonConvert.DeserializeObject<byte[]>(contentparsed[0]?.ToString() ?? "");
            }
            else
                return null;
        }

        /// <summary>
        /// Sends only the credentials and parses the body as an integer; a non-numeric body throws
        /// FormatException, and a non-OK reply returns 0, which looks the same as a zero balance.
        /// </summary>
        public async Task<int> GetCredit()
        {
            BoxedMessage box = new BoxedMessage();
            box.U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, Encryption.EncType.SecRek);
            box.Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, Encryption.EncType.SecRek);

            using var client = new HttpClient();
            client.Timeout = TimeSpan.FromMinutes(5);
            client.BaseAddress = new System.Uri(link);
            string serializedItem = JsonConvert.SerializeObject(box);
            HttpResponseMessage response = await client.PostAsync("api/Invoice/GetCredit", new StringContent(serializedItem, System.Text.Encoding.UTF8, "application/json"));

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return Convert.ToInt32(await response.Content.ReadAsStringAsync());
            }

            string errorBody = await response.Content.ReadAsStringAsync();
            return 0;
        }

        /// <summary>
        /// Same exchange as GetCredit against the Despatch endpoint, with the same 0 on a non-OK
        /// reply.
        /// </summary>
        public async Task<int> GetCredit2()
        {
            BoxedMessage box = new BoxedMessage();
            box.U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, Encryption.EncType.SecRek);
            box.Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, Encryption.EncType.SecRek);

            using var client = new HttpClient();
            client.Timeout = TimeSpan.FromMinutes(5);
            client.BaseAddress = new System.Uri(link);
            string serializedItem = JsonConvert.SerializeObject(box);
            HttpResponseMessage response = await client.PostAsync("api/Despatch/GetCredit", new StringContent(serializedItem, System.Text.Encoding.UTF8, "application/json"));

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return Convert.ToInt32(await response.Content.ReadAsStringAsync());
            }

            string errorBody = await response.Content.ReadAsStringAsync();
            return 0;
        }

        /// <summary>
        /// Same exchange as GetCredit against the CreditNote endpoint.
        /// </summary>
        public async Task<int> GetCredit3()
        {
            BoxedMessage box = new BoxedMessage();
            box.U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, Encryption.EncType.SecRek);
            box.Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, Encryption.EncType.SecRek);

            using var client = new HttpClient();
            client.Timeout = TimeSpan.FromMinutes(5);
            client.BaseAddress = new System.Uri(link);
            string serializedItem = JsonConvert.SerializeObject(box);
            HttpResponseMessage response = await client.PostAsync("api/CreditNote/GetCredit", new StringContent(serializedItem, System.Text.Encoding.UTF8, "application/json"));

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return Convert.ToInt32(await response.Content.ReadAsStringAsync());
            }

            string errorBody = await response.Content.ReadAsStringAsync();
            return 0;
        }

        /// <summary>
        /// Returns true without any request when PROGRAMTYPE and the selected profile's MUSAHEBE
        /// are both 10; otherwise asks the service to cancel the invoice and returns false on a
        /// non-OK reply.
        /// </summary>
        public async Task<bool> CancelInvoice(string ettn)
        {
            if (SingleSharedComplex.config.PROGRAMTYPE == 10 && KiviProfileManager.SelectedProfileConfig.MUSAHEBE == 10)
                return true;

            BoxedMessage box = new BoxedMessage();
            box.U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, Encryption.EncType.SecRek);
            box.Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, Encryption.EncType.SecRek);
            // The uuid is sent as plain text, not wrapped in a JSON query like the download calls.
            box.I = ettn;

            using var client = new HttpClient();
            client.Timeout = TimeSpan.FromMinutes(5);
            client.BaseAddress = new System.Uri(link);
            string serializedItem = JsonConvert.SerializeObject(box);
            HttpResponseMessage response = await client.PostAsync("api/Invoice/CancelEArchive", new StringContent(serializedItem, System.Text.Encoding.UTF8, "application/json"));

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // Convert.ToBoolean accepts "True" or "False" in any letter case; any other body
                // throws FormatException.
                return Convert.ToBoolean(await response.Content.ReadAsStringAsync());
            }

            string errorBody = await response.Content.ReadAsStringAsync();
            return false;
        }

        /// <summary>
        /// Returns the deserialized user details on OK and null otherwise.
        /// </summary>
        public async Task<UserDetails> GetUserDetails()
        {
            BoxedMessage box = new BoxedMessage();
            box.U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, Encryption.EncType.SecRek);
            box.Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, Encryption.EncType.SecRek);

            using var client = new HttpClient();
            client.Timeout = TimeSpan.FromMinutes(5);
            client.BaseAddress = new System.Uri(link);
            string serializedItem = JsonConvert.SerializeObject(box);
            HttpResponseMessage response = await client.PostAsync("api/UserDetails", new StringContent(serializedItem, System.Text.Encoding.UTF8, "application/json"));

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
                return JsonConvert.DeserializeObject<UserDetails>(await response.Content.ReadAsStringAsync());

            string errorBody = await response.Content.ReadAsStringAsync();
            return null;
        }

        /// <summary>
        /// The optional date goes out in the same "yyyy-MM-dd HH:mm:ss" form as the listing
        /// queries; with no date that field stays null. The raw body is returned on OK and null
        /// otherwise.
        /// </summary>
        public async Task<string> GetSerial(string seri, DateTime? date = null)
        {
            BoxedMessage box = new BoxedMessage
            {
                U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, Encryption.EncType.SecRek),
                Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, Encryption.EncType.SecRek),
                I = seri,
                Ex = date?.ToString("yyyy-MM-dd HH:mm:ss")
            };

            using var client = new HttpClient();
            client.Timeout = TimeSpan.FromMinutes(5);
            client.BaseAddress = new System.Uri(link);

            string serializedItem = JsonConvert.SerializeObject(box);

            HttpResponseMessage response = await client.PostAsync("api/Serial", new StringContent(serializedItem, Encoding.UTF8, "application/json"));

            if (response.StatusCode == HttpStatusCode.OK)
                return await response.Content.ReadAsStringAsync();

            return null;
        }

        /// <summary>
        /// No timeout is set here, so HttpClient's default of 100 seconds applies instead of the
        /// five minutes used elsewhere.
        /// </summary>
        public async Task<List<Serials>> GetSerials()
        {
            BoxedMessage box = new BoxedMessage
            {
                U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, Encryption.EncType.SecRek),
                Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, Encryption.EncType.SecRek),
            };

            using var client = new HttpClient();
            client.BaseAddress = new System.Uri(link);

            string serializedItem = JsonConvert.SerializeObject(box);

            HttpResponseMessage response = await client.PostAsync("api/Serial/GetSerials", new StringContent(serializedItem, Encoding.UTF8, "application/json"));

            if (response.StatusCode == HttpStatusCode.OK)
            {
                string resp = await response.Content.ReadAsStringAsync();
                List<BoxedMessage> boxes = JsonConvert.DeserializeObject<List<BoxedMessage>>(resp);

                List<Serials> sers = new List<Serials>();

                foreach (var bok in boxes)
                {
                    DateTime invDate;
                    // Parsing uses the "tr" culture; on failure invDate is left at
                    // DateTime.MinValue, so a bad or missing date becomes MinValue rather than an
                    // error.
                    DateTime.TryParseExact(bok.I, "yyyy-MM-dd HH:mm:ss", CultureInfo.GetCultureInfo("tr"), DateTimeStyles.None, out invDate);

                    // Convert.ToInt32 gives 0 for a null Uu and throws for non-numeric text, and
                    // the cast to SerialTypes does not check that the number is a defined member.
                    sers.Add(new Serials
                    {
                        SeriType = (SerialTypes)Convert.ToInt32(bok.Uu),
                        Seri = bok.U,
                        LastUse = invDate
                    });
                }

                return sers;
            }

            string errorBody = await response.Content.ReadAsStringAsync();
            return null;
        }

        /// <summary>
        /// Looks up the given identifier and returns the account title on OK, "" on 404, and throws
        /// ViewableException for any other status.
        /// </summary>
        public async Task<string> GetInvoiceUserStatus(string identifier, DateTime? date = null)
        {
            BoxedMessage box = new BoxedMessage
            {
                U = Encryption.Encrypt(SingleSharedComplex.config.EFATURAUSERNAME, Encryption.EncType.SecRek),
                Uu = Encryption.Encrypt(SingleSharedComplex.config.EFATURAPASS, Encryption.EncType.SecRek),
                I = identifier,
                Ex = date?.ToString("yyyy-MM-dd HH:mm:ss")
            };

            using var client = new HttpClient();
            client.Timeout = TimeSpan.FromMinutes(5);
            client.BaseAddress = new Uri(link);
            string serializedItem = JsonConvert.SerializeObject(box);
            HttpResponseMessage response = await client.PostAsync("api/Invoice/GetUserStatus", new StringContent(serializedItem, Encoding.UTF8, "application/json"));

            if (response.StatusCode == HttpStatusCode.OK)
            {
                var result = await response.Content.ReadAsStringAsync();
                KvGibAccount gibAccount = JsonConvert.DeserializeObject<KvGibAccount>(result);

                // Title is returned as deserialized, so it can be null when the reply lacks it.
                return gibAccount.Title;

            }
            else if (response.StatusCode == HttpStatusCode.NotFound)
                return "";
            else
                throw new ViewableException("TC/VKN Kontrol Edilemedi. Tekrar Deneyiniz.");
        }
    }
}
