/*
 * Data shapes for the marketplace's category tree, category attributes, brands and shipment
 * providers, filled from JSON. NodeDTO nests itself through SubCategories, so the tree has to be
 * walked recursively. The list initializers mean these lists start empty rather than null, but an
 * explicit JSON null still overwrites them with null.
 */
using System.Collections.Generic;

namespace RalreMex.Data.Bazaar.Entity.Trendyol
{
    /// <summary>One node of the marketplace's category tree.</summary>
    public class NodeDTO
    {
        public int Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// A leaf node has an empty list here unless the JSON sends null.
        /// </summary>
        public List<NodeDTO> SubCategories { get; set; } = new List<NodeDTO>();
    }

    /// <summary>A category with the attributes a product in it carries.</summary>
    public class CategoryDTO
    {
        public List<CategoryAttribute> CategoryAttributes { get; set; }
    }

    public class CategoryAttribute
    {
        /// <summary>
        /// Nullable, so a flag missing from the JSON stays null rather than turning into false.
        /// </summary>
        public bool? AllowCustom { get; set; }
        public bool? Required { get; set; }
        public bool? Slicer { get; set; }
        /// <summary>
        /// The same id-and-name shape is used for the attribute itself and for each of its allowed
        /// values.
        /// </summary>
        public AttributeValue Attribute { get; set; }
        public List<AttributeValue> AttributeValues { get; set; } = new List<AttributeValue>();
    }

    public class AttributeValue
    {
        public long Id { get; set; }
        public string Name { get; set; }
    }

    public class Brand
    {
        /// <summary>
        /// A long, unlike the int ids of NodeDTO.
        /// </summary>
        public long Id { get; set; }
        public string Name { get; set; }
    }

    public class ShipmentProvider
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string TaxNumber { get; set; }
    }
}
