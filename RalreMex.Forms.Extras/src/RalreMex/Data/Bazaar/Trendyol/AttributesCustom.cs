using System.Collections.Generic;

namespace RalreMex.Data.Bazaar.Trendyol
{
    /// <summary>A category attribute, flattened: its values are children pointing back by ParentID.</summary>
    public class AttributesCustom
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public long? ParentID { get; set; }
        public bool Customable { get; set; }
        public bool Required { get; set; }
        public bool Slicer { get; set; }
        public List<AttributesCustom> SubAttribute { get; set; }
    }
}
