/*
 * Entity Framework entity whose rows are referenced by many other entities. Apart from a name and
 * STATUS, it holds only inverse navigation collections. Each collection lists the rows of one type
 * whose currency reference points here, for example CEKFISCHIES through its CURRENCIES property.
 * Where another type carries two currency references, this class has two matching collections:
 * SYSTEMCONFIG and SYSTEMCONFIG1, and DebitLines and DebitLines1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RalreMex.Data.Model.Model
{
    public class CURRENCIES
    {
        public CURRENCIES()
        {
            // The constructor creates every collection empty, so code can add related rows to a
            // new currency, or count them, without a null check. The setters are public, so a
            // caller can still replace any collection or set it to null.
            this.AGREEMENTS = new HashSet<AGREEMENTS>();
            this.BANKACCOUNTS = new HashSet<BANKACCOUNTS>();
            this.BANKFICHIES = new HashSet<BANKFICHIES>();
            this.BANKLINES = new HashSet<BANKLINES>();
            this.BARCODESTOCK = new HashSet<BARCODESTOCK>();
            this.CARDFICHELINES = new HashSet<CARDFICHELINES>();
            this.CARDGROUP = new HashSet<CARDGROUP>();
            this.CEKFICHELINES = new HashSet<CEKFICHELINES>();
            this.CEKFISCHIES = new HashSet<CEKFISCHIES>();
            this.CEKSAFES = new HashSet<CEKSAFES>();
            this.CEKSENETLIST = new HashSet<CEKSENETLIST>();
            this.INVOICE = new HashSet<INVOICE>();
            this.SYSTEMCONFIG = new HashSet<SYSTEMCONFIG>();
            // A second set of SYSTEMCONFIG rows. SYSTEMCONFIG refers to a currency twice, and each
            // of these two sets pairs with one of those references.
            this.SYSTEMCONFIG1 = new HashSet<SYSTEMCONFIG>();
            this.DebitLines = new HashSet<DebitLines>();
            // DebitLines has two currency navigations, CURRENCIES and CURRENCIES1, for its
            // CurrencyInID and CurrencyOutID columns. DebitLines and DebitLines1 here are their
            // inverse sides, one set per reference.
            this.DebitLines1 = new HashSet<DebitLines>();
            this.FICHELINES = new HashSet<FICHELINES>();
            this.FICHES = new HashSet<FICHES>();
            this.INVOICELINES = new HashSet<INVOICELINES>();
            this.ORDER = new HashSet<ORDER>();
            this.ORDERLINES = new HashSet<ORDERLINES>();
            this.PaymentPlanLines = new HashSet<PaymentPlanLines>();
            this.POSPAYMENTS = new HashSet<POSPAYMENTS>();
            this.PRICEAGREEMENT = new HashSet<PRICEAGREEMENT>();
            this.PRICEMODEL = new HashSet<PRICEMODEL>();
            this.PRICENOAGREEMENT = new HashSet<PRICENOAGREEMENT>();
            this.SAFEFICHIES = new HashSet<SAFEFICHIES>();
            this.SAFELINES = new HashSet<SAFELINES>();
            this.SAFES = new HashSet<SAFES>();
            this.VOUCHER = new HashSet<VOUCHER>();
            this.VOUCHERLINES = new HashSet<VOUCHERLINES>();
            this.MAINSTOCK = new HashSet<MAINSTOCK>();
        }
    
        /// <summary>
        /// Primary key by convention. Every collection below is matched to other tables through
        /// this value.
        /// </summary>
        public int ID { get; set; }
        [StringLength(50)]
        public string CURRENCYNAME { get; set; }
        /// <summary>
        /// STATUS is a nullable int, so a currency can have no status value at all.
        /// </summary>
        public Nullable<int> STATUS { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
    
        /// <summary>
        /// The collections are virtual so Entity Framework can override them and load the related
        /// rows on first access when lazy loading is enabled. Otherwise they stay as the empty sets
        /// created in the constructor until filled.
        /// </summary>
        public virtual ICollection<AGREEMENTS> AGREEMENTS
        {
            get;
            set;
        }
        public virtual ICollection<BANKACCOUNTS> BANKACCOUNTS
        {
            get;
            set;
        }
        public virtual ICollection<BANKFICHIES> BANKFICHIES
        {
            get;
            set;
        }
        public virtual ICollection<BANKLINES> BANKLINES
        {
            get;
            set;
        }
        public virtual ICollection<BARCODESTOCK> BARCODESTOCK
        {
            get;
            set;
        }
        public virtual ICollection<CARDFICHELINES> CARDFICHELINES
        {
            get;
            set;
        }
        public virtual ICollection<CARDGROUP> CARDGROUP
        {
            get;
            set;
        }
        public virtual ICollection<CEKFICHELINES> CEKFICHELINES
        {
            get;
            set;
        }
        /// <summary>
        /// Inverse of CEKFISCHIES.CURRENCIES, which that entity keys by its CURRENCYID column.
        /// </summary>
        public virtual ICollection<CEKFISCHIES> CEKFISCHIES
        {
            get;
            set;
        }
        /// <summary>
        /// Inverse of CEKSAFES.CURRENCIES, keyed there by CURRENCYID.
        /// </summary>
        public virtual ICollection<CEKSAFES> CEKSAFES
        {
            get;
            set;
        }
        /// <summary>
        /// Inverse of CEKSENETLIST.CURRENCIES, keyed there by CURRENCYID.
        /// </summary>
        public virtual ICollection<CEKSENETLIST> CEKSENETLIST
        {
            get;
            set;
        }
        public virtual ICollection<INVOICE> INVOICE
        {
            get;
            set;
        }
        public virtual ICollection<SYSTEMCONFIG> SYSTEMCONFIG
        {
            get;
            set;
        }
        public virtual ICollection<SYSTEMCONFIG> SYSTEMCONFIG1
        {
            get;
            set;
        }
        public virtual ICollection<DebitLines> DebitLines
        {
            get;
            set;
        }
        /// <summary>
        /// Inverse side for the second DebitLines currency reference. A DebitLines row whose In and
        /// Out currencies are both this currency appears in both DebitLines and DebitLines1.
        /// </summary>
        public virtual ICollection<DebitLines> DebitLines1
        {
            get;
            set;
        }
        public virtual ICollection<FICHELINES> FICHELINES
        {
            get;
            set;
        }
        public virtual ICollection<FICHES> FICHES
        {
            get;
            set;
        }
        public virtual ICollection<INVOICELINES> INVOICELINES
        {
            get;
            set;
        }
        public virtual ICollection<ORDER> ORDER
        {
            get;
            set;
        }
        public virtual ICollection<ORDERLINES> ORDERLINES
        {
            get;
            set;
        }
        public virtual ICollection<PaymentPlanLines> PaymentPlanLines
        {
            get;
            set;
        }
        public virtual ICollection<POSPAYMENTS> POSPAYMENTS
        {
            get;
            set;
        }
        public virtual ICollection<PRICEAGREEMENT> PRICEAGREEMENT
        {
            get;
            set;
        }
        public virtual ICollection<PRICEMODEL> PRICEMODEL
        {
            get;
            set;
        }
        public virtual ICollection<PRICENOAGREEMENT> PRICENOAGREEMENT
        {
            get;
            set;
        }
        public virtual ICollection<SAFEFICHIES> SAFEFICHIES
        {
            get;
            set;
        }
        public virtual ICollection<SAFELINES> SAFELINES
        {
            get;
            set;
        }
        public virtual ICollection<SAFES> SAFES
        {
            get;
            set;
        }
        public virtual ICollection<VOUCHER> VOUCHER
        {
            get;
            set;
        }
        public virtual ICollection<VOUCHERLINES> VOUCHERLINES
        {
            get;
            set;
        }
        /// <summary>
        /// Inverse of MAINSTOCK rows that refer to this currency.
        /// </summary>
        public virtual ICollection<MAINSTOCK> MAINSTOCK
        {
            get;
            set;
        }
    }
}
