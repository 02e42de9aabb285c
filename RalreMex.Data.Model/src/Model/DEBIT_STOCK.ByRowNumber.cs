/*
 * Maps rows of the DEBIT_STOCK table to an Entity Framework entity keyed by ROWNUM rather than ID,
 * so this mapping enforces no uniqueness on ID.
 */
namespace RalreMex.Data.Model.Model
{
    using Newtonsoft.Json;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    
    [Table("DEBIT_STOCK")]
    public partial class DEBIT_STOCK
    {
        /// <summary>
        /// With DatabaseGeneratedOption.None, EF writes ROWNUM as set on the object instead of
        /// expecting the database to generate it.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ROWNUM { get; set; }
        public int ID { get; set; }
        public int? MAINSTOCKID { get; set; }
        public string CODE { get; set; }
        public string NAME { get; set; }
        public decimal? ALACAK { get; set; }
        public decimal? BORC { get; set; }
        public decimal? AMOUNT { get; set; }
        public int? CURRENCYID { get; set; }
        public string CURRENCYCODE { get; set; }
    }
}
