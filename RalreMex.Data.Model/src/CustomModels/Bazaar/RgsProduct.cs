/*
 * Extends the shared product with storefront fields: meta tags, model, minimum, manufacturer,
 * shipping, price without KDV, tax class, visibility and sort order, mostly as nullable ints.
 */
using System.Collections.Generic;

namespace RalreMex.Data.Model.CustomModels.Bazaar
{
    public class RgsProduct : CommonProduct
    {
        public string? MetaKeyword { get; set; }
        public string? MetaDescription { get; set; }
        public string? Location { get; set; }
        public string? Model { get; set; }
        public int? Minimum { get; set; }
        public string? Video { get; set; }
        public int? ManufacturerId { get; set; }
        public int? ShippingFree { get; set; }
        public int? ShippingPrice { get; set; }
        public double? PriceWithoutKDV { get; set; }
        public string? PriceCode { get; set; }
        public int? TaxClassId { get; set; }
        public string? Keyword { get; set; }
        public int? ShowMainpage { get; set; }
        public int? ShowExport { get; set; }
        public int? Status { get; set; }
        public int? SortOrder { get; set; }
        /// <summary>
        /// A second image list beside the inherited Images; the two are independent, and this one
        /// is also null until set.
        /// </summary>
        public List<string?> Image { get; set; }
    }
}
