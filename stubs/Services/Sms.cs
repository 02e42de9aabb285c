// Replacement of the SMS service (SmsSender, at the SmsServiceUrl setting): the data file's "sms"
// section holds the SMS accounts with their credit, and the messages sent. A send records each
// message for its number and counts the account's credit down, one a message; a number that is
// not a phone number, or a credit too small for the whole send, refuses it.
using System;
using System.Linq;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static RalreMex.Services.DataFile;

namespace RalreMex.Services
{
    public static class Sms
    {
        public const int Port = 5003;

        public static void Map(WebApplication app, DataFile data)
        {
            var sms = app.MapGroup("/sms").RequireHost("*:" + Port);
            sms.MapPost("remaining", (HttpRequest r) => Account(r, data, false, (section, account, body) => Results.Text(Text(account, "Credit") ?? "0")));
            sms.MapPost("send", (HttpRequest r) => Account(r, data, true, (section, account, body) =>
            {
                var messages = (body["messages"] as JsonArray)?.ToArray() ?? new JsonNode[0];
                var wrong = messages.FirstOrDefault(x => !Regex.IsMatch(Text(x, "Number") ?? "", @"^\+?\d{10,12}$"));
                if (wrong != null) return Error(400, "Geçersiz numara: " + Text(wrong, "Number"));
                int credit = account["Credit"]?.GetValue<int>() ?? 0;
                if (messages.Length == 0 || credit < messages.Length) return Error(400, "Kontör yetersiz.");
                foreach (var message in messages)
                    List(section, "messages").Add(new JsonObject { ["Account"] = Text(account, "Username"), ["Number"] = Text(message, "Number"), ["Message"] = Text(message, "Message"), ["Date"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") });
                account["Credit"] = credit - messages.Length;
                return Json(new JsonObject { ["Result"] = "Gonderildi" });
            }));
        }

        static System.Threading.Tasks.Task<IResult> Account(HttpRequest request, DataFile data, bool save, Func<JsonObject, JsonObject, JsonObject, IResult> work) =>
            data.SignedIn(request, "sms", "accounts", (x, body) => Text(x, "Username") == Text(body, "username") && Text(x, "Password") == Text(body, "password"), "SMS kullanıcı adı veya şifresi hatalı.", save, work);
    }
}
