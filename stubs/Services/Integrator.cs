// Replacement of the e-document integrator (coreEngine's web API at https://localhost:5001/ under
// TestOption.TestInvoiceApi), with the routes as coreEngine calls them. Its section of the data
// file holds the company accounts (credentials, company code of the form routes, credits, document
// series, details), the taxpayers GİB lists (the user and tax-number checks) and the documents sent.
// A send stores the document as it came and answers its ETTN and number: the ETTN is the
// document's own (EttnNumber or ETTN) or a new one, the number is Prefix + SerialNo when the
// document has both, else the next of its series (Prefix, else the account's first series of the
// kind: a series' Kind, Invoice when it names none, and for invoices its Type, SerialTypes: 1 for
// e-invoice users, 0 for e-archive); each send takes one credit of its kind. An invoice or
// despatch to a listed e-invoice user is "GÖNDERİLDİ", any other invoice "EARŞİV" (cancellable),
// any other document "ONAYLANDI"; a tester may change a status in the file. Lists, statuses,
// credits, series, details and the checks answer from what the section holds; a listed document's
// content is the UBL-TR document it carries (its UBL value), else the document as it came. No GİB
// behind it.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using GarleNia.Common;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Modes;
using Org.BouncyCastle.Crypto.Paddings;
using Org.BouncyCastle.Crypto.Parameters;
using static RalreMex.Services.DataFile;

namespace RalreMex.Services
{
    public static class Integrator
    {
        public const int Port = 5001;
        const string Date = "yyyy-MM-dd HH:mm:ss";

        /// <summary>Each kind of document (the name of its credit) and its routes.</summary>
        static readonly (string kind, string send, string create, string status, string list, string cancel)[] Kinds =
        {
            ("Invoice", "InvoiceSend", "EInvoice/Create", "Invoice/GetInvoiceStatus", "Invoice/GetInvoices", "Invoice/CancelEArchive"),
            ("Despatch", "DespatchSend", "Despatch/Create", "Despatch/GetDespatchStatus", "Despatch/GetDespatchs", null),
            ("CreditNote", "CreditNoteSend", null, "CreditNote/GetCreditNoteStatus", "CreditNote/GetCreditNotes", "CreditNote/CancelEMM"),
            ("ESMM", "ESMM/LoadESMM", null, null, "ESMM/GeteSMMs", null),
        };

