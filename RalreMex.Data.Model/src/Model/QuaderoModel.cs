/*
 * Plain data classes that a data-annotations ORM maps to database tables: each scalar property
 * becomes a column, and each virtual reference or collection links rows of one table to rows of
 * another. The classes hold no logic. Their only code is constructors that start every collection
 * as an empty HashSet, so a new object can have related rows added before it is ever saved or
 * loaded. Attributes carry the storage rules: date-only columns, maximum string lengths, one
 * property the ORM skips, and the two-part key of the login table. Nullable<T> properties accept
 * missing values, while the few non-nullable ones always hold a value, defaulting to 0 or false.
 */
using System;

namespace RalreMex.Data.Model.Model
{
    /// <summary>
    /// One line of a voucher. Its many nullable integer IDs are foreign-key values, and the virtual
    /// properties further down are the matching related objects.
    /// </summary>
    public class VOUCHERLINES
    {
        /// <summary>
        /// NotMapped keeps this property out of the table, so anything assigned here is lost on
        /// save and is never filled when rows are read back.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public AGREEMENTS AGREEMENT { get; set; }
        /// <summary>
        /// An int property named ID is taken as the primary key by naming convention, since no Key
        /// attribute marks it.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// The column type "date" stores the day only, so a DateTime that has a time of day comes
        /// back with midnight as its time; the time of day lives in TIME instead.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "date")]
        public Nullable<System.DateTime> DATE { get; set; }
        /// <summary>
        /// Date and time are split across two columns, so code that needs one moment must add TIME
        /// to DATE itself, and must handle either one being null.
        /// </summary>
        public Nullable<System.TimeSpan> TIME { get; set; }
        public Nullable<int> CARDID { get; set; }
        public Nullable<int> VOUCHERTYPE { get; set; }
        public Nullable<int> ORDERNO { get; set; }
        public Nullable<int> BARKODID { get; set; }
        /// <summary>
        /// Nullable&lt;bool&gt; has three states (true, false and null), so a test of FULNESS ==
        /// true treats null the same as false.
        /// </summary>
        public Nullable<bool> FULNESS { get; set; }

