namespace RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass.Invoice {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SALES_INVOICESINVOICEDISPATCHTRANSACTIONDETAIL {
        
        private string iTEM_CODEField;
        
        private sbyte lINE_TYPEField;
        
        private sbyte dETLINEField;
        
        private sbyte dETAIL_LEVELField;
        
        private sbyte dISCEXP_CALCField;
        
        private string lINE_NUMBERField;
        
        private string oRDER_REFERENCEField;
        
        private string oRDER_SITEField;
        
        private string gL_CODE1Field;
        
        private string oHP_CODE1Field;
        
        private string gL_CODE2Field;
        
        private string oHP_CODE2Field;
        
        private string gL_CODE3Field;
        
        private string oHP_CODE3Field;
        
        private string gL_CODE4Field;
        
        private string oHP_CODE4Field;
        
        private string aUXIL_CODEField;
        
        private string dELVRY_CODEField;
        
        private decimal qUANTITYField;
        
        private decimal pRICEField;
        
        private decimal tOTALField;
        
        private decimal nET_TOTALField;
        
        private sbyte cURR_PRICEField;
        
        private decimal pC_PRICEField;
        
        private sbyte cURR_TRANSField;
        
        private decimal tC_XRATEField;
        
        private decimal rC_XRATEField;
        
        private decimal tCOST_DISTRField;
        
        private decimal dISCOUNT_DISTRField;
        
        private decimal eXPENSE_DISTRField;
        
        private decimal pROMOTION_DISTRField;
        
        private decimal dISCOUNT_PERCField;
        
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
        
        private sbyte vAT_INCLUDEDField;
        
        private decimal vAT_PERCField;
        
        private decimal vAT_AMNTField;
        
        private decimal vAT_BASEField;
        
        private sbyte cOMPOSITEField;
        
        private sbyte rET_COST_TYPEField;
        
        private string sOURCE_SITEField;
        
        private string sOURCE_REFERENCEField;
        
        private decimal rET_COSTField;
        
        private decimal cURR_RET_COSTField;
        
        private decimal oUT_COSTField;
        
        private decimal cURR_OUT_COSTField;
        
        private string fAREG_CODEField;
        
        private sbyte fA_STATUSField;
        
        private sbyte cANCELLEDField;
        
        private decimal pRICE_ADJUSTMENTField;
        
        private decimal cOST_ADJUSTMENT_PRField;
        
        private sbyte nEGPRC_ADJUSTMENTField;
        
        private decimal rC_PRJADJUSTField;
        
        private decimal rC_COSTADJUSTField;
        
        private string oUTPUT_IDCODEField;
        
        private decimal cOST_RATEField;
        
        private sbyte qC_STATUSField;
        
        private string dATA_SITEIDField;
        
        private string dATA_REFERENCEField;
        
        private SALES_INVOICESINVOICEDISPATCHTRANSACTIONDETAILSERIAL_LOT_TRN[] sL_DETAILSField;
        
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
        
        private string aDD_TAX_ACCREFField;
        
        private string gL_CODE5Field;
        
        private string aDD_TAX_CENTERREFField;
        
        private string oHP_CODE5Field;
        
        private sbyte aDD_TAX_AMNT_IS_UPDField;
        
        private string pLN_STTRANS_PER_NRField;
        
        private decimal pORD_CLS_PLN_AMNTField;
        
        private string pLN_STTRANS_REFERENCEField;
        
        private decimal pLN_AMOUNTField;
        
        private decimal iNFLATION_IDXField;
        
        private decimal pRDORD_TOT_COEFFField;
        
        private decimal dEMPEGGED_AMNTField;
        
        private decimal sTDUNIT_COSTField;
        
        private decimal sTDRPUNIT_COSTField;
        
        private decimal iNFLDXField;
        
        private string cOSTDIFF_ACCCODEField;
        
        private string cOSTDIFF_CENCODEField;
        
        private decimal aDDTAXDISC_AMNTField;
        
        private string oRGLOGOIDField;
        
        private string eXIM_FICHENOField;
        
        private string eXIM_FILELINENRField;
        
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
        
        private decimal eDT_PRICEField;
        
        private sbyte eDT_CURRField;
        
        private sbyte aDD_TAX_EFFECT_KDVField;
        
        private sbyte aFFECT_RISKField;
        
        private decimal eXCLINE_PRICEField;
        
        private decimal eXCLINE_TOTALField;
        
        private decimal eXCLINE_DIST_COSTField;
        
        private decimal eXCLINE_DIST_DISCField;
        
        private decimal eXCLINE_DIST_EXPField;
        
        private decimal eXCLINE_DIST_PROMField;
        
        private decimal eXCLINE_VAT_AMOUNTField;
        
        private decimal eXCLINE_VAT_MATRAHField;
        
        private decimal eXCLINE_LINE_NETField;
        
