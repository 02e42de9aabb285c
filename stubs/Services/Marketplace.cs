// Replacement of the marketplace service (BazaarClient at http://localhost:5002/ under
// TestOption.TestBazaarApi), with the routes as BazaarClient calls them; its section of the data
// file holds the account's users, the products listed on each marketplace (BazaarID, SKU, Barcode,
// Quantity, prices, images) and the orders (OrderListItem's fields, with their details as
// DetailedOrder in OOder's form). The login takes the credentials encrypted with this run's RSA key
// and answers a token; orders are listed by marketplace, dates and page, their details looked up,
// and approving or rejecting lines changes their status; a stock and price update changes the
// product it names (404 for one not listed, as the client expects), a new product is listed.
using System;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static RalreMex.Services.DataFile;

namespace RalreMex.Services
{
    public static class Marketplace
    {
        public const int Port = 5002;
        static readonly RSA Key = RSA.Create(2048);

        public static void Map(WebApplication app, DataFile data)
        {
            var api = app.MapGroup("/api").RequireHost("*:" + Port);
            api.MapGet("Auth/Login2", () => Results.Text(Key.ToXmlString(false)));
            api.MapPost("Auth/Login", async (HttpRequest r) =>
            {
                var body = await Body(r);
                string user = Decrypt(Text(body, "Username")), password = Decrypt(Text(body, "Password"));
                return data.Use("marketplace", section => List(section, "users").Any(x => Text(x, "Username") == user && Text(x, "Password") == password)
                    ? Json(new JsonObject { ["Token"] = Guid.NewGuid().ToString("N") })
                    : Error(401, "Kullanıcı adı veya şifre hatalı."));
            });
            api.MapGet("Orders/GetOrders/{bazaar}/{dt1}/{dt2}/{status}/{page}/{size}", (int bazaar, string dt1, string dt2, int status, int page, int size) => data.Use("marketplace", section =>
            {
                DateTime from = Day(dt1), to = Day(dt2);
                var orders = Orders(section, bazaar).Where(x => Day(Text(x, "CreateDate")) >= from && Day(Text(x, "CreateDate")) <= to && (status == 0 || Text(x, "State") == status.ToString()))
                    .Skip(page * size).Take(size).Select(x => { var item = x.DeepClone().AsObject(); item.Remove("DetailedOrder"); return (JsonNode)item; });
                return Json(new JsonObject { ["OrderList"] = new JsonArray(orders.ToArray()) });
            }));
            api.MapGet("Orders/GetOrder/{bazaar}/{id}", (int bazaar, string id) => Detail(data, bazaar, x => Text(x, "Id") == id || Text(x, "OrderNumber") == id || Text(x, "OrderNumber") + "█" + Text(x, "Id") == id));
            api.MapGet("Orders/GetDetailOrder/{bazaar}/{packet}/{order}", (int bazaar, string packet, string order) => Detail(data, bazaar, x => Text(x, "PacketNumber") == packet && Text(x, "OrderID") == order));
            api.MapPost("Orders/AcceptOrders/{bazaar}", async (int bazaar, HttpRequest r) =>
            {
                var ids = JsonNode.Parse(await new System.IO.StreamReader(r.Body).ReadToEndAsync()).AsArray().Select(x => x.ToString().Split("{|}")[0]).ToArray();
                return data.Use("marketplace", section => Results.Text($"{Lines(section, bazaar, ids, "Picking", null)} satır onaylandı."), true);
            });
            api.MapPost("Orders/RejectOrders/{bazaar}", async (int bazaar, HttpRequest r) =>
            {
                var body = await Body(r);
                var ids = (body["OrderIDs"] as JsonArray)?.Select(x => x.ToString().Split("{|}")[0]).ToArray() ?? new string[0];
                return data.Use("marketplace", section => Results.Text($"{Lines(section, bazaar, ids, "Cancelled", Text(body, "Reason"))} satır iptal edildi."), true);
            });
            api.MapGet("Products/GetBazaarProducts/{bazaar}", (int bazaar) => data.Use("marketplace", section => Json(new JsonArray(List(section, "products").Where(x => Text(x, "BazaarID") == bazaar.ToString()).Select(x => x.DeepClone()).ToArray()))));
            api.MapGet("Products/GetBazaarProductIds", () => data.Use("marketplace", section => Json(List(section, "products").DeepClone())));
            api.MapGet("Trendyol/Product/{barcode}", (string barcode) => data.Use("marketplace", section =>
            {
                var product = Trendyol(section, barcode);
                return product == null ? Error(404, "Ürün bulunamadı: " + barcode) : Json(new JsonObject { ["Images"] = product["Images"]?.DeepClone() ?? new JsonArray() });
            }));
            api.MapPost("Trendyol/Product/UpdateInventory", async (HttpRequest r) =>
            {
                var body = await Body(r);
                return data.Use("marketplace", section =>
                {
                    var product = Trendyol(section, Text(body, "Barcode"));
                    if (product == null) return Error(404, "Ürün bulunamadı: " + Text(body, "Barcode"));
                    foreach (var name in new[] { "Quantity", "SalePrice", "ListPrice" })
                        if (body[name] != null) product[name] = body[name].DeepClone();
                    return Batch(section, body);
                }, true);
            });
            api.MapPost("Trendyol/Product", async (HttpRequest r) =>
            {
                var body = await Body(r);
                return data.Use("marketplace", section =>
                {
                    if (Trendyol(section, Text(body, "Barcode")) != null) return Error(400, "Ürün zaten listede: " + Text(body, "Barcode"));
                    List(section, "products").Add(new JsonObject
                    {
                        ["BazaarID"] = 2, ["SKU"] = Text(body, "StockCode"), ["Barcode"] = Text(body, "Barcode"), ["Quantity"] = body["Quantity"]?.DeepClone(),
                        ["SalePrice"] = body["SalePrice"]?.DeepClone(), ["ListPrice"] = body["ListPrice"]?.DeepClone(), ["Images"] = body["Images"]?.DeepClone(),
                    });
                    return Batch(section, body);
                }, true);
            });
        }

