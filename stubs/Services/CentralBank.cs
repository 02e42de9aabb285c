// Replacement of the central bank's daily rate feed (GetMBCurrency, at the CentralBankRatesUrl
// setting): today's rates from the data file's "centralBank" section, written in the feed's form
// (Tarih_Date with a Currency element per code, its values as elements, in the feed's number form).
using System;
using System.Linq;
using System.Text.Json.Nodes;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static RalreMex.Services.DataFile;

namespace RalreMex.Services
{
    public static class CentralBank
    {
        public const int Port = 5006;

        public static void Map(WebApplication app, DataFile data)
        {
            app.MapGet("/kurlar/today.xml", () => data.Use("centralBank", section =>
            {
                var today = DateTime.Today;
                var feed = new XElement("Tarih_Date", new XAttribute("Tarih", today.ToString("dd.MM.yyyy")), new XAttribute("Date", today.ToString("MM/dd/yyyy")),
                    List(section, "rates").OfType<JsonObject>().Select(rate => new XElement("Currency", new XAttribute("Kod", Text(rate, "Kod")), new XAttribute("CurrencyCode", Text(rate, "Kod")),
                        rate.Where(x => x.Key != "Kod").Select(x => new XElement(x.Key, Text(rate, x.Key))))));
                return Results.Text(new XDocument(new XDeclaration("1.0", "UTF-8", null), feed).Declaration + "\n" + feed, "text/xml");
            })).RequireHost("*:" + Port);
        }
    }
}
