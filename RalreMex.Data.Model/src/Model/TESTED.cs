/*
 * Entity Framework entity for the TESTED table. It links an optional STOCKID to a MUAYENE row and
 * a branch.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;



namespace RalreMex.Data.Model.Model
{
    using System;
    
    [Table("TESTED")]
    public class TESTED
    {
        public int ID { get; set; }
        /// <summary>
        /// Unlike MUAYENEID and BRANCHID, STOCKID has no navigation property in this class, so
        /// reaching the stock row needs a separate lookup by this id.
        /// </summary>
        public Nullable<int> STOCKID { get; set; }
        public Nullable<int> MUAYENEID { get; set; }
        public Nullable<int> BRANCHID { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }

        public virtual BRANCH BRANCH { get; set; }

        public virtual MUAYENE MUAYENE { get; set; }

    }
}
