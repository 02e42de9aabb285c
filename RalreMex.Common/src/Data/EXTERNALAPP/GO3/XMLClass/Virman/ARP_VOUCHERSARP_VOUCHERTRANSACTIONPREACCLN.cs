// Element classes of the GO3 XML schema that the generated classes name but the files do not hold;
// nothing reads their content, so they carry no members.
namespace RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass.Virman
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class ARP_VOUCHERSARP_VOUCHERTRANSACTIONPREACCLN { }
}
