/*
 * Extends the shared product with a string WarrantyPeriod that hides the inherited int one.
 */
namespace RalreMex.Data.Model.CustomModels.Bazaar
{
    public class HBProduct : CommonProduct
    {
        public string? WarrantyPeriod { get; set; }
    }
}
