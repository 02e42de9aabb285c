/*
 * Defines the branch entity that many other entities point at through their BRANCH navigation
 * properties. It has a few descriptive columns, an optional SYSTEMCONFIG reference and a long list
 * of child collections, mostly one per dependent entity type. The constructor fills each
 * collection with an empty HashSet, so orders, invoices, users and the rest can be added to a new
 * branch before it is saved. The navigation properties are virtual, so Entity Framework can supply
 * proxies that load a collection the first time it is read.
 */
using System;
using System.Collections.Generic;

namespace RalreMex.Data.Model.Model
{
    [System.ComponentModel.DataAnnotations.Schema.Table("BRANCH")]
    public class BRANCH
    {
        /// <summary>
        /// Every collection declared below is created here, so none of them is null on a new
        /// instance. The entity classes do not override Equals, so the sets compare by reference:
        /// adding the same object twice keeps one entry, but two objects with the same ID both
        /// stay.
        /// </summary>
        public BRANCH()
        {
            this.AGREEMENTS = new HashSet<AGREEMENTS>();
            this.B2BUSERS = new HashSet<B2BUSERS>();
            this.BANKACCOUNTS = new HashSet<BANKACCOUNTS>();
            this.CARDFICHELINES = new HashSet<CARDFICHELINES>();
            this.BANKFICHIES = new HashSet<BANKFICHIES>();
            this.BANKLINES = new HashSet<BANKLINES>();
            this.BANKS = new HashSet<BANKS>();
            this.BARCODESTOCK = new HashSet<BARCODESTOCK>();
            this.BARCODESTOCK_PROP = new HashSet<BARCODESTOCK_PROP>();
            this.BASCULE = new HashSet<BASCULE>();
            this.BASCULELINES = new HashSet<BASCULELINES>();
            this.BASCULELINESDELETED = new HashSet<BASCULELINESDELETED>();
            this.BUNDLES = new HashSet<BUNDLES>();
            this.CARDFICHES = new HashSet<CARDFICHES>();
            // Assigning without this. reaches the same property as the other lines;
            // CARDFICHELINES1 is the second collection of CARDFICHELINES rows.
            CARDFICHELINES1 = new HashSet<CARDFICHELINES>();
            this.CARDGROUP = new HashSet<CARDGROUP>();
            this.CARDS = new HashSet<CARDS>();
            this.CEKFISCHIES = new HashSet<CEKFISCHIES>();
            this.CEKFICHELINES = new HashSet<CEKFICHELINES>();
            this.CEKSAFES = new HashSet<CEKSAFES>();
            this.CEKSENETLIST = new HashSet<CEKSENETLIST>();
            this.DANGERCODES = new HashSet<DANGERCODES>();
            this.DEBITS = new HashSet<DEBITS>();
            this.DebitLines = new HashSet<DebitLines>();
            this.DEFINITIONS = new HashSet<DEFINITIONS>();
            this.DOCUMENTNOS = new HashSet<DOCUMENTNOS>();
            this.FICHELINES = new HashSet<FICHELINES>();
            this.FICHES = new HashSet<FICHES>();
            this.GAZMAINSTOCK = new HashSet<GAZMAINSTOCK>();
            this.GAZTYPE = new HashSet<GAZTYPE>();
            this.IMPORTERPRODUCER = new HashSet<IMPORTERPRODUCER>();
            this.INVOICE = new HashSet<INVOICE>();
            this.INVOICELINES = new HashSet<INVOICELINES>();
            this.JobRotation = new HashSet<JobRotation>();
            this.MAINSTOCK = new HashSet<MAINSTOCK>();
            this.MAINSTOCK_KIND = new HashSet<MAINSTOCK_KIND>();
            this.MAINSTOCK_PROP = new HashSet<MAINSTOCK_PROP>();
            this.MUAYENE = new HashSet<MUAYENE>();
            this.ORDER = new HashSet<ORDER>();
            this.ORDERLINES = new HashSet<ORDERLINES>();
            this.PaymentPlan = new HashSet<PaymentPlan>();
            this.PaymentPlanLines = new HashSet<PaymentPlanLines>();
            this.POSPAYMENTS = new HashSet<POSPAYMENTS>();
            this.PRICEAGREEMENT = new HashSet<PRICEAGREEMENT>();
            this.PRICEDISCOUNT = new HashSet<PRICEDISCOUNT>();
            this.PRICEMODEL = new HashSet<PRICEMODEL>();
            this.PRICENOAGREEMENT = new HashSet<PRICENOAGREEMENT>();
            this.PRICEPRODUCTS = new HashSet<PRICEPRODUCTS>();
            this.ProductionConfig = new HashSet<ProductionConfig>();
            this.SAFEFICHIES = new HashSet<SAFEFICHIES>();
            this.SAFELINES = new HashSet<SAFELINES>();
            this.SAFES = new HashSet<SAFES>();
            this.SCALES = new HashSet<SCALES>();
            this.StockMatches = new HashSet<StockMatches>();
            this.TAXLINE = new HashSet<TAXLINE>();
            this.TESTED = new HashSet<TESTED>();
            this.USERS = new HashSet<USERS>();
            this.VOUCHER = new HashSet<VOUCHER>();
            this.VOUCHERLINES = new HashSet<VOUCHERLINES>();
            this.WAREHOUSES = new HashSet<WAREHOUSES>();
        }

