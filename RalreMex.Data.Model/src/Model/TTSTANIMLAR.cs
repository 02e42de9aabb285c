/*
 * Maps the TTSTANIMLAR table, named explicitly by the Table attribute, as an Entity Framework
 * entity. ID is its key by naming convention, TANIM and SECTION hold at most 50 characters, and
 * the GUID columns may be null.
 */
namespace RalreMex.Data.Model.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    [Table("TTSTANIMLAR")]
    public class TTSTANIMLAR
    {
        public int ID { get; set; }
        [StringLength(50)]
        public string TANIM { get; set; }
        public Nullable<Guid> GUID { get; set; }
        [StringLength(50)]
        public string SECTION { get; set; }
        public Nullable<Guid> TxGUID { get; set; }
        public Nullable<Guid> RefGUID { get; set; }
    }
}
