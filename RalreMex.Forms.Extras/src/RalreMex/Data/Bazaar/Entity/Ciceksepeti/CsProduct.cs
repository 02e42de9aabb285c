using System.Collections.Generic;

namespace RalreMex.Data.Bazaar.Entity.Ciceksepeti
{
    /// <summary>A listed product with its image links.</summary>
    public class CsProduct
    {
        public List<string> images { get; set; }
    }
}