        /// <summary>
        /// ID is the key by Entity Framework naming convention.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// SUBENAME allows 150 characters and ACIKLAMA 250; longer text fails data-annotation
        /// validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(150)]
        public string SUBENAME { get; set; }
        public Nullable<int> SUBEKARTID { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(250)]
        public string ACIKLAMA { get; set; }
        /// <summary>
        /// CHECKTTS and CONFIG are nullable, so a branch can leave them unset, and readers must
        /// treat null as distinct from false or 0.
        /// </summary>
        public Nullable<bool> CHECKTTS { get; set; }
        public Nullable<int> CONFIG { get; set; }
        public Nullable<Guid> TxGUID { get; set; }
        public Nullable<Guid> RefGUID { get; set; }
        /// <summary>
        /// BranchClientID has no length attribute, unlike the other string columns here, so
        /// validation puts no limit on it.
        /// </summary>
        public string BranchClientID { get; set; }


        /// <summary>
        /// With lazy loading enabled, a proxy loads each virtual collection on first access.
        /// Walking many of these on one branch can therefore issue a separate query per collection,
        /// while Include or explicit loading keeps it to the queries asked for.
        /// </summary>
        public virtual ICollection<AGREEMENTS> AGREEMENTS { get; set; }
        public virtual ICollection<B2BUSERS> B2BUSERS { get; set; }
        public virtual ICollection<BANKACCOUNTS> BANKACCOUNTS { get; set; }
        public virtual ICollection<BANKFICHIES> BANKFICHIES { get; set; }
        public virtual ICollection<BANKLINES> BANKLINES { get; set; }
        public virtual ICollection<BANKS> BANKS { get; set; }
        public virtual ICollection<BARCODESTOCK> BARCODESTOCK { get; set; }
        public virtual ICollection<BARCODESTOCK_PROP> BARCODESTOCK_PROP { get; set; }
        public virtual ICollection<BASCULE> BASCULE { get; set; }
        public virtual ICollection<BASCULELINES> BASCULELINES { get; set; }
        public virtual ICollection<BASCULELINESDELETED> BASCULELINESDELETED { get; set; }
        /// <summary>
        /// CARDFICHELINES and CARDFICHELINES1 both hold CARDFICHELINES rows, alongside the two
        /// branch references BRANCH and BRANCH1 on that entity. A line can therefore appear under
        /// one branch in one collection and under a different branch in the other.
        /// </summary>
        public virtual ICollection<CARDFICHELINES> CARDFICHELINES { get; set; }
        public virtual ICollection<CEKFICHELINES> CEKFICHELINES { get; set; }
        public virtual ICollection<DANGERCODES> DANGERCODES { get; set; }
        public virtual ICollection<DEBITS> DEBITS { get; set; }
        public virtual ICollection<DEFINITIONS> DEFINITIONS { get; set; }
        public virtual ICollection<DOCUMENTNOS> DOCUMENTNOS { get; set; }
        public virtual ICollection<FICHELINES> FICHELINES { get; set; }
        public virtual ICollection<GAZMAINSTOCK> GAZMAINSTOCK { get; set; }
        public virtual ICollection<GAZTYPE> GAZTYPE { get; set; }
        public virtual ICollection<IMPORTERPRODUCER> IMPORTERPRODUCER { get; set; }
        public virtual ICollection<INVOICELINES> INVOICELINES { get; set; }
        public virtual ICollection<MAINSTOCK> MAINSTOCK { get; set; }
        public virtual ICollection<MAINSTOCK_KIND> MAINSTOCK_KIND { get; set; }
        public virtual ICollection<MUAYENE> MUAYENE { get; set; }
        public virtual ICollection<ORDERLINES> ORDERLINES { get; set; }
        public virtual ICollection<PRICEAGREEMENT> PRICEAGREEMENT { get; set; }
        public virtual ICollection<PRICEMODEL> PRICEMODEL { get; set; }
        public virtual ICollection<PRICENOAGREEMENT> PRICENOAGREEMENT { get; set; }
        public virtual ICollection<PRICEPRODUCTS> PRICEPRODUCTS { get; set; }
        public virtual ICollection<SAFELINES> SAFELINES { get; set; }
        public virtual ICollection<SCALES> SCALES { get; set; }
        public virtual ICollection<TAXLINE> TAXLINE { get; set; }
        public virtual ICollection<TESTED> TESTED { get; set; }
        public virtual ICollection<VOUCHERLINES> VOUCHERLINES { get; set; }
        /// <summary>
        /// SYSTEMCONFIG is a single reference, not a collection, so the constructor leaves it null
        /// until it is set or loaded; CONFIG sits beside it as a plain nullable int.
        /// </summary>
        public virtual SYSTEMCONFIG SYSTEMCONFIG { get; set; }
        public virtual ICollection<BUNDLES> BUNDLES { get; set; }
        public virtual ICollection<CARDFICHELINES> CARDFICHELINES1 { get; set; }
        public virtual ICollection<CARDFICHES> CARDFICHES { get; set; }
        public virtual ICollection<CARDGROUP> CARDGROUP { get; set; }
        public virtual ICollection<CARDS> CARDS { get; set; }
        public virtual ICollection<CEKFISCHIES> CEKFISCHIES { get; set; }
        public virtual ICollection<CEKSAFES> CEKSAFES { get; set; }
        public virtual ICollection<CEKSENETLIST> CEKSENETLIST { get; set; }
        public virtual ICollection<DebitLines> DebitLines { get; set; }
        public virtual ICollection<FICHES> FICHES { get; set; }
        public virtual ICollection<INVOICE> INVOICE { get; set; }
        public virtual ICollection<JobRotation> JobRotation { get; set; }
        public virtual ICollection<MAINSTOCK_PROP> MAINSTOCK_PROP { get; set; }
        public virtual ICollection<ORDER> ORDER { get; set; }
        public virtual ICollection<PaymentPlan> PaymentPlan { get; set; }
        public virtual ICollection<PaymentPlanLines> PaymentPlanLines { get; set; }
        public virtual ICollection<POSPAYMENTS> POSPAYMENTS { get; set; }
        public virtual ICollection<PRICEDISCOUNT> PRICEDISCOUNT { get; set; }
        public virtual ICollection<ProductionConfig> ProductionConfig { get; set; }
        public virtual ICollection<SAFEFICHIES> SAFEFICHIES { get; set; }
        public virtual ICollection<SAFES> SAFES { get; set; }
        public virtual ICollection<StockMatches> StockMatches { get; set; }
        /// <summary>
        /// When lazy loading is off and nothing was included, a branch read from the database keeps
        /// the constructor's empty USERS set, so it shows no users even when rows for it exist.
        /// </summary>
        public virtual ICollection<USERS> USERS { get; set; }
        public virtual ICollection<VOUCHER> VOUCHER { get; set; }
        public virtual ICollection<WAREHOUSES> WAREHOUSES { get; set; }
    }
}
