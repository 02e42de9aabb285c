// Replacement of the EDI service (EDIReceiver, at the EdiServiceUrl setting): the data file's
// "edi" section holds the partners (GLN and password), their users and the orders sent to them
// (in EDIReceiver's EdiOrder form). A partner signs in with its GLN and password on each call; the
// order list answers the partner's orders of the dates, an order is found by its EDI order id or
// number, and the partner's users are listed and changed. (Its hub, EDI.Hub.cs, is made by nothing
// the program runs, so none is served.)
using System;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static RalreMex.Services.DataFile;

namespace RalreMex.Services
{
    public static class Edi
    {
        public const int Port = 5005;

        public static void Map(WebApplication app, DataFile data)
        {
            var api = app.MapGroup("/api").RequireHost("*:" + Port);
            api.MapPost("Orders", (HttpRequest r) => Partner(r, data, false, (section, partner, body) =>
            {
                DateTime from = Day(Text(body, "date1")), to = Day(Text(body, "date2"));
                return Json(new JsonArray(Orders(section, partner).Where(x => Dated(x) >= from && Dated(x) <= to).Select(x => x.DeepClone()).ToArray()));
            }));
            api.MapPost("Orders/GetOrder", (HttpRequest r) => Partner(r, data, false, (section, partner, body) =>
                Json(Orders(section, partner).FirstOrDefault(x => Text(x, "EdiOrderID") == Text(body, "OrderID") || Text(x, "OrderNumber") == Text(body, "OrderID"))?.DeepClone())));
            api.MapPost("User/GetExUsers", (HttpRequest r) => Partner(r, data, false, (section, partner, body) =>
                Json(new JsonArray(List(section, "users").Where(x => Text(x, "PartnerID") == Text(partner, "Id")).Select(x => x.DeepClone()).ToArray()))));
            api.MapPost("User/ChangePassword", (HttpRequest r) => Partner(r, data, true, (section, partner, body) =>
            {
                var users = List(section, "users");
                var user = users.FirstOrDefault(x => Text(x, "PartnerID") == Text(partner, "Id") && Text(x, "UserType") == (Text(body, "UserType") ?? "1")) as JsonObject;
                if (user == null)
                    users.Add(user = new JsonObject { ["ID"] = users.Count + 1, ["PartnerID"] = partner["Id"]?.DeepClone(), ["UserType"] = int.Parse(Text(body, "UserType") ?? "1") });
                user["Username"] = Text(body, "UserName");
                user["Password"] = Text(body, "Password");
                return Results.Text("true", "application/json");
            }));
        }

        /// <summary>The orders sent to the partner (its GLN as the receiver's).</summary>
        static JsonObject[] Orders(JsonObject section, JsonNode partner) => List(section, "orders").OfType<JsonObject>().Where(x => Text(x, "ReceiverGLN") == Text(partner, "Gln")).ToArray();

        static DateTime Dated(JsonNode order) => DateTime.TryParse(Text(order, "OrderDate1") ?? Text(order, "EdiCreateDate"), CultureInfo.InvariantCulture, DateTimeStyles.None, out var day) ? day : DateTime.MinValue;

        static DateTime Day(string text) => DateTime.ParseExact(text, "dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture);

        static System.Threading.Tasks.Task<IResult> Partner(HttpRequest request, DataFile data, bool save, Func<JsonObject, JsonObject, JsonObject, IResult> work) =>
            data.SignedIn(request, "edi", "partners", (x, body) => Text(x, "Gln") == Text(body, "GLN") && Text(x, "Password") == Text(body, "Pass"), "GLN veya şifre hatalı.", save, work);
    }
}
