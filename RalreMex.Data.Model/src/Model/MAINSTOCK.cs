/*
 * Defines the stock item entity that Entity Framework 6 maps to the MAINSTOCK table. It holds the
 * stored columns, a few unstored working values and navigation properties to the many tables that
 * refer to an item. The constructor fills every collection navigation with an empty HashSet, so a
 * new item can take related rows before any load. The virtual navigations let EF put in proxies
 * that load related rows on first access when lazy loading is on. ToString gives RNAME, so
 * wherever an item is turned into text it shows its name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
namespace RalreMex.Data.Model.Model
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    [Table("MAINSTOCK")]
    public class MAINSTOCK
    {
        /// <summary>
        /// Returns RNAME as it is, so an item with no name set converts to null rather than to an
        /// empty string.
        /// </summary>
        public override string ToString()
        {
            return RNAME;
        }
        /// <summary>
        /// These NotMapped values and the four below have no column: EF neither reads nor writes
        /// them. They stay null after a query until the calling code fills them, and setting them
        /// changes nothing in the database.
        /// </summary>
        [NotMapped]
        public int? WAREHOUSEID { get; set; }

        [NotMapped]
        public double? QUANTITYIN { get; set; }
        [NotMapped]
        public double? QUANTITYOUT { get; set; }
        [NotMapped]
        public double? OPENQUANTITY { get; set; }
        [NotMapped]
        public double? ONDELIVERY { get; set; }
        /// <summary>
        /// Creating the sets here means Add calls on a new, unsaved item never hit a null
        /// reference; each of the paired collections gets its own separate set.
        /// </summary>
        public MAINSTOCK()
        {
            this.AGREEMENTS = new HashSet<AGREEMENTS>();
            this.BARCODESTOCK = new HashSet<BARCODESTOCK>();
            this.BARCODESTOCK1 = new HashSet<BARCODESTOCK>();
            this.BASCULELINES = new HashSet<BASCULELINES>();
            this.BASCULELINES1 = new HashSet<BASCULELINES>();
            this.BASCULELINESDELETED = new HashSet<BASCULELINESDELETED>();
            this.BASCULELINESDELETED1 = new HashSet<BASCULELINESDELETED>();
            this.DebitLines = new HashSet<DebitLines>();
            this.DebitLines1 = new HashSet<DebitLines>();
            this.FICHELINES = new HashSet<FICHELINES>();
            this.GAZMAINSTOCK = new HashSet<GAZMAINSTOCK>();
            this.GAZTYPE = new HashSet<GAZTYPE>();
            this.INVOICELINES = new HashSet<INVOICELINES>();
            this.MAINSTOCK_Extras = new HashSet<MAINSTOCK_Extras>();
            this.MAINSTOCK_PICTURE = new HashSet<MAINSTOCK_PICTURE>();
            this.MAINSTOCK_PROP = new HashSet<MAINSTOCK_PROP>();
            this.MAINSTOCK_RELATIONS = new HashSet<MAINSTOCK_RELATIONS>();
            this.MAINSTOCK_SIZE = new HashSet<MAINSTOCK_SIZE>();
            this.MAINSTOCK_RELATIONS1 = new HashSet<MAINSTOCK_RELATIONS>();
            this.ORDERLINES = new HashSet<ORDERLINES>();
            this.SCALEDETAILS = new HashSet<SCALEDETAILS>();
            this.SCALES = new HashSet<SCALES>();
            this.VOUCHERLINES = new HashSet<VOUCHERLINES>();
            this.PRICENOAGREEMENT = new HashSet<PRICENOAGREEMENT>();
            this.PRICEAGREEMENT = new HashSet<PRICEAGREEMENT>();
        }

        /// <summary>
        /// ID is the primary key by EF's naming convention, since no Key attribute is given.
        /// </summary>
        public int ID { get; set; }
        public Nullable<int> KIND { get; set; }
        public Nullable<int> UNIT { get; set; }
        public Nullable<double> QUANTITY { get; set; }
        /// <summary>
        /// StringLength sets the column's maximum length and, by default, is checked by EF
        /// validation on SaveChanges, so a longer RCODE makes the save fail rather than being cut
        /// short.
        /// </summary>
        [StringLength(50)]
        public string RCODE { get; set; }
        [StringLength(250)]
        public string RNAME { get; set; }
        [StringLength(250)]
        public string PRODUCT { get; set; }
        [StringLength(500)]
        public string EXPLAIN { get; set; }
        [StringLength(50)]
        public string CODE { get; set; }
        [StringLength(50)]
        public string SPECIALCODE { get; set; }
        public Nullable<double> CAPACITY { get; set; }
        public string CUNIT { get; set; }
        public Nullable<bool> MIX { get; set; }
        public Nullable<bool> MIXING { get; set; }
        public Nullable<int> ACTIVE { get; set; }
        public Nullable<double> INKDV { get; set; }
        public Nullable<double> INOTV { get; set; }
        public Nullable<double> INTEVKIFAT { get; set; }
        public Nullable<double> OUTKDV { get; set; }
        public Nullable<double> OUTOTV { get; set; }
        public Nullable<double> OUTTEVKIFAT { get; set; }
        public Nullable<int> SUBEID { get; set; }
        public Nullable<int> PRICEGROUP { get; set; }
        /// <summary>
        /// Unlike the other numeric columns, DYNAMICCOST is not nullable, so it reads as 0 on a new
        /// item and the column must always hold a value.
        /// </summary>
        public double DYNAMICCOST { get; set; }
        public Nullable<System.Guid> GUID { get; set; }
        public Nullable<int> COLOR { get; set; }
        public Nullable<int> BRANCHID { get; set; }
        public Nullable<int> TAXINID { get; set; }
        public Nullable<int> TAXOUTID { get; set; }
        public Nullable<double> INPrice { get; set; }
        public Nullable<double> OUTPrice { get; set; }
        public Nullable<double> TERMPrice { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }

        public Nullable<System.Guid> RefGUID { get; set; }

        public string Extras { get; set; }
        public Nullable<int> EXPIREDATEAUTO { get; set; }

        public string ExternalID { get; set; }
        public string ExternalCode { get; set; }
        public string COLORMAIN { get; set; }
        public string EX2 { get; set; }

        public string EX3 { get; set; }
        public string SPEC2 { get; set; }
        public Nullable<int> SPEC { get; set; }
        public Nullable<int> DEFAULTDEBITTYPE { get; set; }
        public Nullable<double> brutAgirlik { get; set; }
        public Nullable<double> hammadeAgirlik { get; set; }
        public Nullable<int> brutAgirlikBirim { get; set; }
        public Nullable<double> koliAdet { get; set; }
        public Nullable<double> netAgirlik { get; set; }
        [StringLength(250)]
        public string GTIPNO { get; set; }
        [StringLength(250)]
        public string EANCODE { get; set; }
        public Nullable<double> PaletAdet { get; set; }
        public Nullable<int> EXPRATIONDAY { get; set; }
        public string BOXBARCODE { get; set; }
        public Nullable<int> PriceUnit { get; set; }
        [StringLength(300)]
        public string BrandName { get; set; }
        [StringLength(300)]
        public string OriginCountry { get; set; }
        [StringLength(300)]
        public string DimensionInformation { get; set; }
        /// <summary>
        /// Desi is the only decimal among the numeric columns; the others are double and carry
        /// binary rounding error in sums and exact comparisons.
        /// </summary>
        public Nullable<decimal> Desi { get; set; }
        public Nullable<int> FavNo { get; set; }
        public Nullable<int> BazarToProduction { get; set; }
        public string BuyerStockCode { get; set; }

        /// <summary>
        /// BARCODESTOCK1, BASCULELINES1, BASCULELINESDELETED1, DebitLines1 and MAINSTOCK_RELATIONS1
        /// each sit beside a collection of the same type, so each pair stands for two separate
        /// relationships from that table to this one. The suffix alone does not tell which foreign
        /// key each follows.
        /// </summary>
        public virtual ICollection<AGREEMENTS> AGREEMENTS { get; set; }
        public virtual ICollection<BARCODESTOCK> BARCODESTOCK { get; set; }
        public virtual ICollection<BARCODESTOCK> BARCODESTOCK1 { get; set; }
        public virtual ICollection<BASCULELINES> BASCULELINES { get; set; }
        public virtual ICollection<BASCULELINES> BASCULELINES1 { get; set; }
        public virtual ICollection<BASCULELINESDELETED> BASCULELINESDELETED { get; set; }
        public virtual ICollection<BASCULELINESDELETED> BASCULELINESDELETED1 { get; set; }
        public virtual BRANCH BRANCH { get; set; }
        public virtual CURRENCIES CURRENCIES { get; set; }
        public virtual DEBITTYPES DEBITTYPES { get; set; }
        public virtual ICollection<DebitLines> DebitLines { get; set; }
        public virtual ICollection<DebitLines> DebitLines1 { get; set; }
        public virtual ICollection<FICHELINES> FICHELINES { get; set; }
        public virtual ICollection<GAZMAINSTOCK> GAZMAINSTOCK { get; set; }
        public virtual ICollection<GAZTYPE> GAZTYPE { get; set; }
        public virtual ICollection<INVOICELINES> INVOICELINES { get; set; }
        /// <summary>
        /// Two references to TAXES sit beside the two keys TAXINID and TAXOUTID. The names do not
        /// show which reference follows which key, so check the mapping before relying on either.
        /// </summary>
        public virtual TAXES TAXES { get; set; }
        public virtual TAXES TAXES1 { get; set; }
        public virtual ICollection<MAINSTOCK_Extras> MAINSTOCK_Extras { get; set; }
        public virtual MAINSTOCK_KIND MAINSTOCK_KIND { get; set; }
        public virtual ICollection<MAINSTOCK_PICTURE> MAINSTOCK_PICTURE { get; set; }
        public virtual PRICEPRODUCTS PRICEPRODUCTS { get; set; }
        public virtual ICollection<MAINSTOCK_PROP> MAINSTOCK_PROP { get; set; }
        public virtual ICollection<MAINSTOCK_RELATIONS> MAINSTOCK_RELATIONS { get; set; }
        public virtual ICollection<MAINSTOCK_SIZE> MAINSTOCK_SIZE { get; set; }
        public virtual ICollection<MAINSTOCK_RELATIONS> MAINSTOCK_RELATIONS1 { get; set; }
        public virtual UNITS UNITS { get; set; }
        public virtual ICollection<ORDERLINES> ORDERLINES { get; set; }
        public virtual ICollection<SCALEDETAILS> SCALEDETAILS { get; set; }
        public virtual ICollection<SCALES> SCALES { get; set; }
        public virtual ICollection<VOUCHERLINES> VOUCHERLINES { get; set; }
        public virtual MAINSTOCK_SPEC MAINSTOCK_SPEC { get; set; }
        public virtual ICollection<PRICENOAGREEMENT> PRICENOAGREEMENT { get; set; }
        public virtual ICollection<PRICEAGREEMENT> PRICEAGREEMENT { get; set; }
    }
}
