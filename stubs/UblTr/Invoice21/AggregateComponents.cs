// Stands in for the aggregate components (cac) of the UBL-TR 2.1 classes in hm.common.Ubltr.Invoice21:
// only the types and elements this program reads or builds, in the UBL 2.1 element order.
using System.Xml.Serialization;

namespace hm.common.Ubltr.Invoice21
{
    [XmlType(Namespace = Ns.Cac)]
    public class SupplierPartyType
    {
        public PartyType Party { get; set; }
    }

    [XmlType(Namespace = Ns.Cac)]
    public class CustomerPartyType
    {
        public PartyType Party { get; set; }
    }

    [XmlType(Namespace = Ns.Cac)]
    public class PartyType
    {
        [XmlElement(Namespace = Ns.Cbc)] public WebsiteURIType WebsiteURI { get; set; }
        [XmlElement("PartyIdentification")] public PartyIdentificationType[] PartyIdentification { get; set; }
        public PartyNameType PartyName { get; set; }
        public AddressType PostalAddress { get; set; }
        public PartyTaxSchemeType PartyTaxScheme { get; set; }
        public ContactType Contact { get; set; }
        public PersonType Person { get; set; }
    }

    [XmlType(Namespace = Ns.Cac)]
    public class PartyIdentificationType
    {
        [XmlElement(Namespace = Ns.Cbc)] public IDType ID { get; set; }
    }

    [XmlType(Namespace = Ns.Cac)]
    public class PartyNameType
    {
        [XmlElement(Namespace = Ns.Cbc)] public NameType Name { get; set; }
    }

    [XmlType(Namespace = Ns.Cac)]
    public class AddressType
    {
        [XmlElement(Namespace = Ns.Cbc)] public RoomType Room { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public StreetNameType StreetName { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public BuildingNumberType BuildingNumber { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public CitySubdivisionNameType CitySubdivisionName { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public CityNameType CityName { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public PostalZoneType PostalZone { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public DistrictType District { get; set; }
        public CountryType Country { get; set; }
    }

    [XmlType(Namespace = Ns.Cac)]
    public class CountryType
    {
        [XmlElement(Namespace = Ns.Cbc)] public NameType Name { get; set; }
    }

    [XmlType(Namespace = Ns.Cac)]
    public class PartyTaxSchemeType
    {
        public TaxSchemeType TaxScheme { get; set; }
    }

    [XmlType(Namespace = Ns.Cac)]
    public class TaxSchemeType
    {
        [XmlElement(Namespace = Ns.Cbc)] public NameType Name { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public TaxTypeCodeType TaxTypeCode { get; set; }
    }

    [XmlType(Namespace = Ns.Cac)]
    public class ContactType
    {
        [XmlElement(Namespace = Ns.Cbc)] public TelephoneType Telephone { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public TelefaxType Telefax { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public ElectronicMailType ElectronicMail { get; set; }
    }

    [XmlType(Namespace = Ns.Cac)]
    public class PersonType
    {
        [XmlElement(Namespace = Ns.Cbc)] public FirstNameType FirstName { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public FamilyNameType FamilyName { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public MiddleNameType MiddleName { get; set; }
    }

    [XmlType(Namespace = Ns.Cac)]
    public class DocumentReferenceType
    {
        [XmlElement(Namespace = Ns.Cbc)] public IDType ID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public IssueDateType IssueDate { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public DocumentTypeCodeType DocumentTypeCode { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public DocumentTypeType DocumentType { get; set; }
        public AttachmentType Attachment { get; set; }
    }

    [XmlType(Namespace = Ns.Cac)]
    public class AttachmentType
    {
        [XmlElement(Namespace = Ns.Cbc)] public EmbeddedDocumentBinaryObjectType EmbeddedDocumentBinaryObject { get; set; }
    }

    [XmlType(Namespace = Ns.Cac)]
    public class AllowanceChargeType
    {
        [XmlElement(Namespace = Ns.Cbc)] public AmountType Amount { get; set; }
    }

    [XmlType(Namespace = Ns.Cac)]
    public class ExchangeRateType
    {
        [XmlElement(Namespace = Ns.Cbc)] public CalculationRateType CalculationRate { get; set; }
    }

    [XmlType(Namespace = Ns.Cac)]
    public class TaxTotalType
    {
        [XmlElement(Namespace = Ns.Cbc)] public TaxAmountType TaxAmount { get; set; }
        [XmlElement("TaxSubtotal")] public TaxSubtotalType[] TaxSubtotal { get; set; }
    }

    [XmlType(Namespace = Ns.Cac)]
    public class TaxSubtotalType
    {
        [XmlElement(Namespace = Ns.Cbc)] public TaxableAmountType TaxableAmount { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public TaxAmountType TaxAmount { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public CalculationSequenceNumericType CalculationSequenceNumeric { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public PercentType Percent { get; set; }
        public TaxCategoryType TaxCategory { get; set; }
    }

    [XmlType(Namespace = Ns.Cac)]
    public class TaxCategoryType
    {
        [XmlElement(Namespace = Ns.Cbc)] public TaxExemptionReasonCodeType TaxExemptionReasonCode { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public TaxExemptionReasonType TaxExemptionReason { get; set; }
        public TaxSchemeType TaxScheme { get; set; }
    }

    [XmlType(Namespace = Ns.Cac)]
    public class MonetaryTotalType
    {
        [XmlElement(Namespace = Ns.Cbc)] public LineExtensionAmountType LineExtensionAmount { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public TaxExclusiveAmountType TaxExclusiveAmount { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public TaxInclusiveAmountType TaxInclusiveAmount { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public PayableAmountType PayableAmount { get; set; }
    }

    [XmlType(Namespace = Ns.Cac)]
    public class InvoiceLineType
    {
        [XmlElement(Namespace = Ns.Cbc)] public IDType ID { get; set; }
        [XmlElement("Note", Namespace = Ns.Cbc)] public NoteType[] Note { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public InvoicedQuantityType InvoicedQuantity { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public LineExtensionAmountType LineExtensionAmount { get; set; }
        [XmlElement("AllowanceCharge")] public AllowanceChargeType[] AllowanceCharge { get; set; }
        public TaxTotalType TaxTotal { get; set; }
        public ItemType Item { get; set; }
        public PriceType Price { get; set; }
    }

    [XmlType(Namespace = Ns.Cac)]
    public class ItemType
    {
        [XmlElement(Namespace = Ns.Cbc)] public DescriptionType Description { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public NameType Name { get; set; }
        public ItemIdentificationType SellersItemIdentification { get; set; }
    }

    [XmlType(Namespace = Ns.Cac)]
    public class ItemIdentificationType
    {
        [XmlElement(Namespace = Ns.Cbc)] public IDType ID { get; set; }
    }

    [XmlType(Namespace = Ns.Cac)]
    public class PriceType
    {
        [XmlElement(Namespace = Ns.Cbc)] public PriceAmountType PriceAmount { get; set; }
    }
}
