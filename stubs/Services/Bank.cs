// Replacement of the bank service's sign-in (BankApiClient at https://localhost:1201/ under
// TestOption.TestBankApi): the data file's "bank" section holds its users and the banks each is
// served (BankTypes); a sign-in with a user's name and password answers a new token and the banks.
// Its statements are not served: the client's answer model holds nothing (README).
using System;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static RalreMex.Services.DataFile;

namespace RalreMex.Services
{
    public static class Bank
    {
        public const int Port = 1201;

        public static void Map(WebApplication app, DataFile data)
        {
            app.MapPost("/api/Login", (HttpRequest r) => data.SignedIn(r, "bank", "users", (x, body) => Text(x, "Username") == Text(body, "Username") && Text(x, "Password") == Text(body, "Password"),
                "Kullanıcı adı veya şifre hatalı.", false, (section, user, body) => Json(new JsonObject { ["Token"] = Guid.NewGuid().ToString("N"), ["Banks"] = user["Banks"]?.DeepClone() })))
                .RequireHost("*:" + Port);
        }
    }
}
