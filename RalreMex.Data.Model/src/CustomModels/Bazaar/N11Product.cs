/*
 * Extends the shared product with sale, production and expiry dates as strings, a shipment
 * template, group item fields, a domestic flag and a Condition that starts at 1.
 */
namespace RalreMex.Data.Model.CustomModels.Bazaar
{
    public class N11Product : CommonProduct
    {
        public int Condition { get; set; } = 1;
        public string? ShipmentTemplate { get; set; }
        public string? SaleStartDate { get; set; }
        public string? SaleEndDate { get; set; }
        public string? ProductionDate { get; set; }
        public string? ExpirationDate { get; set; }
        public bool Domestic { get; set; }
        public string? MaxQuantity { get; set; }
        public string? MPN { get; set; }
        /// <summary>
        /// A second property beside the inherited Gtin; C# treats the two names as distinct.
        /// </summary>
        public string? GTIN { get; set; }
        public string? GroupItemCode { get; set; }
        public string? GroupAttribute { get; set; }
    }
}