        /// <summary>
        /// StringLength(100) sets the column size and also the validation limit: a 101-character
        /// serial number fails validation or the insert.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string SERINO { get; set; }
        public Nullable<int> MAINSTOKID { get; set; }
        public Nullable<int> OPERATIONTYPE { get; set; }
        public Nullable<int> DEBTTYPE { get; set; }
        /// <summary>
        /// The quantity and money amounts are doubles, so decimal fractions are stored with binary
        /// rounding, and sums of many lines can drift in the last digits.
        /// </summary>
        public Nullable<double> QUANTITY { get; set; }
        public Nullable<int> UNIT { get; set; }
        public Nullable<double> DISCOUNTPER { get; set; }
        public Nullable<double> DISCOUNTAMOUNT { get; set; }
        public Nullable<int> CONNECTEDPRICEID { get; set; }
        public Nullable<double> PRICE { get; set; }
        public Nullable<double> CURRENCYPRICE { get; set; }
        public Nullable<double> CURRENCYRATE { get; set; }
        public Nullable<int> CURRENCYID { get; set; }
        public Nullable<double> TAXAMOUNT { get; set; }
        public Nullable<int> TAXID { get; set; }
        public Nullable<double> TAXPER { get; set; }
        public Nullable<double> TAXABLEAMOUNT { get; set; }
        public Nullable<double> TAXINCLUDEDAMOUNT { get; set; }
        public Nullable<double> LINEEXTENSIONAMOUNT { get; set; }
        public Nullable<int> FICHEID { get; set; }
        public Nullable<int> VOUCHERID { get; set; }
        public Nullable<int> INVOICEID { get; set; }
        public Nullable<int> LINEINFO { get; set; }
        public Nullable<int> WAREHOUSE { get; set; }
        public Nullable<int> WAREHOUSEDESTINATION { get; set; }
        public Nullable<int> DEPOSIT { get; set; }
        public Nullable<int> IO { get; set; }
        /// <summary>
        /// Non-nullable, unlike most of the columns around it, so a new line starts at 0 and always
        /// writes a value.
        /// </summary>
        public double CLOSEDPARCEL { get; set; }
        /// <summary>
        /// Also non-nullable: a new line starts with CLOSED set to false unless code sets it.
        /// </summary>
        public bool CLOSED { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string TaxExemptionCode { get; set; }
        public Nullable<int> BRANCHID { get; set; }
        /// <summary>
        /// ODOCUMENTNO, Ex1 and Extras carry no StringLength, so the mapping sets no length limit
        /// on them.
        /// </summary>
        public string ODOCUMENTNO { get; set; }
        public string Ex1 { get; set; }
        public Nullable<int> CardGroupID { get; set; }
        /// <summary>
        /// Two optional GUID columns. The same pair appears on the other classes in this file, but
        /// the code here gives no rule that links or fills them.
        /// </summary>
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
        public Nullable<int> ModelID { get; set; }
        public string Extras { get; set; }

        /// <summary>
        /// These are virtual so the ORM can override them, for example to load the related row when
        /// the property is first read. Without loading, they stay null even when the matching ID
        /// column holds a value.
        /// </summary>
        public virtual BARCODESTOCK BARCODESTOCK { get; set; }
        public virtual BRANCH BRANCH { get; set; }
        public virtual CARDGROUP CARDGROUP { get; set; }
        public virtual CARDS CARDS { get; set; }
        public virtual CURRENCIES CURRENCIES { get; set; }
        public virtual DEBITTYPES DEBITTYPES { get; set; }
        /// <summary>
        /// A collection of the rows that point back to this line. It is started empty in the
        /// constructor rather than left null.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<INVOICELINES> INVOICELINES { get; set; }
        public virtual MAINSTOCK MAINSTOCK { get; set; }
        public virtual ORDERLINES ORDERLINES { get; set; }
        public virtual TAXES TAXES { get; set; }
        public virtual System.Collections.Generic.ICollection<TAXLINE> TAXLINE { get; set; }
        public virtual TRCODEMODELS TRCODEMODELS { get; set; }
        public virtual TRCODES TRCODES { get; set; }
        public virtual UNITS UNITS { get; set; }
        public virtual VOUCHER VOUCHER { get; set; }
        /// <summary>
        /// WAREHOUSES and WAREHOUSES1 reference the same type. No attribute here ties either one to
        /// WAREHOUSE or WAREHOUSEDESTINATION, so check the mapping before assuming which is which.
        /// </summary>
        public virtual WAREHOUSES WAREHOUSES { get; set; }
        public virtual WAREHOUSES WAREHOUSES1 { get; set; }

        /// <summary>
        /// The constructor starts both collections as empty HashSets, so callers can Add without a
        /// null check. These classes do not override Equals, so the sets compare by reference:
        /// adding the same instance twice keeps one copy, while two separate objects with equal IDs
        /// are both kept.
        /// </summary>
        public VOUCHERLINES()
        {
            this.INVOICELINES = new System.Collections.Generic.HashSet<INVOICELINES>();
            this.TAXLINE = new System.Collections.Generic.HashSet<TAXLINE>();
        }
    }
    /// <summary>
    /// An agreement row with amounts, approval data, an expiry date and signing status, plus
    /// collections of the payment and line rows attached to it.
    /// </summary>
    public class AGREEMENTS
    {
        public int ID { get; set; }

