/*
 * Models a paged product listing read through Newtonsoft.Json: the outer object carries paging
 * counters and an array of Content items, and each item nests arrays of attribute and image
 * records. A separate converter reads and writes DateTime values as date-only ISO text.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalreMex.Data.Bazaar.Entity.Trendyol
{
    /// <summary>
    /// Setting DateTimeFormat makes IsoDateTimeConverter write dates as year-month-day only,
    /// dropping the time of day, and parse incoming text against that exact pattern, so a string
    /// that includes a time part fails to parse.
    /// </summary>
    public class SwaggerDateConverter : IsoDateTimeConverter
    {
        public SwaggerDateConverter()
        {
            DateTimeFormat = "yyyy-MM-dd";
        }
    }

    public class V3Product
    {
        public Content[] content { get; set; }
        public int page { get; set; }
        public int size { get; set; }
        public int totalElements { get; set; }
        public int totalPages { get; set; }

        public class Content
        {
            public int contentId { get; set; }
            public Productattribute[] productAttributes { get; set; }
            public string barcode { get; set; }
            public int brandId { get; set; }
            public string brandName { get; set; }
            public int categoryId { get; set; }
            public string categoryName { get; set; }
            public string description { get; set; }
            /// <summary>
            /// Typed as object, like the two address ids below, so Newtonsoft.Json keeps whatever
            /// JSON arrives: null stays null, an object or array becomes a JToken, and a primitive
            /// becomes a boxed value.
            /// </summary>
            public object dimensionalWeight { get; set; }
            public Image[] images { get; set; }
            public string productMainId { get; set; }
            public object returningAddressId { get; set; }
            public object shipmentAddressId { get; set; }
            public string title { get; set; }
            public int vatRate { get; set; }
            public int paymentTerm { get; set; }
            public string commission { get; set; }
            public bool exist { get; set; }
            public string productUrl { get; set; }
            public string name { get; set; }
        }

        public class Productattribute
        {
            public int id { get; set; }
            public string name { get; set; }
            public int valueId { get; set; }
            public string valueName { get; set; }
            public string customValue { get; set; }
            public bool varianter { get; set; }
        }

        public class Image
        {
            public string originalImageUrl { get; set; }
            public string thumbnailUrl { get; set; }
        }
    }
}
