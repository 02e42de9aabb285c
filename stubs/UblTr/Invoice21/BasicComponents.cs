// Stands in for the basic components (cbc) of the UBL-TR 2.1 classes in hm.common.Ubltr.Invoice21:
// only the value types this program reads or builds, serialized as the UBL-TR document has them.
using System;
using System.Xml.Serialization;

namespace hm.common.Ubltr.Invoice21
{
    internal static class Ns
    {
        public const string Invoice = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2";
        public const string Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        public const string Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
    }

    public class TextType { [XmlText] public string Value { get; set; } }
    public class IdentifierType : TextType { [XmlAttribute] public string schemeID { get; set; } }
    public class AmountType
    {
        [XmlAttribute] public string currencyID { get; set; }
        [XmlText] public decimal Value { get; set; }
    }
    public class QuantityType
    {
        [XmlAttribute] public string unitCode { get; set; }
        [XmlText] public decimal Value { get; set; }
    }
    public class NumericType { [XmlText] public decimal Value { get; set; } }

    public class IDType : IdentifierType { }
    public class UUIDType : IdentifierType { }
    public class ProfileIDType : IdentifierType { }
    public class CustomizationIDType : IdentifierType { }
    public class UBLVersionIDType : IdentifierType { }

    public class InvoiceTypeCodeType : TextType { }
    public class DocumentCurrencyCodeType : TextType { }
    public class DocumentTypeCodeType : TextType { }
    public class TaxTypeCodeType : TextType { }
    public class TaxExemptionReasonCodeType : TextType { }
    public class NoteType : TextType { }
    public class NameType : TextType { }
    public class DescriptionType : TextType { }
    public class DocumentTypeType : TextType { }
    public class TaxExemptionReasonType : TextType { }
    public class FirstNameType : TextType { }
    public class MiddleNameType : TextType { }
    public class FamilyNameType : TextType { }
    public class RoomType : TextType { }
    public class StreetNameType : TextType { }
    public class BuildingNumberType : TextType { }
    public class CitySubdivisionNameType : TextType { }
    public class CityNameType : TextType { }
    public class PostalZoneType : TextType { }
    public class DistrictType : TextType { }
    public class TelephoneType : TextType { }
    public class TelefaxType : TextType { }
    public class ElectronicMailType : TextType { }
    public class WebsiteURIType : TextType { }

    public class LineExtensionAmountType : AmountType { }
    public class TaxExclusiveAmountType : AmountType { }
    public class TaxInclusiveAmountType : AmountType { }
    public class PayableAmountType : AmountType { }
    public class TaxAmountType : AmountType { }
    public class TaxableAmountType : AmountType { }
    public class PriceAmountType : AmountType { }

    public class InvoicedQuantityType : QuantityType { }

    public class LineCountNumericType : NumericType { }
    public class CalculationSequenceNumericType : NumericType { }
    public class PercentType : NumericType { }
    public class CalculationRateType : NumericType { }

    public class IssueDateType { [XmlText(DataType = "date")] public DateTime Value { get; set; } }
    public class IssueTimeType { [XmlText(DataType = "time")] public DateTime Value { get; set; } }
    public class CopyIndicatorType { [XmlText] public bool Value { get; set; } }

    public class EmbeddedDocumentBinaryObjectType
    {
        [XmlAttribute] public string characterSetCode { get; set; }
        [XmlAttribute] public string encodingCode { get; set; }
        [XmlAttribute] public string filename { get; set; }
        [XmlAttribute] public string mimeCode { get; set; }
        [XmlText(DataType = "base64Binary")] public byte[] Value { get; set; }
    }
}
