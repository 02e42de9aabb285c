/*
 * Entity class for the INVOICE table: a header row with date and time, codes, document numbers,
 * receiver, monetary totals, currency, delivery, status and e-invoice fields. Single references
 * point to branch, card, card group, currency, warehouse, voucher and three distinct USERS rows.
 * Collections hold INVOICELINES, BANKFICHIES, CEKFISCHIES, SAFEFICHIES, PaymentPlan and VOUCHER1
 * rows; INVOICELINES and PaymentPlan each carry an INVOICE reference back to this class. The
 * constructor sets all six collections to empty HashSets so a new invoice can collect lines before
 * it is saved.
 */
namespace RalreMex.Data.Model.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("INVOICE")]
    public class INVOICE
    {
        public INVOICE()
        {
            this.BANKFICHIES = new HashSet<BANKFICHIES>();
            this.CEKFISCHIES = new HashSet<CEKFISCHIES>();
            this.INVOICELINES = new HashSet<INVOICELINES>();
            this.PaymentPlan = new HashSet<PaymentPlan>();
            this.SAFEFICHIES = new HashSet<SAFEFICHIES>();
            this.VOUCHER1 = new HashSet<VOUCHER>();
        }

        public int ID { get; set; }
        /// <summary>
        /// A date-typed column, so DATE keeps only the calendar day; the time of day is held
        /// separately in TIME as a TimeSpan.
        /// </summary>
        [Column(TypeName = "date")]
        public Nullable<System.DateTime> DATE { get; set; }
        public Nullable<System.TimeSpan> TIME { get; set; }
        public Nullable<int> TRCODE { get; set; }
        public Nullable<int> IMPORTANCE { get; set; }
        public Nullable<int> STATUS { get; set; }
        [StringLength(100)]
        public string ORDERNUMBER { get; set; }
        [StringLength(50)]
        public string DOCUMENTNUMBER { get; set; }
        public Nullable<System.DateTime> CREATETIME { get; set; }
        public Nullable<int> DISPATCHID { get; set; }
        [StringLength(50)]
        public string DISPATCHNO { get; set; }
        public Nullable<int> RECEIVERID { get; set; }
        [StringLength(50)]
        public string RECEIVERNO { get; set; }
        [StringLength(250)]
        public string RECEIVERNAME { get; set; }
        /// <summary>
        /// These amounts are nullable doubles; with C# lifted arithmetic a null operand gives null,
        /// e.g. 10.0 + null is null, so totals built from them need explicit handling such as
        /// GetValueOrDefault.
        /// </summary>
        public Nullable<double> TOTALTAX { get; set; }
        public Nullable<double> TAXEXAMOUNT { get; set; }
        public Nullable<double> AMOUNT { get; set; }
        public Nullable<int> USERID { get; set; }
        public Nullable<int> BRANCHID { get; set; }
        public Nullable<System.DateTime> EXPRATIONDATE { get; set; }
        public Nullable<int> EXPRATIONDAY { get; set; }
        [StringLength(250)]
        public string EXPLANATION { get; set; }
        [StringLength(250)]
        public string EXPLANATION2 { get; set; }
        /// <summary>
        /// Unlike EXPLANATION and EXPLANATION2, EXPLANATION3 has no StringLength, so validation
        /// sets no length limit on it.
        /// </summary>
        public string EXPLANATION3 { get; set; }
        [StringLength(150)]
        public string PROJECTNAME { get; set; }
        public Nullable<double> DISCOUNT { get; set; }
        public Nullable<double> DISCOUNTPER { get; set; }
        public Nullable<int> CURRENCYID { get; set; }
        public Nullable<double> CURRENCYRATE { get; set; }
        [StringLength(50)]
        public string PLK { get; set; }
        [StringLength(150)]
        public string TRACKINGCODE { get; set; }
        public Nullable<int> DELIVERYTYPE { get; set; }
        public Nullable<System.DateTime> DELIVERYDATE { get; set; }
        public Nullable<int> PAYMENTTYPE { get; set; }
        [StringLength(150)]
        public string CARGO { get; set; }
        [StringLength(150)]
        public string CARGOTRACKING { get; set; }
        /// <summary>
        /// LOCK is a nullable bool, so it has three states: true, false and unset.
        /// </summary>
        public Nullable<bool> LOCK { get; set; }
        public Nullable<int> sentType { get; set; }
        public Nullable<int> earsivSentType { get; set; }
        public Nullable<int> invoiceType { get; set; }
        public Nullable<int> invoiceScenario { get; set; }
        [StringLength(150)]
        public string invoiceSerial { get; set; }
        [StringLength(200)]
        public string invoiceETTN { get; set; }
        public Nullable<int> PUBLISHED { get; set; }
        public Nullable<int> WAREHOUSE { get; set; }
        public Nullable<System.DateTime> LASTUPDATE { get; set; }
        public Nullable<int> UPDATEDUSER { get; set; }
        [StringLength(10)]
        public string SERI { get; set; }
        public Nullable<int> CardGroupID { get; set; }
        public Nullable<System.DateTime> DISPATCHTIME { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
        /// <summary>
        /// EStatus, Extras, the SPECCODE fields and PLK2 carry no StringLength, unlike most text
        /// columns in this class.
        /// </summary>
        public string EStatus { get; set; }
        public string Extras { get; set; }
        public Nullable<int> ModelID { get; set; }
        public Nullable<int> EntegratorID { get; set; }
        public Nullable<int> approvedUserID { get; set; }
        public Nullable<int> Print { get; set; }
        public Nullable<bool> ISNEW { get; set; }
        public Nullable<int> SalesPersonID { get; set; }
        public string SPECCODE1 { get; set; }
        public string SPECCODE2 { get; set; }
        public string SPECCODE3 { get; set; }
        public string PLK2 { get; set; }
        public Nullable<int> BazaarID { get; set; }

        /// <summary>
        /// Navigation properties are virtual, so a derived proxy type can override them, for
        /// instance to load related rows on first access.
        /// </summary>
        public virtual ICollection<BANKFICHIES> BANKFICHIES { get; set; }
        public virtual Bazaars Bazaars { get; set; }
        public virtual BRANCH BRANCH { get; set; }
        public virtual CARDGROUP CARDGROUP { get; set; }
        public virtual CARDS CARDS { get; set; }
        public virtual ICollection<CEKFISCHIES> CEKFISCHIES { get; set; }
        public virtual CURRENCIES CURRENCIES { get; set; }
        public virtual TRCODES TRCODES { get; set; }
        public virtual TRCODEMODELS TRCODEMODELS { get; set; }
        /// <summary>
        /// USERS, USERS1 and USERS2 are three distinct references to USERS rows, so one invoice may
        /// point to up to three different users.
        /// </summary>
        public virtual USERS USERS { get; set; }
        /// <summary>
        /// VOUCHER is a single linked voucher, while VOUCHER1 is a collection of VOUCHER rows, so
        /// the two types are joined by two different relationships.
        /// </summary>
        public virtual VOUCHER VOUCHER { get; set; }
        public virtual ICollection<INVOICELINES> INVOICELINES { get; set; }
        public virtual ICollection<PaymentPlan> PaymentPlan { get; set; }
        public virtual ICollection<SAFEFICHIES> SAFEFICHIES { get; set; }
        public virtual ICollection<VOUCHER> VOUCHER1 { get; set; }
        public virtual USERS USERS1 { get; set; }
        public virtual WAREHOUSES WAREHOUSES { get; set; }
        public virtual USERS USERS2 { get; set; }
    }
}
