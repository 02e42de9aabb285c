/*
 * Entity for a SAFES row with code, special code, name, currency, branch, warehouse, an AKTIVE int
 * and a stored AMOUNT. It is the parent of five collections: BANKLINES, CEKFICHELINES,
 * PaymentPlanLines, SAFEFICHIES and SAFELINES. SAFEFICHIES and SAFELINES each carry a SAFES
 * navigation back to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RalreMex.Data.Model.Model
{
    public partial class SAFES
    {
        /// <summary>
        /// All five collections start as empty sets, so a new row can take children before saving
        /// without null checks.
        /// </summary>
        public SAFES()
        {
            this.BANKLINES = new HashSet<BANKLINES>();
            this.CEKFICHELINES = new HashSet<CEKFICHELINES>();
            this.PaymentPlanLines = new HashSet<PaymentPlanLines>();
            this.SAFEFICHIES = new HashSet<SAFEFICHIES>();
            this.SAFELINES = new HashSet<SAFELINES>();
        }

        public int ID { get; set; }
        [StringLength(50)]
        public string CODE { get; set; }
        [StringLength(50)]
        public string SPECCODE { get; set; }
        [StringLength(50)]
        public string SAFENAME { get; set; }
        [StringLength(250)]
        public string EX { get; set; }
        public int? CURRENCYID { get; set; }
        public int? CURRENCYMODEL { get; set; }
        public int? BRANCHID { get; set; }
        /// <summary>
        /// AKTIVE is a nullable int, not a bool, so null and any stored number are possible states.
        /// </summary>
        public int? AKTIVE { get; set; }
        /// <summary>
        /// AMOUNT is a plain stored column. Nothing here recomputes it from SAFELINES or
        /// SAFEFICHIES, so it changes only when code writes it.
        /// </summary>
        public double? AMOUNT { get; set; }
        public Guid? TxGUID { get; set; }
        public Guid? RefGUID { get; set; }
        public int? WAREHOUSEID { get; set; }
        public virtual ICollection<BANKLINES> BANKLINES { get; set; }
        public virtual BRANCH BRANCH { get; set; }
        public virtual ICollection<CEKFICHELINES> CEKFICHELINES { get; set; }
        public virtual CURRENCIES CURRENCIES { get; set; }
        public virtual ICollection<PaymentPlanLines> PaymentPlanLines { get; set; }
        public virtual ICollection<SAFEFICHIES> SAFEFICHIES { get; set; }
        public virtual ICollection<SAFELINES> SAFELINES { get; set; }
        public virtual WAREHOUSES WAREHOUSES { get; set; }
    }
}
