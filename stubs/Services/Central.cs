// Plain stand-in for the central service (garleniaRepositoryApi at https://localhost:5001/ under
// TestOption.TestKiviApi: a whole server of some two hundred routes, which is not rebuilt here).
// Its sign-in refuses, and every other route of it answers an error that the client reports; the
// integrator's routes on the same address (api/...) are Integrator's.
// KvPay's routes on it are a plain payment stand-in: it keeps the payment settings, the
// instalment plans and the payment requests it is given (the data file's "payment" section, with
// the banks it offers) and answers every payment unpaid; nothing here marks one paid.
using System;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static RalreMex.Services.DataFile;

namespace RalreMex.Services
{
    public static class Central
    {
        public static void Map(WebApplication app, DataFile data)
        {
            var host = "*:" + Integrator.Port;
            app.MapPost("/Login", () => Error(401, "Merkez servis bu kurulumda yok: giriş reddedildi.")).RequireHost(host);
            app.MapPost("/KvPay/SetApi", (HttpRequest r) => Change(r, data, (payment, body) =>
            {
                payment["Api"] = body;
                return Results.Text("OK");
            })).RequireHost(host);
            app.MapGet("/KvPay/GetInstances", () => data.Use("payment", payment => Json(List(payment, "Instances").DeepClone()))).RequireHost(host);
            app.MapGet("/KvPay/GetBanks", () => data.Use("payment", payment => Json(List(payment, "Banks").DeepClone()))).RequireHost(host);
            app.MapPost("/KvPay/CreateInstance", (HttpRequest r) => Change(r, data, (payment, body) =>
            {
                var instances = List(payment, "Instances");
                int id = body["InstanceID"]?.GetValue<int>() ?? 0;
                var instance = instances.FirstOrDefault(x => x["Id"]?.GetValue<int>() == id) as JsonObject;
                if (instance == null)
                    instances.Add(instance = new JsonObject { ["Id"] = instances.Select(x => x["Id"]?.GetValue<int>() ?? 0).DefaultIfEmpty(0).Max() + 1, ["Status"] = 1 });
                instance["DisplayName"] = Text(body, "takName");
                instance["Commission"] = body["takCom"]?.DeepClone();
                instance["MaturityDays"] = body["takMat"]?.DeepClone();
                instance["InstanceCount"] = body["takSel"]?.DeepClone();
                instance["PosInfoId"] = body["banko"]?.DeepClone();
                instance["Bank"] = Text(List(payment, "Banks").FirstOrDefault(x => Text(x, "ID") == Text(body, "banko")), "BankName");
                instance["Extra"] = Text(body, "Extra");
                instance["LineOrder"] = body["LineOrder"]?.DeepClone();
                return Results.Text("true");
            })).RequireHost(host);
            app.MapPost("/KvPay/DeleteInstance", (HttpRequest r) => Change(r, data, (payment, body) =>
            {
                var instance = List(payment, "Instances").FirstOrDefault(x => Text(x, "Id") == Text(body, "InstallementID"));
                return Results.Text((instance != null && List(payment, "Instances").Remove(instance)) ? "true" : "false");
            })).RequireHost(host);
            foreach (var route in new[] { "/KvPay/CreatePayment", "/KiviPay/CreatePayment" })
                app.MapPost(route, (HttpRequest r) => Change(r, data, (payment, body) =>
                {
                    string id = Guid.NewGuid().ToString("N");
                    List(payment, "Payments").Add(new JsonObject { ["OrderID"] = id, ["Request"] = body, ["Status"] = "Ödenmedi", ["Date"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") });
                    return Results.Text($"https://localhost:{Integrator.Port}/KvPay/Pay/{id}");
                })).RequireHost(host);
            foreach (var route in new[] { "/KvPay/CheckPayment/{id}", "/KvPay/CheckPaymentBank/{id}", "/KiviPay/CheckOrderStatus/{id}" })
                app.MapGet(route, (string id) => data.Use("payment", payment =>
                    List(payment, "Payments").Any(x => Text(x, "OrderID") == id)
                        ? Json(new JsonObject { ["OrderID"] = id, ["Status"] = "Ödenmedi", ["Paid"] = false })
                        : Error(404, "Ödeme bulunamadı: " + id))).RequireHost(host);
            app.Map("/{**path}", (string path) => path.StartsWith("api/")
                ? Error(404, "Entegratörde böyle bir işlem yok: " + path)
                : Error(401, "Merkez servis bu kurulumda yok: oturum açılmadı (" + path + ").")).RequireHost(host);
        }

        static async System.Threading.Tasks.Task<IResult> Change(HttpRequest request, DataFile data, Func<JsonObject, JsonObject, IResult> work)
        {
            var body = await Body(request);
            return data.Use("payment", payment => work(payment, body), true);
        }
    }
}
