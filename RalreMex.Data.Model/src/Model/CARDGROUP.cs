/*
 * Entity Framework entity for the CARDGROUP table: a row tied to a card, a currency and a branch,
 * which many document and line types refer back to. The constructor fills every inverse collection
 * with an empty set, and the virtual properties are navigations EF can populate when a group is
 * loaded.
 */
namespace RalreMex.Data.Model.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    
    /// <summary>
    /// Sets the table name explicitly instead of leaving it to EF naming conventions.
    /// </summary>
    [Table("CARDGROUP")]
    public class CARDGROUP
    {
        /// <summary>
        /// Gives each of the twenty navigation collections an empty HashSet, so code creating a new
        /// group can add related rows at once and can enumerate any collection without a null
        /// check.
        /// </summary>
        public CARDGROUP()
        {
            this.AGREEMENTS = new HashSet<AGREEMENTS>();
            this.B2BUSERS = new HashSet<B2BUSERS>();
            this.BANKFICHIES = new HashSet<BANKFICHIES>();
            this.BANKLINES = new HashSet<BANKLINES>();
            this.CARDFICHELINES = new HashSet<CARDFICHELINES>();
            this.CARDFICHES = new HashSet<CARDFICHES>();
            this.CEKFISCHIES = new HashSet<CEKFISCHIES>();
            this.CEKFICHELINES = new HashSet<CEKFICHELINES>();
            this.FICHES = new HashSet<FICHES>();
            this.FICHELINES = new HashSet<FICHELINES>();
            this.INVOICE = new HashSet<INVOICE>();
            this.INVOICELINES = new HashSet<INVOICELINES>();
            this.ORDER = new HashSet<ORDER>();
            this.ORDERLINES = new HashSet<ORDERLINES>();
            this.PaymentPlanLines = new HashSet<PaymentPlanLines>();
            this.POSPAYMENTS = new HashSet<POSPAYMENTS>();
            this.SAFEFICHIES = new HashSet<SAFEFICHIES>();
            this.SAFELINES = new HashSet<SAFELINES>();
            this.VOUCHER = new HashSet<VOUCHER>();
            this.VOUCHERLINES = new HashSet<VOUCHERLINES>();
        }
    
        public int ID { get; set; }
        public Nullable<int> CURRENCYID { get; set; }

        /// <summary>
        /// COD is capped at 50 characters; a longer value fails EF validation when the context
        /// saves, and is not cut to fit.
        /// </summary>
        [StringLength(50)]
        public string COD { get; set; }

        [StringLength(50)]
        public string EX1 { get; set; }
        /// <summary>
        /// CARDID, CURRENCYID and BRANCHID are nullable ints, so a group row may carry no value in
        /// any of them; the single references CARDS, CURRENCIES and BRANCH are not initialized and
        /// stay null until set or loaded.
        /// </summary>
        public Nullable<int> CARDID { get; set; }
        public Nullable<int> BRANCHID { get; set; }
        /// <summary>
        /// TxGUID and RefGUID are nullable Guids that appear on every entity in this set; both may
        /// be left null.
        /// </summary>
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
    
        /// <summary>
        /// Collections are virtual so EF can override them in a proxy for lazy loading when proxy
        /// creation is on; on an instance made with new they hold only what code adds.
        /// </summary>
        public virtual ICollection<AGREEMENTS> AGREEMENTS { get; set; }
        public virtual ICollection<B2BUSERS> B2BUSERS { get; set; }
        public virtual ICollection<BANKFICHIES> BANKFICHIES { get; set; }
        public virtual ICollection<BANKLINES> BANKLINES { get; set; }
        public virtual BRANCH BRANCH { get; set; }
        public virtual ICollection<CARDFICHELINES> CARDFICHELINES { get; set; }
        public virtual ICollection<CARDFICHES> CARDFICHES { get; set; }
        public virtual ICollection<CEKFISCHIES> CEKFISCHIES { get; set; }
        public virtual CARDS CARDS { get; set; }
        public virtual CURRENCIES CURRENCIES { get; set; }
        public virtual ICollection<CEKFICHELINES> CEKFICHELINES { get; set; }
        public virtual ICollection<FICHES> FICHES { get; set; }
        public virtual ICollection<FICHELINES> FICHELINES { get; set; }
        public virtual ICollection<INVOICE> INVOICE { get; set; }
        public virtual ICollection<INVOICELINES> INVOICELINES { get; set; }
        public virtual ICollection<ORDER> ORDER { get; set; }
        public virtual ICollection<ORDERLINES> ORDERLINES { get; set; }
        public virtual ICollection<PaymentPlanLines> PaymentPlanLines { get; set; }
        public virtual ICollection<POSPAYMENTS> POSPAYMENTS { get; set; }
        public virtual ICollection<SAFEFICHIES> SAFEFICHIES { get; set; }
        public virtual ICollection<SAFELINES> SAFELINES { get; set; }
        public virtual ICollection<VOUCHER> VOUCHER { get; set; }
        public virtual ICollection<VOUCHERLINES> VOUCHERLINES { get; set; }
    }
}
