namespace RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass.Virman {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ARP_VOUCHERSARP_VOUCHERTRANSACTIONPAYMENT {
        
        private string cARDREFField;
        
        private string dATEField;
        
        private string mODULENRField;
        
        private string sIGNField;
        
        private string fICHEREFField;
        
        private string fICHELINEREFField;
        
        private string tRCODEField;
        
        private decimal tOTALField;

        private decimal pAIDField;

        private string dAYSField;

        private decimal eARLYINTRATEField;

        private decimal lATELYINTRATEField;

        private string cROSSREFField;

        private sbyte pAIDINCASHField;

        private sbyte cANCELLEDField;

        private string pROCDATEField;

        private string tRCURRField;
        
        private decimal tRRATEField;
        
        private decimal rEPORTRATEField;
        
        private sbyte mODIFIEDField;
        
        private string rEMIND_LEVELField;
        
        private sbyte rEMIND_SENTField;
        
        private string cROSSCURRField;
        
        private decimal cROSSTOTALField;
        
        private sbyte dISCOUNTEDField;
        
        private string dATE_SITEIDField;
        
        private string dATA_REFERENCEField;
        
        private string wFSTATUSField;
        
        private decimal cLOSINGRATEField;
        
        private string dISCOUNT_DUEDATEField;
        
        private string oP_STATUSField;
        
        private string xML_ATTRIBUTEField;
        
        private decimal iNFLATION_IDXField;
        
        private string pAY_NOField;
        
        private decimal dELAY_TOTALField;
        
        private string lAST_SEND_REM_LEVField;

        private string pOINT_TRANSField;

        private System.DateTime bANK_PAY_DATEField;

        private decimal pOS_COMSNField;

        private decimal pOINT_COMSNField;

        private string bANKACCREFField;

        private string bANKACC_CODEField;

        private string pAYMENT_TYPEField;

        private ARP_VOUCHERSARP_VOUCHERTRANSACTIONPAYMENTDISCPAYTR[] dISCTRLISTField;

        private string cASHACCREFField;

        private string cASHACC_CODEField;

        private decimal tRNETField;

        private string rEPAYPLANREFField;

        private decimal dUEDIFF_COMSNField;

        private string cALC_TYPEField;
        
        private decimal nET_TOTALField;
        
        private sbyte rEPAYPLN_APPLIEDField;
        
        private string pAYTR_CURRField;
        
        private decimal pAYTR_RATEField;
        
        private decimal pAYTR_NETField;
        
        private string rEPAYPLAN_CODEField;
        
        private string bNFCLINEField;
        
        private string oRGLOGOIDField;
        
        private string cREDIT_CARD_NUMBERField;
        
        private System.DateTime vAL_BEG_DATEField;
        
        private string rET_REF_NUMBERField;
        
        private string dO_CODEField;
        
        private string bATCH_NUMBERField;
        
        private string aPPROVE_NUMBERField;
        
        private string pOS_TERMINAL_NUMBERField;

        private string gLOBAL_CODEField;

        private string cL_BNACC_NUMBERField;

        private decimal oLD_TOTALField;

        private string oLD_BNACC_NUMBERField;

        private string lINE_EXPField;

        private decimal cURR_DIFF_RATEField;

        private sbyte cURR_DIFF_CLOSEDField;

        private string cURR_DIFF_CLSREFField;

