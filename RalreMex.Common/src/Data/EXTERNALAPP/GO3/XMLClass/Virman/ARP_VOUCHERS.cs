using System.Xml.Serialization;

namespace RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass.Virman
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class ARP_VOUCHERS
    {

        private ARP_VOUCHERSARP_VOUCHER[] aRP_VOUCHERField;

        [System.Xml.Serialization.XmlElementAttribute("ARP_VOUCHER", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ARP_VOUCHERSARP_VOUCHER[] ARP_VOUCHER
        {
            get
            {
                return this.aRP_VOUCHERField;
            }
            set
            {
                this.aRP_VOUCHERField = value;
            }
        }
    }
}
