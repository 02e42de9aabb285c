namespace RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass.Dispatch {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class RANSACTIONDETAILSERIAL_LOT_TRNQCC_VALUE_ENTRYVALUE {
        
        private string aSGNTYPEField;
        
        private string qCREVNOField;
        
        private string qTYPEField;
        
        private string lINENRField;
        
        private decimal aMOUNTField;
        
        private decimal qVALUEField;
        
        private sbyte cONFIRMEDField;
        
        private System.DateTime qDATEField;
        
        private sbyte cANCELLEDField;
        
        private string dESCRIPTIONField;
        
        private decimal cONDCONAMOUNTField;
        
        private string qCODEField;
        
        private string qNAMEField;
        
        private string vALCODEField;
        
        private string vALNAMEField;
        
        private decimal nOMVALUEField;
        
        private decimal mINVALUEField;
        
        private decimal mAXVALUEField;
        
        private string mUNITField;
        
        private string qUNITField;
        
        private decimal fREQUENCYField;
        
        private decimal cOUNTERField;
        
        private decimal sAMPLESIZEField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string ASGNTYPE {
            get {
                return this.aSGNTYPEField;
            }
            set {
                this.aSGNTYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string QCREVNO {
            get {
                return this.qCREVNOField;
            }
            set {
                this.qCREVNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string QTYPE {
            get {
                return this.qTYPEField;
            }
            set {
                this.qTYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string LINENR {
            get {
                return this.lINENRField;
            }
            set {
                this.lINENRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal AMOUNT {
            get {
                return this.aMOUNTField;
            }
            set {
                this.aMOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal QVALUE {
            get {
                return this.qVALUEField;
            }
            set {
                this.qVALUEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte CONFIRMED {
            get {
                return this.cONFIRMEDField;
            }
            set {
                this.cONFIRMEDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime QDATE {
            get {
                return this.qDATEField;
            }
            set {
                this.qDATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte CANCELLED {
            get {
                return this.cANCELLEDField;
            }
            set {
                this.cANCELLEDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DESCRIPTION {
            get {
                return this.dESCRIPTIONField;
            }
            set {
                this.dESCRIPTIONField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal CONDCONAMOUNT {
            get {
                return this.cONDCONAMOUNTField;
            }
            set {
                this.cONDCONAMOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QCODE {
            get {
                return this.qCODEField;
            }
            set {
                this.qCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QNAME {
            get {
                return this.qNAMEField;
            }
            set {
                this.qNAMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string VALCODE {
            get {
                return this.vALCODEField;
            }
            set {
                this.vALCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string VALNAME {
            get {
                return this.vALNAMEField;
            }
            set {
                this.vALNAMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NOMVALUE {
            get {
                return this.nOMVALUEField;
            }
            set {
                this.nOMVALUEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal MINVALUE {
            get {
                return this.mINVALUEField;
            }
            set {
                this.mINVALUEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal MAXVALUE {
            get {
                return this.mAXVALUEField;
            }
            set {
                this.mAXVALUEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MUNIT {
            get {
                return this.mUNITField;
            }
            set {
                this.mUNITField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QUNIT {
            get {
                return this.qUNITField;
            }
            set {
                this.qUNITField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal FREQUENCY {
            get {
                return this.fREQUENCYField;
            }
            set {
                this.fREQUENCYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal COUNTER {
            get {
                return this.cOUNTERField;
            }
            set {
                this.cOUNTERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal SAMPLESIZE {
            get {
                return this.sAMPLESIZEField;
            }
            set {
                this.sAMPLESIZEField = value;
            }
        }
    }
}
