/*
 * Entity Framework entity for a code with an explanation, an optional branch, and the GAZTYPE rows
 * that reference it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RalreMex.Data.Model.Model
{
    public class DANGERCODES
    {
        public DANGERCODES()
        {
            // The empty set lets GAZTYPE rows be linked to a new instance without a null check.
            this.GAZTYPE = new HashSet<GAZTYPE>();
        }
    
        public int ID { get; set; }
        [StringLength(150)]
        public string DANGERCODE { get; set; }
        [StringLength(250)]
        public string EXPLAIN { get; set; }
        /// <summary>
        /// GUID is a separate nullable column next to TxGUID and RefGUID. Nothing in this class
        /// fills it.
        /// </summary>
        public Nullable<System.Guid> GUID { get; set; }
        public Nullable<int> BRANCHID { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
    
        public virtual BRANCH BRANCH { get; set; }
        public virtual ICollection<GAZTYPE> GAZTYPE
        {
            get;
            set;
        }
    }
}
