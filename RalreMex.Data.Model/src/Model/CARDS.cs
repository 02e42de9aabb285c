/*
 * Entity Framework entity for a card record: identity and contact text, address fields, role
 * flags, limits, invoicing settings and external identifiers, plus navigations to almost every
 * document and line type that refers to a card. The constructor gives each collection an empty
 * set, the string attributes set column widths that EF checks when saving, and one NotMapped
 * property carries a value that is never stored. None of the members holds logic, so the rules
 * live in the attributes and in which properties are nullable.
 */
namespace RalreMex.Data.Model.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    
    public class CARDS
    {
        /// <summary>
        /// Creates an empty set for each of the thirty-seven collections, so a new card can be
        /// given related rows with Add and every collection can be enumerated without a null check.
        /// A type that appears twice, such as BARCODESTOCK and BARCODESTOCK1, gets two separate
        /// sets because each is its own relationship.
        /// </summary>
        public CARDS()
        {
            this.AGREEMENTS = new HashSet<AGREEMENTS>();
            this.B2BUSERS = new HashSet<B2BUSERS>();
            this.BANKLINES = new HashSet<BANKLINES>();
            this.BARCODESTOCK = new HashSet<BARCODESTOCK>();
            // The numbered twin is a second, independent relationship from the same entity type to
            // cards; no attribute here declares which foreign key each of the pair follows, so the
            // two must not be treated as interchangeable.
            this.BARCODESTOCK1 = new HashSet<BARCODESTOCK>();
            this.BASCULELINES = new HashSet<BASCULELINES>();
            this.BASCULELINES1 = new HashSet<BASCULELINES>();
            this.BASCULELINESDELETED = new HashSet<BASCULELINESDELETED>();
            this.BASCULELINESDELETED1 = new HashSet<BASCULELINESDELETED>();
            this.Bazaars = new HashSet<Bazaars>();
            this.CARDFICHELINES = new HashSet<CARDFICHELINES>();
            this.CARDFICHELINES1 = new HashSet<CARDFICHELINES>();
            this.CARDGROUP = new HashSet<CARDGROUP>();
            this.CARDSADDRESS = new HashSet<CARDSADDRESS>();
            this.CEKFICHELINES = new HashSet<CEKFICHELINES>();
            this.CEKSENETLIST = new HashSet<CEKSENETLIST>();
            this.DEBITS = new HashSet<DEBITS>();
            this.DebitLines = new HashSet<DebitLines>();
            this.DebitLines1 = new HashSet<DebitLines>();
            this.FICHELINES = new HashSet<FICHELINES>();
            this.FICHES = new HashSet<FICHES>();
            this.IMPORTERPRODUCER1 = new HashSet<IMPORTERPRODUCER>();
            this.INVOICE = new HashSet<INVOICE>();
            this.INVOICELINES = new HashSet<INVOICELINES>();
            this.MUAYENE = new HashSet<MUAYENE>();
            this.ORDER = new HashSet<ORDER>();
            this.ORDERLINES = new HashSet<ORDERLINES>();
            this.PaymentPlan = new HashSet<PaymentPlan>();
            this.PaymentPlanLines = new HashSet<PaymentPlanLines>();
            this.POSPAYMENTS = new HashSet<POSPAYMENTS>();
            this.PRICEAGREEMENT = new HashSet<PRICEAGREEMENT>();
            this.PRICENOAGREEMENT = new HashSet<PRICENOAGREEMENT>();
            this.SAFELINES = new HashSet<SAFELINES>();
            this.SALESPERSON = new HashSet<SALESPERSON>();
            this.VOUCHER = new HashSet<VOUCHER>();
            this.VOUCHERLINES = new HashSet<VOUCHERLINES>();
            this.USERS = new HashSet<USERS>();
        }
    
        public int ID { get; set; }

        /// <summary>
        /// Each StringLength below sets the column width (50 here, 300 for NAME) and makes EF
        /// validation reject a longer string when the context saves; values are not trimmed to fit.
        /// </summary>
        [StringLength(50)]
        public string GRUP { get; set; }

        [StringLength(50)]
        public string CODE { get; set; }

        [StringLength(300)]
        public string NAME { get; set; }

        [StringLength(50)]
        public string TCN { get; set; }

        [StringLength(50)]
        public string VGN { get; set; }

        [StringLength(200)]
        public string VD { get; set; }

        [StringLength(150)]
        public string MERSISNO { get; set; }

        [StringLength(250)]
        public string ILGILI { get; set; }

        [StringLength(50)]
        public string OZELKOD { get; set; }

        [StringLength(300)]
        public string ACIKLAMA { get; set; }

        [StringLength(300)]
        public string UYARI { get; set; }
        /// <summary>
        /// LIMIT is a nullable double and LIMITBIRIM a separate 50-character string; they are
        /// stored independently and nothing in this class ties one to the other.
        /// </summary>
        public Nullable<double> LIMIT { get; set; }

        [StringLength(50)]
        public string LIMITBIRIM { get; set; }

        [StringLength(50)]
        public string TELEFON { get; set; }

        [StringLength(50)]
        public string CEP { get; set; }

        [StringLength(50)]
        public string FAX { get; set; }

        [StringLength(50)]
        public string TELEFON2 { get; set; }

        [StringLength(150)]
        public string MAIL { get; set; }
        /// <summary>
        /// IL, ILCE and ULKE are nullable ints here, while CARDSADDRESS holds the same three as
        /// non-nullable ints, so a card may leave them empty but an address row always has a
        /// number, 0 on a new instance.
        /// </summary>
        public Nullable<int> IL { get; set; }
        public Nullable<int> ILCE { get; set; }
        public Nullable<int> ULKE { get; set; }

        [StringLength(350)]
        public string ADRES { get; set; }

        [StringLength(350)]
        public string FADRES { get; set; }

        [StringLength(50)]
        public string KORX { get; set; }

        [StringLength(50)]
        public string KORY { get; set; }
        /// <summary>
        /// The five role flags are nullable bools, so each can be true, false or null; code testing
        /// them should compare, for example MUSTERI == true, because casting with (bool)MUSTERI
        /// throws when the value is null.
        /// </summary>
        public Nullable<bool> MASRAF { get; set; }
        public Nullable<bool> BAYI { get; set; }
        public Nullable<bool> MUSTERI { get; set; }
        public Nullable<bool> URETICI { get; set; }
        public Nullable<bool> TEDARIKCI { get; set; }
        public Nullable<System.DateTime> CREATEDATE { get; set; }
        public Nullable<int> SUBEID { get; set; }
        /// <summary>
        /// ACTIVE is a non-nullable int, so a new card holds 0 unless code sets it.
        /// </summary>
        public int ACTIVE { get; set; }
        public Nullable<System.Guid> GUID { get; set; }
        /// <summary>
        /// EFATURA and BRANCHCANSEE are plain bools and start as false on a new instance, unlike
        /// the nullable flags above.
        /// </summary>
        public bool EFATURA { get; set; }
        public bool BRANCHCANSEE { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
        /// <summary>
        /// From here through ExternalCode the strings carry no StringLength, so EF applies no
        /// length check to them during validation.
        /// </summary>
        public string EsnafSicilNo { get; set; }
        public Nullable<int> ImporterProducerID { get; set; }
        public string Extras1 { get; set; }
        public string Extras2 { get; set; }
        public string Extras3 { get; set; }
        public string Extras4 { get; set; }
        public string Extras5 { get; set; }
        public string ExternalID { get; set; }
        public string ExternalCode { get; set; }
        public Nullable<int> kebirKod { get; set; }
        public Nullable<int> cariKebirNo { get; set; }
        public Nullable<double> teminatTutar { get; set; }

        [StringLength(50)]
        public string POSTCODE { get; set; }

        [StringLength(250)]
        public string EFATURAPK { get; set; }

        [StringLength(250)]
        public string KEPADRES { get; set; }
        public Nullable<int> RG { get; set; }
        public Nullable<int> DISCOUNTGROUP { get; set; }
        public Nullable<int> EXPRATIONDAY { get; set; }
        public Nullable<double> WEEKLYLIMIT { get; set; }
        public Nullable<double> DAILYLIMIT { get; set; }
        public string INVOICEEX { get; set; }
        public Nullable<int> invoiceScenario { get; set; }
        public string IBAN { get; set; }

        [StringLength(200)]
        public string ExternalPayPlanID { get; set; }
        /// <summary>Name and surname of a card read from an outside accounting service; not a column.</summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string ADSOYAD { get; set; }

        /// <summary>
        /// All references and collections are virtual so EF can supply lazy-loading proxies; on an
        /// instance created with new they hold only what code assigns.
        /// </summary>
        public virtual ICollection<AGREEMENTS> AGREEMENTS { get; set; }
        public virtual ICollection<B2BUSERS> B2BUSERS { get; set; }
        public virtual ICollection<BANKLINES> BANKLINES { get; set; }
        public virtual ICollection<BARCODESTOCK> BARCODESTOCK { get; set; }
        public virtual ICollection<BARCODESTOCK> BARCODESTOCK1 { get; set; }
        public virtual ICollection<BASCULELINES> BASCULELINES { get; set; }
        public virtual ICollection<BASCULELINES> BASCULELINES1 { get; set; }
        public virtual ICollection<BASCULELINESDELETED> BASCULELINESDELETED { get; set; }
        public virtual ICollection<BASCULELINESDELETED> BASCULELINESDELETED1 { get; set; }
        public virtual ICollection<Bazaars> Bazaars { get; set; }
        /// <summary>
        /// Single references such as BRANCH, PRICEDISCOUNT, IMPORTERPRODUCER, COUNTRY, IL_TABLE,
        /// ILCE_TABLE and Pictures are not initialized and stay null until assigned or loaded.
        /// </summary>
        public virtual BRANCH BRANCH { get; set; }
        public virtual ICollection<CARDFICHELINES> CARDFICHELINES { get; set; }
        public virtual ICollection<CARDFICHELINES> CARDFICHELINES1 { get; set; }
        public virtual ICollection<CARDGROUP> CARDGROUP { get; set; }
        public virtual PRICEDISCOUNT PRICEDISCOUNT { get; set; }
        public virtual IMPORTERPRODUCER IMPORTERPRODUCER { get; set; }
        public virtual ICollection<CARDSADDRESS> CARDSADDRESS { get; set; }
        public virtual COUNTRY COUNTRY { get; set; }
        public virtual IL_TABLE IL_TABLE { get; set; }
        public virtual ILCE_TABLE ILCE_TABLE { get; set; }
        public virtual ICollection<CEKFICHELINES> CEKFICHELINES { get; set; }
        public virtual ICollection<CEKSENETLIST> CEKSENETLIST { get; set; }
        public virtual ICollection<DEBITS> DEBITS { get; set; }
        public virtual ICollection<DebitLines> DebitLines { get; set; }
        public virtual ICollection<DebitLines> DebitLines1 { get; set; }
        public virtual ICollection<FICHELINES> FICHELINES { get; set; }
        public virtual ICollection<FICHES> FICHES { get; set; }
        /// <summary>
        /// IMPORTERPRODUCER1 is a collection while IMPORTERPRODUCER above is a single reference:
        /// two separate relationships between the same two types.
        /// </summary>
        public virtual ICollection<IMPORTERPRODUCER> IMPORTERPRODUCER1 { get; set; }
        public virtual ICollection<INVOICE> INVOICE { get; set; }
        public virtual ICollection<INVOICELINES> INVOICELINES { get; set; }
        public virtual ICollection<MUAYENE> MUAYENE { get; set; }
        public virtual ICollection<ORDER> ORDER { get; set; }
        public virtual ICollection<ORDERLINES> ORDERLINES { get; set; }
        public virtual ICollection<PaymentPlan> PaymentPlan { get; set; }
        public virtual ICollection<PaymentPlanLines> PaymentPlanLines { get; set; }
        public virtual Pictures Pictures { get; set; }
        public virtual ICollection<POSPAYMENTS> POSPAYMENTS { get; set; }
        public virtual ICollection<PRICEAGREEMENT> PRICEAGREEMENT { get; set; }
        public virtual ICollection<PRICENOAGREEMENT> PRICENOAGREEMENT { get; set; }
        public virtual ICollection<SAFELINES> SAFELINES { get; set; }
        public virtual ICollection<SALESPERSON> SALESPERSON { get; set; }
        public virtual ICollection<VOUCHER> VOUCHER { get; set; }
        public virtual ICollection<VOUCHERLINES> VOUCHERLINES { get; set; }
        public virtual ICollection<USERS> USERS { get; set; }
    }
}
