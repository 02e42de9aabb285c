/*
 * Extends the shared CommonProduct listing fields with shipping, buy-button, manufacturer,
 * meta-text and category-name fields for this one listing type.
 */
namespace RalreMex.Data.Model.CustomModels.Bazaar
{
    /// <summary>
    /// Listing fields for the web store.
    /// </summary>
    public class NopProduct : CommonProduct
    {
        public bool IsFreeShipping { get; set; }
        public bool IsDisabledBuyButton { get; set; }
        public int ManufacturerId { get; set; }
        public string? MetaKeywords { get; set; }
        public string? MetaDescription { get; set; }
        /// <summary>
        /// This list has no initializer, so it stays null until assigned, unlike Attributes.
        /// </summary>
        public System.Collections.Generic.List<string>? CategoryNames { get; set; }
    }
}
