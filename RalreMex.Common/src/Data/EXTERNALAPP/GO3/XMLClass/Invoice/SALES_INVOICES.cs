// The GO3 XML document root SALES_INVOICES (what Maker serializes) and the element classes that the
// generated classes name but the files do not hold; nothing reads those, so they carry no members.
namespace RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass.Invoice
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class SALES_INVOICES
    {
        [System.Xml.Serialization.XmlElementAttribute("INVOICE")]
        public SALES_INVOICESINVOICE[] INVOICE { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class SALES_INVOICESINVOICEPAYMENT { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class SALES_INVOICESINVOICEPREACCLN { }
}
