/*
 * Two image byte arrays for a card. CardID is the key and is not generated, so callers must set
 * it, and only one row can exist per CardID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RalreMex.Data.Model.Model
{
    public partial class Pictures
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int CardID { get; set; }
        public byte[] Pic { get; set; }
        public byte[] CardPic { get; set; }

        public virtual CARDS CARDS { get; set; }
    }
}
