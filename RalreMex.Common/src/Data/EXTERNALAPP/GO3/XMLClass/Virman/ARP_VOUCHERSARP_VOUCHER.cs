#pragma warning disable 1591

namespace RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass.Virman {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ARP_VOUCHERSARP_VOUCHER {
        
        private string nUMBERField;
        
        private string dATEField;
        
        private string dOC_NUMBERField;
        
        private string tYPEField;
        
        private string aUXIL_CODEField;
        
        private string aUTH_CODEField;
        
        private string dIVISIONField;
        
        private string dEPARTMENTField;
        
        private string nOTES1Field;
        
        private string nOTES2Field;
        
        private string nOTES3Field;
        
        private string nOTES4Field;
        
        private decimal tOTAL_DEBITField;
        
        private decimal tOTAL_CREDITField;
        
        private decimal rC_TOTAL_DEBITField;
        
        private decimal rC_TOTAL_CREDITField;
        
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
        
        private sbyte gL_POSTEDField;
        
        private string gL_CODEField;
        
        private string oHP_CODEField;
        
        private string pRINT_COUNTERField;
        
        private System.DateTime pRINT_DATEField;
        
        private sbyte cANCELLEDField;
        
        private string aCCFICHEREFField;
        
        private string cURRSEL_TOTALSField;
        
        private string cURRSEL_DETAILSField;
        
        private string dATA_SITEIDField;
        
        private string dATA_REFERENCEField;
        
        private ARP_VOUCHERSARP_VOUCHERTRANSACTION[] tRANSACTIONSField;
        
        private string aRP_CODEField;
        
        private string tIMEField;
        
        private string bANKACC_CODEField;
        
        private string bNGL_CODEField;
        
        private string bNOHP_CODEField;
        
        private string pROJECT_CODEField;
        
        private string oRGLOGOIDField;
        
        private sbyte aFFECT_COLLATRLField;
        
        private string sTATUSField;
        
        private sbyte gRPFIRMTRANSField;
        
        private sbyte aFFECT_RISKField;
        
        private string pOS_TERMINAL_NRField;
        
        private sbyte aPPROVEField;
        
        private System.DateTime aPPROVE_DATEField;
        
        private string aCC_FICHE_SITEIDField;
        
        private System.DateTime dOC_DATEField;
        
        private string sALESMAN_CODEField;
        
        private string dEDUCT_CODEField;
        
        private string tYPE_CODEField;
        
        private sbyte eINVOICEField;
        
        private string hOURField;
        
        private string mINUTEField;
        
        private sbyte cANCEL_AUTO_GL_PROCField;
        
        private System.DateTime eBOOK_DOCDATEField;
        
        private sbyte eBOOK_NODOCUMENTField;
        
        private string eBOOK_DOCNRField;
        
        private string eBOOK_DOCTYPEField;
        
        private string eBOOK_EXPLAINField;
        
        private string eBOOK_PAYTYPEField;
        
        private sbyte eBOOK_NOPAYField;
        
        private string eTRADE_STATUSField;
        
        private string eTRADE_GRPKODField;
        
        private string eTRADE_SENDMODField;
        
        private string eTRADE_TAXNRField;
        
        private string eTRADE_TCKNOField;
        
        private string eTRADE_NAMEField;
        
        private string eTRADE_SURNAMEField;
        
        private string eTRADE_DEFINITIONField;
        
        private string eTRADE_ADDR1Field;
        
        private string eTRADE_ADDR2Field;
        
        private string eTRADE_CITYCODEField;
        
        private string eTRADE_CITYField;
        
        private string eTRADE_COUNTRYCODEField;
        
        private string eTRADE_COUNTRYField;
        
        private string eTRADE_POSTCODEField;
        
        private string eTRADE_DISTRICTCODEField;
        
        private string eTRADE_DISTRICTField;
        
        private string eTRADE_TOWNCODEField;
        
        private string eTRADE_TOWNField;
        
        private string eTRADE_EMAILADDRField;
        
        private sbyte eTRADE_ISCOMPField;
        
        private string gUIDField;
        
        private ARP_VOUCHERSARP_VOUCHERDEFNFLD[] dEFNFLDSLISTField;
        
        private string dBOPField;
        
