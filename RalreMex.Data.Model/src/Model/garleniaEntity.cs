/*
 * Defines the Entity Framework 6 context through which the program reads and writes its existing
 * database, with one DbSet property for each entity type it works with. Every new instance turns
 * off database initialization for the type and takes its connection string from the shared static
 * SingleSharedPrimal.B2BDB, so that value has to be assigned before the first context is built.
 * Callers create a context, query or change entities through the sets, and save through the
 * methods it inherits from DbContext. A context keeps the entities it has loaded or been given in
 * its change tracker until it is disposed, so each unit of work is expected to use its own
 * instance.
 */
using RalreMex.Common.Shared;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Bazaar.Entity;

namespace RalreMex.Data.Model.Model
{
    public partial class garleniaEntity : DbContext
    {
        /// <summary>
        /// Each new context reads the connection string when it is constructed, so
        /// SingleSharedPrimal.B2BDB must already be set before the first garleniaEntity is created;
        /// contexts made earlier keep whatever value was current then.
        /// </summary>
        public garleniaEntity()
        {
            // Passing null turns off Entity Framework's database initializer for this context
            // type, so it never creates, drops or migrates the database and runs against the
            // existing schema as it is. The call is static and applies to every instance of
            // garleniaEntity, so repeating it in each constructor changes nothing after the first
            // time.
            Database.SetInitializer<garleniaEntity>(null);
            // Concatenating with string.Empty hands the connection an empty string instead of null
            // when B2BDB is unset, since C# concatenation treats a null operand as empty. The
            // assignment replaces the string on the connection that the base DbContext constructor
            // set up by its naming convention. That works only because nothing has opened the
            // connection yet, and ADO.NET connections do not accept a new string while they are
            // open.
            Database.Connection.ConnectionString = SingleSharedPrimal.B2BDB + string.Empty;
        }

