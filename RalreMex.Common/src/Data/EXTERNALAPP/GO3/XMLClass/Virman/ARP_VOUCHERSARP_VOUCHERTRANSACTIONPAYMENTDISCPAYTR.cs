namespace RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass.Virman {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ARP_VOUCHERSARP_VOUCHERTRANSACTIONPAYMENTDISCPAYTR {
        
        private string tRCODEField;
        
        private string mODULENRField;
        
        private string tSIGNField;
        
        private decimal dISC_RATEField;
        
        private System.DateTime dISCDUE_DATEField;
        
        private string dATA_SITEIDField;
        
        private string dATA_REFERENCEField;
        
        private string wFSTATUSField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string TRCODE {
            get {
                return this.tRCODEField;
            }
            set {
                this.tRCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string MODULENR {
            get {
                return this.mODULENRField;
            }
            set {
                this.mODULENRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string TSIGN {
            get {
                return this.tSIGNField;
            }
            set {
                this.tSIGNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal DISC_RATE {
            get {
                return this.dISC_RATEField;
            }
            set {
                this.dISC_RATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime DISCDUE_DATE {
            get {
                return this.dISCDUE_DATEField;
            }
            set {
                this.dISCDUE_DATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string DATA_SITEID {
            get {
                return this.dATA_SITEIDField;
            }
            set {
                this.dATA_SITEIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string DATA_REFERENCE {
            get {
                return this.dATA_REFERENCEField;
            }
            set {
                this.dATA_REFERENCEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string WFSTATUS {
            get {
                return this.wFSTATUSField;
            }
            set {
                this.wFSTATUSField = value;
            }
        }
    }
}
