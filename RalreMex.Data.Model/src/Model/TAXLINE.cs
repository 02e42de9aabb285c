/*
 * Entity Framework entity for one row of the TAXLINE table. It holds the taxable amount, tax
 * amount and percent for a required tax type code, and links optionally to a voucher line and a
 * branch.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace RalreMex.Data.Model.Model
{
    [Table("TAXLINE")]
    public class TAXLINE
    {
        public int ID { get; set; }
        /// <summary>
        /// These three amounts are non-nullable doubles, so their columns are NOT NULL and each
        /// starts at 0 on a new line.
        /// </summary>
        public double TaxableAmount { get; set; }
        public double TaxAmount { get; set; }
        public double TaxPercent{ get; set; }
        [Required]
        public string TaxTypeCode { get; set; }
        /// <summary>
        /// This starts null, meaning no exemption reason until one is set.
        /// </summary>
        public string TaxExemptionReasonCode { get; set; } = null;
        public int? LineID { get; set; }
        public int? BRANCHID { get; set; }
        public Guid? TxGUID { get; set; }
        public Guid? RefGUID { get; set; }

        public virtual BRANCH BRANCH { get; set; }

        public virtual VOUCHERLINES VOUCHERLINES { get; set; }


    }
}
