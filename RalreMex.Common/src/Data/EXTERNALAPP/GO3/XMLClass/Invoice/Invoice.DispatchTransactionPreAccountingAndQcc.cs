namespace RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass.Invoice {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SALES_INVOICESINVOICEDISPATCHTRANSACTIONPREACCLN {
        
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
        public decimal DISTRATE {
            get {
                return this.dISTRATEField;
            }
            set {
                this.dISTRATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string LINEEXCTYP {
            get {
                return this.lINEEXCTYPField;
            }
            set {
                this.lINEEXCTYPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime DATE {
            get {
                return this.dATEField;
            }
            set {
                this.dATEField = value;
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
        public sbyte CANCELED {
            get {
                return this.cANCELEDField;
            }
            set {
                this.cANCELEDField = value;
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
        public string XML_ATTRIBUTE {
            get {
                return this.xML_ATTRIBUTEField;
            }
            set {
                this.xML_ATTRIBUTEField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string STATUS {
            get {
                return this.sTATUSField;
            }
            set {
                this.sTATUSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string MONTH {
            get {
                return this.mONTHField;
            }
            set {
                this.mONTHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string YEAR {
            get {
                return this.yEARField;
            }
            set {
                this.yEARField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string PREVLINETYPE {
            get {
                return this.pREVLINETYPEField;
            }
            set {
                this.pREVLINETYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string MODULNR {
            get {
                return this.mODULNRField;
            }
            set {
                this.mODULNRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CENTERCODE {
            get {
                return this.cENTERCODEField;
            }
            set {
                this.cENTERCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CENTERNAME {
            get {
                return this.cENTERNAMEField;
            }
            set {
                this.cENTERNAMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PROJECTCODE {
            get {
                return this.pROJECTCODEField;
            }
            set {
                this.pROJECTCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PROJECTNAME {
            get {
                return this.pROJECTNAMEField;
            }
            set {
                this.pROJECTNAMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal CREDEBNET {
            get {
                return this.cREDEBNETField;
            }
            set {
                this.cREDEBNETField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EDTCREDEBNET {
            get {
                return this.eDTCREDEBNETField;
            }
            set {
                this.eDTCREDEBNETField = value;
            }
        }
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SALES_INVOICESINVOICEDISPATCHTRANSACTIONQCC_VALUE_ENTRY {
        
        private string aSGNTYPEField;
        
        private string qCREVNOField;
        
        private string qTYPEField;
        
        private string lINENRField;
        
        private decimal aMOUNTField;
        
        private decimal qVALUEField;
        
        private sbyte cONFIRMEDField;
        
        private System.DateTime qDATEField;
        
        private sbyte cANCELLEDField;
        
        private string qCODEField;
        
        private string qNAMEField;
        
        private string vALCODEField;
        
        private string vALNAMEField;
        
        private SALES_INVOICESINVOICEDISPATCHTRANSACTIONQCC_VALUE_ENTRYVALUE[] vALLISTField;
        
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("VALUE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SALES_INVOICESINVOICEDISPATCHTRANSACTIONQCC_VALUE_ENTRYVALUE[] VALLIST {
            get {
                return this.vALLISTField;
            }
            set {
                this.vALLISTField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SALES_INVOICESINVOICEDISPATCHTRANSACTIONQCC_VALUE_ENTRYVALUE {
        
        private string aSGNTYPEField;
        
        private string qCREVNOField;
        
        private string qTYPEField;
        
        private string lINENRField;
        
        private decimal aMOUNTField;
        
        private decimal qVALUEField;
        
        private sbyte cONFIRMEDField;
        
        private System.DateTime qDATEField;
        
        private sbyte cANCELLEDField;
        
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
