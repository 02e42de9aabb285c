/*
 * Holds an official invoice read back from the integrator. ResmiFatura carries the header and
 * totals and lists its ResmiFaturaSatir lines, each of which points back to its invoice.
 */
namespace RalreMex.Data.eDOCUMENT.EFATURA
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// An official (GİB) invoice read back from the integrator: its header values, its lines and,
    /// when downloaded whole, its XML and header JSON.
    /// </summary>
    public class ResmiFatura
    {
        public Guid Id { get; set; }
        public string Ettn { get; set; }
        public bool IsOutput { get; set; }
        public string gibInvoiceXMLValue { get; set; }
        public JObject gibInvoiceHeadValue { get; set; }
        public int Type { get; set; }
        public int? ModelID { get; set; }
        public DateTime invoiceDate { get; set; }
        public int sentType { get; set; }
        public int earsivSentType { get; set; }
        public int invoiceType { get; set; }
        public int invoiceScenario { get; set; }
        public string invoiceSerial { get; set; }
        public string invoiceETTN { get; set; }
        public string currencyUnit { get; set; }
        public double currencyRate { get; set; }
        public string note { get; set; }
        public double lineExtensionAmount { get; set; }
        public double allowanceTotalAmount { get; set; }
        public double taxExclusiveAmount { get; set; }
        public double taxInclusiveAmount { get; set; }
        public double totalTax { get; set; }
        public double payableAmount { get; set; }
        public bool addDespatchNote { get; set; }
        public string FirmaAdi { get; set; }
        public Receiver seller { get; set; }
        public int Published { get; set; }
        /// <summary>
        /// The lines and the invoice refer to each other, so serializing the whole graph with
        /// Newtonsoft's default settings throws on the self-referencing loop. To avoid this, leave
        /// the back reference null or set loops to be ignored.
        /// </summary>
        public List<ResmiFaturaSatir> ResmiFaturaSatirs { get; set; }
    }

    /// <summary>One line of a ResmiFatura.</summary>
    public class ResmiFaturaSatir
    {
        /// <summary>
        /// This back reference and the invoice's ResmiFaturaSatirs list are separate properties,
        /// and nothing keeps the two in step automatically.
        /// </summary>
        public ResmiFatura ResmiFatura { get; set; }
        public DateTime InvoiceDate { get; set; }
        public int InvoiceType { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Ex1 { get; set; }
        public double Quantity { get; set; }
        public string Unit { get; set; }
        public double Price { get; set; }
        public double DiscountAmount { get; set; }
        public double LineExtensionAmount { get; set; }
        public string TaxCode { get; set; }
        public double TaxPercentage { get; set; }
        public double TaxableAmount { get; set; }
        public double TaxAmount { get; set; }
        public double TaxIncludedAmount { get; set; }
        public string TaxExemptionCode { get; set; }
        public string TaxExemptionNote { get; set; }
    }
}
