namespace RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass.Invoice {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SALES_INVOICESINVOICETRANSACTION {
        
        private sbyte tYPEField;
        
        private string mASTER_CODEField;
        
        private sbyte dETAIL_LEVELField;
        
        private sbyte dISCEXP_CALCField;
        
        private string pORDER_TYPEField;
        
        private sbyte qPROD_TYPEField;
        
        private string sCORDER_NUMBERField;
        
        private string sOURCEINDEXField;
        
        private string sOURCECOSTGRPField;
        
        private string oRDER_REFERENCEField;
        
        private string oRDER_SITEField;
        
        private string oHP_CODE1Field;
        
        private string gL_CODE1Field;
        
        private string gL_CODE2Field;
        
        private string oHP_CODE2Field;
        
        private string gL_CODE3Field;
        
        private string oHP_CODE3Field;
        
        private string gL_CODE4Field;
        
        private string oHP_CODE4Field;
        
        private string pROMOTION_CODEField;
        
        private string pAYMENT_CODEField;
        
        private string aUXIL_CODEField;
        
        private string dELVRY_CODEField;
        
        private double qUANTITYField;
        
        private double pRICEField;
        
        private decimal tOTALField;
        
        private sbyte cURR_PRICEField;
        
        private decimal pC_PRICEField;
        
        private sbyte cURR_TRANSACTIONField;
        
        private decimal tC_XRATEField;
        
        private decimal rC_XRATEField;
        
        private decimal cOST_DISTRField;
        
        private decimal dISCOUNT_DISTRField;
        
        private decimal eXPENSE_DISTRField;
        
        private decimal pROMOTION_DISTRField;
        
        private decimal dISCOUNT_RATEField;
        
        private decimal bASE_AMOUNTField;
        
        private string dESCRIPTIONField;
        
        private string uNIT_CODEField;
        
        private decimal uNIT_CONV1Field;
        
        private decimal uNIT_CONV2Field;
        
        private decimal uNIT_CONV3Field;
        
        private decimal uNIT_CONV4Field;
        
        private decimal uNIT_CONV5Field;
        
        private decimal uNIT_CONV6Field;
        
        private decimal uNIT_CONV7Field;
        
        private decimal uNIT_CONV8Field;
        
        private decimal uNIT_CONV9Field;
        
        private sbyte vAT_INCLUDEDField;
        
        private double vAT_RATEField;
        
        private decimal vAT_AMOUNTField;
        
        private decimal vAT_BASEField;
        
        private decimal vAT_ADJUSTMENTField;
        
        private sbyte bILLEDField;
        
        private sbyte cOMPOSITEField;
        
        private sbyte rET_COST_TYPEField;
        
        private string sOURCE_SITEField;
        
        private string sOURCE_REFERENCEField;
        
        private decimal rET_COSTField;
        
        private decimal tC_RETCOSTField;
        
        private decimal oUT_COSTField;
        
        private decimal tC_OUTCOSTField;
        
        private string fIXAST_CODEField;
        
        private sbyte fIXAST_STATUSField;
        
        private sbyte cANCELLEDField;
        
        private decimal tOTAL_NETField;
        
        private decimal pRICE_UPDCOSTField;
        
        private sbyte pRICE_UPDNEGField;
        
        private decimal pROD_EXPN_DISTRField;
        
        private decimal rC_PRICE_UPDField;
        
        private decimal rC_PRICE_UPDCOSTField;
        
        private string oUTPUT_CODEField;
        
        private decimal cOST_RATEField;
        
        private sbyte qC_OKField;
        
        private string dATA_SITEIDField;
        
        private string dATA_REFERENCEField;
        
        private sbyte nET_DSC_FLAGField;
        
        private decimal nET_DSC_RATEField;
        
        private decimal nET_DSC_AMOUNTField;
        
        private string dISPATCH_NUMBERField;
        
        private SALES_INVOICESINVOICETRANSACTIONFIXED_AST_RGS[] fA_INFOField;
        
        private SALES_INVOICESINVOICETRANSACTIONSERIAL_LOT_TRN[] sL_DETAILSField;
        
        private SALES_INVOICESINVOICETRANSACTIONDETAIL[] dETAILSField;
        
        private SALES_INVOICESINVOICETRANSACTIONQCC_VALUE_ENTRY[] qCLISTField;
        
        private string dIST_ORD_SITEIIDField;
        
        private string dIST_ORD_REFERENCEField;
        
        private SALES_INVOICESINVOICETRANSACTIONCAMPAIGN_INFO[] cAMPAIGN_INFOSField;
        
        private decimal cAMPAIGN_POINTField;
        
        private string pROM_CLAS_ITEM_CODEField;
        
        private decimal vEND_COMMField;
        
        private decimal pREV_OUT_COSTField;
        
        private string cOST_OF_SALE_GL_CODEField;
        
        private string pURCH_GL_CODEField;
        
        private string cOST_OF_SALE_OHP_CODEField;
        
        private string pURCH_OHP_CODEField;
        
        private decimal pREV_OUT_COST_CURRField;
        