        public static void Map(WebApplication app, DataFile data)
        {
            var api = app.MapGroup("/api").RequireHost("*:" + Port);
            foreach (var k in Kinds)
            {
                string kind = k.kind;
                api.MapPost(kind + "/GetCredit", (HttpRequest r) => Boxed(r, data, false, (account, box) => Results.Text(Object(account, "Credit")[kind]?.ToString() ?? "0")));
                api.MapPost(k.send, (HttpRequest r) => Boxed(r, data, true, (account, box) =>
                {
                    var (document, error) = Store(account, kind, Text(box, "I"), null);
                    return error ?? Json(new JsonObject { ["UUID"] = Text(document, "UUID"), ["ID"] = Text(document, "ID") });
                }));
                if (k.create != null)
                    api.MapPost(k.create, async (HttpRequest r) =>
                    {
                        var form = await r.ReadFormAsync();
                        return data.Use("integrator", section =>
                        {
                            var account = List(section, "accounts").FirstOrDefault(x => Text(x, "CompanyCode") == form["firmaKodu"]) as JsonObject;
                            if (account == null) return Quoted("Firma kodu tanımlı değil: " + form["firmaKodu"]);
                            var receiver = JsonNode.Parse(form["RECEIVER"].ToString());
                            var (document, error) = Store(account, kind, form["INVOICE"], Text(receiver, "TaxNumber"), form["RealConnection"] != "1");
                            if (error != null) return error;
                            if (Text(document, "STATUS") == "TASLAK")
                                return Quoted($"https://localhost:{Port}/api/Preview/{Text(document, "UUID")}");
                            return Quoted(new JsonObject { [kind == "Invoice" ? "ETTN" : "DespatchId"] = Text(document, "UUID"), ["ID"] = Text(document, "ID") }.ToJsonString());
                        }, true);
                    });
                if (k.status != null)
                    api.MapPost(k.status, (HttpRequest r) => Boxed(r, data, false, (account, box) =>
                    {
                        var ids = (Text(box, "I") ?? "").Split(',');
                        var found = Documents(account, kind).Where(x => ids.Contains(Text(x, "UUID")))
                            .Select(x => (JsonNode)new JsonObject { ["UUID"] = Text(x, "UUID"), ["STATUS"] = Text(x, "STATUS"), ["STATUS_DESCRIPTION"] = Text(x, "STATUS_DESCRIPTION") }).ToArray();
                        if (ids.Length > 1) return Json(new JsonArray(found));
                        return found.Length == 0 ? Error(404, "Belge bulunamadı: " + ids[0]) : Json(found[0]);
                    }));
                api.MapPost(k.list, (HttpRequest r) => Boxed(r, data, false, (account, box) => Json(Listing(account, kind, JsonNode.Parse(Text(box, "I"))))));
                if (k.cancel != null)
                    api.MapPost(k.cancel, (HttpRequest r) => Boxed(r, data, true, (account, box) =>
                    {
                        var document = Documents(account, kind).FirstOrDefault(x => Text(x, "UUID") == Text(box, "I"));
                        if (document == null || Text(document, "STATUS") is "GÖNDERİLDİ" or "İPTAL" or "TASLAK") return Results.Text("false");
                        document["STATUS"] = "İPTAL";
                        document["STATUS_DESCRIPTION"] = "Belge iptal edildi.";
                        return Results.Text("true");
                    }));
            }
            api.MapGet("Preview/{uuid}", (string uuid) => data.Use("integrator", section =>
            {
                var document = List(section, "accounts").SelectMany(x => List(x.AsObject(), "Documents")).FirstOrDefault(x => Text(x, "UUID") == uuid);
                return document == null ? Error(404, "Belge bulunamadı.") : Results.Text(Text(document, "Content"), "application/json");
            }));
            api.MapPost("Serial/GetSerials", (HttpRequest r) => Boxed(r, data, false, (account, box) => Json(new JsonArray(List(account, "Serials").Select(serial =>
            {
                var used = Used(account, Text(serial, "Seri")).Select(x => Text(x, "Date")).Max();
                return (JsonNode)new JsonObject { ["U"] = Text(serial, "Seri"), ["Uu"] = Text(serial, "Type"), ["I"] = used };
            }).ToArray()))));
            api.MapPost("Serial", (HttpRequest r) => Boxed(r, data, false, (account, box) =>
            {
                string seri = Text(box, "I");
                if (!List(account, "Serials").Any(x => Text(x, "Seri") == seri)) return Error(404, "Seri tanımlı değil: " + seri);
                return Results.Text(Next(account, seri, Text(box, "Ex")).Substring(seri.Length));
            }));
            foreach (var (route, flag) in new[] { ("Invoice/GetUserStatus", "Invoice"), ("Despatch/GetUserStatus", "Despatch") })
                api.MapPost(route, (HttpRequest r) => Boxed(r, data, false, (account, box) =>
                {
                    var taxpayer = Taxpayer(account, Text(box, "I"));
                    return taxpayer?[flag]?.GetValue<bool>() == true ? Json(new JsonObject { ["Title"] = Text(taxpayer, "Title") }) : Error(404, "GİB kullanıcısı değil.");
                }));
            api.MapPost("Vkn/IdentifierCheck", (HttpRequest r) => Boxed(r, data, false, (account, box) =>
            {
                var taxpayer = Taxpayer(account, Text(box, "I"));
                return taxpayer == null ? Error(404, "Mükellef bulunamadı.") : Json(taxpayer.DeepClone());
            }));
            api.MapPost("UserDetails", (HttpRequest r) => Boxed(r, data, false, (account, box) => Json(Object(account, "Details").DeepClone())));
            foreach (var route in new[] { "UserDetails/GetUser", "UserDetails/GetUserWithOlds" })
                api.MapPost(route, (HttpRequest r) => Boxed(r, data, false, (account, box) => Json(new JsonObject
                {
                    ["Username"] = Text(account, "User"),
                    ["Puser"] = Text(account, "PortalUser"),
                    ["Ppass"] = Text(account, "PortalPassword"),
                    ["ServiceProviderNavigation"] = new JsonObject { ["Id"] = account["Provider"]?.DeepClone() },
                    ["UserDesign"] = new JsonObject { ["InvDesign"] = Text(account, "Design") },
                })));
            api.MapPost("UserDetails/SaveDesign", (HttpRequest r) => Boxed(r, data, true, (account, box) => { account["Design"] = Text(box, "I"); return Results.Ok(); }));
            api.MapPost("UserDetails/SavePortalLogin", (HttpRequest r) => Boxed(r, data, true, (account, box) =>
            {
                account["PortalUser"] = Text(box, "I");
                account["PortalPassword"] = Text(box, "S");
                return Results.Ok();
            }));
        }

