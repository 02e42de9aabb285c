/*
 * Entity class for the NUMERATOR table, holding CHAR, a nullable NUMBER, TRCODE, TYPE, EX and
 * GUIDs.
 */
namespace RalreMex.Data.Model.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    [Table("NUMERATOR")]
    public class NUMERATOR
    {
        /// <summary>
        /// ID is database-generated as an identity, yet Key sits on CHAR, so CHAR of at most two
        /// characters identifies a row and must be unique.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }
        [Key]
        [StringLength(2)]
        public string CHAR { get; set; }
        public Nullable<int> NUMBER { get; set; }
        public Nullable<int> TRCODE { get; set; }
        [StringLength(50)]
        public string EX { get; set; }
        public Nullable<int> TYPE { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
    }
}
