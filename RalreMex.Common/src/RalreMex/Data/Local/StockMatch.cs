using Newtonsoft.Json.Linq;

namespace RalreMex.Data.Local
{
    /// <summary>
    /// One match between a marketplace product (its stock code, barcode, market code, seller
    /// barcode) and the local stock card LocalStock; StockMatches keeps the list as a JSON array.
    /// </summary>
    public class StockMatch
    {
        public string Stock { get; set; }
        public string Barcode { get; set; }
        public string MarketStock { get; set; }
        public string SellerBarcode { get; set; }
        public int LocalStock { get; set; }

        public JObject ConvertToJson() => JObject.FromObject(this);

        public static StockMatch ConvertFromJson(JObject item) => item.ToObject<StockMatch>();
    }
}
