// GO3 XML classes of the sales dispatch document that Maker.DispachMaker fills; the files hold
// none of them (the Dispatch folder's DISPATCH is another shape), so they carry the fields it sets.
namespace RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass
{
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public partial class SALES_DISPATCHES
    {
        /// <summary>
        /// Because the array is marked XmlElement, each entry is written as a DISPATCH element
        /// directly under the root, with no wrapping element. A null array writes no DISPATCH
        /// elements at all.
        /// </summary>
        [XmlElement("DISPATCH")]
        public SALES_DISPATCHESDISPATCH[] DISPATCH { get; set; }
    }

    [XmlType(AnonymousType = true)]
    public partial class SALES_DISPATCHESDISPATCH
    {
        /// <summary>
        /// XmlSerializer writes each of these properties as a child element named after it, in
        /// declaration order. A string left null is omitted, but the int and double fields are
        /// always written, as 0 when unset.
        /// </summary>
        public string TYPE { get; set; }
        public string NUMBER { get; set; }
        public string DATE { get; set; }
        public int TIME { get; set; }
        public string ARP_CODE { get; set; }
        public string SOURCE_WH { get; set; }
        public string SOURCE_COST_GRP { get; set; }
        public string DIVISION { get; set; }
        public double RC_RATE { get; set; }
        public int CURRSEL_TOTALS { get; set; }
        /// <summary>
        /// This array is written as one TRANSACTIONS element holding a TRANSACTION element per
        /// entry. Because IsNullable is false, null entries are skipped rather than written as nil
        /// elements.
        /// </summary>
        [XmlArrayItem("TRANSACTION", IsNullable = false)]
        public SALES_DISPATCHESDISPATCHTRANSACTION[] TRANSACTIONS { get; set; }
        public string GRPFIRMTRANS { get; set; }
        public string DEDUCTIONPART1 { get; set; }
        public string DEDUCTIONPART2 { get; set; }
        public string DISP_STATUS { get; set; }
        public string DOC_DATE { get; set; }
        public int DOC_TIME { get; set; }
    }

    [XmlType(AnonymousType = true)]
    public partial class SALES_DISPATCHESDISPATCHTRANSACTION
    {
        /// <summary>
        /// The same rule holds for every transaction: string fields left null are omitted, while
        /// numeric fields always appear, including the sbyte TYPE and the decimal unit conversions.
        /// </summary>
        public sbyte TYPE { get; set; }
        public string MASTER_CODE { get; set; }
        public string SOURCEINDEX { get; set; }
        public string SOURCECOSTGRP { get; set; }
        public double QUANTITY { get; set; }
        public double PRICE { get; set; }
        public decimal RC_XRATE { get; set; }
        public string UNIT_CODE { get; set; }
        public decimal UNIT_CONV1 { get; set; }
        public decimal UNIT_CONV2 { get; set; }
        public double VAT_RATE { get; set; }
        public string EDT_CURR { get; set; }
        public double EDT_PRICE { get; set; }
        public string MONTH { get; set; }
        public string YEAR { get; set; }
        public string UNIT_GLOBAL_CODE { get; set; }
        public string EDTCURR_GLOBAL_CODE { get; set; }
        public string MASTER_DEF { get; set; }
    }
}
