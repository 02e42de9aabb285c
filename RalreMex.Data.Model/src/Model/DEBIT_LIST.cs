/*
 * Entity Framework entity keyed on ID and TYPE together, with a code and a name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RalreMex.Data.Model.Model
{
    public class DEBIT_LIST
    {
        /// <summary>
        /// Column Order 0 and 1 fix the key order as ID, then TYPE. With
        /// DatabaseGeneratedOption.None the database supplies neither value, so callers must set
        /// both.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        [StringLength(50)]
        public string CODE { get; set; }
        [StringLength(250)]
        public string SAFENAME { get; set; }
        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int TYPE { get; set; }
    }
}
