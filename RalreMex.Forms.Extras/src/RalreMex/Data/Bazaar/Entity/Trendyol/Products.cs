using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RalreMex.Data.Bazaar.Entity.Trendyol
{
    /// <summary>The seller's shipment and return addresses, kept as the service sends them.</summary>
    public class SupplierAddresses
    {
        [JsonExtensionData]
        public IDictionary<string, JToken> AdditionalProperties { get; set; } = new Dictionary<string, JToken>();
    }

    /// <summary>A page of the seller's products, kept as the service sends it.</summary>
    public class PageableResultProduct
    {
        [JsonExtensionData]
        public IDictionary<string, JToken> AdditionalProperties { get; set; } = new Dictionary<string, JToken>();
    }

    /// <summary>A listed product.</summary>
    public class Product
    {
        public List<ProductImageRequest> Images { get; set; }
    }

    /// <summary>Answer to a product send: the id of the batch to check later.</summary>
    public class BatchResponse
    {
        public string BatchRequestId { get; set; }
    }

    /// <summary>Outcome of a batch: how many items failed and why.</summary>
    public class BatchRequestResult
    {
        public int failedItemCount { get; set; }
        public List<BatchRequestItem> items { get; set; }
    }

    public class BatchRequestItem
    {
        public List<string> failureReasons { get; set; }
    }

    /// <summary>New price and stock of one listed barcode.</summary>
    public class ProductPriceAndInventoryUpdate
    {
        public string Barcode { get; set; }
        public int? Quantity { get; set; }
        public double? SalePrice { get; set; }
        public double? ListPrice { get; set; }
    }

    /// <summary>Catalogue products found by barcode, with the data needed to list them.</summary>
    public class CatalogProducts
    {
        public List<Content> content { get; set; }

        public class Content
        {
            public List<V3Product.Productattribute> productAttributes { get; set; }
            public string barcode { get; set; }
            public int brandId { get; set; }
            public string brandName { get; set; }
            public int categoryId { get; set; }
            public string description { get; set; }
            public double? dimensionalWeight { get; set; }
            public List<V3Product.Image> images { get; set; }
            public string productMainId { get; set; }
            public string title { get; set; }
            public int vatRate { get; set; }
            public double commission { get; set; }
        }
    }

    /// <summary>Listing of catalogue products under the seller's own price, stock and code.</summary>
    public class InsertProductWithEan
    {
        public List<Item> items { get; set; }

        public class Item
        {
            public string barcode { get; set; }
            public int brandId { get; set; }
            public int categoryId { get; set; }
            public string currencyType { get; set; }
            public string description { get; set; }
            public List<Image> images { get; set; }
            public int listPrice { get; set; }
            public int quantity { get; set; }
            public int salePrice { get; set; }
            public int vatRate { get; set; }
            public string title { get; set; }
            public string stockCode { get; set; }
            public double? dimensionalWeight { get; set; }
            public string productMainId { get; set; }
            public int? returningAddressId { get; set; }
            public List<Attribute> attributes { get; set; }
        }

        public class Image
        {
            public string url { get; set; }
        }

        public class Attribute
        {
            public int attributeId { get; set; }
            public int attributeValueId { get; set; }
            public string customAttributeValue { get; set; }
        }
    }
}
