namespace RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass.Safe {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SD_TRANSACTIONSSD_TRANSACTIONINVOICETRANSACTIONDETAILSERIAL_LOT_TRNQCC_VALUE_ENTRYVALUE {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SD_TRANSACTIONSSD_TRANSACTIONINVOICETRANSACTIONFIXED_AST_RGS {
        
        private string cODEField;
        
        private string dIVISIONField;
        
        private string dEPARTMENTField;
        
        private string sOURCE_WHField;
        
        private sbyte tRANSFERField;
        
        private System.DateTime dATE_ACQUIREDField;
        
        private System.DateTime dATE_DEPRSTARTField;
        
        private decimal qUANTITYField;
        
        private decimal qUANTITY_OUTField;
        
        private decimal aCQ_VALUEField;
        
        private decimal vAT_AMOUNTField;
        
        private string vAT_POST_DURField;
        
        private decimal dEPR_RATEField;
        
        private string dEPR_DURField;
        
        private sbyte dEPR_TYPEField;
        
        private sbyte rEVALUATEField;
        
        private sbyte rEV_DEPRField;
        
        private sbyte pARTIAL_DEPRField;
        
        private sbyte cANCELLEDField;
        
        private decimal rC_XRATEField;
        
        private decimal rC_ACQ_VALUEField;
        
        private decimal tOTAL_EXPENSESField;
        
        private decimal aCCUM_DEPRField;
        
        private decimal aCCUM_REVALField;
        
        private decimal rC_TOTAL_EXPNField;
        
        private decimal rC_ACCUM_DEPRField;
        
        private decimal rC_ACCUM_REVALField;
        
        private string dEPR_TYPE2Field;
        
        private decimal dEPR_RATE2Field;
        
        private string dEPR_DUR2Field;
        
        private sbyte rEVALUATE2Field;
        
        private sbyte rEV_DEPR2Field;
        
        private decimal oPEN_REVALField;
        
        private decimal oPEN_DEPRField;
        
        private decimal oPEN_REVDEPRField;
        
        private decimal rC_OPENREVField;
        
        private decimal rC_OPENDEPRField;
        
        private decimal rC_OPENREVDEPRField;
        
        private decimal oPEN_REVAL2Field;
        
        private decimal oPEN_DEPR2Field;
        
        private decimal oPEN_REVDEPR2Field;
        
        private decimal rC_OPENREV2Field;
        
        private decimal rC_OPENDEPR2Field;
        
        private decimal rC_OPENREVDEPR2Field;
        
        private string dATE_DEPRSTART2Field;
        
        private sbyte pART_DEP2Field;
        
        private decimal dIFF_PRICEField;
        
        private decimal dIFFREP_PRICEField;
        
        private sbyte dISC_INCLField;
        
        private decimal dISC_RATEField;
        
        private sbyte aNNUAL_DIST_VALField;
        
        private decimal iNF_BASED_VALUEField;
        
        private string rEGTYPCODEField;
        
        private string rEGTYPDEFField;
        
        private string rEGEXPENSCODEField;
        
        private string rEGEXPENSDEFField;
        
        private sbyte aPPROVEField;
        
        private System.DateTime aPPROVE_DATEField;
        
