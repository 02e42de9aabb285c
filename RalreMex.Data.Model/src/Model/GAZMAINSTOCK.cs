/*
 * Entity Framework entity mapped to the GAZMAINSTOCK table, linking a GAZTYPE to a MAINSTOCK row
 * with a nullable PERCENTAGE and a branch.
 */
namespace RalreMex.Data.Model.Model
{
    using Newtonsoft.Json;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    [Table("GAZMAINSTOCK")]
    public class GAZMAINSTOCK
    {
        public int ID { get; set; }
        public Nullable<int> MAINSTOCK { get; set; }
        public Nullable<int> GAZTYPE { get; set; }
        public Nullable<double> PERCENTAGE { get; set; }
        public Nullable<int> BRANCHID { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
    
        public virtual BRANCH BRANCH { get; set; }
        /// <summary>
        /// The 1 suffix is needed because the class already has integer properties named GAZTYPE
        /// and MAINSTOCK.
        /// </summary>
        public virtual GAZTYPE GAZTYPE1 { get; set; }
        public virtual MAINSTOCK MAINSTOCK1 { get; set; }
    }
}
