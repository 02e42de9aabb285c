/*
 * Entity for branch and warehouse transport settings, keyed on all six of its scalar columns.
 */
namespace RalreMex.Data.Model.Model
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("TransportConfig")]
    public class TransportConfig
    {
        /// <summary>
        /// Order sets the sequence of the composite key columns.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        public int ID { get; set; }

        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int BrancID { get; set; }

        [Key]
        [Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int WareHouseID { get; set; }

        [Key]
        [Column(Order = 3)]
        public bool PersonelSecure { get; set; }

        [Key]
        [Column(Order = 4)]
        public bool UseBarcode { get; set; }

        [Key]
        [Column(Order = 5)]
        public bool UseBarcodeForce { get; set; }


        public virtual BRANCH BRANCH { get; set; }
        public virtual WAREHOUSES WAREHOUSES { get; set; }
    }
}
