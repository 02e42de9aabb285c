using System.Collections.Generic;

namespace RalreMex.Data.Bazaar.Denge
{
    /// <summary>The distributor's product list; each product's features include its category.</summary>
    public class DengeProducts
    {
        public List<Urun> urun { get; set; }
    }

    public class Urun
    {
        public string stok { get; set; }
        public List<UrunOzellik> ozellik { get; set; }
    }

    public class UrunOzellik
    {
        public string tanim { get; set; }
        public string Value { get; set; }
    }
}