        /// <summary>
        /// Date-only column, like DATE on the voucher line: any time of day is dropped when the row
        /// is stored.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "date")]
        public Nullable<System.DateTime> DATE { get; set; }
        public Nullable<int> CARDID { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(250)]
        public string EXPLANATION { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(250)]
        public string EX2 { get; set; }
        public Nullable<int> SFID { get; set; }
        public Nullable<int> PRICEGROUP { get; set; }
        public Nullable<int> AGREEMENTTYPE { get; set; }
        public Nullable<double> STOCKAMOUNT { get; set; }
        public Nullable<double> AMOUNT { get; set; }
        public Nullable<double> CURRENCYRATE { get; set; }
        public Nullable<int> CURRENCYTID { get; set; }
        public Nullable<int> MAINSTOK { get; set; }
        public Nullable<double> CREDIT { get; set; }
        public Nullable<int> BRANCHID { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
        public Nullable<int> CardGroupID { get; set; }
        /// <summary>
        /// procurementDate and updateDate have no "date" type attribute, so unlike DATE,
        /// APPROVEDDATE and EXPRATIONDATE they keep their time of day.
        /// </summary>
        public Nullable<System.DateTime> procurementDate { get; set; }
        public Nullable<int> deliveryType { get; set; }
        /// <summary>
        /// Three user IDs are kept as plain nullable ints, one each for the creating, approving and
        /// updating user.
        /// </summary>
        public Nullable<int> createdUserID { get; set; }
        public Nullable<int> approvedUserID { get; set; }
        public Nullable<int> updatedUserID { get; set; }
        public Nullable<System.DateTime> updateDate { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "date")]
        public Nullable<System.DateTime> APPROVEDDATE { get; set; }
        public Nullable<int> STATUS { get; set; }
        public Nullable<int> EXPRATIONTYPE { get; set; }
        public Nullable<int> STOCKLIMIT { get; set; }
        public Nullable<int> DELIVERYWAREHOUSE { get; set; }
        public Nullable<double> APROVEDAMOUNT { get; set; }
        public Nullable<double> APROVEDSTOCK { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "date")]
        public Nullable<System.DateTime> EXPRATIONDATE { get; set; }
        public Nullable<int> EXPRATIONDAY { get; set; }
        public Nullable<int> ExternalAdress { get; set; }
        public Nullable<int> SalesPerson { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(250)]
        public string ORDERNUMBER { get; set; }
        public Nullable<int> SignStatus { get; set; }

        /// <summary>
        /// SignID is limited to 128 characters, and SignStatus above is a plain nullable int with
        /// no range enforced here.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(128)]
        public string SignID { get; set; }

        public virtual CARDSADDRESS CARDSADDRESS { get; set; }
        /// <summary>
        /// USERS, USERS1, USERS2 and USERS3 are four separate references to the same user type, and
        /// the numbered names do not tell which ID column each one follows.
        /// </summary>
        public virtual USERS USERS { get; set; }
        public virtual CARDGROUP CARDGROUP { get; set; }
        public virtual USERS USERS1 { get; set; }
        public virtual BRANCH BRANCH { get; set; }
        public virtual CARDS CARDS { get; set; }
        public virtual USERS USERS2 { get; set; }
        public virtual CURRENCIES CURRENCIES { get; set; }
        public virtual MAINSTOCK MAINSTOCK { get; set; }
        public virtual USERS USERS3 { get; set; }
        /// <summary>
        /// The five collections below are created empty by the constructor, so a new agreement can
        /// collect payments, plans, price rows and safe lines before it is saved.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<CEKFICHELINES> CEKFICHELINES { get; set; }
        public virtual System.Collections.Generic.ICollection<PaymentPlan> PaymentPlan { get; set; }
        public virtual System.Collections.Generic.ICollection<POSPAYMENTS> POSPAYMENTS { get; set; }
        public virtual System.Collections.Generic.ICollection<PRICEAGREEMENT> PRICEAGREEMENT { get; set; }
        public virtual System.Collections.Generic.ICollection<SAFELINES> SAFELINES { get; set; }
        public virtual WAREHOUSES WAREHOUSES { get; set; }

