namespace RalreMex.ExchangeRates.Services
{
    using System.Collections.Generic;
    using System.Configuration;
    using System.Threading.Tasks;
    using GarleNia.Common;
    using RalreMex.Data.Model.Enum;
    using RalreMex.ExchangeRates.Model;

    /// <summary>
    /// The rate service named by the KiviRateServiceUrl setting: it quotes a ticker from a rate
    /// source (Truncgil, Paraborsa...) and is told which tickers the branch's rate settings use.
    /// Without that setting nothing is asked and no quote comes back (null).
    /// </summary>
    public static class KiviRateService
    {
        private static HttpClientBase Client()
        {
            string url = ConfigurationManager.AppSettings["KiviRateServiceUrl"];
            if (string.IsNullOrWhiteSpace(url)) return null;
            var client = new HttpClientBase();
            client.SetBaseURL(url);
            return client;
        }

        public static Task<CurrencyModel> GetCurrencies(Ticker ticker, Source source)
        {
            var client = Client();
            if (client == null) return Task.FromResult<CurrencyModel>(null);
            return client.GetAsync<CurrencyModel>("rates/" + source + "/" + ticker);
        }

        /// <summary>
        /// Tells the service the tickers now in use and those used before the change.
        /// </summary>
        public static async Task SendExOptionsChangedMessage(IEnumerable<Ticker> newTickers, IEnumerable<Ticker> oldTickers)
        {
            var client = Client();
            if (client == null) return;
            await client.PostAsync<string>("rates/options-changed", new { newTickers, oldTickers });
        }
    }
}