        private decimal eXCLINE_DIST_ADD_EXPField;
        
        private decimal eXCLINE_NET_DISC_AMOUNTField;
        
        private decimal eXCLINE_VAT_CALC_DIFFField;
        
        private decimal eXCLINE_EU_VAT_AMOUNTField;
        
        private decimal eXCLINE_ADD_TAX_AMOUNTField;
        
        private decimal eXCLINE_ADD_TAX_CONV_FACTField;
        
        private decimal eXCLINE_ADD_TAX_DISC_AMOUNTField;
        
        private decimal eXCLINE_EX_ADD_TAX_AMOUNTField;
        
        private decimal eXCLINE_EX_ADD_TAX_CONVFField;
        
        private decimal aDD_TAX_VAT_MATRAHField;
        
        private decimal eXCLINE_ADD_TAX_VAT_MATRAHField;
        
        private string aDDTAX_GLOBAL_CODEField;
        
        private string uNIT_GLOBAL_CODEField;
        
        private string pAYPL_GLOBAL_CODEField;
        
        private string pRCURR_GLOBAL_CODEField;
        
        private string tRCURR_GLOBAL_CODEField;
        
        private string eDTCURR_GLOBAL_CODEField;
        
        private string pRCLISTCODEField;
        
        private string pRCLISTTYPEField;
        
        private string aDDTAXEXCEPT_REASONField;
        
        private string aDDTAXEXCEPT_CODEField;
        
        private string gLOBAL_IDField;
        
        private string dEDUCTION_PART1Field;
        
        private string dEDUCTION_PART2Field;
        
