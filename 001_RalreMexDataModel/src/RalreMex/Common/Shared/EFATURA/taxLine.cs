namespace RalreMex.Common.Shared.EFATURA
{
    using Newtonsoft.Json.Linq;

    /// <summary>One tax entry of a document line, as the integrator's API takes it.</summary>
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
            return JObject.FromObject(this);
        }
    }
}