        /// <summary>A call with the encrypted credentials (BoxedMessage): the account they name, or 401.</summary>
        static System.Threading.Tasks.Task<IResult> Boxed(HttpRequest request, DataFile data, bool save, Func<JsonObject, JsonObject, IResult> work) =>
            data.SignedIn(request, "integrator", "accounts", (x, box) => Matches(Text(box, "U"), Text(x, "User")) && Matches(Text(box, "Uu"), Text(x, "Password")), "Kullanıcı adı veya şifre hatalı.", save, (section, account, box) => work(account, box));

        /// <summary>
        /// Stores a document of the account: its ETTN and number (see the top of the file), its
        /// status by the receiver's registration, one credit taken. A draft takes neither.
        /// </summary>
        static (JsonObject document, IResult error) Store(JsonObject account, string kind, string content, string receiver, bool draft = false)
        {
            JsonObject parsed = null;
            try { parsed = JsonNode.Parse(content) as JsonObject; } catch (JsonException) { }
            receiver ??= Text(parsed?["receiver"] ?? parsed?["Receiver"], "TaxNumber");
            string uuid = Text(parsed, "EttnNumber") ?? Text(parsed, "ETTN");
            if (string.IsNullOrWhiteSpace(uuid)) uuid = Guid.NewGuid().ToString().ToUpperInvariant();
            var documents = List(account, "Documents");
            if (documents.Any(x => Text(x, "UUID") == uuid)) return (null, Error(400, "Bu ETTN ile bir belge zaten var: " + uuid));
            var registered = Taxpayer(account, receiver)?[kind == "Despatch" ? "Despatch" : "Invoice"]?.GetValue<bool>() == true;
            var document = new JsonObject { ["Kind"] = kind, ["UUID"] = uuid, ["Direction"] = "OUT", ["Date"] = DateTime.Now.ToString(Date), ["Receiver"] = receiver, ["Content"] = content };
            if (draft)
            {
                document["STATUS"] = "TASLAK";
                document["STATUS_DESCRIPTION"] = "Önizleme.";
                documents.Add(document);
                return (document, null);
            }
            int credit = Object(account, "Credit")[kind]?.GetValue<int>() ?? 0;
            if (credit <= 0) return (null, Error(400, "Kontör yetersiz."));
            string prefix = Text(parsed, "Prefix"), serial = Text(parsed, "SerialNo");
            string number = !string.IsNullOrWhiteSpace(prefix) && !string.IsNullOrWhiteSpace(serial) ? prefix + serial : null;
            if (number == null)
            {
                prefix = !string.IsNullOrWhiteSpace(prefix) ? prefix : Text(List(account, "Serials").FirstOrDefault(x => (Text(x, "Kind") ?? "Invoice") == kind
                    && (kind != "Invoice" || Text(x, "Type") == (registered ? "1" : "0"))), "Seri");
                if (prefix == null) return (null, Error(400, "Belgenin serisi yok ve hesapta bu türde seri tanımlı değil."));
                number = Next(account, prefix, null);
            }
            if (documents.Any(x => Text(x, "ID") == number)) return (null, Error(400, "Bu numara ile bir belge zaten var: " + number));
            document["ID"] = number;
            bool delivered = registered && kind is "Invoice" or "Despatch";
            document["STATUS"] = delivered ? "GÖNDERİLDİ" : kind == "Invoice" ? "EARŞİV" : "ONAYLANDI";
            document["STATUS_DESCRIPTION"] = delivered ? "Belge alıcının posta kutusuna iletildi." : kind == "Invoice" ? "Alıcı e-fatura kullanıcısı değil: e-arşiv faturası oluşturuldu." : "Belge GİB'e raporlanmak üzere onaylandı.";
            Object(account, "Credit")[kind] = credit - 1;
            documents.Add(document);
            return (document, null);
        }

        /// <summary>The next number of a series in a year: the series, the year and nine digits.</summary>
        static string Next(JsonObject account, string seri, string date)
        {
            var year = (DateTime.TryParseExact(date, Date, CultureInfo.InvariantCulture, DateTimeStyles.None, out var day) ? day : DateTime.Now).Year.ToString();
            int last = Used(account, seri + year).Select(x => int.TryParse(Text(x, "ID").Substring(seri.Length + 4), out var n) ? n : 0).DefaultIfEmpty(0).Max();
            return seri + year + (last + 1).ToString("D9");
        }

