/*
 * Entity Framework entity for the COUNTRY table with a name, two codes and the set of CARDS that
 * refer to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RalreMex.Data.Model.Model
{
    [Table("COUNTRY")]
    public class COUNTRY
    {
        public COUNTRY()
        {
            this.CARDS = new HashSet<CARDS>();
        }
    
        public int ID { get; set; }
        /// <summary>
        /// This property is stored in a column named Country. No StringLength is set, so its length
        /// is not limited by this class.
        /// </summary>
        [Column("Country")]
        public string Country1 { get; set; }
        [StringLength(50)]
        public string CountryCode { get; set; }
        [StringLength(50)]
        public string CountryNO { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
    
        public virtual ICollection<CARDS> CARDS
        {
            get;
            set;
        }
    }
}
