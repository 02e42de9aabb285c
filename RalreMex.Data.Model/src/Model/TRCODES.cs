/*
 * Maps one row, keyed by a TRCODE number chosen by the caller, as an Entity Framework entity. It
 * holds a few scalar columns and one navigation collection for each related entity type. The
 * constructor gives every collection an empty set, so related entities can be added to a new
 * instance before anything is loaded or saved.
 */
namespace RalreMex.Data.Model.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class TRCODES
    {
        /// <summary>
        /// All 22 navigation collections start as empty HashSets rather than null, so Add and
        /// enumeration work on a new instance; assigning through a setter replaces that set.
        /// </summary>
        public TRCODES()
        {
            this.BANKFICHIES = new HashSet<BANKFICHIES>();
            this.BANKLINES = new HashSet<BANKLINES>();
            this.BASCULELINES = new HashSet<BASCULELINES>();
            this.BASCULELINESDELETED = new HashSet<BASCULELINESDELETED>();
            this.CARDFICHELINES = new HashSet<CARDFICHELINES>();
            this.CARDFICHES = new HashSet<CARDFICHES>();
            this.CEKFICHELINES = new HashSet<CEKFICHELINES>();
            this.CEKFISCHIES = new HashSet<CEKFISCHIES>();
            this.DebitLines = new HashSet<DebitLines>();
            this.DOCUMENTNOS = new HashSet<DOCUMENTNOS>();
            this.FICHELINES = new HashSet<FICHELINES>();
            this.FICHES = new HashSet<FICHES>();
            this.INVOICE = new HashSet<INVOICE>();
            this.INVOICELINES = new HashSet<INVOICELINES>();
            this.ORDER = new HashSet<ORDER>();
            this.PaymentPlan = new HashSet<PaymentPlan>();
            this.PaymentPlanLines = new HashSet<PaymentPlanLines>();
            this.SAFEFICHIES = new HashSet<SAFEFICHIES>();
            this.SAFELINES = new HashSet<SAFELINES>();
            this.TRCODEMODELS = new HashSet<TRCODEMODELS>();
            this.VOUCHER = new HashSet<VOUCHER>();
            this.VOUCHERLINES = new HashSet<VOUCHERLINES>();
        }
    
        /// <summary>
        /// The database fills ID as an identity value, but ID is not the key. Callers read it back
        /// after insert and should not rely on setting it.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }
        /// <summary>
        /// TRCODE is the primary key, and DatabaseGeneratedOption.None means the database never
        /// assigns it. Every new row needs a distinct value before saving: two new instances both
        /// left at the default 0 collide as duplicate keys.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int TRCODE { get; set; }
        /// <summary>
        /// For data-annotation validation to pass, EX1 must be non-null, non-empty (Required
        /// rejects empty strings by default) and at most 100 characters.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string EX1 { get; set; }
        public int TYPE { get; set; }
        /// <summary>
        /// Code carries no length or Required attribute, so it may be null and no length limit is
        /// checked here.
        /// </summary>
        public string Code { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
    
        /// <summary>
        /// The collections are virtual so Entity Framework can override them in proxy types, for
        /// example to load related rows lazily when the property is first read.
        /// </summary>
        public virtual ICollection<BANKFICHIES> BANKFICHIES { get; set; }
        public virtual ICollection<BANKLINES> BANKLINES { get; set; }
        public virtual ICollection<BASCULELINES> BASCULELINES { get; set; }
        public virtual ICollection<BASCULELINESDELETED> BASCULELINESDELETED { get; set; }
        public virtual ICollection<CARDFICHELINES> CARDFICHELINES { get; set; }
        public virtual ICollection<CARDFICHES> CARDFICHES { get; set; }
        public virtual ICollection<CEKFICHELINES> CEKFICHELINES { get; set; }
        public virtual ICollection<CEKFISCHIES> CEKFISCHIES { get; set; }
        public virtual ICollection<DebitLines> DebitLines { get; set; }
        public virtual ICollection<DOCUMENTNOS> DOCUMENTNOS { get; set; }
        public virtual ICollection<FICHELINES> FICHELINES { get; set; }
        public virtual ICollection<FICHES> FICHES { get; set; }
        public virtual ICollection<INVOICE> INVOICE { get; set; }
        public virtual ICollection<INVOICELINES> INVOICELINES { get; set; }
        public virtual ICollection<ORDER> ORDER { get; set; }
        public virtual ICollection<PaymentPlan> PaymentPlan { get; set; }
        public virtual ICollection<PaymentPlanLines> PaymentPlanLines { get; set; }
        public virtual ICollection<SAFEFICHIES> SAFEFICHIES { get; set; }
        public virtual ICollection<SAFELINES> SAFELINES { get; set; }
        public virtual ICollection<TRCODEMODELS> TRCODEMODELS { get; set; }
        public virtual ICollection<VOUCHER> VOUCHER { get; set; }
        public virtual ICollection<VOUCHERLINES> VOUCHERLINES { get; set; }
    }
}