        private decimal eU_VAT_AMOUNTField;
        
        private string eU_VAT_STATUSField;
        
        private decimal pR_RATEField;
        
        private decimal aDD_TAX_RATEField;
        
        private decimal aDD_TAX_CONV_FACTField;
        
        private decimal aDD_TAX_AMOUNTField;
        
        private decimal aDD_TAX_PRCOSTField;
        
        private decimal aDD_TAX_RETCOSTField;
        
        private decimal aDD_TAX_RETCOSTCURRField;
        
        private decimal gROSS_U_INFO1Field;
        
        private decimal gROSS_U_INFO2Field;
        
        private decimal aDD_TAX_PRCOSTCURRField;
        
        private string gL_CODE5Field;
        
        private string oHP_CODE5Field;
        
        private sbyte aDD_TAX_AMNT_IS_UPDField;
        
        private string pLN_STTRANS_PER_NRField;
        
        private decimal pORD_CLS_PLN_AMNTField;
        
        private string pLN_STTRANS_REFERENCEField;
        
        private decimal pLN_AMOUNTField;
        
        private decimal iNFLATION_IDXField;
        
        private byte eDT_CURRField;
        
        private double eDT_PRICEField;
        
        private decimal pRDORD_TOT_COEFField;
        
        private decimal dEMPEGGED_AMNTField;
        
        private decimal sTDUNIT_COSTField;
        
        private decimal sTDRPUNIT_COSTField;
        
        private decimal iNFLDXField;
        
        private string cOSTDIFF_ACCCODEField;
        
        private string cOSTDIFF_CENCODEField;
        
        private decimal aDDTAXDISC_AMNTField;
        
        private string oRGLOGOIDField;
        
        private string eXIM_FICHENOField;
        
        private string sALEMANCODEField;
        
        private string fACTORYField;
        
        private string eXIM_FICHE_TYPEField;
        
        private sbyte tRANS_EXP_LINEField;
        
        private sbyte iNS_EXP_LINEField;
        
        private string eXIM_PROC_NOField;
        
        private string eXIM_FILE_CODEField;
        
        private string eXIM_FILELINENRField;
        
        private string eXIM_WHFICHE_NOField;
        
        private string eXIM_WHFICHE_LNNOField;
        
        private SALES_INVOICESINVOICETRANSACTIONDEFNFLD[] gENIUSFLDSLISTField;
        
        private SALES_INVOICESINVOICETRANSACTIONDEFNFLD1[] dEFNFLDSLISTField;
        
        private string pROJECT_CODEField;
        
        private string dIIB_CODEField;
        
        private string mONTHField;
        
        private string yEARField;
        
        private sbyte pORDSYMOUTLNField;
        
        private decimal eXADDTAXRATEField;
        
        private decimal eXADDTAXCONVFField;
        
        private string eXADDTAXACODEField;
        
        private string eXADDTAXCCODEField;
        
        private string oTHRADDTAXACODEField;
        
        private string oTHRADDTAXCCODEField;
        
        private decimal eXADDTAXAMNTField;
        
        private sbyte aFFECT_COLLATRLField;
        
        private sbyte fROMORDWITHPAYField;
        
        private string vARIANTCODEField;
        
        private string vARIANTNAMEField;
        
        private sbyte cANCONFIGField;
        
        private SALES_INVOICESINVOICETRANSACTIONDEFNFLD2[] fAREGDEFNFLDLISTField;
        
        private sbyte aDD_TAX_EFFECT_KDVField;
        
        private sbyte aFFECT_RISKField;
        
        private decimal eXCHLINE_PRICEField;
        
        private decimal eXCHLINE_TOTALField;
        
        private decimal eXCHLINE_DIST_COSTField;
        
        private decimal eXCHLINE_DIST_DISCField;
        
        private decimal eXCHLINE_DIST_EXPField;
        
        private decimal eXCHLINE_DIST_PROMField;
        
        private decimal eXCHLINE_VAT_AMOUNTField;
        
        private decimal eXCHLINE_VAT_MATRAHField;
        
        private decimal eXCHLINE_LINE_NETField;
        
        private decimal eXCHLINE_DIST_ADD_EXPField;
        
        private decimal eXCHLINE_NET_DISC_AMOUNTField;
        
        private decimal eXCHLINE_VAT_CALC_DIFFField;
        
        private decimal eXCHLINE_EU_VAT_AMOUNTField;
        
        private decimal eXCHLINE_ADD_TAX_AMOUNTField;
        
        private decimal eXCHLINE_ADD_TAX_CONV_FACTField;
        
        private decimal eXCHLINE_ADD_TAX_DISC_AMOUNTField;
        
        private decimal eXCHLINE_EX_ADD_TAX_AMOUNTField;
        
        private decimal eXCHLINE_EX_ADD_TAX_CONVFField;
        
        private decimal aDD_TAX_VAT_MATRAHField;
        
        private decimal eXCHLINE_ADD_TAX_VAT_MATRAHField;
        
        private SALES_INVOICESINVOICETRANSACTIONPREACCLN[] pREACCLINESField;
        
        private string aDD_TAX_CODEField;
        
