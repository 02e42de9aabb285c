/*
 * Wraps one nullable BazaarProducts value as its only member.
 */
namespace RalreMex.Data.Model.CustomModels.Bazaar
{
    public class StockExtras
    {
        public BazaarProducts? BazaarProducts { get; set; }
    }
}
