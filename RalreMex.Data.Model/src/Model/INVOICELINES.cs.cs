/*
 * Entity class for one invoice line: date and time, codes, quantity, unit, price, discount,
 * currency and tax figures, plus links to stock, warehouse, voucher and the parent INVOICE, which
 * pairs with INVOICE.INVOICELINES. Every navigation is a single reference, so the class has no
 * constructor to initialise collections.
 */
namespace RalreMex.Data.Model.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class INVOICELINES
    {
        public int ID { get; set; }
        [Column(TypeName = "date")]
        public Nullable<System.DateTime> DATE { get; set; }
        public Nullable<System.TimeSpan> TIME { get; set; }
        public Nullable<int> CARDID { get; set; }
        public Nullable<int> TRCODE { get; set; }
        public Nullable<int> INVOICEID { get; set; }
        public Nullable<int> VOUCHERID { get; set; }
        public Nullable<int> SOURCEID { get; set; }
        public Nullable<int> ORDERNO { get; set; }
        public Nullable<int> BARKODID { get; set; }
        public Nullable<bool> FULNESS { get; set; }
        [StringLength(100)]
        public string SERINO { get; set; }
        public Nullable<int> MAINSTOKID { get; set; }
        public Nullable<int> OPERATIONTYPE { get; set; }
        public Nullable<int> DEBTTYPE { get; set; }
        /// <summary>
        /// QUANTITY, DISCOUNTPER and DISCOUNTAMOUNT are independent nullable doubles; the class
        /// enforces no relation between them.
        /// </summary>
        public Nullable<double> QUANTITY { get; set; }
        public Nullable<int> UNIT { get; set; }
        public Nullable<double> DISCOUNTPER { get; set; }
        public Nullable<double> DISCOUNTAMOUNT { get; set; }
        public Nullable<int> CONNECTEDPRICEID { get; set; }
        /// <summary>
        /// NotMapped keeps CONNECTEDINVOICELINEID out of the database mapping, so its value lives
        /// only in memory and is absent when the line is read back.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped] public Nullable<int> CONNECTEDINVOICELINEID { get; set; }
        /// <summary>
        /// PRICE, CURRENCYPRICE and CURRENCYRATE are stored separately; the class derives none from
        /// the others.
        /// </summary>
        public Nullable<double> PRICE { get; set; }
        public Nullable<double> CURRENCYPRICE { get; set; }
        public Nullable<double> CURRENCYRATE { get; set; }
        public Nullable<int> CURRENCYID { get; set; }
        /// <summary>
        /// TAXAMOUNT, TAXPER, TAXABLEAMOUNT, TAXINCLUDEDAMOUNT and LINEEXTENSIONAMOUNT are stored
        /// independently and nothing here computes them from PRICE or QUANTITY, so any consistency
        /// among them depends on the code that sets them.
        /// </summary>
        public Nullable<double> TAXAMOUNT { get; set; }
        public Nullable<int> TAXID { get; set; }
        public Nullable<double> TAXPER { get; set; }
        public Nullable<double> TAXABLEAMOUNT { get; set; }
        public Nullable<double> TAXINCLUDEDAMOUNT { get; set; }
        public Nullable<double> LINEEXTENSIONAMOUNT { get; set; }
        public Nullable<int> LINEINFO { get; set; }
        public Nullable<int> WAREHOUSE { get; set; }
        public Nullable<int> DEPOSIT { get; set; }
        public Nullable<int> IO { get; set; }
        [StringLength(250)]
        public string VDOCUMENTNO { get; set; }
        [StringLength(50)]
        public string TaxExemptionCode { get; set; }
        public Nullable<int> BRANCHID { get; set; }
        /// <summary>
        /// Unlike VDOCUMENTNO, ODOCUMENTNO and Ex1 carry no StringLength, so validation leaves
        /// their length open.
        /// </summary>
        public string ODOCUMENTNO { get; set; }
        public string Ex1 { get; set; }
        public Nullable<int> CardGroupID { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
        public Nullable<int> ModelID { get; set; }
    
        /// <summary>
        /// Each navigation is virtual and single-valued, so a derived proxy type can override it.
        /// </summary>
        public virtual BARCODESTOCK BARCODESTOCK { get; set; }
        public virtual BRANCH BRANCH { get; set; }
        public virtual CARDGROUP CARDGROUP { get; set; }
        public virtual CARDS CARDS { get; set; }
        public virtual CURRENCIES CURRENCIES { get; set; }
        public virtual DEBITTYPES DEBITTYPES { get; set; }
        public virtual INVOICE INVOICE { get; set; }
        public virtual TRCODEMODELS TRCODEMODELS { get; set; }
        public virtual MAINSTOCK MAINSTOCK { get; set; }
        public virtual TAXES TAXES { get; set; }
        public virtual TRCODES TRCODES { get; set; }
        public virtual UNITS UNITS { get; set; }
        /// <summary>
        /// VOUCHER and VOUCHERLINES are separate references, so a line can point both to a VOUCHER
        /// row and to a VOUCHERLINES row.
        /// </summary>
        public virtual VOUCHER VOUCHER { get; set; }
        public virtual VOUCHERLINES VOUCHERLINES { get; set; }
        public virtual WAREHOUSES WAREHOUSES { get; set; }
    }
}
