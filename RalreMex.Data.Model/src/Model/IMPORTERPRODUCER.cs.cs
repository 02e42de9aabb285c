/*
 * Entity class for the IMPORTERPRODUCER table: a required AD value, several length-limited text
 * columns, GUIDs, a date-only StartDate and nullable branch and card ids. It has single references
 * to a BRANCH and a CARDS row and three collections that the constructor starts empty.
 */
namespace RalreMex.Data.Model.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// The Table attribute fixes the mapped table name to IMPORTERPRODUCER instead of leaving it to
    /// naming conventions.
    /// </summary>
    [Table("IMPORTERPRODUCER")]
    public class IMPORTERPRODUCER
    {
        public IMPORTERPRODUCER()
        {
            this.BARCODESTOCK = new HashSet<BARCODESTOCK>();
            // BARCODESTOCK and BARCODESTOCK1 are two separate collections of the same type, so
            // BARCODESTOCK rows reach this entity through two distinct relationships.
            this.BARCODESTOCK1 = new HashSet<BARCODESTOCK>();
            this.CARDS = new HashSet<CARDS>();
        }

        public int ID { get; set; }
        public Nullable<int> TYPE { get; set; }
        /// <summary>
        /// Required together with a 150-character limit: validation fails when AD is null, empty or
        /// longer than 150 characters.
        /// </summary>
        [Required]
        [StringLength(150)]
        public string AD { get; set; }
        [StringLength(150)]
        public string UNVAN { get; set; }
        [StringLength(150)]
        public string SICILNO { get; set; }
        [StringLength(50)]
        public string VERGINO { get; set; }
        [StringLength(250)]
        public string ADRESS { get; set; }
        [StringLength(50)]
        public string WEB { get; set; }
        [StringLength(50)]
        public string TEL { get; set; }
        public Nullable<System.Guid> GUID { get; set; }
        public Nullable<int> BRANCHID { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
        public Nullable<int> Contents { get; set; }
        /// <summary>
        /// Mapped to a date column, so only the calendar day is stored and any time of day is
        /// dropped.
        /// </summary>
        [Column(TypeName = "date")]
        public Nullable<System.DateTime> StartDate { get; set; }
        public Nullable<int> CardID { get; set; }

        public virtual ICollection<BARCODESTOCK> BARCODESTOCK { get; set; }
        public virtual ICollection<BARCODESTOCK> BARCODESTOCK1 { get; set; }
        public virtual BRANCH BRANCH { get; set; }
        public virtual ICollection<CARDS> CARDS { get; set; }
        /// <summary>
        /// CARDS1 is a single CARDS reference, separate from the CARDS collection above, so this
        /// entity both has many related cards and refers to one.
        /// </summary>
        public virtual CARDS CARDS1 { get; set; }
    }
}