        static string Decrypt(string text) => Encoding.UTF8.GetString(Key.Decrypt(Convert.FromBase64String(text ?? ""), RSAEncryptionPadding.OaepSHA1));

        static DateTime Day(string text) => DateTime.TryParseExact(text, "dd-MM-yyyy HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out var day)
            || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out day) ? day : DateTime.MinValue;

        static JsonObject[] Orders(JsonObject section, int bazaar) => List(section, "orders").OfType<JsonObject>().Where(x => Text(x, "BazaarID") == bazaar.ToString()).ToArray();

        static IResult Detail(DataFile data, int bazaar, Func<JsonObject, bool> which) => data.Use("marketplace", section =>
        {
            var order = Orders(section, bazaar).FirstOrDefault(which);
            return order == null ? Error(404, "Sipariş Bulunamadı") : Json(order["DetailedOrder"]?.DeepClone());
        });

        /// <summary>Sets the status of the named order lines (or of every line of a named order); an order whose lines all have it takes it too.</summary>
        static int Lines(JsonObject section, int bazaar, string[] ids, string status, string reason)
        {
            int changed = 0;
            foreach (var order in Orders(section, bazaar))
            {
                var lines = (order["DetailedOrder"]?["ItemList"] as JsonArray)?.OfType<JsonObject>().ToArray() ?? new JsonObject[0];
                bool whole = ids.Contains(Text(order, "Id")) || ids.Contains(Text(order, "OrderID"));
                foreach (var line in lines.Where(x => whole || ids.Contains(Text(x, "id"))))
                {
                    line["status"] = status;
                    if (reason != null) line["rejectReason"] = reason;
                    changed++;
                }
                if (lines.Length > 0 && lines.All(x => Text(x, "status") == status))
                {
                    order["Status"] = status;
                    if (order["DetailedOrder"] is JsonObject detail) detail["Status"] = status;
                }
            }
            return changed;
        }

        static JsonObject Trendyol(JsonObject section, string barcode) => List(section, "products").OfType<JsonObject>().FirstOrDefault(x => Text(x, "BazaarID") == "2" && Text(x, "Barcode") == barcode);

        /// <summary>Records a batch (its id answered, as the marketplace's batch requests are) with what it carried.</summary>
        static IResult Batch(JsonObject section, JsonObject body)
        {
            string id = Guid.NewGuid().ToString();
            List(section, "batches").Add(new JsonObject { ["BatchRequestId"] = id, ["Request"] = body.DeepClone(), ["Date"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") });
            return Json(new JsonObject { ["BatchRequestId"] = id });
        }
    }
}