        private sbyte vAT_FLAGField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string CARDREF {
            get {
                return this.cARDREFField;
            }
            set {
                this.cARDREFField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string MODULENR {
            get {
                return this.mODULENRField;
            }
            set {
                this.mODULENRField = value;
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
        public string FICHEREF {
            get {
                return this.fICHEREFField;
            }
            set {
                this.fICHEREFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string FICHELINEREF {
            get {
                return this.fICHELINEREFField;
            }
            set {
                this.fICHELINEREFField = value;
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
        public decimal PAID {
            get {
                return this.pAIDField;
            }
            set {
                this.pAIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string DAYS {
            get {
                return this.dAYSField;
            }
            set {
                this.dAYSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EARLYINTRATE {
            get {
                return this.eARLYINTRATEField;
            }
            set {
                this.eARLYINTRATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal LATELYINTRATE {
            get {
                return this.lATELYINTRATEField;
            }
            set {
                this.lATELYINTRATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string CROSSREF {
            get {
                return this.cROSSREFField;
            }
            set {
                this.cROSSREFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte PAIDINCASH {
            get {
                return this.pAIDINCASHField;
            }
            set {
                this.pAIDINCASHField = value;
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


        public string PROCDATE {
            get {
                return this.pROCDATEField;
            }
            set {
                this.pROCDATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string TRCURR {
            get {
                return this.tRCURRField;
            }
            set {
                this.tRCURRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TRRATE {
            get {
                return this.tRRATEField;
            }
            set {
                this.tRRATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal REPORTRATE {
            get {
                return this.rEPORTRATEField;
            }
            set {
                this.rEPORTRATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte MODIFIED {
            get {
                return this.mODIFIEDField;
            }
            set {
                this.mODIFIEDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string REMIND_LEVEL {
            get {
                return this.rEMIND_LEVELField;
            }
            set {
                this.rEMIND_LEVELField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte REMIND_SENT {
            get {
                return this.rEMIND_SENTField;
            }
            set {
                this.rEMIND_SENTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string CROSSCURR {
            get {
                return this.cROSSCURRField;
            }
            set {
                this.cROSSCURRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal CROSSTOTAL {
            get {
                return this.cROSSTOTALField;
            }
            set {
                this.cROSSTOTALField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string DATE_SITEID {
            get {
                return this.dATE_SITEIDField;
            }
            set {
                this.dATE_SITEIDField = value;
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
        public string WFSTATUS {
            get {
                return this.wFSTATUSField;
            }
            set {
                this.wFSTATUSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal CLOSINGRATE {
            get {
                return this.cLOSINGRATEField;
            }
            set {
                this.cLOSINGRATEField = value;
            }
        }
        
        public string DISCOUNT_DUEDATE {
            get {
                return this.dISCOUNT_DUEDATEField;
            }
            set {
                this.dISCOUNT_DUEDATEField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string XML_ATTRIBUTE {
            get {
                return this.xML_ATTRIBUTEField;
            }
            set {
                this.xML_ATTRIBUTEField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string PAY_NO {
            get {
                return this.pAY_NOField;
            }
            set {
                this.pAY_NOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal DELAY_TOTAL {
            get {
                return this.dELAY_TOTALField;
            }
            set {
                this.dELAY_TOTALField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string LAST_SEND_REM_LEV {
            get {
                return this.lAST_SEND_REM_LEVField;
            }
            set {
                this.lAST_SEND_REM_LEVField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string POINT_TRANS {
            get {
                return this.pOINT_TRANSField;
            }
            set {
                this.pOINT_TRANSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime BANK_PAY_DATE {
            get {
                return this.bANK_PAY_DATEField;
            }
            set {
                this.bANK_PAY_DATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal POS_COMSN {
            get {
                return this.pOS_COMSNField;
            }
            set {
                this.pOS_COMSNField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal POINT_COMSN {
            get {
                return this.pOINT_COMSNField;
            }
            set {
                this.pOINT_COMSNField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string BANKACCREF {
            get {
                return this.bANKACCREFField;
            }
            set {
                this.bANKACCREFField = value;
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

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string PAYMENT_TYPE {
            get {
                return this.pAYMENT_TYPEField;
            }
            set {
                this.pAYMENT_TYPEField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("DISCPAYTR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ARP_VOUCHERSARP_VOUCHERTRANSACTIONPAYMENTDISCPAYTR[] DISCTRLIST {
            get {
                return this.dISCTRLISTField;
            }
            set {
                this.dISCTRLISTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string CASHACCREF {
            get {
                return this.cASHACCREFField;
            }
            set {
                this.cASHACCREFField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CASHACC_CODE {
            get {
                return this.cASHACC_CODEField;
            }
            set {
                this.cASHACC_CODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TRNET {
            get {
                return this.tRNETField;
            }
            set {
                this.tRNETField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string REPAYPLANREF {
            get {
                return this.rEPAYPLANREFField;
            }
            set {
                this.rEPAYPLANREFField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal DUEDIFF_COMSN {
            get {
                return this.dUEDIFF_COMSNField;
            }
            set {
                this.dUEDIFF_COMSNField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string CALC_TYPE {
            get {
                return this.cALC_TYPEField;
            }
            set {
                this.cALC_TYPEField = value;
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
        public sbyte REPAYPLN_APPLIED {
            get {
                return this.rEPAYPLN_APPLIEDField;
            }
            set {
                this.rEPAYPLN_APPLIEDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string PAYTR_CURR {
            get {
                return this.pAYTR_CURRField;
            }
            set {
                this.pAYTR_CURRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal PAYTR_RATE {
            get {
                return this.pAYTR_RATEField;
            }
            set {
                this.pAYTR_RATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal PAYTR_NET {
            get {
                return this.pAYTR_NETField;
            }
            set {
                this.pAYTR_NETField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string REPAYPLAN_CODE {
            get {
                return this.rEPAYPLAN_CODEField;
            }
            set {
                this.rEPAYPLAN_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string BNFCLINE {
            get {
                return this.bNFCLINEField;
            }
            set {
                this.bNFCLINEField = value;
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
        public string CREDIT_CARD_NUMBER {
            get {
                return this.cREDIT_CARD_NUMBERField;
            }
            set {
                this.cREDIT_CARD_NUMBERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime VAL_BEG_DATE {
            get {
                return this.vAL_BEG_DATEField;
            }
            set {
                this.vAL_BEG_DATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RET_REF_NUMBER {
            get {
                return this.rET_REF_NUMBERField;
            }
            set {
                this.rET_REF_NUMBERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DO_CODE {
            get {
                return this.dO_CODEField;
            }
            set {
                this.dO_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BATCH_NUMBER {
            get {
                return this.bATCH_NUMBERField;
            }
            set {
                this.bATCH_NUMBERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string APPROVE_NUMBER {
            get {
                return this.aPPROVE_NUMBERField;
            }
            set {
                this.aPPROVE_NUMBERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string POS_TERMINAL_NUMBER {
            get {
                return this.pOS_TERMINAL_NUMBERField;
            }
            set {
                this.pOS_TERMINAL_NUMBERField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GLOBAL_CODE {
            get {
                return this.gLOBAL_CODEField;
            }
            set {
                this.gLOBAL_CODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CL_BNACC_NUMBER {
            get {
                return this.cL_BNACC_NUMBERField;
            }
            set {
                this.cL_BNACC_NUMBERField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal OLD_TOTAL {
            get {
                return this.oLD_TOTALField;
            }
            set {
                this.oLD_TOTALField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OLD_BNACC_NUMBER {
            get {
                return this.oLD_BNACC_NUMBERField;
            }
            set {
                this.oLD_BNACC_NUMBERField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LINE_EXP {
            get {
                return this.lINE_EXPField;
            }
            set {
                this.lINE_EXPField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal CURR_DIFF_RATE {
            get {
                return this.cURR_DIFF_RATEField;
            }
            set {
                this.cURR_DIFF_RATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte CURR_DIFF_CLOSED {
            get {
                return this.cURR_DIFF_CLOSEDField;
            }
            set {
                this.cURR_DIFF_CLOSEDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string CURR_DIFF_CLSREF {
            get {
                return this.cURR_DIFF_CLSREFField;
            }
            set {
                this.cURR_DIFF_CLSREFField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte VAT_FLAG {
            get {
                return this.vAT_FLAGField;
            }
            set {
                this.vAT_FLAGField = value;
            }
        }
    }
}
