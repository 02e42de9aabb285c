// Stands in for the UBL-TR 2.1 Invoice document class (hm.common.Ubltr.Invoice21.InvoiceType):
// the elements this program reads or builds, and DeserializeF, which reads an invoice from its XML text.
using System.IO;
using System.Xml.Serialization;

namespace hm.common.Ubltr.Invoice21
{
    [XmlRoot("Invoice", Namespace = Ns.Invoice)]
    [XmlType(Namespace = Ns.Invoice)]
    public class InvoiceType
    {
        static readonly XmlSerializer serializer = new XmlSerializer(typeof(InvoiceType));

        [XmlElement(Namespace = Ns.Cbc)] public UBLVersionIDType UBLVersionID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public CustomizationIDType CustomizationID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public ProfileIDType ProfileID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public IDType ID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public CopyIndicatorType CopyIndicator { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public UUIDType UUID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public IssueDateType IssueDate { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public IssueTimeType IssueTime { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public InvoiceTypeCodeType InvoiceTypeCode { get; set; }
        [XmlElement("Note", Namespace = Ns.Cbc)] public NoteType[] Note { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public DocumentCurrencyCodeType DocumentCurrencyCode { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public LineCountNumericType LineCountNumeric { get; set; }
        [XmlElement("AdditionalDocumentReference", Namespace = Ns.Cac)] public DocumentReferenceType[] AdditionalDocumentReference { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public SupplierPartyType AccountingSupplierParty { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public CustomerPartyType AccountingCustomerParty { get; set; }
        [XmlElement("AllowanceCharge", Namespace = Ns.Cac)] public AllowanceChargeType[] AllowanceCharge { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public ExchangeRateType PricingExchangeRate { get; set; }
        [XmlElement("TaxTotal", Namespace = Ns.Cac)] public TaxTotalType[] TaxTotal { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public MonetaryTotalType LegalMonetaryTotal { get; set; }
        [XmlElement("InvoiceLine", Namespace = Ns.Cac)] public InvoiceLineType[] InvoiceLine { get; set; }

        /// <summary>Reads an invoice from its UBL-TR XML text (a leading byte-order mark is skipped).</summary>
        public static InvoiceType DeserializeF(string xml)
        {
            using (var reader = new StringReader(xml.TrimStart('\uFEFF')))
                return (InvoiceType)serializer.Deserialize(reader);
        }
    }
}
