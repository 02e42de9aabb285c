namespace RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass.Safe {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SD_TRANSACTIONSSD_TRANSACTIONCHQPN_ROLLTRANSACTION {
        
        private string tYPEField;
        
        private sbyte cURRENT_STATUSField;
        
        private string bANK_CODEField;
        
        private string nUMBERField;
        
        private string sERIAL_NUMBERField;
        
        private string bANK_TITLEField;
        
        private string aUXIL_CODEField;
        
        private string aUTH_CODEField;
        
        private string cITYField;
        
        private string oWINGField;
        
        private string gUARANTORField;
        
        private string gUARANTOR2Field;
        
        private string iNFORMANTField;
        
        private string dIVISION_NOField;
        
        private string dIVISIONField;
        
        private string aCCOUNT_NOField;
        
        private System.DateTime dUE_DATEField;
        
        private System.DateTime dATEField;
        
        private decimal sTAMP_FEEField;
        
        private decimal aMOUNTField;
        
        private sbyte cURR_TRANSField;
        
        private decimal tC_XRATEField;
        
        private decimal tC_AMOUNTField;
        
        private decimal rC_XRATEField;
        
        private decimal rC_AMOUNTField;
        
        private sbyte cREDIT_FLAGField;
        
        private sbyte tRANSFERREDField;
        
        private string cREATED_BYField;
        
        private System.DateTime dATE_CREATEDField;
        
        private string hOUR_CREATEDField;
        
        private string mIN_CREATEDField;
        
        private string sEC_CREATEDField;
        
        private string mODIFIED_BYField;
        
        private System.DateTime dATE_MODIFIEDField;
        
        private string hOUR_MODIFIEDField;
        
        private string mIN_MODIFIEDField;
        
        private string sEC_MODIFIEDField;
        
        private decimal rC_XRATE_COLLField;
        
        private decimal tC_XRATE_COLLField;
        
        private sbyte uSE_RAISED_VALField;
        
        private sbyte cANCELLEDField;
        
        private string cURRSEL_TRANSField;
        
        private string dATA_SITEIDField;
        
        private string dATA_REFERENCEField;
        
        private decimal sTAMP_FEE_REQField;
        
        private sbyte tRANS_STATUSField;
        
        private string sTATUS_ORDERField;
        
        private string gL_CODE1Field;
        
        private string oHP_CODE1Field;
        
        private string gL_CODE2Field;
        
        private string oHP_CODE2Field;
        
        private string oP_STATUSField;
        
        private string sERIAL_NRField;
        
        private string pROJECTREFField;
        
        private string pROJECT_CODEField;
        
        private string dATA_SITEID1Field;
        
        private string dATA_REFERENCE1Field;
        
        private string xML_ATTRIBUTE1Field;
        
        private sbyte aFFECT_COLLATRLField;
        
        private string cOLLATRL_ROLLREFField;
        
        private string cOLLATRL_CARDREFField;
        
        private sbyte aFFECT_RISKField;
        
        private string oRGLOGOIDField;
        
        private string oRGLOGOID1Field;
        
        private decimal gIRO_RC_XRATEField;
        
        private decimal gIRO_TC_XRATEField;
        
        private decimal gIRO_AMOUNTField;
        
        private decimal gIRO_RC_AMOUNTField;
        
        private sbyte uSE_GIRO_RATEField;
        
        private string tAX_NRField;
        
        private SD_TRANSACTIONSSD_TRANSACTIONCHQPN_ROLLTRANSACTIONSTATUS[] sTATUS_LISTField;
        
        private string cS_IBANField;
        
        private string sALESMAN_CODEField;
        
        private string dEPT_ADDRESS1Field;
        
        private string dEPT_ADDRESS2Field;
        
        private string dEPT_CITYField;
        
        private string dEPT_CITY_CODEField;
        
        private string dEPT_COUNTRYField;
        
        private string dEPT_COUNTRY_CODEField;
        
        private string dEPT_POST_CODEField;
        
        private string dEPT_TELNR1Field;
        
        private string dEPT_TELNR2Field;
        
        private string dEPT_FAXNRField;
        
        private string dEPT_TOWNField;
        
        private string dEPT_TOWN_CODEField;
        
        private string dEPT_DISTRICTField;
        
        private string dEPT_DISTRICT_CODEField;
        
        private string sUBDURATIONField;
        
        private sbyte cIROField;
        
        private string gL_CODE3Field;
        
        private string cLACCREFField;
        
        private string oHP_CODE3Field;
        
        private string cLCOSTREFField;
        
        private string oFFER_REFERENCEField;
        
        private string tRADING_GRPField;
        
        private string bANK_CRE_CODEField;
        
        private SD_TRANSACTIONSSD_TRANSACTIONCHQPN_ROLLTRANSACTIONDEFNFLD[] dEFNFLDSLISTField;
        
        private string sTATUSField;

        public SD_TRANSACTIONSSD_TRANSACTIONCHQPN_ROLLTRANSACTION() {
        }
        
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
        public sbyte CURRENT_STATUS {
            get {
                return this.cURRENT_STATUSField;
            }
            set {
                this.cURRENT_STATUSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BANK_CODE {
            get {
                return this.bANK_CODEField;
            }
            set {
                this.bANK_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NUMBER {
            get {
                return this.nUMBERField;
            }
            set {
                this.nUMBERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SERIAL_NUMBER {
            get {
                return this.sERIAL_NUMBERField;
            }
            set {
                this.sERIAL_NUMBERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BANK_TITLE {
            get {
                return this.bANK_TITLEField;
            }
            set {
                this.bANK_TITLEField = value;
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
        public string CITY {
            get {
                return this.cITYField;
            }
            set {
                this.cITYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OWING {
            get {
                return this.oWINGField;
            }
            set {
                this.oWINGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GUARANTOR {
            get {
                return this.gUARANTORField;
            }
            set {
                this.gUARANTORField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GUARANTOR2 {
            get {
                return this.gUARANTOR2Field;
            }
            set {
                this.gUARANTOR2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INFORMANT {
            get {
                return this.iNFORMANTField;
            }
            set {
                this.iNFORMANTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DIVISION_NO {
            get {
                return this.dIVISION_NOField;
            }
            set {
                this.dIVISION_NOField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ACCOUNT_NO {
            get {
                return this.aCCOUNT_NOField;
            }
            set {
                this.aCCOUNT_NOField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime DATE {
            get {
                return this.dATEField;
            }
            set {
                this.dATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal STAMP_FEE {
            get {
                return this.sTAMP_FEEField;
            }
            set {
                this.sTAMP_FEEField = value;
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
        public sbyte CURR_TRANS {
            get {
                return this.cURR_TRANSField;
            }
            set {
                this.cURR_TRANSField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte CREDIT_FLAG {
            get {
                return this.cREDIT_FLAGField;
            }
            set {
                this.cREDIT_FLAGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte TRANSFERRED {
            get {
                return this.tRANSFERREDField;
            }
            set {
                this.tRANSFERREDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string CREATED_BY {
            get {
                return this.cREATED_BYField;
            }
            set {
                this.cREATED_BYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime DATE_CREATED {
            get {
                return this.dATE_CREATEDField;
            }
            set {
                this.dATE_CREATEDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string HOUR_CREATED {
            get {
                return this.hOUR_CREATEDField;
            }
            set {
                this.hOUR_CREATEDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string MIN_CREATED {
            get {
                return this.mIN_CREATEDField;
            }
            set {
                this.mIN_CREATEDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string SEC_CREATED {
            get {
                return this.sEC_CREATEDField;
            }
            set {
                this.sEC_CREATEDField = value;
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
        public decimal RC_XRATE_COLL {
            get {
                return this.rC_XRATE_COLLField;
            }
            set {
                this.rC_XRATE_COLLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TC_XRATE_COLL {
            get {
                return this.tC_XRATE_COLLField;
            }
            set {
                this.tC_XRATE_COLLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte USE_RAISED_VAL {
            get {
                return this.uSE_RAISED_VALField;
            }
            set {
                this.uSE_RAISED_VALField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string CURRSEL_TRANS {
            get {
                return this.cURRSEL_TRANSField;
            }
            set {
                this.cURRSEL_TRANSField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal STAMP_FEE_REQ {
            get {
                return this.sTAMP_FEE_REQField;
            }
            set {
                this.sTAMP_FEE_REQField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte TRANS_STATUS {
            get {
                return this.tRANS_STATUSField;
            }
            set {
                this.tRANS_STATUSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string STATUS_ORDER {
            get {
                return this.sTATUS_ORDERField;
            }
            set {
                this.sTATUS_ORDERField = value;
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
        public string OP_STATUS {
            get {
                return this.oP_STATUSField;
            }
            set {
                this.oP_STATUSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SERIAL_NR {
            get {
                return this.sERIAL_NRField;
            }
            set {
                this.sERIAL_NRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string PROJECTREF {
            get {
                return this.pROJECTREFField;
            }
            set {
                this.pROJECTREFField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string DATA_SITEID1 {
            get {
                return this.dATA_SITEID1Field;
            }
            set {
                this.dATA_SITEID1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string DATA_REFERENCE1 {
            get {
                return this.dATA_REFERENCE1Field;
            }
            set {
                this.dATA_REFERENCE1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string XML_ATTRIBUTE1 {
            get {
                return this.xML_ATTRIBUTE1Field;
            }
            set {
                this.xML_ATTRIBUTE1Field = value;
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
        public string COLLATRL_ROLLREF {
            get {
                return this.cOLLATRL_ROLLREFField;
            }
            set {
                this.cOLLATRL_ROLLREFField = value;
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
        public sbyte AFFECT_RISK {
            get {
                return this.aFFECT_RISKField;
            }
            set {
                this.aFFECT_RISKField = value;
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
        public string ORGLOGOID1 {
            get {
                return this.oRGLOGOID1Field;
            }
            set {
                this.oRGLOGOID1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal GIRO_RC_XRATE {
            get {
                return this.gIRO_RC_XRATEField;
            }
            set {
                this.gIRO_RC_XRATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal GIRO_TC_XRATE {
            get {
                return this.gIRO_TC_XRATEField;
            }
            set {
                this.gIRO_TC_XRATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal GIRO_AMOUNT {
            get {
                return this.gIRO_AMOUNTField;
            }
            set {
                this.gIRO_AMOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal GIRO_RC_AMOUNT {
            get {
                return this.gIRO_RC_AMOUNTField;
            }
            set {
                this.gIRO_RC_AMOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte USE_GIRO_RATE {
            get {
                return this.uSE_GIRO_RATEField;
            }
            set {
                this.uSE_GIRO_RATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAX_NR {
            get {
                return this.tAX_NRField;
            }
            set {
                this.tAX_NRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("STATUS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SD_TRANSACTIONSSD_TRANSACTIONCHQPN_ROLLTRANSACTIONSTATUS[] STATUS_LIST {
            get {
                return this.sTATUS_LISTField;
            }
            set {
                this.sTATUS_LISTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CS_IBAN {
            get {
                return this.cS_IBANField;
            }
            set {
                this.cS_IBANField = value;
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
        public string DEPT_ADDRESS1 {
            get {
                return this.dEPT_ADDRESS1Field;
            }
            set {
                this.dEPT_ADDRESS1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DEPT_ADDRESS2 {
            get {
                return this.dEPT_ADDRESS2Field;
            }
            set {
                this.dEPT_ADDRESS2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DEPT_CITY {
            get {
                return this.dEPT_CITYField;
            }
            set {
                this.dEPT_CITYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DEPT_CITY_CODE {
            get {
                return this.dEPT_CITY_CODEField;
            }
            set {
                this.dEPT_CITY_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DEPT_COUNTRY {
            get {
                return this.dEPT_COUNTRYField;
            }
            set {
                this.dEPT_COUNTRYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DEPT_COUNTRY_CODE {
            get {
                return this.dEPT_COUNTRY_CODEField;
            }
            set {
                this.dEPT_COUNTRY_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DEPT_POST_CODE {
            get {
                return this.dEPT_POST_CODEField;
            }
            set {
                this.dEPT_POST_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DEPT_TELNR1 {
            get {
                return this.dEPT_TELNR1Field;
            }
            set {
                this.dEPT_TELNR1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DEPT_TELNR2 {
            get {
                return this.dEPT_TELNR2Field;
            }
            set {
                this.dEPT_TELNR2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DEPT_FAXNR {
            get {
                return this.dEPT_FAXNRField;
            }
            set {
                this.dEPT_FAXNRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DEPT_TOWN {
            get {
                return this.dEPT_TOWNField;
            }
            set {
                this.dEPT_TOWNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DEPT_TOWN_CODE {
            get {
                return this.dEPT_TOWN_CODEField;
            }
            set {
                this.dEPT_TOWN_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DEPT_DISTRICT {
            get {
                return this.dEPT_DISTRICTField;
            }
            set {
                this.dEPT_DISTRICTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DEPT_DISTRICT_CODE {
            get {
                return this.dEPT_DISTRICT_CODEField;
            }
            set {
                this.dEPT_DISTRICT_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string SUBDURATION {
            get {
                return this.sUBDURATIONField;
            }
            set {
                this.sUBDURATIONField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte CIRO {
            get {
                return this.cIROField;
            }
            set {
                this.cIROField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string CLACCREF {
            get {
                return this.cLACCREFField;
            }
            set {
                this.cLACCREFField = value;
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
        public string CLCOSTREF {
            get {
                return this.cLCOSTREFField;
            }
            set {
                this.cLCOSTREFField = value;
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
        public string TRADING_GRP {
            get {
                return this.tRADING_GRPField;
            }
            set {
                this.tRADING_GRPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BANK_CRE_CODE {
            get {
                return this.bANK_CRE_CODEField;
            }
            set {
                this.bANK_CRE_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DEFNFLD", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SD_TRANSACTIONSSD_TRANSACTIONCHQPN_ROLLTRANSACTIONDEFNFLD[] DEFNFLDSLIST {
            get {
                return this.dEFNFLDSLISTField;
            }
            set {
                this.dEFNFLDSLISTField = value;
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
    }
}
