using System;
using System.Xml.Serialization;

namespace RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass.Safe
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class SD_TRANSACTIONSSD_TRANSACTIONINVOICETRANSACTIONDETAIL
    {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ITEM_CODE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte LINE_TYPE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte DETLINE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte DETAIL_LEVEL { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte DISCEXP_CALC { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte QPROD_ITEM_TYPE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string LINE_NUMBER { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string ORDER_REFERENCE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string ORDER_SITE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GL_CODE1 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OHP_CODE1 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GL_CODE2 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OHP_CODE2 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GL_CODE3 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OHP_CODE3 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GL_CODE4 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OHP_CODE4 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AUXIL_CODE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DELVRY_CODE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal QUANTITY { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal PRICE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TOTAL { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NET_TOTAL { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte CURR_PRICE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal PC_PRICE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte CURR_TRANS { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TC_XRATE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal RC_XRATE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TCOST_DISTR { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal DISCOUNT_DISTR { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXPENSE_DISTR { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal PROMOTION_DISTR { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal DISCOUNT_PERC { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DESCRIPTION { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UNIT_CODE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UNIT_CONV1 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UNIT_CONV2 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UNIT_CONV3 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UNIT_CONV4 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UNIT_CONV5 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UNIT_CONV6 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UNIT_CONV7 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UNIT_CONV8 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte VAT_INCLUDED { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal VAT_PERC { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal VAT_AMNT { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal VAT_BASE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte COMPOSITE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte RET_COST_TYPE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string SOURCE_SITE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string SOURCE_REFERENCE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal RET_COST { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal CURR_RET_COST { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal OUT_COST { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal CURR_OUT_COST { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FAREG_CODE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte FA_STATUS { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte CANCELLED { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FAPROFIT_GL_CODE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FAPROFIT_OHP_CODE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FALOSS_GL_CODE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FALOSS_OHP_CODE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal PRICE_ADJUSTMENT { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal COST_ADJUSTMENT_PR { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte NEGPRC_ADJUSTMENT { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal RC_PRJADJUST { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal RC_COSTADJUST { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OUTPUT_IDCODE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal COST_RATE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte QC_STATUS { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string DATA_SITEID { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string DATA_REFERENCE { get; set; }
        [System.Xml.Serialization.XmlArrayItemAttribute("SERIAL_LOT_TRN", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SD_TRANSACTIONSSD_TRANSACTIONINVOICETRANSACTIONDETAILSERIAL_LOT_TRN[] SL_DETAILS { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal VEND_COMM { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal PREV_OUT_COST { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COST_OF_SALE_GL_CODE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PURCH_GL_CODE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COST_OF_SALE_OHP_CODE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PURCH_OHP_CODE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal PREV_OUT_COST_CURR { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EU_VAT_AMOUNT { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string EU_VAT_STATUS { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal PR_RATE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_TAX_RATE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_TAX_CONV_FACT { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_TAX_AMOUNT { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_TAX_PRCOST { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_TAX_RETCOST { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_TAX_RETCOSTCURR { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal GROSS_U_INFO1 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal GROSS_U_INFO2 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_TAX_PRCOSTCURR { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string ADD_TAX_ACCREF { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GL_CODE5 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string ADD_TAX_CENTERREF { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OHP_CODE5 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte ADD_TAX_AMNT_IS_UPD { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string PLN_STTRANS_PER_NR { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal PORD_CLS_PLN_AMNT { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string PLN_STTRANS_REFERENCE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal PLN_AMOUNT { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal INFLATION_IDX { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal PRDORD_TOT_COEFF { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal DEMPEGGED_AMNT { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal STDUNIT_COST { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal STDRPUNIT_COST { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal INFLDX { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COSTDIFF_ACCCODE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COSTDIFF_CENCODE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADDTAXDISC_AMNT { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ORGLOGOID { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXIM_FICHENO { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string EXIM_FILELINENR { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string MONTH { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string YEAR { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte PORDSYMOUTLN { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXADDTAXRATE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXADDTAXCONVF { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXADDTAXACODE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXADDTAXCCODE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OTHRADDTAXACODE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OTHRADDTAXCCODE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXADDTAXAMNT { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte AFFECT_COLLATRL { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EDT_PRICE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte EDT_CURR { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte ADD_TAX_EFFECT_KDV { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte AFFECT_RISK { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCLINE_PRICE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCLINE_TOTAL { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCLINE_DIST_COST { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCLINE_DIST_DISC { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCLINE_DIST_EXP { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCLINE_DIST_PROM { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCLINE_VAT_AMOUNT { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCLINE_VAT_MATRAH { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCLINE_LINE_NET { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCLINE_DIST_ADD_EXP { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCLINE_NET_DISC_AMOUNT { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCLINE_VAT_CALC_DIFF { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCLINE_EU_VAT_AMOUNT { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCLINE_ADD_TAX_AMOUNT { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCLINE_ADD_TAX_CONV_FACT { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCLINE_ADD_TAX_DISC_AMOUNT { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCLINE_EX_ADD_TAX_AMOUNT { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCLINE_EX_ADD_TAX_CONVF { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ADD_TAX_VAT_MATRAH { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXCLINE_ADD_TAX_VAT_MATRAH { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ADDTAX_GLOBAL_CODE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UNIT_GLOBAL_CODE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PAYPL_GLOBAL_CODE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PRCURR_GLOBAL_CODE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TRCURR_GLOBAL_CODE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EDTCURR_GLOBAL_CODE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PRCLISTCODE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string PRCLISTTYPE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ADDTAXEXCEPT_REASON { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ADDTAXEXCEPT_CODE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GLOBAL_ID { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string DEDUCTION_PART1 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string DEDUCTION_PART2 { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GUID { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date")]
        public DateTime INF_DATE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string DEST_STATUS { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string REG_TYPE_CODE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CPA_CODE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GTIP_CODE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PUBLIC_COUNTRY_CODE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PUBLIC_COUNTRY_NAME { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string FUTURE_MONTH_COUNT { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string FUTURE_MONTH_BEGDATE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date")]
        public DateTime FUTURE_MONTH_ENDDATE { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string QC_TRANSFER_REF { get; set; }
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal QC_TRANSFER_AMOUNT { get; set; }
    }
}
