/*
 * Defines the order header entity that EF maps to the ORDER table. It holds dates, numbers,
 * receiver, totals, currency, delivery and cargo details, status values and a free-form EXTRAS
 * text. It also has navigations to its lines, to the other collections that refer to it, and to
 * the users, branch, warehouse and other rows it points to. The constructor creates the collection
 * navigations empty, so a new order can take lines before it is saved. getExtraAddress reads
 * EXTRAS through ORDER_EXTRA_MODEL.fromJson each time it is accessed.
 */
using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
namespace RalreMex.Data.Model.Model
{
    using RalreMex.Data.Model.CustomModels;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    [Table("ORDER")]
    public class ORDER
    {
        /// <summary>
        /// Has no setter, so EF does not map it to a column. Every read parses the current EXTRAS
        /// again and nothing is cached here, so repeated reads in a loop repeat the parse.
        /// </summary>
        public ORDER_EXTRA_MODEL getExtraAddress
        {
            get
            {
                return ORDER_EXTRA_MODEL.fromJson(this.EXTRAS);
            }
        }
        public ORDER()
        {
            this.BANKFICHIES = new HashSet<BANKFICHIES>();
            this.CEKFISCHIES = new HashSet<CEKFISCHIES>();
            this.ORDERLINES = new HashSet<ORDERLINES>();
            this.PaymentPlan = new HashSet<PaymentPlan>();
            this.SAFEFICHIES = new HashSet<SAFEFICHIES>();
        }

        /// <summary>
        /// ID is the key by EF's naming convention.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// The date column type keeps only the calendar day, so any time part of DATE is lost when
        /// stored; the time of day is kept separately in TIME.
        /// </summary>
        [Column(TypeName = "date")]
        public Nullable<System.DateTime> DATE { get; set; }
        public Nullable<System.TimeSpan> TIME { get; set; }
        public Nullable<int> TRCODE { get; set; }
        public Nullable<int> IMPORTANCE { get; set; }
        [StringLength(50)]
        public string DOCUMENTNUMBER { get; set; }
        public Nullable<int> STATUS { get; set; }
        [StringLength(100)]
        public string ORDERNUMBER { get; set; }
        /// <summary>
        /// CREATETIME, like EXPRATIONDATE, DELIVERYDATE and LASTUPDATE, has no date column type and
        /// so keeps the full date and time.
        /// </summary>
        public Nullable<System.DateTime> CREATETIME { get; set; }
        /// <summary>
        /// Same split as DATE and TIME: the dispatch day is stored as a date and its time of day in
        /// DISPATCHTIME.
        /// </summary>
        [Column(TypeName = "date")]
        public Nullable<System.DateTime> DISPATCHDATE { get; set; }
        public Nullable<System.TimeSpan> DISPATCHTIME { get; set; }
        [StringLength(50)]
        public string DISPATCHNO { get; set; }
        public Nullable<int> RECEIVERID { get; set; }
        [StringLength(50)]
        public string RECEIVERNO { get; set; }
        [StringLength(250)]
        public string RECEIVERNAME { get; set; }
        /// <summary>
        /// Totals and rates are doubles, so they carry binary rounding, and comparing them for
        /// exact equality can fail.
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
        public Nullable<int> PUBLISHED { get; set; }
        public Nullable<int> WAREHOUSE { get; set; }
        public Nullable<bool> LOCK { get; set; }
        public Nullable<System.DateTime> LASTUPDATE { get; set; }
        public Nullable<int> UPDATEDUSER { get; set; }
        /// <summary>
        /// SERI allows only 10 characters; longer values fail EF validation on SaveChanges.
        /// </summary>
        [StringLength(10)]
        public string SERI { get; set; }
        public Nullable<int> BazaarID { get; set; }
        public Nullable<int> CargoID { get; set; }
        public Nullable<int> PAYSTATUS { get; set; }
        public Nullable<int> CardGroupID { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
        [StringLength(50)]
        public string PLK2 { get; set; }
        public Nullable<int> VEHICLETYPE { get; set; }
        public Nullable<int> ADDRESSUSE { get; set; }
        public Nullable<int> approvedUserID { get; set; }
        /// <summary>
        /// EXTRAS has no length limit and is the text getExtraAddress parses, so whatever writes it
        /// must keep it in the form fromJson reads.
        /// </summary>
        public string EXTRAS { get; set; }
        public Nullable<int> B2BUSERID { get; set; }
        public Nullable<int> SalesPersonID { get; set; }
        public string SPECCODE1 { get; set; }
        public string SPECCODE2 { get; set; }
        public string SPECCODE3 { get; set; }
        public virtual B2BUSERS B2BUSERS { get; set; }
        public virtual ICollection<BANKFICHIES> BANKFICHIES { get; set; }
        public virtual Bazaars Bazaars { get; set; }
        public virtual BRANCH BRANCH { get; set; }
        public virtual CARDGROUP CARDGROUP { get; set; }
        public virtual CARDS CARDS { get; set; }
        public virtual Cargos Cargos { get; set; }
        public virtual ICollection<CEKFISCHIES> CEKFISCHIES { get; set; }
        public virtual CURRENCIES CURRENCIES { get; set; }
        public virtual TRCODES TRCODES { get; set; }
        public virtual USERS USERS { get; set; }
        public virtual WAREHOUSES WAREHOUSES { get; set; }
        public virtual ICollection<ORDERLINES> ORDERLINES { get; set; }
        public virtual ICollection<PaymentPlan> PaymentPlan { get; set; }
        public virtual ICollection<SAFEFICHIES> SAFEFICHIES { get; set; }
        /// <summary>
        /// USERS, USERS1 and USERS2 are three references to the same table beside USERID,
        /// UPDATEDUSER and approvedUserID. The names do not show which reference follows which key.
        /// </summary>
        public virtual USERS USERS1 { get; set; }
        public virtual USERS USERS2 { get; set; }
    }
}
