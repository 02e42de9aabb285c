/*
 * Entity Framework entity class for one line row: mostly nullable scalar columns, integer ids that
 * sit beside matching virtual navigation properties, and no behaviour of its own. Code reads and
 * writes the scalars directly, while the navigation properties are filled by the context, which
 * can substitute lazy-loading proxies because they are virtual.
 */
namespace RalreMex.Data.Model.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    public class FICHELINES
    {
        public int ID { get; set; }

        /// <summary>
        /// Mapped to a SQL date column, so only the calendar day is stored and any time part set
        /// here is dropped; the time of day has its own TIME property.
        /// </summary>
        [Column(TypeName = "date")]
        public Nullable<System.DateTime> DATE { get; set; }
        public Nullable<System.TimeSpan> TIME { get; set; }
        public Nullable<int> TRCODE { get; set; }
        public Nullable<int> IO { get; set; }
        public Nullable<int> CARDID { get; set; }
        public Nullable<int> FICHEID { get; set; }
        public Nullable<int> BARKODID { get; set; }
        public Nullable<bool> FULLNESS { get; set; }
        /// <summary>
        /// The StringLength cap of 100 is checked by validation on save and sizes the generated
        /// column, so a longer value makes the save fail.
        /// </summary>
        [StringLength(100)]
        public string SERINO { get; set; }
        public Nullable<int> MAINSTOKID { get; set; }
        public Nullable<bool> DEBIT { get; set; }
        public Nullable<double> QUANTITY { get; set; }
        public Nullable<int> UNIT { get; set; }
        public Nullable<double> PRICE { get; set; }
        public Nullable<double> CURRENCYPRICE { get; set; }
        public Nullable<double> CURRENCYRATE { get; set; }
        public Nullable<int> CURRENCYID { get; set; }
        public Nullable<double> LINEEXTENSIONAMOUNT { get; set; }
        public Nullable<int> LINEINFO { get; set; }
        public Nullable<int> WAREHOUSESOURCE { get; set; }
        public Nullable<int> WAREHOUSEDESTINATION { get; set; }
        [StringLength(150)]
        public string EX1 { get; set; }
        public Nullable<double> BAR { get; set; }
        public Nullable<int> BRANCHID { get; set; }
        public Nullable<int> CardGroupID { get; set; }
        /// <summary>
        /// Both GUIDs are nullable with no default, so a new row saves them as null unless code
        /// assigns them.
        /// </summary>
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
        [StringLength(250)]
        public string PartyNo { get; set; }
        public Nullable<int> BASCULELINEID { get; set; }
    
        /// <summary>
        /// Being virtual lets Entity Framework override these navigation properties to load the
        /// related row when first read.
        /// </summary>
        public virtual BARCODESTOCK BARCODESTOCK { get; set; }
        public virtual BASCULELINES BASCULELINES { get; set; }
        public virtual BRANCH BRANCH { get; set; }
        public virtual CARDGROUP CARDGROUP { get; set; }
        public virtual CARDS CARDS { get; set; }
        public virtual CURRENCIES CURRENCIES { get; set; }
        public virtual FICHES FICHES { get; set; }
        public virtual MAINSTOCK MAINSTOCK { get; set; }
        public virtual TRCODES TRCODES { get; set; }
        public virtual UNITS UNITS { get; set; }
        public virtual WAREHOUSES WAREHOUSES { get; set; }
        /// <summary>
        /// Two properties point at WAREHOUSES, so they need distinct names, and nothing in this
        /// class ties either one to WAREHOUSESOURCE or WAREHOUSEDESTINATION.
        /// </summary>
        public virtual WAREHOUSES WAREHOUSES1 { get; set; }
    }
}
