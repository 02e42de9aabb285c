/*
 * Maps the BARKODGUID table, where GUID, not ID, is the primary key. No two rows may share a GUID,
 * and the database fills ID on insert.
 */
using System;

namespace RalreMex.Data.Model.Model
{
    [System.ComponentModel.DataAnnotations.Schema.Table("BARKODGUID")]
    public class BARKODGUID
    {
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }
        [System.ComponentModel.DataAnnotations.Key]
        public System.Guid GUID { get; set; }
        public Nullable<int> FKID { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
    }
}
