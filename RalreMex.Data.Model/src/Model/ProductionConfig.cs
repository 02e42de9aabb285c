/*
 * Boolean production settings for one branch and warehouse. BrancID and WareHouseID are
 * non-nullable, so every row names both, and both are exposed as navigation properties.
 */
namespace RalreMex.Data.Model.Model
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;

    [Table("ProductionConfig")]
    public partial class ProductionConfig
    {
        public int ID { get; set; }
        public bool ClearBant { get; set; }
        public bool PersonelSecure { get; set; }
        public int BrancID { get; set; }
        public int WareHouseID { get; set; }
        public bool UseBarcode { get; set; }
        public bool UseBarcodeForce { get; set; }

        public virtual BRANCH BRANCH { get; set; }

        public virtual WAREHOUSES WAREHOUSES { get; set; }
    }
}