        public ARP_VOUCHERSARP_VOUCHER() {
            this.dBOPField = "INS";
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
        
        public string DATE {
            get {
                return this.dATEField;
            }
            set {
                this.dATEField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NOTES1 {
            get {
                return this.nOTES1Field;
            }
            set {
                this.nOTES1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NOTES2 {
            get {
                return this.nOTES2Field;
            }
            set {
                this.nOTES2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NOTES3 {
            get {
                return this.nOTES3Field;
            }
            set {
                this.nOTES3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NOTES4 {
            get {
                return this.nOTES4Field;
            }
            set {
                this.nOTES4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TOTAL_DEBIT {
            get {
                return this.tOTAL_DEBITField;
            }
            set {
                this.tOTAL_DEBITField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TOTAL_CREDIT {
            get {
                return this.tOTAL_CREDITField;
            }
            set {
                this.tOTAL_CREDITField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal RC_TOTAL_DEBIT {
            get {
                return this.rC_TOTAL_DEBITField;
            }
            set {
                this.rC_TOTAL_DEBITField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal RC_TOTAL_CREDIT {
            get {
                return this.rC_TOTAL_CREDITField;
            }
            set {
                this.rC_TOTAL_CREDITField = value;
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
        public sbyte GL_POSTED {
            get {
                return this.gL_POSTEDField;
            }
            set {
                this.gL_POSTEDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GL_CODE {
            get {
                return this.gL_CODEField;
            }
            set {
                this.gL_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OHP_CODE {
            get {
                return this.oHP_CODEField;
            }
            set {
                this.oHP_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string PRINT_COUNTER {
            get {
                return this.pRINT_COUNTERField;
            }
            set {
                this.pRINT_COUNTERField = value;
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
        public sbyte CANCELLED {
            get {
                return this.cANCELLEDField;
            }
            set {
                this.cANCELLEDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string ACCFICHEREF {
            get {
                return this.aCCFICHEREFField;
            }
            set {
                this.aCCFICHEREFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string CURRSEL_TOTALS {
            get {
                return this.cURRSEL_TOTALSField;
            }
            set {
                this.cURRSEL_TOTALSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string CURRSEL_DETAILS {
            get {
                return this.cURRSEL_DETAILSField;
            }
            set {
                this.cURRSEL_DETAILSField = value;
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TRANSACTION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ARP_VOUCHERSARP_VOUCHERTRANSACTION[] TRANSACTIONS {
            get {
                return this.tRANSACTIONSField;
            }
            set {
                this.tRANSACTIONSField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string TIME {
            get {
                return this.tIMEField;
            }
            set {
                this.tIMEField = value;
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
        public string BNGL_CODE {
            get {
                return this.bNGL_CODEField;
            }
            set {
                this.bNGL_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BNOHP_CODE {
            get {
                return this.bNOHP_CODEField;
            }
            set {
                this.bNOHP_CODEField = value;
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
        public string ORGLOGOID {
            get {
                return this.oRGLOGOIDField;
            }
            set {
                this.oRGLOGOIDField = value;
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
        public string STATUS {
            get {
                return this.sTATUSField;
            }
            set {
                this.sTATUSField = value;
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
        public string POS_TERMINAL_NR {
            get {
                return this.pOS_TERMINAL_NRField;
            }
            set {
                this.pOS_TERMINAL_NRField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string ACC_FICHE_SITEID {
            get {
                return this.aCC_FICHE_SITEIDField;
            }
            set {
                this.aCC_FICHE_SITEIDField = value;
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
        public string DEDUCT_CODE {
            get {
                return this.dEDUCT_CODEField;
            }
            set {
                this.dEDUCT_CODEField = value;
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
        public sbyte EINVOICE {
            get {
                return this.eINVOICEField;
            }
            set {
                this.eINVOICEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string HOUR {
            get {
                return this.hOURField;
            }
            set {
                this.hOURField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string MINUTE {
            get {
                return this.mINUTEField;
            }
            set {
                this.mINUTEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte CANCEL_AUTO_GL_PROC {
            get {
                return this.cANCEL_AUTO_GL_PROCField;
            }
            set {
                this.cANCEL_AUTO_GL_PROCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime EBOOK_DOCDATE {
            get {
                return this.eBOOK_DOCDATEField;
            }
            set {
                this.eBOOK_DOCDATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte EBOOK_NODOCUMENT {
            get {
                return this.eBOOK_NODOCUMENTField;
            }
            set {
                this.eBOOK_NODOCUMENTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EBOOK_DOCNR {
            get {
                return this.eBOOK_DOCNRField;
            }
            set {
                this.eBOOK_DOCNRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string EBOOK_DOCTYPE {
            get {
                return this.eBOOK_DOCTYPEField;
            }
            set {
                this.eBOOK_DOCTYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EBOOK_EXPLAIN {
            get {
                return this.eBOOK_EXPLAINField;
            }
            set {
                this.eBOOK_EXPLAINField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EBOOK_PAYTYPE {
            get {
                return this.eBOOK_PAYTYPEField;
            }
            set {
                this.eBOOK_PAYTYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte EBOOK_NOPAY {
            get {
                return this.eBOOK_NOPAYField;
            }
            set {
                this.eBOOK_NOPAYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string ETRADE_STATUS {
            get {
                return this.eTRADE_STATUSField;
            }
            set {
                this.eTRADE_STATUSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string ETRADE_GRPKOD {
            get {
                return this.eTRADE_GRPKODField;
            }
            set {
                this.eTRADE_GRPKODField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string ETRADE_SENDMOD {
            get {
                return this.eTRADE_SENDMODField;
            }
            set {
                this.eTRADE_SENDMODField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ETRADE_TAXNR {
            get {
                return this.eTRADE_TAXNRField;
            }
            set {
                this.eTRADE_TAXNRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ETRADE_TCKNO {
            get {
                return this.eTRADE_TCKNOField;
            }
            set {
                this.eTRADE_TCKNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ETRADE_NAME {
            get {
                return this.eTRADE_NAMEField;
            }
            set {
                this.eTRADE_NAMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ETRADE_SURNAME {
            get {
                return this.eTRADE_SURNAMEField;
            }
            set {
                this.eTRADE_SURNAMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ETRADE_DEFINITION {
            get {
                return this.eTRADE_DEFINITIONField;
            }
            set {
                this.eTRADE_DEFINITIONField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ETRADE_ADDR1 {
            get {
                return this.eTRADE_ADDR1Field;
            }
            set {
                this.eTRADE_ADDR1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ETRADE_ADDR2 {
            get {
                return this.eTRADE_ADDR2Field;
            }
            set {
                this.eTRADE_ADDR2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ETRADE_CITYCODE {
            get {
                return this.eTRADE_CITYCODEField;
            }
            set {
                this.eTRADE_CITYCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ETRADE_CITY {
            get {
                return this.eTRADE_CITYField;
            }
            set {
                this.eTRADE_CITYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ETRADE_COUNTRYCODE {
            get {
                return this.eTRADE_COUNTRYCODEField;
            }
            set {
                this.eTRADE_COUNTRYCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ETRADE_COUNTRY {
            get {
                return this.eTRADE_COUNTRYField;
            }
            set {
                this.eTRADE_COUNTRYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ETRADE_POSTCODE {
            get {
                return this.eTRADE_POSTCODEField;
            }
            set {
                this.eTRADE_POSTCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ETRADE_DISTRICTCODE {
            get {
                return this.eTRADE_DISTRICTCODEField;
            }
            set {
                this.eTRADE_DISTRICTCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ETRADE_DISTRICT {
            get {
                return this.eTRADE_DISTRICTField;
            }
            set {
                this.eTRADE_DISTRICTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ETRADE_TOWNCODE {
            get {
                return this.eTRADE_TOWNCODEField;
            }
            set {
                this.eTRADE_TOWNCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ETRADE_TOWN {
            get {
                return this.eTRADE_TOWNField;
            }
            set {
                this.eTRADE_TOWNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ETRADE_EMAILADDR {
            get {
                return this.eTRADE_EMAILADDRField;
            }
            set {
                this.eTRADE_EMAILADDRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte ETRADE_ISCOMP {
            get {
                return this.eTRADE_ISCOMPField;
            }
            set {
                this.eTRADE_ISCOMPField = value;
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
        public ARP_VOUCHERSARP_VOUCHERDEFNFLD[] DEFNFLDSLIST {
            get {
                return this.dEFNFLDSLISTField;
            }
            set {
                this.dEFNFLDSLISTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("INS")]
        public string DBOP {
            get {
                return this.dBOPField;
            }
            set {
                this.dBOPField = value;
            }
        }
    }
}

#pragma warning restore 1591