        private string aDDTAX_GLOBAL_CODEField;
        
        private string uNIT_GLOBAL_CODEField;
        
        private string pAYPL_GLOBAL_CODEField;
        
        private string pRCURR_GLOBAL_CODEField;
        
        private string tRCURR_GLOBAL_CODEField;
        
        private string eDTCURR_GLOBAL_CODEField;
        
        private sbyte cANDEDUCTField;
        
        private string mAIN_MT_REFERENCEField;
        
        private string mAIN_MT_SITEIDField;
        
        private string pRCLISTCODEField;
        
        private string pRCLISTTYPEField;
        
        private string fAPL_GL_CODEField;
        
        private string fAPL_OHP_CODEField;
        
        private string gLOBAL_IDField;
        
        private string dEDUCTION_PART1Field;
        
        private string dEDUCTION_PART2Field;
        
        private string gUIDField;
        
        private string fAD_GL_CODEField;
        
        private string aUXIL_CODE2Field;
        
        private string vATEXCEPT_REASONField;
        
        private string vATEXCEPT_CODEField;
        
        private string aDDTAXEXCEPT_REASONField;
        
        private string aDDTAXEXCEPT_CODEField;
        
        private decimal dEDUCTION_TOTField;
        
        private decimal dEDUCTION_TOT_TCField;
        
        private string mASTER_DEFField;
        
        private string bARCODEField;
        
        private string pARENTLNREFField;
        
        private string dEDUCT_CODEField;
        
        private string dEDUCT_DEFField;
        
        private sbyte fOREIGN_TRADE_TYPEField;
        
        private sbyte dISTRIBUTION_TYPE_WHSField;
        
        private sbyte dISTRIBUTION_TYPE_FNOField;
        
        private string iTM_PROD_COUNTRY_CODEField;
        
