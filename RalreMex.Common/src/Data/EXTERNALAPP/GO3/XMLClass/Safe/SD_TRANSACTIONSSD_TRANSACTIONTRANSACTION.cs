namespace RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass.Safe {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SD_TRANSACTIONSSD_TRANSACTIONTRANSACTION {
        
        private string aRP_CODEField;
        
        private string gL_CODE1Field;
        
        private string oHP_CODE1Field;
        
        private string oHP_CODE2Field;
        
        private string gL_CODE2Field;
        
        private string aUXIL_CODEField;
        
        private string aUTH_CODEField;
        
        private string aUXIL_CODE2Field;
        
        private string tRANNOField;
        
        private string dOC_NUMBERField;
        
        private string dESCRIPTIONField;
        
        private double dEBITField;
        
        private double cREDITField;
        
        private double tOTAL_VATField;
        
        private double tOTAL_VAT_TCField;
        
        private double tOTAL_VAT_RCField;
        
        private double gROSS_AMOUNTField;
        
        private double gROSS_AMOUNT_TCField;
        
        private double gROSS_AMOUNT_RCField;
        
        private double nET_AMOUNTField;
        
        private double nET_AMOUNT_TCField;
        
        private double nET_AMOUNT_RCField;
        
        private sbyte cURR_TRANSField;
        
        private double tC_XRATEField;
        
        private double tC_AMOUNTField;
        
        private double rC_XRATEField;
        
        private double rC_AMOUNTField;
        
        private sbyte bNLN_TC_CURRField;
        
        private double bNLN_TC_XRATEField;
        
        private double bNLN_TC_AMOUNTField;
        
        private string eXTENREFField;
        
        private string pAYMENT_CODEField;
        
        private System.DateTime pRINT_DATEField;
        
        private string mODIFIED_BYField;
        
        private System.DateTime dATE_MODIFIEDField;
        
        private string hOUR_MODIFIEDField;
        
        private string mIN_MODIFIEDField;
        
        private string sEC_MODIFIEDField;
        
        private string tRADING_GRPField;
        
        private string cURRSEL_TRANSField;
        
        private sbyte sINGLE_PAYMENTField;
        
        private sbyte dISCOUNTEDField;
        
        private double dISCOUNT_RATEField;
        
        private double sTOPPAGE_AMOUNTField;
        
        private double sTOPPAGE_AMOUNT_TCField;
        
        private double sTOPPAGE_AMOUNT_RCField;
        
        private double vAT_RATEField;
        
        private double vAT_AMOUNTXField;
        
        private double vAT_AMOUNTX_TCField;
        
        private double vAT_AMOUNTX_RCField;
        
        private double dISCOUNTED_AMOUNTField;
        
        private string gL_CODE3Field;
        
        private string oHP_CODE3Field;
        
        private string gL_CODE4Field;
        
        private string oHP_CODE4Field;
        
        private SD_TRANSACTIONSSD_TRANSACTIONTRANSACTIONPAYMENT[] pAYMENT_LISTField;
        
        private string dATA_REFERENCEField;
        
        private string dATA_SITEIDField;
        
        private double iNFLATION_IDXField;
        
        private string cASH_TRAN_GRP_NOField;
        
        private string cASH_TRAN_GRPLINE_NOField;
        
        private double cASH_INFLDXField;
        
        private string cASH_ORGLOGOIDField;
        
        private string iNVOICE_ORGLOGOIDField;
        
        private string cREDIT_CARD_NOField;
        
        private string pROJECT_CODEField;
        
        private string eXIM_FILECODE_CLFField;
        
        private string eXIM_FILECODEField;
        
        private string eXIM_FILELINENRField;
        
        private string eXIM_PROCNRField;
        
        private double fUNDSHARERATField;
        
        private double fUNDSHARE_AMOUNTField;
        
        private double fUNDSHARE_AMOUNT_TCField;
        
        private double fUNDSHARE_AMOUNT_RCField;
        
        private string mONTHField;
        
        private string yEARField;
        
        private sbyte aFFECT_COLLATRLField;
        
        private sbyte gRPFIRMTRANSField;
        
        private sbyte aFFECT_RISKField;
        
        private string bATCH_NRField;
        
        private string aPPROVE_NRField;
        
        private string oRGLOGOIDField;
        
        private string bANKACC_CODEField;
        
        private string bANK_GL_CODEField;
        
        private string bANK_OHP_CODEField;
        
        private System.DateTime dEVIR_PROC_DATEField;
        
        private System.DateTime dOC_DATEField;
        
        private string sALESMAN_CODEField;
        
        private string pOSCOMM_GL_CODEField;
        
        private string pOSCOMM_OHP_CODEField;
        
        private string pOINTCOMM_GL_CODEField;
        
        private string pOINTCOMM_OHP_CODEField;
        
        private double vAT_AMOUNTField;
        
        private string rET_CC_FC_NOField;
        
        private sbyte cAN_DEDUCTField;
        
        private string dEDUCTION_PART1Field;
        
        private string dEDUCTION_PART2Field;
        
        private double dEDUCTION_AMOUNTField;
        
        private double dEDUCTION_AMOUNT_TCField;
        
        private double dEDUCTION_AMOUNT_RCField;
        
        private sbyte cANT_CRE_DEDUCTField;
        
        private sbyte iNC_DEDUCT_AMOUNTField;
        
        private string gL_CODE5Field;
        
        private string oHP_CODE5Field;
        
        private string gL_CODE6Field;
        
        private string oHP_CODE6Field;
        
        private sbyte dISTRIBUTION_TYPE_FNOField;
        
        private string oFFER_REFERENCEField;
        
        private sbyte aFFECT_COSTField;
        
        private string sERVICE_REASONField;
        
        private SD_TRANSACTIONSSD_TRANSACTIONTRANSACTIONDEFNFLD[] dEFNFLDSLISTField;
        
        private SD_TRANSACTIONSSD_TRANSACTIONTRANSACTIONPREACCLN[] pREACCLINESField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ARP_CODE {
            get {
                return this.aRP_CODEField;
            }
            set {
                this.aRP_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GL_CODE1 {
            get {
                return this.gL_CODE1Field;
            }
            set {
                this.gL_CODE1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OHP_CODE1 {
            get {
                return this.oHP_CODE1Field;
            }
            set {
                this.oHP_CODE1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OHP_CODE2 {
            get {
                return this.oHP_CODE2Field;
            }
            set {
                this.oHP_CODE2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GL_CODE2 {
            get {
                return this.gL_CODE2Field;
            }
            set {
                this.gL_CODE2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AUXIL_CODE {
            get {
                return this.aUXIL_CODEField;
            }
            set {
                this.aUXIL_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AUTH_CODE {
            get {
                return this.aUTH_CODEField;
            }
            set {
                this.aUTH_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AUXIL_CODE2 {
            get {
                return this.aUXIL_CODE2Field;
            }
            set {
                this.aUXIL_CODE2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TRANNO {
            get {
                return this.tRANNOField;
            }
            set {
                this.tRANNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DOC_NUMBER {
            get {
                return this.dOC_NUMBERField;
            }
            set {
                this.dOC_NUMBERField = value;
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
        public double DEBIT {
            get {
                return this.dEBITField;
            }
            set {
                this.dEBITField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double CREDIT {
            get {
                return this.cREDITField;
            }
            set {
                this.cREDITField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double TOTAL_VAT {
            get {
                return this.tOTAL_VATField;
            }
            set {
                this.tOTAL_VATField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double TOTAL_VAT_TC {
            get {
                return this.tOTAL_VAT_TCField;
            }
            set {
                this.tOTAL_VAT_TCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double TOTAL_VAT_RC {
            get {
                return this.tOTAL_VAT_RCField;
            }
            set {
                this.tOTAL_VAT_RCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double GROSS_AMOUNT {
            get {
                return this.gROSS_AMOUNTField;
            }
            set {
                this.gROSS_AMOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double GROSS_AMOUNT_TC {
            get {
                return this.gROSS_AMOUNT_TCField;
            }
            set {
                this.gROSS_AMOUNT_TCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double GROSS_AMOUNT_RC {
            get {
                return this.gROSS_AMOUNT_RCField;
            }
            set {
                this.gROSS_AMOUNT_RCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double NET_AMOUNT {
            get {
                return this.nET_AMOUNTField;
            }
            set {
                this.nET_AMOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double NET_AMOUNT_TC {
            get {
                return this.nET_AMOUNT_TCField;
            }
            set {
                this.nET_AMOUNT_TCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double NET_AMOUNT_RC {
            get {
                return this.nET_AMOUNT_RCField;
            }
            set {
                this.nET_AMOUNT_RCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte CURR_TRANS {
            get {
                return this.cURR_TRANSField;
            }
            set {
                this.cURR_TRANSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double TC_XRATE {
            get {
                return this.tC_XRATEField;
            }
            set {
                this.tC_XRATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double TC_AMOUNT {
            get {
                return this.tC_AMOUNTField;
            }
            set {
                this.tC_AMOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double RC_XRATE {
            get {
                return this.rC_XRATEField;
            }
            set {
                this.rC_XRATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double RC_AMOUNT {
            get {
                return this.rC_AMOUNTField;
            }
            set {
                this.rC_AMOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte BNLN_TC_CURR {
            get {
                return this.bNLN_TC_CURRField;
            }
            set {
                this.bNLN_TC_CURRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double BNLN_TC_XRATE {
            get {
                return this.bNLN_TC_XRATEField;
            }
            set {
                this.bNLN_TC_XRATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double BNLN_TC_AMOUNT {
            get {
                return this.bNLN_TC_AMOUNTField;
            }
            set {
                this.bNLN_TC_AMOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string EXTENREF {
            get {
                return this.eXTENREFField;
            }
            set {
                this.eXTENREFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PAYMENT_CODE {
            get {
                return this.pAYMENT_CODEField;
            }
            set {
                this.pAYMENT_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime PRINT_DATE {
            get {
                return this.pRINT_DATEField;
            }
            set {
                this.pRINT_DATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string MODIFIED_BY {
            get {
                return this.mODIFIED_BYField;
            }
            set {
                this.mODIFIED_BYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime DATE_MODIFIED {
            get {
                return this.dATE_MODIFIEDField;
            }
            set {
                this.dATE_MODIFIEDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string HOUR_MODIFIED {
            get {
                return this.hOUR_MODIFIEDField;
            }
            set {
                this.hOUR_MODIFIEDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string MIN_MODIFIED {
            get {
                return this.mIN_MODIFIEDField;
            }
            set {
                this.mIN_MODIFIEDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string SEC_MODIFIED {
            get {
                return this.sEC_MODIFIEDField;
            }
            set {
                this.sEC_MODIFIEDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TRADING_GRP {
            get {
                return this.tRADING_GRPField;
            }
            set {
                this.tRADING_GRPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string CURRSEL_TRANS {
            get {
                return this.cURRSEL_TRANSField;
            }
            set {
                this.cURRSEL_TRANSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte SINGLE_PAYMENT {
            get {
                return this.sINGLE_PAYMENTField;
            }
            set {
                this.sINGLE_PAYMENTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte DISCOUNTED {
            get {
                return this.dISCOUNTEDField;
            }
            set {
                this.dISCOUNTEDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double DISCOUNT_RATE {
            get {
                return this.dISCOUNT_RATEField;
            }
            set {
                this.dISCOUNT_RATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double STOPPAGE_AMOUNT {
            get {
                return this.sTOPPAGE_AMOUNTField;
            }
            set {
                this.sTOPPAGE_AMOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double STOPPAGE_AMOUNT_TC {
            get {
                return this.sTOPPAGE_AMOUNT_TCField;
            }
            set {
                this.sTOPPAGE_AMOUNT_TCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double STOPPAGE_AMOUNT_RC {
            get {
                return this.sTOPPAGE_AMOUNT_RCField;
            }
            set {
                this.sTOPPAGE_AMOUNT_RCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double VAT_RATE {
            get {
                return this.vAT_RATEField;
            }
            set {
                this.vAT_RATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double VAT_AMOUNTX {
            get {
                return this.vAT_AMOUNTXField;
            }
            set {
                this.vAT_AMOUNTXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double VAT_AMOUNTX_TC {
            get {
                return this.vAT_AMOUNTX_TCField;
            }
            set {
                this.vAT_AMOUNTX_TCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double VAT_AMOUNTX_RC {
            get {
                return this.vAT_AMOUNTX_RCField;
            }
            set {
                this.vAT_AMOUNTX_RCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double DISCOUNTED_AMOUNT {
            get {
                return this.dISCOUNTED_AMOUNTField;
            }
            set {
                this.dISCOUNTED_AMOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GL_CODE3 {
            get {
                return this.gL_CODE3Field;
            }
            set {
                this.gL_CODE3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OHP_CODE3 {
            get {
                return this.oHP_CODE3Field;
            }
            set {
                this.oHP_CODE3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GL_CODE4 {
            get {
                return this.gL_CODE4Field;
            }
            set {
                this.gL_CODE4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OHP_CODE4 {
            get {
                return this.oHP_CODE4Field;
            }
            set {
                this.oHP_CODE4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PAYMENT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SD_TRANSACTIONSSD_TRANSACTIONTRANSACTIONPAYMENT[] PAYMENT_LIST {
            get {
                return this.pAYMENT_LISTField;
            }
            set {
                this.pAYMENT_LISTField = value;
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
        public string DATA_SITEID {
            get {
                return this.dATA_SITEIDField;
            }
            set {
                this.dATA_SITEIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double INFLATION_IDX {
            get {
                return this.iNFLATION_IDXField;
            }
            set {
                this.iNFLATION_IDXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CASH_TRAN_GRP_NO {
            get {
                return this.cASH_TRAN_GRP_NOField;
            }
            set {
                this.cASH_TRAN_GRP_NOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string CASH_TRAN_GRPLINE_NO {
            get {
                return this.cASH_TRAN_GRPLINE_NOField;
            }
            set {
                this.cASH_TRAN_GRPLINE_NOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double CASH_INFLDX {
            get {
                return this.cASH_INFLDXField;
            }
            set {
                this.cASH_INFLDXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string CASH_ORGLOGOID {
            get {
                return this.cASH_ORGLOGOIDField;
            }
            set {
                this.cASH_ORGLOGOIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string INVOICE_ORGLOGOID {
            get {
                return this.iNVOICE_ORGLOGOIDField;
            }
            set {
                this.iNVOICE_ORGLOGOIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CREDIT_CARD_NO {
            get {
                return this.cREDIT_CARD_NOField;
            }
            set {
                this.cREDIT_CARD_NOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PROJECT_CODE {
            get {
                return this.pROJECT_CODEField;
            }
            set {
                this.pROJECT_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXIM_FILECODE_CLF {
            get {
                return this.eXIM_FILECODE_CLFField;
            }
            set {
                this.eXIM_FILECODE_CLFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXIM_FILECODE {
            get {
                return this.eXIM_FILECODEField;
            }
            set {
                this.eXIM_FILECODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string EXIM_FILELINENR {
            get {
                return this.eXIM_FILELINENRField;
            }
            set {
                this.eXIM_FILELINENRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string EXIM_PROCNR {
            get {
                return this.eXIM_PROCNRField;
            }
            set {
                this.eXIM_PROCNRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double FUNDSHARERAT {
            get {
                return this.fUNDSHARERATField;
            }
            set {
                this.fUNDSHARERATField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double FUNDSHARE_AMOUNT {
            get {
                return this.fUNDSHARE_AMOUNTField;
            }
            set {
                this.fUNDSHARE_AMOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double FUNDSHARE_AMOUNT_TC {
            get {
                return this.fUNDSHARE_AMOUNT_TCField;
            }
            set {
                this.fUNDSHARE_AMOUNT_TCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double FUNDSHARE_AMOUNT_RC {
            get {
                return this.fUNDSHARE_AMOUNT_RCField;
            }
            set {
                this.fUNDSHARE_AMOUNT_RCField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte AFFECT_COLLATRL {
            get {
                return this.aFFECT_COLLATRLField;
            }
            set {
                this.aFFECT_COLLATRLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte GRPFIRMTRANS {
            get {
                return this.gRPFIRMTRANSField;
            }
            set {
                this.gRPFIRMTRANSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte AFFECT_RISK {
            get {
                return this.aFFECT_RISKField;
            }
            set {
                this.aFFECT_RISKField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BATCH_NR {
            get {
                return this.bATCH_NRField;
            }
            set {
                this.bATCH_NRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string APPROVE_NR {
            get {
                return this.aPPROVE_NRField;
            }
            set {
                this.aPPROVE_NRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ORGLOGOID {
            get {
                return this.oRGLOGOIDField;
            }
            set {
                this.oRGLOGOIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BANKACC_CODE {
            get {
                return this.bANKACC_CODEField;
            }
            set {
                this.bANKACC_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BANK_GL_CODE {
            get {
                return this.bANK_GL_CODEField;
            }
            set {
                this.bANK_GL_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BANK_OHP_CODE {
            get {
                return this.bANK_OHP_CODEField;
            }
            set {
                this.bANK_OHP_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime DEVIR_PROC_DATE {
            get {
                return this.dEVIR_PROC_DATEField;
            }
            set {
                this.dEVIR_PROC_DATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime DOC_DATE {
            get {
                return this.dOC_DATEField;
            }
            set {
                this.dOC_DATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SALESMAN_CODE {
            get {
                return this.sALESMAN_CODEField;
            }
            set {
                this.sALESMAN_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string POSCOMM_GL_CODE {
            get {
                return this.pOSCOMM_GL_CODEField;
            }
            set {
                this.pOSCOMM_GL_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string POSCOMM_OHP_CODE {
            get {
                return this.pOSCOMM_OHP_CODEField;
            }
            set {
                this.pOSCOMM_OHP_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string POINTCOMM_GL_CODE {
            get {
                return this.pOINTCOMM_GL_CODEField;
            }
            set {
                this.pOINTCOMM_GL_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string POINTCOMM_OHP_CODE {
            get {
                return this.pOINTCOMM_OHP_CODEField;
            }
            set {
                this.pOINTCOMM_OHP_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double VAT_AMOUNT {
            get {
                return this.vAT_AMOUNTField;
            }
            set {
                this.vAT_AMOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RET_CC_FC_NO {
            get {
                return this.rET_CC_FC_NOField;
            }
            set {
                this.rET_CC_FC_NOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte CAN_DEDUCT {
            get {
                return this.cAN_DEDUCTField;
            }
            set {
                this.cAN_DEDUCTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string DEDUCTION_PART1 {
            get {
                return this.dEDUCTION_PART1Field;
            }
            set {
                this.dEDUCTION_PART1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string DEDUCTION_PART2 {
            get {
                return this.dEDUCTION_PART2Field;
            }
            set {
                this.dEDUCTION_PART2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double DEDUCTION_AMOUNT {
            get {
                return this.dEDUCTION_AMOUNTField;
            }
            set {
                this.dEDUCTION_AMOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double DEDUCTION_AMOUNT_TC {
            get {
                return this.dEDUCTION_AMOUNT_TCField;
            }
            set {
                this.dEDUCTION_AMOUNT_TCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double DEDUCTION_AMOUNT_RC {
            get {
                return this.dEDUCTION_AMOUNT_RCField;
            }
            set {
                this.dEDUCTION_AMOUNT_RCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte CANT_CRE_DEDUCT {
            get {
                return this.cANT_CRE_DEDUCTField;
            }
            set {
                this.cANT_CRE_DEDUCTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte INC_DEDUCT_AMOUNT {
            get {
                return this.iNC_DEDUCT_AMOUNTField;
            }
            set {
                this.iNC_DEDUCT_AMOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GL_CODE5 {
            get {
                return this.gL_CODE5Field;
            }
            set {
                this.gL_CODE5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OHP_CODE5 {
            get {
                return this.oHP_CODE5Field;
            }
            set {
                this.oHP_CODE5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GL_CODE6 {
            get {
                return this.gL_CODE6Field;
            }
            set {
                this.gL_CODE6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OHP_CODE6 {
            get {
                return this.oHP_CODE6Field;
            }
            set {
                this.oHP_CODE6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte DISTRIBUTION_TYPE_FNO {
            get {
                return this.dISTRIBUTION_TYPE_FNOField;
            }
            set {
                this.dISTRIBUTION_TYPE_FNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string OFFER_REFERENCE {
            get {
                return this.oFFER_REFERENCEField;
            }
            set {
                this.oFFER_REFERENCEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte AFFECT_COST {
            get {
                return this.aFFECT_COSTField;
            }
            set {
                this.aFFECT_COSTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SERVICE_REASON {
            get {
                return this.sERVICE_REASONField;
            }
            set {
                this.sERVICE_REASONField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DEFNFLD", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SD_TRANSACTIONSSD_TRANSACTIONTRANSACTIONDEFNFLD[] DEFNFLDSLIST {
            get {
                return this.dEFNFLDSLISTField;
            }
            set {
                this.dEFNFLDSLISTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PREACCLN", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SD_TRANSACTIONSSD_TRANSACTIONTRANSACTIONPREACCLN[] PREACCLINES {
            get {
                return this.pREACCLINESField;
            }
            set {
                this.pREACCLINESField = value;
            }
        }
    }

}