        /// <summary>
        /// All five collections are made here, so none of them is null on a new instance.
        /// </summary>
        public AGREEMENTS()
        {
            this.CEKFICHELINES = new System.Collections.Generic.HashSet<CEKFICHELINES>();
            this.PaymentPlan = new System.Collections.Generic.HashSet<PaymentPlan>();
            this.POSPAYMENTS = new System.Collections.Generic.HashSet<POSPAYMENTS>();
            this.PRICEAGREEMENT = new System.Collections.Generic.HashSet<PRICEAGREEMENT>();
            this.SAFELINES = new System.Collections.Generic.HashSet<SAFELINES>();
        }
    }
    /// <summary>
    /// Role table shaped like the identity role schema, with a string key instead of an int.
    /// </summary>
    public class AspNetRoles
    {
        /// <summary>
        /// The key is a string named Id, found by naming convention and capped at 450 characters,
        /// so it cannot be generated as an identity number.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(450)]
        public string Id { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(256)]
        public string Name { get; set; }

        /// <summary>
        /// NormalizedName has the same 256-character limit as Name, so a name that fits will also
        /// fit once normalized, as long as normalizing does not lengthen it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(256)]
        public string NormalizedName { get; set; }
        /// <summary>
        /// ConcurrencyStamp has no length attribute, and no attribute here marks it as a
        /// concurrency token.
        /// </summary>
        public string ConcurrencyStamp { get; set; }

        public virtual System.Collections.Generic.ICollection<AspNetRoleClaims> AspNetRoleClaims { get; set; }
        public virtual System.Collections.Generic.ICollection<AspNetUsers> AspNetUsers { get; set; }

        /// <summary>
        /// Both link collections start empty. AspNetUsers here is the set of users tied to this
        /// role.
        /// </summary>
        public AspNetRoles()
        {
            this.AspNetRoleClaims = new System.Collections.Generic.HashSet<AspNetRoleClaims>();
            this.AspNetUsers = new System.Collections.Generic.HashSet<AspNetUsers>();
        }
    }
    /// <summary>
    /// External login record. It has no ID column; its key is the provider and key pair below.
    /// </summary>
    public class AspNetUserLogins
    {
        /// <summary>
        /// Both Key attributes together make a two-part key, ordered by Column Order: LoginProvider
        /// is part 0 and ProviderKey is part 1. The same ProviderKey may therefore appear under
        /// different providers, but each pair may appear only once.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.Column(Order = 0)]
        public string LoginProvider { get; set; }

        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.Column(Order = 1)]
        public string ProviderKey { get; set; }
        public string ProviderDisplayName { get; set; }

        /// <summary>
        /// Required rejects null, and StringLength(450) matches the length of the identity-style
        /// string keys.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.StringLength(450)]
        public string UserId { get; set; }

