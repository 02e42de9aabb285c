/*
 * Holds one ENTRYVALUE record for XmlSerializer. Every value read from or written to the XML
 * passes straight through a public property to its private field, with no checking or conversion
 * in the class. XmlType(AnonymousType = true) maps the class to an unnamed schema type declared
 * inline under its parent element, not to a named type. Strings tagged DataType="integer" keep the
 * element text as it is, decimals and sbytes are parsed by the serializer, and QDATE carries only
 * a calendar date in XML. Because the class is partial, another file can extend it without editing
 * this one.
 */
namespace RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass.Safe {
    /// <remarks/>
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SD_TRANSACTIONSSD_TRANSACTIONINVOICEDISPATCHTRANSACTIONDETAILSERIAL_LOT_TRNQCC_VALUE_ENTRYVALUE {
        
        /// <summary>
        /// ASGNTYPE, QCREVNO, QTYPE and LINENR keep their XML integer content as strings. The class
        /// does no numeric conversion, so a number longer than any .NET integer type is still kept
        /// as text. A null value makes XmlSerializer leave the element out on write.
        /// </summary>
        private string aSGNTYPEField;
        
        private string qCREVNOField;
        
        private string qTYPEField;
        
        private string lINENRField;
        
        /// <summary>
        /// AMOUNT and QVALUE are parsed by the serializer as xsd:decimal in invariant form. For
        /// example, "12.50" reads as 12.50 and keeps both decimal places when written back. A
        /// missing element leaves 0, which looks the same as an explicit 0.
        /// </summary>
        private decimal aMOUNTField;
        
        private decimal qVALUEField;
        
        /// <summary>
        /// sbyte only holds -128 to 127. Element text "1" reads as 1, but "200" does not wrap to a
        /// negative number; deserialization throws instead. CANCELLED below follows the same rule.
        /// </summary>
        private sbyte cONFIRMEDField;
        
        /// <summary>
        /// DataType="date" limits QDATE to year, month and day in XML, so a time of day set in code
        /// is lost on a write-and-read round trip. A missing element leaves DateTime.MinValue.
        /// </summary>
        private System.DateTime qDATEField;
        
        private sbyte cANCELLEDField;
        
        /// <summary>
        /// Plain string elements such as DESCRIPTION, QCODE and QNAME are copied verbatim. Null
        /// omits the element, while an empty string writes an empty element, so a consumer of the
        /// XML can tell the two apart.
        /// </summary>
        private string dESCRIPTIONField;
        
        private decimal cONDCONAMOUNTField;
        
        private string qCODEField;
        
        private string qNAMEField;
        
        private string vALCODEField;
        
        private string vALNAMEField;
        
        /// <summary>
        /// NOMVALUE, MINVALUE and MAXVALUE are stored independently. Nothing here checks that
        /// MINVALUE is at most MAXVALUE or that NOMVALUE lies between them, so readers must not
        /// assume that ordering.
        /// </summary>
        private decimal nOMVALUEField;
        
        private decimal mINVALUEField;
        
        private decimal mAXVALUEField;
        
        /// <summary>
        /// MUNIT and QUNIT are separate strings, and nothing here converts a value between them or
        /// requires them to match.
        /// </summary>
        private string mUNITField;
        
        private string qUNITField;
        
        /// <summary>
        /// FREQUENCY, COUNTER and SAMPLESIZE are decimal rather than integer. Fractional input such
        /// as 2.5 is therefore accepted and kept exactly, not rejected or rounded.
        /// </summary>
        private decimal fREQUENCYField;
        
        private decimal cOUNTERField;
        
        private decimal sAMPLESIZEField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string ASGNTYPE {
            // Each getter and setter passes the value straight to or from its field, with no
            // validation, trimming or change notification. Any checks on these values must happen
            // before assignment or after reading.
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
            // Form=Unqualified means child elements are written without a namespace and are
            // expected without one on read. An element that arrives in a namespace is not bound to
            // its property.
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
            // After deserialization the time part of this value is midnight, because only the date
            // was present in the XML.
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
