namespace RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass.Invoice
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class SALES_INVOICESINVOICE
    {

        private string tYPEField;

        private string nUMBERField;

        private string dOC_TRACK_NRField;

        private string dATEField;

        private int tIMEField;

        private string dOC_NUMBERField;

        private string aUXIL_CODEField;

        private string aUTH_CODEField;

        private string aRP_CODEField;

        private string aRP_CODE_SHPMField;

        private string sHIPLOC_CODEField;

        private string oHP_CODEField;

        private string gL_CODEField;

        private string sOURCE_WHField;

        private string sOURCE_COST_GRPField;

        private sbyte cANCELLEDField;

        private System.DateTime cANCEL_DATEField;

        private sbyte gL_POSTEDField;

        private byte pOST_FLAGSField;

        private decimal vAT_RATEField;

        private decimal aDD_DISCOUNTSField;

        private decimal tOTAL_DISCOUNTSField;

        private decimal tOTAL_DISCOUNTEDField;

        private decimal aDD_EXPENSESField;

        private decimal tOTAL_EXPENSESField;

        private decimal eXPENSE_DISTRBField;

        private decimal tOTAL_DEPOSITEDField;

        private decimal tOTAL_PROMOTIONSField;

        private decimal tOTAL_GROSSVINCField;

        private double tOTAL_VATField;

        private decimal tOTAL_GROSSField;

        private decimal tOTAL_NETField;

        private string nOTES1Field;

        private string nOTES2Field;

        private string nOTES3Field;

        private string nOTES4Field;

        private decimal iNTEREST_ACCRDField;

        private sbyte cURR_INVOICEField;

        private decimal tC_XRATEField;

        private decimal tC_NETField;

        private decimal rC_XRATEField;

        private decimal rC_NETField;

        private sbyte sINGLE_PAYMENTField;

        private string pAYMENT_CODEField;

        private string pRINT_COUNTERField;

        private System.DateTime pRINT_DATEField;

        private sbyte vAT_INCLUDED_GRSField;

        private string dIVISIONField;

        private string dEPARTMENTField;

        private string aCCFICHEREFField;

        private sbyte pRICE_UPD_NEGField;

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

        private string sALESMAN_CODEField;

        private string sHIPMENT_TYPEField;

        private string sHIPPING_AGENTField;

        private string tRACK_NRField;

        private string cURRSEL_TOTALSField;

        private string cURRSEL_DETAILSField;

        private string tRADING_GRPField;

        private sbyte tEXTINCField;

        private string dATA_SITEIDField;

        private string dATA_REFERENCEField;

        private string fACTORYField;

        private SALES_INVOICESINVOICEDISPATCH[] dISPATCHESField;

        private SALES_INVOICESINVOICETRANSACTION[] tRANSACTIONSField;

        private SALES_INVOICESINVOICEPAYMENT[] pAYMENT_LISTField;

        private decimal sTOPAJ_RATEField;

        private decimal sSDF_RATEField;

        private decimal bORSA_RATEField;

        private decimal kOMISYON_RATEField;

        private decimal kOMKDV_RATEField;

        private decimal bAGKUR_RATEField;

        private decimal sTOPAJField;

        private decimal sSDFField;

        private decimal bORSAField;

        private decimal kOMISYONField;

        private decimal kOMKDVField;

        private decimal bAGKURField;

        private decimal eK1_PERField;

        private decimal eK1Field;

        private decimal eK2_PERField;

        private decimal eK2Field;

        private string sTOPAJACCField;

        private string sSDFACCField;

        private string bORSAACCField;

        private string kOMISYONACCField;

        private string kOMKDVACCField;

        private string bAGKURACCField;

        private string sTOPAJCOSTField;

        private string sSDFCOSTField;

        private string bORSACOSTField;

        private string kOMISYONCOSTField;

        private string kOMKDVCOSTField;

        private string bAGKURCOSTField;

        private sbyte kOM_TYPEField;

        private string eK1ACCField;

        private string eK2ACCField;

        private string eK1COSTField;

        private string eK2COSTField;

        private string eK3ACCField;

        private string eK4ACCField;

        private string eK5ACCField;

        private string eK3COSTField;

        private string eK4COSTField;

        private string eK5COSTField;

        private string cOSTOFSALEFCREFField;

        private sbyte dLV_CLIENTField;

        private string oP_STATUSField;

        private decimal tOTAL_ADD_TAXField;

        private string pAYMENT_TYPEField;

        private string aCCOUNTED_CNTField;

        private decimal iNFLATION_IDXField;

        private string cASH_TRAN_GRP_NOField;

        private string cASH_TRAN_GRPLINE_NOField;

        private decimal cASH_INFLDXField;

        private string oRGLOGOIDField;

        private sbyte fROM_EXIMField;

        private string cASH_ORGLOGOIDField;

        private string fRG_TYP_CODEField;

        private string fRG_TYP_DESCField;

        private string eXIM_FICHE_TYPEField;

        private SALES_INVOICESINVOICEDEFNFLD[] gENIUSFLDSLISTField;

        private string pROJECT_CODEField;

        private SALES_INVOICESINVOICEDEFNFLD1[] dEFNFLDSLISTField;

        private string wFLOWCARDREFField;

        private string aCCFICHEREF1Field;

        private string sTATUSField;

        private string dEDUCTIONPART1Field;

        private string dEDUCTIONPART2Field;

        private string dATA_LINK_REFERENCEField;

        private decimal tOTALEXADDTAXField;

        private sbyte eXACCOUNTEDField;

        private sbyte fROMBANKField;

        private string gUARANTOR1_FICHETYPEField;

        private string gUARANTOR1_NRField;

        private string gUARANTOR1_NAMESURNAMEField;

        private string gUARANTOR1_ADDR1Field;

        private string gUARANTOR1_ADDR2Field;

        private string gUARANTOR1_DISTRICTField;

        private string gUARANTOR1_TOWNField;

        private string gUARANTOR1_CITYField;

        private string gUARANTOR1_COUNTRYField;

        private string gUARANTOR1_POSTCODEField;

        private string gUARANTOR1_TELNR1Field;

        private string gUARANTOR1_TELNR2Field;

        private string gUARANTOR1_FAXNRField;

        private string gUARANTOR1_SITEIDField;

        private string gUARANTOR1_ORGLOGICREFField;

        private string gUARANTOR1_CLIENTREFField;

        private string gUARANTOR1_TAXNRField;

        private string gUARANTOR1_TAXOFFICEField;

        private string gUARANTOR1_TAXXOFFCODEField;

        private string gUARANTOR1_BANKBRANCHCODEField;

        private string gUARANTOR1_BANKBRANCHSField;

        private string gUARANTOR1_BANKACCOUNTSField;

        private string gUARANTOR2_FICHETYPEField;

        private string gUARANTOR2_NRField;

        private string gUARANTOR2_NAMESURNAMEField;

        private string gUARANTOR2_ADDR1Field;

        private string gUARANTOR2_ADDR2Field;

        private string gUARANTOR2_DISTRICTField;

        private string gUARANTOR2_TOWNField;

        private string gUARANTOR2_CITYField;

        private string gUARANTOR2_COUNTRYField;

        private string gUARANTOR2_POSTCODEField;

        private string gUARANTOR2_TELNR1Field;

        private string gUARANTOR2_TELNR2Field;

        private string gUARANTOR2_FAXNRField;

        private string gUARANTOR2_SITEIDField;

        private string gUARANTOR2_ORGLOGICREFField;

        private string gUARANTOR2_CLIENTREFField;

        private string gUARANTOR2_TAXNRField;

        private string gUARANTOR2_TAXOFFICEField;

        private string gUARANTOR2_TAXOFFCODEField;

        private string gUARANTOR2_BANKBRANCHCODEField;

        private string gUARANTOR2_BANKBRANCHSField;

        private string gUARANTOR2_BANKACCOUNTSField;

        private sbyte aFFECT_COLLATRLField;

        private sbyte fROMORDWITHPAYField;

        private SALES_INVOICESINVOICEINTEL[] iNTEL_LISTField;

        private sbyte gRPFIRMTRANSField;

        private sbyte aFFECT_RISKField;

        private decimal eXCHINFO_ADD_DISCOUNTSField;

        private decimal eXCHINFO_TOTAL_DISCOUNTSField;

        private decimal eXCHINFO_TOTAL_DISCOUNTEDField;

        private decimal eXCHINFO_ADD_EXPENSESField;

        private decimal eXCHINFO_TOTAL_EXPENSESField;

        private decimal eXCHINFO_DIST_EXPENSEField;

        private decimal eXCHINFO_TOTAL_DEPOZITOField;

        private decimal eXCHINFO_TOTAL_PROMOTIONSField;

        private decimal eXCHINFO_VAT_INC_GROSSField;

        private decimal eXCHINFO_TOTAL_VATField;

        private decimal eXCHINFO_GROSS_TOTALField;

        private decimal eXCHINFO_TOTAL_ADD_TAXField;

        private decimal eXCHINFO_TOTAL_EX_ADD_TAXField;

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

        private string pOS_TRANSFER_INFOField;

        private sbyte tAX_FREE_CHECKField;

        private string pASSPORT_NOField;

        private string cREDIT_CARD_NOField;

        private string cREDIT_CARD_NUMBERField;

        private sbyte aPPROVEField;

        private System.DateTime aPPROVE_DATEField;

        private string aCC_FICHE_SITEIDField;

        private SALES_INVOICESINVOICEPREACCLN[] pREACCLINESField;

        private sbyte eNTRUSTField;

        private decimal eK3_PERField;

        private decimal eK3Field;

        private decimal eK4_PERField;

        private decimal eK4Field;

        private decimal eK5_PERField;

        private decimal eK5Field;

        private System.DateTime dOC_DATEField;

        private sbyte aUTOFILL_SLDETAILSField;

        private sbyte eINVOICEField;

        private string pROFILE_IDField;

        private string gUIDField;

        private string eSTATUSField;

        private System.DateTime eSTARTDATEField;

        private System.DateTime eENDDATEField;

        private string eDESCRIPTIONField;

        private decimal eDURATIONField;

        private string eDURATION_TYPEField;

        private sbyte eINSTEAD_OF_DISPATCHField;

        private sbyte eINVOICE_SENDCUSTOMField;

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

        private string pAYPLAN_GLOBAL_CODEField;

        private string tRCURR_GLOBAL_CODEField;

        private string eDTCURR_GLOBAL_CODEField;

        private sbyte cANCEL_AUTO_GL_PROCField;

        private sbyte fILL_GL_CODES_CONNField;

        private sbyte fILL_GL_CODES_CARDField;

        private string gLOBAL_IDField;

        private sbyte dEVIRField;

        private sbyte lOC_CONTROL_OFFField;

        private sbyte cANT_CRE_DEDUCTField;

        private string vATEXCEPT_REASONField;

        private string vATEXCEPT_CODEField;

        private string aDDTAXEXCEPT_REASONField;

        private string aDDTAXEXCEPT_CODEField;

        private sbyte eINVOICE_TYPEField;

        private string tOTAL_NET_STRField;

        private string tR_NET_STRField;

        private sbyte cANCEL_AUTO_CAMP_PROCField;

        private string cAMPAIGN_CODEField;

        private string sHIPLOC_DEFField;

        private decimal tOTAL_SERVICESField;

        private sbyte fROMEXCHDIFFField;

        private sbyte eXIMVATField;

        private string sERIAL_CODEField;

        private sbyte cHECK_CLDAILYDEDUCTLIMITField;

        private sbyte sTAFF_OTHER_EXPENSESField;

        private string oFFER_REFERENCEField;

        private sbyte nO_CALCULATEField;

        private sbyte aPPLY_ARP_DISCOUNTField;

        private string mARK_CODEField;

        private string eARCHIVEDETR_LOGICALREFField;

        private string eARCHIVEDETR_INVOICEREFField;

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

        private System.DateTime eBOOK_DOCDATEField;

        private sbyte eBOOK_NODOCUMENTField;

        private string eBOOK_DOCNRField;

        private string eBOOK_DOCTYPEField;

        private string eBOOK_EXPLAINField;

        private string eBOOK_PAYTYPEField;

        private sbyte eBOOK_NOPAYField;

        private sbyte iS_OKC_FICHEField;

        private SALES_INVOICESINVOICEOKCINFO[] oKCINFO_LISTField;

        private string eXIM_PAYTYPE_CODEField;

        private string eXIM_PAYTYPE_NAMEField;

        private string eXIM_BRBANK_CODEField;

        private string eXIM_BRBANK_NAMEField;

        private string dBOPField;

        public SALES_INVOICESINVOICE()
        {
            this.dBOPField = "INS";
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 0)]
        public string TYPE
        {
            get
            {
                return this.tYPEField;
            }
            set
            {
                this.tYPEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public string NUMBER
        {
            get
            {
                return this.nUMBERField;
            }
            set
            {
                this.nUMBERField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
        public string DOC_TRACK_NR
        {
            get
            {
                return this.dOC_TRACK_NRField;
            }
            set
            {
                this.dOC_TRACK_NRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 3)]
        public string DATE
        {
            get
            {
                return this.dATEField;
            }
            set
            {
                this.dATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 4)]
        public int TIME
        {
            get
            {
                return this.tIMEField;
            }
            set
            {
                this.tIMEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 5)]
        public string DOC_NUMBER
        {
            get
            {
                return this.dOC_NUMBERField;
            }
            set
            {
                this.dOC_NUMBERField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 6)]
        public string AUXIL_CODE
        {
            get
            {
                return this.aUXIL_CODEField;
            }
            set
            {
                this.aUXIL_CODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 7)]
        public string AUTH_CODE
        {
            get
            {
                return this.aUTH_CODEField;
            }
            set
            {
                this.aUTH_CODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 8)]
        public string ARP_CODE
        {
            get
            {
                return this.aRP_CODEField;
            }
            set
            {
                this.aRP_CODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 9)]
        public string ARP_CODE_SHPM
        {
            get
            {
                return this.aRP_CODE_SHPMField;
            }
            set
            {
                this.aRP_CODE_SHPMField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 10)]
        public string SHIPLOC_CODE
        {
            get
            {
                return this.sHIPLOC_CODEField;
            }
            set
            {
                this.sHIPLOC_CODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 11)]
        public string OHP_CODE
        {
            get
            {
                return this.oHP_CODEField;
            }
            set
            {
                this.oHP_CODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 12)]
        public string GL_CODE
        {
            get
            {
                return this.gL_CODEField;
            }
            set
            {
                this.gL_CODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 13)]
        public string SOURCE_WH
        {
            get
            {
                return this.sOURCE_WHField;
            }
            set
            {
                this.sOURCE_WHField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 14)]
        public string SOURCE_COST_GRP
        {
            get
            {
                return this.sOURCE_COST_GRPField;
            }
            set
            {
                this.sOURCE_COST_GRPField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 15)]
        public sbyte CANCELLED
        {
            get
            {
                return this.cANCELLEDField;
            }
            set
            {
                this.cANCELLEDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date", Order = 16)]
        public System.DateTime CANCEL_DATE
        {
            get
            {
                return this.cANCEL_DATEField;
            }
            set
            {
                this.cANCEL_DATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 17)]
        public sbyte GL_POSTED
        {
            get
            {
                return this.gL_POSTEDField;
            }
            set
            {
                this.gL_POSTEDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 18)]
        public byte POST_FLAGS
        {
            get
            {
                return this.pOST_FLAGSField;
            }
            set
            {
                this.pOST_FLAGSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 19)]
        public decimal VAT_RATE
        {
            get
            {
                return this.vAT_RATEField;
            }
            set
            {
                this.vAT_RATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 20)]
        public decimal ADD_DISCOUNTS
        {
            get
            {
                return this.aDD_DISCOUNTSField;
            }
            set
            {
                this.aDD_DISCOUNTSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 21)]
        public decimal TOTAL_DISCOUNTS
        {
            get
            {
                return this.tOTAL_DISCOUNTSField;
            }
            set
            {
                this.tOTAL_DISCOUNTSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 22)]
        public decimal TOTAL_DISCOUNTED
        {
            get
            {
                return this.tOTAL_DISCOUNTEDField;
            }
            set
            {
                this.tOTAL_DISCOUNTEDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 23)]
        public decimal ADD_EXPENSES
        {
            get
            {
                return this.aDD_EXPENSESField;
            }
            set
            {
                this.aDD_EXPENSESField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 24)]
        public decimal TOTAL_EXPENSES
        {
            get
            {
                return this.tOTAL_EXPENSESField;
            }
            set
            {
                this.tOTAL_EXPENSESField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 25)]
        public decimal EXPENSE_DISTRB
        {
            get
            {
                return this.eXPENSE_DISTRBField;
            }
            set
            {
                this.eXPENSE_DISTRBField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 26)]
        public decimal TOTAL_DEPOSITED
        {
            get
            {
                return this.tOTAL_DEPOSITEDField;
            }
            set
            {
                this.tOTAL_DEPOSITEDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 27)]
        public decimal TOTAL_PROMOTIONS
        {
            get
            {
                return this.tOTAL_PROMOTIONSField;
            }
            set
            {
                this.tOTAL_PROMOTIONSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 28)]
        public decimal TOTAL_GROSSVINC
        {
            get
            {
                return this.tOTAL_GROSSVINCField;
            }
            set
            {
                this.tOTAL_GROSSVINCField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 29)]
        public double TOTAL_VAT
        {
            get
            {
                return this.tOTAL_VATField;
            }
            set
            {
                this.tOTAL_VATField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 30)]
        public decimal TOTAL_GROSS
        {
            get
            {
                return this.tOTAL_GROSSField;
            }
            set
            {
                this.tOTAL_GROSSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 31)]
        public decimal TOTAL_NET
        {
            get
            {
                return this.tOTAL_NETField;
            }
            set
            {
                this.tOTAL_NETField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 32)]
        public string NOTES1
        {
            get
            {
                return this.nOTES1Field;
            }
            set
            {
                this.nOTES1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 33)]
        public string NOTES2
        {
            get
            {
                return this.nOTES2Field;
            }
            set
            {
                this.nOTES2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 34)]
        public string NOTES3
        {
            get
            {
                return this.nOTES3Field;
            }
            set
            {
                this.nOTES3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 35)]
        public string NOTES4
        {
            get
            {
                return this.nOTES4Field;
            }
            set
            {
                this.nOTES4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 36)]
        public decimal INTEREST_ACCRD
        {
            get
            {
                return this.iNTEREST_ACCRDField;
            }
            set
            {
                this.iNTEREST_ACCRDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 37)]
        public sbyte CURR_INVOICE
        {
            get
            {
                return this.cURR_INVOICEField;
            }
            set
            {
                this.cURR_INVOICEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 38)]
        public decimal TC_XRATE
        {
            get
            {
                return this.tC_XRATEField;
            }
            set
            {
                this.tC_XRATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 39)]
        public decimal TC_NET
        {
            get
            {
                return this.tC_NETField;
            }
            set
            {
                this.tC_NETField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 40)]
        public decimal RC_XRATE
        {
            get
            {
                return this.rC_XRATEField;
            }
            set
            {
                this.rC_XRATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 41)]
        public decimal RC_NET
        {
            get
            {
                return this.rC_NETField;
            }
            set
            {
                this.rC_NETField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 42)]
        public sbyte SINGLE_PAYMENT
        {
            get
            {
                return this.sINGLE_PAYMENTField;
            }
            set
            {
                this.sINGLE_PAYMENTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 43)]
        public string PAYMENT_CODE
        {
            get
            {
                return this.pAYMENT_CODEField;
            }
            set
            {
                this.pAYMENT_CODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 44)]
        public string PRINT_COUNTER
        {
            get
            {
                return this.pRINT_COUNTERField;
            }
            set
            {
                this.pRINT_COUNTERField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date", Order = 45)]
        public System.DateTime PRINT_DATE
        {
            get
            {
                return this.pRINT_DATEField;
            }
            set
            {
                this.pRINT_DATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 46)]
        public sbyte VAT_INCLUDED_GRS
        {
            get
            {
                return this.vAT_INCLUDED_GRSField;
            }
            set
            {
                this.vAT_INCLUDED_GRSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 47)]
        public string DIVISION
        {
            get
            {
                return this.dIVISIONField;
            }
            set
            {
                this.dIVISIONField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 48)]
        public string DEPARTMENT
        {
            get
            {
                return this.dEPARTMENTField;
            }
            set
            {
                this.dEPARTMENTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 49)]
        public string ACCFICHEREF
        {
            get
            {
                return this.aCCFICHEREFField;
            }
            set
            {
                this.aCCFICHEREFField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 50)]
        public sbyte PRICE_UPD_NEG
        {
            get
            {
                return this.pRICE_UPD_NEGField;
            }
            set
            {
                this.pRICE_UPD_NEGField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 51)]
        public string CREATED_BY
        {
            get
            {
                return this.cREATED_BYField;
            }
            set
            {
                this.cREATED_BYField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date", Order = 52)]
        public System.DateTime DATE_CREATED
        {
            get
            {
                return this.dATE_CREATEDField;
            }
            set
            {
                this.dATE_CREATEDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 53)]
        public string HOUR_CREATED
        {
            get
            {
                return this.hOUR_CREATEDField;
            }
            set
            {
                this.hOUR_CREATEDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 54)]
        public string MIN_CREATED
        {
            get
            {
                return this.mIN_CREATEDField;
            }
            set
            {
                this.mIN_CREATEDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 55)]
        public string SEC_CREATED
        {
            get
            {
                return this.sEC_CREATEDField;
            }
            set
            {
                this.sEC_CREATEDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 56)]
        public string MODIFIED_BY
        {
            get
            {
                return this.mODIFIED_BYField;
            }
            set
            {
                this.mODIFIED_BYField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date", Order = 57)]
        public System.DateTime DATE_MODIFIED
        {
            get
            {
                return this.dATE_MODIFIEDField;
            }
            set
            {
                this.dATE_MODIFIEDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 58)]
        public string HOUR_MODIFIED
        {
            get
            {
                return this.hOUR_MODIFIEDField;
            }
            set
            {
                this.hOUR_MODIFIEDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 59)]
        public string MIN_MODIFIED
        {
            get
            {
                return this.mIN_MODIFIEDField;
            }
            set
            {
                this.mIN_MODIFIEDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 60)]
        public string SEC_MODIFIED
        {
            get
            {
                return this.sEC_MODIFIEDField;
            }
            set
            {
                this.sEC_MODIFIEDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 61)]
        public string SALESMAN_CODE
        {
            get
            {
                return this.sALESMAN_CODEField;
            }
            set
            {
                this.sALESMAN_CODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 62)]
        public string SHIPMENT_TYPE
        {
            get
            {
                return this.sHIPMENT_TYPEField;
            }
            set
            {
                this.sHIPMENT_TYPEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 63)]
        public string SHIPPING_AGENT
        {
            get
            {
                return this.sHIPPING_AGENTField;
            }
            set
            {
                this.sHIPPING_AGENTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 64)]
        public string TRACK_NR
        {
            get
            {
                return this.tRACK_NRField;
            }
            set
            {
                this.tRACK_NRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 65)]
        public string CURRSEL_TOTALS
        {
            get
            {
                return this.cURRSEL_TOTALSField;
            }
            set
            {
                this.cURRSEL_TOTALSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 66)]
        public string CURRSEL_DETAILS
        {
            get
            {
                return this.cURRSEL_DETAILSField;
            }
            set
            {
                this.cURRSEL_DETAILSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 67)]
        public string TRADING_GRP
        {
            get
            {
                return this.tRADING_GRPField;
            }
            set
            {
                this.tRADING_GRPField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 68)]
        public sbyte TEXTINC
        {
            get
            {
                return this.tEXTINCField;
            }
            set
            {
                this.tEXTINCField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 69)]
        public string DATA_SITEID
        {
            get
            {
                return this.dATA_SITEIDField;
            }
            set
            {
                this.dATA_SITEIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 70)]
        public string DATA_REFERENCE
        {
            get
            {
                return this.dATA_REFERENCEField;
            }
            set
            {
                this.dATA_REFERENCEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 71)]
        public string FACTORY
        {
            get
            {
                return this.fACTORYField;
            }
            set
            {
                this.fACTORYField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 72)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DISPATCH", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public SALES_INVOICESINVOICEDISPATCH[] DISPATCHES
        {
            get
            {
                return this.dISPATCHESField;
            }
            set
            {
                this.dISPATCHESField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 73)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TRANSACTION", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public SALES_INVOICESINVOICETRANSACTION[] TRANSACTIONS
        {
            get
            {
                return this.tRANSACTIONSField;
            }
            set
            {
                this.tRANSACTIONSField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 74)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PAYMENT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public SALES_INVOICESINVOICEPAYMENT[] PAYMENT_LIST
        {
            get
            {
                return this.pAYMENT_LISTField;
            }
            set
            {
                this.pAYMENT_LISTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 75)]
        public decimal STOPAJ_RATE
        {
            get
            {
                return this.sTOPAJ_RATEField;
            }
            set
            {
                this.sTOPAJ_RATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 76)]
        public decimal SSDF_RATE
        {
            get
            {
                return this.sSDF_RATEField;
            }
            set
            {
                this.sSDF_RATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 77)]
        public decimal BORSA_RATE
        {
            get
            {
                return this.bORSA_RATEField;
            }
            set
            {
                this.bORSA_RATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 78)]
        public decimal KOMISYON_RATE
        {
            get
            {
                return this.kOMISYON_RATEField;
            }
            set
            {
                this.kOMISYON_RATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 79)]
        public decimal KOMKDV_RATE
        {
            get
            {
                return this.kOMKDV_RATEField;
            }
            set
            {
                this.kOMKDV_RATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 80)]
        public decimal BAGKUR_RATE
        {
            get
            {
                return this.bAGKUR_RATEField;
            }
            set
            {
                this.bAGKUR_RATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 81)]
        public decimal STOPAJ
        {
            get
            {
                return this.sTOPAJField;
            }
            set
            {
                this.sTOPAJField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 82)]
        public decimal SSDF
        {
            get
            {
                return this.sSDFField;
            }
            set
            {
                this.sSDFField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 83)]
        public decimal BORSA
        {
            get
            {
                return this.bORSAField;
            }
            set
            {
                this.bORSAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 84)]
        public decimal KOMISYON
        {
            get
            {
                return this.kOMISYONField;
            }
            set
            {
                this.kOMISYONField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 85)]
        public decimal KOMKDV
        {
            get
            {
                return this.kOMKDVField;
            }
            set
            {
                this.kOMKDVField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 86)]
        public decimal BAGKUR
        {
            get
            {
                return this.bAGKURField;
            }
            set
            {
                this.bAGKURField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 87)]
        public decimal EK1_PER
        {
            get
            {
                return this.eK1_PERField;
            }
            set
            {
                this.eK1_PERField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 88)]
        public decimal EK1
        {
            get
            {
                return this.eK1Field;
            }
            set
            {
                this.eK1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 89)]
        public decimal EK2_PER
        {
            get
            {
                return this.eK2_PERField;
            }
            set
            {
                this.eK2_PERField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 90)]
        public decimal EK2
        {
            get
            {
                return this.eK2Field;
            }
            set
            {
                this.eK2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 91)]
        public string STOPAJACC
        {
            get
            {
                return this.sTOPAJACCField;
            }
            set
            {
                this.sTOPAJACCField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 92)]
        public string SSDFACC
        {
            get
            {
                return this.sSDFACCField;
            }
            set
            {
                this.sSDFACCField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 93)]
        public string BORSAACC
        {
            get
            {
                return this.bORSAACCField;
            }
            set
            {
                this.bORSAACCField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 94)]
        public string KOMISYONACC
        {
            get
            {
                return this.kOMISYONACCField;
            }
            set
            {
                this.kOMISYONACCField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 95)]
        public string KOMKDVACC
        {
            get
            {
                return this.kOMKDVACCField;
            }
            set
            {
                this.kOMKDVACCField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 96)]
        public string BAGKURACC
        {
            get
            {
                return this.bAGKURACCField;
            }
            set
            {
                this.bAGKURACCField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 97)]
        public string STOPAJCOST
        {
            get
            {
                return this.sTOPAJCOSTField;
            }
            set
            {
                this.sTOPAJCOSTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 98)]
        public string SSDFCOST
        {
            get
            {
                return this.sSDFCOSTField;
            }
            set
            {
                this.sSDFCOSTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 99)]
        public string BORSACOST
        {
            get
            {
                return this.bORSACOSTField;
            }
            set
            {
                this.bORSACOSTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 100)]
        public string KOMISYONCOST
        {
            get
            {
                return this.kOMISYONCOSTField;
            }
            set
            {
                this.kOMISYONCOSTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 101)]
        public string KOMKDVCOST
        {
            get
            {
                return this.kOMKDVCOSTField;
            }
            set
            {
                this.kOMKDVCOSTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 102)]
        public string BAGKURCOST
        {
            get
            {
                return this.bAGKURCOSTField;
            }
            set
            {
                this.bAGKURCOSTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 103)]
        public sbyte KOM_TYPE
        {
            get
            {
                return this.kOM_TYPEField;
            }
            set
            {
                this.kOM_TYPEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 104)]
        public string EK1ACC
        {
            get
            {
                return this.eK1ACCField;
            }
            set
            {
                this.eK1ACCField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 105)]
        public string EK2ACC
        {
            get
            {
                return this.eK2ACCField;
            }
            set
            {
                this.eK2ACCField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 106)]
        public string EK1COST
        {
            get
            {
                return this.eK1COSTField;
            }
            set
            {
                this.eK1COSTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 107)]
        public string EK2COST
        {
            get
            {
                return this.eK2COSTField;
            }
            set
            {
                this.eK2COSTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 108)]
        public string EK3ACC
        {
            get
            {
                return this.eK3ACCField;
            }
            set
            {
                this.eK3ACCField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 109)]
        public string EK4ACC
        {
            get
            {
                return this.eK4ACCField;
            }
            set
            {
                this.eK4ACCField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 110)]
        public string EK5ACC
        {
            get
            {
                return this.eK5ACCField;
            }
            set
            {
                this.eK5ACCField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 111)]
        public string EK3COST
        {
            get
            {
                return this.eK3COSTField;
            }
            set
            {
                this.eK3COSTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 112)]
        public string EK4COST
        {
            get
            {
                return this.eK4COSTField;
            }
            set
            {
                this.eK4COSTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 113)]
        public string EK5COST
        {
            get
            {
                return this.eK5COSTField;
            }
            set
            {
                this.eK5COSTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 114)]
        public string COSTOFSALEFCREF
        {
            get
            {
                return this.cOSTOFSALEFCREFField;
            }
            set
            {
                this.cOSTOFSALEFCREFField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 115)]
        public sbyte DLV_CLIENT
        {
            get
            {
                return this.dLV_CLIENTField;
            }
            set
            {
                this.dLV_CLIENTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 116)]
        public string OP_STATUS
        {
            get
            {
                return this.oP_STATUSField;
            }
            set
            {
                this.oP_STATUSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 117)]
        public decimal TOTAL_ADD_TAX
        {
            get
            {
                return this.tOTAL_ADD_TAXField;
            }
            set
            {
                this.tOTAL_ADD_TAXField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 118)]
        public string PAYMENT_TYPE
        {
            get
            {
                return this.pAYMENT_TYPEField;
            }
            set
            {
                this.pAYMENT_TYPEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 119)]
        public string ACCOUNTED_CNT
        {
            get
            {
                return this.aCCOUNTED_CNTField;
            }
            set
            {
                this.aCCOUNTED_CNTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 120)]
        public decimal INFLATION_IDX
        {
            get
            {
                return this.iNFLATION_IDXField;
            }
            set
            {
                this.iNFLATION_IDXField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 121)]
        public string CASH_TRAN_GRP_NO
        {
            get
            {
                return this.cASH_TRAN_GRP_NOField;
            }
            set
            {
                this.cASH_TRAN_GRP_NOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 122)]
        public string CASH_TRAN_GRPLINE_NO
        {
            get
            {
                return this.cASH_TRAN_GRPLINE_NOField;
            }
            set
            {
                this.cASH_TRAN_GRPLINE_NOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 123)]
        public decimal CASH_INFLDX
        {
            get
            {
                return this.cASH_INFLDXField;
            }
            set
            {
                this.cASH_INFLDXField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 124)]
        public string ORGLOGOID
        {
            get
            {
                return this.oRGLOGOIDField;
            }
            set
            {
                this.oRGLOGOIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 125)]
        public sbyte FROM_EXIM
        {
            get
            {
                return this.fROM_EXIMField;
            }
            set
            {
                this.fROM_EXIMField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 126)]
        public string CASH_ORGLOGOID
        {
            get
            {
                return this.cASH_ORGLOGOIDField;
            }
            set
            {
                this.cASH_ORGLOGOIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 127)]
        public string FRG_TYP_CODE
        {
            get
            {
                return this.fRG_TYP_CODEField;
            }
            set
            {
                this.fRG_TYP_CODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 128)]
        public string FRG_TYP_DESC
        {
            get
            {
                return this.fRG_TYP_DESCField;
            }
            set
            {
                this.fRG_TYP_DESCField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 129)]
        public string EXIM_FICHE_TYPE
        {
            get
            {
                return this.eXIM_FICHE_TYPEField;
            }
            set
            {
                this.eXIM_FICHE_TYPEField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 130)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DEFNFLD", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public SALES_INVOICESINVOICEDEFNFLD[] GENIUSFLDSLIST
        {
            get
            {
                return this.gENIUSFLDSLISTField;
            }
            set
            {
                this.gENIUSFLDSLISTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 131)]
        public string PROJECT_CODE
        {
            get
            {
                return this.pROJECT_CODEField;
            }
            set
            {
                this.pROJECT_CODEField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 132)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DEFNFLD", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public SALES_INVOICESINVOICEDEFNFLD1[] DEFNFLDSLIST
        {
            get
            {
                return this.dEFNFLDSLISTField;
            }
            set
            {
                this.dEFNFLDSLISTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 133)]
        public string WFLOWCARDREF
        {
            get
            {
                return this.wFLOWCARDREFField;
            }
            set
            {
                this.wFLOWCARDREFField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ACCFICHEREF", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 134)]
        public string ACCFICHEREF1
        {
            get
            {
                return this.aCCFICHEREF1Field;
            }
            set
            {
                this.aCCFICHEREF1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 135)]
        public string STATUS
        {
            get
            {
                return this.sTATUSField;
            }
            set
            {
                this.sTATUSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 136)]
        public string DEDUCTIONPART1
        {
            get
            {
                return this.dEDUCTIONPART1Field;
            }
            set
            {
                this.dEDUCTIONPART1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 137)]
        public string DEDUCTIONPART2
        {
            get
            {
                return this.dEDUCTIONPART2Field;
            }
            set
            {
                this.dEDUCTIONPART2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 138)]
        public string DATA_LINK_REFERENCE
        {
            get
            {
                return this.dATA_LINK_REFERENCEField;
            }
            set
            {
                this.dATA_LINK_REFERENCEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 139)]
        public decimal TOTALEXADDTAX
        {
            get
            {
                return this.tOTALEXADDTAXField;
            }
            set
            {
                this.tOTALEXADDTAXField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 140)]
        public sbyte EXACCOUNTED
        {
            get
            {
                return this.eXACCOUNTEDField;
            }
            set
            {
                this.eXACCOUNTEDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 141)]
        public sbyte FROMBANK
        {
            get
            {
                return this.fROMBANKField;
            }
            set
            {
                this.fROMBANKField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 142)]
        public string GUARANTOR1_FICHETYPE
        {
            get
            {
                return this.gUARANTOR1_FICHETYPEField;
            }
            set
            {
                this.gUARANTOR1_FICHETYPEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 143)]
        public string GUARANTOR1_NR
        {
            get
            {
                return this.gUARANTOR1_NRField;
            }
            set
            {
                this.gUARANTOR1_NRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 144)]
        public string GUARANTOR1_NAMESURNAME
        {
            get
            {
                return this.gUARANTOR1_NAMESURNAMEField;
            }
            set
            {
                this.gUARANTOR1_NAMESURNAMEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 145)]
        public string GUARANTOR1_ADDR1
        {
            get
            {
                return this.gUARANTOR1_ADDR1Field;
            }
            set
            {
                this.gUARANTOR1_ADDR1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 146)]
        public string GUARANTOR1_ADDR2
        {
            get
            {
                return this.gUARANTOR1_ADDR2Field;
            }
            set
            {
                this.gUARANTOR1_ADDR2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 147)]
        public string GUARANTOR1_DISTRICT
        {
            get
            {
                return this.gUARANTOR1_DISTRICTField;
            }
            set
            {
                this.gUARANTOR1_DISTRICTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 148)]
        public string GUARANTOR1_TOWN
        {
            get
            {
                return this.gUARANTOR1_TOWNField;
            }
            set
            {
                this.gUARANTOR1_TOWNField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 149)]
        public string GUARANTOR1_CITY
        {
            get
            {
                return this.gUARANTOR1_CITYField;
            }
            set
            {
                this.gUARANTOR1_CITYField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 150)]
        public string GUARANTOR1_COUNTRY
        {
            get
            {
                return this.gUARANTOR1_COUNTRYField;
            }
            set
            {
                this.gUARANTOR1_COUNTRYField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 151)]
        public string GUARANTOR1_POSTCODE
        {
            get
            {
                return this.gUARANTOR1_POSTCODEField;
            }
            set
            {
                this.gUARANTOR1_POSTCODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 152)]
        public string GUARANTOR1_TELNR1
        {
            get
            {
                return this.gUARANTOR1_TELNR1Field;
            }
            set
            {
                this.gUARANTOR1_TELNR1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 153)]
        public string GUARANTOR1_TELNR2
        {
            get
            {
                return this.gUARANTOR1_TELNR2Field;
            }
            set
            {
                this.gUARANTOR1_TELNR2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 154)]
        public string GUARANTOR1_FAXNR
        {
            get
            {
                return this.gUARANTOR1_FAXNRField;
            }
            set
            {
                this.gUARANTOR1_FAXNRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 155)]
        public string GUARANTOR1_SITEID
        {
            get
            {
                return this.gUARANTOR1_SITEIDField;
            }
            set
            {
                this.gUARANTOR1_SITEIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 156)]
        public string GUARANTOR1_ORGLOGICREF
        {
            get
            {
                return this.gUARANTOR1_ORGLOGICREFField;
            }
            set
            {
                this.gUARANTOR1_ORGLOGICREFField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 157)]
        public string GUARANTOR1_CLIENTREF
        {
            get
            {
                return this.gUARANTOR1_CLIENTREFField;
            }
            set
            {
                this.gUARANTOR1_CLIENTREFField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 158)]
        public string GUARANTOR1_TAXNR
        {
            get
            {
                return this.gUARANTOR1_TAXNRField;
            }
            set
            {
                this.gUARANTOR1_TAXNRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 159)]
        public string GUARANTOR1_TAXOFFICE
        {
            get
            {
                return this.gUARANTOR1_TAXOFFICEField;
            }
            set
            {
                this.gUARANTOR1_TAXOFFICEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 160)]
        public string GUARANTOR1_TAXXOFFCODE
        {
            get
            {
                return this.gUARANTOR1_TAXXOFFCODEField;
            }
            set
            {
                this.gUARANTOR1_TAXXOFFCODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 161)]
        public string GUARANTOR1_BANKBRANCHCODE
        {
            get
            {
                return this.gUARANTOR1_BANKBRANCHCODEField;
            }
            set
            {
                this.gUARANTOR1_BANKBRANCHCODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 162)]
        public string GUARANTOR1_BANKBRANCHS
        {
            get
            {
                return this.gUARANTOR1_BANKBRANCHSField;
            }
            set
            {
                this.gUARANTOR1_BANKBRANCHSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 163)]
        public string GUARANTOR1_BANKACCOUNTS
        {
            get
            {
                return this.gUARANTOR1_BANKACCOUNTSField;
            }
            set
            {
                this.gUARANTOR1_BANKACCOUNTSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 164)]
        public string GUARANTOR2_FICHETYPE
        {
            get
            {
                return this.gUARANTOR2_FICHETYPEField;
            }
            set
            {
                this.gUARANTOR2_FICHETYPEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 165)]
        public string GUARANTOR2_NR
        {
            get
            {
                return this.gUARANTOR2_NRField;
            }
            set
            {
                this.gUARANTOR2_NRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 166)]
        public string GUARANTOR2_NAMESURNAME
        {
            get
            {
                return this.gUARANTOR2_NAMESURNAMEField;
            }
            set
            {
                this.gUARANTOR2_NAMESURNAMEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 167)]
        public string GUARANTOR2_ADDR1
        {
            get
            {
                return this.gUARANTOR2_ADDR1Field;
            }
            set
            {
                this.gUARANTOR2_ADDR1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 168)]
        public string GUARANTOR2_ADDR2
        {
            get
            {
                return this.gUARANTOR2_ADDR2Field;
            }
            set
            {
                this.gUARANTOR2_ADDR2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 169)]
        public string GUARANTOR2_DISTRICT
        {
            get
            {
                return this.gUARANTOR2_DISTRICTField;
            }
            set
            {
                this.gUARANTOR2_DISTRICTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 170)]
        public string GUARANTOR2_TOWN
        {
            get
            {
                return this.gUARANTOR2_TOWNField;
            }
            set
            {
                this.gUARANTOR2_TOWNField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 171)]
        public string GUARANTOR2_CITY
        {
            get
            {
                return this.gUARANTOR2_CITYField;
            }
            set
            {
                this.gUARANTOR2_CITYField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 172)]
        public string GUARANTOR2_COUNTRY
        {
            get
            {
                return this.gUARANTOR2_COUNTRYField;
            }
            set
            {
                this.gUARANTOR2_COUNTRYField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 173)]
        public string GUARANTOR2_POSTCODE
        {
            get
            {
                return this.gUARANTOR2_POSTCODEField;
            }
            set
            {
                this.gUARANTOR2_POSTCODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 174)]
        public string GUARANTOR2_TELNR1
        {
            get
            {
                return this.gUARANTOR2_TELNR1Field;
            }
            set
            {
                this.gUARANTOR2_TELNR1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 175)]
        public string GUARANTOR2_TELNR2
        {
            get
            {
                return this.gUARANTOR2_TELNR2Field;
            }
            set
            {
                this.gUARANTOR2_TELNR2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 176)]
        public string GUARANTOR2_FAXNR
        {
            get
            {
                return this.gUARANTOR2_FAXNRField;
            }
            set
            {
                this.gUARANTOR2_FAXNRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 177)]
        public string GUARANTOR2_SITEID
        {
            get
            {
                return this.gUARANTOR2_SITEIDField;
            }
            set
            {
                this.gUARANTOR2_SITEIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 178)]
        public string GUARANTOR2_ORGLOGICREF
        {
            get
            {
                return this.gUARANTOR2_ORGLOGICREFField;
            }
            set
            {
                this.gUARANTOR2_ORGLOGICREFField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 179)]
        public string GUARANTOR2_CLIENTREF
        {
            get
            {
                return this.gUARANTOR2_CLIENTREFField;
            }
            set
            {
                this.gUARANTOR2_CLIENTREFField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 180)]
        public string GUARANTOR2_TAXNR
        {
            get
            {
                return this.gUARANTOR2_TAXNRField;
            }
            set
            {
                this.gUARANTOR2_TAXNRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 181)]
        public string GUARANTOR2_TAXOFFICE
        {
            get
            {
                return this.gUARANTOR2_TAXOFFICEField;
            }
            set
            {
                this.gUARANTOR2_TAXOFFICEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 182)]
        public string GUARANTOR2_TAXOFFCODE
        {
            get
            {
                return this.gUARANTOR2_TAXOFFCODEField;
            }
            set
            {
                this.gUARANTOR2_TAXOFFCODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 183)]
        public string GUARANTOR2_BANKBRANCHCODE
        {
            get
            {
                return this.gUARANTOR2_BANKBRANCHCODEField;
            }
            set
            {
                this.gUARANTOR2_BANKBRANCHCODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 184)]
        public string GUARANTOR2_BANKBRANCHS
        {
            get
            {
                return this.gUARANTOR2_BANKBRANCHSField;
            }
            set
            {
                this.gUARANTOR2_BANKBRANCHSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 185)]
        public string GUARANTOR2_BANKACCOUNTS
        {
            get
            {
                return this.gUARANTOR2_BANKACCOUNTSField;
            }
            set
            {
                this.gUARANTOR2_BANKACCOUNTSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 186)]
        public sbyte AFFECT_COLLATRL
        {
            get
            {
                return this.aFFECT_COLLATRLField;
            }
            set
            {
                this.aFFECT_COLLATRLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 187)]
        public sbyte FROMORDWITHPAY
        {
            get
            {
                return this.fROMORDWITHPAYField;
            }
            set
            {
                this.fROMORDWITHPAYField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 188)]
        [System.Xml.Serialization.XmlArrayItemAttribute("INTEL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public SALES_INVOICESINVOICEINTEL[] INTEL_LIST
        {
            get
            {
                return this.iNTEL_LISTField;
            }
            set
            {
                this.iNTEL_LISTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 189)]
        public sbyte GRPFIRMTRANS
        {
            get
            {
                return this.gRPFIRMTRANSField;
            }
            set
            {
                this.gRPFIRMTRANSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 190)]
        public sbyte AFFECT_RISK
        {
            get
            {
                return this.aFFECT_RISKField;
            }
            set
            {
                this.aFFECT_RISKField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 191)]
        public decimal EXCHINFO_ADD_DISCOUNTS
        {
            get
            {
                return this.eXCHINFO_ADD_DISCOUNTSField;
            }
            set
            {
                this.eXCHINFO_ADD_DISCOUNTSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 192)]
        public decimal EXCHINFO_TOTAL_DISCOUNTS
        {
            get
            {
                return this.eXCHINFO_TOTAL_DISCOUNTSField;
            }
            set
            {
                this.eXCHINFO_TOTAL_DISCOUNTSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 193)]
        public decimal EXCHINFO_TOTAL_DISCOUNTED
        {
            get
            {
                return this.eXCHINFO_TOTAL_DISCOUNTEDField;
            }
            set
            {
                this.eXCHINFO_TOTAL_DISCOUNTEDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 194)]
        public decimal EXCHINFO_ADD_EXPENSES
        {
            get
            {
                return this.eXCHINFO_ADD_EXPENSESField;
            }
            set
            {
                this.eXCHINFO_ADD_EXPENSESField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 195)]
        public decimal EXCHINFO_TOTAL_EXPENSES
        {
            get
            {
                return this.eXCHINFO_TOTAL_EXPENSESField;
            }
            set
            {
                this.eXCHINFO_TOTAL_EXPENSESField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 196)]
        public decimal EXCHINFO_DIST_EXPENSE
        {
            get
            {
                return this.eXCHINFO_DIST_EXPENSEField;
            }
            set
            {
                this.eXCHINFO_DIST_EXPENSEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 197)]
        public decimal EXCHINFO_TOTAL_DEPOZITO
        {
            get
            {
                return this.eXCHINFO_TOTAL_DEPOZITOField;
            }
            set
            {
                this.eXCHINFO_TOTAL_DEPOZITOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 198)]
        public decimal EXCHINFO_TOTAL_PROMOTIONS
        {
            get
            {
                return this.eXCHINFO_TOTAL_PROMOTIONSField;
            }
            set
            {
                this.eXCHINFO_TOTAL_PROMOTIONSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 199)]
        public decimal EXCHINFO_VAT_INC_GROSS
        {
            get
            {
                return this.eXCHINFO_VAT_INC_GROSSField;
            }
            set
            {
                this.eXCHINFO_VAT_INC_GROSSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 200)]
        public decimal EXCHINFO_TOTAL_VAT
        {
            get
            {
                return this.eXCHINFO_TOTAL_VATField;
            }
            set
            {
                this.eXCHINFO_TOTAL_VATField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 201)]
        public decimal EXCHINFO_GROSS_TOTAL
        {
            get
            {
                return this.eXCHINFO_GROSS_TOTALField;
            }
            set
            {
                this.eXCHINFO_GROSS_TOTALField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 202)]
        public decimal EXCHINFO_TOTAL_ADD_TAX
        {
            get
            {
                return this.eXCHINFO_TOTAL_ADD_TAXField;
            }
            set
            {
                this.eXCHINFO_TOTAL_ADD_TAXField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 203)]
        public decimal EXCHINFO_TOTAL_EX_ADD_TAX
        {
            get
            {
                return this.eXCHINFO_TOTAL_EX_ADD_TAXField;
            }
            set
            {
                this.eXCHINFO_TOTAL_EX_ADD_TAXField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 204)]
        public decimal EXCHINFO_BAGKUR
        {
            get
            {
                return this.eXCHINFO_BAGKURField;
            }
            set
            {
                this.eXCHINFO_BAGKURField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 205)]
        public decimal EXCHINFO_STOPAJ
        {
            get
            {
                return this.eXCHINFO_STOPAJField;
            }
            set
            {
                this.eXCHINFO_STOPAJField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 206)]
        public decimal EXCHINFO_SSDF
        {
            get
            {
                return this.eXCHINFO_SSDFField;
            }
            set
            {
                this.eXCHINFO_SSDFField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 207)]
        public decimal EXCHINFO_BORSA
        {
            get
            {
                return this.eXCHINFO_BORSAField;
            }
            set
            {
                this.eXCHINFO_BORSAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 208)]
        public decimal EXCHINFO_KOMISYON
        {
            get
            {
                return this.eXCHINFO_KOMISYONField;
            }
            set
            {
                this.eXCHINFO_KOMISYONField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 209)]
        public decimal EXCHINFO_KOM_KDV
        {
            get
            {
                return this.eXCHINFO_KOM_KDVField;
            }
            set
            {
                this.eXCHINFO_KOM_KDVField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 210)]
        public decimal EXCHINFO_EK1
        {
            get
            {
                return this.eXCHINFO_EK1Field;
            }
            set
            {
                this.eXCHINFO_EK1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 211)]
        public decimal EXCHINFO_EK2
        {
            get
            {
                return this.eXCHINFO_EK2Field;
            }
            set
            {
                this.eXCHINFO_EK2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 212)]
        public decimal EXCHINFO_EK3
        {
            get
            {
                return this.eXCHINFO_EK3Field;
            }
            set
            {
                this.eXCHINFO_EK3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 213)]
        public decimal EXCHINFO_EK4
        {
            get
            {
                return this.eXCHINFO_EK4Field;
            }
            set
            {
                this.eXCHINFO_EK4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 214)]
        public decimal EXCHINFO_EK5
        {
            get
            {
                return this.eXCHINFO_EK5Field;
            }
            set
            {
                this.eXCHINFO_EK5Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 215)]
        public sbyte CONTROL_INFO
        {
            get
            {
                return this.cONTROL_INFOField;
            }
            set
            {
                this.cONTROL_INFOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 216)]
        public string POS_TRANSFER_INFO
        {
            get
            {
                return this.pOS_TRANSFER_INFOField;
            }
            set
            {
                this.pOS_TRANSFER_INFOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 217)]
        public sbyte TAX_FREE_CHECK
        {
            get
            {
                return this.tAX_FREE_CHECKField;
            }
            set
            {
                this.tAX_FREE_CHECKField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 218)]
        public string PASSPORT_NO
        {
            get
            {
                return this.pASSPORT_NOField;
            }
            set
            {
                this.pASSPORT_NOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 219)]
        public string CREDIT_CARD_NO
        {
            get
            {
                return this.cREDIT_CARD_NOField;
            }
            set
            {
                this.cREDIT_CARD_NOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 220)]
        public string CREDIT_CARD_NUMBER
        {
            get
            {
                return this.cREDIT_CARD_NUMBERField;
            }
            set
            {
                this.cREDIT_CARD_NUMBERField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 221)]
        public sbyte APPROVE
        {
            get
            {
                return this.aPPROVEField;
            }
            set
            {
                this.aPPROVEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date", Order = 222)]
        public System.DateTime APPROVE_DATE
        {
            get
            {
                return this.aPPROVE_DATEField;
            }
            set
            {
                this.aPPROVE_DATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 223)]
        public string ACC_FICHE_SITEID
        {
            get
            {
                return this.aCC_FICHE_SITEIDField;
            }
            set
            {
                this.aCC_FICHE_SITEIDField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 224)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PREACCLN", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public SALES_INVOICESINVOICEPREACCLN[] PREACCLINES
        {
            get
            {
                return this.pREACCLINESField;
            }
            set
            {
                this.pREACCLINESField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 225)]
        public sbyte ENTRUST
        {
            get
            {
                return this.eNTRUSTField;
            }
            set
            {
                this.eNTRUSTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 226)]
        public decimal EK3_PER
        {
            get
            {
                return this.eK3_PERField;
            }
            set
            {
                this.eK3_PERField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 227)]
        public decimal EK3
        {
            get
            {
                return this.eK3Field;
            }
            set
            {
                this.eK3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 228)]
        public decimal EK4_PER
        {
            get
            {
                return this.eK4_PERField;
            }
            set
            {
                this.eK4_PERField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 229)]
        public decimal EK4
        {
            get
            {
                return this.eK4Field;
            }
            set
            {
                this.eK4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 230)]
        public decimal EK5_PER
        {
            get
            {
                return this.eK5_PERField;
            }
            set
            {
                this.eK5_PERField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 231)]
        public decimal EK5
        {
            get
            {
                return this.eK5Field;
            }
            set
            {
                this.eK5Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date", Order = 232)]
        public System.DateTime DOC_DATE
        {
            get
            {
                return this.dOC_DATEField;
            }
            set
            {
                this.dOC_DATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 233)]
        public sbyte AUTOFILL_SLDETAILS
        {
            get
            {
                return this.aUTOFILL_SLDETAILSField;
            }
            set
            {
                this.aUTOFILL_SLDETAILSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 234)]
        public sbyte EINVOICE
        {
            get
            {
                return this.eINVOICEField;
            }
            set
            {
                this.eINVOICEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 235)]
        public string PROFILE_ID
        {
            get
            {
                return this.pROFILE_IDField;
            }
            set
            {
                this.pROFILE_IDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 236)]
        public string GUID
        {
            get
            {
                return this.gUIDField;
            }
            set
            {
                this.gUIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 237)]
        public string ESTATUS
        {
            get
            {
                return this.eSTATUSField;
            }
            set
            {
                this.eSTATUSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date", Order = 238)]
        public System.DateTime ESTARTDATE
        {
            get
            {
                return this.eSTARTDATEField;
            }
            set
            {
                this.eSTARTDATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date", Order = 239)]
        public System.DateTime EENDDATE
        {
            get
            {
                return this.eENDDATEField;
            }
            set
            {
                this.eENDDATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 240)]
        public string EDESCRIPTION
        {
            get
            {
                return this.eDESCRIPTIONField;
            }
            set
            {
                this.eDESCRIPTIONField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 241)]
        public decimal EDURATION
        {
            get
            {
                return this.eDURATIONField;
            }
            set
            {
                this.eDURATIONField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 242)]
        public string EDURATION_TYPE
        {
            get
            {
                return this.eDURATION_TYPEField;
            }
            set
            {
                this.eDURATION_TYPEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 243)]
        public sbyte EINSTEAD_OF_DISPATCH
        {
            get
            {
                return this.eINSTEAD_OF_DISPATCHField;
            }
            set
            {
                this.eINSTEAD_OF_DISPATCHField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 244)]
        public sbyte EINVOICE_SENDCUSTOM
        {
            get
            {
                return this.eINVOICE_SENDCUSTOMField;
            }
            set
            {
                this.eINVOICE_SENDCUSTOMField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 245)]
        public sbyte EINVOICE_TAXTYPE
        {
            get
            {
                return this.eINVOICE_TAXTYPEField;
            }
            set
            {
                this.eINVOICE_TAXTYPEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 246)]
        public string EINVOICE_TUNAME
        {
            get
            {
                return this.eINVOICE_TUNAMEField;
            }
            set
            {
                this.eINVOICE_TUNAMEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 247)]
        public string EINVOICE_TUSURNAME
        {
            get
            {
                return this.eINVOICE_TUSURNAMEField;
            }
            set
            {
                this.eINVOICE_TUSURNAMEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 248)]
        public string EINVOICE_TUPASSPORTNO
        {
            get
            {
                return this.eINVOICE_TUPASSPORTNOField;
            }
            set
            {
                this.eINVOICE_TUPASSPORTNOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date", Order = 249)]
        public System.DateTime EINVOICE_TUPASSPORTDATE
        {
            get
            {
                return this.eINVOICE_TUPASSPORTDATEField;
            }
            set
            {
                this.eINVOICE_TUPASSPORTDATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 250)]
        public string EINVOICE_TUNATIONALITY
        {
            get
            {
                return this.eINVOICE_TUNATIONALITYField;
            }
            set
            {
                this.eINVOICE_TUNATIONALITYField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 251)]
        public string EINVOICE_TUNATIONALITYNAME
        {
            get
            {
                return this.eINVOICE_TUNATIONALITYNAMEField;
            }
            set
            {
                this.eINVOICE_TUNATIONALITYNAMEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 252)]
        public string EINVOICE_TUBANKNAME
        {
            get
            {
                return this.eINVOICE_TUBANKNAMEField;
            }
            set
            {
                this.eINVOICE_TUBANKNAMEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 253)]
        public string EINVOICE_TUBNACCOUNTNO
        {
            get
            {
                return this.eINVOICE_TUBNACCOUNTNOField;
            }
            set
            {
                this.eINVOICE_TUBNACCOUNTNOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 254)]
        public string EINVOICE_TUBNBRANCH
        {
            get
            {
                return this.eINVOICE_TUBNBRANCHField;
            }
            set
            {
                this.eINVOICE_TUBNBRANCHField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 255)]
        public string EINVOICE_TUPAYMENTNOTE
        {
            get
            {
                return this.eINVOICE_TUPAYMENTNOTEField;
            }
            set
            {
                this.eINVOICE_TUPAYMENTNOTEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 256)]
        public string EINVOICE_TUBNCURR
        {
            get
            {
                return this.eINVOICE_TUBNCURRField;
            }
            set
            {
                this.eINVOICE_TUBNCURRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 257)]
        public string EINVOICE_ADDR1
        {
            get
            {
                return this.eINVOICE_ADDR1Field;
            }
            set
            {
                this.eINVOICE_ADDR1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 258)]
        public string EINVOICE_ADDR2
        {
            get
            {
                return this.eINVOICE_ADDR2Field;
            }
            set
            {
                this.eINVOICE_ADDR2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 259)]
        public string EINVOICE_CITYCODE
        {
            get
            {
                return this.eINVOICE_CITYCODEField;
            }
            set
            {
                this.eINVOICE_CITYCODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 260)]
        public string EINVOICE_CITY
        {
            get
            {
                return this.eINVOICE_CITYField;
            }
            set
            {
                this.eINVOICE_CITYField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 261)]
        public string EINVOICE_COUNTRYCODE
        {
            get
            {
                return this.eINVOICE_COUNTRYCODEField;
            }
            set
            {
                this.eINVOICE_COUNTRYCODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 262)]
        public string EINVOICE_COUNTRY
        {
            get
            {
                return this.eINVOICE_COUNTRYField;
            }
            set
            {
                this.eINVOICE_COUNTRYField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 263)]
        public string EINVOICE_DISTRICTCODE
        {
            get
            {
                return this.eINVOICE_DISTRICTCODEField;
            }
            set
            {
                this.eINVOICE_DISTRICTCODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 264)]
        public string EINVOICE_DISTRICT
        {
            get
            {
                return this.eINVOICE_DISTRICTField;
            }
            set
            {
                this.eINVOICE_DISTRICTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 265)]
        public string EINVOICE_TOWNCODE
        {
            get
            {
                return this.eINVOICE_TOWNCODEField;
            }
            set
            {
                this.eINVOICE_TOWNCODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 266)]
        public string EINVOICE_TOWN
        {
            get
            {
                return this.eINVOICE_TOWNField;
            }
            set
            {
                this.eINVOICE_TOWNField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 267)]
        public string EINVOICE_EXITTOWN
        {
            get
            {
                return this.eINVOICE_EXITTOWNField;
            }
            set
            {
                this.eINVOICE_EXITTOWNField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 268)]
        public string EINVOICE_EXITGATECODE
        {
            get
            {
                return this.eINVOICE_EXITGATECODEField;
            }
            set
            {
                this.eINVOICE_EXITGATECODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 269)]
        public string EINVOICE_EXITGATE
        {
            get
            {
                return this.eINVOICE_EXITGATEField;
            }
            set
            {
                this.eINVOICE_EXITGATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 270)]
        public string EINVOICE_AGENCYCODE
        {
            get
            {
                return this.eINVOICE_AGENCYCODEField;
            }
            set
            {
                this.eINVOICE_AGENCYCODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 271)]
        public string EINVOICE_AGENCY
        {
            get
            {
                return this.eINVOICE_AGENCYField;
            }
            set
            {
                this.eINVOICE_AGENCYField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 272)]
        public string EINVOICE_EXITCOUNTRYCODE
        {
            get
            {
                return this.eINVOICE_EXITCOUNTRYCODEField;
            }
            set
            {
                this.eINVOICE_EXITCOUNTRYCODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 273)]
        public string EINVOICE_EXITCOUNTRY
        {
            get
            {
                return this.eINVOICE_EXITCOUNTRYField;
            }
            set
            {
                this.eINVOICE_EXITCOUNTRYField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 274)]
        public sbyte EINVOICE_TRANSPORTTYP
        {
            get
            {
                return this.eINVOICE_TRANSPORTTYPField;
            }
            set
            {
                this.eINVOICE_TRANSPORTTYPField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 275)]
        public string EINVOICE_TRANSPORTTYPCODE
        {
            get
            {
                return this.eINVOICE_TRANSPORTTYPCODEField;
            }
            set
            {
                this.eINVOICE_TRANSPORTTYPCODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 276)]
        public string EINVOICE_TRANSPORTTYPNAME
        {
            get
            {
                return this.eINVOICE_TRANSPORTTYPNAMEField;
            }
            set
            {
                this.eINVOICE_TRANSPORTTYPNAMEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date", Order = 277)]
        public System.DateTime EINVOICE_EXITDATE
        {
            get
            {
                return this.eINVOICE_EXITDATEField;
            }
            set
            {
                this.eINVOICE_EXITDATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "time", Order = 278)]
        public System.DateTime EINVOICE_EXITTIME
        {
            get
            {
                return this.eINVOICE_EXITTIMEField;
            }
            set
            {
                this.eINVOICE_EXITTIMEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 279)]
        public string EINVOICE_FLIGHTNUMBER
        {
            get
            {
                return this.eINVOICE_FLIGHTNUMBERField;
            }
            set
            {
                this.eINVOICE_FLIGHTNUMBERField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 280)]
        public string EINVOICE_GUIDE
        {
            get
            {
                return this.eINVOICE_GUIDEField;
            }
            set
            {
                this.eINVOICE_GUIDEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 281)]
        public decimal EINVOICE_TURETPRICE
        {
            get
            {
                return this.eINVOICE_TURETPRICEField;
            }
            set
            {
                this.eINVOICE_TURETPRICEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 282)]
        public string EINVOICE_TURETPRICESTR
        {
            get
            {
                return this.eINVOICE_TURETPRICESTRField;
            }
            set
            {
                this.eINVOICE_TURETPRICESTRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 283)]
        public sbyte EINVOICE_SENDEINVCUSTOM
        {
            get
            {
                return this.eINVOICE_SENDEINVCUSTOMField;
            }
            set
            {
                this.eINVOICE_SENDEINVCUSTOMField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 284)]
        public sbyte EINVOICE_EINVOICETYPSGK
        {
            get
            {
                return this.eINVOICE_EINVOICETYPSGKField;
            }
            set
            {
                this.eINVOICE_EINVOICETYPSGKField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 285)]
        public string EINVOICE_TAXPAYERCODE
        {
            get
            {
                return this.eINVOICE_TAXPAYERCODEField;
            }
            set
            {
                this.eINVOICE_TAXPAYERCODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 286)]
        public string EINVOICE_TAXPAYERNAME
        {
            get
            {
                return this.eINVOICE_TAXPAYERNAMEField;
            }
            set
            {
                this.eINVOICE_TAXPAYERNAMEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 287)]
        public string EINVOICE_DOCUMENTNOSGK
        {
            get
            {
                return this.eINVOICE_DOCUMENTNOSGKField;
            }
            set
            {
                this.eINVOICE_DOCUMENTNOSGKField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 288)]
        public string EINVOICE_DRIVERNAME1
        {
            get
            {
                return this.eINVOICE_DRIVERNAME1Field;
            }
            set
            {
                this.eINVOICE_DRIVERNAME1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 289)]
        public string EINVOICE_DRIVERSURNAME1
        {
            get
            {
                return this.eINVOICE_DRIVERSURNAME1Field;
            }
            set
            {
                this.eINVOICE_DRIVERSURNAME1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 290)]
        public string EINVOICE_DRIVERTCKNO1
        {
            get
            {
                return this.eINVOICE_DRIVERTCKNO1Field;
            }
            set
            {
                this.eINVOICE_DRIVERTCKNO1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 291)]
        public string EINVOICE_PLATENUM1
        {
            get
            {
                return this.eINVOICE_PLATENUM1Field;
            }
            set
            {
                this.eINVOICE_PLATENUM1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 292)]
        public string EINVOICE_CHASSISNUM1
        {
            get
            {
                return this.eINVOICE_CHASSISNUM1Field;
            }
            set
            {
                this.eINVOICE_CHASSISNUM1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 293)]
        public string EINVOICE_DRIVERNAME2
        {
            get
            {
                return this.eINVOICE_DRIVERNAME2Field;
            }
            set
            {
                this.eINVOICE_DRIVERNAME2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 294)]
        public string EINVOICE_DRIVERSURNAME2
        {
            get
            {
                return this.eINVOICE_DRIVERSURNAME2Field;
            }
            set
            {
                this.eINVOICE_DRIVERSURNAME2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 295)]
        public string EINVOICE_DRIVERTCKNO2
        {
            get
            {
                return this.eINVOICE_DRIVERTCKNO2Field;
            }
            set
            {
                this.eINVOICE_DRIVERTCKNO2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 296)]
        public string EINVOICE_PLATENUM2
        {
            get
            {
                return this.eINVOICE_PLATENUM2Field;
            }
            set
            {
                this.eINVOICE_PLATENUM2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 297)]
        public string EINVOICE_CHASSISNUM2
        {
            get
            {
                return this.eINVOICE_CHASSISNUM2Field;
            }
            set
            {
                this.eINVOICE_CHASSISNUM2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 298)]
        public string EINVOICE_DRIVERNAME3
        {
            get
            {
                return this.eINVOICE_DRIVERNAME3Field;
            }
            set
            {
                this.eINVOICE_DRIVERNAME3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 299)]
        public string EINVOICE_DRIVERSURNAME3
        {
            get
            {
                return this.eINVOICE_DRIVERSURNAME3Field;
            }
            set
            {
                this.eINVOICE_DRIVERSURNAME3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 300)]
        public string EINVOICE_DRIVERTCKNO3
        {
            get
            {
                return this.eINVOICE_DRIVERTCKNO3Field;
            }
            set
            {
                this.eINVOICE_DRIVERTCKNO3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 301)]
        public string EINVOICE_PLATENUM3
        {
            get
            {
                return this.eINVOICE_PLATENUM3Field;
            }
            set
            {
                this.eINVOICE_PLATENUM3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 302)]
        public string EINVOICE_CHASSISNUM3
        {
            get
            {
                return this.eINVOICE_CHASSISNUM3Field;
            }
            set
            {
                this.eINVOICE_CHASSISNUM3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 303)]
        public string PAYPLAN_GLOBAL_CODE
        {
            get
            {
                return this.pAYPLAN_GLOBAL_CODEField;
            }
            set
            {
                this.pAYPLAN_GLOBAL_CODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 304)]
        public string TRCURR_GLOBAL_CODE
        {
            get
            {
                return this.tRCURR_GLOBAL_CODEField;
            }
            set
            {
                this.tRCURR_GLOBAL_CODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 305)]
        public string EDTCURR_GLOBAL_CODE
        {
            get
            {
                return this.eDTCURR_GLOBAL_CODEField;
            }
            set
            {
                this.eDTCURR_GLOBAL_CODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 306)]
        public sbyte CANCEL_AUTO_GL_PROC
        {
            get
            {
                return this.cANCEL_AUTO_GL_PROCField;
            }
            set
            {
                this.cANCEL_AUTO_GL_PROCField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 307)]
        public sbyte FILL_GL_CODES_CONN
        {
            get
            {
                return this.fILL_GL_CODES_CONNField;
            }
            set
            {
                this.fILL_GL_CODES_CONNField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 308)]
        public sbyte FILL_GL_CODES_CARD
        {
            get
            {
                return this.fILL_GL_CODES_CARDField;
            }
            set
            {
                this.fILL_GL_CODES_CARDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 309)]
        public string GLOBAL_ID
        {
            get
            {
                return this.gLOBAL_IDField;
            }
            set
            {
                this.gLOBAL_IDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 310)]
        public sbyte DEVIR
        {
            get
            {
                return this.dEVIRField;
            }
            set
            {
                this.dEVIRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 311)]
        public sbyte LOC_CONTROL_OFF
        {
            get
            {
                return this.lOC_CONTROL_OFFField;
            }
            set
            {
                this.lOC_CONTROL_OFFField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 312)]
        public sbyte CANT_CRE_DEDUCT
        {
            get
            {
                return this.cANT_CRE_DEDUCTField;
            }
            set
            {
                this.cANT_CRE_DEDUCTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 313)]
        public string VATEXCEPT_REASON
        {
            get
            {
                return this.vATEXCEPT_REASONField;
            }
            set
            {
                this.vATEXCEPT_REASONField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 314)]
        public string VATEXCEPT_CODE
        {
            get
            {
                return this.vATEXCEPT_CODEField;
            }
            set
            {
                this.vATEXCEPT_CODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 315)]
        public string ADDTAXEXCEPT_REASON
        {
            get
            {
                return this.aDDTAXEXCEPT_REASONField;
            }
            set
            {
                this.aDDTAXEXCEPT_REASONField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 316)]
        public string ADDTAXEXCEPT_CODE
        {
            get
            {
                return this.aDDTAXEXCEPT_CODEField;
            }
            set
            {
                this.aDDTAXEXCEPT_CODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 317)]
        public sbyte EINVOICE_TYPE
        {
            get
            {
                return this.eINVOICE_TYPEField;
            }
            set
            {
                this.eINVOICE_TYPEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 318)]
        public string TOTAL_NET_STR
        {
            get
            {
                return this.tOTAL_NET_STRField;
            }
            set
            {
                this.tOTAL_NET_STRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 319)]
        public string TR_NET_STR
        {
            get
            {
                return this.tR_NET_STRField;
            }
            set
            {
                this.tR_NET_STRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 320)]
        public sbyte CANCEL_AUTO_CAMP_PROC
        {
            get
            {
                return this.cANCEL_AUTO_CAMP_PROCField;
            }
            set
            {
                this.cANCEL_AUTO_CAMP_PROCField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 321)]
        public string CAMPAIGN_CODE
        {
            get
            {
                return this.cAMPAIGN_CODEField;
            }
            set
            {
                this.cAMPAIGN_CODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 322)]
        public string SHIPLOC_DEF
        {
            get
            {
                return this.sHIPLOC_DEFField;
            }
            set
            {
                this.sHIPLOC_DEFField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 323)]
        public decimal TOTAL_SERVICES
        {
            get
            {
                return this.tOTAL_SERVICESField;
            }
            set
            {
                this.tOTAL_SERVICESField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 324)]
        public sbyte FROMEXCHDIFF
        {
            get
            {
                return this.fROMEXCHDIFFField;
            }
            set
            {
                this.fROMEXCHDIFFField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 325)]
        public sbyte EXIMVAT
        {
            get
            {
                return this.eXIMVATField;
            }
            set
            {
                this.eXIMVATField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 326)]
        public string SERIAL_CODE
        {
            get
            {
                return this.sERIAL_CODEField;
            }
            set
            {
                this.sERIAL_CODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 327)]
        public sbyte CHECK_CLDAILYDEDUCTLIMIT
        {
            get
            {
                return this.cHECK_CLDAILYDEDUCTLIMITField;
            }
            set
            {
                this.cHECK_CLDAILYDEDUCTLIMITField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 328)]
        public sbyte STAFF_OTHER_EXPENSES
        {
            get
            {
                return this.sTAFF_OTHER_EXPENSESField;
            }
            set
            {
                this.sTAFF_OTHER_EXPENSESField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 329)]
        public string OFFER_REFERENCE
        {
            get
            {
                return this.oFFER_REFERENCEField;
            }
            set
            {
                this.oFFER_REFERENCEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 330)]
        public sbyte NO_CALCULATE
        {
            get
            {
                return this.nO_CALCULATEField;
            }
            set
            {
                this.nO_CALCULATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 331)]
        public sbyte APPLY_ARP_DISCOUNT
        {
            get
            {
                return this.aPPLY_ARP_DISCOUNTField;
            }
            set
            {
                this.aPPLY_ARP_DISCOUNTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 332)]
        public string MARK_CODE
        {
            get
            {
                return this.mARK_CODEField;
            }
            set
            {
                this.mARK_CODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 333)]
        public string EARCHIVEDETR_LOGICALREF
        {
            get
            {
                return this.eARCHIVEDETR_LOGICALREFField;
            }
            set
            {
                this.eARCHIVEDETR_LOGICALREFField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 334)]
        public string EARCHIVEDETR_INVOICEREF
        {
            get
            {
                return this.eARCHIVEDETR_INVOICEREFField;
            }
            set
            {
                this.eARCHIVEDETR_INVOICEREFField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 335)]
        public string EARCHIVEDETR_INSTALLMENTNUMBER
        {
            get
            {
                return this.eARCHIVEDETR_INSTALLMENTNUMBERField;
            }
            set
            {
                this.eARCHIVEDETR_INSTALLMENTNUMBERField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 336)]
        public string EARCHIVEDETR_EARCHIVESTATUS
        {
            get
            {
                return this.eARCHIVEDETR_EARCHIVESTATUSField;
            }
            set
            {
                this.eARCHIVEDETR_EARCHIVESTATUSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 337)]
        public string EARCHIVEDETR_EARCHIVESTATUSOLD
        {
            get
            {
                return this.eARCHIVEDETR_EARCHIVESTATUSOLDField;
            }
            set
            {
                this.eARCHIVEDETR_EARCHIVESTATUSOLDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 338)]
        public string EARCHIVEDETR_SENDMOD
        {
            get
            {
                return this.eARCHIVEDETR_SENDMODField;
            }
            set
            {
                this.eARCHIVEDETR_SENDMODField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 339)]
        public string EARCHIVEDETR_INTSALESADDR
        {
            get
            {
                return this.eARCHIVEDETR_INTSALESADDRField;
            }
            set
            {
                this.eARCHIVEDETR_INTSALESADDRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 340)]
        public string EARCHIVEDETR_INTPAYMENTDESC
        {
            get
            {
                return this.eARCHIVEDETR_INTPAYMENTDESCField;
            }
            set
            {
                this.eARCHIVEDETR_INTPAYMENTDESCField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 341)]
        public string EARCHIVEDETR_INTPAYMENTTYPE
        {
            get
            {
                return this.eARCHIVEDETR_INTPAYMENTTYPEField;
            }
            set
            {
                this.eARCHIVEDETR_INTPAYMENTTYPEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 342)]
        public string EARCHIVEDETR_INTPAYMENTAGENT
        {
            get
            {
                return this.eARCHIVEDETR_INTPAYMENTAGENTField;
            }
            set
            {
                this.eARCHIVEDETR_INTPAYMENTAGENTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 343)]
        public string EARCHIVEDETR_INTPAYMENTDATE
        {
            get
            {
                return this.eARCHIVEDETR_INTPAYMENTDATEField;
            }
            set
            {
                this.eARCHIVEDETR_INTPAYMENTDATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 344)]
        public string EARCHIVEDETR_OCKSERIALNUMBER
        {
            get
            {
                return this.eARCHIVEDETR_OCKSERIALNUMBERField;
            }
            set
            {
                this.eARCHIVEDETR_OCKSERIALNUMBERField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 345)]
        public string EARCHIVEDETR_OCKZNUMBER
        {
            get
            {
                return this.eARCHIVEDETR_OCKZNUMBERField;
            }
            set
            {
                this.eARCHIVEDETR_OCKZNUMBERField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 346)]
        public string EARCHIVEDETR_OCKFICHENUMBER
        {
            get
            {
                return this.eARCHIVEDETR_OCKFICHENUMBERField;
            }
            set
            {
                this.eARCHIVEDETR_OCKFICHENUMBERField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 347)]
        public string EARCHIVEDETR_OCKFICHEDATE
        {
            get
            {
                return this.eARCHIVEDETR_OCKFICHEDATEField;
            }
            set
            {
                this.eARCHIVEDETR_OCKFICHEDATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 348)]
        public sbyte EARCHIVEDETR_ISCOMP
        {
            get
            {
                return this.eARCHIVEDETR_ISCOMPField;
            }
            set
            {
                this.eARCHIVEDETR_ISCOMPField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 349)]
        public string EARCHIVEDETR_TAXNR
        {
            get
            {
                return this.eARCHIVEDETR_TAXNRField;
            }
            set
            {
                this.eARCHIVEDETR_TAXNRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 350)]
        public string EARCHIVEDETR_TCKNO
        {
            get
            {
                return this.eARCHIVEDETR_TCKNOField;
            }
            set
            {
                this.eARCHIVEDETR_TCKNOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 351)]
        public string EARCHIVEDETR_NAME
        {
            get
            {
                return this.eARCHIVEDETR_NAMEField;
            }
            set
            {
                this.eARCHIVEDETR_NAMEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 352)]
        public string EARCHIVEDETR_SURNAME
        {
            get
            {
                return this.eARCHIVEDETR_SURNAMEField;
            }
            set
            {
                this.eARCHIVEDETR_SURNAMEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 353)]
        public string EARCHIVEDETR_DEFINITION
        {
            get
            {
                return this.eARCHIVEDETR_DEFINITIONField;
            }
            set
            {
                this.eARCHIVEDETR_DEFINITIONField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 354)]
        public string EARCHIVEDETR_ADDR1
        {
            get
            {
                return this.eARCHIVEDETR_ADDR1Field;
            }
            set
            {
                this.eARCHIVEDETR_ADDR1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 355)]
        public string EARCHIVEDETR_ADDR2
        {
            get
            {
                return this.eARCHIVEDETR_ADDR2Field;
            }
            set
            {
                this.eARCHIVEDETR_ADDR2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 356)]
        public string EARCHIVEDETR_CITYCODE
        {
            get
            {
                return this.eARCHIVEDETR_CITYCODEField;
            }
            set
            {
                this.eARCHIVEDETR_CITYCODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 357)]
        public string EARCHIVEDETR_CITY
        {
            get
            {
                return this.eARCHIVEDETR_CITYField;
            }
            set
            {
                this.eARCHIVEDETR_CITYField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 358)]
        public string EARCHIVEDETR_COUNTRYCODE
        {
            get
            {
                return this.eARCHIVEDETR_COUNTRYCODEField;
            }
            set
            {
                this.eARCHIVEDETR_COUNTRYCODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 359)]
        public string EARCHIVEDETR_COUNTRY
        {
            get
            {
                return this.eARCHIVEDETR_COUNTRYField;
            }
            set
            {
                this.eARCHIVEDETR_COUNTRYField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 360)]
        public string EARCHIVEDETR_POSTCODE
        {
            get
            {
                return this.eARCHIVEDETR_POSTCODEField;
            }
            set
            {
                this.eARCHIVEDETR_POSTCODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 361)]
        public string EARCHIVEDETR_DISTRICTCODE
        {
            get
            {
                return this.eARCHIVEDETR_DISTRICTCODEField;
            }
            set
            {
                this.eARCHIVEDETR_DISTRICTCODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 362)]
        public string EARCHIVEDETR_DISTRICT
        {
            get
            {
                return this.eARCHIVEDETR_DISTRICTField;
            }
            set
            {
                this.eARCHIVEDETR_DISTRICTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 363)]
        public string EARCHIVEDETR_TOWNCODE
        {
            get
            {
                return this.eARCHIVEDETR_TOWNCODEField;
            }
            set
            {
                this.eARCHIVEDETR_TOWNCODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 364)]
        public string EARCHIVEDETR_TOWN
        {
            get
            {
                return this.eARCHIVEDETR_TOWNField;
            }
            set
            {
                this.eARCHIVEDETR_TOWNField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 365)]
        public string EARCHIVEDETR_EMAILADDR
        {
            get
            {
                return this.eARCHIVEDETR_EMAILADDRField;
            }
            set
            {
                this.eARCHIVEDETR_EMAILADDRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 366)]
        public sbyte EARCHIVEDETR_ISPERCURR
        {
            get
            {
                return this.eARCHIVEDETR_ISPERCURRField;
            }
            set
            {
                this.eARCHIVEDETR_ISPERCURRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 367)]
        public sbyte EARCHIVEDETR_INSTEADOFDESP
        {
            get
            {
                return this.eARCHIVEDETR_INSTEADOFDESPField;
            }
            set
            {
                this.eARCHIVEDETR_INSTEADOFDESPField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 368)]
        public string EARCHIVEDETR_TAXOFFICE
        {
            get
            {
                return this.eARCHIVEDETR_TAXOFFICEField;
            }
            set
            {
                this.eARCHIVEDETR_TAXOFFICEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 369)]
        public string EARCHIVEDETR_TELCODES1
        {
            get
            {
                return this.eARCHIVEDETR_TELCODES1Field;
            }
            set
            {
                this.eARCHIVEDETR_TELCODES1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 370)]
        public string EARCHIVEDETR_TELCODES2
        {
            get
            {
                return this.eARCHIVEDETR_TELCODES2Field;
            }
            set
            {
                this.eARCHIVEDETR_TELCODES2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 371)]
        public string EARCHIVEDETR_TELNRS1
        {
            get
            {
                return this.eARCHIVEDETR_TELNRS1Field;
            }
            set
            {
                this.eARCHIVEDETR_TELNRS1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 372)]
        public string EARCHIVEDETR_TELNRS2
        {
            get
            {
                return this.eARCHIVEDETR_TELNRS2Field;
            }
            set
            {
                this.eARCHIVEDETR_TELNRS2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 373)]
        public string EARCHIVEDETR_OLDEARCHIVESTATUS
        {
            get
            {
                return this.eARCHIVEDETR_OLDEARCHIVESTATUSField;
            }
            set
            {
                this.eARCHIVEDETR_OLDEARCHIVESTATUSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 374)]
        public string EARCHIVEDETR_DRIVERNAME1
        {
            get
            {
                return this.eARCHIVEDETR_DRIVERNAME1Field;
            }
            set
            {
                this.eARCHIVEDETR_DRIVERNAME1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 375)]
        public string EARCHIVEDETR_DRIVERSURNAME1
        {
            get
            {
                return this.eARCHIVEDETR_DRIVERSURNAME1Field;
            }
            set
            {
                this.eARCHIVEDETR_DRIVERSURNAME1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 376)]
        public string EARCHIVEDETR_DRIVERTCKNO1
        {
            get
            {
                return this.eARCHIVEDETR_DRIVERTCKNO1Field;
            }
            set
            {
                this.eARCHIVEDETR_DRIVERTCKNO1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 377)]
        public string EARCHIVEDETR_PLATENUM1
        {
            get
            {
                return this.eARCHIVEDETR_PLATENUM1Field;
            }
            set
            {
                this.eARCHIVEDETR_PLATENUM1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 378)]
        public string EARCHIVEDETR_CHASSISNUM1
        {
            get
            {
                return this.eARCHIVEDETR_CHASSISNUM1Field;
            }
            set
            {
                this.eARCHIVEDETR_CHASSISNUM1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 379)]
        public string EARCHIVEDETR_DRIVERNAME2
        {
            get
            {
                return this.eARCHIVEDETR_DRIVERNAME2Field;
            }
            set
            {
                this.eARCHIVEDETR_DRIVERNAME2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 380)]
        public string EARCHIVEDETR_DRIVERSURNAME2
        {
            get
            {
                return this.eARCHIVEDETR_DRIVERSURNAME2Field;
            }
            set
            {
                this.eARCHIVEDETR_DRIVERSURNAME2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 381)]
        public string EARCHIVEDETR_DRIVERTCKNO2
        {
            get
            {
                return this.eARCHIVEDETR_DRIVERTCKNO2Field;
            }
            set
            {
                this.eARCHIVEDETR_DRIVERTCKNO2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 382)]
        public string EARCHIVEDETR_PLATENUM2
        {
            get
            {
                return this.eARCHIVEDETR_PLATENUM2Field;
            }
            set
            {
                this.eARCHIVEDETR_PLATENUM2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 383)]
        public string EARCHIVEDETR_CHASSISNUM2
        {
            get
            {
                return this.eARCHIVEDETR_CHASSISNUM2Field;
            }
            set
            {
                this.eARCHIVEDETR_CHASSISNUM2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 384)]
        public string EARCHIVEDETR_DRIVERNAME3
        {
            get
            {
                return this.eARCHIVEDETR_DRIVERNAME3Field;
            }
            set
            {
                this.eARCHIVEDETR_DRIVERNAME3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 385)]
        public string EARCHIVEDETR_DRIVERSURNAME3
        {
            get
            {
                return this.eARCHIVEDETR_DRIVERSURNAME3Field;
            }
            set
            {
                this.eARCHIVEDETR_DRIVERSURNAME3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 386)]
        public string EARCHIVEDETR_DRIVERTCKNO3
        {
            get
            {
                return this.eARCHIVEDETR_DRIVERTCKNO3Field;
            }
            set
            {
                this.eARCHIVEDETR_DRIVERTCKNO3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 387)]
        public string EARCHIVEDETR_PLATENUM3
        {
            get
            {
                return this.eARCHIVEDETR_PLATENUM3Field;
            }
            set
            {
                this.eARCHIVEDETR_PLATENUM3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 388)]
        public string EARCHIVEDETR_CHASSISNUM3
        {
            get
            {
                return this.eARCHIVEDETR_CHASSISNUM3Field;
            }
            set
            {
                this.eARCHIVEDETR_CHASSISNUM3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date", Order = 389)]
        public System.DateTime EBOOK_DOCDATE
        {
            get
            {
                return this.eBOOK_DOCDATEField;
            }
            set
            {
                this.eBOOK_DOCDATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 390)]
        public sbyte EBOOK_NODOCUMENT
        {
            get
            {
                return this.eBOOK_NODOCUMENTField;
            }
            set
            {
                this.eBOOK_NODOCUMENTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 391)]
        public string EBOOK_DOCNR
        {
            get
            {
                return this.eBOOK_DOCNRField;
            }
            set
            {
                this.eBOOK_DOCNRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 392)]
        public string EBOOK_DOCTYPE
        {
            get
            {
                return this.eBOOK_DOCTYPEField;
            }
            set
            {
                this.eBOOK_DOCTYPEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 393)]
        public string EBOOK_EXPLAIN
        {
            get
            {
                return this.eBOOK_EXPLAINField;
            }
            set
            {
                this.eBOOK_EXPLAINField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 394)]
        public string EBOOK_PAYTYPE
        {
            get
            {
                return this.eBOOK_PAYTYPEField;
            }
            set
            {
                this.eBOOK_PAYTYPEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 395)]
        public sbyte EBOOK_NOPAY
        {
            get
            {
                return this.eBOOK_NOPAYField;
            }
            set
            {
                this.eBOOK_NOPAYField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 396)]
        public sbyte IS_OKC_FICHE
        {
            get
            {
                return this.iS_OKC_FICHEField;
            }
            set
            {
                this.iS_OKC_FICHEField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 397)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OKCINFO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public SALES_INVOICESINVOICEOKCINFO[] OKCINFO_LIST
        {
            get
            {
                return this.oKCINFO_LISTField;
            }
            set
            {
                this.oKCINFO_LISTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 398)]
        public string EXIM_PAYTYPE_CODE
        {
            get
            {
                return this.eXIM_PAYTYPE_CODEField;
            }
            set
            {
                this.eXIM_PAYTYPE_CODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 399)]
        public string EXIM_PAYTYPE_NAME
        {
            get
            {
                return this.eXIM_PAYTYPE_NAMEField;
            }
            set
            {
                this.eXIM_PAYTYPE_NAMEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 400)]
        public string EXIM_BRBANK_CODE
        {
            get
            {
                return this.eXIM_BRBANK_CODEField;
            }
            set
            {
                this.eXIM_BRBANK_CODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 401)]
        public string EXIM_BRBANK_NAME
        {
            get
            {
                return this.eXIM_BRBANK_NAMEField;
            }
            set
            {
                this.eXIM_BRBANK_NAMEField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("INS")]
        public string DBOP
        {
            get
            {
                return this.dBOPField;
            }
            set
            {
                this.dBOPField = value;
            }
        }
    }


}
