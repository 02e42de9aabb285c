/*
 * Entity for an area with name, code, default unit, unit flag, warehouse and scale columns. It is
 * the parent of FICHES, GAZTYPE and USERS collections.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RalreMex.Data.Model.Model
{
    public partial class PRODUCTION_AREA
    {
        /// <summary>
        /// The three child collections start empty, so none of them is null on a new instance.
        /// </summary>
        public PRODUCTION_AREA()
        {
            this.FICHES = new HashSet<FICHES>();
            this.GAZTYPE = new HashSet<GAZTYPE>();
            this.USERS = new HashSet<USERS>();
        }

        public int ID { get; set; }
        [StringLength(250)]
        public string AREANAME { get; set; }
        [StringLength(250)]
        public string AREACODE { get; set; }
        public int? DEFAULTUNIT { get; set; }
        public bool? UNITENABLED { get; set; }
        public int? WareHouseID { get; set; }
        /// <summary>
        /// BASCULE is an int column here. C# cannot give two members one name, so the scale object
        /// is exposed as BASCULE1. Read BASCULE as a number and BASCULE1 as the related object.
        /// </summary>
        public int? BASCULE { get; set; }
        public int? BASCULEID { get; set; }

        public virtual BASCULE BASCULE1 { get; set; }
        public virtual ICollection<FICHES> FICHES { get; set; }
        public virtual ICollection<GAZTYPE> GAZTYPE { get; set; }
        public virtual WAREHOUSES WAREHOUSES { get; set; }
        public virtual ICollection<USERS> USERS { get; set; }
    }
}