        static JsonNode[] Used(JsonObject account, string prefix) => List(account, "Documents").Where(x => Text(x, "ID")?.StartsWith(prefix) == true).ToArray();

        static JsonNode[] Documents(JsonObject account, string kind) => List(account, "Documents").Where(x => Text(x, "Kind") == kind).ToArray();

        /// <summary>The heads (and contents when asked) of the documents a list request names: one ETTN, or the dates and direction.</summary>
        static JsonObject Listing(JsonObject account, string kind, JsonNode request)
        {
            string uuid = Text(request, "faturauuid"), direction = Text(request, "direction") ?? "OUT";
            var documents = Documents(account, kind).Where(x => uuid != null ? Text(x, "UUID") == uuid
                : Text(x, "Direction") == direction && string.CompareOrdinal(Text(x, "Date"), Text(request, "dt1")) >= 0 && string.CompareOrdinal(Text(x, "Date"), Text(request, "dt2")) <= 0).ToArray();
            var heads = documents.Select(x => (JsonNode)new JsonObject
            {
                ["INVUUID"] = Text(x, "UUID"), ["INVID"] = Text(x, "ID"), ["DIRECTION"] = Text(x, "Direction"), ["PROVIDERID"] = Text(account, "Provider"),
                ["STATUS"] = Text(x, "STATUS"), ["STATUS_DESCRIPTION"] = Text(x, "STATUS_DESCRIPTION"), ["ISSUEDATE"] = Text(x, "Date"), ["RECEIVER"] = Text(x, "Receiver"),
            }.ToJsonString()).ToArray();
            var contents = Text(request, "downloadcontent") == "true" ? documents.Select(x => (JsonNode)JsonSerializer.Serialize(Ubl(Text(x, "Content")) ?? Text(x, "Content"))).ToArray() : new JsonNode[0];
            return new JsonObject { ["heads"] = new JsonArray(heads), ["contents"] = new JsonArray(contents) };
        }

        /// <summary>The UBL-TR document a sent document carries (its UBL value), which the lists' contents give.</summary>
        static string Ubl(string content)
        {
            try { return Text(JsonNode.Parse(content), "UBL"); } catch (JsonException) { return null; }
        }

        /// <summary>A taxpayer of GİB's list (the section's "taxpayers", beside the account's list) by tax or identity number.</summary>
        static JsonObject Taxpayer(JsonObject account, string identifier) =>
            List(account.Parent.Parent.AsObject(), "taxpayers").OfType<JsonObject>().FirstOrDefault(x => !string.IsNullOrEmpty(identifier) && Text(x, "Identifier") == identifier);

        /// <summary>A JSON string whose text is the answer (the form routes' answers are read so).</summary>
        static IResult Quoted(string text) => Results.Text(JsonSerializer.Serialize(text), "application/json");

        /// <summary>
        /// Whether the text sent is the account's value in one of the program's Encryption modes
        /// (the routes each use their own mode).
        /// </summary>
        static bool Matches(string sent, string plain)
        {
            if (string.IsNullOrEmpty(sent) || string.IsNullOrEmpty(plain)) return false;
            foreach (Encryption.EncType type in Enum.GetValues(typeof(Encryption.EncType)))
            {
                try
                {
                    if ((type == Encryption.EncType.Rijndael ? Rijndael(plain) : Encryption.Encrypt(plain, type)) == sent) return true;
                }
                catch (UnauthorizedAccessException) { }
            }
            return false;
        }

        /// <summary>
        /// Encryption's Rijndael mode: a 256-bit block, which .NET here does not offer (the program
        /// runs it on Mono), so BouncyCastle's Rijndael with Encryption's own key and IV.
        /// </summary>
        static string Rijndael(string plain)
        {
            var bytes = (byte[])typeof(Encryption).GetMethod("KeyBytes", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { Encryption.EncType.Rijndael, 64 });
            var cipher = new PaddedBufferedBlockCipher(new CbcBlockCipher(new RijndaelEngine(256)), new Pkcs7Padding());
            cipher.Init(true, new ParametersWithIV(new KeyParameter(bytes, 0, 32), bytes, 32, 32));
            return Convert.ToBase64String(cipher.DoFinal(Encoding.UTF8.GetBytes(plain)));
        }
    }
}
