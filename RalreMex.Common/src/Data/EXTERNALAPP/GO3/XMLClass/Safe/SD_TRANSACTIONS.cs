// The GO3 XML document root SD_TRANSACTIONS (what Maker serializes) and the element classes that the
// generated classes name but the files do not hold; nothing reads those, so they carry no members.
namespace RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass.Safe
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class SD_TRANSACTIONS
    {
        /// <summary>
        /// Because this is an XmlElement array, the transactions are written as SD_TRANSACTION
        /// elements side by side, directly inside the SD_TRANSACTIONS root, in array order and with
        /// no wrapper element. The root carries no XML namespace. An empty or null array writes the
        /// root with no SD_TRANSACTION children.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SD_TRANSACTION")]
        public SD_TRANSACTIONSSD_TRANSACTION[] SD_TRANSACTION { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class SD_TRANSACTIONSSD_TRANSACTIONCHQPN_ROLL { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class SD_TRANSACTIONSSD_TRANSACTIONCHQPN_ROLLTRANSACTIONPAYMENT2 { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class SD_TRANSACTIONSSD_TRANSACTIONCHQPN_ROLLTRANSACTIONPAYMENTDISCPAYTR { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class SD_TRANSACTIONSSD_TRANSACTIONCHQPN_ROLLTRANSACTIONPREACCLN { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class SD_TRANSACTIONSSD_TRANSACTIONCHQPN_ROLLTRANSACTIONPREACCLN1 { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class SD_TRANSACTIONSSD_TRANSACTIONCHQPN_ROLLTRANSACTIONSTATUS { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class SD_TRANSACTIONSSD_TRANSACTIONCS_DETLIST { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class SD_TRANSACTIONSSD_TRANSACTIONDETLIST { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class SD_TRANSACTIONSSD_TRANSACTIONINVOICEDISPATCHTRANSACTION { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class SD_TRANSACTIONSSD_TRANSACTIONINVOICEPAYMENT { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class SD_TRANSACTIONSSD_TRANSACTIONINVOICEPREACCLN { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class SD_TRANSACTIONSSD_TRANSACTIONTRANSACTIONPAYMENT2 { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class SD_TRANSACTIONSSD_TRANSACTIONTRANSACTIONPAYMENTDISCPAYTR { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class SD_TRANSACTIONSSD_TRANSACTIONTRANSACTIONPREACCLN { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class SD_TRANSACTIONSSD_TRANSACTIONTRANSACTIONPREACCLN1 { }
}
