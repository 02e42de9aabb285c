/*
 * Extends the shared product fields with listing settings for one marketplace: store and catalog
 * ids, a catalog filter, format, start date and price, listing days, page template, cargo detail
 * and several named options, all as nullable strings.
 */
namespace RalreMex.Data.Model.CustomModels.Bazaar
{
    public class GGProduct : CommonProduct
    {
        public string? StoreCategoryID { get; set; }
        public string? NewCatalogID { get; set; }
        public string? CatalogFilter { get; set; }
        public string? Format { get; set; }
        public string? StartDate { get; set; }
        public string? StartPrice { get; set; }
        public string? NetEarning { get; set; }
        public string? ListingDays { get; set; }
        public string? PageTemplate { get; set; }
        public string? CargoDetail { get; set; }
        public string? AffiliateOption { get; set; }
        public string? BoldOption { get; set; }
        public string? CatalogOption { get; set; }
        public string? VitrineOption { get; set; }
        public string? VariantGroups { get; set; }
        public string? AuctionProfilePercentage { get; set; }
        /// <summary>
        /// Separate from the inherited Gtin; nothing here keeps the two in step.
        /// </summary>
        public string? GlobalTradeItemNo { get; set; }
        public string? SameDayDeliveryTypes { get; set; }
    }
}