        private string gUIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ITEM_CODE {
            get {
                return this.iTEM_CODEField;
            }
            set {
                this.iTEM_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte LINE_TYPE {
            get {
                return this.lINE_TYPEField;
            }
            set {
                this.lINE_TYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte DETLINE {
            get {
                return this.dETLINEField;
            }
            set {
                this.dETLINEField = value;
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
        public string LINE_NUMBER {
            get {
                return this.lINE_NUMBERField;
            }
            set {
                this.lINE_NUMBERField = value;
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
        public decimal QUANTITY {
            get {
                return this.qUANTITYField;
            }
            set {
                this.qUANTITYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal PRICE {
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
        public decimal NET_TOTAL {
            get {
                return this.nET_TOTALField;
            }
            set {
                this.nET_TOTALField = value;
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
        public decimal RC_XRATE {
            get {
                return this.rC_XRATEField;
            }
            set {
                this.rC_XRATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TCOST_DISTR {
            get {
                return this.tCOST_DISTRField;
            }
            set {
                this.tCOST_DISTRField = value;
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
        public decimal DISCOUNT_PERC {
            get {
                return this.dISCOUNT_PERCField;
            }
            set {
                this.dISCOUNT_PERCField = value;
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
        public sbyte VAT_INCLUDED {
            get {
                return this.vAT_INCLUDEDField;
            }
            set {
                this.vAT_INCLUDEDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal VAT_PERC {
            get {
                return this.vAT_PERCField;
            }
            set {
                this.vAT_PERCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal VAT_AMNT {
            get {
                return this.vAT_AMNTField;
            }
            set {
                this.vAT_AMNTField = value;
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
        public decimal CURR_RET_COST {
            get {
                return this.cURR_RET_COSTField;
            }
            set {
                this.cURR_RET_COSTField = value;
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
        public decimal CURR_OUT_COST {
            get {
                return this.cURR_OUT_COSTField;
            }
            set {
                this.cURR_OUT_COSTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FAREG_CODE {
            get {
                return this.fAREG_CODEField;
            }
            set {
                this.fAREG_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte FA_STATUS {
            get {
                return this.fA_STATUSField;
            }
            set {
                this.fA_STATUSField = value;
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
        public decimal PRICE_ADJUSTMENT {
            get {
                return this.pRICE_ADJUSTMENTField;
            }
            set {
                this.pRICE_ADJUSTMENTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal COST_ADJUSTMENT_PR {
            get {
                return this.cOST_ADJUSTMENT_PRField;
            }
            set {
                this.cOST_ADJUSTMENT_PRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte NEGPRC_ADJUSTMENT {
            get {
                return this.nEGPRC_ADJUSTMENTField;
            }
            set {
                this.nEGPRC_ADJUSTMENTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal RC_PRJADJUST {
            get {
                return this.rC_PRJADJUSTField;
            }
            set {
                this.rC_PRJADJUSTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal RC_COSTADJUST {
            get {
                return this.rC_COSTADJUSTField;
            }
            set {
                this.rC_COSTADJUSTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OUTPUT_IDCODE {
            get {
                return this.oUTPUT_IDCODEField;
            }
            set {
                this.oUTPUT_IDCODEField = value;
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
        public sbyte QC_STATUS {
            get {
                return this.qC_STATUSField;
            }
            set {
                this.qC_STATUSField = value;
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
        [System.Xml.Serialization.XmlArrayItemAttribute("SERIAL_LOT_TRN", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SALES_INVOICESINVOICEDISPATCHTRANSACTIONDETAILSERIAL_LOT_TRN[] SL_DETAILS {
            get {
                return this.sL_DETAILSField;
            }
            set {
                this.sL_DETAILSField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string ADD_TAX_ACCREF {
            get {
                return this.aDD_TAX_ACCREFField;
            }
            set {
                this.aDD_TAX_ACCREFField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string ADD_TAX_CENTERREF {
            get {
                return this.aDD_TAX_CENTERREFField;
            }
            set {
                this.aDD_TAX_CENTERREFField = value;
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
        public decimal PRDORD_TOT_COEFF {
            get {
                return this.pRDORD_TOT_COEFFField;
            }
            set {
                this.pRDORD_TOT_COEFFField = value;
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
        public decimal EDT_PRICE {
            get {
                return this.eDT_PRICEField;
            }
            set {
                this.eDT_PRICEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte EDT_CURR {
            get {
                return this.eDT_CURRField;
            }
            set {
                this.eDT_CURRField = value;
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
        public decimal EXCLINE_PRICE {
            get {
                return this.eXCLINE_PRICEField;
            }
            set {
                this.eXCLINE_PRICEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCLINE_TOTAL {
            get {
                return this.eXCLINE_TOTALField;
            }
            set {
                this.eXCLINE_TOTALField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCLINE_DIST_COST {
            get {
                return this.eXCLINE_DIST_COSTField;
            }
            set {
                this.eXCLINE_DIST_COSTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCLINE_DIST_DISC {
            get {
                return this.eXCLINE_DIST_DISCField;
            }
            set {
                this.eXCLINE_DIST_DISCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCLINE_DIST_EXP {
            get {
                return this.eXCLINE_DIST_EXPField;
            }
            set {
                this.eXCLINE_DIST_EXPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCLINE_DIST_PROM {
            get {
                return this.eXCLINE_DIST_PROMField;
            }
            set {
                this.eXCLINE_DIST_PROMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCLINE_VAT_AMOUNT {
            get {
                return this.eXCLINE_VAT_AMOUNTField;
            }
            set {
                this.eXCLINE_VAT_AMOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCLINE_VAT_MATRAH {
            get {
                return this.eXCLINE_VAT_MATRAHField;
            }
            set {
                this.eXCLINE_VAT_MATRAHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCLINE_LINE_NET {
            get {
                return this.eXCLINE_LINE_NETField;
            }
            set {
                this.eXCLINE_LINE_NETField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCLINE_DIST_ADD_EXP {
            get {
                return this.eXCLINE_DIST_ADD_EXPField;
            }
            set {
                this.eXCLINE_DIST_ADD_EXPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCLINE_NET_DISC_AMOUNT {
            get {
                return this.eXCLINE_NET_DISC_AMOUNTField;
            }
            set {
                this.eXCLINE_NET_DISC_AMOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCLINE_VAT_CALC_DIFF {
            get {
                return this.eXCLINE_VAT_CALC_DIFFField;
            }
            set {
                this.eXCLINE_VAT_CALC_DIFFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCLINE_EU_VAT_AMOUNT {
            get {
                return this.eXCLINE_EU_VAT_AMOUNTField;
            }
            set {
                this.eXCLINE_EU_VAT_AMOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCLINE_ADD_TAX_AMOUNT {
            get {
                return this.eXCLINE_ADD_TAX_AMOUNTField;
            }
            set {
                this.eXCLINE_ADD_TAX_AMOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCLINE_ADD_TAX_CONV_FACT {
            get {
                return this.eXCLINE_ADD_TAX_CONV_FACTField;
            }
            set {
                this.eXCLINE_ADD_TAX_CONV_FACTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCLINE_ADD_TAX_DISC_AMOUNT {
            get {
                return this.eXCLINE_ADD_TAX_DISC_AMOUNTField;
            }
            set {
                this.eXCLINE_ADD_TAX_DISC_AMOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCLINE_EX_ADD_TAX_AMOUNT {
            get {
                return this.eXCLINE_EX_ADD_TAX_AMOUNTField;
            }
            set {
                this.eXCLINE_EX_ADD_TAX_AMOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCLINE_EX_ADD_TAX_CONVF {
            get {
                return this.eXCLINE_EX_ADD_TAX_CONVFField;
            }
            set {
                this.eXCLINE_EX_ADD_TAX_CONVFField = value;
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
        public decimal EXCLINE_ADD_TAX_VAT_MATRAH {
            get {
                return this.eXCLINE_ADD_TAX_VAT_MATRAHField;
            }
            set {
                this.eXCLINE_ADD_TAX_VAT_MATRAHField = value;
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
    }
}
