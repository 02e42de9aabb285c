namespace RalreMex.Common.Shared.EFATURA
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using Newtonsoft.Json.Serialization;

    /// <summary>One tax entry of a document line, as the integrator's API takes it (camel-case keys, as InvoiceMaker reads them).</summary>
    public class taxLine
    {
        public int CalculationSequence { get; set; }
        public double TaxableAmount { get; set; }
        public double TaxAmount { get; set; }
        public double TaxPercentage { get; set; }
        public string TaxCode { get; set; }
        public string TaxExemptionCode { get; set; }
        public string TaxExemptionNote { get; set; }

        public JObject TaxInLines()
        {
            return JObject.FromObject(this, JsonSerializer.Create(new JsonSerializerSettings { ContractResolver = new CamelCasePropertyNamesContractResolver() }));
        }
    }
}
