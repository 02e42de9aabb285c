/*
 * Entity Framework entity that stores a SERINO and SIRANO pair per TRCODE, with a date and an
 * optional branch.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RalreMex.Data.Model.Model
{
    public class DOCUMENTNOS
    {
        public int ID { get; set; }
        public Nullable<int> TRCODE { get; set; }
        [StringLength(50)]
        public string SERINO { get; set; }
        /// <summary>
        /// SIRANO is text of up to 50 characters, so ordering by it compares strings: "10" sorts
        /// before "9".
        /// </summary>
        [StringLength(50)]
        public string SIRANO { get; set; }
        public Nullable<System.DateTime> DATE { get; set; }
        public Nullable<int> BRANCHID { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
    
        public virtual BRANCH BRANCH { get; set; }
        public virtual TRCODES TRCODES { get; set; }
    }
}
