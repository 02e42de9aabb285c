/*
 * Entity Framework entity for diagram rows: a required name, principal_id, version and a binary
 * definition, keyed by diagram_id.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;



namespace RalreMex.Data.Model.Model
{
    using System;
    

    public class sysdiagrams
    {
        [StringLength(128)]
        [Required]
        public string name { get; set; }
        public int principal_id { get; set; }

        /// <summary>
        /// [Key] is needed here because diagram_id does not match EF's Id naming convention.
        /// Without it, building the model fails because no key is defined.
        /// </summary>
        [Key]
        public int diagram_id { get; set; }
        public Nullable<int> version { get; set; }
        public byte[] definition { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
    }
}
