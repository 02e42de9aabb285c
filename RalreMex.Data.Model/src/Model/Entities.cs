/*
 * Entity classes mapped to database tables through Entity Framework data annotations: per-barcode
 * stock records, BASCULELINES rows, fiche headers, BrachStokList and KASAHAREKET rows.
 * Constructors start every navigation collection as an empty HashSet, so child rows can be added
 * to a new instance before it is saved. Some text columns hold JSON, and unmapped properties
 * (BARCODESTOCK_Extras.Model, FICHES.Workers, BASCULELINES.getExtraAddress) turn that text into
 * typed objects on each read, so edits to a returned object reach the column only when assigned
 * back through a setter. BrachStokList and KASAHAREKET have composite keys whose parts the caller
 * must supply.
 */
namespace RalreMex.Data.Model.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using RalreMex.Common.Shared;
    using RalreMex.Data.Model.CustomModels;
    using RalreMex.Data.Model.CustomModels.Bazaar;
    /// <summary>
    /// Binds the class to the BARCODESTOCK table. The scalar properties map to columns of the same
    /// names, and the virtual references and collections map to related rows.
    /// </summary>
    [Table("BARCODESTOCK")]
    public class BARCODESTOCK
    {
        /// <summary>
        /// Each child collection is created here. Code that adds lines, pictures or extras to a
        /// freshly constructed stock record therefore never meets a null collection.
        /// </summary>
        public BARCODESTOCK()
        {
            this.BARCODESTOCK_Extras = new HashSet<BARCODESTOCK_Extras>();
            this.BARCODESTOCK_PROP = new HashSet<BARCODESTOCK_PROP>();
            this.FICHELINES = new HashSet<FICHELINES>();
            this.INVOICELINES = new HashSet<INVOICELINES>();
            this.MAINSTOCK_PICTURE = new HashSet<MAINSTOCK_PICTURE>();
            this.MUAYENE = new HashSet<MUAYENE>();
            this.ORDERLINES = new HashSet<ORDERLINES>();
            this.StockMatches = new HashSet<StockMatches>();
            this.VOUCHERLINES = new HashSet<VOUCHERLINES>();
        }

        /// <summary>
        /// ID is the primary key by Entity Framework naming convention, because no [Key] attribute
        /// is given. Unlike the keys in BrachStokList and KASAHAREKET, it is not marked as
        /// caller-supplied.
        /// </summary>
        public int ID { get; set; }
        [StringLength(200)]
        public string TakipNo { get; set; }
        public Nullable<bool> FULLNESS { get; set; }
        public Nullable<int> SPEC { get; set; }
        [StringLength(100)]
        public string SERINO { get; set; }
        public Nullable<int> QUANTITY { get; set; }
        public Nullable<int> MAINSTOCK { get; set; }
        public Nullable<int> GAZTYPE { get; set; }
        public Nullable<double> GAZAMOUNT { get; set; }
        public Nullable<int> OWNER { get; set; }
        public Nullable<int> PASTOWNER { get; set; }
        public Nullable<int> PRODUCER { get; set; }
        /// <summary>
        /// The SQL date column type keeps only the calendar day. A value such as 2:30 PM on some
        /// day is saved as midnight of that day.
        /// </summary>
        [Column(TypeName = "date")]
        public Nullable<System.DateTime> PRODUCEDATE { get; set; }
        public Nullable<int> IMPORTER { get; set; }
        public Nullable<double> ETKALINLIK { get; set; }
        public Nullable<double> DOLUMBASINCI { get; set; }
        public Nullable<double> CALISMABASINCI { get; set; }
        public Nullable<double> BOSAGIRLIK { get; set; }
        public Nullable<double> DOLUAGIRLIK { get; set; }
        public Nullable<double> TESTBASINCI { get; set; }
        public Nullable<int> BAKIMARALIGI { get; set; }
        public Nullable<int> URETIMSTDNO { get; set; }
        public Nullable<int> UYGUNLUKISARETI { get; set; }
        [StringLength(200)]
        public string EXPLANATION { get; set; }
        public Nullable<int> STATUS { get; set; }
        public Nullable<bool> ISDIRTY { get; set; }
        public Nullable<bool> ISNEW { get; set; }
        public Nullable<System.Guid> GUID { get; set; }
        public Nullable<System.DateTime> CREATEDATE { get; set; }
        public Nullable<int> SUBEID { get; set; }
        public Nullable<int> WAREHOUSE { get; set; }
        public Nullable<int> AKTIF { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
        public Nullable<long> SIZEID { get; set; }
        public string COLOR { get; set; }
        public Nullable<double> INPRICE { get; set; }
        public Nullable<double> OUTPRICE { get; set; }
        public Nullable<double> PricePER { get; set; }
        public Nullable<int> CURRENCYID { get; set; }
        [StringLength(150)]
        public string MODEL { get; set; }
        [StringLength(150)]
        public string SPECIALCODE { get; set; }
        public Nullable<double> GRAM { get; set; }
        [StringLength(150)]
        public string GRUP { get; set; }
        public Nullable<System.DateTime> ETARIH { get; set; }
        /// <summary>
        /// The four quantity properties are [NotMapped]. They are never loaded from or saved to the
        /// table, start as null on every instance and keep only what is assigned in memory.
        /// </summary>
        [NotMapped]
        public int? TrendYolQuantity { get; set; }
        [NotMapped]
        public int? RGSQuantity { get; set; }
        [NotMapped]
        public int? HepsiburadaQuantity { get; set; }
        [NotMapped]
        public int? N11Quantity { get; set; }


        /// <summary>
        /// Virtual navigation properties let Entity Framework substitute lazy-loading proxies.
        /// Several types are referenced twice (IMPORTERPRODUCER/IMPORTERPRODUCER1,
        /// MAINSTOCK1/MAINSTOCK2, CARDS/CARDS1), and each of these follows a different foreign key
        /// column. The numbered name alone does not tell which.
        /// </summary>
        public virtual MAINSTOCK_SIZE MAINSTOCK_SIZE { get; set; }
        public virtual BRANCH BRANCH { get; set; }
        public virtual CARDS CARDS { get; set; }
        public virtual ICollection<BARCODESTOCK_Extras> BARCODESTOCK_Extras { get; set; }
        public virtual IMPORTERPRODUCER IMPORTERPRODUCER { get; set; }
        public virtual IMPORTERPRODUCER IMPORTERPRODUCER1 { get; set; }

        public virtual MAINSTOCK MAINSTOCK1 { get; set; }
        public virtual MAINSTOCK_SPEC MAINSTOCK_SPEC { get; set; }

        public virtual MAINSTOCK MAINSTOCK2 { get; set; }
        public virtual CARDS CARDS1 { get; set; }
        public virtual PRODUCESTDS PRODUCESTDS { get; set; }
        public virtual ICollection<BARCODESTOCK_PROP> BARCODESTOCK_PROP { get; set; }

        public virtual WAREHOUSES WAREHOUSES { get; set; }
        public virtual ICollection<FICHELINES> FICHELINES { get; set; }
        public virtual ICollection<INVOICELINES> INVOICELINES { get; set; }
        public virtual ICollection<MAINSTOCK_PICTURE> MAINSTOCK_PICTURE { get; set; }
        public virtual ICollection<MUAYENE> MUAYENE { get; set; }
        public virtual ICollection<ORDERLINES> ORDERLINES { get; set; }
        public virtual ICollection<StockMatches> StockMatches { get; set; }
        public virtual ICollection<VOUCHERLINES> VOUCHERLINES { get; set; }
        public virtual CURRENCIES CURRENCIES { get; set; }
    }
    /// <summary>
    /// Holds one JSON text column for a barcode stock row, linked through BarcodeStockID, with a
    /// typed view over that text.
    /// </summary>
    public class BARCODESTOCK_Extras
    {
        public int ID { get; set; }
        public int BarcodeStockID { get; set; }
        public string StockExtras { get; set; }

        /// <summary>
        /// The getter deserializes on every access, so changes to the returned object are lost
        /// unless it is assigned back through the setter. Blank or whitespace text yields a new
        /// empty StockExtras rather than null. Text that fails to parse is logged and returns null,
        /// so callers must handle both an empty object and null.
        /// </summary>
        [NotMapped]
        public StockExtras Model
        {
            get
            {
                if (string.IsNullOrWhiteSpace(StockExtras)) return new StockExtras();

                try
                {
                    return JsonConvert.DeserializeObject<StockExtras>(StockExtras);
                }
                catch (Exception e)
                {
                    Logger.AddLog(e);
                    return null;
                }
            }

            // Serializes the whole object and replaces the previous text entirely. Assigning null
            // stores the literal text null, which the getter then deserializes back to null
            // instead of an empty StockExtras.
            set => StockExtras = JsonConvert.SerializeObject(value);
        }
        public virtual BARCODESTOCK BARCODESTOCK { get; set; }
    }
    /// <summary>
    /// Maps one BASCULELINES row. Its DATE and TIME are kept as separate columns, and EXTRAS
    /// carries JSON that getExtraAddress reads.
    /// </summary>
    public class BASCULELINES
    {
        /// <summary>
        /// Starts FICHELINES empty, so lines can be attached before the row is saved.
        /// </summary>
        public BASCULELINES()
        {
            this.FICHELINES = new HashSet<FICHELINES>();
        }

        public int ID { get; set; }
        [Column(TypeName = "date")]
        public Nullable<System.DateTime> DATE { get; set; }
        /// <summary>
        /// The time of day is stored apart from DATE, which keeps only the day. Code that needs a
        /// full timestamp must combine the two, and either may be null.
        /// </summary>
        public Nullable<System.TimeSpan> TIME { get; set; }
        [StringLength(10)]
        public string SERI { get; set; }
        [StringLength(50)]
        public string DOCUMENTNO { get; set; }
        public Nullable<bool> LOCK { get; set; }
        public Nullable<int> IO { get; set; }

        public Nullable<int> TRCODE { get; set; }
        public Nullable<int> MODELID { get; set; }
        public Nullable<int> BASCULECARDID { get; set; }
        public Nullable<int> CARDID { get; set; }
        [StringLength(250)]
        public string CARDNAME { get; set; }

        [StringLength(250)]
        public string EX1 { get; set; }
        [StringLength(250)]
        public string EX2 { get; set; }
        [StringLength(250)]
        public string EX3 { get; set; }
        public Nullable<int> MAINSTOCKID { get; set; }
        public Nullable<int> BASCULESTOCK { get; set; }
        public Nullable<System.DateTime> LASTUPDATE { get; set; }
        public Nullable<int> UPDATEDUSER { get; set; }
        public Nullable<int> DELETEDUSER { get; set; }
        public Nullable<int> USERID { get; set; }
        public Nullable<System.DateTime> CREATETIME { get; set; }
        public Nullable<int> BRANCHID { get; set; }
        public Nullable<int> WAREHOUSEID { get; set; }
        public Nullable<int> WAREHOUSEDESID { get; set; }
        public Nullable<System.DateTime> DELIVERYDATE { get; set; }
        public Nullable<int> DELIVERYTYPE { get; set; }
        [StringLength(150)]
        public string TRACKINGCODE { get; set; }
        [StringLength(50)]
        public string PLK { get; set; }
        public Nullable<System.DateTime> GIRISTARIHI { get; set; }
        public Nullable<System.DateTime> CIKISTARIHI { get; set; }
        public Nullable<int> TORBAADEDI { get; set; }
        public Nullable<int> TORBAID { get; set; }
        public Nullable<double> TART1 { get; set; }
        public Nullable<double> TART2 { get; set; }
        public Nullable<double> NET { get; set; }
        public Nullable<int> BASCULEID { get; set; }
        public Nullable<int> SCALED { get; set; }
        public Nullable<int> ORDERLINEID { get; set; }
        public Nullable<int> VOUCHERID { get; set; }
        public Nullable<int> DRIVERID { get; set; }
        public Nullable<int> DELIVERYCARDID { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
        [StringLength(50)]
        public string PLK2 { get; set; }
        public Nullable<int> VEHICLETYPE { get; set; }
        public Nullable<int> ADDRESSUSE { get; set; }
        public Nullable<int> PACKAGETYPE { get; set; }
        public string EXTRAS { get; set; }

        /// <summary>
        /// Parses EXTRAS through ORDER_EXTRA_MODEL.fromJson on each read and has no setter.
        /// Changing the returned object does not change EXTRAS; write the JSON text itself to
        /// persist a change.
        /// </summary>
        public ORDER_EXTRA_MODEL getExtraAddress => ORDER_EXTRA_MODEL.fromJson(EXTRAS);


        public virtual BASCULE BASCULE { get; set; }
        public virtual BRANCH BRANCH { get; set; }
        public virtual CARDS CARDS { get; set; }

        public virtual CARDS CARDS1 { get; set; }
        public virtual MAINSTOCK MAINSTOCK { get; set; }
        public virtual MAINSTOCK MAINSTOCK1 { get; set; }
        public virtual ORDERLINES ORDERLINES { get; set; }

        public virtual TRCODEMODELS TRCODEMODELS { get; set; }
        public virtual TRCODES TRCODES { get; set; }
        public virtual USERS USERS { get; set; }
        public virtual VOUCHER VOUCHER { get; set; }
        public virtual WAREHOUSES WAREHOUSES { get; set; }
        public virtual WAREHOUSES WAREHOUSES1 { get; set; }
        public virtual ICollection<FICHELINES> FICHELINES { get; set; }
    }
    /// <summary>
    /// The key is the three columns ID, OPENQUANTITY and ONDELIVERY together, in Column order 0, 1,
    /// 2. Two rows with the same ID but a different OPENQUANTITY or ONDELIVERY are treated as
    /// different entities. A change to either quantity changes the key of the row.
    /// </summary>
    [Table("BrachStokList")]
    public class BrachStokList
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means the database does not produce ID. The caller must set
        /// it before an insert.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long ID { get; set; }
        public Nullable<int> WAREHOUSE { get; set; }
        public Nullable<int> BRANCHID { get; set; }

        public Nullable<double> QUANTITY { get; set; }
        public Nullable<double> QUANTITYIN { get; set; }
        public Nullable<double> QUANTITYOUT { get; set; }
        public Nullable<int> MAINSTOKID { get; set; }
        public Nullable<int> MODELID { get; set; }
        [Key]
        [Column(Order = 1)]
        public double OPENQUANTITY { get; set; }
        [Key]
        [Column(Order = 2)]
        public double ONDELIVERY { get; set; }

        /// <summary>
        /// These three references are [NotMapped], so Entity Framework neither loads nor saves
        /// them. They stay null unless code assigns them. JsonProperty renames them to MainstockFk,
        /// WarehouseFk and ModelFk when the object is serialized with Newtonsoft.Json.
        /// </summary>
        [NotMapped]
        [JsonProperty(PropertyName = "MainstockFk")]
        public virtual MAINSTOCK MAINSTOCKS { get; set; }
        [NotMapped]
        [JsonProperty(PropertyName = "WarehouseFk")]
        public virtual WAREHOUSES WAREHOUSES { get; set; }
        [NotMapped]
        [JsonProperty(PropertyName = "ModelFk")]
        public virtual PRICEPRODUCTS PRICEPRODUCTS { get; set; }
    }
    /// <summary>
    /// Maps a fiche header with its lines, parties, warehouses and currency. Worker assignments
    /// live inside the EXTRAS JSON object rather than in their own columns.
    /// </summary>
    public class FICHES
    {
        /// <summary>
        /// Starts FICHELINES empty, so lines can be added to a new fiche before it is saved.
        /// </summary>
        public FICHES()
        {
            this.FICHELINES = new HashSet<FICHELINES>();
        }

        public int ID { get; set; }
        [Column(TypeName = "date")]
        public Nullable<System.DateTime> DATE { get; set; }
        public Nullable<System.TimeSpan> TIME { get; set; }
        public Nullable<int> TRCODE { get; set; }
        [StringLength(50)]
        public string DOCUMENTNUMBER { get; set; }
        public Nullable<int> STATUS { get; set; }
        public Nullable<System.DateTime> CREATETIME { get; set; }
        public Nullable<int> RECEIVERID { get; set; }
        [StringLength(50)]
        public string RECEIVERNO { get; set; }
        [StringLength(250)]
        public string RECEIVERNAME { get; set; }
        public Nullable<double> AMOUNT { get; set; }
        public Nullable<int> USERID { get; set; }
        public Nullable<int> BRANCHID { get; set; }
        [StringLength(250)]
        public string EXPLANATION { get; set; }
        [StringLength(250)]
        public string EXPLANATION2 { get; set; }
        [StringLength(150)]
        public string PROJECTNAME { get; set; }
        public Nullable<int> CURRENCYID { get; set; }
        public Nullable<double> CURRENCYRATE { get; set; }
        [StringLength(50)]
        public string PLK { get; set; }
        [StringLength(150)]
        public string TRACKINGCODE { get; set; }
        public Nullable<int> DELIVERYTYPE { get; set; }
        public Nullable<System.DateTime> DELIVERYDATE { get; set; }
        [StringLength(150)]
        public string CARGO { get; set; }
        [StringLength(150)]
        public string CARGOTRACKING { get; set; }
        public Nullable<int> WAREHOUSESOURCE { get; set; }
        public Nullable<int> WAREHOUSEDESTINATION { get; set; }
        public Nullable<bool> LOCK { get; set; }
        public Nullable<System.DateTime> LASTUPDATE { get; set; }
        public Nullable<int> UPDATEDUSER { get; set; }
        [StringLength(10)]
        public string SERI { get; set; }
        public Nullable<int> CardGroupID { get; set; }
        public Nullable<int> VoucherID { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
        /// <summary>
        /// Expected to hold a JSON object. The Workers property reads and writes only its "Workers"
        /// member and leaves other members in place.
        /// </summary>
        public string EXTRAS { get; set; }
        /// <summary>
        /// The getter returns an empty list when EXTRAS is blank or has no "Workers" member. A
        /// missing member gives "", which deserializes to null and is replaced by the empty list.
        /// The returned list is rebuilt on each read, so adding to it does not change EXTRAS;
        /// assign the list back instead. If EXTRAS is not a JSON object, JObject.Parse throws.
        /// </summary>
        [NotMapped]
        public List<FicheWorkers> Workers
        {
            get
            {
                List<FicheWorkers> workers = null;
                if (!string.IsNullOrWhiteSpace(EXTRAS))
                {
                    // The setter stores the list as a JSON string value, not as an array, and
                    // ToString on that string token returns its inner text. For example, one
                    // worker is saved as {"Workers": "[{...}]"}; reading yields the text [{...}],
                    // which deserializes back to a one-element list. An actual array under
                    // "Workers" would also round-trip, because its ToString is JSON text.
                    workers = JsonConvert.DeserializeObject<List<FicheWorkers>>(JObject.Parse(EXTRAS).GetValue("Workers")?.ToString() ?? "");
                }
                return workers ?? new List<FicheWorkers>();
            }
            set
            {
                // Starting from the parsed EXTRAS instead of a new object preserves any other
                // members already stored there. Only "Workers" is overwritten.
                JObject jsonobj = new JObject();
                if (!string.IsNullOrWhiteSpace(EXTRAS))
                {
                    jsonobj = JObject.Parse(EXTRAS);
                }
                // Assigning null stores the string "null". The getter deserializes that to null
                // and then returns an empty list.
                jsonobj["Workers"] = JsonConvert.SerializeObject(value);
                // JObject.ToString writes indented JSON, so the stored text contains line breaks
                // and spaces. Code that compares EXTRAS text directly must allow for this.
                EXTRAS = jsonobj.ToString();
            }
        }
        public Nullable<int> PAREAID { get; set; }
        public string SPECCODE1 { get; set; }
        public string SPECCODE2 { get; set; }
        public string SPECCODE3 { get; set; }
        public Nullable<int> JOBID { get; set; }
        public virtual BRANCH BRANCH { get; set; }
        public virtual CARDGROUP CARDGROUP { get; set; }
        public virtual CARDS CARDS { get; set; }
        public virtual ICollection<FICHELINES> FICHELINES { get; set; }
        public virtual JobRotation JobRotation { get; set; }
        public virtual PRODUCTION_AREA PRODUCTION_AREA { get; set; }
        public virtual TRCODES TRCODES { get; set; }
        public virtual USERS USERS { get; set; }
        public virtual USERS USERS1 { get; set; }
        public virtual WAREHOUSES WAREHOUSES { get; set; }
        public virtual WAREHOUSES WAREHOUSES1 { get; set; }
        public virtual VOUCHER VOUCHER { get; set; }
        public virtual CURRENCIES CURRENCIES { get; set; }
    }
    /// <summary>
    /// Binds to the KASAHAREKET table. The key is ID, SOURCEID and TRCODEEX together, in Column
    /// order 0, 1, 2, and the database generates none of them, so every insert must supply all
    /// three.
    /// </summary>
    [Table("KASAHAREKET")]
    public class KASAHAREKET
    {
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long ID { get; set; }
        /// <summary>
        /// SOURCEID is part of the key, so the same ID with a different SOURCEID is a separate row.
        /// </summary>
        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SOURCEID { get; set; }
        [Column(TypeName = "date")]
        public Nullable<System.DateTime> DATE { get; set; }
        public Nullable<System.TimeSpan> TIME { get; set; }
        public Nullable<int> IO { get; set; }
        public Nullable<int> FICHEID { get; set; }
        [StringLength(60)]
        public string DOCNO { get; set; }
        public Nullable<int> TRCODE { get; set; }
        /// <summary>
        /// The third key part is a string of at most 100 characters. Rows that differ only in
        /// TRCODEEX are distinct entities.
        /// </summary>
        [Key]
        [Column(Order = 2)]
        [StringLength(100)]
        public string TRCODEEX { get; set; }
        public Nullable<int> MODELID { get; set; }
        [StringLength(50)]
        public string MODEL { get; set; }
        public Nullable<int> ModelNo { get; set; }
        public Nullable<int> KASACURRENCY { get; set; }
        [StringLength(250)]
        public string KASA { get; set; }
        public Nullable<int> KASAID { get; set; }
        public Nullable<int> VIRMANID { get; set; }
        [StringLength(250)]
        public string VIRMANNAME { get; set; }
        [StringLength(50)]
        public string VIRMANNO { get; set; }
        [StringLength(250)]
        public string EX1 { get; set; }
        public Nullable<double> AMOUNT { get; set; }
        public Nullable<double> CURRENCYPRICE { get; set; }
        public Nullable<double> CURRENCYRATE { get; set; }
        [StringLength(50)]
        public string CURRENCYNAME { get; set; }
        public Nullable<int> AGREEMENTID { get; set; }
        public Nullable<int> LINEINFO { get; set; }
        [StringLength(50)]
        public string FICHENO { get; set; }
        public Nullable<int> BRANCHID { get; set; }
        public Nullable<int> CardGroupID { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
        public Nullable<int> PayPlanLineID { get; set; }
        /// <summary>
        /// alacak, borc, durum, dalacak, dborc and ddurum are [NotMapped]. They are never read from
        /// or written to the table, start as null and keep only values assigned in memory.
        /// </summary>
        [NotMapped]
        public Nullable<double> alacak { get; set; }
        [NotMapped]
        public Nullable<double> borc { get; set; }
        [NotMapped]
        public Nullable<double> durum { get; set; }
        [NotMapped]
        public Nullable<double> dalacak { get; set; }
        [NotMapped]
        public Nullable<double> dborc { get; set; }
        [NotMapped]
        public Nullable<double> ddurum { get; set; }
        /// <summary>
        /// The warehouse appears twice: as text (up to 150 characters) here and as an identifier in
        /// WAREHOUSEID. No navigation property links them, so nothing keeps the two in agreement.
        /// </summary>
        [StringLength(150)]
        public string WAREHOUSE { get; set; }
        public Nullable<int> WAREHOUSEID { get; set; }
        public Nullable<int> UPDATEDUSER { get; set; }
        [StringLength(250)]
        public string EXPLANATION { get; set; }
    }
}
