using System.Collections.Generic;

namespace RalreMex.Data.Bazaar.Penta
{
    /// <summary>The distributor's product list with stock, by top and main group.</summary>
    public class PentaProducts
    {
        public List<ProductsStok> Stok { get; set; }
    }

    public class ProductsStok
    {
        public string UstGrup_Ad { get; set; }
        public string AnaGrup_Ad { get; set; }
        public string Miktar { get; set; }
    }
}
