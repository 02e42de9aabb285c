/*
 * Entity Framework entity for a named test. The name is limited to 150 characters, there are three
 * optional GUID columns, and there are no navigation properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace RalreMex.Data.Model.Model
{
    public class TESTS
    {
        public int ID { get; set; }
        [StringLength(150)]
        public string TEST { get; set; }
        public Nullable<System.Guid> GUID { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
    }
}
