/*
 * Does not derive from CommonProduct; it wraps a ProductV2CreateRequest and keeps commission,
 * stock, profit, tax, price, currency, enabled state and response values beside it.
 */
using RalreMex.Data.Bazaar.Entity.Trendyol;

namespace RalreMex.Data.Model.CustomModels.Bazaar
{
    public class TrendyolProduct
    {
        public ProductV2CreateRequest? ProductRequest { get; set; }
        public string? Commission { get; set; }
        public string? StockQuant { get; set; }
        public string? Profit { get; set; }
        public int TaxID { get; set; }
        public string? StockPrice { get; set; }
        public int? CurrID { get; set; }
        public bool isEnabled { get; set; }
        public string? Response { get; set; }
    }
}
