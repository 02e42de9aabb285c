/*
 * Entity for a product row with PRODUCT text, CODE, KIND, tax fields and an ISProduction flag. It
 * is the parent side of five one-to-many links: GAZTYPE, MAINSTOCK, PRICEAGREEMENT, PRICEMODEL and
 * PRICENOAGREEMENT. PRICEAGREEMENT and PRICEMODEL each declare a PRICEPRODUCTS navigation back to
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RalreMex.Data.Model.Model
{
    public partial class PRICEPRODUCTS
    {
        /// <summary>
        /// All five child collections start as empty sets, so children can be added to a new
        /// product before saving with no null checks.
        /// </summary>
        public PRICEPRODUCTS()
        {
            this.GAZTYPE = new HashSet<GAZTYPE>();
            this.MAINSTOCK = new HashSet<MAINSTOCK>();
            this.PRICEAGREEMENT = new HashSet<PRICEAGREEMENT>();
            this.PRICEMODEL = new HashSet<PRICEMODEL>();
            this.PRICENOAGREEMENT = new HashSet<PRICENOAGREEMENT>();
        }

        public int ID { get; set; }
        public int? KIND { get; set; }
        [StringLength(250)]
        public string PRODUCT { get; set; }
        [StringLength(250)]
        public string EXPLANATION { get; set; }
        public int? BRANCHID { get; set; }
        public Guid? TxGUID { get; set; }
        public Guid? RefGUID { get; set; }
        public int? TAXID { get; set; }
        public double? TAXPER { get; set; }
        /// <summary>
        /// ISProduction is nullable, so null has to be handled apart from false.
        /// </summary>
        public bool? ISProduction { get; set; }
        [StringLength(250)]
        public string CODE { get; set; }

        public virtual BRANCH BRANCH { get; set; }
        public virtual ICollection<GAZTYPE> GAZTYPE { get; set; }
        public virtual ICollection<MAINSTOCK> MAINSTOCK { get; set; }
        public virtual ICollection<PRICEAGREEMENT> PRICEAGREEMENT { get; set; }
        public virtual ICollection<PRICEMODEL> PRICEMODEL { get; set; }
        public virtual ICollection<PRICENOAGREEMENT> PRICENOAGREEMENT { get; set; }
        public virtual TAXES TAXES { get; set; }
    }
}
