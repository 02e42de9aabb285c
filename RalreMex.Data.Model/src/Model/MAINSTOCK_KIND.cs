/*
 * Defines the stock kind entity, a short named category that stock items, sizes, specs and price
 * models point to. The constructor creates its collections empty, so a new kind can take children
 * at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
namespace RalreMex.Data.Model.Model
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    public class MAINSTOCK_KIND
    {
        /// <summary>
        /// Returns KIND, which may be null, so a kind shows as its name wherever it is turned into
        /// text.
        /// </summary>
        public override string ToString()
        {
            return this != null ? KIND : null;
        }
        public MAINSTOCK_KIND()
        {
            this.MAINSTOCK = new HashSet<MAINSTOCK>();
            this.MAINSTOCK_SIZE = new HashSet<MAINSTOCK_SIZE>();
            this.MAINSTOCK_SPEC = new HashSet<MAINSTOCK_SPEC>();
            this.PRICEMODEL = new HashSet<PRICEMODEL>();
        }

        public int ID { get; set; }
        [StringLength(100)]
        public string KIND { get; set; }
        public Nullable<int> BRANCHID { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
        /// <summary>
        /// CODE allows only 5 characters; a longer value fails EF validation on SaveChanges.
        /// </summary>
        [StringLength(5)]
        public string CODE { get; set; }
        public Nullable<int> IO { get; set; }
        public virtual BRANCH BRANCH { get; set; }
        public virtual ICollection<MAINSTOCK> MAINSTOCK { get; set; }
        public virtual ICollection<MAINSTOCK_SIZE> MAINSTOCK_SIZE { get; set; }
        public virtual ICollection<MAINSTOCK_SPEC> MAINSTOCK_SPEC { get; set; }
        public virtual ICollection<PRICEMODEL> PRICEMODEL { get; set; }
    }
}
