namespace RalreMex.ExchangeRates.Model
{
    /// <summary>
    /// One quote of a ticker from a rate source: its buying and selling price in lira.
    /// </summary>
    public class CurrencyModel
    {
        public decimal BuyPrice { get; set; }
        public decimal SellPrice { get; set; }
    }
}
