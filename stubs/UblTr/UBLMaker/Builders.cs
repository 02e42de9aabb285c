// Stands in for the UBLMaker.Invoice builders of totals, taxes, lines and document references:
// each turns the plain values its callers set into the matching UBL-TR type.
using hm.common.Ubltr.Invoice21;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace UBLMaker.Invoice
{
    public class MonetaryTotal
    {
        public decimal LineEx { get; set; }
        public decimal TaxEx { get; set; }
        public decimal TaxIn { get; set; }
        public decimal Payable { get; set; }

        public MonetaryTotalType LegalMonetaryTotal => new MonetaryTotalType
        {
            LineExtensionAmount = new LineExtensionAmountType { Value = LineEx },
            TaxExclusiveAmount = new TaxExclusiveAmountType { Value = TaxEx },
            TaxInclusiveAmount = new TaxInclusiveAmountType { Value = TaxIn },
            PayableAmount = new PayableAmountType { Value = Payable }
        };
    }

    public class TaxScheme
    {
        public string TypeCode { get; set; }
    }

    public class TaxSub
    {
        public decimal? CalcSeq { get; set; }
        public string TaxExemp { get; set; }
        public string TaxExempCode { get; set; }
        public decimal TaxAmount { get; set; }
        public decimal Matrah { get; set; }
        public decimal Perc { get; set; }
        public TaxScheme taxScheme { get; set; }

        public TaxSubtotalType TaxSubtotal => new TaxSubtotalType
        {
            TaxableAmount = new TaxableAmountType { Value = Matrah },
            TaxAmount = new TaxAmountType { Value = TaxAmount },
            CalculationSequenceNumeric = CalcSeq == null ? null : new CalculationSequenceNumericType { Value = CalcSeq.Value },
            Percent = new PercentType { Value = Perc },
            TaxCategory = new TaxCategoryType
            {
                TaxExemptionReasonCode = Make.Text<TaxExemptionReasonCodeType>(TaxExempCode),
                TaxExemptionReason = Make.Text<TaxExemptionReasonType>(TaxExemp),
                TaxScheme = new TaxSchemeType { TaxTypeCode = Make.Text<TaxTypeCodeType>(taxScheme?.TypeCode) }
            }
        };
    }

    public class Tax
    {
        public decimal TaxAmount { get; set; }
        public List<TaxSub> SubTax { get; set; } = new List<TaxSub>();

        public TaxTotalType TaxTotal => new TaxTotalType
        {
            TaxAmount = new TaxAmountType { Value = TaxAmount },
            TaxSubtotal = SubTax.Select(x => x.TaxSubtotal).ToArray()
        };
    }

    public class InvLine
    {
        public string ID { get; set; }
        public string ItemName { get; set; }
        public string ItemDesc { get; set; }
        public decimal LineEx { get; set; }
        public decimal Price { get; set; }
        public decimal Quantity { get; set; }
        public string Unit { get; set; }
        public Tax Taxo { get; set; }

        public InvoiceLineType InvoiceLineType => new InvoiceLineType
        {
            ID = new IDType { Value = ID },
            InvoicedQuantity = new InvoicedQuantityType { unitCode = Unit, Value = Quantity },
            LineExtensionAmount = new LineExtensionAmountType { Value = LineEx },
            TaxTotal = Taxo?.TaxTotal,
            Item = new ItemType { Description = Make.Text<DescriptionType>(ItemDesc), Name = new NameType { Value = ItemName } },
            Price = new PriceType { PriceAmount = new PriceAmountType { Value = Price } }
        };
    }

    public class DocumentReference
    {
        public string ID { get; set; }
        public DateTime IssueDate { get; set; }
        public string DocTypeCode { get; set; }
        public string DocType { get; set; }

        public DocumentReferenceType DocumentRefType => new DocumentReferenceType
        {
            ID = new IDType { Value = ID },
            IssueDate = new IssueDateType { Value = IssueDate },
            DocumentTypeCode = Make.Text<DocumentTypeCodeType>(DocTypeCode),
            DocumentType = Make.Text<DocumentTypeType>(DocType)
        };
    }

    /// <summary>The invoice's display design (an XSLT), embedded in the document as an XSLT attachment.</summary>
    public class ReceiptDesign
    {
        readonly string design;

        public ReceiptDesign(string design) { this.design = design; }

        public DocumentReferenceType DocumentReference
        {
            get
            {
                string id = Guid.NewGuid().ToString();
                return new DocumentReferenceType
                {
                    ID = new IDType { Value = id },
                    IssueDate = new IssueDateType { Value = DateTime.Today },
                    DocumentType = new DocumentTypeType { Value = "XSLT" },
                    Attachment = new AttachmentType
                    {
                        EmbeddedDocumentBinaryObject = new EmbeddedDocumentBinaryObjectType
                        {
                            characterSetCode = "UTF-8",
                            encodingCode = "Base64",
                            filename = id + ".xslt",
                            mimeCode = "application/xml",
                            Value = Encoding.UTF8.GetBytes(design ?? string.Empty)
                        }
                    }
                };
            }
        }
    }
}
