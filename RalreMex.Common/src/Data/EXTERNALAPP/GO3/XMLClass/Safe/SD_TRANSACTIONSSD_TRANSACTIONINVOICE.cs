#pragma warning disable 1591

namespace RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass.Safe {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SD_TRANSACTIONSSD_TRANSACTIONINVOICE {
        
        private string tYPEField;
        
        private string nUMBERField;
        
        private string dOC_TRACK_NRField;
        
        private System.DateTime dATEField;
        
        private string tIMEField;
        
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
        
        private sbyte pOST_FLAGSField;
        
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
        
        private decimal tOTAL_VATField;
        
        private decimal tOTAL_GROSSField;
        
        private decimal tOTAL_NETField;
        
        private string nOTES1Field;
        
        private string nOTES2Field;
        
        private string nOTES3Field;
        
        private string nOTES4Field;
        
        private string nOTES5Field;
        
        private string nOTES6Field;
        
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
        
        private SD_TRANSACTIONSSD_TRANSACTIONINVOICEDISPATCH[] dISPATCHESField;
        
        private SD_TRANSACTIONSSD_TRANSACTIONINVOICETRANSACTION[] tRANSACTIONSField;
        
        private SD_TRANSACTIONSSD_TRANSACTIONINVOICEPAYMENT[] pAYMENT_LISTField;
        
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

        private SD_TRANSACTIONSSD_TRANSACTIONINVOICEDEFNFLD[] gENIUSFLDSLISTField;

        private string pROJECT_CODEField;

        private SD_TRANSACTIONSSD_TRANSACTIONINVOICEDEFNFLD1[] dEFNFLDSLISTField;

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

        private SD_TRANSACTIONSSD_TRANSACTIONINVOICEINTEL[] iNTEL_LISTField;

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

        private SD_TRANSACTIONSSD_TRANSACTIONINVOICEPREACCLN[] pREACCLINESField;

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

        private sbyte iS_OKC_FICHEField;

        private SD_TRANSACTIONSSD_TRANSACTIONINVOICEOKCINFO[] oKCINFO_LISTField;

        private string eXIM_PAYTYPE_CODEField;

        private string eXIM_PAYTYPE_NAMEField;

        private string eXIM_BRBANK_CODEField;

        private string eXIM_BRBANK_NAMEField;
        private string dELIVERY_CODEField;

        private sbyte aCCEPT_EINV_PUBLICField;

        private string pUBLIC_BNACC_CODEField;

        private string pUBLIC_BNACC_IBANField;

        private sbyte pUBLIC_BNACC_CURRENCYField;

        private string tYPE_CODEField;

