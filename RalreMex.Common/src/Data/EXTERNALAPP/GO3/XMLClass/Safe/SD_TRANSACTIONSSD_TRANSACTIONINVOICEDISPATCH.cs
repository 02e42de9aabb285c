namespace RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass.Safe {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SD_TRANSACTIONSSD_TRANSACTIONINVOICEDISPATCH {
        
        private string tYPEField;
        
        private string nUMBERField;
        
        private string dOC_TRACK_NRField;
        
        private System.DateTime dATEField;
        
        private string tIMEField;
        
        private string dOC_NUMBERField;
        
        private string iNVOICE_NUMBERField;
        
        private string aUXIL_CODEField;
        
        private string aUTH_CODEField;
        
        private string aRP_CODEField;
        
        private string aRP_CODE_SHPMField;
        
        private string sHIPLOC_CODEField;
        
        private string gL_CODEField;
        
        private string oHP_CODEField;
        
        private string pORDER_NUMBERField;
        
        private string pORDER_SLP_INRESERVEField;
        
        private string pORDER_TYPEField;
        
        private sbyte qPROD_TYPEField;
        
        private sbyte sOURCE_TYPEField;
        
        private string sOURCE_WHField;
        
        private string sOURCEWSCODEField;
        
        private string sOURCE_COST_GRPField;
        
        private sbyte dEST_TYPEField;
        
        private string dEST_WHField;
        
        private string dESTWSCODEField;
        
        private string dEST_COST_GRPField;
        
        private string fACTORYField;
        
        private string dIVISIONField;
        
        private string dEPARTMENTField;
        
        private string dEST_DIVISIONField;
        
        private string dEST_DEPARTMENTField;
        
        private string dEST_FACTORYField;
        
        private string pROD_STATUSField;
        
        private sbyte cANCELLEDField;
        
        private sbyte iNVOICEDField;
        
        private sbyte gL_POSTEDField;
        
        private sbyte iNVOICE_TYPEField;
        
        private decimal aDD_DISCOUNTSField;
        
        private decimal tOTAL_DISCOUNTSField;
        
        private decimal tOTAL_DISCOUNTEDField;
        
        private decimal aDD_EXPENSESField;
        
        private decimal tOTAL_EXPENSESField;
        
        private decimal tOTAL_DEPOSITEDField;
        
        private decimal tOTAL_PROMOTIONSField;
        
        private decimal tOTAL_VATField;
        
        private decimal tOTAL_GROSSField;
        
        private decimal tOTAL_NETField;
        
        private string nOTES1Field;
        
        private string nOTES2Field;
        
        private string nOTES3Field;
        
        private string nOTES4Field;
        
        private string nOTES5Field;
        
        private string nOTES6Field;
        
        private decimal rC_RATEField;
        
        private decimal rC_NETField;
        
        private string pAYMENT_CODEField;
        
        private string pRINT_COUNTERField;
        
        private System.DateTime pRINT_DATEField;
        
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
        
        private string sALESMANCODEField;
        
        private sbyte gL_POST_CANCLField;
        
        private string sHIPMENT_TYPEField;
        
        private string sHIPPING_AGENTField;
        
        private string tRACK_NRField;
        
        private string cURRSEL_TOTALSField;
        
        private string cURRSEL_DETAILSField;
        
        private string tRADING_GRPField;
        
        private sbyte tEXTINCField;
        
        private string dATA_SITEIDField;
        
        private string dATA_REFERENCEField;
        
        private string oRIG_NUMBERField;
        
        private SD_TRANSACTIONSSD_TRANSACTIONINVOICEDISPATCHTRANSACTION[] tRANSACTIONSField;
        
        private sbyte dLV_CLIENTField;
        
        private string dOC_TRACKING_NRField;
        
        private sbyte aDD_TAX_CALCField;
        
        private decimal tOTAL_ADD_TAXField;
        
        private string u_DOC_TRACKING_NRField;
        
        private string vA_ACCCODEField;
        
        private string vA_CENTERCODEField;
        
        private string oRGLOGOIDField;
        
        private sbyte fROM_EXIMField;
        
        private string fRG_TYP_CODEField;
        
        private string eXIM_WH_FICHEREFField;
        
        private string eXIM_WH_FICHENOField;
        
        private sbyte cURR_TRANSACTIONField;
        
        private decimal tC_RATEField;
        
        private string pROJECT_CODEField;
        
        private string wFLOWCRDREFField;
        
        private SD_TRANSACTIONSSD_TRANSACTIONINVOICEDISPATCHDEFNFLD[] dEFNFLDSLISTField;
        
        private sbyte uPDCURRField;
        
        private sbyte uPDTRCURRField;
        
        private decimal tOTALEXADDTAXField;
        
        private sbyte aFFECT_COLLATRLField;
        
        private string sTATUSField;
        
        private sbyte gRPFIRMTRANSField;
        
        private string dEDUCTIONPART1Field;
        
        private string dEDUCTIONPART2Field;
        
        private sbyte aFFECT_RISKField;
        
        private decimal eXCHINFO_ADD_DISCOUNTSField;
        
        private decimal eXCHINFO_TOTAL_DISCOUNTSField;
        
        private decimal eXCHINFO_TOTAL_DISCOUNTEDField;
        
        private decimal eXCHINFO_ADD_EXPENSESField;
        
        private decimal eXCHINFO_TOTAL_EXPENSESField;
        
        private decimal eXCHINFO_DIST_EXPENSESField;
        
        private decimal eXCHINFO_TOTAL_DEPOZITOField;
        
        private decimal eXCHINFO_TOTAL_PROMOTIONSField;
        
        private decimal eXCHINFO_VAT_INC_GROSSField;
        
        private decimal eXCHINFO_TOTAL_VATField;
        
        private decimal eXCHINFO_GROSS_TOTALField;
        
        private decimal eXCHINFO_TOTAL_ADD_TAXField;
        
        private decimal eXCHINFO_TOTAL_EX_ADD_tAXField;
        
        private decimal eXCHINFO_BAGKURField;
        
        private decimal eXCHINFO_STOPAJField;
        
        private decimal eXCHINFO_SSDFField;
        
        private decimal eXCHINFO_BORSAField;
        
        private decimal eXCHINFO_KOMISYONField;
        
        private decimal eXCHINFO_KOM_KDVField;
        
        private decimal eXCHINFO_EK1Field;
        
        private decimal eXCHINFO_EK2Field;
        
        private decimal eXCHINFO_EK3Field;
        
        private decimal eXCHINFO_EK4Field;
        
        private decimal eXCHINFO_EK5Field;
        
        private sbyte cONTROL_INFOField;
        
        private sbyte aPPROVEField;
        
        private System.DateTime aPPROVE_DATEField;
        
        private string dISP_STATUSField;
        
        private sbyte aUTOFILL_SLDETAILSField;
        
        private string mAIN_MF_REFERENCEField;
        
        private string mAIN_MF_SITEIDField;
        
        private string gUIDField;
        
        private string gLOBAL_IDField;
        
        private sbyte lOC_CONTROL_OFFField;
        
        private sbyte cANCEL_AUTO_CAMP_PROCField;
        
        private string cAMPAIGN_CODEField;
        
        private string oFFER_REFERENCEField;
        
        private sbyte nO_CALCULATEField;
        
        private sbyte aPPLY_ARP_DISCOUNTField;
        
        private System.DateTime sHIP_DATEField;
        
        private string sHIP_TIMEField;
        
        private System.DateTime dOC_DATEField;
        
        private string dOC_TIMEField;
        
        private sbyte fROMORDWITHPAYField;
        
        private string dELIVERY_CODEField;
        
        private string dEST_STATUSField;
        
        private string cANCEL_EXPField;
        
        private string uNDO_EXPField;
        
        private System.DateTime cANCEL_DATEField;
        
        private sbyte cREATE_WHEREField;
        
        private string pUBLIC_BNACC_CODEField;
        
        private string pUBLIC_BNACC_IBANField;
        
        private sbyte pUBLIC_BNACC_CURRENCYField;
        
        private sbyte aCCEPT_EINV_PUBLICField;
        
        private string vATEXCEPT_CODEField;
        
        private string vATEXCEPT_REASONField;
        
        private string aDDTAXEXCEPT_CODEField;
        
        private string aDDTAXEXCEPT_REASONField;
        
        private sbyte tAX_FREE_CHECKField;
        
        private sbyte eDESPATCHField;
        
        private string eDESPATCH_PROFILEIDField;
        
        private string eDESPATCH_STATUSField;
        
        private sbyte eINVOICEField;
        
        private sbyte eINVOICE_TYPEField;
        
        private string eINVOICE_PROFILEIDField;
        
        private string eINVOICE_STATUSField;
        
        private System.DateTime eINVOICE_STARTDATEField;
        
        private System.DateTime eINVOICE_ENDDATEField;
        
        private string eINVOICE_DESCRIPTIONField;
        
        private decimal eINVOICE_DURATIONField;
        
        private string eINVOICE_DURATIONTYPEField;
        
        private sbyte eINVOICE_TAXTYPEField;
        
        private string eINVOICE_TUNAMEField;
        
        private string eINVOICE_TUSURNAMEField;
        
        private string eINVOICE_TUPASSPORTNOField;
        
        private System.DateTime eINVOICE_TUPASSPORTDATEField;
        
        private string eINVOICE_TUNATIONALITYField;
        
        private string eINVOICE_TUNATIONALITYNAMEField;
        
        private string eINVOICE_TUBANKNAMEField;
        
        private string eINVOICE_TUBNACCOUNTNOField;
        
        private string eINVOICE_TUBNBRANCHField;
        
        private string eINVOICE_TUPAYMENTNOTEField;
        
        private string eINVOICE_TUBNCURRField;
        
        private string eINVOICE_ADDR1Field;
        
        private string eINVOICE_ADDR2Field;
        
        private string eINVOICE_CITYCODEField;
        
        private string eINVOICE_CITYField;
        
        private string eINVOICE_COUNTRYCODEField;
        
        private string eINVOICE_COUNTRYField;
        
        private string eINVOICE_DISTRICTCODEField;
        
        private string eINVOICE_DISTRICTField;
        
        private string eINVOICE_TOWNCODEField;
        
        private string eINVOICE_TOWNField;
        
        private string eINVOICE_EXITTOWNField;
        
        private string eINVOICE_EXITGATECODEField;
        
        private string eINVOICE_EXITGATEField;
        
        private string eINVOICE_AGENCYCODEField;
        
        private string eINVOICE_AGENCYField;
        
        private string eINVOICE_EXITCOUNTRYCODEField;
        
        private string eINVOICE_EXITCOUNTRYField;
        
        private sbyte eINVOICE_TRANSPORTTYPField;
        
        private string eINVOICE_TRANSPORTTYPCODEField;
        
        private string eINVOICE_TRANSPORTTYPNAMEField;
        
        private System.DateTime eINVOICE_EXITDATEField;
        
        private System.DateTime eINVOICE_EXITTIMEField;
        
        private string eINVOICE_FLIGHTNUMBERField;
        
        private string eINVOICE_GUIDEField;
        
        private decimal eINVOICE_TURETPRICEField;
        
        private string eINVOICE_TURETPRICESTRField;
        
        private sbyte eINVOICE_SENDEINVCUSTOMField;
        
        private sbyte eINVOICE_EINVOICETYPSGKField;
        
        private string eINVOICE_TAXPAYERCODEField;
        
        private string eINVOICE_TAXPAYERNAMEField;
        
        private string eINVOICE_DOCUMENTNOSGKField;
        
        private string eINVOICE_DRIVERNAME1Field;
        
        private string eINVOICE_DRIVERSURNAME1Field;
        
        private string eINVOICE_DRIVERTCKNO1Field;
        
        private string eINVOICE_PLATENUM1Field;
        
        private string eINVOICE_CHASSISNUM1Field;
        
        private string eINVOICE_DRIVERNAME2Field;
        
        private string eINVOICE_DRIVERSURNAME2Field;
        
        private string eINVOICE_DRIVERTCKNO2Field;
        
        private string eINVOICE_PLATENUM2Field;
        
        private string eINVOICE_CHASSISNUM2Field;
        
        private string eINVOICE_DRIVERNAME3Field;
        
        private string eINVOICE_DRIVERSURNAME3Field;
        
        private string eINVOICE_DRIVERTCKNO3Field;
        
        private string eINVOICE_PLATENUM3Field;
        
        private string eINVOICE_CHASSISNUM3Field;
        
        private string eARCHIVEDETR_LOGICALREFField;
        
        private string eARCHIVEDETR_STREFField;
        
        private string eARCHIVEDETR_INSTALLMENTNUMBERField;
        
        private string eARCHIVEDETR_EARCHIVESTATUSField;
        
        private string eARCHIVEDETR_EARCHIVESTATUSOLDField;
        
        private string eARCHIVEDETR_SENDMODField;
        
        private string eARCHIVEDETR_INTSALESADDRField;
        
        private string eARCHIVEDETR_INTPAYMENTDESCField;
        
        private string eARCHIVEDETR_INTPAYMENTTYPEField;
        
        private string eARCHIVEDETR_INTPAYMENTAGENTField;
        
        private string eARCHIVEDETR_INTPAYMENTDATEField;
        
        private string eARCHIVEDETR_OCKSERIALNUMBERField;
        
        private string eARCHIVEDETR_OCKZNUMBERField;
        
        private string eARCHIVEDETR_OCKFICHENUMBERField;
        
        private string eARCHIVEDETR_OCKFICHEDATEField;
        
        private sbyte eARCHIVEDETR_ISCOMPField;
        
        private string eARCHIVEDETR_TAXNRField;
        
        private string eARCHIVEDETR_TCKNOField;
        
        private string eARCHIVEDETR_NAMEField;
        
        private string eARCHIVEDETR_SURNAMEField;
        
        private string eARCHIVEDETR_DEFINITIONField;
        
        private string eARCHIVEDETR_ADDR1Field;
        
        private string eARCHIVEDETR_ADDR2Field;
        
        private string eARCHIVEDETR_CITYCODEField;
        
        private string eARCHIVEDETR_CITYField;
        
        private string eARCHIVEDETR_COUNTRYCODEField;
        
        private string eARCHIVEDETR_COUNTRYField;
        
        private string eARCHIVEDETR_POSTCODEField;
        
        private string eARCHIVEDETR_DISTRICTCODEField;
        
        private string eARCHIVEDETR_DISTRICTField;
        
        private string eARCHIVEDETR_TOWNCODEField;
        
        private string eARCHIVEDETR_TOWNField;
        
        private string eARCHIVEDETR_EMAILADDRField;
        
        private sbyte eARCHIVEDETR_ISPERCURRField;
        
        private sbyte eARCHIVEDETR_INSTEADOFDESPField;
        
        private string eARCHIVEDETR_TAXOFFICEField;
        
        private string eARCHIVEDETR_TELCODES1Field;
        
        private string eARCHIVEDETR_TELCODES2Field;
        
        private string eARCHIVEDETR_TELNRS1Field;
        
        private string eARCHIVEDETR_TELNRS2Field;
        
        private string eARCHIVEDETR_OLDEARCHIVESTATUSField;
        
        private string eARCHIVEDETR_DRIVERNAME1Field;
        
        private string eARCHIVEDETR_DRIVERSURNAME1Field;
        
        private string eARCHIVEDETR_DRIVERTCKNO1Field;
        
        private string eARCHIVEDETR_PLATENUM1Field;
        
        private string eARCHIVEDETR_CHASSISNUM1Field;
        
        private string eARCHIVEDETR_DRIVERNAME2Field;
        
        private string eARCHIVEDETR_DRIVERSURNAME2Field;
        
        private string eARCHIVEDETR_DRIVERTCKNO2Field;
        
        private string eARCHIVEDETR_PLATENUM2Field;
        
        private string eARCHIVEDETR_CHASSISNUM2Field;
        
        private string eARCHIVEDETR_DRIVERNAME3Field;
        
        private string eARCHIVEDETR_DRIVERSURNAME3Field;
        
        private string eARCHIVEDETR_DRIVERTCKNO3Field;
        
        private string eARCHIVEDETR_PLATENUM3Field;
        
        private string eARCHIVEDETR_CHASSISNUM3Field;
        
        private string ePRODUCER_STATUSField;
        
        private string ePRODUCER_SENDMODField;
        
        private string ePRODUCER_TAXNRField;
        
        private string ePRODUCER_TCKNOField;
        
        private string ePRODUCER_NAMEField;
        
        private string ePRODUCER_SURNAMEField;
        
        private string ePRODUCER_DEFINITIONField;
        
        private string ePRODUCER_ADDR1Field;
        
        private string ePRODUCER_ADDR2Field;
        
        private string ePRODUCER_CITYCODEField;
        
        private string ePRODUCER_CITYField;
        
        private string ePRODUCER_COUNTRYCODEField;
        
        private string ePRODUCER_COUNTRYField;
        
        private string ePRODUCER_POSTCODEField;
        
        private string ePRODUCER_DISTRICTCODEField;
        
        private string ePRODUCER_DISTRICTField;
        
        private string ePRODUCER_TOWNCODEField;
        
        private string ePRODUCER_TOWNField;
        
        private string ePRODUCER_EMAILADDRField;
        
        private sbyte ePRODUCER_ISCOMPField;
        
        private string ePRODUCER_DELIVERYDATEField;
        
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
        public string NUMBER {
            get {
                return this.nUMBERField;
            }
            set {
                this.nUMBERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DOC_TRACK_NR {
            get {
                return this.dOC_TRACK_NRField;
            }
            set {
                this.dOC_TRACK_NRField = value;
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
        public string TIME {
            get {
                return this.tIMEField;
            }
            set {
                this.tIMEField = value;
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
        public string INVOICE_NUMBER {
            get {
                return this.iNVOICE_NUMBERField;
            }
            set {
                this.iNVOICE_NUMBERField = value;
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
        public string ARP_CODE {
            get {
                return this.aRP_CODEField;
            }
            set {
                this.aRP_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ARP_CODE_SHPM {
            get {
                return this.aRP_CODE_SHPMField;
            }
            set {
                this.aRP_CODE_SHPMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SHIPLOC_CODE {
            get {
                return this.sHIPLOC_CODEField;
            }
            set {
                this.sHIPLOC_CODEField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PORDER_NUMBER {
            get {
                return this.pORDER_NUMBERField;
            }
            set {
                this.pORDER_NUMBERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string PORDER_SLP_INRESERVE {
            get {
                return this.pORDER_SLP_INRESERVEField;
            }
            set {
                this.pORDER_SLP_INRESERVEField = value;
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
        public sbyte SOURCE_TYPE {
            get {
                return this.sOURCE_TYPEField;
            }
            set {
                this.sOURCE_TYPEField = value;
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
        public string SOURCEWSCODE {
            get {
                return this.sOURCEWSCODEField;
            }
            set {
                this.sOURCEWSCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string SOURCE_COST_GRP {
            get {
                return this.sOURCE_COST_GRPField;
            }
            set {
                this.sOURCE_COST_GRPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte DEST_TYPE {
            get {
                return this.dEST_TYPEField;
            }
            set {
                this.dEST_TYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string DEST_WH {
            get {
                return this.dEST_WHField;
            }
            set {
                this.dEST_WHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DESTWSCODE {
            get {
                return this.dESTWSCODEField;
            }
            set {
                this.dESTWSCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string DEST_COST_GRP {
            get {
                return this.dEST_COST_GRPField;
            }
            set {
                this.dEST_COST_GRPField = value;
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
        public string DEST_DIVISION {
            get {
                return this.dEST_DIVISIONField;
            }
            set {
                this.dEST_DIVISIONField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string DEST_DEPARTMENT {
            get {
                return this.dEST_DEPARTMENTField;
            }
            set {
                this.dEST_DEPARTMENTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string DEST_FACTORY {
            get {
                return this.dEST_FACTORYField;
            }
            set {
                this.dEST_FACTORYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string PROD_STATUS {
            get {
                return this.pROD_STATUSField;
            }
            set {
                this.pROD_STATUSField = value;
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
        public sbyte INVOICED {
            get {
                return this.iNVOICEDField;
            }
            set {
                this.iNVOICEDField = value;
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
        public sbyte INVOICE_TYPE {
            get {
                return this.iNVOICE_TYPEField;
            }
            set {
                this.iNVOICE_TYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_DISCOUNTS {
            get {
                return this.aDD_DISCOUNTSField;
            }
            set {
                this.aDD_DISCOUNTSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TOTAL_DISCOUNTS {
            get {
                return this.tOTAL_DISCOUNTSField;
            }
            set {
                this.tOTAL_DISCOUNTSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TOTAL_DISCOUNTED {
            get {
                return this.tOTAL_DISCOUNTEDField;
            }
            set {
                this.tOTAL_DISCOUNTEDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_EXPENSES {
            get {
                return this.aDD_EXPENSESField;
            }
            set {
                this.aDD_EXPENSESField = value;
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
        public decimal TOTAL_DEPOSITED {
            get {
                return this.tOTAL_DEPOSITEDField;
            }
            set {
                this.tOTAL_DEPOSITEDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TOTAL_PROMOTIONS {
            get {
                return this.tOTAL_PROMOTIONSField;
            }
            set {
                this.tOTAL_PROMOTIONSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TOTAL_VAT {
            get {
                return this.tOTAL_VATField;
            }
            set {
                this.tOTAL_VATField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TOTAL_GROSS {
            get {
                return this.tOTAL_GROSSField;
            }
            set {
                this.tOTAL_GROSSField = value;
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
        public string NOTES5 {
            get {
                return this.nOTES5Field;
            }
            set {
                this.nOTES5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NOTES6 {
            get {
                return this.nOTES6Field;
            }
            set {
                this.nOTES6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal RC_RATE {
            get {
                return this.rC_RATEField;
            }
            set {
                this.rC_RATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal RC_NET {
            get {
                return this.rC_NETField;
            }
            set {
                this.rC_NETField = value;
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
        public string SALESMANCODE {
            get {
                return this.sALESMANCODEField;
            }
            set {
                this.sALESMANCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte GL_POST_CANCL {
            get {
                return this.gL_POST_CANCLField;
            }
            set {
                this.gL_POST_CANCLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SHIPMENT_TYPE {
            get {
                return this.sHIPMENT_TYPEField;
            }
            set {
                this.sHIPMENT_TYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SHIPPING_AGENT {
            get {
                return this.sHIPPING_AGENTField;
            }
            set {
                this.sHIPPING_AGENTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TRACK_NR {
            get {
                return this.tRACK_NRField;
            }
            set {
                this.tRACK_NRField = value;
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
        public sbyte TEXTINC {
            get {
                return this.tEXTINCField;
            }
            set {
                this.tEXTINCField = value;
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
        public string ORIG_NUMBER {
            get {
                return this.oRIG_NUMBERField;
            }
            set {
                this.oRIG_NUMBERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TRANSACTION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SD_TRANSACTIONSSD_TRANSACTIONINVOICEDISPATCHTRANSACTION[] TRANSACTIONS {
            get {
                return this.tRANSACTIONSField;
            }
            set {
                this.tRANSACTIONSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte DLV_CLIENT {
            get {
                return this.dLV_CLIENTField;
            }
            set {
                this.dLV_CLIENTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DOC_TRACKING_NR {
            get {
                return this.dOC_TRACKING_NRField;
            }
            set {
                this.dOC_TRACKING_NRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte ADD_TAX_CALC {
            get {
                return this.aDD_TAX_CALCField;
            }
            set {
                this.aDD_TAX_CALCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TOTAL_ADD_TAX {
            get {
                return this.tOTAL_ADD_TAXField;
            }
            set {
                this.tOTAL_ADD_TAXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string U_DOC_TRACKING_NR {
            get {
                return this.u_DOC_TRACKING_NRField;
            }
            set {
                this.u_DOC_TRACKING_NRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string VA_ACCCODE {
            get {
                return this.vA_ACCCODEField;
            }
            set {
                this.vA_ACCCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string VA_CENTERCODE {
            get {
                return this.vA_CENTERCODEField;
            }
            set {
                this.vA_CENTERCODEField = value;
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
        public sbyte FROM_EXIM {
            get {
                return this.fROM_EXIMField;
            }
            set {
                this.fROM_EXIMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FRG_TYP_CODE {
            get {
                return this.fRG_TYP_CODEField;
            }
            set {
                this.fRG_TYP_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string EXIM_WH_FICHEREF {
            get {
                return this.eXIM_WH_FICHEREFField;
            }
            set {
                this.eXIM_WH_FICHEREFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXIM_WH_FICHENO {
            get {
                return this.eXIM_WH_FICHENOField;
            }
            set {
                this.eXIM_WH_FICHENOField = value;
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
        public decimal TC_RATE {
            get {
                return this.tC_RATEField;
            }
            set {
                this.tC_RATEField = value;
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
        public string WFLOWCRDREF {
            get {
                return this.wFLOWCRDREFField;
            }
            set {
                this.wFLOWCRDREFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DEFNFLD", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SD_TRANSACTIONSSD_TRANSACTIONINVOICEDISPATCHDEFNFLD[] DEFNFLDSLIST {
            get {
                return this.dEFNFLDSLISTField;
            }
            set {
                this.dEFNFLDSLISTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte UPDCURR {
            get {
                return this.uPDCURRField;
            }
            set {
                this.uPDCURRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte UPDTRCURR {
            get {
                return this.uPDTRCURRField;
            }
            set {
                this.uPDTRCURRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TOTALEXADDTAX {
            get {
                return this.tOTALEXADDTAXField;
            }
            set {
                this.tOTALEXADDTAXField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string DEDUCTIONPART1 {
            get {
                return this.dEDUCTIONPART1Field;
            }
            set {
                this.dEDUCTIONPART1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string DEDUCTIONPART2 {
            get {
                return this.dEDUCTIONPART2Field;
            }
            set {
                this.dEDUCTIONPART2Field = value;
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
        public decimal EXCHINFO_ADD_DISCOUNTS {
            get {
                return this.eXCHINFO_ADD_DISCOUNTSField;
            }
            set {
                this.eXCHINFO_ADD_DISCOUNTSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHINFO_TOTAL_DISCOUNTS {
            get {
                return this.eXCHINFO_TOTAL_DISCOUNTSField;
            }
            set {
                this.eXCHINFO_TOTAL_DISCOUNTSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHINFO_TOTAL_DISCOUNTED {
            get {
                return this.eXCHINFO_TOTAL_DISCOUNTEDField;
            }
            set {
                this.eXCHINFO_TOTAL_DISCOUNTEDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHINFO_ADD_EXPENSES {
            get {
                return this.eXCHINFO_ADD_EXPENSESField;
            }
            set {
                this.eXCHINFO_ADD_EXPENSESField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHINFO_TOTAL_EXPENSES {
            get {
                return this.eXCHINFO_TOTAL_EXPENSESField;
            }
            set {
                this.eXCHINFO_TOTAL_EXPENSESField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHINFO_DIST_EXPENSES {
            get {
                return this.eXCHINFO_DIST_EXPENSESField;
            }
            set {
                this.eXCHINFO_DIST_EXPENSESField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHINFO_TOTAL_DEPOZITO {
            get {
                return this.eXCHINFO_TOTAL_DEPOZITOField;
            }
            set {
                this.eXCHINFO_TOTAL_DEPOZITOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHINFO_TOTAL_PROMOTIONS {
            get {
                return this.eXCHINFO_TOTAL_PROMOTIONSField;
            }
            set {
                this.eXCHINFO_TOTAL_PROMOTIONSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHINFO_VAT_INC_GROSS {
            get {
                return this.eXCHINFO_VAT_INC_GROSSField;
            }
            set {
                this.eXCHINFO_VAT_INC_GROSSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHINFO_TOTAL_VAT {
            get {
                return this.eXCHINFO_TOTAL_VATField;
            }
            set {
                this.eXCHINFO_TOTAL_VATField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHINFO_GROSS_TOTAL {
            get {
                return this.eXCHINFO_GROSS_TOTALField;
            }
            set {
                this.eXCHINFO_GROSS_TOTALField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHINFO_TOTAL_ADD_TAX {
            get {
                return this.eXCHINFO_TOTAL_ADD_TAXField;
            }
            set {
                this.eXCHINFO_TOTAL_ADD_TAXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHINFO_TOTAL_EX_ADD_tAX {
            get {
                return this.eXCHINFO_TOTAL_EX_ADD_tAXField;
            }
            set {
                this.eXCHINFO_TOTAL_EX_ADD_tAXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHINFO_BAGKUR {
            get {
                return this.eXCHINFO_BAGKURField;
            }
            set {
                this.eXCHINFO_BAGKURField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHINFO_STOPAJ {
            get {
                return this.eXCHINFO_STOPAJField;
            }
            set {
                this.eXCHINFO_STOPAJField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHINFO_SSDF {
            get {
                return this.eXCHINFO_SSDFField;
            }
            set {
                this.eXCHINFO_SSDFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHINFO_BORSA {
            get {
                return this.eXCHINFO_BORSAField;
            }
            set {
                this.eXCHINFO_BORSAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHINFO_KOMISYON {
            get {
                return this.eXCHINFO_KOMISYONField;
            }
            set {
                this.eXCHINFO_KOMISYONField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHINFO_KOM_KDV {
            get {
                return this.eXCHINFO_KOM_KDVField;
            }
            set {
                this.eXCHINFO_KOM_KDVField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHINFO_EK1 {
            get {
                return this.eXCHINFO_EK1Field;
            }
            set {
                this.eXCHINFO_EK1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHINFO_EK2 {
            get {
                return this.eXCHINFO_EK2Field;
            }
            set {
                this.eXCHINFO_EK2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHINFO_EK3 {
            get {
                return this.eXCHINFO_EK3Field;
            }
            set {
                this.eXCHINFO_EK3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHINFO_EK4 {
            get {
                return this.eXCHINFO_EK4Field;
            }
            set {
                this.eXCHINFO_EK4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCHINFO_EK5 {
            get {
                return this.eXCHINFO_EK5Field;
            }
            set {
                this.eXCHINFO_EK5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte CONTROL_INFO {
            get {
                return this.cONTROL_INFOField;
            }
            set {
                this.cONTROL_INFOField = value;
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
        public string DISP_STATUS {
            get {
                return this.dISP_STATUSField;
            }
            set {
                this.dISP_STATUSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte AUTOFILL_SLDETAILS {
            get {
                return this.aUTOFILL_SLDETAILSField;
            }
            set {
                this.aUTOFILL_SLDETAILSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string MAIN_MF_REFERENCE {
            get {
                return this.mAIN_MF_REFERENCEField;
            }
            set {
                this.mAIN_MF_REFERENCEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string MAIN_MF_SITEID {
            get {
                return this.mAIN_MF_SITEIDField;
            }
            set {
                this.mAIN_MF_SITEIDField = value;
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
        public string GLOBAL_ID {
            get {
                return this.gLOBAL_IDField;
            }
            set {
                this.gLOBAL_IDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte LOC_CONTROL_OFF {
            get {
                return this.lOC_CONTROL_OFFField;
            }
            set {
                this.lOC_CONTROL_OFFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte CANCEL_AUTO_CAMP_PROC {
            get {
                return this.cANCEL_AUTO_CAMP_PROCField;
            }
            set {
                this.cANCEL_AUTO_CAMP_PROCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CAMPAIGN_CODE {
            get {
                return this.cAMPAIGN_CODEField;
            }
            set {
                this.cAMPAIGN_CODEField = value;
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
        public sbyte NO_CALCULATE {
            get {
                return this.nO_CALCULATEField;
            }
            set {
                this.nO_CALCULATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte APPLY_ARP_DISCOUNT {
            get {
                return this.aPPLY_ARP_DISCOUNTField;
            }
            set {
                this.aPPLY_ARP_DISCOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime SHIP_DATE {
            get {
                return this.sHIP_DATEField;
            }
            set {
                this.sHIP_DATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string SHIP_TIME {
            get {
                return this.sHIP_TIMEField;
            }
            set {
                this.sHIP_TIMEField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string DOC_TIME {
            get {
                return this.dOC_TIMEField;
            }
            set {
                this.dOC_TIMEField = value;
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
        public string DELIVERY_CODE {
            get {
                return this.dELIVERY_CODEField;
            }
            set {
                this.dELIVERY_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string DEST_STATUS {
            get {
                return this.dEST_STATUSField;
            }
            set {
                this.dEST_STATUSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CANCEL_EXP {
            get {
                return this.cANCEL_EXPField;
            }
            set {
                this.cANCEL_EXPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UNDO_EXP {
            get {
                return this.uNDO_EXPField;
            }
            set {
                this.uNDO_EXPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime CANCEL_DATE {
            get {
                return this.cANCEL_DATEField;
            }
            set {
                this.cANCEL_DATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte CREATE_WHERE {
            get {
                return this.cREATE_WHEREField;
            }
            set {
                this.cREATE_WHEREField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PUBLIC_BNACC_CODE {
            get {
                return this.pUBLIC_BNACC_CODEField;
            }
            set {
                this.pUBLIC_BNACC_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PUBLIC_BNACC_IBAN {
            get {
                return this.pUBLIC_BNACC_IBANField;
            }
            set {
                this.pUBLIC_BNACC_IBANField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte PUBLIC_BNACC_CURRENCY {
            get {
                return this.pUBLIC_BNACC_CURRENCYField;
            }
            set {
                this.pUBLIC_BNACC_CURRENCYField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte ACCEPT_EINV_PUBLIC
        {
            get
            {
                return this.aCCEPT_EINV_PUBLICField;
            }
            set
            {
                this.aCCEPT_EINV_PUBLICField = value;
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
        public string VATEXCEPT_REASON {
            get {
                return this.vATEXCEPT_REASONField;
            }
            set {
                this.vATEXCEPT_REASONField = value;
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
        public string ADDTAXEXCEPT_REASON {
            get {
                return this.aDDTAXEXCEPT_REASONField;
            }
            set {
                this.aDDTAXEXCEPT_REASONField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte TAX_FREE_CHECK {
            get {
                return this.tAX_FREE_CHECKField;
            }
            set {
                this.tAX_FREE_CHECKField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte EDESPATCH {
            get {
                return this.eDESPATCHField;
            }
            set {
                this.eDESPATCHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string EDESPATCH_PROFILEID {
            get {
                return this.eDESPATCH_PROFILEIDField;
            }
            set {
                this.eDESPATCH_PROFILEIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string EDESPATCH_STATUS {
            get {
                return this.eDESPATCH_STATUSField;
            }
            set {
                this.eDESPATCH_STATUSField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte EINVOICE_TYPE {
            get {
                return this.eINVOICE_TYPEField;
            }
            set {
                this.eINVOICE_TYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string EINVOICE_PROFILEID {
            get {
                return this.eINVOICE_PROFILEIDField;
            }
            set {
                this.eINVOICE_PROFILEIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string EINVOICE_STATUS {
            get {
                return this.eINVOICE_STATUSField;
            }
            set {
                this.eINVOICE_STATUSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime EINVOICE_STARTDATE {
            get {
                return this.eINVOICE_STARTDATEField;
            }
            set {
                this.eINVOICE_STARTDATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime EINVOICE_ENDDATE {
            get {
                return this.eINVOICE_ENDDATEField;
            }
            set {
                this.eINVOICE_ENDDATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_DESCRIPTION {
            get {
                return this.eINVOICE_DESCRIPTIONField;
            }
            set {
                this.eINVOICE_DESCRIPTIONField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EINVOICE_DURATION {
            get {
                return this.eINVOICE_DURATIONField;
            }
            set {
                this.eINVOICE_DURATIONField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string EINVOICE_DURATIONTYPE {
            get {
                return this.eINVOICE_DURATIONTYPEField;
            }
            set {
                this.eINVOICE_DURATIONTYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte EINVOICE_TAXTYPE {
            get {
                return this.eINVOICE_TAXTYPEField;
            }
            set {
                this.eINVOICE_TAXTYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_TUNAME {
            get {
                return this.eINVOICE_TUNAMEField;
            }
            set {
                this.eINVOICE_TUNAMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_TUSURNAME {
            get {
                return this.eINVOICE_TUSURNAMEField;
            }
            set {
                this.eINVOICE_TUSURNAMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_TUPASSPORTNO {
            get {
                return this.eINVOICE_TUPASSPORTNOField;
            }
            set {
                this.eINVOICE_TUPASSPORTNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime EINVOICE_TUPASSPORTDATE {
            get {
                return this.eINVOICE_TUPASSPORTDATEField;
            }
            set {
                this.eINVOICE_TUPASSPORTDATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_TUNATIONALITY {
            get {
                return this.eINVOICE_TUNATIONALITYField;
            }
            set {
                this.eINVOICE_TUNATIONALITYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_TUNATIONALITYNAME {
            get {
                return this.eINVOICE_TUNATIONALITYNAMEField;
            }
            set {
                this.eINVOICE_TUNATIONALITYNAMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_TUBANKNAME {
            get {
                return this.eINVOICE_TUBANKNAMEField;
            }
            set {
                this.eINVOICE_TUBANKNAMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_TUBNACCOUNTNO {
            get {
                return this.eINVOICE_TUBNACCOUNTNOField;
            }
            set {
                this.eINVOICE_TUBNACCOUNTNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_TUBNBRANCH {
            get {
                return this.eINVOICE_TUBNBRANCHField;
            }
            set {
                this.eINVOICE_TUBNBRANCHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_TUPAYMENTNOTE {
            get {
                return this.eINVOICE_TUPAYMENTNOTEField;
            }
            set {
                this.eINVOICE_TUPAYMENTNOTEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_TUBNCURR {
            get {
                return this.eINVOICE_TUBNCURRField;
            }
            set {
                this.eINVOICE_TUBNCURRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_ADDR1 {
            get {
                return this.eINVOICE_ADDR1Field;
            }
            set {
                this.eINVOICE_ADDR1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_ADDR2 {
            get {
                return this.eINVOICE_ADDR2Field;
            }
            set {
                this.eINVOICE_ADDR2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_CITYCODE {
            get {
                return this.eINVOICE_CITYCODEField;
            }
            set {
                this.eINVOICE_CITYCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_CITY {
            get {
                return this.eINVOICE_CITYField;
            }
            set {
                this.eINVOICE_CITYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_COUNTRYCODE {
            get {
                return this.eINVOICE_COUNTRYCODEField;
            }
            set {
                this.eINVOICE_COUNTRYCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_COUNTRY {
            get {
                return this.eINVOICE_COUNTRYField;
            }
            set {
                this.eINVOICE_COUNTRYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_DISTRICTCODE {
            get {
                return this.eINVOICE_DISTRICTCODEField;
            }
            set {
                this.eINVOICE_DISTRICTCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_DISTRICT {
            get {
                return this.eINVOICE_DISTRICTField;
            }
            set {
                this.eINVOICE_DISTRICTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_TOWNCODE {
            get {
                return this.eINVOICE_TOWNCODEField;
            }
            set {
                this.eINVOICE_TOWNCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_TOWN {
            get {
                return this.eINVOICE_TOWNField;
            }
            set {
                this.eINVOICE_TOWNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_EXITTOWN {
            get {
                return this.eINVOICE_EXITTOWNField;
            }
            set {
                this.eINVOICE_EXITTOWNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_EXITGATECODE {
            get {
                return this.eINVOICE_EXITGATECODEField;
            }
            set {
                this.eINVOICE_EXITGATECODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_EXITGATE {
            get {
                return this.eINVOICE_EXITGATEField;
            }
            set {
                this.eINVOICE_EXITGATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_AGENCYCODE {
            get {
                return this.eINVOICE_AGENCYCODEField;
            }
            set {
                this.eINVOICE_AGENCYCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_AGENCY {
            get {
                return this.eINVOICE_AGENCYField;
            }
            set {
                this.eINVOICE_AGENCYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_EXITCOUNTRYCODE {
            get {
                return this.eINVOICE_EXITCOUNTRYCODEField;
            }
            set {
                this.eINVOICE_EXITCOUNTRYCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_EXITCOUNTRY {
            get {
                return this.eINVOICE_EXITCOUNTRYField;
            }
            set {
                this.eINVOICE_EXITCOUNTRYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte EINVOICE_TRANSPORTTYP {
            get {
                return this.eINVOICE_TRANSPORTTYPField;
            }
            set {
                this.eINVOICE_TRANSPORTTYPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_TRANSPORTTYPCODE {
            get {
                return this.eINVOICE_TRANSPORTTYPCODEField;
            }
            set {
                this.eINVOICE_TRANSPORTTYPCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_TRANSPORTTYPNAME {
            get {
                return this.eINVOICE_TRANSPORTTYPNAMEField;
            }
            set {
                this.eINVOICE_TRANSPORTTYPNAMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime EINVOICE_EXITDATE {
            get {
                return this.eINVOICE_EXITDATEField;
            }
            set {
                this.eINVOICE_EXITDATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="time")]
        public System.DateTime EINVOICE_EXITTIME {
            get {
                return this.eINVOICE_EXITTIMEField;
            }
            set {
                this.eINVOICE_EXITTIMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_FLIGHTNUMBER {
            get {
                return this.eINVOICE_FLIGHTNUMBERField;
            }
            set {
                this.eINVOICE_FLIGHTNUMBERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_GUIDE {
            get {
                return this.eINVOICE_GUIDEField;
            }
            set {
                this.eINVOICE_GUIDEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EINVOICE_TURETPRICE {
            get {
                return this.eINVOICE_TURETPRICEField;
            }
            set {
                this.eINVOICE_TURETPRICEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_TURETPRICESTR {
            get {
                return this.eINVOICE_TURETPRICESTRField;
            }
            set {
                this.eINVOICE_TURETPRICESTRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte EINVOICE_SENDEINVCUSTOM {
            get {
                return this.eINVOICE_SENDEINVCUSTOMField;
            }
            set {
                this.eINVOICE_SENDEINVCUSTOMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte EINVOICE_EINVOICETYPSGK {
            get {
                return this.eINVOICE_EINVOICETYPSGKField;
            }
            set {
                this.eINVOICE_EINVOICETYPSGKField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_TAXPAYERCODE {
            get {
                return this.eINVOICE_TAXPAYERCODEField;
            }
            set {
                this.eINVOICE_TAXPAYERCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_TAXPAYERNAME {
            get {
                return this.eINVOICE_TAXPAYERNAMEField;
            }
            set {
                this.eINVOICE_TAXPAYERNAMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_DOCUMENTNOSGK {
            get {
                return this.eINVOICE_DOCUMENTNOSGKField;
            }
            set {
                this.eINVOICE_DOCUMENTNOSGKField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_DRIVERNAME1 {
            get {
                return this.eINVOICE_DRIVERNAME1Field;
            }
            set {
                this.eINVOICE_DRIVERNAME1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_DRIVERSURNAME1 {
            get {
                return this.eINVOICE_DRIVERSURNAME1Field;
            }
            set {
                this.eINVOICE_DRIVERSURNAME1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_DRIVERTCKNO1 {
            get {
                return this.eINVOICE_DRIVERTCKNO1Field;
            }
            set {
                this.eINVOICE_DRIVERTCKNO1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_PLATENUM1 {
            get {
                return this.eINVOICE_PLATENUM1Field;
            }
            set {
                this.eINVOICE_PLATENUM1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_CHASSISNUM1 {
            get {
                return this.eINVOICE_CHASSISNUM1Field;
            }
            set {
                this.eINVOICE_CHASSISNUM1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_DRIVERNAME2 {
            get {
                return this.eINVOICE_DRIVERNAME2Field;
            }
            set {
                this.eINVOICE_DRIVERNAME2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_DRIVERSURNAME2 {
            get {
                return this.eINVOICE_DRIVERSURNAME2Field;
            }
            set {
                this.eINVOICE_DRIVERSURNAME2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_DRIVERTCKNO2 {
            get {
                return this.eINVOICE_DRIVERTCKNO2Field;
            }
            set {
                this.eINVOICE_DRIVERTCKNO2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_PLATENUM2 {
            get {
                return this.eINVOICE_PLATENUM2Field;
            }
            set {
                this.eINVOICE_PLATENUM2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_CHASSISNUM2 {
            get {
                return this.eINVOICE_CHASSISNUM2Field;
            }
            set {
                this.eINVOICE_CHASSISNUM2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_DRIVERNAME3 {
            get {
                return this.eINVOICE_DRIVERNAME3Field;
            }
            set {
                this.eINVOICE_DRIVERNAME3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_DRIVERSURNAME3 {
            get {
                return this.eINVOICE_DRIVERSURNAME3Field;
            }
            set {
                this.eINVOICE_DRIVERSURNAME3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_DRIVERTCKNO3 {
            get {
                return this.eINVOICE_DRIVERTCKNO3Field;
            }
            set {
                this.eINVOICE_DRIVERTCKNO3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_PLATENUM3 {
            get {
                return this.eINVOICE_PLATENUM3Field;
            }
            set {
                this.eINVOICE_PLATENUM3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EINVOICE_CHASSISNUM3 {
            get {
                return this.eINVOICE_CHASSISNUM3Field;
            }
            set {
                this.eINVOICE_CHASSISNUM3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string EARCHIVEDETR_LOGICALREF {
            get {
                return this.eARCHIVEDETR_LOGICALREFField;
            }
            set {
                this.eARCHIVEDETR_LOGICALREFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string EARCHIVEDETR_STREF {
            get {
                return this.eARCHIVEDETR_STREFField;
            }
            set {
                this.eARCHIVEDETR_STREFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_INSTALLMENTNUMBER {
            get {
                return this.eARCHIVEDETR_INSTALLMENTNUMBERField;
            }
            set {
                this.eARCHIVEDETR_INSTALLMENTNUMBERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string EARCHIVEDETR_EARCHIVESTATUS {
            get {
                return this.eARCHIVEDETR_EARCHIVESTATUSField;
            }
            set {
                this.eARCHIVEDETR_EARCHIVESTATUSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string EARCHIVEDETR_EARCHIVESTATUSOLD {
            get {
                return this.eARCHIVEDETR_EARCHIVESTATUSOLDField;
            }
            set {
                this.eARCHIVEDETR_EARCHIVESTATUSOLDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string EARCHIVEDETR_SENDMOD {
            get {
                return this.eARCHIVEDETR_SENDMODField;
            }
            set {
                this.eARCHIVEDETR_SENDMODField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_INTSALESADDR {
            get {
                return this.eARCHIVEDETR_INTSALESADDRField;
            }
            set {
                this.eARCHIVEDETR_INTSALESADDRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_INTPAYMENTDESC {
            get {
                return this.eARCHIVEDETR_INTPAYMENTDESCField;
            }
            set {
                this.eARCHIVEDETR_INTPAYMENTDESCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string EARCHIVEDETR_INTPAYMENTTYPE {
            get {
                return this.eARCHIVEDETR_INTPAYMENTTYPEField;
            }
            set {
                this.eARCHIVEDETR_INTPAYMENTTYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_INTPAYMENTAGENT {
            get {
                return this.eARCHIVEDETR_INTPAYMENTAGENTField;
            }
            set {
                this.eARCHIVEDETR_INTPAYMENTAGENTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_INTPAYMENTDATE {
            get {
                return this.eARCHIVEDETR_INTPAYMENTDATEField;
            }
            set {
                this.eARCHIVEDETR_INTPAYMENTDATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_OCKSERIALNUMBER {
            get {
                return this.eARCHIVEDETR_OCKSERIALNUMBERField;
            }
            set {
                this.eARCHIVEDETR_OCKSERIALNUMBERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_OCKZNUMBER {
            get {
                return this.eARCHIVEDETR_OCKZNUMBERField;
            }
            set {
                this.eARCHIVEDETR_OCKZNUMBERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_OCKFICHENUMBER {
            get {
                return this.eARCHIVEDETR_OCKFICHENUMBERField;
            }
            set {
                this.eARCHIVEDETR_OCKFICHENUMBERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_OCKFICHEDATE {
            get {
                return this.eARCHIVEDETR_OCKFICHEDATEField;
            }
            set {
                this.eARCHIVEDETR_OCKFICHEDATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte EARCHIVEDETR_ISCOMP {
            get {
                return this.eARCHIVEDETR_ISCOMPField;
            }
            set {
                this.eARCHIVEDETR_ISCOMPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_TAXNR {
            get {
                return this.eARCHIVEDETR_TAXNRField;
            }
            set {
                this.eARCHIVEDETR_TAXNRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_TCKNO {
            get {
                return this.eARCHIVEDETR_TCKNOField;
            }
            set {
                this.eARCHIVEDETR_TCKNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_NAME {
            get {
                return this.eARCHIVEDETR_NAMEField;
            }
            set {
                this.eARCHIVEDETR_NAMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_SURNAME {
            get {
                return this.eARCHIVEDETR_SURNAMEField;
            }
            set {
                this.eARCHIVEDETR_SURNAMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_DEFINITION {
            get {
                return this.eARCHIVEDETR_DEFINITIONField;
            }
            set {
                this.eARCHIVEDETR_DEFINITIONField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_ADDR1 {
            get {
                return this.eARCHIVEDETR_ADDR1Field;
            }
            set {
                this.eARCHIVEDETR_ADDR1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_ADDR2 {
            get {
                return this.eARCHIVEDETR_ADDR2Field;
            }
            set {
                this.eARCHIVEDETR_ADDR2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_CITYCODE {
            get {
                return this.eARCHIVEDETR_CITYCODEField;
            }
            set {
                this.eARCHIVEDETR_CITYCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_CITY {
            get {
                return this.eARCHIVEDETR_CITYField;
            }
            set {
                this.eARCHIVEDETR_CITYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_COUNTRYCODE {
            get {
                return this.eARCHIVEDETR_COUNTRYCODEField;
            }
            set {
                this.eARCHIVEDETR_COUNTRYCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_COUNTRY {
            get {
                return this.eARCHIVEDETR_COUNTRYField;
            }
            set {
                this.eARCHIVEDETR_COUNTRYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_POSTCODE {
            get {
                return this.eARCHIVEDETR_POSTCODEField;
            }
            set {
                this.eARCHIVEDETR_POSTCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_DISTRICTCODE {
            get {
                return this.eARCHIVEDETR_DISTRICTCODEField;
            }
            set {
                this.eARCHIVEDETR_DISTRICTCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_DISTRICT {
            get {
                return this.eARCHIVEDETR_DISTRICTField;
            }
            set {
                this.eARCHIVEDETR_DISTRICTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_TOWNCODE {
            get {
                return this.eARCHIVEDETR_TOWNCODEField;
            }
            set {
                this.eARCHIVEDETR_TOWNCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_TOWN {
            get {
                return this.eARCHIVEDETR_TOWNField;
            }
            set {
                this.eARCHIVEDETR_TOWNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_EMAILADDR {
            get {
                return this.eARCHIVEDETR_EMAILADDRField;
            }
            set {
                this.eARCHIVEDETR_EMAILADDRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte EARCHIVEDETR_ISPERCURR {
            get {
                return this.eARCHIVEDETR_ISPERCURRField;
            }
            set {
                this.eARCHIVEDETR_ISPERCURRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte EARCHIVEDETR_INSTEADOFDESP {
            get {
                return this.eARCHIVEDETR_INSTEADOFDESPField;
            }
            set {
                this.eARCHIVEDETR_INSTEADOFDESPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_TAXOFFICE {
            get {
                return this.eARCHIVEDETR_TAXOFFICEField;
            }
            set {
                this.eARCHIVEDETR_TAXOFFICEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_TELCODES1 {
            get {
                return this.eARCHIVEDETR_TELCODES1Field;
            }
            set {
                this.eARCHIVEDETR_TELCODES1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_TELCODES2 {
            get {
                return this.eARCHIVEDETR_TELCODES2Field;
            }
            set {
                this.eARCHIVEDETR_TELCODES2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_TELNRS1 {
            get {
                return this.eARCHIVEDETR_TELNRS1Field;
            }
            set {
                this.eARCHIVEDETR_TELNRS1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_TELNRS2 {
            get {
                return this.eARCHIVEDETR_TELNRS2Field;
            }
            set {
                this.eARCHIVEDETR_TELNRS2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string EARCHIVEDETR_OLDEARCHIVESTATUS {
            get {
                return this.eARCHIVEDETR_OLDEARCHIVESTATUSField;
            }
            set {
                this.eARCHIVEDETR_OLDEARCHIVESTATUSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_DRIVERNAME1 {
            get {
                return this.eARCHIVEDETR_DRIVERNAME1Field;
            }
            set {
                this.eARCHIVEDETR_DRIVERNAME1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_DRIVERSURNAME1 {
            get {
                return this.eARCHIVEDETR_DRIVERSURNAME1Field;
            }
            set {
                this.eARCHIVEDETR_DRIVERSURNAME1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_DRIVERTCKNO1 {
            get {
                return this.eARCHIVEDETR_DRIVERTCKNO1Field;
            }
            set {
                this.eARCHIVEDETR_DRIVERTCKNO1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_PLATENUM1 {
            get {
                return this.eARCHIVEDETR_PLATENUM1Field;
            }
            set {
                this.eARCHIVEDETR_PLATENUM1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_CHASSISNUM1 {
            get {
                return this.eARCHIVEDETR_CHASSISNUM1Field;
            }
            set {
                this.eARCHIVEDETR_CHASSISNUM1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_DRIVERNAME2 {
            get {
                return this.eARCHIVEDETR_DRIVERNAME2Field;
            }
            set {
                this.eARCHIVEDETR_DRIVERNAME2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_DRIVERSURNAME2 {
            get {
                return this.eARCHIVEDETR_DRIVERSURNAME2Field;
            }
            set {
                this.eARCHIVEDETR_DRIVERSURNAME2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_DRIVERTCKNO2 {
            get {
                return this.eARCHIVEDETR_DRIVERTCKNO2Field;
            }
            set {
                this.eARCHIVEDETR_DRIVERTCKNO2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_PLATENUM2 {
            get {
                return this.eARCHIVEDETR_PLATENUM2Field;
            }
            set {
                this.eARCHIVEDETR_PLATENUM2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_CHASSISNUM2 {
            get {
                return this.eARCHIVEDETR_CHASSISNUM2Field;
            }
            set {
                this.eARCHIVEDETR_CHASSISNUM2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_DRIVERNAME3 {
            get {
                return this.eARCHIVEDETR_DRIVERNAME3Field;
            }
            set {
                this.eARCHIVEDETR_DRIVERNAME3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_DRIVERSURNAME3 {
            get {
                return this.eARCHIVEDETR_DRIVERSURNAME3Field;
            }
            set {
                this.eARCHIVEDETR_DRIVERSURNAME3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_DRIVERTCKNO3 {
            get {
                return this.eARCHIVEDETR_DRIVERTCKNO3Field;
            }
            set {
                this.eARCHIVEDETR_DRIVERTCKNO3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_PLATENUM3 {
            get {
                return this.eARCHIVEDETR_PLATENUM3Field;
            }
            set {
                this.eARCHIVEDETR_PLATENUM3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EARCHIVEDETR_CHASSISNUM3 {
            get {
                return this.eARCHIVEDETR_CHASSISNUM3Field;
            }
            set {
                this.eARCHIVEDETR_CHASSISNUM3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string EPRODUCER_STATUS {
            get {
                return this.ePRODUCER_STATUSField;
            }
            set {
                this.ePRODUCER_STATUSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string EPRODUCER_SENDMOD {
            get {
                return this.ePRODUCER_SENDMODField;
            }
            set {
                this.ePRODUCER_SENDMODField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EPRODUCER_TAXNR {
            get {
                return this.ePRODUCER_TAXNRField;
            }
            set {
                this.ePRODUCER_TAXNRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EPRODUCER_TCKNO {
            get {
                return this.ePRODUCER_TCKNOField;
            }
            set {
                this.ePRODUCER_TCKNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EPRODUCER_NAME {
            get {
                return this.ePRODUCER_NAMEField;
            }
            set {
                this.ePRODUCER_NAMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EPRODUCER_SURNAME {
            get {
                return this.ePRODUCER_SURNAMEField;
            }
            set {
                this.ePRODUCER_SURNAMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EPRODUCER_DEFINITION {
            get {
                return this.ePRODUCER_DEFINITIONField;
            }
            set {
                this.ePRODUCER_DEFINITIONField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EPRODUCER_ADDR1 {
            get {
                return this.ePRODUCER_ADDR1Field;
            }
            set {
                this.ePRODUCER_ADDR1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EPRODUCER_ADDR2 {
            get {
                return this.ePRODUCER_ADDR2Field;
            }
            set {
                this.ePRODUCER_ADDR2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EPRODUCER_CITYCODE {
            get {
                return this.ePRODUCER_CITYCODEField;
            }
            set {
                this.ePRODUCER_CITYCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EPRODUCER_CITY {
            get {
                return this.ePRODUCER_CITYField;
            }
            set {
                this.ePRODUCER_CITYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EPRODUCER_COUNTRYCODE {
            get {
                return this.ePRODUCER_COUNTRYCODEField;
            }
            set {
                this.ePRODUCER_COUNTRYCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EPRODUCER_COUNTRY {
            get {
                return this.ePRODUCER_COUNTRYField;
            }
            set {
                this.ePRODUCER_COUNTRYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EPRODUCER_POSTCODE {
            get {
                return this.ePRODUCER_POSTCODEField;
            }
            set {
                this.ePRODUCER_POSTCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EPRODUCER_DISTRICTCODE {
            get {
                return this.ePRODUCER_DISTRICTCODEField;
            }
            set {
                this.ePRODUCER_DISTRICTCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EPRODUCER_DISTRICT {
            get {
                return this.ePRODUCER_DISTRICTField;
            }
            set {
                this.ePRODUCER_DISTRICTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EPRODUCER_TOWNCODE {
            get {
                return this.ePRODUCER_TOWNCODEField;
            }
            set {
                this.ePRODUCER_TOWNCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EPRODUCER_TOWN {
            get {
                return this.ePRODUCER_TOWNField;
            }
            set {
                this.ePRODUCER_TOWNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EPRODUCER_EMAILADDR {
            get {
                return this.ePRODUCER_EMAILADDRField;
            }
            set {
                this.ePRODUCER_EMAILADDRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte EPRODUCER_ISCOMP {
            get {
                return this.ePRODUCER_ISCOMPField;
            }
            set {
                this.ePRODUCER_ISCOMPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EPRODUCER_DELIVERYDATE {
            get {
                return this.ePRODUCER_DELIVERYDATEField;
            }
            set {
                this.ePRODUCER_DELIVERYDATEField = value;
            }
        }
    }
}
