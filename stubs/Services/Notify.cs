// Replacement of the notification service (NotifyCore, at the NotifyServiceUrl setting), with the
// routes and the SignalR hub as NotifyCore calls them; the data file's "notify" section holds each
// user's key (the TOTP secret its first device registered) and devices, the notifications sent and
// the mails handed to it. A request's key travels RSA-encrypted with this run's key (api/Login),
// and its data AES-encrypted with that key. A user's first device registers freely, a further one
// with the current TOTP code of the user's secret (RFC 6238: the secret's Base64 bytes, 30-second
// steps, six digits). A login by a registered device answers a token, with which the device joins
// the hub; what is posted to api/Notify (a user and a text, as a tester or another program sends
// it) is delivered to that user's devices on the hub's NotificationChannel. Mails are recorded,
// not sent.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.SignalR;
using static RalreMex.Services.DataFile;

namespace RalreMex.Services
{
    public static class Notify
    {
        public const int Port = 5004;
        static readonly RSA Key = RSA.Create(2048);
        /// <summary>The tokens of this run's logins: the user each signs in.</summary>
        internal static readonly ConcurrentDictionary<string, string> Tokens = new ConcurrentDictionary<string, string>();

        public static void Map(WebApplication app, DataFile data)
        {
            var api = app.MapGroup("/api").RequireHost("*:" + Port);
            api.MapGet("Login", () => Results.Text(Key.ToXmlString(false)));
            api.MapPost("Register/CheckKey", (HttpRequest r) => Call(r, data, false, (section, user, body, key) => Results.Text(user?["Secret"] != null ? "true" : "false", "application/json")));
            api.MapPost("Register/Key", (HttpRequest r) => Call(r, data, true, (section, user, body, key) =>
            {
                if (user?["Secret"] != null) return Error(400, "Kullanıcının anahtarı zaten kayıtlı.");
                List(section, "users").Add(new JsonObject { ["User"] = Text(body, "User"), ["Secret"] = Aes(Text(body, "Data"), key), ["Devices"] = new JsonArray() });
                return Results.Text("Done");
            }));
            api.MapPost("Register/CheckDevice", (HttpRequest r) => Call(r, data, false, (section, user, body, key) =>
            {
                var devices = (user?["Devices"] as JsonArray)?.Select(x => Text(x, "Name")).ToArray() ?? new string[0];
                return Results.Text(devices.Length == 0 ? "NONE" : new JsonArray(devices.Select(x => (JsonNode)x).ToArray()).ToJsonString());
            }));
            api.MapPost("Register/Device", (HttpRequest r) => Call(r, data, true, (section, user, body, key) =>
            {
                if (user?["Secret"] == null) return Error(400, "Kullanıcının anahtarı kayıtlı değil.");
                var devices = List(user, "Devices");
                if (devices.Count > 0 && !Totp(Text(user, "Secret"), Text(body, "Token"))) return Error(401, "TOTP kodu hatalı.");
                var device = JsonNode.Parse(Aes(Text(body, "Data"), key));
                devices.Add(new JsonObject { ["Name"] = Text(device, "Name"), ["DeviceName"] = Text(device, "DeviceName"), ["AppID"] = device["AppID"]?.DeepClone() });
                return Results.Text("Done");
            }));
            api.MapPost("Login", async (HttpRequest r) =>
            {
                var body = await Body(r);
                string user = Rsa(Text(body, "User")), appId = Rsa(Text(body, "AppID")), device = Rsa(Text(body, "Name"));
                return data.Use("notify", section =>
                {
                    var known = List(section, "users").FirstOrDefault(x => Text(x, "User") == user)?["Devices"]?.AsArray().Any(x => Text(x, "Name") == device && Text(x, "AppID") == appId) == true;
                    if (!known) return Error(401, "Cihaz kayıtlı değil.");
                    string token = Guid.NewGuid().ToString("N");
                    Tokens[token] = user;
                    return Json(new JsonObject { ["Token"] = token });
                });
            });
            api.MapPost("Notify/NotifyWithMail", (HttpRequest r) => Call(r, data, true, (section, user, body, key) =>
            {
                List(section, "mails").Add(new JsonObject { ["User"] = Text(body, "User"), ["To"] = Text(body, "Mail"), ["Sender"] = Text(body, "Token"), ["Message"] = Aes(Text(body, "Data"), key), ["Date"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") });
                return Results.Text("Done");
            }));
            api.MapPost("Notify", async (HttpRequest r, IHubContext<NotificationHub> hub) =>
            {
                var body = await Body(r);
                data.Use("notify", section => { List(section, "notifications").Add(new JsonObject { ["User"] = Text(body, "User"), ["Message"] = Text(body, "Message"), ["Date"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") }); return 0; }, true);
                await hub.Clients.Group(Text(body, "User") ?? "").SendAsync("NotificationChannel", Text(body, "Message"));
                return Results.Text("Done");
            });
            app.MapHub<NotificationHub>("/NotificationHub").RequireHost("*:" + Port);
        }

        /// <summary>
        /// A call that carries the session key (Tok): the section, the user it names (null when the
        /// file has none yet), its body and the key; 400 when the key is not this run's.
        /// </summary>
        static async Task<IResult> Call(HttpRequest request, DataFile data, bool save, Func<JsonObject, JsonObject, JsonObject, string, IResult> work)
        {
            var body = await Body(request);
            string key;
            try { key = Rsa(Text(body, "Tok")); }
            catch (Exception) { return Error(400, "Oturum anahtarı çözülemedi: api/Login'in anahtarını kullanın."); }
            return data.Use("notify", section => work(section, List(section, "users").OfType<JsonObject>().FirstOrDefault(x => Text(x, "User") == Text(body, "User")), body, key), save);
        }

        static string Rsa(string text) => Encoding.UTF8.GetString(Key.Decrypt(Convert.FromBase64String(text ?? ""), RSAEncryptionPadding.Pkcs1));

        /// <summary>ComModel's data: Base64 of the IV followed by the AES cipher text, under the session key.</summary>
        static string Aes(string text, string key)
        {
            var bytes = Convert.FromBase64String(text ?? "");
            using var aes = System.Security.Cryptography.Aes.Create();
            aes.Key = Encoding.UTF8.GetBytes(key);
            return Encoding.UTF8.GetString(aes.DecryptCbc(bytes.AsSpan(16), bytes.AsSpan(0, 16)));
        }

        /// <summary>Whether the code is the secret's TOTP code of now or of the step before or after.</summary>
        static bool Totp(string secret, string code)
        {
            using var hmac = new HMACSHA1(Convert.FromBase64String(secret));
            long step = DateTimeOffset.UtcNow.ToUnixTimeSeconds() / 30;
            return Enumerable.Range(-1, 3).Any(i =>
            {
                var counter = BitConverter.GetBytes(step + i);
                if (BitConverter.IsLittleEndian) Array.Reverse(counter);
                var hash = hmac.ComputeHash(counter);
                int offset = hash[^1] & 15;
                int value = ((hash[offset] & 127) << 24 | hash[offset + 1] << 16 | hash[offset + 2] << 8 | hash[offset + 3]) % 1000000;
                return value.ToString("D6") == code;
            });
        }
    }

    /// <summary>The hub NotifyCore joins with its login's token: each connection joins its user's group.</summary>
    public class NotificationHub : Hub
    {
        public override async Task OnConnectedAsync()
        {
            var http = Context.GetHttpContext();
            string token = http.Request.Query["access_token"];
            if (string.IsNullOrEmpty(token)) token = http.Request.Headers.Authorization.ToString().Replace("Bearer ", "");
            if (!Notify.Tokens.TryGetValue(token ?? "", out var user))
            {
                Context.Abort();
                return;
            }
            await Groups.AddToGroupAsync(Context.ConnectionId, user);
            await base.OnConnectedAsync();
        }
    }
}
