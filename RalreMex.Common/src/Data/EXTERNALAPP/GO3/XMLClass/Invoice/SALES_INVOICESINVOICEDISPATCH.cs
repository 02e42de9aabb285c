using System.Xml.Serialization;

namespace RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass.Invoice
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class SALES_INVOICESINVOICEDISPATCH
    {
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

        private SALES_INVOICESINVOICEDISPATCHTRANSACTION[] tRANSACTIONSField;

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

        private SALES_INVOICESINVOICEDISPATCHDEFNFLD[] dEFNFLDSLISTField;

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

        private System.DateTime sHIP_DATEField;

        private string sHIP_TIMEField;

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

        private System.DateTime sHIP_DATE1Field;

        private string sHIP_TIME1Field;

        private System.DateTime dOC_DATEField;

        private string dOC_TIMEField;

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

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 0)]
        public string TYPE
        {
            get
            {
                return tYPEField;
            }
            set
            {
                tYPEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public string NUMBER
        {
            get
            {
                return nUMBERField;
            }
            set
            {
                nUMBERField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
        public string DOC_TRACK_NR
        {
            get
            {
                return dOC_TRACK_NRField;
            }
            set
            {
                dOC_TRACK_NRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date", Order = 3)]
        public System.DateTime DATE
        {
            get
            {
                return dATEField;
            }
            set
            {
                dATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 4)]
        public string TIME
        {
            get
            {
                return tIMEField;
            }
            set
            {
                tIMEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 5)]
        public string DOC_NUMBER
        {
            get
            {
                return dOC_NUMBERField;
            }
            set
            {
                dOC_NUMBERField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 6)]
        public string INVOICE_NUMBER
        {
            get
            {
                return iNVOICE_NUMBERField;
            }
            set
            {
                iNVOICE_NUMBERField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 7)]
        public string AUXIL_CODE
        {
            get
            {
                return aUXIL_CODEField;
            }
            set
            {
                aUXIL_CODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 8)]
        public string AUTH_CODE
        {
            get
            {
                return aUTH_CODEField;
            }
            set
            {
                aUTH_CODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 9)]
        public string ARP_CODE
        {
            get
            {
                return aRP_CODEField;
            }
            set
            {
                aRP_CODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 10)]
        public string ARP_CODE_SHPM
        {
            get
            {
                return aRP_CODE_SHPMField;
            }
            set
            {
                aRP_CODE_SHPMField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 11)]
        public string SHIPLOC_CODE
        {
            get
            {
                return sHIPLOC_CODEField;
            }
            set
            {
                sHIPLOC_CODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 12)]
        public string GL_CODE
        {
            get
            {
                return gL_CODEField;
            }
            set
            {
                gL_CODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 13)]
        public string OHP_CODE
        {
            get
            {
                return oHP_CODEField;
            }
            set
            {
                oHP_CODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 14)]
        public string PORDER_NUMBER
        {
            get
            {
                return pORDER_NUMBERField;
            }
            set
            {
                pORDER_NUMBERField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 15)]
        public string PORDER_SLP_INRESERVE
        {
            get
            {
                return pORDER_SLP_INRESERVEField;
            }
            set
            {
                pORDER_SLP_INRESERVEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 16)]
        public string PORDER_TYPE
        {
            get
            {
                return pORDER_TYPEField;
            }
            set
            {
                pORDER_TYPEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 17)]
        public sbyte QPROD_TYPE
        {
            get
            {
                return qPROD_TYPEField;
            }
            set
            {
                qPROD_TYPEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 18)]
        public sbyte SOURCE_TYPE
        {
            get
            {
                return sOURCE_TYPEField;
            }
            set
            {
                sOURCE_TYPEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 19)]
        public string SOURCE_WH
        {
            get
            {
                return sOURCE_WHField;
            }
            set
            {
                sOURCE_WHField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 20)]
        public string SOURCEWSCODE
        {
            get
            {
                return sOURCEWSCODEField;
            }
            set
            {
                sOURCEWSCODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 21)]
        public string SOURCE_COST_GRP
        {
            get
            {
                return sOURCE_COST_GRPField;
            }
            set
            {
                sOURCE_COST_GRPField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 22)]
        public sbyte DEST_TYPE
        {
            get
            {
                return dEST_TYPEField;
            }
            set
            {
                dEST_TYPEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 23)]
        public string DEST_WH
        {
            get
            {
                return dEST_WHField;
            }
            set
            {
                dEST_WHField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 24)]
        public string DESTWSCODE
        {
            get
            {
                return dESTWSCODEField;
            }
            set
            {
                dESTWSCODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 25)]
        public string DEST_COST_GRP
        {
            get
            {
                return dEST_COST_GRPField;
            }
            set
            {
                dEST_COST_GRPField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 26)]
        public string FACTORY
        {
            get
            {
                return fACTORYField;
            }
            set
            {
                fACTORYField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 27)]
        public string DIVISION
        {
            get
            {
                return dIVISIONField;
            }
            set
            {
                dIVISIONField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 28)]
        public string DEPARTMENT
        {
            get
            {
                return dEPARTMENTField;
            }
            set
            {
                dEPARTMENTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 29)]
        public string DEST_DIVISION
        {
            get
            {
                return dEST_DIVISIONField;
            }
            set
            {
                dEST_DIVISIONField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 30)]
        public string DEST_DEPARTMENT
        {
            get
            {
                return dEST_DEPARTMENTField;
            }
            set
            {
                dEST_DEPARTMENTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 31)]
        public string DEST_FACTORY
        {
            get
            {
                return dEST_FACTORYField;
            }
            set
            {
                dEST_FACTORYField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 32)]
        public string PROD_STATUS
        {
            get
            {
                return pROD_STATUSField;
            }
            set
            {
                pROD_STATUSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 33)]
        public sbyte CANCELLED
        {
            get
            {
                return cANCELLEDField;
            }
            set
            {
                cANCELLEDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 34)]
        public sbyte INVOICED
        {
            get
            {
                return iNVOICEDField;
            }
            set
            {
                iNVOICEDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 35)]
        public sbyte GL_POSTED
        {
            get
            {
                return gL_POSTEDField;
            }
            set
            {
                gL_POSTEDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 36)]
        public sbyte INVOICE_TYPE
        {
            get
            {
                return iNVOICE_TYPEField;
            }
            set
            {
                iNVOICE_TYPEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 37)]
        public decimal ADD_DISCOUNTS
        {
            get
            {
                return aDD_DISCOUNTSField;
            }
            set
            {
                aDD_DISCOUNTSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 38)]
        public decimal TOTAL_DISCOUNTS
        {
            get
            {
                return tOTAL_DISCOUNTSField;
            }
            set
            {
                tOTAL_DISCOUNTSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 39)]
        public decimal TOTAL_DISCOUNTED
        {
            get
            {
                return tOTAL_DISCOUNTEDField;
            }
            set
            {
                tOTAL_DISCOUNTEDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 40)]
        public decimal ADD_EXPENSES
        {
            get
            {
                return aDD_EXPENSESField;
            }
            set
            {
                aDD_EXPENSESField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 41)]
        public decimal TOTAL_EXPENSES
        {
            get
            {
                return tOTAL_EXPENSESField;
            }
            set
            {
                tOTAL_EXPENSESField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 42)]
        public decimal TOTAL_DEPOSITED
        {
            get
            {
                return tOTAL_DEPOSITEDField;
            }
            set
            {
                tOTAL_DEPOSITEDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 43)]
        public decimal TOTAL_PROMOTIONS
        {
            get
            {
                return tOTAL_PROMOTIONSField;
            }
            set
            {
                tOTAL_PROMOTIONSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 44)]
        public decimal TOTAL_VAT
        {
            get
            {
                return tOTAL_VATField;
            }
            set
            {
                tOTAL_VATField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 45)]
        public decimal TOTAL_GROSS
        {
            get
            {
                return tOTAL_GROSSField;
            }
            set
            {
                tOTAL_GROSSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 46)]
        public decimal TOTAL_NET
        {
            get
            {
                return tOTAL_NETField;
            }
            set
            {
                tOTAL_NETField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 47)]
        public string NOTES1
        {
            get
            {
                return nOTES1Field;
            }
            set
            {
                nOTES1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 48)]
        public string NOTES2
        {
            get
            {
                return nOTES2Field;
            }
            set
            {
                nOTES2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 49)]
        public string NOTES3
        {
            get
            {
                return nOTES3Field;
            }
            set
            {
                nOTES3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 50)]
        public string NOTES4
        {
            get
            {
                return nOTES4Field;
            }
            set
            {
                nOTES4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 51)]
        public decimal RC_RATE
        {
            get
            {
                return rC_RATEField;
            }
            set
            {
                rC_RATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 52)]
        public decimal RC_NET
        {
            get
            {
                return rC_NETField;
            }
            set
            {
                rC_NETField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 53)]
        public string PAYMENT_CODE
        {
            get
            {
                return pAYMENT_CODEField;
            }
            set
            {
                pAYMENT_CODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 54)]
        public string PRINT_COUNTER
        {
            get
            {
                return pRINT_COUNTERField;
            }
            set
            {
                pRINT_COUNTERField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date", Order = 55)]
        public System.DateTime PRINT_DATE
        {
            get
            {
                return pRINT_DATEField;
            }
            set
            {
                pRINT_DATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 56)]
        public string CREATED_BY
        {
            get
            {
                return cREATED_BYField;
            }
            set
            {
                cREATED_BYField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date", Order = 57)]
        public System.DateTime DATE_CREATED
        {
            get
            {
                return dATE_CREATEDField;
            }
            set
            {
                dATE_CREATEDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 58)]
        public string HOUR_CREATED
        {
            get
            {
                return hOUR_CREATEDField;
            }
            set
            {
                hOUR_CREATEDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 59)]
        public string MIN_CREATED
        {
            get
            {
                return mIN_CREATEDField;
            }
            set
            {
                mIN_CREATEDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 60)]
        public string SEC_CREATED
        {
            get
            {
                return sEC_CREATEDField;
            }
            set
            {
                sEC_CREATEDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 61)]
        public string MODIFIED_BY
        {
            get
            {
                return mODIFIED_BYField;
            }
            set
            {
                mODIFIED_BYField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date", Order = 62)]
        public System.DateTime DATE_MODIFIED
        {
            get
            {
                return dATE_MODIFIEDField;
            }
            set
            {
                dATE_MODIFIEDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 63)]
        public string HOUR_MODIFIED
        {
            get
            {
                return hOUR_MODIFIEDField;
            }
            set
            {
                hOUR_MODIFIEDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 64)]
        public string MIN_MODIFIED
        {
            get
            {
                return mIN_MODIFIEDField;
            }
            set
            {
                mIN_MODIFIEDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 65)]
        public string SEC_MODIFIED
        {
            get
            {
                return sEC_MODIFIEDField;
            }
            set
            {
                sEC_MODIFIEDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 66)]
        public string SALESMANCODE
        {
            get
            {
                return sALESMANCODEField;
            }
            set
            {
                sALESMANCODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 67)]
        public sbyte GL_POST_CANCL
        {
            get
            {
                return gL_POST_CANCLField;
            }
            set
            {
                gL_POST_CANCLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 68)]
        public string SHIPMENT_TYPE
        {
            get
            {
                return sHIPMENT_TYPEField;
            }
            set
            {
                sHIPMENT_TYPEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 69)]
        public string SHIPPING_AGENT
        {
            get
            {
                return sHIPPING_AGENTField;
            }
            set
            {
                sHIPPING_AGENTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 70)]
        public string TRACK_NR
        {
            get
            {
                return tRACK_NRField;
            }
            set
            {
                tRACK_NRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 71)]
        public string CURRSEL_TOTALS
        {
            get
            {
                return cURRSEL_TOTALSField;
            }
            set
            {
                cURRSEL_TOTALSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 72)]
        public string CURRSEL_DETAILS
        {
            get
            {
                return cURRSEL_DETAILSField;
            }
            set
            {
                cURRSEL_DETAILSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 73)]
        public string TRADING_GRP
        {
            get
            {
                return tRADING_GRPField;
            }
            set
            {
                tRADING_GRPField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 74)]
        public sbyte TEXTINC
        {
            get
            {
                return tEXTINCField;
            }
            set
            {
                tEXTINCField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 75)]
        public string DATA_SITEID
        {
            get
            {
                return dATA_SITEIDField;
            }
            set
            {
                dATA_SITEIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 76)]
        public string DATA_REFERENCE
        {
            get
            {
                return dATA_REFERENCEField;
            }
            set
            {
                dATA_REFERENCEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 77)]
        public string ORIG_NUMBER
        {
            get
            {
                return oRIG_NUMBERField;
            }
            set
            {
                oRIG_NUMBERField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 78)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TRANSACTION", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public SALES_INVOICESINVOICEDISPATCHTRANSACTION[] TRANSACTIONS
        {
            get
            {
                return tRANSACTIONSField;
            }
            set
            {
                tRANSACTIONSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 79)]
        public sbyte DLV_CLIENT
        {
            get
            {
                return dLV_CLIENTField;
            }
            set
            {
                dLV_CLIENTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 80)]
        public string DOC_TRACKING_NR
        {
            get
            {
                return dOC_TRACKING_NRField;
            }
            set
            {
                dOC_TRACKING_NRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 81)]
        public sbyte ADD_TAX_CALC
        {
            get
            {
                return aDD_TAX_CALCField;
            }
            set
            {
                aDD_TAX_CALCField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 82)]
        public decimal TOTAL_ADD_TAX
        {
            get
            {
                return tOTAL_ADD_TAXField;
            }
            set
            {
                tOTAL_ADD_TAXField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 83)]
        public string U_DOC_TRACKING_NR
        {
            get
            {
                return u_DOC_TRACKING_NRField;
            }
            set
            {
                u_DOC_TRACKING_NRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 84)]
        public string VA_ACCCODE
        {
            get
            {
                return vA_ACCCODEField;
            }
            set
            {
                vA_ACCCODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 85)]
        public string VA_CENTERCODE
        {
            get
            {
                return vA_CENTERCODEField;
            }
            set
            {
                vA_CENTERCODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 86)]
        public string ORGLOGOID
        {
            get
            {
                return oRGLOGOIDField;
            }
            set
            {
                oRGLOGOIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 87)]
        public sbyte FROM_EXIM
        {
            get
            {
                return fROM_EXIMField;
            }
            set
            {
                fROM_EXIMField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 88)]
        public string FRG_TYP_CODE
        {
            get
            {
                return fRG_TYP_CODEField;
            }
            set
            {
                fRG_TYP_CODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 89)]
        public string EXIM_WH_FICHEREF
        {
            get
            {
                return eXIM_WH_FICHEREFField;
            }
            set
            {
                eXIM_WH_FICHEREFField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 90)]
        public string EXIM_WH_FICHENO
        {
            get
            {
                return eXIM_WH_FICHENOField;
            }
            set
            {
                eXIM_WH_FICHENOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 91)]
        public sbyte CURR_TRANSACTION
        {
            get
            {
                return cURR_TRANSACTIONField;
            }
            set
            {
                cURR_TRANSACTIONField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 92)]
        public decimal TC_RATE
        {
            get
            {
                return tC_RATEField;
            }
            set
            {
                tC_RATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 93)]
        public string PROJECT_CODE
        {
            get
            {
                return pROJECT_CODEField;
            }
            set
            {
                pROJECT_CODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 94)]
        public string WFLOWCRDREF
        {
            get
            {
                return wFLOWCRDREFField;
            }
            set
            {
                wFLOWCRDREFField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 95)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DEFNFLD", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public SALES_INVOICESINVOICEDISPATCHDEFNFLD[] DEFNFLDSLIST
        {
            get
            {
                return dEFNFLDSLISTField;
            }
            set
            {
                dEFNFLDSLISTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 96)]
        public sbyte UPDCURR
        {
            get
            {
                return uPDCURRField;
            }
            set
            {
                uPDCURRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 97)]
        public sbyte UPDTRCURR
        {
            get
            {
                return uPDTRCURRField;
            }
            set
            {
                uPDTRCURRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 98)]
        public decimal TOTALEXADDTAX
        {
            get
            {
                return tOTALEXADDTAXField;
            }
            set
            {
                tOTALEXADDTAXField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 99)]
        public sbyte AFFECT_COLLATRL
        {
            get
            {
                return aFFECT_COLLATRLField;
            }
            set
            {
                aFFECT_COLLATRLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 100)]
        public string STATUS
        {
            get
            {
                return sTATUSField;
            }
            set
            {
                sTATUSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 101)]
        public sbyte GRPFIRMTRANS
        {
            get
            {
                return gRPFIRMTRANSField;
            }
            set
            {
                gRPFIRMTRANSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 102)]
        public string DEDUCTIONPART1
        {
            get
            {
                return dEDUCTIONPART1Field;
            }
            set
            {
                dEDUCTIONPART1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 103)]
        public string DEDUCTIONPART2
        {
            get
            {
                return dEDUCTIONPART2Field;
            }
            set
            {
                dEDUCTIONPART2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 104)]
        public sbyte AFFECT_RISK
        {
            get
            {
                return aFFECT_RISKField;
            }
            set
            {
                aFFECT_RISKField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 105)]
        public decimal EXCHINFO_ADD_DISCOUNTS
        {
            get
            {
                return eXCHINFO_ADD_DISCOUNTSField;
            }
            set
            {
                eXCHINFO_ADD_DISCOUNTSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 106)]
        public decimal EXCHINFO_TOTAL_DISCOUNTS
        {
            get
            {
                return eXCHINFO_TOTAL_DISCOUNTSField;
            }
            set
            {
                eXCHINFO_TOTAL_DISCOUNTSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 107)]
        public decimal EXCHINFO_TOTAL_DISCOUNTED
        {
            get
            {
                return eXCHINFO_TOTAL_DISCOUNTEDField;
            }
            set
            {
                eXCHINFO_TOTAL_DISCOUNTEDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 108)]
        public decimal EXCHINFO_ADD_EXPENSES
        {
            get
            {
                return eXCHINFO_ADD_EXPENSESField;
            }
            set
            {
                eXCHINFO_ADD_EXPENSESField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 109)]
        public decimal EXCHINFO_TOTAL_EXPENSES
        {
            get
            {
                return eXCHINFO_TOTAL_EXPENSESField;
            }
            set
            {
                eXCHINFO_TOTAL_EXPENSESField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 110)]
        public decimal EXCHINFO_DIST_EXPENSES
        {
            get
            {
                return eXCHINFO_DIST_EXPENSESField;
            }
            set
            {
                eXCHINFO_DIST_EXPENSESField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 111)]
        public decimal EXCHINFO_TOTAL_DEPOZITO
        {
            get
            {
                return eXCHINFO_TOTAL_DEPOZITOField;
            }
            set
            {
                eXCHINFO_TOTAL_DEPOZITOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 112)]
        public decimal EXCHINFO_TOTAL_PROMOTIONS
        {
            get
            {
                return eXCHINFO_TOTAL_PROMOTIONSField;
            }
            set
            {
                eXCHINFO_TOTAL_PROMOTIONSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 113)]
        public decimal EXCHINFO_VAT_INC_GROSS
        {
            get
            {
                return eXCHINFO_VAT_INC_GROSSField;
            }
            set
            {
                eXCHINFO_VAT_INC_GROSSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 114)]
        public decimal EXCHINFO_TOTAL_VAT
        {
            get
            {
                return eXCHINFO_TOTAL_VATField;
            }
            set
            {
                eXCHINFO_TOTAL_VATField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 115)]
        public decimal EXCHINFO_GROSS_TOTAL
        {
            get
            {
                return eXCHINFO_GROSS_TOTALField;
            }
            set
            {
                eXCHINFO_GROSS_TOTALField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 116)]
        public decimal EXCHINFO_TOTAL_ADD_TAX
        {
            get
            {
                return eXCHINFO_TOTAL_ADD_TAXField;
            }
            set
            {
                eXCHINFO_TOTAL_ADD_TAXField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 117)]
        public decimal EXCHINFO_TOTAL_EX_ADD_tAX
        {
            get
            {
                return eXCHINFO_TOTAL_EX_ADD_tAXField;
            }
            set
            {
                eXCHINFO_TOTAL_EX_ADD_tAXField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 118)]
        public decimal EXCHINFO_BAGKUR
        {
            get
            {
                return eXCHINFO_BAGKURField;
            }
            set
            {
                eXCHINFO_BAGKURField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 119)]
        public decimal EXCHINFO_STOPAJ
        {
            get
            {
                return eXCHINFO_STOPAJField;
            }
            set
            {
                eXCHINFO_STOPAJField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 120)]
        public decimal EXCHINFO_SSDF
        {
            get
            {
                return eXCHINFO_SSDFField;
            }
            set
            {
                eXCHINFO_SSDFField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 121)]
        public decimal EXCHINFO_BORSA
        {
            get
            {
                return eXCHINFO_BORSAField;
            }
            set
            {
                eXCHINFO_BORSAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 122)]
        public decimal EXCHINFO_KOMISYON
        {
            get
            {
                return eXCHINFO_KOMISYONField;
            }
            set
            {
                eXCHINFO_KOMISYONField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 123)]
        public decimal EXCHINFO_KOM_KDV
        {
            get
            {
                return eXCHINFO_KOM_KDVField;
            }
            set
            {
                eXCHINFO_KOM_KDVField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 124)]
        public decimal EXCHINFO_EK1
        {
            get
            {
                return eXCHINFO_EK1Field;
            }
            set
            {
                eXCHINFO_EK1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 125)]
        public decimal EXCHINFO_EK2
        {
            get
            {
                return eXCHINFO_EK2Field;
            }
            set
            {
                eXCHINFO_EK2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 126)]
        public decimal EXCHINFO_EK3
        {
            get
            {
                return eXCHINFO_EK3Field;
            }
            set
            {
                eXCHINFO_EK3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 127)]
        public decimal EXCHINFO_EK4
        {
            get
            {
                return eXCHINFO_EK4Field;
            }
            set
            {
                eXCHINFO_EK4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 128)]
        public decimal EXCHINFO_EK5
        {
            get
            {
                return eXCHINFO_EK5Field;
            }
            set
            {
                eXCHINFO_EK5Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 129)]
        public sbyte CONTROL_INFO
        {
            get
            {
                return cONTROL_INFOField;
            }
            set
            {
                cONTROL_INFOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 130)]
        public sbyte APPROVE
        {
            get
            {
                return aPPROVEField;
            }
            set
            {
                aPPROVEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date", Order = 131)]
        public System.DateTime APPROVE_DATE
        {
            get
            {
                return aPPROVE_DATEField;
            }
            set
            {
                aPPROVE_DATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 132)]
        public string DISP_STATUS
        {
            get
            {
                return dISP_STATUSField;
            }
            set
            {
                dISP_STATUSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date", Order = 133)]
        public System.DateTime SHIP_DATE
        {
            get
            {
                return sHIP_DATEField;
            }
            set
            {
                sHIP_DATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 134)]
        public string SHIP_TIME
        {
            get
            {
                return sHIP_TIMEField;
            }
            set
            {
                sHIP_TIMEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 135)]
        public sbyte AUTOFILL_SLDETAILS
        {
            get
            {
                return aUTOFILL_SLDETAILSField;
            }
            set
            {
                aUTOFILL_SLDETAILSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 136)]
        public string MAIN_MF_REFERENCE
        {
            get
            {
                return mAIN_MF_REFERENCEField;
            }
            set
            {
                mAIN_MF_REFERENCEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 137)]
        public string MAIN_MF_SITEID
        {
            get
            {
                return mAIN_MF_SITEIDField;
            }
            set
            {
                mAIN_MF_SITEIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 138)]
        public string GUID
        {
            get
            {
                return gUIDField;
            }
            set
            {
                gUIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 139)]
        public string GLOBAL_ID
        {
            get
            {
                return gLOBAL_IDField;
            }
            set
            {
                gLOBAL_IDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 140)]
        public sbyte LOC_CONTROL_OFF
        {
            get
            {
                return lOC_CONTROL_OFFField;
            }
            set
            {
                lOC_CONTROL_OFFField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 141)]
        public sbyte CANCEL_AUTO_CAMP_PROC
        {
            get
            {
                return cANCEL_AUTO_CAMP_PROCField;
            }
            set
            {
                cANCEL_AUTO_CAMP_PROCField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 142)]
        public string CAMPAIGN_CODE
        {
            get
            {
                return cAMPAIGN_CODEField;
            }
            set
            {
                cAMPAIGN_CODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 143)]
        public string OFFER_REFERENCE
        {
            get
            {
                return oFFER_REFERENCEField;
            }
            set
            {
                oFFER_REFERENCEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 144)]
        public sbyte NO_CALCULATE
        {
            get
            {
                return nO_CALCULATEField;
            }
            set
            {
                nO_CALCULATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 145)]
        public sbyte APPLY_ARP_DISCOUNT
        {
            get
            {
                return aPPLY_ARP_DISCOUNTField;
            }
            set
            {
                aPPLY_ARP_DISCOUNTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SHIP_DATE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date", Order = 146)]
        public System.DateTime SHIP_DATE1
        {
            get
            {
                return sHIP_DATE1Field;
            }
            set
            {
                sHIP_DATE1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SHIP_TIME", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 147)]
        public string SHIP_TIME1
        {
            get
            {
                return sHIP_TIME1Field;
            }
            set
            {
                sHIP_TIME1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date", Order = 148)]
        public System.DateTime DOC_DATE
        {
            get
            {
                return dOC_DATEField;
            }
            set
            {
                dOC_DATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 149)]
        public string DOC_TIME
        {
            get
            {
                return dOC_TIMEField;
            }
            set
            {
                dOC_TIMEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 150)]
        public sbyte EDESPATCH
        {
            get
            {
                return eDESPATCHField;
            }
            set
            {
                eDESPATCHField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 151)]
        public string EDESPATCH_PROFILEID
        {
            get
            {
                return eDESPATCH_PROFILEIDField;
            }
            set
            {
                eDESPATCH_PROFILEIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 152)]
        public string EDESPATCH_STATUS
        {
            get
            {
                return eDESPATCH_STATUSField;
            }
            set
            {
                eDESPATCH_STATUSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 153)]
        public sbyte EINVOICE
        {
            get
            {
                return eINVOICEField;
            }
            set
            {
                eINVOICEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 154)]
        public sbyte EINVOICE_TYPE
        {
            get
            {
                return eINVOICE_TYPEField;
            }
            set
            {
                eINVOICE_TYPEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 155)]
        public string EINVOICE_PROFILEID
        {
            get
            {
                return eINVOICE_PROFILEIDField;
            }
            set
            {
                eINVOICE_PROFILEIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 156)]
        public string EINVOICE_STATUS
        {
            get
            {
                return eINVOICE_STATUSField;
            }
            set
            {
                eINVOICE_STATUSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date", Order = 157)]
        public System.DateTime EINVOICE_STARTDATE
        {
            get
            {
                return eINVOICE_STARTDATEField;
            }
            set
            {
                eINVOICE_STARTDATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date", Order = 158)]
        public System.DateTime EINVOICE_ENDDATE
        {
            get
            {
                return eINVOICE_ENDDATEField;
            }
            set
            {
                eINVOICE_ENDDATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 159)]
        public string EINVOICE_DESCRIPTION
        {
            get
            {
                return eINVOICE_DESCRIPTIONField;
            }
            set
            {
                eINVOICE_DESCRIPTIONField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 160)]
        public decimal EINVOICE_DURATION
        {
            get
            {
                return eINVOICE_DURATIONField;
            }
            set
            {
                eINVOICE_DURATIONField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 161)]
        public string EINVOICE_DURATIONTYPE
        {
            get
            {
                return eINVOICE_DURATIONTYPEField;
            }
            set
            {
                eINVOICE_DURATIONTYPEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 162)]
        public string EINVOICE_DRIVERNAME1
        {
            get
            {
                return eINVOICE_DRIVERNAME1Field;
            }
            set
            {
                eINVOICE_DRIVERNAME1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 163)]
        public string EINVOICE_DRIVERSURNAME1
        {
            get
            {
                return eINVOICE_DRIVERSURNAME1Field;
            }
            set
            {
                eINVOICE_DRIVERSURNAME1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 164)]
        public string EINVOICE_DRIVERTCKNO1
        {
            get
            {
                return eINVOICE_DRIVERTCKNO1Field;
            }
            set
            {
                eINVOICE_DRIVERTCKNO1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 165)]
        public string EINVOICE_PLATENUM1
        {
            get
            {
                return eINVOICE_PLATENUM1Field;
            }
            set
            {
                eINVOICE_PLATENUM1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 166)]
        public string EINVOICE_CHASSISNUM1
        {
            get
            {
                return eINVOICE_CHASSISNUM1Field;
            }
            set
            {
                eINVOICE_CHASSISNUM1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 167)]
        public string EINVOICE_DRIVERNAME2
        {
            get
            {
                return eINVOICE_DRIVERNAME2Field;
            }
            set
            {
                eINVOICE_DRIVERNAME2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 168)]
        public string EINVOICE_DRIVERSURNAME2
        {
            get
            {
                return eINVOICE_DRIVERSURNAME2Field;
            }
            set
            {
                eINVOICE_DRIVERSURNAME2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 169)]
        public string EINVOICE_DRIVERTCKNO2
        {
            get
            {
                return eINVOICE_DRIVERTCKNO2Field;
            }
            set
            {
                eINVOICE_DRIVERTCKNO2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 170)]
        public string EINVOICE_PLATENUM2
        {
            get
            {
                return eINVOICE_PLATENUM2Field;
            }
            set
            {
                eINVOICE_PLATENUM2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 171)]
        public string EINVOICE_CHASSISNUM2
        {
            get
            {
                return eINVOICE_CHASSISNUM2Field;
            }
            set
            {
                eINVOICE_CHASSISNUM2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 172)]
        public string EINVOICE_DRIVERNAME3
        {
            get
            {
                return eINVOICE_DRIVERNAME3Field;
            }
            set
            {
                eINVOICE_DRIVERNAME3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 173)]
        public string EINVOICE_DRIVERSURNAME3
        {
            get
            {
                return eINVOICE_DRIVERSURNAME3Field;
            }
            set
            {
                eINVOICE_DRIVERSURNAME3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 174)]
        public string EINVOICE_DRIVERTCKNO3
        {
            get
            {
                return eINVOICE_DRIVERTCKNO3Field;
            }
            set
            {
                eINVOICE_DRIVERTCKNO3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 175)]
        public string EINVOICE_PLATENUM3
        {
            get
            {
                return eINVOICE_PLATENUM3Field;
            }
            set
            {
                eINVOICE_PLATENUM3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 176)]
        public string EINVOICE_CHASSISNUM3
        {
            get
            {
                return eINVOICE_CHASSISNUM3Field;
            }
            set
            {
                eINVOICE_CHASSISNUM3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 177)]
        public string EARCHIVEDETR_LOGICALREF
        {
            get
            {
                return eARCHIVEDETR_LOGICALREFField;
            }
            set
            {
                eARCHIVEDETR_LOGICALREFField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 178)]
        public string EARCHIVEDETR_STREF
        {
            get
            {
                return eARCHIVEDETR_STREFField;
            }
            set
            {
                eARCHIVEDETR_STREFField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 179)]
        public string EARCHIVEDETR_INSTALLMENTNUMBER
        {
            get
            {
                return eARCHIVEDETR_INSTALLMENTNUMBERField;
            }
            set
            {
                eARCHIVEDETR_INSTALLMENTNUMBERField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 180)]
        public string EARCHIVEDETR_EARCHIVESTATUS
        {
            get
            {
                return eARCHIVEDETR_EARCHIVESTATUSField;
            }
            set
            {
                eARCHIVEDETR_EARCHIVESTATUSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 181)]
        public string EARCHIVEDETR_EARCHIVESTATUSOLD
        {
            get
            {
                return eARCHIVEDETR_EARCHIVESTATUSOLDField;
            }
            set
            {
                eARCHIVEDETR_EARCHIVESTATUSOLDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 182)]
        public string EARCHIVEDETR_SENDMOD
        {
            get
            {
                return eARCHIVEDETR_SENDMODField;
            }
            set
            {
                eARCHIVEDETR_SENDMODField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 183)]
        public string EARCHIVEDETR_INTSALESADDR
        {
            get
            {
                return eARCHIVEDETR_INTSALESADDRField;
            }
            set
            {
                eARCHIVEDETR_INTSALESADDRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 184)]
        public string EARCHIVEDETR_INTPAYMENTDESC
        {
            get
            {
                return eARCHIVEDETR_INTPAYMENTDESCField;
            }
            set
            {
                eARCHIVEDETR_INTPAYMENTDESCField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 185)]
        public string EARCHIVEDETR_INTPAYMENTTYPE
        {
            get
            {
                return eARCHIVEDETR_INTPAYMENTTYPEField;
            }
            set
            {
                eARCHIVEDETR_INTPAYMENTTYPEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 186)]
        public string EARCHIVEDETR_INTPAYMENTAGENT
        {
            get
            {
                return eARCHIVEDETR_INTPAYMENTAGENTField;
            }
            set
            {
                eARCHIVEDETR_INTPAYMENTAGENTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 187)]
        public string EARCHIVEDETR_INTPAYMENTDATE
        {
            get
            {
                return eARCHIVEDETR_INTPAYMENTDATEField;
            }
            set
            {
                eARCHIVEDETR_INTPAYMENTDATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 188)]
        public string EARCHIVEDETR_OCKSERIALNUMBER
        {
            get
            {
                return eARCHIVEDETR_OCKSERIALNUMBERField;
            }
            set
            {
                eARCHIVEDETR_OCKSERIALNUMBERField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 189)]
        public string EARCHIVEDETR_OCKZNUMBER
        {
            get
            {
                return eARCHIVEDETR_OCKZNUMBERField;
            }
            set
            {
                eARCHIVEDETR_OCKZNUMBERField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 190)]
        public string EARCHIVEDETR_OCKFICHENUMBER
        {
            get
            {
                return eARCHIVEDETR_OCKFICHENUMBERField;
            }
            set
            {
                eARCHIVEDETR_OCKFICHENUMBERField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 191)]
        public string EARCHIVEDETR_OCKFICHEDATE
        {
            get
            {
                return eARCHIVEDETR_OCKFICHEDATEField;
            }
            set
            {
                eARCHIVEDETR_OCKFICHEDATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 192)]
        public sbyte EARCHIVEDETR_ISCOMP
        {
            get
            {
                return eARCHIVEDETR_ISCOMPField;
            }
            set
            {
                eARCHIVEDETR_ISCOMPField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 193)]
        public string EARCHIVEDETR_TAXNR
        {
            get
            {
                return eARCHIVEDETR_TAXNRField;
            }
            set
            {
                eARCHIVEDETR_TAXNRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 194)]
        public string EARCHIVEDETR_TCKNO
        {
            get
            {
                return eARCHIVEDETR_TCKNOField;
            }
            set
            {
                eARCHIVEDETR_TCKNOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 195)]
        public string EARCHIVEDETR_NAME
        {
            get
            {
                return eARCHIVEDETR_NAMEField;
            }
            set
            {
                eARCHIVEDETR_NAMEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 196)]
        public string EARCHIVEDETR_SURNAME
        {
            get
            {
                return eARCHIVEDETR_SURNAMEField;
            }
            set
            {
                eARCHIVEDETR_SURNAMEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 197)]
        public string EARCHIVEDETR_DEFINITION
        {
            get
            {
                return eARCHIVEDETR_DEFINITIONField;
            }
            set
            {
                eARCHIVEDETR_DEFINITIONField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 198)]
        public string EARCHIVEDETR_ADDR1
        {
            get
            {
                return eARCHIVEDETR_ADDR1Field;
            }
            set
            {
                eARCHIVEDETR_ADDR1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 199)]
        public string EARCHIVEDETR_ADDR2
        {
            get
            {
                return eARCHIVEDETR_ADDR2Field;
            }
            set
            {
                eARCHIVEDETR_ADDR2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 200)]
        public string EARCHIVEDETR_CITYCODE
        {
            get
            {
                return eARCHIVEDETR_CITYCODEField;
            }
            set
            {
                eARCHIVEDETR_CITYCODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 201)]
        public string EARCHIVEDETR_CITY
        {
            get
            {
                return eARCHIVEDETR_CITYField;
            }
            set
            {
                eARCHIVEDETR_CITYField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 202)]
        public string EARCHIVEDETR_COUNTRYCODE
        {
            get
            {
                return eARCHIVEDETR_COUNTRYCODEField;
            }
            set
            {
                eARCHIVEDETR_COUNTRYCODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 203)]
        public string EARCHIVEDETR_COUNTRY
        {
            get
            {
                return eARCHIVEDETR_COUNTRYField;
            }
            set
            {
                eARCHIVEDETR_COUNTRYField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 204)]
        public string EARCHIVEDETR_POSTCODE
        {
            get
            {
                return eARCHIVEDETR_POSTCODEField;
            }
            set
            {
                eARCHIVEDETR_POSTCODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 205)]
        public string EARCHIVEDETR_DISTRICTCODE
        {
            get
            {
                return eARCHIVEDETR_DISTRICTCODEField;
            }
            set
            {
                eARCHIVEDETR_DISTRICTCODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 206)]
        public string EARCHIVEDETR_DISTRICT
        {
            get
            {
                return eARCHIVEDETR_DISTRICTField;
            }
            set
            {
                eARCHIVEDETR_DISTRICTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 207)]
        public string EARCHIVEDETR_TOWNCODE
        {
            get
            {
                return eARCHIVEDETR_TOWNCODEField;
            }
            set
            {
                eARCHIVEDETR_TOWNCODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 208)]
        public string EARCHIVEDETR_TOWN
        {
            get
            {
                return eARCHIVEDETR_TOWNField;
            }
            set
            {
                eARCHIVEDETR_TOWNField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 209)]
        public string EARCHIVEDETR_EMAILADDR
        {
            get
            {
                return eARCHIVEDETR_EMAILADDRField;
            }
            set
            {
                eARCHIVEDETR_EMAILADDRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 210)]
        public sbyte EARCHIVEDETR_ISPERCURR
        {
            get
            {
                return eARCHIVEDETR_ISPERCURRField;
            }
            set
            {
                eARCHIVEDETR_ISPERCURRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 211)]
        public sbyte EARCHIVEDETR_INSTEADOFDESP
        {
            get
            {
                return eARCHIVEDETR_INSTEADOFDESPField;
            }
            set
            {
                eARCHIVEDETR_INSTEADOFDESPField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 212)]
        public string EARCHIVEDETR_TAXOFFICE
        {
            get
            {
                return eARCHIVEDETR_TAXOFFICEField;
            }
            set
            {
                eARCHIVEDETR_TAXOFFICEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 213)]
        public string EARCHIVEDETR_TELCODES1
        {
            get
            {
                return eARCHIVEDETR_TELCODES1Field;
            }
            set
            {
                eARCHIVEDETR_TELCODES1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 214)]
        public string EARCHIVEDETR_TELCODES2
        {
            get
            {
                return eARCHIVEDETR_TELCODES2Field;
            }
            set
            {
                eARCHIVEDETR_TELCODES2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 215)]
        public string EARCHIVEDETR_TELNRS1
        {
            get
            {
                return eARCHIVEDETR_TELNRS1Field;
            }
            set
            {
                eARCHIVEDETR_TELNRS1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 216)]
        public string EARCHIVEDETR_TELNRS2
        {
            get
            {
                return eARCHIVEDETR_TELNRS2Field;
            }
            set
            {
                eARCHIVEDETR_TELNRS2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer", Order = 217)]
        public string EARCHIVEDETR_OLDEARCHIVESTATUS
        {
            get
            {
                return eARCHIVEDETR_OLDEARCHIVESTATUSField;
            }
            set
            {
                eARCHIVEDETR_OLDEARCHIVESTATUSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 218)]
        public string EARCHIVEDETR_DRIVERNAME1
        {
            get
            {
                return eARCHIVEDETR_DRIVERNAME1Field;
            }
            set
            {
                eARCHIVEDETR_DRIVERNAME1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 219)]
        public string EARCHIVEDETR_DRIVERSURNAME1
        {
            get
            {
                return eARCHIVEDETR_DRIVERSURNAME1Field;
            }
            set
            {
                eARCHIVEDETR_DRIVERSURNAME1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 220)]
        public string EARCHIVEDETR_DRIVERTCKNO1
        {
            get
            {
                return eARCHIVEDETR_DRIVERTCKNO1Field;
            }
            set
            {
                eARCHIVEDETR_DRIVERTCKNO1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 221)]
        public string EARCHIVEDETR_PLATENUM1
        {
            get
            {
                return eARCHIVEDETR_PLATENUM1Field;
            }
            set
            {
                eARCHIVEDETR_PLATENUM1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 222)]
        public string EARCHIVEDETR_CHASSISNUM1
        {
            get
            {
                return eARCHIVEDETR_CHASSISNUM1Field;
            }
            set
            {
                eARCHIVEDETR_CHASSISNUM1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 223)]
        public string EARCHIVEDETR_DRIVERNAME2
        {
            get
            {
                return eARCHIVEDETR_DRIVERNAME2Field;
            }
            set
            {
                eARCHIVEDETR_DRIVERNAME2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 224)]
        public string EARCHIVEDETR_DRIVERSURNAME2
        {
            get
            {
                return eARCHIVEDETR_DRIVERSURNAME2Field;
            }
            set
            {
                eARCHIVEDETR_DRIVERSURNAME2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 225)]
        public string EARCHIVEDETR_DRIVERTCKNO2
        {
            get
            {
                return eARCHIVEDETR_DRIVERTCKNO2Field;
            }
            set
            {
                eARCHIVEDETR_DRIVERTCKNO2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 226)]
        public string EARCHIVEDETR_PLATENUM2
        {
            get
            {
                return eARCHIVEDETR_PLATENUM2Field;
            }
            set
            {
                eARCHIVEDETR_PLATENUM2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 227)]
        public string EARCHIVEDETR_CHASSISNUM2
        {
            get
            {
                return eARCHIVEDETR_CHASSISNUM2Field;
            }
            set
            {
                eARCHIVEDETR_CHASSISNUM2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 228)]
        public string EARCHIVEDETR_DRIVERNAME3
        {
            get
            {
                return eARCHIVEDETR_DRIVERNAME3Field;
            }
            set
            {
                eARCHIVEDETR_DRIVERNAME3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 229)]
        public string EARCHIVEDETR_DRIVERSURNAME3
        {
            get
            {
                return eARCHIVEDETR_DRIVERSURNAME3Field;
            }
            set
            {
                eARCHIVEDETR_DRIVERSURNAME3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 230)]
        public string EARCHIVEDETR_DRIVERTCKNO3
        {
            get
            {
                return eARCHIVEDETR_DRIVERTCKNO3Field;
            }
            set
            {
                eARCHIVEDETR_DRIVERTCKNO3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 231)]
        public string EARCHIVEDETR_PLATENUM3
        {
            get
            {
                return eARCHIVEDETR_PLATENUM3Field;
            }
            set
            {
                eARCHIVEDETR_PLATENUM3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 232)]
        public string EARCHIVEDETR_CHASSISNUM3
        {
            get
            {
                return eARCHIVEDETR_CHASSISNUM3Field;
            }
            set
            {
                eARCHIVEDETR_CHASSISNUM3Field = value;
            }
        }
    }
}
