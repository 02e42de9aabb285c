/*
 * Carries a credit note from the program to the integrator as one object whose ToJson output is
 * the request body. The parties reuse Receiver, and each line carries its taxes as a list of
 * taxLine.
 */
namespace RalreMex.Data.eDOCUMENT.EFATURA
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using RalreMex.Common.Shared.EFATURA;

    /// <summary>An e-SMM credit note (müstahsil makbuzu) as the integrator's web API takes it.</summary>
    public class CreditNote
    {
        public Receiver Seller { get; set; }
        public Receiver Receiver { get; set; }
        public string Prefix { get; set; }
        public string SerialNo { get; set; }
        public string EttnNumber { get; set; }
        public DateTime IssueDate { get; set; }
        public List<string> Notes { get; set; }
        public List<CreditNoteLine> Lines { get; set; }
        public double lineExtensionAmount { get; set; }
        public double taxExclusiveAmount { get; set; }
        public double taxInclusiveAmount { get; set; }
        public double payableAmount { get; set; }

        /// <summary>
        /// This uses default settings, so keys keep the exact property spelling (Prefix,
        /// lineExtensionAmount, Taxos), unlike FaturaReceiver's camel case. The nested parties are
        /// written the same way, and IssueDate is written in ISO 8601 form.
        /// </summary>
        public string ToJson() => JsonConvert.SerializeObject(this);

        public class CreditNoteLine
        {
            public string Name { get; set; }
            public string Ex { get; set; }
            public double Quantity { get; set; }
            public string Unit { get; set; }
            public double Price { get; set; }
            public double LineEx { get; set; }
            public double TaxTotal { get; set; }
            public List<taxLine> Taxos { get; set; }
        }
    }
}
