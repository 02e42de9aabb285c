/*
 * Entity Framework entity with a product label, an optional MAINSTOCKID, an explanation, a TYPE
 * and a branch link.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RalreMex.Data.Model.Model
{
    public class DEFINITIONS
    {
        public int ID { get; set; }
        [StringLength(50)]
        public string PRODUCT { get; set; }
        /// <summary>
        /// MAINSTOCKID has no navigation property here, so the stock row is reached only by its id.
        /// </summary>
        public Nullable<int> MAINSTOCKID { get; set; }
        [StringLength(150)]
        public string EXPLANATION { get; set; }
        public Nullable<int> TYPE { get; set; }
        public Nullable<int> BRANCHID { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
    
        public virtual BRANCH BRANCH { get; set; }
    }
}
