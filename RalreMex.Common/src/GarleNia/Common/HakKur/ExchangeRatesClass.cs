namespace GarleNia.Common.HakKur
{
    using System.Configuration;
    using System.Net.Http;
    using System.Threading.Tasks;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// Live market rates: dollar in lira, silver ounce in dollars and gram gold in lira. Update
    /// reads them from the rate feed named by the ExchangeRatesUrl setting, a JSON object keyed by
    /// symbol ({"USDTRY": {"alis": .., "satis": ..}, ...}). Without that setting, or when the feed
    /// lacks a symbol, the rate stays as it was (null until the first read).
    /// </summary>
    public static class ExchangeRatesClass
    {
        public class Rate
        {
            public decimal alis { get; set; }
            public decimal satis { get; set; }
        }

        public static Rate USDTRY;
        public static Rate XAGUSD;
        public static Rate GLDGR;

        public static async Task Update()
        {
            string url = ConfigurationManager.AppSettings["ExchangeRatesUrl"];
            if (string.IsNullOrWhiteSpace(url)) return;
            using (var client = new HttpClient())
            {
                var rates = JObject.Parse(await client.GetStringAsync(url));
                USDTRY = rates["USDTRY"]?.ToObject<Rate>() ?? USDTRY;
                XAGUSD = rates["XAGUSD"]?.ToObject<Rate>() ?? XAGUSD;
                GLDGR = rates["GLDGR"]?.ToObject<Rate>() ?? GLDGR;
            }
        }
    }
}
