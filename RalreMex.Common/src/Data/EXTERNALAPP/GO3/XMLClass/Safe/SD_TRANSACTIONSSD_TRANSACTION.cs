using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass.Safe
{
    [Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class SD_TRANSACTIONSSD_TRANSACTION
    {
        public SD_TRANSACTIONSSD_TRANSACTION()
        {
            DBOP = "INS";
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string TYPE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string SD_CODE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string SD_CODE_CROSS { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string SD_NUMBER_CROSS { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string CROSS_DATA_REFERENCE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string CLIENTREF { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string GL_CODE1 { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string OHP_CODE1 { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string GL_CODE2 { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string OHP_CODE2 { get; set; }

        public string DATE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string HOUR { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string MINUTE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string DIVISION { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string DEPARTMENT { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string DEST_DIVISION { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string DEST_DEPARTMENT { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string AUXIL_CODE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string AUTH_CODE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string NUMBER { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string MASTER_TITLE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string MASTER_TITLE2 { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string DESCRIPTION { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double AMOUNT { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string SIGN { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double RC_XRATE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double RC_AMOUNT { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double TC_XRATE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double TC_AMOUNT { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string CURR_TRANS { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public sbyte GL_POSTED { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public sbyte CANCELLED { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string ACCFICHEREF { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string PRINT_COUNTER { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "date")]
        public DateTime PRINT_DATE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string CREATED_BY { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "date")]
        public DateTime DATE_CREATED { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string HOUR_CREATED { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string MIN_CREATED { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string SEC_CREATED { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string MODIFIED_BY { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "date")]
        public DateTime DATE_MODIFIED { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string HOUR_MODIFIED { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string MIN_MODIFIED { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string SEC_MODIFIED { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string CURRSEL_TOTALS { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string CURRSEL_DETAILS { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string TRADING_GRP { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public sbyte TEXTINC { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string DATA_SITEID { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string DATA_REFERENCE { get; set; }

        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem("TRANSACTION", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
        public SD_TRANSACTIONSSD_TRANSACTIONTRANSACTION[] ATTACHMENT_ARP { get; set; }

        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem("TRANSACTION", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
        public SD_TRANSACTIONSSD_TRANSACTIONTRANSACTION4[] ATTACHMENT_BANK { get; set; }

        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem("INVOICE", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
        public SD_TRANSACTIONSSD_TRANSACTIONINVOICE[] ATTACHMENT_INVOICE { get; set; }

        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem("CHQPN_ROLL", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
        public SD_TRANSACTIONSSD_TRANSACTIONCHQPN_ROLL[] ATTACHMENT_ROLL { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double SMMVATRATE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double INCOMETAXRATE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double FUNDSHARERATE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string SMMDOCODE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string SMMADDR { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string NUMBERPLATE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public sbyte OPTIONTYPE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string TAX_ACC_CODE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string FUND_ACC_CODE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string SMM_VAT_ACC_CODE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double INFLATION_IDX { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string TRAN_GRP_NO { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string TRAN_GRP_LINE_NO { get; set; }

        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem("CS_DETLIST", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
        public SD_TRANSACTIONSSD_TRANSACTIONCS_DETLIST[] CS_DETLIST { get; set; }

        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem("DETLIST", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
        public SD_TRANSACTIONSSD_TRANSACTIONDETLIST[] DETLIST { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double CASH_INFLDX { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string CASH_ORGLOGOID { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string INVOICE_ORGLOGOID { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public sbyte VAT_INC { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double VAT_RAT { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string VAT_ACC_CODE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double VAT_TOT { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string PROJECT_CODE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string STATUS { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public sbyte AFFECT_COLLATRL { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public sbyte GRPFIRMTRANS { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string TRAN_NO { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string DOC_NUMBER { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public sbyte CONTROL_INFO { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string POS_TRANSFER_INFO { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string CS_TRANS_REFERENCE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string TAX_NR { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public sbyte APPROVE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "date")]
        public DateTime APPROVE_DATE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string ACC_FICHE_SITEID { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "date")]
        public DateTime DOC_DATE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string TAX_OHP_CODE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string SMM_VAT_OHP_CODE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string CASH_ACC_CODE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string CASH_OHP_CODE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ORGLOGOID { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public sbyte CAN_DEDUCT { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string DEDUCTION_PART1 { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string DEDUCTION_PART2 { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public sbyte CANT_CRE_DEDUCT { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public sbyte INC_DEDUCT_AMOUNT { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string DEDUCT_CODE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string SMM_VAT_DEDUCT_ACC_CODE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string SMM_VAT_DEDUCT_CEN_CODE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string SMM_VAT_DEDUCT_OTH_ACC_CODE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string SMM_VAT_DEDUCT_OTH_CEN_CODE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string SALESMAN_CODE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public sbyte CL_TR_CURR { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double CL_TR_RATE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double CL_TR_NET { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string OFFER_REFERENCE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string CRCARD_WIZARD { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string SMM_SERIAL_CODE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public sbyte AFFECT_COST { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string TYPE_CODE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public sbyte CANCEL_AUTO_CAMP_PROC { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public sbyte CANCEL_AUTO_GL_PROC { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string TIME { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string SERVICE_REASON { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public sbyte EINVOICE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double STOPPAGE_AMOUNT { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double STOPPAGE_AMOUNT_TC { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double STOPPAGE_AMOUNT_RC { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double FUNDSHARE_AMOUNT { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double FUNDSHARE_AMOUNT_TC { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double FUNDSHARE_AMOUNT_RC { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double VAT_AMOUNTX { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double VAT_AMOUNTX_TC { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double VAT_AMOUNTX_RC { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double DEDUCTION_AMOUNT { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double DEDUCTION_AMOUNT_TC { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double DEDUCTION_AMOUNT_RC { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double TOTAL_VAT { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double TOTAL_VAT_TC { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double TOTAL_VAT_RC { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double GROSS_AMOUNT { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double GROSS_AMOUNT_TC { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double GROSS_AMOUNT_RC { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double NET_AMOUNT { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double NET_AMOUNT_TC { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double NET_AMOUNT_RC { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double CROSS_TC_XRATE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string CROSS_TC_CURR { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double CROSS_TC_AMOUNT { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string GUID { get; set; }

        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem("DEFNFLD", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
        public SD_TRANSACTIONSSD_TRANSACTIONDEFNFLD[] DEFNFLDSLIST { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "date")]
        public DateTime EBOOK_DOCDATE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public sbyte EBOOK_NODOCUMENT { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string EBOOK_DOCNR { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string EBOOK_DOCTYPE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string EBOOK_EXPLAIN { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string EBOOK_PAYTYPE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public sbyte EBOOK_NOPAY { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string ETRADE_STATUS { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string ETRADE_GRPKOD { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string ETRADE_SENDMOD { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ETRADE_TAXNR { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ETRADE_TCKNO { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ETRADE_NAME { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ETRADE_SURNAME { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ETRADE_DEFINITION { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ETRADE_ADDR1 { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ETRADE_ADDR2 { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ETRADE_CITYCODE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ETRADE_CITY { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ETRADE_COUNTRYCODE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ETRADE_COUNTRY { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ETRADE_POSTCODE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ETRADE_DISTRICTCODE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ETRADE_DISTRICT { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ETRADE_TOWNCODE { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ETRADE_TOWN { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ETRADE_EMAILADDR { get; set; }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public sbyte ETRADE_ISCOMP { get; set; }

        [XmlAttribute]
        [DefaultValue("INS")]
        public string DBOP { get; set; }
    }
}
