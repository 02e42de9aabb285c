/*
 * Data shapes for the seller's shop as the service exchanges them. Get types are read from
 * responses, Input types are posted, and InsertCategoryDto and InsertManufacturerDto come back
 * from inserts. The snake_case property names are the exact JSON keys Newtonsoft writes when
 * BazaarClient posts these types, so renaming one changes what is sent. Ids come back as uint but
 * go out as int in the inputs.
 */
namespace RalreMex.Data.Bazaar.Entity.RGS
{
    /// <summary>Categories, manufacturers and products of the seller's own shop, as the service lists and stores them.</summary>
    public class GetCategoryDto
    {
        public uint category_id { get; set; }
        /// <summary>
        /// A uint, so a negative parent id in the response cannot be read into it.
        /// </summary>
        public uint parent_id { get; set; }
        public string name { get; set; }
    }

    public class InsertCategoryInput
    {
        public string name { get; set; }
        public string title { get; set; }
        public string meta_description { get; set; }
        public string meta_keyword { get; set; }
        /// <summary>
        /// This is an int, while GetCategoryDto returns parent_id as a uint, so a listed id has to
        /// be converted before it is posted here.
        /// </summary>
        public int parent_id { get; set; }
        public int status { get; set; }
        public int left { get; set; }
        public int top { get; set; }
        public int bottom { get; set; }
    }

    public class InsertCategoryDto
    {
        public uint category_id { get; set; }
        public string name { get; set; }
    }

    public class GetManufacturerDto
    {
        public uint manufacturer_id { get; set; }
        public string name { get; set; }
        /// <summary>
        /// A byte, so a sort order outside 0 to 255 in the response makes the read fail.
        /// </summary>
        public byte sort_order { get; set; }
    }

    public class InsertManufacturerInput
    {
        public string name { get; set; }
        public string description { get; set; }
        public int status { get; set; }
        /// <summary>
        /// A string here, while GetManufacturerDto reads sort_order as a byte. A listed value has
        /// to be converted before it is posted back.
        /// </summary>
        public string sort_order { get; set; }
    }

    public class InsertManufacturerDto
    {
        public uint manufacturer_id { get; set; }
        public string name { get; set; }
    }

    public class GetProductDto
    {
        public uint product_id { get; set; }
        public string barcode { get; set; }
        public int quantity { get; set; }
        /// <summary>
        /// A decimal here, while UpdateProductPriceInput takes the price as a double.
        /// </summary>
        public decimal price { get; set; }
    }

    public class InsertProductDto
    {
        /// <summary>
        /// The insert result carries only this status text, not the new product's id.
        /// </summary>
        public string status { get; set; }
    }

    public class UpdateProductPriceInput
    {
        public int product_id { get; set; }
        /// <summary>
        /// Nullable, so a price can be left null in the request.
        /// </summary>
        public double? price { get; set; }
        public int tax_class_id { get; set; }
    }

    public class UpdateProductStockInput
    {
        public int product_id { get; set; }
        public int quantity { get; set; }
    }
}