        /// <summary>
        /// The sets are virtual so a derived class or a mocking library can override them in tests.
        /// Their public setters let the DbContext base constructor assign a live set to each
        /// property, and a property without a setter would stay null. Entity Framework also builds
        /// its model from the entity types these properties expose, together with the types
        /// reachable from them.
        /// </summary>
        public virtual DbSet<AGREEMENTS> AGREEMENTS { get; set; }
        public virtual DbSet<Announces> Announces { get; set; }
        public virtual DbSet<AspNetRoleClaims> AspNetRoleClaims { get; set; }
        public virtual DbSet<AspNetRoles> AspNetRoles { get; set; }
        public virtual DbSet<AspNetUserClaims> AspNetUserClaims { get; set; }
        public virtual DbSet<AspNetUserLogins> AspNetUserLogins { get; set; }
        public virtual DbSet<AspNetUsers> AspNetUsers { get; set; }
        public virtual DbSet<AspNetUserTokens> AspNetUserTokens { get; set; }
        public virtual DbSet<B2BUSERS> B2BUSERS { get; set; }
        public virtual DbSet<BANKACCOUNTS> BANKACCOUNTS { get; set; }
        public virtual DbSet<BANKFICHIES> BANKFICHIES { get; set; }
        public virtual DbSet<BANKLINES> BANKLINES { get; set; }
        public virtual DbSet<BANKS> BANKS { get; set; }
        public virtual DbSet<BARCODE_HISTORY> BARCODE_HISTORY { get; set; }
        public virtual DbSet<BARCODESTOCK> BARCODESTOCK { get; set; }
        public virtual DbSet<BARCODESTOCK_Extras> BARCODESTOCK_Extras { get; set; }
        public virtual DbSet<BARCODESTOCK_PROP> BARCODESTOCK_PROP { get; set; }
        public virtual DbSet<BARKODGUID> BARKODGUID { get; set; }
        public virtual DbSet<BASCULE> BASCULE { get; set; }
        public virtual DbSet<BASCULELINES> BASCULELINES { get; set; }
        public virtual DbSet<BASCULELINESDELETED> BASCULELINESDELETED { get; set; }
        public virtual DbSet<Bazaars> Bazaars { get; set; }
        public virtual DbSet<BRANCH> BRANCH { get; set; }
        public virtual DbSet<BUNDLES> BUNDLES { get; set; }
        public virtual DbSet<CARDFICHELINES> CARDFICHELINES { get; set; }
        public virtual DbSet<CARDFICHES> CARDFICHES { get; set; }
        public virtual DbSet<CARDGROUP> CARDGROUP { get; set; }
        public virtual DbSet<CARDS> CARDS { get; set; }
        public virtual DbSet<CARDSADDRESS> CARDSADDRESS { get; set; }
        public virtual DbSet<Cargos> Cargos { get; set; }
        public virtual DbSet<Categories> Categories { get; set; }
        public virtual DbSet<CEKFICHELINES> CEKFICHELINES { get; set; }
        public virtual DbSet<CEKFISCHIES> CEKFISCHIES { get; set; }
        public virtual DbSet<CEKSAFES> CEKSAFES { get; set; }
        public virtual DbSet<CEKSENETLIST> CEKSENETLIST { get; set; }
        public virtual DbSet<COUNTRY> COUNTRY { get; set; }
        public virtual DbSet<CURRENCIES> CURRENCIES { get; set; }
        public virtual DbSet<DANGERCODES> DANGERCODES { get; set; }
        public virtual DbSet<DEBITS> DEBITS { get; set; }
        public virtual DbSet<DEBITTYPES> DEBITTYPES { get; set; }
        public virtual DbSet<DebitLines> DebitLines { get; set; }
        public virtual DbSet<DEFINITIONS> DEFINITIONS { get; set; }
        public virtual DbSet<DOCUMENTNOS> DOCUMENTNOS { get; set; }
        public virtual DbSet<ExRate> ExRate { get; set; }
        public virtual DbSet<Extras> Extras { get; set; }
        /// <summary>
        /// A LINQ query over any of these sets is translated to SQL and runs only when it is
        /// enumerated. Filters and projections placed before ToList or a similar call run in the
        /// database, while those placed after it run in memory over every row that was fetched.
        /// </summary>
        public virtual DbSet<FICHELINES> FICHELINES { get; set; }
        public virtual DbSet<FICHES> FICHES { get; set; }
        public virtual DbSet<GAZMAINSTOCK> GAZMAINSTOCK { get; set; }
        public virtual DbSet<GAZTYPE> GAZTYPE { get; set; }
        public virtual DbSet<GENERALLOG> GENERALLOG { get; set; }
        public virtual DbSet<IL_TABLE> IL_TABLE { get; set; }
        public virtual DbSet<ILCE_TABLE> ILCE_TABLE { get; set; }
        public virtual DbSet<IMPORTERPRODUCER> IMPORTERPRODUCER { get; set; }
        public virtual DbSet<INVOICE> INVOICE { get; set; }
        public virtual DbSet<INVOICELINES> INVOICELINES { get; set; }
        public virtual DbSet<JobRotation> JobRotation { get; set; }
        public virtual DbSet<LocalDbStatus> LocalDbStatus { get; set; }
        public virtual DbSet<MAINSTOCK> MAINSTOCK { get; set; }
        public virtual DbSet<MAINSTOCK_Extras> MAINSTOCK_Extras { get; set; }
        public virtual DbSet<MAINSTOCK_KIND> MAINSTOCK_KIND { get; set; }
        public virtual DbSet<MAINSTOCK_PICTURE> MAINSTOCK_PICTURE { get; set; }
        public virtual DbSet<MAINSTOCK_PROP> MAINSTOCK_PROP { get; set; }
        public virtual DbSet<MAINSTOCK_RELATIONS> MAINSTOCK_RELATIONS { get; set; }
        public virtual DbSet<MAINSTOCK_SIZE> MAINSTOCK_SIZE { get; set; }
        public virtual DbSet<MAINSTOCK_SPEC> MAINSTOCK_SPEC { get; set; }
        public virtual DbSet<MUAYENE> MUAYENE { get; set; }
        public virtual DbSet<NOTIFICATIONS> NOTIFICATIONS { get; set; }
        public virtual DbSet<NUMERATOR> NUMERATOR { get; set; }
        /// <summary>
        /// ORDER compiles as a property name because C# identifiers are case-sensitive and the name
        /// does not clash with any keyword. The SQL that Entity Framework generates brackets table
        /// names, so a table with this name can still be queried.
        /// </summary>
        public virtual DbSet<ORDER> ORDER { get; set; }
        public virtual DbSet<ORDERLINES> ORDERLINES { get; set; }
        public virtual DbSet<PaymentPlan> PaymentPlan { get; set; }
        public virtual DbSet<PaymentPlanLines> PaymentPlanLines { get; set; }
        public virtual DbSet<PAYMODELS> PAYMODELS { get; set; }
        public virtual DbSet<Permissions> Permissions { get; set; }
        public virtual DbSet<Pictures> Pictures { get; set; }
        public virtual DbSet<POSACCOUNTS> POSACCOUNTS { get; set; }
        public virtual DbSet<PosPaymentCancel> PosPaymentCancel { get; set; }
        public virtual DbSet<POSPAYMENTS> POSPAYMENTS { get; set; }
        public virtual DbSet<POSTAKSIT> POSTAKSIT { get; set; }
        public virtual DbSet<PRICEAGREEMENT> PRICEAGREEMENT { get; set; }
        public virtual DbSet<PRICEDISCOUNT> PRICEDISCOUNT { get; set; }
        public virtual DbSet<PRICEMODEL> PRICEMODEL { get; set; }
        public virtual DbSet<PRICENOAGREEMENT> PRICENOAGREEMENT { get; set; }
        public virtual DbSet<PRICEPRODUCTS> PRICEPRODUCTS { get; set; }
        public virtual DbSet<PRODUCESTDS> PRODUCESTDS { get; set; }
        public virtual DbSet<PRODUCTION_AREA> PRODUCTION_AREA { get; set; }
        public virtual DbSet<ProductionConfig> ProductionConfig { get; set; }
        public virtual DbSet<SAFEFICHIES> SAFEFICHIES { get; set; }
        public virtual DbSet<SAFELINES> SAFELINES { get; set; }
        public virtual DbSet<SAFES> SAFES { get; set; }
        public virtual DbSet<SALESPERSON> SALESPERSON { get; set; }
        public virtual DbSet<SCALEDETAILS> SCALEDETAILS { get; set; }
        public virtual DbSet<SCALES> SCALES { get; set; }
        public virtual DbSet<StockMatches> StockMatches { get; set; }
        /// <summary>
        /// sysdiagrams is the table that SQL Server's diagram tools use to store database diagrams.
        /// Exposing it here makes it writable like any other entity, so saving changes through this
        /// set alters the stored diagrams.
        /// </summary>
        public virtual DbSet<sysdiagrams> sysdiagrams { get; set; }
        public virtual DbSet<SYSTEMCONFIG> SYSTEMCONFIG { get; set; }
        public virtual DbSet<TAXES> TAXES { get; set; }
        public virtual DbSet<TAXExemptions> TAXExemptions { get; set; }
        public virtual DbSet<TAXLINE> TAXLINE { get; set; }
        public virtual DbSet<TESTED> TESTED { get; set; }
        public virtual DbSet<TESTS> TESTS { get; set; }
        public virtual DbSet<TRCODEMODELS> TRCODEMODELS { get; set; }
        public virtual DbSet<TRCODES> TRCODES { get; set; }
        public virtual DbSet<TransportConfig> TransportConfig { get; set; }
        public virtual DbSet<ExchangeRates> ExchangeRates { get; set; }
        public virtual DbSet<TTSTANIMLAR> TTSTANIMLAR { get; set; }
        public virtual DbSet<UNITS> UNITS { get; set; }
        public virtual DbSet<UserCommission> UserCommission { get; set; }
        public virtual DbSet<USERS> USERS { get; set; }
        public virtual DbSet<VOUCHER> VOUCHER { get; set; }
        public virtual DbSet<VOUCHERLINES> VOUCHERLINES { get; set; }
        public virtual DbSet<WAREHOUSES> WAREHOUSES { get; set; }
        /// <summary>
        /// Nothing in this class copies rows between POSPAYMENTS and POSPAYMENTS_DELETED. Each set
        /// is read and saved on its own, so moving a row from one to the other takes an explicit
        /// remove and add, both inside the same SaveChanges call, for the move to be atomic.
        /// </summary>
        public virtual DbSet<POSPAYMENTS_DELETED> POSPAYMENTS_DELETED { get; set; }
        public virtual DbSet<BrachStokList> BrachStokList { get; set; }
        public virtual DbSet<DEBIT_CURRENCY> DEBIT_CURRENCY { get; set; }
        public virtual DbSet<DEBIT_LIST> DEBIT_LIST { get; set; }
        public virtual DbSet<DEBIT_STOCK> DEBIT_STOCK { get; set; }
        public virtual DbSet<DEBIT_TL> DEBIT_TL { get; set; }
        public virtual DbSet<KASAHAREKET> KASAHAREKET { get; set; }
        public virtual DbSet<RECETEMODEL> RECETEMODEL { get; set; }
        public virtual DbSet<TaxTotalMonth> TaxTotalMonth { get; set; }
        /// <summary>
        /// A new entity type needs only another DbSet property like these. Because initialization
        /// is turned off, though, the matching table must already exist with compatible columns, or
        /// the first query against the new set fails at run time rather than when the context
        /// starts.
        /// </summary>
        public virtual DbSet<TaxTotalYear> TaxTotalYear { get; set; }
    }
}
