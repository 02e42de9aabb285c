/*
 * Data classes describing a product to create on the marketplace: one request with the scalar
 * product fields plus lists of image URLs and attributes. They hold no logic, and the code that
 * builds or stores the request sets and reads every value.
 */
using System.Collections.Generic;

namespace RalreMex.Data.Bazaar.Entity.Trendyol
{
    /// <summary>
    /// Product create request sent to the marketplace through the bazaar API; also stored with the
    /// stock's extras as the product's listing form.
    /// </summary>
    public class ProductV2CreateRequest
    {
        public string Barcode { get; set; }
        public string Title { get; set; }
        public string ProductMainId { get; set; }
        /// <summary>
        /// Nullable numbers let a field left unset stay null instead of reading as zero.
        /// </summary>
        public long? BrandId { get; set; }
        public long? CategoryId { get; set; }
        public int? Quantity { get; set; }
        public string StockCode { get; set; }
        public object DimensionalWeight { get; set; }
        public string Description { get; set; }
        public string CurrencyType { get; set; }
        public double? ListPrice { get; set; }
        public double? SalePrice { get; set; }
        public long? CargoCompanyId { get; set; }
        public int? VatRate { get; set; }
        public object ShipmentAddressId { get; set; }
        public object ReturningAddressId { get; set; }
        public List<ProductImageRequest> Images { get; set; }
        public List<AttributeV2Request> Attributes { get; set; }
    }

    public class ProductImageRequest
    {
        public string Url { get; set; }
    }

    public class AttributeV2Request
    {
        public long AttributeId { get; set; }
        /// <summary>
        /// Unlike AttributeId this is nullable, so an attribute can be given without a value id.
        /// </summary>
        public long? AttributeValueId { get; set; }
        public string CustomAttributeValue { get; set; }
    }
}
