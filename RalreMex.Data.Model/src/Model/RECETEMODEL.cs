/*
 * Entity mapped to RECETEMODEL with a composite key of ID and headerID. It links MAINSTOCK or
 * GAZTYPE ids to a PERCENTAGE with UNIT, NAME, FNC and main product and stock model ids, and
 * declares no navigation properties.
 */
namespace RalreMex.Data.Model.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;

    [Table("RECETEMODEL")]
    public partial class RECETEMODEL
    {
        /// <summary>
        /// ID is key part 0 and is not generated, so callers assign it. One ID may repeat under
        /// different headerID values, and Find takes ID first, then headerID.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }

        public int? MAINSTOCK { get; set; }

        public int? GAZTYPE { get; set; }

        public double? PERCENTAGE { get; set; }

        public int? BRANCHID { get; set; }

        public Guid? TxGUID { get; set; }

        public Guid? RefGUID { get; set; }

        public int? MainProdID { get; set; }

        [StringLength(50)]
        public string NAME { get; set; }

        [StringLength(50)]
        public string FNC { get; set; }

        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int headerID { get; set; }

        public int? UNIT { get; set; }

        public int? MainProdModelID { get; set; }

        public int? MainStockModelID { get; set; }
    }
}
