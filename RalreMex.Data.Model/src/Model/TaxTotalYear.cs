/*
 * Entity Framework entity for the TaxTotalYear table. Each row carries a tax rate, a branch id and
 * name, and two nullable totals. BRANCH here is a text column, not a navigation property.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace RalreMex.Data.Model.Model
{
    [Table("TaxTotalYear")]
    public class TaxTotalYear
    {
        /// <summary>
        /// DatabaseGenerated None turns off the identity default for this long key, so the caller
        /// must supply ID before insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long ID { get; set; }
        public Nullable<double> TAXPER { get; set; }
        public int? BRANCHID { get; set; }
        [StringLength(150)]
        public string BRANCH { get; set; }
        public double? LineExtension { get; set; }
        public double? ToltalTax { get; set; }
    }
}
