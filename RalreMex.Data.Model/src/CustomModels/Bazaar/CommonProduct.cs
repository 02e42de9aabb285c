/*
 * Base record shared by the per-marketplace product classes, keeping most listing fields as
 * nullable strings, so prices, quantities and weights stay text until a caller parses them.
 * Subclasses add channel-specific fields on top of this set.
 */
using System.Collections.Generic;

namespace RalreMex.Data.Model.CustomModels.Bazaar
{
    public class CommonProduct
    {
        public string? CategoryID { get; set; }
        public string? Barcode { get; set; }
        public string? Gtin { get; set; }
        public string? ProductName { get; set; }
        public string? MainProductCode { get; set; }
        public string? Quantity { get; set; }
        public string? Description { get; set; }
        public string? SalePrice { get; set; }
        public string? ListPrice { get; set; }
        /// <summary>
        /// Has no initializer, so it stays null until assigned, unlike Attributes.
        /// </summary>
        public List<string?> Images { get; set; }
        public string? StockCode { get; set; }
        public string? DimWeight { get; set; }
        public string? PrepTime { get; set; }
        public string? CurrencyType { get; set; }
        public string? Brand { get; set; }
        public string? VaryantGroup { get; set; }
        public string? Subtitle { get; set; }
        public string? CatalogID { get; set; }
        public int? CurrID { get; set; }
        public int TaxID { get; set; }
        public string? Commission { get; set; }
        public string? Profit { get; set; }
        public bool willSend { get; set; }
        public bool isEnabled { get; set; }
        public string? Response { get; set; } 
        public int WarrantyPeriod { get; set; }
        /// <summary>
        /// Starts as an empty list so callers can add attributes without a null check.
        /// </summary>
        public List<CommonAttribute?> Attributes { get; set; } = new List<CommonAttribute?>();
    }
}
