namespace RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass.Safe {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SD_TRANSACTIONSSD_TRANSACTIONINVOICETRANSACTIONSERIAL_LOT_TRNQCC_VALUE_ENTRY {
        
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
        
        private SD_TRANSACTIONSSD_TRANSACTIONINVOICETRANSACTIONSERIAL_LOT_TRNQCC_VALUE_ENTRYVALUE[] vALLISTField;
        
        private decimal nOMVALUEField;
        
        private decimal mINVALUEField;
        
        private decimal mAXVALUEField;
        
        private string mUNITField;
        
        private string qUNITField;
        
        private decimal fREQUENCYField;
        
        private decimal cOUNTERField;
        
        private decimal sAMPLESIZEField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string ASGNTYPE {
            get {
                return this.aSGNTYPEField;
            }
            set {
                this.aSGNTYPEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string QCREVNO {
            get {
                return this.qCREVNOField;
            }
            set {
                this.qCREVNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string QTYPE {
            get {
                return this.qTYPEField;
            }
            set {
                this.qTYPEField = value;
            }
        }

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
        public decimal AMOUNT {
            get {
                return this.aMOUNTField;
            }
            set {
                this.aMOUNTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal QVALUE {
            get {
                return this.qVALUEField;
            }
            set {
                this.qVALUEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte CONFIRMED {
            get {
                return this.cONFIRMEDField;
            }
            set {
                this.cONFIRMEDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime QDATE {
            get {
                return this.qDATEField;
            }
            set {
                this.qDATEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte CANCELLED {
            get {
                return this.cANCELLEDField;
            }
            set {
                this.cANCELLEDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DESCRIPTION {
            get {
                return this.dESCRIPTIONField;
            }
            set {
                this.dESCRIPTIONField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal CONDCONAMOUNT {
            get {
                return this.cONDCONAMOUNTField;
            }
            set {
                this.cONDCONAMOUNTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QCODE {
            get {
                return this.qCODEField;
            }
            set {
                this.qCODEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QNAME {
            get {
                return this.qNAMEField;
            }
            set {
                this.qNAMEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string VALCODE {
            get {
                return this.vALCODEField;
            }
            set {
                this.vALCODEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string VALNAME {
            get {
                return this.vALNAMEField;
            }
            set {
                this.vALNAMEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("VALUE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SD_TRANSACTIONSSD_TRANSACTIONINVOICETRANSACTIONSERIAL_LOT_TRNQCC_VALUE_ENTRYVALUE[] VALLIST {
            get {
                return this.vALLISTField;
            }
            set {
                this.vALLISTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NOMVALUE {
            get {
                return this.nOMVALUEField;
            }
            set {
                this.nOMVALUEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal MINVALUE {
            get {
                return this.mINVALUEField;
            }
            set {
                this.mINVALUEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal MAXVALUE {
            get {
                return this.mAXVALUEField;
            }
            set {
                this.mAXVALUEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MUNIT {
            get {
                return this.mUNITField;
            }
            set {
                this.mUNITField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QUNIT {
            get {
                return this.qUNITField;
            }
            set {
                this.qUNITField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal FREQUENCY {
            get {
                return this.fREQUENCYField;
            }
            set {
                this.fREQUENCYField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal COUNTER {
            get {
                return this.cOUNTERField;
            }
            set {
                this.cOUNTERField = value;
            }
        }
        
        /// <remarks/>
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