        private sbyte fUTURE_MONTH_YREXPINCField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=0)]
        public string TYPE {
            get {
                return this.tYPEField;
            }
            set {
                this.tYPEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string NUMBER {
            get {
                return this.nUMBERField;
            }
            set {
                this.nUMBERField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string DOC_TRACK_NR {
            get {
                return this.dOC_TRACK_NRField;
            }
            set {
                this.dOC_TRACK_NRField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date", Order=3)]
        public System.DateTime DATE {
            get {
                return this.dATEField;
            }
            set {
                this.dATEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=4)]
        public string TIME {
            get {
                return this.tIMEField;
            }
            set {
                this.tIMEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string DOC_NUMBER {
            get {
                return this.dOC_NUMBERField;
            }
            set {
                this.dOC_NUMBERField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string AUXIL_CODE {
            get {
                return this.aUXIL_CODEField;
            }
            set {
                this.aUXIL_CODEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string AUTH_CODE {
            get {
                return this.aUTH_CODEField;
            }
            set {
                this.aUTH_CODEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string ARP_CODE {
            get {
                return this.aRP_CODEField;
            }
            set {
                this.aRP_CODEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string ARP_CODE_SHPM {
            get {
                return this.aRP_CODE_SHPMField;
            }
            set {
                this.aRP_CODE_SHPMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public string SHIPLOC_CODE {
            get {
                return this.sHIPLOC_CODEField;
            }
            set {
                this.sHIPLOC_CODEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public string OHP_CODE {
            get {
                return this.oHP_CODEField;
            }
            set {
                this.oHP_CODEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public string GL_CODE {
            get {
                return this.gL_CODEField;
            }
            set {
                this.gL_CODEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=13)]
        public string SOURCE_WH {
            get {
                return this.sOURCE_WHField;
            }
            set {
                this.sOURCE_WHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=14)]
        public string SOURCE_COST_GRP {
            get {
                return this.sOURCE_COST_GRPField;
            }
            set {
                this.sOURCE_COST_GRPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=15)]
        public sbyte CANCELLED {
            get {
                return this.cANCELLEDField;
            }
            set {
                this.cANCELLEDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date", Order=16)]
        public System.DateTime CANCEL_DATE {
            get {
                return this.cANCEL_DATEField;
            }
            set {
                this.cANCEL_DATEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=17)]
        public sbyte GL_POSTED {
            get {
                return this.gL_POSTEDField;
            }
            set {
                this.gL_POSTEDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=18)]
        public sbyte POST_FLAGS {
            get {
                return this.pOST_FLAGSField;
            }
            set {
                this.pOST_FLAGSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=19)]
        public decimal VAT_RATE {
            get {
                return this.vAT_RATEField;
            }
            set {
                this.vAT_RATEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=20)]
        public decimal ADD_DISCOUNTS {
            get {
                return this.aDD_DISCOUNTSField;
            }
            set {
                this.aDD_DISCOUNTSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=21)]
        public decimal TOTAL_DISCOUNTS {
            get {
                return this.tOTAL_DISCOUNTSField;
            }
            set {
                this.tOTAL_DISCOUNTSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=22)]
        public decimal TOTAL_DISCOUNTED {
            get {
                return this.tOTAL_DISCOUNTEDField;
            }
            set {
                this.tOTAL_DISCOUNTEDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=23)]
        public decimal ADD_EXPENSES {
            get {
                return this.aDD_EXPENSESField;
            }
            set {
                this.aDD_EXPENSESField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=24)]
        public decimal TOTAL_EXPENSES {
            get {
                return this.tOTAL_EXPENSESField;
            }
            set {
                this.tOTAL_EXPENSESField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=25)]
        public decimal EXPENSE_DISTRB {
            get {
                return this.eXPENSE_DISTRBField;
            }
            set {
                this.eXPENSE_DISTRBField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=26)]
        public decimal TOTAL_DEPOSITED {
            get {
                return this.tOTAL_DEPOSITEDField;
            }
            set {
                this.tOTAL_DEPOSITEDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=27)]
        public decimal TOTAL_PROMOTIONS {
            get {
                return this.tOTAL_PROMOTIONSField;
            }
            set {
                this.tOTAL_PROMOTIONSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=28)]
        public decimal TOTAL_GROSSVINC {
            get {
                return this.tOTAL_GROSSVINCField;
            }
            set {
                this.tOTAL_GROSSVINCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=29)]
        public decimal TOTAL_VAT {
            get {
                return this.tOTAL_VATField;
            }
            set {
                this.tOTAL_VATField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=30)]
        public decimal TOTAL_GROSS {
            get {
                return this.tOTAL_GROSSField;
            }
            set {
                this.tOTAL_GROSSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=31)]
        public decimal TOTAL_NET {
            get {
                return this.tOTAL_NETField;
            }
            set {
                this.tOTAL_NETField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=32)]
        public string NOTES1 {
            get {
                return this.nOTES1Field;
            }
            set {
                this.nOTES1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=33)]
        public string NOTES2 {
            get {
                return this.nOTES2Field;
            }
            set {
                this.nOTES2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=34)]
        public string NOTES3 {
            get {
                return this.nOTES3Field;
            }
            set {
                this.nOTES3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=35)]
        public string NOTES4 {
            get {
                return this.nOTES4Field;
            }
            set {
                this.nOTES4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=36)]
        public string NOTES5 {
            get {
                return this.nOTES5Field;
            }
            set {
                this.nOTES5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=37)]
        public string NOTES6 {
            get {
                return this.nOTES6Field;
            }
            set {
                this.nOTES6Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=38)]
        public decimal INTEREST_ACCRD {
            get {
                return this.iNTEREST_ACCRDField;
            }
            set {
                this.iNTEREST_ACCRDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=39)]
        public sbyte CURR_INVOICE {
            get {
                return this.cURR_INVOICEField;
            }
            set {
                this.cURR_INVOICEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=40)]
        public decimal TC_XRATE {
            get {
                return this.tC_XRATEField;
            }
            set {
                this.tC_XRATEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=41)]
        public decimal TC_NET {
            get {
                return this.tC_NETField;
            }
            set {
                this.tC_NETField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=42)]
        public decimal RC_XRATE {
            get {
                return this.rC_XRATEField;
            }
            set {
                this.rC_XRATEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=43)]
        public decimal RC_NET {
            get {
                return this.rC_NETField;
            }
            set {
                this.rC_NETField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=44)]
        public sbyte SINGLE_PAYMENT {
            get {
                return this.sINGLE_PAYMENTField;
            }
            set {
                this.sINGLE_PAYMENTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=45)]
        public string PAYMENT_CODE {
            get {
                return this.pAYMENT_CODEField;
            }
            set {
                this.pAYMENT_CODEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=46)]
        public string PRINT_COUNTER {
            get {
                return this.pRINT_COUNTERField;
            }
            set {
                this.pRINT_COUNTERField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date", Order=47)]
        public System.DateTime PRINT_DATE {
            get {
                return this.pRINT_DATEField;
            }
            set {
                this.pRINT_DATEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=48)]
        public sbyte VAT_INCLUDED_GRS {
            get {
                return this.vAT_INCLUDED_GRSField;
            }
            set {
                this.vAT_INCLUDED_GRSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=49)]
        public string DIVISION {
            get {
                return this.dIVISIONField;
            }
            set {
                this.dIVISIONField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=50)]
        public string DEPARTMENT {
            get {
                return this.dEPARTMENTField;
            }
            set {
                this.dEPARTMENTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=51)]
        public string ACCFICHEREF {
            get {
                return this.aCCFICHEREFField;
            }
            set {
                this.aCCFICHEREFField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=52)]
        public sbyte PRICE_UPD_NEG {
            get {
                return this.pRICE_UPD_NEGField;
            }
            set {
                this.pRICE_UPD_NEGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=53)]
        public string CREATED_BY {
            get {
                return this.cREATED_BYField;
            }
            set {
                this.cREATED_BYField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date", Order=54)]
        public System.DateTime DATE_CREATED {
            get {
                return this.dATE_CREATEDField;
            }
            set {
                this.dATE_CREATEDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=55)]
        public string HOUR_CREATED {
            get {
                return this.hOUR_CREATEDField;
            }
            set {
                this.hOUR_CREATEDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=56)]
        public string MIN_CREATED {
            get {
                return this.mIN_CREATEDField;
            }
            set {
                this.mIN_CREATEDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=57)]
        public string SEC_CREATED {
            get {
                return this.sEC_CREATEDField;
            }
            set {
                this.sEC_CREATEDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=58)]
        public string MODIFIED_BY {
            get {
                return this.mODIFIED_BYField;
            }
            set {
                this.mODIFIED_BYField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date", Order=59)]
        public System.DateTime DATE_MODIFIED {
            get {
                return this.dATE_MODIFIEDField;
            }
            set {
                this.dATE_MODIFIEDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=60)]
        public string HOUR_MODIFIED {
            get {
                return this.hOUR_MODIFIEDField;
            }
            set {
                this.hOUR_MODIFIEDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=61)]
        public string MIN_MODIFIED {
            get {
                return this.mIN_MODIFIEDField;
            }
            set {
                this.mIN_MODIFIEDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=62)]
        public string SEC_MODIFIED {
            get {
                return this.sEC_MODIFIEDField;
            }
            set {
                this.sEC_MODIFIEDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=63)]
        public string SALESMAN_CODE {
            get {
                return this.sALESMAN_CODEField;
            }
            set {
                this.sALESMAN_CODEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=64)]
        public string SHIPMENT_TYPE {
            get {
                return this.sHIPMENT_TYPEField;
            }
            set {
                this.sHIPMENT_TYPEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=65)]
        public string SHIPPING_AGENT {
            get {
                return this.sHIPPING_AGENTField;
            }
            set {
                this.sHIPPING_AGENTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=66)]
        public string TRACK_NR {
            get {
                return this.tRACK_NRField;
            }
            set {
                this.tRACK_NRField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=67)]
        public string CURRSEL_TOTALS {
            get {
                return this.cURRSEL_TOTALSField;
            }
            set {
                this.cURRSEL_TOTALSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=68)]
        public string CURRSEL_DETAILS {
            get {
                return this.cURRSEL_DETAILSField;
            }
            set {
                this.cURRSEL_DETAILSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=69)]
        public string TRADING_GRP {
            get {
                return this.tRADING_GRPField;
            }
            set {
                this.tRADING_GRPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=70)]
        public sbyte TEXTINC {
            get {
                return this.tEXTINCField;
            }
            set {
                this.tEXTINCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=71)]
        public string DATA_SITEID {
            get {
                return this.dATA_SITEIDField;
            }
            set {
                this.dATA_SITEIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=72)]
        public string DATA_REFERENCE {
            get {
                return this.dATA_REFERENCEField;
            }
            set {
                this.dATA_REFERENCEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=73)]
        public string FACTORY {
            get {
                return this.fACTORYField;
            }
            set {
                this.fACTORYField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=74)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DISPATCH", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SD_TRANSACTIONSSD_TRANSACTIONINVOICEDISPATCH[] DISPATCHES {
            get {
                return this.dISPATCHESField;
            }
            set {
                this.dISPATCHESField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=75)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TRANSACTION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SD_TRANSACTIONSSD_TRANSACTIONINVOICETRANSACTION[] TRANSACTIONS {
            get {
                return this.tRANSACTIONSField;
            }
            set {
                this.tRANSACTIONSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=76)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PAYMENT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SD_TRANSACTIONSSD_TRANSACTIONINVOICEPAYMENT[] PAYMENT_LIST {
            get {
                return this.pAYMENT_LISTField;
            }
            set {
                this.pAYMENT_LISTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=77)]
        public decimal STOPAJ_RATE {
            get {
                return this.sTOPAJ_RATEField;
            }
            set {
                this.sTOPAJ_RATEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=78)]
        public decimal SSDF_RATE {
            get {
                return this.sSDF_RATEField;
            }
            set {
                this.sSDF_RATEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=79)]
        public decimal BORSA_RATE {
            get {
                return this.bORSA_RATEField;
            }
            set {
                this.bORSA_RATEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=80)]
        public decimal KOMISYON_RATE {
            get {
                return this.kOMISYON_RATEField;
            }
            set {
                this.kOMISYON_RATEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=81)]
        public decimal KOMKDV_RATE {
            get {
                return this.kOMKDV_RATEField;
            }
            set {
                this.kOMKDV_RATEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=82)]
        public decimal BAGKUR_RATE {
            get {
                return this.bAGKUR_RATEField;
            }
            set {
                this.bAGKUR_RATEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=83)]
        public decimal STOPAJ {
            get {
                return this.sTOPAJField;
            }
            set {
                this.sTOPAJField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=84)]
        public decimal SSDF {
            get {
                return this.sSDFField;
            }
            set {
                this.sSDFField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=85)]
        public decimal BORSA {
            get {
                return this.bORSAField;
            }
            set {
                this.bORSAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=86)]
        public decimal KOMISYON {
            get {
                return this.kOMISYONField;
            }
            set {
                this.kOMISYONField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=87)]
        public decimal KOMKDV {
            get {
                return this.kOMKDVField;
            }
            set {
                this.kOMKDVField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=88)]
        public decimal BAGKUR {
            get {
                return this.bAGKURField;
            }
            set {
                this.bAGKURField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=89)]
        public decimal EK1_PER {
            get {
                return this.eK1_PERField;
            }
            set {
                this.eK1_PERField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=90)]
        public decimal EK1 {
            get {
                return this.eK1Field;
            }
            set {
                this.eK1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=91)]
        public decimal EK2_PER {
            get {
                return this.eK2_PERField;
            }
            set {
                this.eK2_PERField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=92)]
        public decimal EK2 {
            get {
                return this.eK2Field;
            }
            set {
                this.eK2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=93)]
        public string STOPAJACC {
            get {
                return this.sTOPAJACCField;
            }
            set {
                this.sTOPAJACCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=94)]
        public string SSDFACC {
            get {
                return this.sSDFACCField;
            }
            set {
                this.sSDFACCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=95)]
        public string BORSAACC {
            get {
                return this.bORSAACCField;
            }
            set {
                this.bORSAACCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=96)]
        public string KOMISYONACC {
            get {
                return this.kOMISYONACCField;
            }
            set {
                this.kOMISYONACCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=97)]
        public string KOMKDVACC {
            get {
                return this.kOMKDVACCField;
            }
            set {
                this.kOMKDVACCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=98)]
        public string BAGKURACC {
            get {
                return this.bAGKURACCField;
            }
            set {
                this.bAGKURACCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=99)]
        public string STOPAJCOST {
            get {
                return this.sTOPAJCOSTField;
            }
            set {
                this.sTOPAJCOSTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=100)]
        public string SSDFCOST {
            get {
                return this.sSDFCOSTField;
            }
            set {
                this.sSDFCOSTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=101)]
        public string BORSACOST {
            get {
                return this.bORSACOSTField;
            }
            set {
                this.bORSACOSTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=102)]
        public string KOMISYONCOST {
            get {
                return this.kOMISYONCOSTField;
            }
            set {
                this.kOMISYONCOSTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=103)]
        public string KOMKDVCOST {
            get {
                return this.kOMKDVCOSTField;
            }
            set {
                this.kOMKDVCOSTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=104)]
        public string BAGKURCOST {
            get {
                return this.bAGKURCOSTField;
            }
            set {
                this.bAGKURCOSTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=105)]
        public sbyte KOM_TYPE {
            get {
                return this.kOM_TYPEField;
            }
            set {
                this.kOM_TYPEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=106)]
        public string EK1ACC {
            get {
                return this.eK1ACCField;
            }
            set {
                this.eK1ACCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=107)]
        public string EK2ACC {
            get {
                return this.eK2ACCField;
            }
            set {
                this.eK2ACCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=108)]
        public string EK1COST {
            get {
                return this.eK1COSTField;
            }
            set {
                this.eK1COSTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=109)]
        public string EK2COST {
            get {
                return this.eK2COSTField;
            }
            set {
                this.eK2COSTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=110)]
        public string EK3ACC {
            get {
                return this.eK3ACCField;
            }
            set {
                this.eK3ACCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=111)]
        public string EK4ACC {
            get {
                return this.eK4ACCField;
            }
            set {
                this.eK4ACCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=112)]
        public string EK5ACC {
            get {
                return this.eK5ACCField;
            }
            set {
                this.eK5ACCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=113)]
        public string EK3COST {
            get {
                return this.eK3COSTField;
            }
            set {
                this.eK3COSTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=114)]
        public string EK4COST {
            get {
                return this.eK4COSTField;
            }
            set {
                this.eK4COSTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=115)]
        public string EK5COST {
            get {
                return this.eK5COSTField;
            }
            set {
                this.eK5COSTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=116)]
        public string COSTOFSALEFCREF {
            get {
                return this.cOSTOFSALEFCREFField;
            }
            set {
                this.cOSTOFSALEFCREFField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=117)]
        public sbyte DLV_CLIENT {
            get {
                return this.dLV_CLIENTField;
            }
            set {
                this.dLV_CLIENTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=118)]
        public string OP_STATUS {
            get {
                return this.oP_STATUSField;
            }
            set {
                this.oP_STATUSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=119)]
        public decimal TOTAL_ADD_TAX {
            get {
                return this.tOTAL_ADD_TAXField;
            }
            set {
                this.tOTAL_ADD_TAXField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=120)]
        public string PAYMENT_TYPE {
            get {
                return this.pAYMENT_TYPEField;
            }
            set {
                this.pAYMENT_TYPEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=121)]
        public string ACCOUNTED_CNT {
            get {
                return this.aCCOUNTED_CNTField;
            }
            set {
                this.aCCOUNTED_CNTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=122)]
        public decimal INFLATION_IDX {
            get {
                return this.iNFLATION_IDXField;
            }
            set {
                this.iNFLATION_IDXField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=123)]
        public string CASH_TRAN_GRP_NO {
            get {
                return this.cASH_TRAN_GRP_NOField;
            }
            set {
                this.cASH_TRAN_GRP_NOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=124)]
        public string CASH_TRAN_GRPLINE_NO {
            get {
                return this.cASH_TRAN_GRPLINE_NOField;
            }
            set {
                this.cASH_TRAN_GRPLINE_NOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=125)]
        public decimal CASH_INFLDX {
            get {
                return this.cASH_INFLDXField;
            }
            set {
                this.cASH_INFLDXField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=126)]
        public string ORGLOGOID {
            get {
                return this.oRGLOGOIDField;
            }
            set {
                this.oRGLOGOIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=127)]
        public sbyte FROM_EXIM {
            get {
                return this.fROM_EXIMField;
            }
            set {
                this.fROM_EXIMField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=128)]
        public string CASH_ORGLOGOID {
            get {
                return this.cASH_ORGLOGOIDField;
            }
            set {
                this.cASH_ORGLOGOIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=129)]
        public string FRG_TYP_CODE {
            get {
                return this.fRG_TYP_CODEField;
            }
            set {
                this.fRG_TYP_CODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=130)]
        public string FRG_TYP_DESC {
            get {
                return this.fRG_TYP_DESCField;
            }
            set {
                this.fRG_TYP_DESCField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=131)]
        public string EXIM_FICHE_TYPE {
            get {
                return this.eXIM_FICHE_TYPEField;
            }
            set {
                this.eXIM_FICHE_TYPEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=132)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DEFNFLD", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SD_TRANSACTIONSSD_TRANSACTIONINVOICEDEFNFLD[] GENIUSFLDSLIST {
            get {
                return this.gENIUSFLDSLISTField;
            }
            set {
                this.gENIUSFLDSLISTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=133)]
        public string PROJECT_CODE {
            get {
                return this.pROJECT_CODEField;
            }
            set {
                this.pROJECT_CODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=134)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DEFNFLD", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SD_TRANSACTIONSSD_TRANSACTIONINVOICEDEFNFLD1[] DEFNFLDSLIST {
            get {
                return this.dEFNFLDSLISTField;
            }
            set {
                this.dEFNFLDSLISTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=135)]
        public string WFLOWCARDREF {
            get {
                return this.wFLOWCARDREFField;
            }
            set {
                this.wFLOWCARDREFField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ACCFICHEREF", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=136)]
        public string ACCFICHEREF1 {
            get {
                return this.aCCFICHEREF1Field;
            }
            set {
                this.aCCFICHEREF1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=137)]
        public string STATUS {
            get {
                return this.sTATUSField;
            }
            set {
                this.sTATUSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=138)]
        public string DEDUCTIONPART1 {
            get {
                return this.dEDUCTIONPART1Field;
            }
            set {
                this.dEDUCTIONPART1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=139)]
        public string DEDUCTIONPART2 {
            get {
                return this.dEDUCTIONPART2Field;
            }
            set {
                this.dEDUCTIONPART2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=140)]
        public string DATA_LINK_REFERENCE {
            get {
                return this.dATA_LINK_REFERENCEField;
            }
            set {
                this.dATA_LINK_REFERENCEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=141)]
        public decimal TOTALEXADDTAX {
            get {
                return this.tOTALEXADDTAXField;
            }
            set {
                this.tOTALEXADDTAXField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=142)]
        public sbyte EXACCOUNTED {
            get {
                return this.eXACCOUNTEDField;
            }
            set {
                this.eXACCOUNTEDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=143)]
        public sbyte FROMBANK {
            get {
                return this.fROMBANKField;
            }
            set {
                this.fROMBANKField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=144)]
        public string GUARANTOR1_FICHETYPE {
            get {
                return this.gUARANTOR1_FICHETYPEField;
            }
            set {
                this.gUARANTOR1_FICHETYPEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=145)]
        public string GUARANTOR1_NR {
            get {
                return this.gUARANTOR1_NRField;
            }
            set {
                this.gUARANTOR1_NRField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=146)]
        public string GUARANTOR1_NAMESURNAME {
            get {
                return this.gUARANTOR1_NAMESURNAMEField;
            }
            set {
                this.gUARANTOR1_NAMESURNAMEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=147)]
        public string GUARANTOR1_ADDR1 {
            get {
                return this.gUARANTOR1_ADDR1Field;
            }
            set {
                this.gUARANTOR1_ADDR1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=148)]
        public string GUARANTOR1_ADDR2 {
            get {
                return this.gUARANTOR1_ADDR2Field;
            }
            set {
                this.gUARANTOR1_ADDR2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=149)]
        public string GUARANTOR1_DISTRICT {
            get {
                return this.gUARANTOR1_DISTRICTField;
            }
            set {
                this.gUARANTOR1_DISTRICTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=150)]
        public string GUARANTOR1_TOWN {
            get {
                return this.gUARANTOR1_TOWNField;
            }
            set {
                this.gUARANTOR1_TOWNField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=151)]
        public string GUARANTOR1_CITY {
            get {
                return this.gUARANTOR1_CITYField;
            }
            set {
                this.gUARANTOR1_CITYField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=152)]
        public string GUARANTOR1_COUNTRY {
            get {
                return this.gUARANTOR1_COUNTRYField;
            }
            set {
                this.gUARANTOR1_COUNTRYField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=153)]
        public string GUARANTOR1_POSTCODE {
            get {
                return this.gUARANTOR1_POSTCODEField;
            }
            set {
                this.gUARANTOR1_POSTCODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=154)]
        public string GUARANTOR1_TELNR1 {
            get {
                return this.gUARANTOR1_TELNR1Field;
            }
            set {
                this.gUARANTOR1_TELNR1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=155)]
        public string GUARANTOR1_TELNR2 {
            get {
                return this.gUARANTOR1_TELNR2Field;
            }
            set {
                this.gUARANTOR1_TELNR2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=156)]
        public string GUARANTOR1_FAXNR {
            get {
                return this.gUARANTOR1_FAXNRField;
            }
            set {
                this.gUARANTOR1_FAXNRField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=157)]
        public string GUARANTOR1_SITEID {
            get {
                return this.gUARANTOR1_SITEIDField;
            }
            set {
                this.gUARANTOR1_SITEIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=158)]
        public string GUARANTOR1_ORGLOGICREF {
            get {
                return this.gUARANTOR1_ORGLOGICREFField;
            }
            set {
                this.gUARANTOR1_ORGLOGICREFField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=159)]
        public string GUARANTOR1_CLIENTREF {
            get {
                return this.gUARANTOR1_CLIENTREFField;
            }
            set {
                this.gUARANTOR1_CLIENTREFField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=160)]
        public string GUARANTOR1_TAXNR {
            get {
                return this.gUARANTOR1_TAXNRField;
            }
            set {
                this.gUARANTOR1_TAXNRField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=161)]
        public string GUARANTOR1_TAXOFFICE {
            get {
                return this.gUARANTOR1_TAXOFFICEField;
            }
            set {
                this.gUARANTOR1_TAXOFFICEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=162)]
        public string GUARANTOR1_TAXXOFFCODE {
            get {
                return this.gUARANTOR1_TAXXOFFCODEField;
            }
            set {
                this.gUARANTOR1_TAXXOFFCODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=163)]
        public string GUARANTOR1_BANKBRANCHCODE {
            get {
                return this.gUARANTOR1_BANKBRANCHCODEField;
            }
            set {
                this.gUARANTOR1_BANKBRANCHCODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=164)]
        public string GUARANTOR1_BANKBRANCHS {
            get {
                return this.gUARANTOR1_BANKBRANCHSField;
            }
            set {
                this.gUARANTOR1_BANKBRANCHSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=165)]
        public string GUARANTOR1_BANKACCOUNTS {
            get {
                return this.gUARANTOR1_BANKACCOUNTSField;
            }
            set {
                this.gUARANTOR1_BANKACCOUNTSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=166)]
        public string GUARANTOR2_FICHETYPE {
            get {
                return this.gUARANTOR2_FICHETYPEField;
            }
            set {
                this.gUARANTOR2_FICHETYPEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=167)]
        public string GUARANTOR2_NR {
            get {
                return this.gUARANTOR2_NRField;
            }
            set {
                this.gUARANTOR2_NRField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=168)]
        public string GUARANTOR2_NAMESURNAME {
            get {
                return this.gUARANTOR2_NAMESURNAMEField;
            }
            set {
                this.gUARANTOR2_NAMESURNAMEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=169)]
        public string GUARANTOR2_ADDR1 {
            get {
                return this.gUARANTOR2_ADDR1Field;
            }
            set {
                this.gUARANTOR2_ADDR1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=170)]
        public string GUARANTOR2_ADDR2 {
            get {
                return this.gUARANTOR2_ADDR2Field;
            }
            set {
                this.gUARANTOR2_ADDR2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=171)]
        public string GUARANTOR2_DISTRICT {
            get {
                return this.gUARANTOR2_DISTRICTField;
            }
            set {
                this.gUARANTOR2_DISTRICTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=172)]
        public string GUARANTOR2_TOWN {
            get {
                return this.gUARANTOR2_TOWNField;
            }
            set {
                this.gUARANTOR2_TOWNField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=173)]
        public string GUARANTOR2_CITY {
            get {
                return this.gUARANTOR2_CITYField;
            }
            set {
                this.gUARANTOR2_CITYField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=174)]
        public string GUARANTOR2_COUNTRY {
            get {
                return this.gUARANTOR2_COUNTRYField;
            }
            set {
                this.gUARANTOR2_COUNTRYField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=175)]
        public string GUARANTOR2_POSTCODE {
            get {
                return this.gUARANTOR2_POSTCODEField;
            }
            set {
                this.gUARANTOR2_POSTCODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=176)]
        public string GUARANTOR2_TELNR1 {
            get {
                return this.gUARANTOR2_TELNR1Field;
            }
            set {
                this.gUARANTOR2_TELNR1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=177)]
        public string GUARANTOR2_TELNR2 {
            get {
                return this.gUARANTOR2_TELNR2Field;
            }
            set {
                this.gUARANTOR2_TELNR2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=178)]
        public string GUARANTOR2_FAXNR {
            get {
                return this.gUARANTOR2_FAXNRField;
            }
            set {
                this.gUARANTOR2_FAXNRField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=179)]
        public string GUARANTOR2_SITEID {
            get {
                return this.gUARANTOR2_SITEIDField;
            }
            set {
                this.gUARANTOR2_SITEIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=180)]
        public string GUARANTOR2_ORGLOGICREF {
            get {
                return this.gUARANTOR2_ORGLOGICREFField;
            }
            set {
                this.gUARANTOR2_ORGLOGICREFField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=181)]
        public string GUARANTOR2_CLIENTREF {
            get {
                return this.gUARANTOR2_CLIENTREFField;
            }
            set {
                this.gUARANTOR2_CLIENTREFField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=182)]
        public string GUARANTOR2_TAXNR {
            get {
                return this.gUARANTOR2_TAXNRField;
            }
            set {
                this.gUARANTOR2_TAXNRField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=183)]
        public string GUARANTOR2_TAXOFFICE {
            get {
                return this.gUARANTOR2_TAXOFFICEField;
            }
            set {
                this.gUARANTOR2_TAXOFFICEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=184)]
        public string GUARANTOR2_TAXOFFCODE {
            get {
                return this.gUARANTOR2_TAXOFFCODEField;
            }
            set {
                this.gUARANTOR2_TAXOFFCODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=185)]
        public string GUARANTOR2_BANKBRANCHCODE {
            get {
                return this.gUARANTOR2_BANKBRANCHCODEField;
            }
            set {
                this.gUARANTOR2_BANKBRANCHCODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=186)]
        public string GUARANTOR2_BANKBRANCHS {
            get {
                return this.gUARANTOR2_BANKBRANCHSField;
            }
            set {
                this.gUARANTOR2_BANKBRANCHSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=187)]
        public string GUARANTOR2_BANKACCOUNTS {
            get {
                return this.gUARANTOR2_BANKACCOUNTSField;
            }
            set {
                this.gUARANTOR2_BANKACCOUNTSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=188)]
        public sbyte AFFECT_COLLATRL {
            get {
                return this.aFFECT_COLLATRLField;
            }
            set {
                this.aFFECT_COLLATRLField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=189)]
        public sbyte FROMORDWITHPAY {
            get {
                return this.fROMORDWITHPAYField;
            }
            set {
                this.fROMORDWITHPAYField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=190)]
        [System.Xml.Serialization.XmlArrayItemAttribute("INTEL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SD_TRANSACTIONSSD_TRANSACTIONINVOICEINTEL[] INTEL_LIST {
            get {
                return this.iNTEL_LISTField;
            }
            set {
                this.iNTEL_LISTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=191)]
        public sbyte GRPFIRMTRANS {
            get {
                return this.gRPFIRMTRANSField;
            }
            set {
                this.gRPFIRMTRANSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=192)]
        public sbyte AFFECT_RISK {
            get {
                return this.aFFECT_RISKField;
            }
            set {
                this.aFFECT_RISKField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=193)]
        public decimal EXCHINFO_ADD_DISCOUNTS {
            get {
                return this.eXCHINFO_ADD_DISCOUNTSField;
            }
            set {
                this.eXCHINFO_ADD_DISCOUNTSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=194)]
        public decimal EXCHINFO_TOTAL_DISCOUNTS {
            get {
                return this.eXCHINFO_TOTAL_DISCOUNTSField;
            }
            set {
                this.eXCHINFO_TOTAL_DISCOUNTSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=195)]
        public decimal EXCHINFO_TOTAL_DISCOUNTED {
            get {
                return this.eXCHINFO_TOTAL_DISCOUNTEDField;
            }
            set {
                this.eXCHINFO_TOTAL_DISCOUNTEDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=196)]
        public decimal EXCHINFO_ADD_EXPENSES {
            get {
                return this.eXCHINFO_ADD_EXPENSESField;
            }
            set {
                this.eXCHINFO_ADD_EXPENSESField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=197)]
        public decimal EXCHINFO_TOTAL_EXPENSES {
            get {
                return this.eXCHINFO_TOTAL_EXPENSESField;
            }
            set {
                this.eXCHINFO_TOTAL_EXPENSESField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=198)]
        public decimal EXCHINFO_DIST_EXPENSE {
            get {
                return this.eXCHINFO_DIST_EXPENSEField;
            }
            set {
                this.eXCHINFO_DIST_EXPENSEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=199)]
        public decimal EXCHINFO_TOTAL_DEPOZITO {
            get {
                return this.eXCHINFO_TOTAL_DEPOZITOField;
            }
            set {
                this.eXCHINFO_TOTAL_DEPOZITOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=200)]
        public decimal EXCHINFO_TOTAL_PROMOTIONS {
            get {
                return this.eXCHINFO_TOTAL_PROMOTIONSField;
            }
            set {
                this.eXCHINFO_TOTAL_PROMOTIONSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=201)]
        public decimal EXCHINFO_VAT_INC_GROSS {
            get {
                return this.eXCHINFO_VAT_INC_GROSSField;
            }
            set {
                this.eXCHINFO_VAT_INC_GROSSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=202)]
        public decimal EXCHINFO_TOTAL_VAT {
            get {
                return this.eXCHINFO_TOTAL_VATField;
            }
            set {
                this.eXCHINFO_TOTAL_VATField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=203)]
        public decimal EXCHINFO_GROSS_TOTAL {
            get {
                return this.eXCHINFO_GROSS_TOTALField;
            }
            set {
                this.eXCHINFO_GROSS_TOTALField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=204)]
        public decimal EXCHINFO_TOTAL_ADD_TAX {
            get {
                return this.eXCHINFO_TOTAL_ADD_TAXField;
            }
            set {
                this.eXCHINFO_TOTAL_ADD_TAXField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=205)]
        public decimal EXCHINFO_TOTAL_EX_ADD_TAX {
            get {
                return this.eXCHINFO_TOTAL_EX_ADD_TAXField;
            }
            set {
                this.eXCHINFO_TOTAL_EX_ADD_TAXField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=206)]
        public decimal EXCHINFO_BAGKUR {
            get {
                return this.eXCHINFO_BAGKURField;
            }
            set {
                this.eXCHINFO_BAGKURField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=207)]
        public decimal EXCHINFO_STOPAJ {
            get {
                return this.eXCHINFO_STOPAJField;
            }
            set {
                this.eXCHINFO_STOPAJField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=208)]
        public decimal EXCHINFO_SSDF {
            get {
                return this.eXCHINFO_SSDFField;
            }
            set {
                this.eXCHINFO_SSDFField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=209)]
        public decimal EXCHINFO_BORSA {
            get {
                return this.eXCHINFO_BORSAField;
            }
            set {
                this.eXCHINFO_BORSAField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=210)]
        public decimal EXCHINFO_KOMISYON {
            get {
                return this.eXCHINFO_KOMISYONField;
            }
            set {
                this.eXCHINFO_KOMISYONField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=211)]
        public decimal EXCHINFO_KOM_KDV {
            get {
                return this.eXCHINFO_KOM_KDVField;
            }
            set {
                this.eXCHINFO_KOM_KDVField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=212)]
        public decimal EXCHINFO_EK1 {
            get {
                return this.eXCHINFO_EK1Field;
            }
            set {
                this.eXCHINFO_EK1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=213)]
        public decimal EXCHINFO_EK2 {
            get {
                return this.eXCHINFO_EK2Field;
            }
            set {
                this.eXCHINFO_EK2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=214)]
        public decimal EXCHINFO_EK3 {
            get {
                return this.eXCHINFO_EK3Field;
            }
            set {
                this.eXCHINFO_EK3Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=215)]
        public decimal EXCHINFO_EK4 {
            get {
                return this.eXCHINFO_EK4Field;
            }
            set {
                this.eXCHINFO_EK4Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=216)]
        public decimal EXCHINFO_EK5 {
            get {
                return this.eXCHINFO_EK5Field;
            }
            set {
                this.eXCHINFO_EK5Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=217)]
        public sbyte CONTROL_INFO {
            get {
                return this.cONTROL_INFOField;
            }
            set {
                this.cONTROL_INFOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=218)]
        public string POS_TRANSFER_INFO {
            get {
                return this.pOS_TRANSFER_INFOField;
            }
            set {
                this.pOS_TRANSFER_INFOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=219)]
        public sbyte TAX_FREE_CHECK {
            get {
                return this.tAX_FREE_CHECKField;
            }
            set {
                this.tAX_FREE_CHECKField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=220)]
        public string PASSPORT_NO {
            get {
                return this.pASSPORT_NOField;
            }
            set {
                this.pASSPORT_NOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=221)]
        public string CREDIT_CARD_NO {
            get {
                return this.cREDIT_CARD_NOField;
            }
            set {
                this.cREDIT_CARD_NOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=222)]
        public string CREDIT_CARD_NUMBER {
            get {
                return this.cREDIT_CARD_NUMBERField;
            }
            set {
                this.cREDIT_CARD_NUMBERField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=223)]
        public sbyte APPROVE {
            get {
                return this.aPPROVEField;
            }
            set {
                this.aPPROVEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date", Order=224)]
        public System.DateTime APPROVE_DATE {
            get {
                return this.aPPROVE_DATEField;
            }
            set {
                this.aPPROVE_DATEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=225)]
        public string ACC_FICHE_SITEID {
            get {
                return this.aCC_FICHE_SITEIDField;
            }
            set {
                this.aCC_FICHE_SITEIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=226)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PREACCLN", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SD_TRANSACTIONSSD_TRANSACTIONINVOICEPREACCLN[] PREACCLINES {
            get {
                return this.pREACCLINESField;
            }
            set {
                this.pREACCLINESField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=227)]
        public sbyte ENTRUST {
            get {
                return this.eNTRUSTField;
            }
            set {
                this.eNTRUSTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=228)]
        public decimal EK3_PER {
            get {
                return this.eK3_PERField;
            }
            set {
                this.eK3_PERField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=229)]
        public decimal EK3 {
            get {
                return this.eK3Field;
            }
            set {
                this.eK3Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=230)]
        public decimal EK4_PER {
            get {
                return this.eK4_PERField;
            }
            set {
                this.eK4_PERField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=231)]
        public decimal EK4 {
            get {
                return this.eK4Field;
            }
            set {
                this.eK4Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=232)]
        public decimal EK5_PER {
            get {
                return this.eK5_PERField;
            }
            set {
                this.eK5_PERField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=233)]
        public decimal EK5 {
            get {
                return this.eK5Field;
            }
            set {
                this.eK5Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date", Order=234)]
        public System.DateTime DOC_DATE {
            get {
                return this.dOC_DATEField;
            }
            set {
                this.dOC_DATEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=235)]
        public sbyte AUTOFILL_SLDETAILS {
            get {
                return this.aUTOFILL_SLDETAILSField;
            }
            set {
                this.aUTOFILL_SLDETAILSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=236)]
        public sbyte EINVOICE {
            get {
                return this.eINVOICEField;
            }
            set {
                this.eINVOICEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=237)]
        public string PROFILE_ID {
            get {
                return this.pROFILE_IDField;
            }
            set {
                this.pROFILE_IDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=238)]
        public string GUID {
            get {
                return this.gUIDField;
            }
            set {
                this.gUIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=239)]
        public string ESTATUS {
            get {
                return this.eSTATUSField;
            }
            set {
                this.eSTATUSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date", Order=240)]
        public System.DateTime ESTARTDATE {
            get {
                return this.eSTARTDATEField;
            }
            set {
                this.eSTARTDATEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date", Order=241)]
        public System.DateTime EENDDATE {
            get {
                return this.eENDDATEField;
            }
            set {
                this.eENDDATEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=242)]
        public string EDESCRIPTION {
            get {
                return this.eDESCRIPTIONField;
            }
            set {
                this.eDESCRIPTIONField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=243)]
        public decimal EDURATION {
            get {
                return this.eDURATIONField;
            }
            set {
                this.eDURATIONField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=244)]
        public string EDURATION_TYPE {
            get {
                return this.eDURATION_TYPEField;
            }
            set {
                this.eDURATION_TYPEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=245)]
        public sbyte EINSTEAD_OF_DISPATCH {
            get {
                return this.eINSTEAD_OF_DISPATCHField;
            }
            set {
                this.eINSTEAD_OF_DISPATCHField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=246)]
        public sbyte EINVOICE_SENDCUSTOM {
            get {
                return this.eINVOICE_SENDCUSTOMField;
            }
            set {
                this.eINVOICE_SENDCUSTOMField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=247)]
        public sbyte EINVOICE_TAXTYPE {
            get {
                return this.eINVOICE_TAXTYPEField;
            }
            set {
                this.eINVOICE_TAXTYPEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=248)]
        public string EINVOICE_TUNAME {
            get {
                return this.eINVOICE_TUNAMEField;
            }
            set {
                this.eINVOICE_TUNAMEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=249)]
        public string EINVOICE_TUSURNAME {
            get {
                return this.eINVOICE_TUSURNAMEField;
            }
            set {
                this.eINVOICE_TUSURNAMEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=250)]
        public string EINVOICE_TUPASSPORTNO {
            get {
                return this.eINVOICE_TUPASSPORTNOField;
            }
            set {
                this.eINVOICE_TUPASSPORTNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date", Order=251)]
        public System.DateTime EINVOICE_TUPASSPORTDATE {
            get {
                return this.eINVOICE_TUPASSPORTDATEField;
            }
            set {
                this.eINVOICE_TUPASSPORTDATEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=252)]
        public string EINVOICE_TUNATIONALITY {
            get {
                return this.eINVOICE_TUNATIONALITYField;
            }
            set {
                this.eINVOICE_TUNATIONALITYField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=253)]
        public string EINVOICE_TUNATIONALITYNAME {
            get {
                return this.eINVOICE_TUNATIONALITYNAMEField;
            }
            set {
                this.eINVOICE_TUNATIONALITYNAMEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=254)]
        public string EINVOICE_TUBANKNAME {
            get {
                return this.eINVOICE_TUBANKNAMEField;
            }
            set {
                this.eINVOICE_TUBANKNAMEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=255)]
        public string EINVOICE_TUBNACCOUNTNO {
            get {
                return this.eINVOICE_TUBNACCOUNTNOField;
            }
            set {
                this.eINVOICE_TUBNACCOUNTNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=256)]
        public string EINVOICE_TUBNBRANCH {
            get {
                return this.eINVOICE_TUBNBRANCHField;
            }
            set {
                this.eINVOICE_TUBNBRANCHField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=257)]
        public string EINVOICE_TUPAYMENTNOTE {
            get {
                return this.eINVOICE_TUPAYMENTNOTEField;
            }
            set {
                this.eINVOICE_TUPAYMENTNOTEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=258)]
        public string EINVOICE_TUBNCURR {
            get {
                return this.eINVOICE_TUBNCURRField;
            }
            set {
                this.eINVOICE_TUBNCURRField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=259)]
        public string EINVOICE_ADDR1 {
            get {
                return this.eINVOICE_ADDR1Field;
            }
            set {
                this.eINVOICE_ADDR1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=260)]
        public string EINVOICE_ADDR2 {
            get {
                return this.eINVOICE_ADDR2Field;
            }
            set {
                this.eINVOICE_ADDR2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=261)]
        public string EINVOICE_CITYCODE {
            get {
                return this.eINVOICE_CITYCODEField;
            }
            set {
                this.eINVOICE_CITYCODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=262)]
        public string EINVOICE_CITY {
            get {
                return this.eINVOICE_CITYField;
            }
            set {
                this.eINVOICE_CITYField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=263)]
        public string EINVOICE_COUNTRYCODE {
            get {
                return this.eINVOICE_COUNTRYCODEField;
            }
            set {
                this.eINVOICE_COUNTRYCODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=264)]
        public string EINVOICE_COUNTRY {
            get {
                return this.eINVOICE_COUNTRYField;
            }
            set {
                this.eINVOICE_COUNTRYField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=265)]
        public string EINVOICE_DISTRICTCODE {
            get {
                return this.eINVOICE_DISTRICTCODEField;
            }
            set {
                this.eINVOICE_DISTRICTCODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=266)]
        public string EINVOICE_DISTRICT {
            get {
                return this.eINVOICE_DISTRICTField;
            }
            set {
                this.eINVOICE_DISTRICTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=267)]
        public string EINVOICE_TOWNCODE {
            get {
                return this.eINVOICE_TOWNCODEField;
            }
            set {
                this.eINVOICE_TOWNCODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=268)]
        public string EINVOICE_TOWN {
            get {
                return this.eINVOICE_TOWNField;
            }
            set {
                this.eINVOICE_TOWNField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=269)]
        public string EINVOICE_EXITTOWN {
            get {
                return this.eINVOICE_EXITTOWNField;
            }
            set {
                this.eINVOICE_EXITTOWNField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=270)]
        public string EINVOICE_EXITGATECODE {
            get {
                return this.eINVOICE_EXITGATECODEField;
            }
            set {
                this.eINVOICE_EXITGATECODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=271)]
        public string EINVOICE_EXITGATE {
            get {
                return this.eINVOICE_EXITGATEField;
            }
            set {
                this.eINVOICE_EXITGATEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=272)]
        public string EINVOICE_AGENCYCODE {
            get {
                return this.eINVOICE_AGENCYCODEField;
            }
            set {
                this.eINVOICE_AGENCYCODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=273)]
        public string EINVOICE_AGENCY {
            get {
                return this.eINVOICE_AGENCYField;
            }
            set {
                this.eINVOICE_AGENCYField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=274)]
        public string EINVOICE_EXITCOUNTRYCODE {
            get {
                return this.eINVOICE_EXITCOUNTRYCODEField;
            }
            set {
                this.eINVOICE_EXITCOUNTRYCODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=275)]
        public string EINVOICE_EXITCOUNTRY {
            get {
                return this.eINVOICE_EXITCOUNTRYField;
            }
            set {
                this.eINVOICE_EXITCOUNTRYField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=276)]
        public sbyte EINVOICE_TRANSPORTTYP {
            get {
                return this.eINVOICE_TRANSPORTTYPField;
            }
            set {
                this.eINVOICE_TRANSPORTTYPField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=277)]
        public string EINVOICE_TRANSPORTTYPCODE {
            get {
                return this.eINVOICE_TRANSPORTTYPCODEField;
            }
            set {
                this.eINVOICE_TRANSPORTTYPCODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=278)]
        public string EINVOICE_TRANSPORTTYPNAME {
            get {
                return this.eINVOICE_TRANSPORTTYPNAMEField;
            }
            set {
                this.eINVOICE_TRANSPORTTYPNAMEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date", Order=279)]
        public System.DateTime EINVOICE_EXITDATE {
            get {
                return this.eINVOICE_EXITDATEField;
            }
            set {
                this.eINVOICE_EXITDATEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="time", Order=280)]
        public System.DateTime EINVOICE_EXITTIME {
            get {
                return this.eINVOICE_EXITTIMEField;
            }
            set {
                this.eINVOICE_EXITTIMEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=281)]
        public string EINVOICE_FLIGHTNUMBER {
            get {
                return this.eINVOICE_FLIGHTNUMBERField;
            }
            set {
                this.eINVOICE_FLIGHTNUMBERField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=282)]
        public string EINVOICE_GUIDE {
            get {
                return this.eINVOICE_GUIDEField;
            }
            set {
                this.eINVOICE_GUIDEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=283)]
        public decimal EINVOICE_TURETPRICE {
            get {
                return this.eINVOICE_TURETPRICEField;
            }
            set {
                this.eINVOICE_TURETPRICEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=284)]
        public string EINVOICE_TURETPRICESTR {
            get {
                return this.eINVOICE_TURETPRICESTRField;
            }
            set {
                this.eINVOICE_TURETPRICESTRField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=285)]
        public sbyte EINVOICE_SENDEINVCUSTOM {
            get {
                return this.eINVOICE_SENDEINVCUSTOMField;
            }
            set {
                this.eINVOICE_SENDEINVCUSTOMField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=286)]
        public sbyte EINVOICE_EINVOICETYPSGK {
            get {
                return this.eINVOICE_EINVOICETYPSGKField;
            }
            set {
                this.eINVOICE_EINVOICETYPSGKField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=287)]
        public string EINVOICE_TAXPAYERCODE {
            get {
                return this.eINVOICE_TAXPAYERCODEField;
            }
            set {
                this.eINVOICE_TAXPAYERCODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=288)]
        public string EINVOICE_TAXPAYERNAME {
            get {
                return this.eINVOICE_TAXPAYERNAMEField;
            }
            set {
                this.eINVOICE_TAXPAYERNAMEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=289)]
        public string EINVOICE_DOCUMENTNOSGK {
            get {
                return this.eINVOICE_DOCUMENTNOSGKField;
            }
            set {
                this.eINVOICE_DOCUMENTNOSGKField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=290)]
        public string EINVOICE_DRIVERNAME1 {
            get {
                return this.eINVOICE_DRIVERNAME1Field;
            }
            set {
                this.eINVOICE_DRIVERNAME1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=291)]
        public string EINVOICE_DRIVERSURNAME1 {
            get {
                return this.eINVOICE_DRIVERSURNAME1Field;
            }
            set {
                this.eINVOICE_DRIVERSURNAME1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=292)]
        public string EINVOICE_DRIVERTCKNO1 {
            get {
                return this.eINVOICE_DRIVERTCKNO1Field;
            }
            set {
                this.eINVOICE_DRIVERTCKNO1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=293)]
        public string EINVOICE_PLATENUM1 {
            get {
                return this.eINVOICE_PLATENUM1Field;
            }
            set {
                this.eINVOICE_PLATENUM1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=294)]
        public string EINVOICE_CHASSISNUM1 {
            get {
                return this.eINVOICE_CHASSISNUM1Field;
            }
            set {
                this.eINVOICE_CHASSISNUM1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=295)]
        public string EINVOICE_DRIVERNAME2 {
            get {
                return this.eINVOICE_DRIVERNAME2Field;
            }
            set {
                this.eINVOICE_DRIVERNAME2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=296)]
        public string EINVOICE_DRIVERSURNAME2 {
            get {
                return this.eINVOICE_DRIVERSURNAME2Field;
            }
            set {
                this.eINVOICE_DRIVERSURNAME2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=297)]
        public string EINVOICE_DRIVERTCKNO2 {
            get {
                return this.eINVOICE_DRIVERTCKNO2Field;
            }
            set {
                this.eINVOICE_DRIVERTCKNO2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=298)]
        public string EINVOICE_PLATENUM2 {
            get {
                return this.eINVOICE_PLATENUM2Field;
            }
            set {
                this.eINVOICE_PLATENUM2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=299)]
        public string EINVOICE_CHASSISNUM2 {
            get {
                return this.eINVOICE_CHASSISNUM2Field;
            }
            set {
                this.eINVOICE_CHASSISNUM2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=300)]
        public string EINVOICE_DRIVERNAME3 {
            get {
                return this.eINVOICE_DRIVERNAME3Field;
            }
            set {
                this.eINVOICE_DRIVERNAME3Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=301)]
        public string EINVOICE_DRIVERSURNAME3 {
            get {
                return this.eINVOICE_DRIVERSURNAME3Field;
            }
            set {
                this.eINVOICE_DRIVERSURNAME3Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=302)]
        public string EINVOICE_DRIVERTCKNO3 {
            get {
                return this.eINVOICE_DRIVERTCKNO3Field;
            }
            set {
                this.eINVOICE_DRIVERTCKNO3Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=303)]
        public string EINVOICE_PLATENUM3 {
            get {
                return this.eINVOICE_PLATENUM3Field;
            }
            set {
                this.eINVOICE_PLATENUM3Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=304)]
        public string EINVOICE_CHASSISNUM3 {
            get {
                return this.eINVOICE_CHASSISNUM3Field;
            }
            set {
                this.eINVOICE_CHASSISNUM3Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=305)]
        public string PAYPLAN_GLOBAL_CODE {
            get {
                return this.pAYPLAN_GLOBAL_CODEField;
            }
            set {
                this.pAYPLAN_GLOBAL_CODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=306)]
        public string TRCURR_GLOBAL_CODE {
            get {
                return this.tRCURR_GLOBAL_CODEField;
            }
            set {
                this.tRCURR_GLOBAL_CODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=307)]
        public string EDTCURR_GLOBAL_CODE {
            get {
                return this.eDTCURR_GLOBAL_CODEField;
            }
            set {
                this.eDTCURR_GLOBAL_CODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=308)]
        public sbyte CANCEL_AUTO_GL_PROC {
            get {
                return this.cANCEL_AUTO_GL_PROCField;
            }
            set {
                this.cANCEL_AUTO_GL_PROCField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=309)]
        public sbyte FILL_GL_CODES_CONN {
            get {
                return this.fILL_GL_CODES_CONNField;
            }
            set {
                this.fILL_GL_CODES_CONNField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=310)]
        public sbyte FILL_GL_CODES_CARD {
            get {
                return this.fILL_GL_CODES_CARDField;
            }
            set {
                this.fILL_GL_CODES_CARDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=311)]
        public string GLOBAL_ID {
            get {
                return this.gLOBAL_IDField;
            }
            set {
                this.gLOBAL_IDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=312)]
        public sbyte DEVIR {
            get {
                return this.dEVIRField;
            }
            set {
                this.dEVIRField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=313)]
        public sbyte LOC_CONTROL_OFF {
            get {
                return this.lOC_CONTROL_OFFField;
            }
            set {
                this.lOC_CONTROL_OFFField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=314)]
        public sbyte CANT_CRE_DEDUCT {
            get {
                return this.cANT_CRE_DEDUCTField;
            }
            set {
                this.cANT_CRE_DEDUCTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=315)]
        public string VATEXCEPT_REASON {
            get {
                return this.vATEXCEPT_REASONField;
            }
            set {
                this.vATEXCEPT_REASONField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=316)]
        public string VATEXCEPT_CODE {
            get {
                return this.vATEXCEPT_CODEField;
            }
            set {
                this.vATEXCEPT_CODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=317)]
        public string ADDTAXEXCEPT_REASON {
            get {
                return this.aDDTAXEXCEPT_REASONField;
            }
            set {
                this.aDDTAXEXCEPT_REASONField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=318)]
        public string ADDTAXEXCEPT_CODE {
            get {
                return this.aDDTAXEXCEPT_CODEField;
            }
            set {
                this.aDDTAXEXCEPT_CODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=319)]
        public sbyte EINVOICE_TYPE {
            get {
                return this.eINVOICE_TYPEField;
            }
            set {
                this.eINVOICE_TYPEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=320)]
        public string TOTAL_NET_STR {
            get {
                return this.tOTAL_NET_STRField;
            }
            set {
                this.tOTAL_NET_STRField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=321)]
        public string TR_NET_STR {
            get {
                return this.tR_NET_STRField;
            }
            set {
                this.tR_NET_STRField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=322)]
        public sbyte CANCEL_AUTO_CAMP_PROC {
            get {
                return this.cANCEL_AUTO_CAMP_PROCField;
            }
            set {
                this.cANCEL_AUTO_CAMP_PROCField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=323)]
        public string CAMPAIGN_CODE {
            get {
                return this.cAMPAIGN_CODEField;
            }
            set {
                this.cAMPAIGN_CODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=324)]
        public string SHIPLOC_DEF {
            get {
                return this.sHIPLOC_DEFField;
            }
            set {
                this.sHIPLOC_DEFField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=325)]
        public decimal TOTAL_SERVICES {
            get {
                return this.tOTAL_SERVICESField;
            }
            set {
                this.tOTAL_SERVICESField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=326)]
        public sbyte FROMEXCHDIFF {
            get {
                return this.fROMEXCHDIFFField;
            }
            set {
                this.fROMEXCHDIFFField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=327)]
        public sbyte EXIMVAT {
            get {
                return this.eXIMVATField;
            }
            set {
                this.eXIMVATField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=328)]
        public string SERIAL_CODE {
            get {
                return this.sERIAL_CODEField;
            }
            set {
                this.sERIAL_CODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=329)]
        public sbyte CHECK_CLDAILYDEDUCTLIMIT {
            get {
                return this.cHECK_CLDAILYDEDUCTLIMITField;
            }
            set {
                this.cHECK_CLDAILYDEDUCTLIMITField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=330)]
        public sbyte STAFF_OTHER_EXPENSES {
            get {
                return this.sTAFF_OTHER_EXPENSESField;
            }
            set {
                this.sTAFF_OTHER_EXPENSESField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=331)]
        public string OFFER_REFERENCE {
            get {
                return this.oFFER_REFERENCEField;
            }
            set {
                this.oFFER_REFERENCEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=332)]
        public sbyte NO_CALCULATE {
            get {
                return this.nO_CALCULATEField;
            }
            set {
                this.nO_CALCULATEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=333)]
        public sbyte APPLY_ARP_DISCOUNT {
            get {
                return this.aPPLY_ARP_DISCOUNTField;
            }
            set {
                this.aPPLY_ARP_DISCOUNTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=334)]
        public string MARK_CODE {
            get {
                return this.mARK_CODEField;
            }
            set {
                this.mARK_CODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=335)]
        public string EARCHIVEDETR_LOGICALREF {
            get {
                return this.eARCHIVEDETR_LOGICALREFField;
            }
            set {
                this.eARCHIVEDETR_LOGICALREFField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=336)]
        public string EARCHIVEDETR_INVOICEREF {
            get {
                return this.eARCHIVEDETR_INVOICEREFField;
            }
            set {
                this.eARCHIVEDETR_INVOICEREFField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=337)]
        public string EARCHIVEDETR_INSTALLMENTNUMBER {
            get {
                return this.eARCHIVEDETR_INSTALLMENTNUMBERField;
            }
            set {
                this.eARCHIVEDETR_INSTALLMENTNUMBERField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=338)]
        public string EARCHIVEDETR_EARCHIVESTATUS {
            get {
                return this.eARCHIVEDETR_EARCHIVESTATUSField;
            }
            set {
                this.eARCHIVEDETR_EARCHIVESTATUSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=339)]
        public string EARCHIVEDETR_EARCHIVESTATUSOLD {
            get {
                return this.eARCHIVEDETR_EARCHIVESTATUSOLDField;
            }
            set {
                this.eARCHIVEDETR_EARCHIVESTATUSOLDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=340)]
        public string EARCHIVEDETR_SENDMOD {
            get {
                return this.eARCHIVEDETR_SENDMODField;
            }
            set {
                this.eARCHIVEDETR_SENDMODField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=341)]
        public string EARCHIVEDETR_INTSALESADDR {
            get {
                return this.eARCHIVEDETR_INTSALESADDRField;
            }
            set {
                this.eARCHIVEDETR_INTSALESADDRField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=342)]
        public string EARCHIVEDETR_INTPAYMENTDESC {
            get {
                return this.eARCHIVEDETR_INTPAYMENTDESCField;
            }
            set {
                this.eARCHIVEDETR_INTPAYMENTDESCField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=343)]
        public string EARCHIVEDETR_INTPAYMENTTYPE {
            get {
                return this.eARCHIVEDETR_INTPAYMENTTYPEField;
            }
            set {
                this.eARCHIVEDETR_INTPAYMENTTYPEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=344)]
        public string EARCHIVEDETR_INTPAYMENTAGENT {
            get {
                return this.eARCHIVEDETR_INTPAYMENTAGENTField;
            }
            set {
                this.eARCHIVEDETR_INTPAYMENTAGENTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=345)]
        public string EARCHIVEDETR_INTPAYMENTDATE {
            get {
                return this.eARCHIVEDETR_INTPAYMENTDATEField;
            }
            set {
                this.eARCHIVEDETR_INTPAYMENTDATEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=346)]
        public string EARCHIVEDETR_OCKSERIALNUMBER {
            get {
                return this.eARCHIVEDETR_OCKSERIALNUMBERField;
            }
            set {
                this.eARCHIVEDETR_OCKSERIALNUMBERField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=347)]
        public string EARCHIVEDETR_OCKZNUMBER {
            get {
                return this.eARCHIVEDETR_OCKZNUMBERField;
            }
            set {
                this.eARCHIVEDETR_OCKZNUMBERField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=348)]
        public string EARCHIVEDETR_OCKFICHENUMBER {
            get {
                return this.eARCHIVEDETR_OCKFICHENUMBERField;
            }
            set {
                this.eARCHIVEDETR_OCKFICHENUMBERField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=349)]
        public string EARCHIVEDETR_OCKFICHEDATE {
            get {
                return this.eARCHIVEDETR_OCKFICHEDATEField;
            }
            set {
                this.eARCHIVEDETR_OCKFICHEDATEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=350)]
        public sbyte EARCHIVEDETR_ISCOMP {
            get {
                return this.eARCHIVEDETR_ISCOMPField;
            }
            set {
                this.eARCHIVEDETR_ISCOMPField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=351)]
        public string EARCHIVEDETR_TAXNR {
            get {
                return this.eARCHIVEDETR_TAXNRField;
            }
            set {
                this.eARCHIVEDETR_TAXNRField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=352)]
        public string EARCHIVEDETR_TCKNO {
            get {
                return this.eARCHIVEDETR_TCKNOField;
            }
            set {
                this.eARCHIVEDETR_TCKNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=353)]
        public string EARCHIVEDETR_NAME {
            get {
                return this.eARCHIVEDETR_NAMEField;
            }
            set {
                this.eARCHIVEDETR_NAMEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=354)]
        public string EARCHIVEDETR_SURNAME {
            get {
                return this.eARCHIVEDETR_SURNAMEField;
            }
            set {
                this.eARCHIVEDETR_SURNAMEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=355)]
        public string EARCHIVEDETR_DEFINITION {
            get {
                return this.eARCHIVEDETR_DEFINITIONField;
            }
            set {
                this.eARCHIVEDETR_DEFINITIONField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=356)]
        public string EARCHIVEDETR_ADDR1 {
            get {
                return this.eARCHIVEDETR_ADDR1Field;
            }
            set {
                this.eARCHIVEDETR_ADDR1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=357)]
        public string EARCHIVEDETR_ADDR2 {
            get {
                return this.eARCHIVEDETR_ADDR2Field;
            }
            set {
                this.eARCHIVEDETR_ADDR2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=358)]
        public string EARCHIVEDETR_CITYCODE {
            get {
                return this.eARCHIVEDETR_CITYCODEField;
            }
            set {
                this.eARCHIVEDETR_CITYCODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=359)]
        public string EARCHIVEDETR_CITY {
            get {
                return this.eARCHIVEDETR_CITYField;
            }
            set {
                this.eARCHIVEDETR_CITYField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=360)]
        public string EARCHIVEDETR_COUNTRYCODE {
            get {
                return this.eARCHIVEDETR_COUNTRYCODEField;
            }
            set {
                this.eARCHIVEDETR_COUNTRYCODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=361)]
        public string EARCHIVEDETR_COUNTRY {
            get {
                return this.eARCHIVEDETR_COUNTRYField;
            }
            set {
                this.eARCHIVEDETR_COUNTRYField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=362)]
        public string EARCHIVEDETR_POSTCODE {
            get {
                return this.eARCHIVEDETR_POSTCODEField;
            }
            set {
                this.eARCHIVEDETR_POSTCODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=363)]
        public string EARCHIVEDETR_DISTRICTCODE {
            get {
                return this.eARCHIVEDETR_DISTRICTCODEField;
            }
            set {
                this.eARCHIVEDETR_DISTRICTCODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=364)]
        public string EARCHIVEDETR_DISTRICT {
            get {
                return this.eARCHIVEDETR_DISTRICTField;
            }
            set {
                this.eARCHIVEDETR_DISTRICTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=365)]
        public string EARCHIVEDETR_TOWNCODE {
            get {
                return this.eARCHIVEDETR_TOWNCODEField;
            }
            set {
                this.eARCHIVEDETR_TOWNCODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=366)]
        public string EARCHIVEDETR_TOWN {
            get {
                return this.eARCHIVEDETR_TOWNField;
            }
            set {
                this.eARCHIVEDETR_TOWNField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=367)]
        public string EARCHIVEDETR_EMAILADDR {
            get {
                return this.eARCHIVEDETR_EMAILADDRField;
            }
            set {
                this.eARCHIVEDETR_EMAILADDRField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=368)]
        public sbyte EARCHIVEDETR_ISPERCURR {
            get {
                return this.eARCHIVEDETR_ISPERCURRField;
            }
            set {
                this.eARCHIVEDETR_ISPERCURRField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=369)]
        public sbyte EARCHIVEDETR_INSTEADOFDESP {
            get {
                return this.eARCHIVEDETR_INSTEADOFDESPField;
            }
            set {
                this.eARCHIVEDETR_INSTEADOFDESPField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=370)]
        public string EARCHIVEDETR_TAXOFFICE {
            get {
                return this.eARCHIVEDETR_TAXOFFICEField;
            }
            set {
                this.eARCHIVEDETR_TAXOFFICEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=371)]
        public string EARCHIVEDETR_TELCODES1 {
            get {
                return this.eARCHIVEDETR_TELCODES1Field;
            }
            set {
                this.eARCHIVEDETR_TELCODES1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=372)]
        public string EARCHIVEDETR_TELCODES2 {
            get {
                return this.eARCHIVEDETR_TELCODES2Field;
            }
            set {
                this.eARCHIVEDETR_TELCODES2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=373)]
        public string EARCHIVEDETR_TELNRS1 {
            get {
                return this.eARCHIVEDETR_TELNRS1Field;
            }
            set {
                this.eARCHIVEDETR_TELNRS1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=374)]
        public string EARCHIVEDETR_TELNRS2 {
            get {
                return this.eARCHIVEDETR_TELNRS2Field;
            }
            set {
                this.eARCHIVEDETR_TELNRS2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=375)]
        public string EARCHIVEDETR_OLDEARCHIVESTATUS {
            get {
                return this.eARCHIVEDETR_OLDEARCHIVESTATUSField;
            }
            set {
                this.eARCHIVEDETR_OLDEARCHIVESTATUSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=376)]
        public string EARCHIVEDETR_DRIVERNAME1 {
            get {
                return this.eARCHIVEDETR_DRIVERNAME1Field;
            }
            set {
                this.eARCHIVEDETR_DRIVERNAME1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=377)]
        public string EARCHIVEDETR_DRIVERSURNAME1 {
            get {
                return this.eARCHIVEDETR_DRIVERSURNAME1Field;
            }
            set {
                this.eARCHIVEDETR_DRIVERSURNAME1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=378)]
        public string EARCHIVEDETR_DRIVERTCKNO1 {
            get {
                return this.eARCHIVEDETR_DRIVERTCKNO1Field;
            }
            set {
                this.eARCHIVEDETR_DRIVERTCKNO1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=379)]
        public string EARCHIVEDETR_PLATENUM1 {
            get {
                return this.eARCHIVEDETR_PLATENUM1Field;
            }
            set {
                this.eARCHIVEDETR_PLATENUM1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=380)]
        public string EARCHIVEDETR_CHASSISNUM1 {
            get {
                return this.eARCHIVEDETR_CHASSISNUM1Field;
            }
            set {
                this.eARCHIVEDETR_CHASSISNUM1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=381)]
        public string EARCHIVEDETR_DRIVERNAME2 {
            get {
                return this.eARCHIVEDETR_DRIVERNAME2Field;
            }
            set {
                this.eARCHIVEDETR_DRIVERNAME2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=382)]
        public string EARCHIVEDETR_DRIVERSURNAME2 {
            get {
                return this.eARCHIVEDETR_DRIVERSURNAME2Field;
            }
            set {
                this.eARCHIVEDETR_DRIVERSURNAME2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=383)]
        public string EARCHIVEDETR_DRIVERTCKNO2 {
            get {
                return this.eARCHIVEDETR_DRIVERTCKNO2Field;
            }
            set {
                this.eARCHIVEDETR_DRIVERTCKNO2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=384)]
        public string EARCHIVEDETR_PLATENUM2 {
            get {
                return this.eARCHIVEDETR_PLATENUM2Field;
            }
            set {
                this.eARCHIVEDETR_PLATENUM2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=385)]
        public string EARCHIVEDETR_CHASSISNUM2 {
            get {
                return this.eARCHIVEDETR_CHASSISNUM2Field;
            }
            set {
                this.eARCHIVEDETR_CHASSISNUM2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=386)]
        public string EARCHIVEDETR_DRIVERNAME3 {
            get {
                return this.eARCHIVEDETR_DRIVERNAME3Field;
            }
            set {
                this.eARCHIVEDETR_DRIVERNAME3Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=387)]
        public string EARCHIVEDETR_DRIVERSURNAME3 {
            get {
                return this.eARCHIVEDETR_DRIVERSURNAME3Field;
            }
            set {
                this.eARCHIVEDETR_DRIVERSURNAME3Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=388)]
        public string EARCHIVEDETR_DRIVERTCKNO3 {
            get {
                return this.eARCHIVEDETR_DRIVERTCKNO3Field;
            }
            set {
                this.eARCHIVEDETR_DRIVERTCKNO3Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=389)]
        public string EARCHIVEDETR_PLATENUM3 {
            get {
                return this.eARCHIVEDETR_PLATENUM3Field;
            }
            set {
                this.eARCHIVEDETR_PLATENUM3Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=390)]
        public string EARCHIVEDETR_CHASSISNUM3 {
            get {
                return this.eARCHIVEDETR_CHASSISNUM3Field;
            }
            set {
                this.eARCHIVEDETR_CHASSISNUM3Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date", Order=391)]
        public System.DateTime EBOOK_DOCDATE {
            get {
                return this.eBOOK_DOCDATEField;
            }
            set {
                this.eBOOK_DOCDATEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=392)]
        public sbyte EBOOK_NODOCUMENT {
            get {
                return this.eBOOK_NODOCUMENTField;
            }
            set {
                this.eBOOK_NODOCUMENTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=393)]
        public string EBOOK_DOCNR {
            get {
                return this.eBOOK_DOCNRField;
            }
            set {
                this.eBOOK_DOCNRField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=394)]
        public string EBOOK_DOCTYPE {
            get {
                return this.eBOOK_DOCTYPEField;
            }
            set {
                this.eBOOK_DOCTYPEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=395)]
        public string EBOOK_EXPLAIN {
            get {
                return this.eBOOK_EXPLAINField;
            }
            set {
                this.eBOOK_EXPLAINField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=396)]
        public string EBOOK_PAYTYPE {
            get {
                return this.eBOOK_PAYTYPEField;
            }
            set {
                this.eBOOK_PAYTYPEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=397)]
        public sbyte EBOOK_NOPAY {
            get {
                return this.eBOOK_NOPAYField;
            }
            set {
                this.eBOOK_NOPAYField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=398)]
        public string EPRODUCER_STATUS {
            get {
                return this.ePRODUCER_STATUSField;
            }
            set {
                this.ePRODUCER_STATUSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=399)]
        public string EPRODUCER_SENDMOD {
            get {
                return this.ePRODUCER_SENDMODField;
            }
            set {
                this.ePRODUCER_SENDMODField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=400)]
        public string EPRODUCER_TAXNR {
            get {
                return this.ePRODUCER_TAXNRField;
            }
            set {
                this.ePRODUCER_TAXNRField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=401)]
        public string EPRODUCER_TCKNO {
            get {
                return this.ePRODUCER_TCKNOField;
            }
            set {
                this.ePRODUCER_TCKNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=402)]
        public string EPRODUCER_NAME {
            get {
                return this.ePRODUCER_NAMEField;
            }
            set {
                this.ePRODUCER_NAMEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=403)]
        public string EPRODUCER_SURNAME {
            get {
                return this.ePRODUCER_SURNAMEField;
            }
            set {
                this.ePRODUCER_SURNAMEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=404)]
        public string EPRODUCER_DEFINITION {
            get {
                return this.ePRODUCER_DEFINITIONField;
            }
            set {
                this.ePRODUCER_DEFINITIONField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=405)]
        public string EPRODUCER_ADDR1 {
            get {
                return this.ePRODUCER_ADDR1Field;
            }
            set {
                this.ePRODUCER_ADDR1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=406)]
        public string EPRODUCER_ADDR2 {
            get {
                return this.ePRODUCER_ADDR2Field;
            }
            set {
                this.ePRODUCER_ADDR2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=407)]
        public string EPRODUCER_CITYCODE {
            get {
                return this.ePRODUCER_CITYCODEField;
            }
            set {
                this.ePRODUCER_CITYCODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=408)]
        public string EPRODUCER_CITY {
            get {
                return this.ePRODUCER_CITYField;
            }
            set {
                this.ePRODUCER_CITYField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=409)]
        public string EPRODUCER_COUNTRYCODE {
            get {
                return this.ePRODUCER_COUNTRYCODEField;
            }
            set {
                this.ePRODUCER_COUNTRYCODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=410)]
        public string EPRODUCER_COUNTRY {
            get {
                return this.ePRODUCER_COUNTRYField;
            }
            set {
                this.ePRODUCER_COUNTRYField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=411)]
        public string EPRODUCER_POSTCODE {
            get {
                return this.ePRODUCER_POSTCODEField;
            }
            set {
                this.ePRODUCER_POSTCODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=412)]
        public string EPRODUCER_DISTRICTCODE {
            get {
                return this.ePRODUCER_DISTRICTCODEField;
            }
            set {
                this.ePRODUCER_DISTRICTCODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=413)]
        public string EPRODUCER_DISTRICT {
            get {
                return this.ePRODUCER_DISTRICTField;
            }
            set {
                this.ePRODUCER_DISTRICTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=414)]
        public string EPRODUCER_TOWNCODE {
            get {
                return this.ePRODUCER_TOWNCODEField;
            }
            set {
                this.ePRODUCER_TOWNCODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=415)]
        public string EPRODUCER_TOWN {
            get {
                return this.ePRODUCER_TOWNField;
            }
            set {
                this.ePRODUCER_TOWNField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=416)]
        public string EPRODUCER_EMAILADDR {
            get {
                return this.ePRODUCER_EMAILADDRField;
            }
            set {
                this.ePRODUCER_EMAILADDRField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=417)]
        public sbyte EPRODUCER_ISCOMP {
            get {
                return this.ePRODUCER_ISCOMPField;
            }
            set {
                this.ePRODUCER_ISCOMPField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=418)]
        public string EPRODUCER_DELIVERYDATE {
            get {
                return this.ePRODUCER_DELIVERYDATEField;
            }
            set {
                this.ePRODUCER_DELIVERYDATEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=419)]
        public sbyte IS_OKC_FICHE {
            get {
                return this.iS_OKC_FICHEField;
            }
            set {
                this.iS_OKC_FICHEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=420)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OKCINFO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SD_TRANSACTIONSSD_TRANSACTIONINVOICEOKCINFO[] OKCINFO_LIST {
            get {
                return this.oKCINFO_LISTField;
            }
            set {
                this.oKCINFO_LISTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=421)]
        public string EXIM_PAYTYPE_CODE {
            get {
                return this.eXIM_PAYTYPE_CODEField;
            }
            set {
                this.eXIM_PAYTYPE_CODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=422)]
        public string EXIM_PAYTYPE_NAME {
            get {
                return this.eXIM_PAYTYPE_NAMEField;
            }
            set {
                this.eXIM_PAYTYPE_NAMEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=423)]
        public string EXIM_BRBANK_CODE {
            get {
                return this.eXIM_BRBANK_CODEField;
            }
            set {
                this.eXIM_BRBANK_CODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=424)]
        public string EXIM_BRBANK_NAME {
            get {
                return this.eXIM_BRBANK_NAMEField;
            }
            set {
                this.eXIM_BRBANK_NAMEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=425)]
        public string DELIVERY_CODE {
            get {
                return this.dELIVERY_CODEField;
            }
            set {
                this.dELIVERY_CODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=426)]
        public sbyte ACCEPT_EINV_PUBLIC {
            get {
                return this.aCCEPT_EINV_PUBLICField;
            }
            set {
                this.aCCEPT_EINV_PUBLICField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=427)]
        public string PUBLIC_BNACC_CODE {
            get {
                return this.pUBLIC_BNACC_CODEField;
            }
            set {
                this.pUBLIC_BNACC_CODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=428)]
        public string PUBLIC_BNACC_IBAN {
            get {
                return this.pUBLIC_BNACC_IBANField;
            }
            set {
                this.pUBLIC_BNACC_IBANField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=429)]
        public sbyte PUBLIC_BNACC_CURRENCY {
            get {
                return this.pUBLIC_BNACC_CURRENCYField;
            }
            set {
                this.pUBLIC_BNACC_CURRENCYField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=430)]
        public string TYPE_CODE {
            get {
                return this.tYPE_CODEField;
            }
            set {
                this.tYPE_CODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=431)]
        public sbyte FUTURE_MONTH_YREXPINC {
            get {
                return this.fUTURE_MONTH_YREXPINCField;
            }
            set {
                this.fUTURE_MONTH_YREXPINCField = value;
            }
        }
    }
}

#pragma warning restore 1591
