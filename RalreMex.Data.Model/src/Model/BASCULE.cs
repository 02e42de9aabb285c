/*
 * Describes one BASCULE device: its connection settings kept as short text fields, an optional
 * warehouse and branch, and three child collections. The constructor starts those collections
 * empty so rows can be attached before saving.
 */
using System;
using System.Collections.Generic;

namespace RalreMex.Data.Model.Model
{
    [System.ComponentModel.DataAnnotations.Schema.Table("BASCULE")]
    public class BASCULE
    {
        public BASCULE()
        {
            this.PRODUCTION_AREA = new HashSet<PRODUCTION_AREA>();
            this.BASCULELINES = new HashSet<BASCULELINES>();
            this.BASCULELINESDELETED = new HashSet<BASCULELINESDELETED>();
        }

        public int ID { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string BASCULENAME { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string BASCULECODE { get; set; }

        /// <summary>
        /// PORT, RATE, BIT, STOPBITS and PARITY are strings, not numbers, so anything that uses
        /// them must parse them. For example, BIT allows only two characters and STOPBITS three.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string PORT { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string RATE { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(2)]
        public string BIT { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(3)]
        public string STOPBITS { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string PARITY { get; set; }

        public Nullable<int> WAREHOUSEID { get; set; }

        /// <summary>
        /// BASCULEMODEL is a bare nullable int with no navigation property, so null simply means no
        /// value was recorded.
        /// </summary>
        public Nullable<int> BASCULEMODEL { get; set; }
        public Nullable<int> BranchID { get; set; }

        public virtual ICollection<PRODUCTION_AREA> PRODUCTION_AREA { get; set; }
        public virtual BRANCH BRANCH { get; set; }
        public virtual WAREHOUSES WAREHOUSES { get; set; }
        public virtual ICollection<BASCULELINES> BASCULELINES { get; set; }
        public virtual ICollection<BASCULELINESDELETED> BASCULELINESDELETED { get; set; }
    }
}
