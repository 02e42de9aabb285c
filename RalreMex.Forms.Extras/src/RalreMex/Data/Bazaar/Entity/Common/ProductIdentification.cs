namespace RalreMex.Data.Bazaar.Entity.Common
{
    /// <summary>A product listed on a marketplace: its seller code (SKU), barcode and stock.</summary>
    public class ProductIdentification
    {
        public int BazaarID { get; set; }
        public string SKU { get; set; }
        public string Barcode { get; set; }
        public int Quantity { get; set; }
    }
}
