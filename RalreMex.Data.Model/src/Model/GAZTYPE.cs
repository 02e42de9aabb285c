/*
 * Entity Framework entity for the GAZTYPE table, with name, unit, pricing, status and GUID
 * columns, navigations to related rows, and the collection of GAZMAINSTOCK rows that refer back to
 * it.
 */
namespace RalreMex.Data.Model.Model
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    [Table("GAZTYPE")]
    public class GAZTYPE
    {
        /// <summary>
        /// Starting the collection as an empty HashSet lets code add GAZMAINSTOCK rows to a new
        /// instance without a null check.
        /// </summary>
        public GAZTYPE()
        {
            this.GAZMAINSTOCK = new HashSet<GAZMAINSTOCK>();
        }
    
        public int ID { get; set; }
        public Nullable<int> MAINSTOKID { get; set; }
        [StringLength(50)]
        public string NAME { get; set; }
        public Nullable<int> PRICEMODEL { get; set; }
        public Nullable<int> UNIT { get; set; }
        [StringLength(50)]
        public string FNC { get; set; }
        public Nullable<int> DANGERCODE { get; set; }
        /// <summary>
        /// Unlike most columns here ACTIVE is a non-nullable int, so a new instance is saved with 0
        /// unless it is set.
        /// </summary>
        public int ACTIVE { get; set; }
        public Nullable<System.Guid> GUID { get; set; }
        public Nullable<int> BRANCHID { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
        public Nullable<int> PareaID { get; set; }
    
        public virtual BRANCH BRANCH { get; set; }
        public virtual DANGERCODES DANGERCODES { get; set; }
        public virtual ICollection<GAZMAINSTOCK> GAZMAINSTOCK { get; set; }
        public virtual MAINSTOCK MAINSTOCK { get; set; }
        public virtual PRICEPRODUCTS PRICEPRODUCTS { get; set; }
        public virtual UNITS UNITS { get; set; }
        public virtual PRODUCTION_AREA PRODUCTION_AREA { get; set; }
    }
}
