/*
 * Entity for a named discount with up to five DIS rates, an optional DATESTART to DATEEND range
 * and a branch. It links to many CARDS rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RalreMex.Data.Model.Model
{
    [Table("PRICEDISCOUNT")]
    public partial class PRICEDISCOUNT
    {
        /// <summary>
        /// CARDS starts empty, so cards can be attached to a new discount before it is saved.
        /// </summary>
        public PRICEDISCOUNT()
        {
            this.CARDS = new HashSet<CARDS>();
        }

        public int ID { get; set; }
        [StringLength(250)]
        public string DISCOUNTNAME { get; set; }
        /// <summary>
        /// DIS1 is the only non-nullable rate, so it always has a value (0 on a fresh instance),
        /// while DIS2 to DIS5 may be null.
        /// </summary>
        public double DIS1 { get; set; }
        public double? DIS2 { get; set; }
        public double? DIS3 { get; set; }
        public double? DIS4 { get; set; }
        public double? DIS5 { get; set; }
        public DateTime? DATEEND { get; set; }
        public DateTime? DATESTART { get; set; }
        public int? BRANCHID { get; set; }

        public virtual BRANCH BRANCH { get; set; }
        public virtual ICollection<CARDS> CARDS { get; set; }
    }
}
