namespace RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass.Dispatch {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class TRANSACTIONADDTAXLINE {
        
        private string aDD_TAX_CODEField;
        
        private string aDD_TAX_GLOBAL_CODEField;
        
        private decimal aDD_TAX_AMOUNTField;
        
        private decimal aDD_TAX_VATMATRAHField;
        
        private sbyte aDD_TAX_AMNTISUPDField;
        
        private decimal aDD_TAX_RATEField;
        
        private decimal aDD_TAX_CONVFACTField;
        
        private decimal aDD_TAX_DISCAMOUNTField;
        
        private string aDD_TAX_GL_CODEField;
        
        private string aDD_TAX_OHP_CODEField;
        
        private decimal aDD_TAX_AMOUNTXField;
        
        private decimal aDD_TAX_VATMATRAHXField;
        
        private decimal aDD_TAX_CONVFACTXField;
        
        private decimal aDD_TAX_DISCAMOUNTXField;
        
        private decimal eX_ADD_TAX_AMNTXField;
        
        private decimal eX_ADD_TAX_CONVFXField;
        
        private decimal eX_ADD_TAX_AMNTField;
        
        private decimal eX_ADD_TAX_RATEField;
        
        private decimal eX_ADD_TAX_CONVFField;
        
        private string eX_ADD_TAX_GL_CODEField;
        
        private string eX_ADD_TAX_OHP_CODEField;
        
        private string oTHR_ADD_TAX_GL_CODEField;
        
        private string oTHR_ADD_TAX_OHP_CODEField;
        
        private decimal vATMATRAHField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ADD_TAX_CODE {
            get {
                return this.aDD_TAX_CODEField;
            }
            set {
                this.aDD_TAX_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ADD_TAX_GLOBAL_CODE {
            get {
                return this.aDD_TAX_GLOBAL_CODEField;
            }
            set {
                this.aDD_TAX_GLOBAL_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_TAX_AMOUNT {
            get {
                return this.aDD_TAX_AMOUNTField;
            }
            set {
                this.aDD_TAX_AMOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_TAX_VATMATRAH {
            get {
                return this.aDD_TAX_VATMATRAHField;
            }
            set {
                this.aDD_TAX_VATMATRAHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte ADD_TAX_AMNTISUPD {
            get {
                return this.aDD_TAX_AMNTISUPDField;
            }
            set {
                this.aDD_TAX_AMNTISUPDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_TAX_RATE {
            get {
                return this.aDD_TAX_RATEField;
            }
            set {
                this.aDD_TAX_RATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_TAX_CONVFACT {
            get {
                return this.aDD_TAX_CONVFACTField;
            }
            set {
                this.aDD_TAX_CONVFACTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_TAX_DISCAMOUNT {
            get {
                return this.aDD_TAX_DISCAMOUNTField;
            }
            set {
                this.aDD_TAX_DISCAMOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ADD_TAX_GL_CODE {
            get {
                return this.aDD_TAX_GL_CODEField;
            }
            set {
                this.aDD_TAX_GL_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ADD_TAX_OHP_CODE {
            get {
                return this.aDD_TAX_OHP_CODEField;
            }
            set {
                this.aDD_TAX_OHP_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_TAX_AMOUNTX {
            get {
                return this.aDD_TAX_AMOUNTXField;
            }
            set {
                this.aDD_TAX_AMOUNTXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_TAX_VATMATRAHX {
            get {
                return this.aDD_TAX_VATMATRAHXField;
            }
            set {
                this.aDD_TAX_VATMATRAHXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_TAX_CONVFACTX {
            get {
                return this.aDD_TAX_CONVFACTXField;
            }
            set {
                this.aDD_TAX_CONVFACTXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_TAX_DISCAMOUNTX {
            get {
                return this.aDD_TAX_DISCAMOUNTXField;
            }
            set {
                this.aDD_TAX_DISCAMOUNTXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EX_ADD_TAX_AMNTX {
            get {
                return this.eX_ADD_TAX_AMNTXField;
            }
            set {
                this.eX_ADD_TAX_AMNTXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EX_ADD_TAX_CONVFX {
            get {
                return this.eX_ADD_TAX_CONVFXField;
            }
            set {
                this.eX_ADD_TAX_CONVFXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EX_ADD_TAX_AMNT {
            get {
                return this.eX_ADD_TAX_AMNTField;
            }
            set {
                this.eX_ADD_TAX_AMNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EX_ADD_TAX_RATE {
            get {
                return this.eX_ADD_TAX_RATEField;
            }
            set {
                this.eX_ADD_TAX_RATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EX_ADD_TAX_CONVF {
            get {
                return this.eX_ADD_TAX_CONVFField;
            }
            set {
                this.eX_ADD_TAX_CONVFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EX_ADD_TAX_GL_CODE {
            get {
                return this.eX_ADD_TAX_GL_CODEField;
            }
            set {
                this.eX_ADD_TAX_GL_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EX_ADD_TAX_OHP_CODE {
            get {
                return this.eX_ADD_TAX_OHP_CODEField;
            }
            set {
                this.eX_ADD_TAX_OHP_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OTHR_ADD_TAX_GL_CODE {
            get {
                return this.oTHR_ADD_TAX_GL_CODEField;
            }
            set {
                this.oTHR_ADD_TAX_GL_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OTHR_ADD_TAX_OHP_CODE {
            get {
                return this.oTHR_ADD_TAX_OHP_CODEField;
            }
            set {
                this.oTHR_ADD_TAX_OHP_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal VATMATRAH {
            get {
                return this.vATMATRAHField;
            }
            set {
                this.vATMATRAHField = value;
            }
        }
    }
}
