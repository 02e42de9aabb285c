/*
 * Holds one document line and turns it into the JSON object the integrator's document takes.
 * FaturaLines serializes the whole line, with Taxes included as ready-made JObjects.
 */
namespace RalreMex.Common.Shared.EFATURA
{
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using Newtonsoft.Json.Serialization;

    /// <summary>One line of a document, as the integrator's API takes it; Taxes are taxLine.TaxInLines entries.</summary>
    public class invoiceLines
    {
        [JsonProperty("description")]
        public string Desc { get; set; }
        public string Name { get; set; }
        public string ItemID { get; set; }
        public string BuyerItemID { get; set; }
        public double Order { get; set; }
        public double Quantity { get; set; }
        [JsonProperty("unitOfMeasure")]
        public string Unit { get; set; }
        public double Price { get; set; }
        public double DiscountAmount { get; set; }
        public double DiscountPercentage { get; set; }
        public double LineExtensionAmount { get; set; }
        public double TaxAmount { get; set; }
        public List<JObject> Taxes { get; set; }
        public string Note { get; set; }

        /// <summary>
        /// Keys come out camel case, so ItemID is written as itemID and Desc under its given name
        /// description. Null properties are still written, with null values.
        /// </summary>
        public JObject FaturaLines()
        {
            return JObject.FromObject(this, JsonSerializer.Create(new JsonSerializerSettings { ContractResolver = new CamelCasePropertyNamesContractResolver() }));
        }
    }
}
