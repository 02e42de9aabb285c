namespace RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass.Safe {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SD_TRANSACTIONSSD_TRANSACTIONINVOICETRANSACTIONSERIAL_LOT_TRN {
        
        private string sOURCE_MT_SITEIDField;
        
        private string sOURCE_MT_REFERENCEField;
        
        private string sOURCE_SLT_SITEIDField;
        
        private string sOURCE_SLT_REFERENCEField;
        
        private decimal sOURCE_QUANTITYField;
        
        private string iOCODEField;
        
        private string sOURCE_WHField;
        
        private string sL_TYPEField;
        
        private string sL_CODEField;
        
        private string sL_NAMEField;
        
        private string lOCATION_CODEField;
        
        private string dEST_LOCATION_CODEField;
        
        private decimal mU_QUANTITYField;
        
        private string uNIT_CODEField;
        
        private decimal qUANTITYField;
        
        private decimal rEM_QUANTITYField;
        
        private decimal lU_REM_QUANTITYField;
        
        private decimal uNIT_CONV1Field;
        
        private decimal uNIT_CONV2Field;
        
        private decimal uNIT_CONV3Field;
        
        private decimal uNIT_CONV4Field;
        
        private decimal uNIT_CONV5Field;
        
        private decimal uNIT_CONV6Field;
        
        private decimal uNIT_CONV7Field;
        
        private decimal uNIT_CONV8Field;
        
        private System.DateTime dATE_EXPIREDField;
        
        private string rATE_SCOREField;
        
        private decimal oUT_COSTField;
        
        private decimal tC_OUT_COSTField;
        
        private decimal pRCDIF_COSTField;
        
        private decimal tC_PRCDIF_COSTField;
        
        private sbyte sL_QC_OKField;
        
        private sbyte sOURCE_TYPEField;
        
        private string dATA_SITEIDField;
        
        private string dATA_REFERENCEField;
        
        private string wF_STATUSField;
        
        private SD_TRANSACTIONSSD_TRANSACTIONINVOICETRANSACTIONSERIAL_LOT_TRNQCC_VALUE_ENTRY[] qCLISTField;
        
        private string sOURCE_DIST_SL_SITEIDField;
        
        private string sOURCE_DIST_SL_REFERENCEField;
        
        private decimal gROSS_U_INFO1Field;
        
        private decimal gROSS_U_INFO2Field;
        
        private decimal aDD_TAX_PRCOSTField;
        
        private decimal aDD_TAX_PRCOSTCURRField;
        
        private decimal iNFLATION_IDXField;
        
        private string oRGLOGOIDField;
        
        private string oRGLINKREFField;
        
        private string lINEEXPField;
        
        private string gRP_BEG_CODEField;
        
        private string gRP_END_CODEField;
        
        private string pORDER_FICHE_NRField;
        
        private string pORDER_SLP_INRESERVEField;
        
        private string iNPLN_SLT_SITEIDField;
        
        private string iNPLN_SLT_REFERENCEField;
        
        private sbyte dELIVERABLEField;
        
        private string qC_TRANSFER_REFField;
        
        private decimal qC_TRANSFER_AMOUNTField;
        
        private string gUIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string SOURCE_MT_SITEID {
            get {
                return this.sOURCE_MT_SITEIDField;
            }
            set {
                this.sOURCE_MT_SITEIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string SOURCE_MT_REFERENCE {
            get {
                return this.sOURCE_MT_REFERENCEField;
            }
            set {
                this.sOURCE_MT_REFERENCEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string SOURCE_SLT_SITEID {
            get {
                return this.sOURCE_SLT_SITEIDField;
            }
            set {
                this.sOURCE_SLT_SITEIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string SOURCE_SLT_REFERENCE {
            get {
                return this.sOURCE_SLT_REFERENCEField;
            }
            set {
                this.sOURCE_SLT_REFERENCEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal SOURCE_QUANTITY {
            get {
                return this.sOURCE_QUANTITYField;
            }
            set {
                this.sOURCE_QUANTITYField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string IOCODE {
            get {
                return this.iOCODEField;
            }
            set {
                this.iOCODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string SOURCE_WH {
            get {
                return this.sOURCE_WHField;
            }
            set {
                this.sOURCE_WHField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string SL_TYPE {
            get {
                return this.sL_TYPEField;
            }
            set {
                this.sL_TYPEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SL_CODE {
            get {
                return this.sL_CODEField;
            }
            set {
                this.sL_CODEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SL_NAME {
            get {
                return this.sL_NAMEField;
            }
            set {
                this.sL_NAMEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LOCATION_CODE {
            get {
                return this.lOCATION_CODEField;
            }
            set {
                this.lOCATION_CODEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DEST_LOCATION_CODE {
            get {
                return this.dEST_LOCATION_CODEField;
            }
            set {
                this.dEST_LOCATION_CODEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal MU_QUANTITY {
            get {
                return this.mU_QUANTITYField;
            }
            set {
                this.mU_QUANTITYField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UNIT_CODE {
            get {
                return this.uNIT_CODEField;
            }
            set {
                this.uNIT_CODEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal QUANTITY {
            get {
                return this.qUANTITYField;
            }
            set {
                this.qUANTITYField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal REM_QUANTITY {
            get {
                return this.rEM_QUANTITYField;
            }
            set {
                this.rEM_QUANTITYField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal LU_REM_QUANTITY {
            get {
                return this.lU_REM_QUANTITYField;
            }
            set {
                this.lU_REM_QUANTITYField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UNIT_CONV1 {
            get {
                return this.uNIT_CONV1Field;
            }
            set {
                this.uNIT_CONV1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UNIT_CONV2 {
            get {
                return this.uNIT_CONV2Field;
            }
            set {
                this.uNIT_CONV2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UNIT_CONV3 {
            get {
                return this.uNIT_CONV3Field;
            }
            set {
                this.uNIT_CONV3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UNIT_CONV4 {
            get {
                return this.uNIT_CONV4Field;
            }
            set {
                this.uNIT_CONV4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UNIT_CONV5 {
            get {
                return this.uNIT_CONV5Field;
            }
            set {
                this.uNIT_CONV5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UNIT_CONV6 {
            get {
                return this.uNIT_CONV6Field;
            }
            set {
                this.uNIT_CONV6Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UNIT_CONV7 {
            get {
                return this.uNIT_CONV7Field;
            }
            set {
                this.uNIT_CONV7Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UNIT_CONV8 {
            get {
                return this.uNIT_CONV8Field;
            }
            set {
                this.uNIT_CONV8Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime DATE_EXPIRED {
            get {
                return this.dATE_EXPIREDField;
            }
            set {
                this.dATE_EXPIREDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string RATE_SCORE {
            get {
                return this.rATE_SCOREField;
            }
            set {
                this.rATE_SCOREField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal OUT_COST {
            get {
                return this.oUT_COSTField;
            }
            set {
                this.oUT_COSTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TC_OUT_COST {
            get {
                return this.tC_OUT_COSTField;
            }
            set {
                this.tC_OUT_COSTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal PRCDIF_COST {
            get {
                return this.pRCDIF_COSTField;
            }
            set {
                this.pRCDIF_COSTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TC_PRCDIF_COST {
            get {
                return this.tC_PRCDIF_COSTField;
            }
            set {
                this.tC_PRCDIF_COSTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte SL_QC_OK {
            get {
                return this.sL_QC_OKField;
            }
            set {
                this.sL_QC_OKField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte SOURCE_TYPE {
            get {
                return this.sOURCE_TYPEField;
            }
            set {
                this.sOURCE_TYPEField = value;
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
        public string WF_STATUS {
            get {
                return this.wF_STATUSField;
            }
            set {
                this.wF_STATUSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("QCC_VALUE_ENTRY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SD_TRANSACTIONSSD_TRANSACTIONINVOICETRANSACTIONSERIAL_LOT_TRNQCC_VALUE_ENTRY[] QCLIST {
            get {
                return this.qCLISTField;
            }
            set {
                this.qCLISTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string SOURCE_DIST_SL_SITEID {
            get {
                return this.sOURCE_DIST_SL_SITEIDField;
            }
            set {
                this.sOURCE_DIST_SL_SITEIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string SOURCE_DIST_SL_REFERENCE {
            get {
                return this.sOURCE_DIST_SL_REFERENCEField;
            }
            set {
                this.sOURCE_DIST_SL_REFERENCEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal GROSS_U_INFO1 {
            get {
                return this.gROSS_U_INFO1Field;
            }
            set {
                this.gROSS_U_INFO1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal GROSS_U_INFO2 {
            get {
                return this.gROSS_U_INFO2Field;
            }
            set {
                this.gROSS_U_INFO2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_TAX_PRCOST {
            get {
                return this.aDD_TAX_PRCOSTField;
            }
            set {
                this.aDD_TAX_PRCOSTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_TAX_PRCOSTCURR {
            get {
                return this.aDD_TAX_PRCOSTCURRField;
            }
            set {
                this.aDD_TAX_PRCOSTCURRField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal INFLATION_IDX {
            get {
                return this.iNFLATION_IDXField;
            }
            set {
                this.iNFLATION_IDXField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ORGLOGOID {
            get {
                return this.oRGLOGOIDField;
            }
            set {
                this.oRGLOGOIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string ORGLINKREF {
            get {
                return this.oRGLINKREFField;
            }
            set {
                this.oRGLINKREFField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LINEEXP {
            get {
                return this.lINEEXPField;
            }
            set {
                this.lINEEXPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GRP_BEG_CODE {
            get {
                return this.gRP_BEG_CODEField;
            }
            set {
                this.gRP_BEG_CODEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GRP_END_CODE {
            get {
                return this.gRP_END_CODEField;
            }
            set {
                this.gRP_END_CODEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PORDER_FICHE_NR {
            get {
                return this.pORDER_FICHE_NRField;
            }
            set {
                this.pORDER_FICHE_NRField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string PORDER_SLP_INRESERVE {
            get {
                return this.pORDER_SLP_INRESERVEField;
            }
            set {
                this.pORDER_SLP_INRESERVEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string INPLN_SLT_SITEID {
            get {
                return this.iNPLN_SLT_SITEIDField;
            }
            set {
                this.iNPLN_SLT_SITEIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string INPLN_SLT_REFERENCE {
            get {
                return this.iNPLN_SLT_REFERENCEField;
            }
            set {
                this.iNPLN_SLT_REFERENCEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte DELIVERABLE {
            get {
                return this.dELIVERABLEField;
            }
            set {
                this.dELIVERABLEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string QC_TRANSFER_REF {
            get {
                return this.qC_TRANSFER_REFField;
            }
            set {
                this.qC_TRANSFER_REFField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal QC_TRANSFER_AMOUNT {
            get {
                return this.qC_TRANSFER_AMOUNTField;
            }
            set {
                this.qC_TRANSFER_AMOUNTField = value;
            }
        }
        
        /// <remarks/>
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
