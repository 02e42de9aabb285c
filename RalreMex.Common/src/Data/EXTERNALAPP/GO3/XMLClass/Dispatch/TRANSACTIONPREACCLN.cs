namespace RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass.Dispatch {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class TRANSACTIONPREACCLN {
        
        private string lINENRField;
        
        private decimal dISTRATEField;
        
        private string lINEEXCTYPField;
        
        private System.DateTime dATEField;
        
        private string tSIGNField;
        
        private sbyte cANCELEDField;
        
        private string dATA_SITEIDField;
        
        private string xML_ATTRIBUTEField;
        
        private string dATA_REFERENCEField;
        
        private string wFSTATUSField;
        
        private string sTATUSField;
        
        private string mONTHField;
        
        private string yEARField;
        
        private string pREVLINETYPEField;
        
        private string mODULNRField;
        
        private string cENTERCODEField;
        
        private string cENTERNAMEField;
        
        private string pROJECTCODEField;
        
        private string pROJECTNAMEField;
        
        private decimal cREDEBNETField;
        
        private decimal eDTCREDEBNETField;
        
        private decimal eMUCREDEBNETField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string LINENR {
            get {
                return this.lINENRField;
            }
            set {
                this.lINENRField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal DISTRATE {
            get {
                return this.dISTRATEField;
            }
            set {
                this.dISTRATEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string LINEEXCTYP {
            get {
                return this.lINEEXCTYPField;
            }
            set {
                this.lINEEXCTYPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime DATE {
            get {
                return this.dATEField;
            }
            set {
                this.dATEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string TSIGN {
            get {
                return this.tSIGNField;
            }
            set {
                this.tSIGNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte CANCELED {
            get {
                return this.cANCELEDField;
            }
            set {
                this.cANCELEDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string DATA_SITEID {
            get {
                return this.dATA_SITEIDField;
            }
            set {
                this.dATA_SITEIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string XML_ATTRIBUTE {
            get {
                return this.xML_ATTRIBUTEField;
            }
            set {
                this.xML_ATTRIBUTEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string DATA_REFERENCE {
            get {
                return this.dATA_REFERENCEField;
            }
            set {
                this.dATA_REFERENCEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string WFSTATUS {
            get {
                return this.wFSTATUSField;
            }
            set {
                this.wFSTATUSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string STATUS {
            get {
                return this.sTATUSField;
            }
            set {
                this.sTATUSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string MONTH {
            get {
                return this.mONTHField;
            }
            set {
                this.mONTHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string YEAR {
            get {
                return this.yEARField;
            }
            set {
                this.yEARField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string PREVLINETYPE {
            get {
                return this.pREVLINETYPEField;
            }
            set {
                this.pREVLINETYPEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string MODULNR {
            get {
                return this.mODULNRField;
            }
            set {
                this.mODULNRField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CENTERCODE {
            get {
                return this.cENTERCODEField;
            }
            set {
                this.cENTERCODEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CENTERNAME {
            get {
                return this.cENTERNAMEField;
            }
            set {
                this.cENTERNAMEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PROJECTCODE {
            get {
                return this.pROJECTCODEField;
            }
            set {
                this.pROJECTCODEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PROJECTNAME {
            get {
                return this.pROJECTNAMEField;
            }
            set {
                this.pROJECTNAMEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal CREDEBNET {
            get {
                return this.cREDEBNETField;
            }
            set {
                this.cREDEBNETField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EDTCREDEBNET {
            get {
                return this.eDTCREDEBNETField;
            }
            set {
                this.eDTCREDEBNETField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EMUCREDEBNET {
            get {
                return this.eMUCREDEBNETField;
            }
            set {
                this.eMUCREDEBNETField = value;
            }
        }
    }
}
