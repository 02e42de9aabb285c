using System.Collections.Generic;

namespace RalreMex.Data.Bazaar.Entity.Hepsiburada
{
    /// <summary>Products found on the marketplace by seller code or barcode.</summary>
    public class HbProductList
    {
        public List<HbProduct> products { get; set; }
    }

    public class HbProduct
    {
        public string sku { get; set; }
        public string skuCode { get; set; }
        public string merchantSku { get; set; }
        public string ean { get; set; }
        public string name { get; set; }
        public double vatRate { get; set; }
        public List<HbImage> images { get; set; }
    }

    public class HbImage
    {
        public string url { get; set; }
    }

    /// <summary>Answer to a listing request: the listing's id, or IsFailed.</summary>
    public class HbInsertResponse
    {
        public string Id { get; set; }
        public bool IsFailed { get; set; }
    }
}
