/*
 * Extends the shared product with cargo company, VAT rate, shipment and return address ids, all as
 * strings.
 */
namespace RalreMex.Data.Model.CustomModels.Bazaar
{
    public class TrendyolProductV2 : CommonProduct
    {
        public string? CargoCompanyID { get; set; }
        public string? VatRate { get; set; }
        public string? ShipmentAdressID { get; set; }
        public string? ReturningAddressID { get; set; }
    }
}
