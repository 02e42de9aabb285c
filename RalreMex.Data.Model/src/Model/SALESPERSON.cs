/*
 * Links a CARDS row to a USERS row with a PARTICIPATEDATE and a COMMISIONPER value. Every column
 * is non-nullable, and PARTICIPATEDATE keeps only the date part.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RalreMex.Data.Model.Model
{
    [Table("SALESPERSON")]
    public partial class SALESPERSON
    {
        public int ID { get; set; }
        public int CARDID { get; set; }
        public int SALESPERSONUSER { get; set; }
        [Column(TypeName = "date")]
        public DateTime PARTICIPATEDATE { get; set; }
        public double COMMISIONPER { get; set; }

        public virtual CARDS CARDS { get; set; }
        public virtual USERS USERS { get; set; }
    }
}
