/*
 * Holds an e-invoice in the shape the integrator's web API reads, and turns it into one JSON
 * object through FaturaMain. The parties and lines arrive as ready-made JSON, so this class only
 * places them under the sender, receiver and invoiceLines keys, beside the header fields and
 * totals.
 */
namespace RalreMex.Data.eDOCUMENT.EFATURA
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// An e-invoice or e-SMM as the integrator's web API takes it: the parties and lines are
    /// already in their JSON form (Receiver.FaturaReceiver, invoiceLines.FaturaLines).
    /// </summary>
    public class Invoice
    {
        /// <summary>
        /// Written as "sender" in the JSON. Properties without an attribute keep their C# names and
        /// casing, so Prefix stays "Prefix" and invoiceDate stays "invoiceDate".
        /// </summary>
        [JsonProperty("sender")]
        public JObject Seller { get; set; }
        [JsonProperty("receiver")]
        public JObject Receiver { get; set; }
        /// <summary>
        /// Each entry is put into the output unchanged, so its keys must already be the ones the
        /// API expects.
        /// </summary>
        [JsonProperty("invoiceLines")]
        public List<JObject> Lines { get; set; }
        public string sentType { get; set; }
        public string earsivSentType { get; set; }
        public string invoiceType { get; set; }
        public string invoiceScenario { get; set; }
        /// <summary>
        /// Dates are sent as strings, so their format is whatever the caller writes here; nothing
        /// in this class checks it.
        /// </summary>
        public string invoiceDate { get; set; }
        public string invoiceSerial { get; set; }
        public string Prefix { get; set; }
        public string SerialNo { get; set; }
        public string EttnNumber { get; set; }
        public string currencyUnit { get; set; }
        public double currencyRate { get; set; }
        public string orderNumber { get; set; }
        public string orderDate { get; set; }
        /// <summary>
        /// The totals are doubles and are sent exactly as set; nothing here rounds them or checks
        /// that they agree with one another.
        /// </summary>
        public double lineExtensionAmount { get; set; }
        public double allowanceTotalAmount { get; set; }
        public double taxExclusiveAmount { get; set; }
        public double totalTax { get; set; }
        public double taxInclusiveAmount { get; set; }
        public double payableAmount { get; set; }
        public double mainTaxTotal { get; set; }
        public List<string> Notes { get; set; }
        public string documentNumber { get; set; }
        public string paymentType { get; set; }
        public string paymentAgentName { get; set; }
        public string paymentTypeName { get; set; }
        public bool addReturnSection { get; set; }
        public bool addDespatchNote { get; set; }
        public string deliveryVkn { get; set; }
        public string deliveryName { get; set; }
        public string deliveryAddress { get; set; }
        public string deliveryState { get; set; }
        public string deliveryCity { get; set; }
        public string deliveryCountry { get; set; }
        public string voucherType { get; set; }
        public string voucherNumber { get; set; }
        public string zReportNumber { get; set; }
        public string okcSerialNumber { get; set; }
        public JArray DespacthList { get; set; }
        public List<InvBillRef> InvBillRefs { get; set; }
        public JObject PaymentTerm { get; set; }

        /// <summary>The whole document as one JSON object.</summary>
        public JObject FaturaMain()
        {
            // Uses the default serializer settings, so the JsonProperty names above apply and any
            // unset member appears as JSON null.
            return JObject.FromObject(this);
        }

        /// <summary>A reference to an earlier invoice (e.g. the one a return refers to).</summary>
        public class InvBillRef
        {
            public string ID { get; set; }
            /// <summary>
            /// When left null, this is written as JSON null under IssueDate.
            /// </summary>
            public DateTime? IssueDate { get; set; }
        }
    }
}
