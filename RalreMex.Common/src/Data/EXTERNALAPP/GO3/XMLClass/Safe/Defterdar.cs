namespace RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass.Safe {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SD_TRANSACTIONSSD_TRANSACTIONINVOICETRANSACTIONADDTAXLINE {
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ADD_TAX_CODE {
            get {
                return this.aDD_TAX_CODEField;
            }
            set {
                this.aDD_TAX_CODEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ADD_TAX_GLOBAL_CODE {
            get {
                return this.aDD_TAX_GLOBAL_CODEField;
            }
            set {
                this.aDD_TAX_GLOBAL_CODEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_TAX_AMOUNT {
            get {
                return this.aDD_TAX_AMOUNTField;
            }
            set {
                this.aDD_TAX_AMOUNTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_TAX_VATMATRAH {
            get {
                return this.aDD_TAX_VATMATRAHField;
            }
            set {
                this.aDD_TAX_VATMATRAHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte ADD_TAX_AMNTISUPD {
            get {
                return this.aDD_TAX_AMNTISUPDField;
            }
            set {
                this.aDD_TAX_AMNTISUPDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_TAX_RATE {
            get {
                return this.aDD_TAX_RATEField;
            }
            set {
                this.aDD_TAX_RATEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_TAX_CONVFACT {
            get {
                return this.aDD_TAX_CONVFACTField;
            }
            set {
                this.aDD_TAX_CONVFACTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_TAX_DISCAMOUNT {
            get {
                return this.aDD_TAX_DISCAMOUNTField;
            }
            set {
                this.aDD_TAX_DISCAMOUNTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ADD_TAX_GL_CODE {
            get {
                return this.aDD_TAX_GL_CODEField;
            }
            set {
                this.aDD_TAX_GL_CODEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ADD_TAX_OHP_CODE {
            get {
                return this.aDD_TAX_OHP_CODEField;
            }
            set {
                this.aDD_TAX_OHP_CODEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_TAX_AMOUNTX {
            get {
                return this.aDD_TAX_AMOUNTXField;
            }
            set {
                this.aDD_TAX_AMOUNTXField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_TAX_VATMATRAHX {
            get {
                return this.aDD_TAX_VATMATRAHXField;
            }
            set {
                this.aDD_TAX_VATMATRAHXField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_TAX_CONVFACTX {
            get {
                return this.aDD_TAX_CONVFACTXField;
            }
            set {
                this.aDD_TAX_CONVFACTXField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_TAX_DISCAMOUNTX {
            get {
                return this.aDD_TAX_DISCAMOUNTXField;
            }
            set {
                this.aDD_TAX_DISCAMOUNTXField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EX_ADD_TAX_AMNTX {
            get {
                return this.eX_ADD_TAX_AMNTXField;
            }
            set {
                this.eX_ADD_TAX_AMNTXField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EX_ADD_TAX_CONVFX {
            get {
                return this.eX_ADD_TAX_CONVFXField;
            }
            set {
                this.eX_ADD_TAX_CONVFXField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EX_ADD_TAX_AMNT {
            get {
                return this.eX_ADD_TAX_AMNTField;
            }
            set {
                this.eX_ADD_TAX_AMNTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EX_ADD_TAX_RATE {
            get {
                return this.eX_ADD_TAX_RATEField;
            }
            set {
                this.eX_ADD_TAX_RATEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EX_ADD_TAX_CONVF {
            get {
                return this.eX_ADD_TAX_CONVFField;
            }
            set {
                this.eX_ADD_TAX_CONVFField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EX_ADD_TAX_GL_CODE {
            get {
                return this.eX_ADD_TAX_GL_CODEField;
            }
            set {
                this.eX_ADD_TAX_GL_CODEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EX_ADD_TAX_OHP_CODE {
            get {
                return this.eX_ADD_TAX_OHP_CODEField;
            }
            set {
                this.eX_ADD_TAX_OHP_CODEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OTHR_ADD_TAX_GL_CODE {
            get {
                return this.oTHR_ADD_TAX_GL_CODEField;
            }
            set {
                this.oTHR_ADD_TAX_GL_CODEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OTHR_ADD_TAX_OHP_CODE {
            get {
                return this.oTHR_ADD_TAX_OHP_CODEField;
            }
            set {
                this.oTHR_ADD_TAX_OHP_CODEField = value;
            }
        }
        
        /// <remarks/>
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

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SD_TRANSACTIONSSD_TRANSACTIONINVOICETRANSACTIONCAMPAIGN_INFO {
        
        private string cAMPCODE1Field;
        
        private string cAMPCODE2Field;
        
        private string cAMPCODE3Field;
        
        private string cAMPCODE4Field;
        
        private string cAMPCODE5Field;
        
        private string pCAMPCODEField;
        
        private string cAMP_LN_NOField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CAMPCODE1 {
            get {
                return this.cAMPCODE1Field;
            }
            set {
                this.cAMPCODE1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CAMPCODE2 {
            get {
                return this.cAMPCODE2Field;
            }
            set {
                this.cAMPCODE2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CAMPCODE3 {
            get {
                return this.cAMPCODE3Field;
            }
            set {
                this.cAMPCODE3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CAMPCODE4 {
            get {
                return this.cAMPCODE4Field;
            }
            set {
                this.cAMPCODE4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CAMPCODE5 {
            get {
                return this.cAMPCODE5Field;
            }
            set {
                this.cAMPCODE5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PCAMPCODE {
            get {
                return this.pCAMPCODEField;
            }
            set {
                this.pCAMPCODEField = value;
            }
        }
        
        /// <remarks/>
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
