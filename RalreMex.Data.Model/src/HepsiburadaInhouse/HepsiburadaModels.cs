/*
 * Request bodies for bulk listing updates. Each request wraps a list of items, and each item pairs
 * a listingId with one new string value: a dispatch time or a merchant SKU.
 */
using System.Collections.Generic;

namespace RalreMex.Data.Model.HepsiburadaInhouse
{
    public class UpdateDispatchTimeRequestItem
    {
        public string listingId { get; set; }
        public string newDispatchTime { get; set; }
    }

    public class UpdateDispatchTimeRequest
    {
        public List<UpdateDispatchTimeRequestItem> listings { get; set; }
    }

    public class UpdateMerchantSkuRequestItem
    {
        public string listingId { get; set; }
        public string newMerchantSku { get; set; }
    }

    public class UpdateMerchantSkuRequest
    {
        public List<UpdateMerchantSkuRequestItem> listings { get; set; }
    }
}
