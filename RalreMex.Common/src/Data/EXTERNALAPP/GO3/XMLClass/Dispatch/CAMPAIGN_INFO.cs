namespace RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass.Dispatch {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class CAMPAIGN_INFO {
        
        private string cAMPCODE1Field;
        
        private string cAMPCODE2Field;
        
        private string cAMPCODE3Field;
        
        private string cAMPCODE4Field;
        
        private string cAMPCODE5Field;
        
        private string pCAMPCODEField;
        
        private string cAMP_LN_NOField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CAMPCODE1 {
            get {
                return this.cAMPCODE1Field;
            }
            set {
                this.cAMPCODE1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CAMPCODE2 {
            get {
                return this.cAMPCODE2Field;
            }
            set {
                this.cAMPCODE2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CAMPCODE3 {
            get {
                return this.cAMPCODE3Field;
            }
            set {
                this.cAMPCODE3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CAMPCODE4 {
            get {
                return this.cAMPCODE4Field;
            }
            set {
                this.cAMPCODE4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CAMPCODE5 {
            get {
                return this.cAMPCODE5Field;
            }
            set {
                this.cAMPCODE5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PCAMPCODE {
            get {
                return this.pCAMPCODEField;
            }
            set {
                this.pCAMPCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string CAMP_LN_NO {
            get {
                return this.cAMP_LN_NOField;
            }
            set {
                this.cAMP_LN_NOField = value;
            }
        }
    }
}
