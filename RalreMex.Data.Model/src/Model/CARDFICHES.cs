/*
 * Entity Framework entity for a header record that owns a set of CARDFICHELINES and links to a
 * branch, a warehouse, a TRCODES row, a user and a card group. Scalar properties hold the stored
 * columns, the virtual references and the collection are navigations EF fills when loading, and
 * the attributes fix column types and string lengths.
 */
namespace RalreMex.Data.Model.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    
    public class CARDFICHES
    {
        public CARDFICHES()
        {
            // Starts the line collection empty so code building a new header can call Add on it
            // before saving instead of hitting null.
            this.CARDFICHELINES = new HashSet<CARDFICHELINES>();
        }
    
        public int ID { get; set; }
        public Nullable<int> TRCODE { get; set; }

        /// <summary>
        /// Maps to a SQL date column, so any time of day set on DATE is not stored; TIME holds that
        /// part as a separate TimeSpan.
        /// </summary>
        [Column(TypeName = "date")]
        public Nullable<System.DateTime> DATE { get; set; }
        public Nullable<System.TimeSpan> TIME { get; set; }

        [StringLength(50)]
        public string DOCUMENTNO { get; set; }

        [StringLength(250)]
        public string EX1 { get; set; }

        [StringLength(250)]
        public string EX2 { get; set; }
        public Nullable<bool> LOCK { get; set; }
        public Nullable<System.DateTime> LASTUPDATE { get; set; }
        public Nullable<int> UPDATEDUSER { get; set; }
        public Nullable<int> USERID { get; set; }
        public Nullable<System.DateTime> CREATETIME { get; set; }
        public Nullable<int> BRANCHID { get; set; }
        public Nullable<int> DEBITTYPE { get; set; }

        [StringLength(10)]
        public string SERI { get; set; }
        public Nullable<int> CardGroupID { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
        public Nullable<int> WAREHOUSEID { get; set; }
    
        public virtual BRANCH BRANCH { get; set; }
        public virtual ICollection<CARDFICHELINES> CARDFICHELINES { get; set; }
        public virtual WAREHOUSES WAREHOUSES { get; set; }
        public virtual TRCODES TRCODES { get; set; }
        public virtual USERS USERS { get; set; }
        public virtual CARDGROUP CARDGROUP { get; set; }
    }
}