        private string gUIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CODE {
            get {
                return this.cODEField;
            }
            set {
                this.cODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string DIVISION {
            get {
                return this.dIVISIONField;
            }
            set {
                this.dIVISIONField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string DEPARTMENT {
            get {
                return this.dEPARTMENTField;
            }
            set {
                this.dEPARTMENTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string SOURCE_WH {
            get {
                return this.sOURCE_WHField;
            }
            set {
                this.sOURCE_WHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte TRANSFER {
            get {
                return this.tRANSFERField;
            }
            set {
                this.tRANSFERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime DATE_ACQUIRED {
            get {
                return this.dATE_ACQUIREDField;
            }
            set {
                this.dATE_ACQUIREDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime DATE_DEPRSTART {
            get {
                return this.dATE_DEPRSTARTField;
            }
            set {
                this.dATE_DEPRSTARTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal QUANTITY {
            get {
                return this.qUANTITYField;
            }
            set {
                this.qUANTITYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal QUANTITY_OUT {
            get {
                return this.qUANTITY_OUTField;
            }
            set {
                this.qUANTITY_OUTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ACQ_VALUE {
            get {
                return this.aCQ_VALUEField;
            }
            set {
                this.aCQ_VALUEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal VAT_AMOUNT {
            get {
                return this.vAT_AMOUNTField;
            }
            set {
                this.vAT_AMOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string VAT_POST_DUR {
            get {
                return this.vAT_POST_DURField;
            }
            set {
                this.vAT_POST_DURField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal DEPR_RATE {
            get {
                return this.dEPR_RATEField;
            }
            set {
                this.dEPR_RATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string DEPR_DUR {
            get {
                return this.dEPR_DURField;
            }
            set {
                this.dEPR_DURField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte DEPR_TYPE {
            get {
                return this.dEPR_TYPEField;
            }
            set {
                this.dEPR_TYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte REVALUATE {
            get {
                return this.rEVALUATEField;
            }
            set {
                this.rEVALUATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte REV_DEPR {
            get {
                return this.rEV_DEPRField;
            }
            set {
                this.rEV_DEPRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte PARTIAL_DEPR {
            get {
                return this.pARTIAL_DEPRField;
            }
            set {
                this.pARTIAL_DEPRField = value;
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
        public decimal RC_XRATE {
            get {
                return this.rC_XRATEField;
            }
            set {
                this.rC_XRATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal RC_ACQ_VALUE {
            get {
                return this.rC_ACQ_VALUEField;
            }
            set {
                this.rC_ACQ_VALUEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TOTAL_EXPENSES {
            get {
                return this.tOTAL_EXPENSESField;
            }
            set {
                this.tOTAL_EXPENSESField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ACCUM_DEPR {
            get {
                return this.aCCUM_DEPRField;
            }
            set {
                this.aCCUM_DEPRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ACCUM_REVAL {
            get {
                return this.aCCUM_REVALField;
            }
            set {
                this.aCCUM_REVALField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal RC_TOTAL_EXPN {
            get {
                return this.rC_TOTAL_EXPNField;
            }
            set {
                this.rC_TOTAL_EXPNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal RC_ACCUM_DEPR {
            get {
                return this.rC_ACCUM_DEPRField;
            }
            set {
                this.rC_ACCUM_DEPRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal RC_ACCUM_REVAL {
            get {
                return this.rC_ACCUM_REVALField;
            }
            set {
                this.rC_ACCUM_REVALField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string DEPR_TYPE2 {
            get {
                return this.dEPR_TYPE2Field;
            }
            set {
                this.dEPR_TYPE2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal DEPR_RATE2 {
            get {
                return this.dEPR_RATE2Field;
            }
            set {
                this.dEPR_RATE2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string DEPR_DUR2 {
            get {
                return this.dEPR_DUR2Field;
            }
            set {
                this.dEPR_DUR2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte REVALUATE2 {
            get {
                return this.rEVALUATE2Field;
            }
            set {
                this.rEVALUATE2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte REV_DEPR2 {
            get {
                return this.rEV_DEPR2Field;
            }
            set {
                this.rEV_DEPR2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal OPEN_REVAL {
            get {
                return this.oPEN_REVALField;
            }
            set {
                this.oPEN_REVALField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal OPEN_DEPR {
            get {
                return this.oPEN_DEPRField;
            }
            set {
                this.oPEN_DEPRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal OPEN_REVDEPR {
            get {
                return this.oPEN_REVDEPRField;
            }
            set {
                this.oPEN_REVDEPRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal RC_OPENREV {
            get {
                return this.rC_OPENREVField;
            }
            set {
                this.rC_OPENREVField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal RC_OPENDEPR {
            get {
                return this.rC_OPENDEPRField;
            }
            set {
                this.rC_OPENDEPRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal RC_OPENREVDEPR {
            get {
                return this.rC_OPENREVDEPRField;
            }
            set {
                this.rC_OPENREVDEPRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal OPEN_REVAL2 {
            get {
                return this.oPEN_REVAL2Field;
            }
            set {
                this.oPEN_REVAL2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal OPEN_DEPR2 {
            get {
                return this.oPEN_DEPR2Field;
            }
            set {
                this.oPEN_DEPR2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal OPEN_REVDEPR2 {
            get {
                return this.oPEN_REVDEPR2Field;
            }
            set {
                this.oPEN_REVDEPR2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal RC_OPENREV2 {
            get {
                return this.rC_OPENREV2Field;
            }
            set {
                this.rC_OPENREV2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal RC_OPENDEPR2 {
            get {
                return this.rC_OPENDEPR2Field;
            }
            set {
                this.rC_OPENDEPR2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal RC_OPENREVDEPR2 {
            get {
                return this.rC_OPENREVDEPR2Field;
            }
            set {
                this.rC_OPENREVDEPR2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string DATE_DEPRSTART2 {
            get {
                return this.dATE_DEPRSTART2Field;
            }
            set {
                this.dATE_DEPRSTART2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte PART_DEP2 {
            get {
                return this.pART_DEP2Field;
            }
            set {
                this.pART_DEP2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal DIFF_PRICE {
            get {
                return this.dIFF_PRICEField;
            }
            set {
                this.dIFF_PRICEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal DIFFREP_PRICE {
            get {
                return this.dIFFREP_PRICEField;
            }
            set {
                this.dIFFREP_PRICEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte DISC_INCL {
            get {
                return this.dISC_INCLField;
            }
            set {
                this.dISC_INCLField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte ANNUAL_DIST_VAL {
            get {
                return this.aNNUAL_DIST_VALField;
            }
            set {
                this.aNNUAL_DIST_VALField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal INF_BASED_VALUE {
            get {
                return this.iNF_BASED_VALUEField;
            }
            set {
                this.iNF_BASED_VALUEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string REGTYPCODE {
            get {
                return this.rEGTYPCODEField;
            }
            set {
                this.rEGTYPCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string REGTYPDEF {
            get {
                return this.rEGTYPDEFField;
            }
            set {
                this.rEGTYPDEFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string REGEXPENSCODE {
            get {
                return this.rEGEXPENSCODEField;
            }
            set {
                this.rEGEXPENSCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string REGEXPENSDEF {
            get {
                return this.rEGEXPENSDEFField;
            }
            set {
                this.rEGEXPENSDEFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte APPROVE {
            get {
                return this.aPPROVEField;
            }
            set {
                this.aPPROVEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime APPROVE_DATE {
            get {
                return this.aPPROVE_DATEField;
            }
            set {
                this.aPPROVE_DATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GUID {
            get {
                return this.gUIDField;
            }
            set {
                this.gUIDField = value;
            }
        }
    }
}