        /// <summary>
        /// The related user for UserId. It is not created here and stays null until it is loaded or
        /// assigned.
        /// </summary>
        public virtual AspNetUsers AspNetUsers { get; set; }
    }
    /// <summary>
    /// A user record for a B2B or mobile login, with contact fields, tonnage and credit limits,
    /// access counters and feature flags.
    /// </summary>
    public class B2BUSERS
    {
        public int ID { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(250)]
        public string USERNAME { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(250)]
        public string PASSWORD { get; set; }
        /// <summary>
        /// B2BGUID is nullable, so nothing here makes sure every user has one.
        /// </summary>
        public Nullable<System.Guid> B2BGUID { get; set; }
        public Nullable<int> YETKI { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(150)]
        public string EMAIL { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string TEL { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string CARIKOD { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(250)]
        public string CARIADI { get; set; }
        public Nullable<int> CARIID { get; set; }
        public Nullable<int> CARIGRUPID { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string SORUMLUMERKEZ { get; set; }
        /// <summary>
        /// The daily, weekly and monthly figures and KREDI are doubles with no range checks in this
        /// class, so negative values are accepted as far as this code goes.
        /// </summary>
        public Nullable<double> GUNLUK_TON { get; set; }
        public Nullable<double> HAFTALIK_TON { get; set; }
        public Nullable<double> AYLIK_TON { get; set; }
        public Nullable<double> KREDI { get; set; }
        public Nullable<int> B2BACCESS { get; set; }
        public Nullable<int> B2BCOUNT { get; set; }
        public Nullable<int> MOBILACCESS { get; set; }
        public Nullable<int> MOBILCOUNT { get; set; }
        /// <summary>
        /// LASTSEEN keeps its full date and time because it has no date type attribute.
        /// </summary>
        public Nullable<System.DateTime> LASTSEEN { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string MOBILVERSION { get; set; }
        public Nullable<int> EFATURA { get; set; }
        public Nullable<int> OTOFATURA { get; set; }
        public Nullable<int> USERTYPE { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(250)]
        public string EX1 { get; set; }
        public Nullable<int> STATUS { get; set; }
        /// <summary>
        /// Agreement, KVKK and ShouldChangePass are nullable bools, so a new user holds null rather
        /// than false until code sets them.
        /// </summary>
        public Nullable<bool> Agreement { get; set; }
        public Nullable<bool> KVKK { get; set; }
        public Nullable<System.DateTime> CREATEDATE { get; set; }
        public Nullable<System.DateTime> UPDATEDATE { get; set; }
        public Nullable<int> BRANCHID { get; set; }
        /// <summary>
        /// MinOrderDateMargin is an int with no unit stated or enforced here.
        /// </summary>
        public Nullable<int> MinOrderDateMargin { get; set; }
        public Nullable<bool> ShouldChangePass { get; set; }

        public virtual System.Collections.Generic.ICollection<ORDER> ORDER { get; set; }
        public virtual BRANCH BRANCH { get; set; }
        public virtual CARDGROUP CARDGROUP { get; set; }
        public virtual CARDS CARDS { get; set; }
        public virtual System.Collections.Generic.ICollection<POSPAYMENTS> POSPAYMENTS { get; set; }
        public virtual System.Collections.Generic.ICollection<UserCommission> UserCommission { get; set; }

        /// <summary>
        /// The constructor starts the order, POS payment and commission collections empty.
        /// </summary>
        public B2BUSERS()
        {
            this.ORDER = new System.Collections.Generic.HashSet<ORDER>();
            this.POSPAYMENTS = new System.Collections.Generic.HashSet<POSPAYMENTS>();
            this.UserCommission = new System.Collections.Generic.HashSet<UserCommission>();
        }
    }
    /// <summary>
    /// A bank account with its code, IBAN, branch and account numbers, and the lines, cheques,
    /// payment plans, POS payments and instalments that refer to it.
    /// </summary>
    public class BANKACCOUNTS
    {
        public int ID { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string CODE { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string SPECCODE { get; set; }
        public Nullable<int> BANKID { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(250)]
        public string ACCOUNTNAME { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(250)]
        public string EX { get; set; }
        public Nullable<int> CURRENCYID { get; set; }
        public Nullable<int> CURRENCYMODEL { get; set; }
        public Nullable<int> BRANCHID { get; set; }
        /// <summary>
        /// AKTIVE is a nullable int, not a bool, so any integer or null can be stored.
        /// </summary>
        public Nullable<int> AKTIVE { get; set; }
        /// <summary>
        /// AMOUNT is non-nullable, so a new account starts at 0 and the column always receives a
        /// value.
        /// </summary>
        public double AMOUNT { get; set; }

        /// <summary>
        /// IBAN is limited to 250 characters, well above the length of a real IBAN, so the column
        /// does not check the format.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(250)]
        public string IBAN { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(150)]
        public string ACCOUNTBRANCH { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(150)]
        public string ACCOUNTNO { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
        public Nullable<int> WAREHOUSEID { get; set; }

        public virtual WAREHOUSES WAREHOUSES { get; set; }
        public virtual BANKS BANKS { get; set; }
        public virtual BRANCH BRANCH { get; set; }
        public virtual CURRENCIES CURRENCIES { get; set; }
        public virtual System.Collections.Generic.ICollection<BANKLINES> BANKLINES { get; set; }
        public virtual System.Collections.Generic.ICollection<CEKFICHELINES> CEKFICHELINES { get; set; }
        public virtual System.Collections.Generic.ICollection<PaymentPlanLines> PaymentPlanLines { get; set; }
        public virtual System.Collections.Generic.ICollection<POSPAYMENTS> POSPAYMENTS { get; set; }
        /// <summary>
        /// POSTAKSIT and POSTAKSIT1 are two collections of the same type, standing for two
        /// different relationships to this account.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<POSTAKSIT> POSTAKSIT { get; set; }
        public virtual System.Collections.Generic.ICollection<POSTAKSIT> POSTAKSIT1 { get; set; }
        public virtual System.Collections.Generic.ICollection<SAFELINES> SAFELINES { get; set; }

        /// <summary>
        /// All seven collections are created empty, POSTAKSIT1 included, so each one can be
        /// enumerated or added to at once.
        /// </summary>
        public BANKACCOUNTS()
        {
            this.BANKLINES = new System.Collections.Generic.HashSet<BANKLINES>();
            this.CEKFICHELINES = new System.Collections.Generic.HashSet<CEKFICHELINES>();
            this.PaymentPlanLines = new System.Collections.Generic.HashSet<PaymentPlanLines>();
            this.POSPAYMENTS = new System.Collections.Generic.HashSet<POSPAYMENTS>();
            this.POSTAKSIT = new System.Collections.Generic.HashSet<POSTAKSIT>();
            this.POSTAKSIT1 = new System.Collections.Generic.HashSet<POSTAKSIT>();
            this.SAFELINES = new System.Collections.Generic.HashSet<SAFELINES>();
        }
    }
    /// <summary>
    /// A bank document header that groups BANKLINES. It can point to an invoice, voucher or order
    /// through InvoiceID, VoucherID and OrderID.
    /// </summary>
    public class BANKFICHIES
    {
        public int ID { get; set; }
        public Nullable<int> TRCODE { get; set; }

        /// <summary>
        /// A day-only date column paired with a separate TIME column, as on the voucher lines.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "date")]
        public Nullable<System.DateTime> DATE { get; set; }
        public Nullable<System.TimeSpan> TIME { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string DOCUMENTNO { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(250)]
        public string EX1 { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(250)]
        public string EX2 { get; set; }
        public Nullable<double> AMOUNT { get; set; }
        public Nullable<double> CURRENCYRATE { get; set; }
        public Nullable<int> CURRENCYID { get; set; }
        public Nullable<double> CURRENCYPRICE { get; set; }
        public Nullable<int> IO { get; set; }
        /// <summary>
        /// LOCK is a nullable bool: null, false and true are three distinct stored values.
        /// </summary>
        public Nullable<bool> LOCK { get; set; }
        public Nullable<System.DateTime> LASTUPDATE { get; set; }
        public Nullable<int> UPDATEDUSER { get; set; }
        public Nullable<int> USERID { get; set; }
        public Nullable<System.DateTime> CREATETIME { get; set; }
        public Nullable<int> BRANCHID { get; set; }

        /// <summary>
        /// SERI allows at most 10 characters, so an 11-character series fails validation or the
        /// insert.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string SERI { get; set; }
        public Nullable<int> CardGroupID { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
        public Nullable<int> InvoiceID { get; set; }
        public Nullable<int> VoucherID { get; set; }
        public Nullable<int> OrderID { get; set; }
        public Nullable<int> WAREHOUSEID { get; set; }
        /// <summary>
        /// The three SPECCODE strings have no length attribute, unlike CODE and SPECCODE on the
        /// bank accounts.
        /// </summary>
        public string SPECCODE1 { get; set; }
        public string SPECCODE2 { get; set; }
        public string SPECCODE3 { get; set; }

        public virtual WAREHOUSES WAREHOUSES { get; set; }
        public virtual CARDGROUP CARDGROUP { get; set; }
        public virtual ORDER ORDER { get; set; }
        public virtual VOUCHER VOUCHER { get; set; }
        public virtual BRANCH BRANCH { get; set; }
        public virtual CURRENCIES CURRENCIES { get; set; }
        public virtual TRCODES TRCODES { get; set; }
        /// <summary>
        /// USERS and USERS1 both reference users, matching the USERID and UPDATEDUSER columns, but
        /// no attribute here says which is which.
        /// </summary>
        public virtual USERS USERS { get; set; }
        public virtual USERS USERS1 { get; set; }
        public virtual INVOICE INVOICE { get; set; }
        public virtual System.Collections.Generic.ICollection<BANKLINES> BANKLINES { get; set; }

        /// <summary>
        /// Starts BANKLINES empty, so lines can be added to a header before either one is saved.
        /// </summary>
        public BANKFICHIES()
        {
            this.BANKLINES = new System.Collections.Generic.HashSet<BANKLINES>();
        }
    }
    /// <summary>
    /// One movement on a bank document, linked to an account, a bank, a currency and optionally to
    /// a payment plan line, a POS payment or a safe line.
    /// </summary>
    public class BANKLINES
    {
        public int ID { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "date")]
        public Nullable<System.DateTime> DATE { get; set; }
        public Nullable<System.TimeSpan> TIME { get; set; }
        public Nullable<int> IO { get; set; }
        public Nullable<int> TRCODE { get; set; }
        public Nullable<int> MODELID { get; set; }
        /// <summary>
        /// FICHEID holds the header's key; the FICHENO string below is a separate 50-character
        /// number and is not kept in step with it by this class.
        /// </summary>
        public Nullable<int> FICHEID { get; set; }
        public Nullable<int> BANKID { get; set; }
        public Nullable<int> BANKACCOUNTID { get; set; }
        public Nullable<int> VIRMANID { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(250)]
        public string VIRMANNAME { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string VIRMANNO { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(250)]
        public string EX1 { get; set; }
        public Nullable<double> AMOUNT { get; set; }
        public Nullable<double> CURRENCYPRICE { get; set; }
        public Nullable<double> CURRENCYRATE { get; set; }
        public Nullable<int> CURRENCYID { get; set; }
        /// <summary>
        /// AGREEMENTID is a plain nullable int with no navigation property in this class, so the
        /// agreement has to be loaded by its ID.
        /// </summary>
        public Nullable<int> AGREEMENTID { get; set; }
        public Nullable<int> LINEINFO { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string FICHENO { get; set; }
        public Nullable<int> BRANCHID { get; set; }
        public Nullable<int> CardGroupID { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
        /// <summary>
        /// Each of these four optional IDs matches a single reference below: PaymentPlanLines,
        /// POSPAYMENTS, SAFES and SAFELINES.
        /// </summary>
        public Nullable<int> PayPlanLineID { get; set; }
        public Nullable<int> PosPaymentID { get; set; }
        public Nullable<int> SafeID { get; set; }
        public Nullable<int> SafeLineID { get; set; }

        public virtual BANKACCOUNTS BANKACCOUNTS { get; set; }
        public virtual BANKFICHIES BANKFICHIES { get; set; }
        public virtual BRANCH BRANCH { get; set; }
        public virtual SAFES SAFES { get; set; }
        public virtual SAFELINES SAFELINES { get; set; }
        public virtual BANKS BANKS { get; set; }
        public virtual CARDS CARDS { get; set; }
        public virtual CURRENCIES CURRENCIES { get; set; }
        public virtual TRCODES TRCODES { get; set; }
        public virtual TRCODEMODELS TRCODEMODELS { get; set; }
        public virtual PaymentPlanLines PaymentPlanLines { get; set; }
        public virtual POSPAYMENTS POSPAYMENTS { get; set; }
        public virtual CARDGROUP CARDGROUP { get; set; }
        public virtual System.Collections.Generic.ICollection<CEKFICHELINES> CEKFICHELINES { get; set; }
        /// <summary>
        /// SAFELINES1 is a collection, separate from the single SAFELINES reference above: it holds
        /// the safe lines that point back to this bank line.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<SAFELINES> SAFELINES1 { get; set; }

        /// <summary>
        /// The constructor creates the cheque and safe-line collections empty. The single
        /// references are not created here and stay null.
        /// </summary>
        public BANKLINES()
        {
            this.CEKFICHELINES = new System.Collections.Generic.HashSet<CEKFICHELINES>();
            this.SAFELINES1 = new System.Collections.Generic.HashSet<SAFELINES>();
        }
    }
}