        private string iTM_PROD_COUNTRY_DEFField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte TYPE {
            get {
                return this.tYPEField;
            }
            set {
                this.tYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MASTER_CODE {
            get {
                return this.mASTER_CODEField;
            }
            set {
                this.mASTER_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte DETAIL_LEVEL {
            get {
                return this.dETAIL_LEVELField;
            }
            set {
                this.dETAIL_LEVELField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte DISCEXP_CALC {
            get {
                return this.dISCEXP_CALCField;
            }
            set {
                this.dISCEXP_CALCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string PORDER_TYPE {
            get {
                return this.pORDER_TYPEField;
            }
            set {
                this.pORDER_TYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte QPROD_TYPE {
            get {
                return this.qPROD_TYPEField;
            }
            set {
                this.qPROD_TYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SCORDER_NUMBER {
            get {
                return this.sCORDER_NUMBERField;
            }
            set {
                this.sCORDER_NUMBERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string SOURCEINDEX {
            get {
                return this.sOURCEINDEXField;
            }
            set {
                this.sOURCEINDEXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string SOURCECOSTGRP {
            get {
                return this.sOURCECOSTGRPField;
            }
            set {
                this.sOURCECOSTGRPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string ORDER_REFERENCE {
            get {
                return this.oRDER_REFERENCEField;
            }
            set {
                this.oRDER_REFERENCEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string ORDER_SITE {
            get {
                return this.oRDER_SITEField;
            }
            set {
                this.oRDER_SITEField = value;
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
        public string GL_CODE1 {
            get {
                return this.gL_CODE1Field;
            }
            set {
                this.gL_CODE1Field = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PROMOTION_CODE {
            get {
                return this.pROMOTION_CODEField;
            }
            set {
                this.pROMOTION_CODEField = value;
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
        public string DELVRY_CODE {
            get {
                return this.dELVRY_CODEField;
            }
            set {
                this.dELVRY_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double QUANTITY {
            get {
                return this.qUANTITYField;
            }
            set {
                this.qUANTITYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double PRICE {
            get {
                return this.pRICEField;
            }
            set {
                this.pRICEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TOTAL {
            get {
                return this.tOTALField;
            }
            set {
                this.tOTALField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte CURR_PRICE {
            get {
                return this.cURR_PRICEField;
            }
            set {
                this.cURR_PRICEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal PC_PRICE {
            get {
                return this.pC_PRICEField;
            }
            set {
                this.pC_PRICEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte CURR_TRANSACTION {
            get {
                return this.cURR_TRANSACTIONField;
            }
            set {
                this.cURR_TRANSACTIONField = value;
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
        public decimal RC_XRATE {
            get {
                return this.rC_XRATEField;
            }
            set {
                this.rC_XRATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal COST_DISTR {
            get {
                return this.cOST_DISTRField;
            }
            set {
                this.cOST_DISTRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal DISCOUNT_DISTR {
            get {
                return this.dISCOUNT_DISTRField;
            }
            set {
                this.dISCOUNT_DISTRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXPENSE_DISTR {
            get {
                return this.eXPENSE_DISTRField;
            }
            set {
                this.eXPENSE_DISTRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal PROMOTION_DISTR {
            get {
                return this.pROMOTION_DISTRField;
            }
            set {
                this.pROMOTION_DISTRField = value;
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
        public decimal BASE_AMOUNT {
            get {
                return this.bASE_AMOUNTField;
            }
            set {
                this.bASE_AMOUNTField = value;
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
        public string UNIT_CODE {
            get {
                return this.uNIT_CODEField;
            }
            set {
                this.uNIT_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UNIT_CONV1 {
            get {
                return this.uNIT_CONV1Field;
            }
            set {
                this.uNIT_CONV1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UNIT_CONV2 {
            get {
                return this.uNIT_CONV2Field;
            }
            set {
                this.uNIT_CONV2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UNIT_CONV3 {
            get {
                return this.uNIT_CONV3Field;
            }
            set {
                this.uNIT_CONV3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UNIT_CONV4 {
            get {
                return this.uNIT_CONV4Field;
            }
            set {
                this.uNIT_CONV4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UNIT_CONV5 {
            get {
                return this.uNIT_CONV5Field;
            }
            set {
                this.uNIT_CONV5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UNIT_CONV6 {
            get {
                return this.uNIT_CONV6Field;
            }
            set {
                this.uNIT_CONV6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UNIT_CONV7 {
            get {
                return this.uNIT_CONV7Field;
            }
            set {
                this.uNIT_CONV7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UNIT_CONV8 {
            get {
                return this.uNIT_CONV8Field;
            }
            set {
                this.uNIT_CONV8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UNIT_CONV9 {
            get {
                return this.uNIT_CONV9Field;
            }
            set {
                this.uNIT_CONV9Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte VAT_INCLUDED {
            get {
                return this.vAT_INCLUDEDField;
            }
            set {
                this.vAT_INCLUDEDField = value;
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
        public decimal VAT_AMOUNT {
            get {
                return this.vAT_AMOUNTField;
            }
            set {
                this.vAT_AMOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal VAT_BASE {
            get {
                return this.vAT_BASEField;
            }
            set {
                this.vAT_BASEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal VAT_ADJUSTMENT {
            get {
                return this.vAT_ADJUSTMENTField;
            }
            set {
                this.vAT_ADJUSTMENTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte BILLED {
            get {
                return this.bILLEDField;
            }
            set {
                this.bILLEDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte COMPOSITE {
            get {
                return this.cOMPOSITEField;
            }
            set {
                this.cOMPOSITEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte RET_COST_TYPE {
            get {
                return this.rET_COST_TYPEField;
            }
            set {
                this.rET_COST_TYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string SOURCE_SITE {
            get {
                return this.sOURCE_SITEField;
            }
            set {
                this.sOURCE_SITEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string SOURCE_REFERENCE {
            get {
                return this.sOURCE_REFERENCEField;
            }
            set {
                this.sOURCE_REFERENCEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal RET_COST {
            get {
                return this.rET_COSTField;
            }
            set {
                this.rET_COSTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TC_RETCOST {
            get {
                return this.tC_RETCOSTField;
            }
            set {
                this.tC_RETCOSTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal OUT_COST {
            get {
                return this.oUT_COSTField;
            }
            set {
                this.oUT_COSTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TC_OUTCOST {
            get {
                return this.tC_OUTCOSTField;
            }
            set {
                this.tC_OUTCOSTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FIXAST_CODE {
            get {
                return this.fIXAST_CODEField;
            }
            set {
                this.fIXAST_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte FIXAST_STATUS {
            get {
                return this.fIXAST_STATUSField;
            }
            set {
                this.fIXAST_STATUSField = value;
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
        public decimal TOTAL_NET {
            get {
                return this.tOTAL_NETField;
            }
            set {
                this.tOTAL_NETField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal PRICE_UPDCOST {
            get {
                return this.pRICE_UPDCOSTField;
            }
            set {
                this.pRICE_UPDCOSTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte PRICE_UPDNEG {
            get {
                return this.pRICE_UPDNEGField;
            }
            set {
                this.pRICE_UPDNEGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal PROD_EXPN_DISTR {
            get {
                return this.pROD_EXPN_DISTRField;
            }
            set {
                this.pROD_EXPN_DISTRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal RC_PRICE_UPD {
            get {
                return this.rC_PRICE_UPDField;
            }
            set {
                this.rC_PRICE_UPDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal RC_PRICE_UPDCOST {
            get {
                return this.rC_PRICE_UPDCOSTField;
            }
            set {
                this.rC_PRICE_UPDCOSTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OUTPUT_CODE {
            get {
                return this.oUTPUT_CODEField;
            }
            set {
                this.oUTPUT_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal COST_RATE {
            get {
                return this.cOST_RATEField;
            }
            set {
                this.cOST_RATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte QC_OK {
            get {
                return this.qC_OKField;
            }
            set {
                this.qC_OKField = value;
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
        public sbyte NET_DSC_FLAG {
            get {
                return this.nET_DSC_FLAGField;
            }
            set {
                this.nET_DSC_FLAGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NET_DSC_RATE {
            get {
                return this.nET_DSC_RATEField;
            }
            set {
                this.nET_DSC_RATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NET_DSC_AMOUNT {
            get {
                return this.nET_DSC_AMOUNTField;
            }
            set {
                this.nET_DSC_AMOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DISPATCH_NUMBER {
            get {
                return this.dISPATCH_NUMBERField;
            }
            set {
                this.dISPATCH_NUMBERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("FIXED_AST_RGS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SALES_INVOICESINVOICETRANSACTIONFIXED_AST_RGS[] FA_INFO {
            get {
                return this.fA_INFOField;
            }
            set {
                this.fA_INFOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SERIAL_LOT_TRN", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SALES_INVOICESINVOICETRANSACTIONSERIAL_LOT_TRN[] SL_DETAILS {
            get {
                return this.sL_DETAILSField;
            }
            set {
                this.sL_DETAILSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DETAIL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SALES_INVOICESINVOICETRANSACTIONDETAIL[] DETAILS {
            get {
                return this.dETAILSField;
            }
            set {
                this.dETAILSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("QCC_VALUE_ENTRY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SALES_INVOICESINVOICETRANSACTIONQCC_VALUE_ENTRY[] QCLIST {
            get {
                return this.qCLISTField;
            }
            set {
                this.qCLISTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string DIST_ORD_SITEIID {
            get {
                return this.dIST_ORD_SITEIIDField;
            }
            set {
                this.dIST_ORD_SITEIIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string DIST_ORD_REFERENCE {
            get {
                return this.dIST_ORD_REFERENCEField;
            }
            set {
                this.dIST_ORD_REFERENCEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CAMPAIGN_INFO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SALES_INVOICESINVOICETRANSACTIONCAMPAIGN_INFO[] CAMPAIGN_INFOS {
            get {
                return this.cAMPAIGN_INFOSField;
            }
            set {
                this.cAMPAIGN_INFOSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal CAMPAIGN_POINT {
            get {
                return this.cAMPAIGN_POINTField;
            }
            set {
                this.cAMPAIGN_POINTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PROM_CLAS_ITEM_CODE {
            get {
                return this.pROM_CLAS_ITEM_CODEField;
            }
            set {
                this.pROM_CLAS_ITEM_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal VEND_COMM {
            get {
                return this.vEND_COMMField;
            }
            set {
                this.vEND_COMMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal PREV_OUT_COST {
            get {
                return this.pREV_OUT_COSTField;
            }
            set {
                this.pREV_OUT_COSTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COST_OF_SALE_GL_CODE {
            get {
                return this.cOST_OF_SALE_GL_CODEField;
            }
            set {
                this.cOST_OF_SALE_GL_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PURCH_GL_CODE {
            get {
                return this.pURCH_GL_CODEField;
            }
            set {
                this.pURCH_GL_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COST_OF_SALE_OHP_CODE {
            get {
                return this.cOST_OF_SALE_OHP_CODEField;
            }
            set {
                this.cOST_OF_SALE_OHP_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PURCH_OHP_CODE {
            get {
                return this.pURCH_OHP_CODEField;
            }
            set {
                this.pURCH_OHP_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal PREV_OUT_COST_CURR {
            get {
                return this.pREV_OUT_COST_CURRField;
            }
            set {
                this.pREV_OUT_COST_CURRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EU_VAT_AMOUNT {
            get {
                return this.eU_VAT_AMOUNTField;
            }
            set {
                this.eU_VAT_AMOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string EU_VAT_STATUS {
            get {
                return this.eU_VAT_STATUSField;
            }
            set {
                this.eU_VAT_STATUSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal PR_RATE {
            get {
                return this.pR_RATEField;
            }
            set {
                this.pR_RATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_TAX_RATE {
            get {
                return this.aDD_TAX_RATEField;
            }
            set {
                this.aDD_TAX_RATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_TAX_CONV_FACT {
            get {
                return this.aDD_TAX_CONV_FACTField;
            }
            set {
                this.aDD_TAX_CONV_FACTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_TAX_AMOUNT {
            get {
                return this.aDD_TAX_AMOUNTField;
            }
            set {
                this.aDD_TAX_AMOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_TAX_PRCOST {
            get {
                return this.aDD_TAX_PRCOSTField;
            }
            set {
                this.aDD_TAX_PRCOSTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_TAX_RETCOST {
            get {
                return this.aDD_TAX_RETCOSTField;
            }
            set {
                this.aDD_TAX_RETCOSTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_TAX_RETCOSTCURR {
            get {
                return this.aDD_TAX_RETCOSTCURRField;
            }
            set {
                this.aDD_TAX_RETCOSTCURRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal GROSS_U_INFO1 {
            get {
                return this.gROSS_U_INFO1Field;
            }
            set {
                this.gROSS_U_INFO1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal GROSS_U_INFO2 {
            get {
                return this.gROSS_U_INFO2Field;
            }
            set {
                this.gROSS_U_INFO2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_TAX_PRCOSTCURR {
            get {
                return this.aDD_TAX_PRCOSTCURRField;
            }
            set {
                this.aDD_TAX_PRCOSTCURRField = value;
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
        public sbyte ADD_TAX_AMNT_IS_UPD {
            get {
                return this.aDD_TAX_AMNT_IS_UPDField;
            }
            set {
                this.aDD_TAX_AMNT_IS_UPDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string PLN_STTRANS_PER_NR {
            get {
                return this.pLN_STTRANS_PER_NRField;
            }
            set {
                this.pLN_STTRANS_PER_NRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal PORD_CLS_PLN_AMNT {
            get {
                return this.pORD_CLS_PLN_AMNTField;
            }
            set {
                this.pORD_CLS_PLN_AMNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string PLN_STTRANS_REFERENCE {
            get {
                return this.pLN_STTRANS_REFERENCEField;
            }
            set {
                this.pLN_STTRANS_REFERENCEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal PLN_AMOUNT {
            get {
                return this.pLN_AMOUNTField;
            }
            set {
                this.pLN_AMOUNTField = value;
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
        public byte EDT_CURR {
            get {
                return this.eDT_CURRField;
            }
            set {
                this.eDT_CURRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double EDT_PRICE {
            get {
                return this.eDT_PRICEField;
            }
            set {
                this.eDT_PRICEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal PRDORD_TOT_COEF {
            get {
                return this.pRDORD_TOT_COEFField;
            }
            set {
                this.pRDORD_TOT_COEFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal DEMPEGGED_AMNT {
            get {
                return this.dEMPEGGED_AMNTField;
            }
            set {
                this.dEMPEGGED_AMNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal STDUNIT_COST {
            get {
                return this.sTDUNIT_COSTField;
            }
            set {
                this.sTDUNIT_COSTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal STDRPUNIT_COST {
            get {
                return this.sTDRPUNIT_COSTField;
            }
            set {
                this.sTDRPUNIT_COSTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal INFLDX {
            get {
                return this.iNFLDXField;
            }
            set {
                this.iNFLDXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COSTDIFF_ACCCODE {
            get {
                return this.cOSTDIFF_ACCCODEField;
            }
            set {
                this.cOSTDIFF_ACCCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COSTDIFF_CENCODE {
            get {
                return this.cOSTDIFF_CENCODEField;
            }
            set {
                this.cOSTDIFF_CENCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADDTAXDISC_AMNT {
            get {
                return this.aDDTAXDISC_AMNTField;
            }
            set {
                this.aDDTAXDISC_AMNTField = value;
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
        public string EXIM_FICHENO {
            get {
                return this.eXIM_FICHENOField;
            }
            set {
                this.eXIM_FICHENOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SALEMANCODE {
            get {
                return this.sALEMANCODEField;
            }
            set {
                this.sALEMANCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string FACTORY {
            get {
                return this.fACTORYField;
            }
            set {
                this.fACTORYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string EXIM_FICHE_TYPE {
            get {
                return this.eXIM_FICHE_TYPEField;
            }
            set {
                this.eXIM_FICHE_TYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte TRANS_EXP_LINE {
            get {
                return this.tRANS_EXP_LINEField;
            }
            set {
                this.tRANS_EXP_LINEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte INS_EXP_LINE {
            get {
                return this.iNS_EXP_LINEField;
            }
            set {
                this.iNS_EXP_LINEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string EXIM_PROC_NO {
            get {
                return this.eXIM_PROC_NOField;
            }
            set {
                this.eXIM_PROC_NOField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXIM_WHFICHE_NO {
            get {
                return this.eXIM_WHFICHE_NOField;
            }
            set {
                this.eXIM_WHFICHE_NOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string EXIM_WHFICHE_LNNO {
            get {
                return this.eXIM_WHFICHE_LNNOField;
            }
            set {
                this.eXIM_WHFICHE_LNNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DEFNFLD", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SALES_INVOICESINVOICETRANSACTIONDEFNFLD[] GENIUSFLDSLIST {
            get {
                return this.gENIUSFLDSLISTField;
            }
            set {
                this.gENIUSFLDSLISTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DEFNFLD", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SALES_INVOICESINVOICETRANSACTIONDEFNFLD1[] DEFNFLDSLIST {
            get {
                return this.dEFNFLDSLISTField;
            }
            set {
                this.dEFNFLDSLISTField = value;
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
        public string DIIB_CODE {
            get {
                return this.dIIB_CODEField;
            }
            set {
                this.dIIB_CODEField = value;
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
        public sbyte PORDSYMOUTLN {
            get {
                return this.pORDSYMOUTLNField;
            }
            set {
                this.pORDSYMOUTLNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXADDTAXRATE {
            get {
                return this.eXADDTAXRATEField;
            }
            set {
                this.eXADDTAXRATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXADDTAXCONVF {
            get {
                return this.eXADDTAXCONVFField;
            }
            set {
                this.eXADDTAXCONVFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXADDTAXACODE {
            get {
                return this.eXADDTAXACODEField;
            }
            set {
                this.eXADDTAXACODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXADDTAXCCODE {
            get {
                return this.eXADDTAXCCODEField;
            }
            set {
                this.eXADDTAXCCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OTHRADDTAXACODE {
            get {
                return this.oTHRADDTAXACODEField;
            }
            set {
                this.oTHRADDTAXACODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OTHRADDTAXCCODE {
            get {
                return this.oTHRADDTAXCCODEField;
            }
            set {
                this.oTHRADDTAXCCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXADDTAXAMNT {
            get {
                return this.eXADDTAXAMNTField;
            }
            set {
                this.eXADDTAXAMNTField = value;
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
        public sbyte FROMORDWITHPAY {
            get {
                return this.fROMORDWITHPAYField;
            }
            set {
                this.fROMORDWITHPAYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string VARIANTCODE {
            get {
                return this.vARIANTCODEField;
            }
            set {
                this.vARIANTCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string VARIANTNAME {
            get {
                return this.vARIANTNAMEField;
            }
            set {
                this.vARIANTNAMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte CANCONFIG {
            get {
                return this.cANCONFIGField;
            }
            set {
                this.cANCONFIGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DEFNFLD", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SALES_INVOICESINVOICETRANSACTIONDEFNFLD2[] FAREGDEFNFLDLIST {
            get {
                return this.fAREGDEFNFLDLISTField;
            }
            set {
                this.fAREGDEFNFLDLISTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte ADD_TAX_EFFECT_KDV {
            get {
                return this.aDD_TAX_EFFECT_KDVField;
            }
            set {
                this.aDD_TAX_EFFECT_KDVField = value;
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
        public decimal EXCHLINE_PRICE {
            get {
                return this.eXCHLINE_PRICEField;
            }
            set {
                this.eXCHLINE_PRICEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHLINE_TOTAL {
            get {
                return this.eXCHLINE_TOTALField;
            }
            set {
                this.eXCHLINE_TOTALField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHLINE_DIST_COST {
            get {
                return this.eXCHLINE_DIST_COSTField;
            }
            set {
                this.eXCHLINE_DIST_COSTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHLINE_DIST_DISC {
            get {
                return this.eXCHLINE_DIST_DISCField;
            }
            set {
                this.eXCHLINE_DIST_DISCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHLINE_DIST_EXP {
            get {
                return this.eXCHLINE_DIST_EXPField;
            }
            set {
                this.eXCHLINE_DIST_EXPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHLINE_DIST_PROM {
            get {
                return this.eXCHLINE_DIST_PROMField;
            }
            set {
                this.eXCHLINE_DIST_PROMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHLINE_VAT_AMOUNT {
            get {
                return this.eXCHLINE_VAT_AMOUNTField;
            }
            set {
                this.eXCHLINE_VAT_AMOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHLINE_VAT_MATRAH {
            get {
                return this.eXCHLINE_VAT_MATRAHField;
            }
            set {
                this.eXCHLINE_VAT_MATRAHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHLINE_LINE_NET {
            get {
                return this.eXCHLINE_LINE_NETField;
            }
            set {
                this.eXCHLINE_LINE_NETField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHLINE_DIST_ADD_EXP {
            get {
                return this.eXCHLINE_DIST_ADD_EXPField;
            }
            set {
                this.eXCHLINE_DIST_ADD_EXPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHLINE_NET_DISC_AMOUNT {
            get {
                return this.eXCHLINE_NET_DISC_AMOUNTField;
            }
            set {
                this.eXCHLINE_NET_DISC_AMOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHLINE_VAT_CALC_DIFF {
            get {
                return this.eXCHLINE_VAT_CALC_DIFFField;
            }
            set {
                this.eXCHLINE_VAT_CALC_DIFFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHLINE_EU_VAT_AMOUNT {
            get {
                return this.eXCHLINE_EU_VAT_AMOUNTField;
            }
            set {
                this.eXCHLINE_EU_VAT_AMOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHLINE_ADD_TAX_AMOUNT {
            get {
                return this.eXCHLINE_ADD_TAX_AMOUNTField;
            }
            set {
                this.eXCHLINE_ADD_TAX_AMOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHLINE_ADD_TAX_CONV_FACT {
            get {
                return this.eXCHLINE_ADD_TAX_CONV_FACTField;
            }
            set {
                this.eXCHLINE_ADD_TAX_CONV_FACTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHLINE_ADD_TAX_DISC_AMOUNT {
            get {
                return this.eXCHLINE_ADD_TAX_DISC_AMOUNTField;
            }
            set {
                this.eXCHLINE_ADD_TAX_DISC_AMOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHLINE_EX_ADD_TAX_AMOUNT {
            get {
                return this.eXCHLINE_EX_ADD_TAX_AMOUNTField;
            }
            set {
                this.eXCHLINE_EX_ADD_TAX_AMOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHLINE_EX_ADD_TAX_CONVF {
            get {
                return this.eXCHLINE_EX_ADD_TAX_CONVFField;
            }
            set {
                this.eXCHLINE_EX_ADD_TAX_CONVFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_TAX_VAT_MATRAH {
            get {
                return this.aDD_TAX_VAT_MATRAHField;
            }
            set {
                this.aDD_TAX_VAT_MATRAHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHLINE_ADD_TAX_VAT_MATRAH {
            get {
                return this.eXCHLINE_ADD_TAX_VAT_MATRAHField;
            }
            set {
                this.eXCHLINE_ADD_TAX_VAT_MATRAHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PREACCLN", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SALES_INVOICESINVOICETRANSACTIONPREACCLN[] PREACCLINES {
            get {
                return this.pREACCLINESField;
            }
            set {
                this.pREACCLINESField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ADD_TAX_CODE {
            get {
                return this.aDD_TAX_CODEField;
            }
            set {
                this.aDD_TAX_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ADDTAX_GLOBAL_CODE {
            get {
                return this.aDDTAX_GLOBAL_CODEField;
            }
            set {
                this.aDDTAX_GLOBAL_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UNIT_GLOBAL_CODE {
            get {
                return this.uNIT_GLOBAL_CODEField;
            }
            set {
                this.uNIT_GLOBAL_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PAYPL_GLOBAL_CODE {
            get {
                return this.pAYPL_GLOBAL_CODEField;
            }
            set {
                this.pAYPL_GLOBAL_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PRCURR_GLOBAL_CODE {
            get {
                return this.pRCURR_GLOBAL_CODEField;
            }
            set {
                this.pRCURR_GLOBAL_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TRCURR_GLOBAL_CODE {
            get {
                return this.tRCURR_GLOBAL_CODEField;
            }
            set {
                this.tRCURR_GLOBAL_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EDTCURR_GLOBAL_CODE {
            get {
                return this.eDTCURR_GLOBAL_CODEField;
            }
            set {
                this.eDTCURR_GLOBAL_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte CANDEDUCT {
            get {
                return this.cANDEDUCTField;
            }
            set {
                this.cANDEDUCTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string MAIN_MT_REFERENCE {
            get {
                return this.mAIN_MT_REFERENCEField;
            }
            set {
                this.mAIN_MT_REFERENCEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string MAIN_MT_SITEID {
            get {
                return this.mAIN_MT_SITEIDField;
            }
            set {
                this.mAIN_MT_SITEIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PRCLISTCODE {
            get {
                return this.pRCLISTCODEField;
            }
            set {
                this.pRCLISTCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string PRCLISTTYPE {
            get {
                return this.pRCLISTTYPEField;
            }
            set {
                this.pRCLISTTYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FAPL_GL_CODE {
            get {
                return this.fAPL_GL_CODEField;
            }
            set {
                this.fAPL_GL_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FAPL_OHP_CODE {
            get {
                return this.fAPL_OHP_CODEField;
            }
            set {
                this.fAPL_OHP_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GLOBAL_ID {
            get {
                return this.gLOBAL_IDField;
            }
            set {
                this.gLOBAL_IDField = value;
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
        public string GUID {
            get {
                return this.gUIDField;
            }
            set {
                this.gUIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FAD_GL_CODE {
            get {
                return this.fAD_GL_CODEField;
            }
            set {
                this.fAD_GL_CODEField = value;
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
        public string VATEXCEPT_REASON {
            get {
                return this.vATEXCEPT_REASONField;
            }
            set {
                this.vATEXCEPT_REASONField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string VATEXCEPT_CODE {
            get {
                return this.vATEXCEPT_CODEField;
            }
            set {
                this.vATEXCEPT_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ADDTAXEXCEPT_REASON {
            get {
                return this.aDDTAXEXCEPT_REASONField;
            }
            set {
                this.aDDTAXEXCEPT_REASONField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ADDTAXEXCEPT_CODE {
            get {
                return this.aDDTAXEXCEPT_CODEField;
            }
            set {
                this.aDDTAXEXCEPT_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal DEDUCTION_TOT {
            get {
                return this.dEDUCTION_TOTField;
            }
            set {
                this.dEDUCTION_TOTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal DEDUCTION_TOT_TC {
            get {
                return this.dEDUCTION_TOT_TCField;
            }
            set {
                this.dEDUCTION_TOT_TCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MASTER_DEF {
            get {
                return this.mASTER_DEFField;
            }
            set {
                this.mASTER_DEFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BARCODE {
            get {
                return this.bARCODEField;
            }
            set {
                this.bARCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string PARENTLNREF {
            get {
                return this.pARENTLNREFField;
            }
            set {
                this.pARENTLNREFField = value;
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
        public string DEDUCT_DEF {
            get {
                return this.dEDUCT_DEFField;
            }
            set {
                this.dEDUCT_DEFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte FOREIGN_TRADE_TYPE {
            get {
                return this.fOREIGN_TRADE_TYPEField;
            }
            set {
                this.fOREIGN_TRADE_TYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte DISTRIBUTION_TYPE_WHS {
            get {
                return this.dISTRIBUTION_TYPE_WHSField;
            }
            set {
                this.dISTRIBUTION_TYPE_WHSField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ITM_PROD_COUNTRY_CODE {
            get {
                return this.iTM_PROD_COUNTRY_CODEField;
            }
            set {
                this.iTM_PROD_COUNTRY_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ITM_PROD_COUNTRY_DEF {
            get {
                return this.iTM_PROD_COUNTRY_DEFField;
            }
            set {
                this.iTM_PROD_COUNTRY_DEFField = value;
            }
        }
    }
}
