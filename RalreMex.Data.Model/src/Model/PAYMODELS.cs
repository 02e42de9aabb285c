/*
 * Entity row with an int key, a MODEL name capped at 150 characters, optional TYPE and TRCODE
 * ints, and two GUID columns; it has no navigation properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RalreMex.Data.Model.Model
{
    public partial class PAYMODELS
    {
        public int ID { get; set; }
        [StringLength(150)]
        public string MODEL { get; set; }
        public int? TYPE { get; set; }
        public int? TRCODE { get; set; }
        public Guid? TxGUID { get; set; }
        public Guid? RefGUID { get; set; }
    }
}
