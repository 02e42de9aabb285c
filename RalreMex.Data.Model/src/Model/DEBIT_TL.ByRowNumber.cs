/*
 * Maps rows of the DEBIT_TL table to an Entity Framework entity keyed by ROWNUM, holding the
 * amount and currency columns of DEBIT_STOCK without CODE, NAME or MAINSTOCKID.
 */
namespace RalreMex.Data.Model.Model
{
    using Newtonsoft.Json;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    
    [Table("DEBIT_TL")]
    public partial class DEBIT_TL
    {
        /// <summary>
        /// ROWNUM must be set before saving, because the database is not asked to generate it.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ROWNUM { get; set; }
        public int ID { get; set; }
        public decimal? ALACAK { get; set; }
        public decimal? BORC { get; set; }
        public decimal? AMOUNT { get; set; }
        public int? CURRENCYID { get; set; }
        public string CURRENCYCODE { get; set; }
    }
}
