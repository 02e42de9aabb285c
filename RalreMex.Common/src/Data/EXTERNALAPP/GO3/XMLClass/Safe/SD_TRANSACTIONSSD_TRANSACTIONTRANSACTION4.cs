namespace RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass.Safe {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SD_TRANSACTIONSSD_TRANSACTIONTRANSACTION4 {
        
        private string tYPEField;
        
        private string tRANNOField;
        
        private string bANKACC_CODEField;
        
        private string aRP_CODEField;
        
        private string gL_CODE1Field;
        
        private string oHP_CODE1Field;
        
        private string gL_CODE2Field;
        
        private string oHP_CODE2Field;
        
        private string sOURCEFREFField;
        
        private System.DateTime dATEField;
        
        private string sIGNField;
        
        private string tRCODEField;
        
        private string mODULENRField;
        
        private string aUXIL_CODEField;
        
        private string dOC_NUMBERField;
        
        private string dESCRIPTIONField;
        
        private sbyte cURR_TRANSField;
        
        private decimal dEBITField;
        
        private decimal cREDITField;
        
        private decimal aMOUNTField;
        
        private decimal tC_XRATEField;
        
        private decimal tC_AMOUNTField;
        
        private decimal rC_XRATEField;
        
        private decimal rC_AMOUNTField;
        
        private System.DateTime pRINT_DATEField;
        
        private string aRP_BNKDIV_NRField;
        
        private string aRP_BNKACCOUNT_NRField;
        
        private string bNK_TRACKING_NRField;
        
        private string tRN_STATEField;
        
        private string tRADING_GRPField;
        
        private string cURRSEL_TRANSField;
        
        private sbyte dISCOUNTEDField;
        
        private decimal dISCOUNT_RATEField;
        
        private decimal vAT_RATEField;
        
        private decimal aRP_CLOSE_AMOUNTField;
        
        private string oHP_CODE3Field;
        
        private string bANK_PROC_TYPEField;
        
        private string bANK_PROC_CODEField;
        
        private System.DateTime dUE_DATEField;
        
        private string dATA_SITEIDField;
        
        private string dATA_REFERENCEField;
        
        private string oP_STATUSField;
        
        private decimal iNFLATION_IDXField;
        
        private string cASH_TRAN_GRP_NOField;
        
        private decimal cASH_TRAN_GRPLINE_NOField;
        
        private decimal cASH_INFLDXField;
        
        private string eXIM_FICHENOField;
        
        private string cASH_ORGLOGOIDField;
        
        private sbyte bNTRAN_VAT_INCField;
        
        private decimal bNTRAN_VAT_RATField;
        
        private decimal bNTRAN_VAT_TOTField;
        
        private decimal eXIM_PARITYField;
        
        private string eXIM_CREDIT_CODEField;
        
        private string eXIM_FILE_CODEField;
        
        private string eXIM_FILELINENRField;
        
        private string cOMS_TYPEField;
        
        private string pROJECT_CODEField;
        
        private System.DateTime tRANGRPDATEField;
        
        private string tRANGRPNOField;
        
        private string bANKREFNRField;
        
        private string cUSTOM_DOC_NUMBERField;
        
        private string dABLNREFField;
        
        private string tRANSREFField;
        
        private sbyte aFFECT_COLLATRLField;
        
        private string cOLLATRL_CARDREFField;
        
        private sbyte gRPFIRMTRANSField;
        
        private sbyte aFFECT_RISKField;
        
        private string bNK_CRE_SOURCEField;
        
        private string bNK_CRE_LINE_TYPEField;
        
        private string oRGLOGOIDField;
        
        private SD_TRANSACTIONSSD_TRANSACTIONTRANSACTIONPAYMENT2[] pAYMENT_LISTField;
        
        private string cS_TRANS_REFERENCEField;
        
        private string iBANField;
        
        private string bANK_BRANCHSField;
        
        private string bANK_NAMESField;
        
        private sbyte cOST_OWNERField;
        
        private string cOST_ACCOUNTField;
        
        private string cRCARD_WIZARDField;
        
        private string bANK_BRANCH_NRField;
        
        private string bANK_ACCOUNT_NRField;
        
        private string cL_TCK_NRField;
        
        private string cL_TAX_NRField;
        
        private sbyte cL_TR_CURRField;
        
        private decimal cL_TR_RATEField;
        
        private decimal cL_TR_NETField;
        
        private decimal cOST_TOTALField;
        
        private decimal bSMV_TOTALField;
        
        private decimal rEP_COST_TOTALField;
        
        private decimal rEP_BSMV_TOTALField;
        
        private decimal tR_COST_TOTALField;
        
        private decimal tR_BSMV_TOTALField;
        
        private string bN_COST_GL_CODEField;
        
        private string bN_COST_GL_CODE2Field;
        
        private string bN_COST_OHP_CODEField;
        
        private string bN_BSMV_GL_CODEField;
        
        private string bN_BSMV_OHP_CODEField;
        
        private string sALESMAN_CODEField;
        
        private string bN_INT_GL_CODEField;
        
        private string bN_INT_OHP_CODEField;
        
        private string bN_KKDF_GL_CODEField;
        
        private string bN_KKDF_OHP_CODEField;
        
        private sbyte dBSField;
        
        private string cREDIT_LETTER_NUMBERField;
        
        private sbyte bNTRANCOSTTOTINCField;
        
        private sbyte bN_CRDTYPEField;
        
        private string dIVISIONField;
        
        private string cRCARD_FICHEREFField;
        
        private string cRCARD_PAYTRREFField;
        
        private string bN_FIN_COST_GL_CODEField;
        
        private string bN_FIN_COST_OHP_CODEField;
        
        private string oFFER_REFERENCEField;
        
        private System.DateTime dOC_DATEField;
        
        private string cOST_BNACC_CODEField;
        
        private string bANK_CREDIT_CODEField;
        
        private decimal bANK_CREDIT_TRRATEField;
        
        private string gUIDField;
        
        private SD_TRANSACTIONSSD_TRANSACTIONTRANSACTIONDEFNFLD1[] dEFNFLDSLISTField;
        
        private string cUST_TITLEField;
        
        private string bANK_GP_ADDRField;
        
        private string bANK_GP_PLATEField;
        
        private string pROCESS_GL_CODEField;
        
        private string pROCESS_OHP_CODEField;
        
        private string bANK_GP_TAX_GL_CODEField;
        
        private string bANK_GP_TAX_OHP_CODEField;
        
        private string bANK_GP_FUND_GL_CODEField;
        
        private string bANK_GP_FUND_OHP_CODEField;
        
        private sbyte bANK_GP_OP_TYPEField;
        
        private decimal bANK_GP_INCOME_TAXRATEField;
        
        private decimal bANK_GP_FUND_SHARERATEField;
        
        private string tYPE_CODEField;
        
        private decimal fUND_QUANTITYField;
        
        private SD_TRANSACTIONSSD_TRANSACTIONTRANSACTIONPREACCLN1[] pREACCLINESField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string TYPE {
            get {
                return this.tYPEField;
            }
            set {
                this.tYPEField = value;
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
        public string BANKACC_CODE {
            get {
                return this.bANKACC_CODEField;
            }
            set {
                this.bANKACC_CODEField = value;
            }
        }
        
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
        public string GL_CODE2 {
            get {
                return this.gL_CODE2Field;
            }
            set {
                this.gL_CODE2Field = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string SOURCEFREF {
            get {
                return this.sOURCEFREFField;
            }
            set {
                this.sOURCEFREFField = value;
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
        public string SIGN {
            get {
                return this.sIGNField;
            }
            set {
                this.sIGNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string TRCODE {
            get {
                return this.tRCODEField;
            }
            set {
                this.tRCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string MODULENR {
            get {
                return this.mODULENRField;
            }
            set {
                this.mODULENRField = value;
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
        public sbyte CURR_TRANS {
            get {
                return this.cURR_TRANSField;
            }
            set {
                this.cURR_TRANSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal DEBIT {
            get {
                return this.dEBITField;
            }
            set {
                this.dEBITField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal CREDIT {
            get {
                return this.cREDITField;
            }
            set {
                this.cREDITField = value;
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
        public decimal TC_XRATE {
            get {
                return this.tC_XRATEField;
            }
            set {
                this.tC_XRATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TC_AMOUNT {
            get {
                return this.tC_AMOUNTField;
            }
            set {
                this.tC_AMOUNTField = value;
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
        public decimal RC_AMOUNT {
            get {
                return this.rC_AMOUNTField;
            }
            set {
                this.rC_AMOUNTField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ARP_BNKDIV_NR {
            get {
                return this.aRP_BNKDIV_NRField;
            }
            set {
                this.aRP_BNKDIV_NRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ARP_BNKACCOUNT_NR {
            get {
                return this.aRP_BNKACCOUNT_NRField;
            }
            set {
                this.aRP_BNKACCOUNT_NRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BNK_TRACKING_NR {
            get {
                return this.bNK_TRACKING_NRField;
            }
            set {
                this.bNK_TRACKING_NRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string TRN_STATE {
            get {
                return this.tRN_STATEField;
            }
            set {
                this.tRN_STATEField = value;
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
        public sbyte DISCOUNTED {
            get {
                return this.dISCOUNTEDField;
            }
            set {
                this.dISCOUNTEDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal DISCOUNT_RATE {
            get {
                return this.dISCOUNT_RATEField;
            }
            set {
                this.dISCOUNT_RATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal VAT_RATE {
            get {
                return this.vAT_RATEField;
            }
            set {
                this.vAT_RATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ARP_CLOSE_AMOUNT {
            get {
                return this.aRP_CLOSE_AMOUNTField;
            }
            set {
                this.aRP_CLOSE_AMOUNTField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string BANK_PROC_TYPE {
            get {
                return this.bANK_PROC_TYPEField;
            }
            set {
                this.bANK_PROC_TYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string BANK_PROC_CODE {
            get {
                return this.bANK_PROC_CODEField;
            }
            set {
                this.bANK_PROC_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime DUE_DATE {
            get {
                return this.dUE_DATEField;
            }
            set {
                this.dUE_DATEField = value;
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
        public string DATA_REFERENCE {
            get {
                return this.dATA_REFERENCEField;
            }
            set {
                this.dATA_REFERENCEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string OP_STATUS {
            get {
                return this.oP_STATUSField;
            }
            set {
                this.oP_STATUSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal INFLATION_IDX {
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal CASH_TRAN_GRPLINE_NO {
            get {
                return this.cASH_TRAN_GRPLINE_NOField;
            }
            set {
                this.cASH_TRAN_GRPLINE_NOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal CASH_INFLDX {
            get {
                return this.cASH_INFLDXField;
            }
            set {
                this.cASH_INFLDXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXIM_FICHENO {
            get {
                return this.eXIM_FICHENOField;
            }
            set {
                this.eXIM_FICHENOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CASH_ORGLOGOID {
            get {
                return this.cASH_ORGLOGOIDField;
            }
            set {
                this.cASH_ORGLOGOIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte BNTRAN_VAT_INC {
            get {
                return this.bNTRAN_VAT_INCField;
            }
            set {
                this.bNTRAN_VAT_INCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal BNTRAN_VAT_RAT {
            get {
                return this.bNTRAN_VAT_RATField;
            }
            set {
                this.bNTRAN_VAT_RATField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal BNTRAN_VAT_TOT {
            get {
                return this.bNTRAN_VAT_TOTField;
            }
            set {
                this.bNTRAN_VAT_TOTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXIM_PARITY {
            get {
                return this.eXIM_PARITYField;
            }
            set {
                this.eXIM_PARITYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXIM_CREDIT_CODE {
            get {
                return this.eXIM_CREDIT_CODEField;
            }
            set {
                this.eXIM_CREDIT_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXIM_FILE_CODE {
            get {
                return this.eXIM_FILE_CODEField;
            }
            set {
                this.eXIM_FILE_CODEField = value;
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
        public string COMS_TYPE {
            get {
                return this.cOMS_TYPEField;
            }
            set {
                this.cOMS_TYPEField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime TRANGRPDATE {
            get {
                return this.tRANGRPDATEField;
            }
            set {
                this.tRANGRPDATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TRANGRPNO {
            get {
                return this.tRANGRPNOField;
            }
            set {
                this.tRANGRPNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BANKREFNR {
            get {
                return this.bANKREFNRField;
            }
            set {
                this.bANKREFNRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CUSTOM_DOC_NUMBER {
            get {
                return this.cUSTOM_DOC_NUMBERField;
            }
            set {
                this.cUSTOM_DOC_NUMBERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string DABLNREF {
            get {
                return this.dABLNREFField;
            }
            set {
                this.dABLNREFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string TRANSREF {
            get {
                return this.tRANSREFField;
            }
            set {
                this.tRANSREFField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string COLLATRL_CARDREF {
            get {
                return this.cOLLATRL_CARDREFField;
            }
            set {
                this.cOLLATRL_CARDREFField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string BNK_CRE_SOURCE {
            get {
                return this.bNK_CRE_SOURCEField;
            }
            set {
                this.bNK_CRE_SOURCEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string BNK_CRE_LINE_TYPE {
            get {
                return this.bNK_CRE_LINE_TYPEField;
            }
            set {
                this.bNK_CRE_LINE_TYPEField = value;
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PAYMENT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SD_TRANSACTIONSSD_TRANSACTIONTRANSACTIONPAYMENT2[] PAYMENT_LIST {
            get {
                return this.pAYMENT_LISTField;
            }
            set {
                this.pAYMENT_LISTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string CS_TRANS_REFERENCE {
            get {
                return this.cS_TRANS_REFERENCEField;
            }
            set {
                this.cS_TRANS_REFERENCEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IBAN {
            get {
                return this.iBANField;
            }
            set {
                this.iBANField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BANK_BRANCHS {
            get {
                return this.bANK_BRANCHSField;
            }
            set {
                this.bANK_BRANCHSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BANK_NAMES {
            get {
                return this.bANK_NAMESField;
            }
            set {
                this.bANK_NAMESField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte COST_OWNER {
            get {
                return this.cOST_OWNERField;
            }
            set {
                this.cOST_OWNERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COST_ACCOUNT {
            get {
                return this.cOST_ACCOUNTField;
            }
            set {
                this.cOST_ACCOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string CRCARD_WIZARD {
            get {
                return this.cRCARD_WIZARDField;
            }
            set {
                this.cRCARD_WIZARDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BANK_BRANCH_NR {
            get {
                return this.bANK_BRANCH_NRField;
            }
            set {
                this.bANK_BRANCH_NRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BANK_ACCOUNT_NR {
            get {
                return this.bANK_ACCOUNT_NRField;
            }
            set {
                this.bANK_ACCOUNT_NRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CL_TCK_NR {
            get {
                return this.cL_TCK_NRField;
            }
            set {
                this.cL_TCK_NRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CL_TAX_NR {
            get {
                return this.cL_TAX_NRField;
            }
            set {
                this.cL_TAX_NRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte CL_TR_CURR {
            get {
                return this.cL_TR_CURRField;
            }
            set {
                this.cL_TR_CURRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal CL_TR_RATE {
            get {
                return this.cL_TR_RATEField;
            }
            set {
                this.cL_TR_RATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal CL_TR_NET {
            get {
                return this.cL_TR_NETField;
            }
            set {
                this.cL_TR_NETField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal COST_TOTAL {
            get {
                return this.cOST_TOTALField;
            }
            set {
                this.cOST_TOTALField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal BSMV_TOTAL {
            get {
                return this.bSMV_TOTALField;
            }
            set {
                this.bSMV_TOTALField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal REP_COST_TOTAL {
            get {
                return this.rEP_COST_TOTALField;
            }
            set {
                this.rEP_COST_TOTALField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal REP_BSMV_TOTAL {
            get {
                return this.rEP_BSMV_TOTALField;
            }
            set {
                this.rEP_BSMV_TOTALField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TR_COST_TOTAL {
            get {
                return this.tR_COST_TOTALField;
            }
            set {
                this.tR_COST_TOTALField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TR_BSMV_TOTAL {
            get {
                return this.tR_BSMV_TOTALField;
            }
            set {
                this.tR_BSMV_TOTALField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BN_COST_GL_CODE {
            get {
                return this.bN_COST_GL_CODEField;
            }
            set {
                this.bN_COST_GL_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BN_COST_GL_CODE2 {
            get {
                return this.bN_COST_GL_CODE2Field;
            }
            set {
                this.bN_COST_GL_CODE2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BN_COST_OHP_CODE {
            get {
                return this.bN_COST_OHP_CODEField;
            }
            set {
                this.bN_COST_OHP_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BN_BSMV_GL_CODE {
            get {
                return this.bN_BSMV_GL_CODEField;
            }
            set {
                this.bN_BSMV_GL_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BN_BSMV_OHP_CODE {
            get {
                return this.bN_BSMV_OHP_CODEField;
            }
            set {
                this.bN_BSMV_OHP_CODEField = value;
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
        public string BN_INT_GL_CODE {
            get {
                return this.bN_INT_GL_CODEField;
            }
            set {
                this.bN_INT_GL_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BN_INT_OHP_CODE {
            get {
                return this.bN_INT_OHP_CODEField;
            }
            set {
                this.bN_INT_OHP_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BN_KKDF_GL_CODE {
            get {
                return this.bN_KKDF_GL_CODEField;
            }
            set {
                this.bN_KKDF_GL_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BN_KKDF_OHP_CODE {
            get {
                return this.bN_KKDF_OHP_CODEField;
            }
            set {
                this.bN_KKDF_OHP_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte DBS {
            get {
                return this.dBSField;
            }
            set {
                this.dBSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CREDIT_LETTER_NUMBER {
            get {
                return this.cREDIT_LETTER_NUMBERField;
            }
            set {
                this.cREDIT_LETTER_NUMBERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte BNTRANCOSTTOTINC {
            get {
                return this.bNTRANCOSTTOTINCField;
            }
            set {
                this.bNTRANCOSTTOTINCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte BN_CRDTYPE {
            get {
                return this.bN_CRDTYPEField;
            }
            set {
                this.bN_CRDTYPEField = value;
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
        public string CRCARD_FICHEREF {
            get {
                return this.cRCARD_FICHEREFField;
            }
            set {
                this.cRCARD_FICHEREFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string CRCARD_PAYTRREF {
            get {
                return this.cRCARD_PAYTRREFField;
            }
            set {
                this.cRCARD_PAYTRREFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BN_FIN_COST_GL_CODE {
            get {
                return this.bN_FIN_COST_GL_CODEField;
            }
            set {
                this.bN_FIN_COST_GL_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BN_FIN_COST_OHP_CODE {
            get {
                return this.bN_FIN_COST_OHP_CODEField;
            }
            set {
                this.bN_FIN_COST_OHP_CODEField = value;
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
        public string COST_BNACC_CODE {
            get {
                return this.cOST_BNACC_CODEField;
            }
            set {
                this.cOST_BNACC_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BANK_CREDIT_CODE {
            get {
                return this.bANK_CREDIT_CODEField;
            }
            set {
                this.bANK_CREDIT_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal BANK_CREDIT_TRRATE {
            get {
                return this.bANK_CREDIT_TRRATEField;
            }
            set {
                this.bANK_CREDIT_TRRATEField = value;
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DEFNFLD", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SD_TRANSACTIONSSD_TRANSACTIONTRANSACTIONDEFNFLD1[] DEFNFLDSLIST {
            get {
                return this.dEFNFLDSLISTField;
            }
            set {
                this.dEFNFLDSLISTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CUST_TITLE {
            get {
                return this.cUST_TITLEField;
            }
            set {
                this.cUST_TITLEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BANK_GP_ADDR {
            get {
                return this.bANK_GP_ADDRField;
            }
            set {
                this.bANK_GP_ADDRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BANK_GP_PLATE {
            get {
                return this.bANK_GP_PLATEField;
            }
            set {
                this.bANK_GP_PLATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PROCESS_GL_CODE {
            get {
                return this.pROCESS_GL_CODEField;
            }
            set {
                this.pROCESS_GL_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PROCESS_OHP_CODE {
            get {
                return this.pROCESS_OHP_CODEField;
            }
            set {
                this.pROCESS_OHP_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BANK_GP_TAX_GL_CODE {
            get {
                return this.bANK_GP_TAX_GL_CODEField;
            }
            set {
                this.bANK_GP_TAX_GL_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BANK_GP_TAX_OHP_CODE {
            get {
                return this.bANK_GP_TAX_OHP_CODEField;
            }
            set {
                this.bANK_GP_TAX_OHP_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BANK_GP_FUND_GL_CODE {
            get {
                return this.bANK_GP_FUND_GL_CODEField;
            }
            set {
                this.bANK_GP_FUND_GL_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BANK_GP_FUND_OHP_CODE {
            get {
                return this.bANK_GP_FUND_OHP_CODEField;
            }
            set {
                this.bANK_GP_FUND_OHP_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte BANK_GP_OP_TYPE {
            get {
                return this.bANK_GP_OP_TYPEField;
            }
            set {
                this.bANK_GP_OP_TYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal BANK_GP_INCOME_TAXRATE {
            get {
                return this.bANK_GP_INCOME_TAXRATEField;
            }
            set {
                this.bANK_GP_INCOME_TAXRATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal BANK_GP_FUND_SHARERATE {
            get {
                return this.bANK_GP_FUND_SHARERATEField;
            }
            set {
                this.bANK_GP_FUND_SHARERATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TYPE_CODE {
            get {
                return this.tYPE_CODEField;
            }
            set {
                this.tYPE_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal FUND_QUANTITY {
            get {
                return this.fUND_QUANTITYField;
            }
            set {
                this.fUND_QUANTITYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PREACCLN", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SD_TRANSACTIONSSD_TRANSACTIONTRANSACTIONPREACCLN1[] PREACCLINES {
            get {
                return this.pREACCLINESField;
            }
            set {
                this.pREACCLINESField = value;
            }
        }
    }
}
