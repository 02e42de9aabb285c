/*
 * Entity Framework entity for a named type with an ACTIVE value. It is referenced from
 * INVOICELINES, ORDERLINES, VOUCHERLINES and MAINSTOCK, and each of these appears here as an
 * inverse collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RalreMex.Data.Model.Model
{
    public class DEBITTYPES
    {
        public DEBITTYPES()
        {
            // All four collections start empty, so related rows can be added to a new instance
            // without null checks.
            this.INVOICELINES = new HashSet<INVOICELINES>();
            this.ORDERLINES = new HashSet<ORDERLINES>();
            this.VOUCHERLINES = new HashSet<VOUCHERLINES>();
            this.MAINSTOCK = new HashSet<MAINSTOCK>();
        }
    
        public int ID { get; set; }
        [StringLength(50)]
        public string DEBITTYPE { get; set; }
        /// <summary>
        /// ACTIVE is a nullable int, not a bool, so it can hold null or any integer.
        /// </summary>
        public Nullable<int> ACTIVE { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
    
        public virtual ICollection<INVOICELINES> INVOICELINES
        {
            get;
            set;
        }
        public virtual ICollection<ORDERLINES> ORDERLINES
        {
            get;
            set;
        }
        public virtual ICollection<VOUCHERLINES> VOUCHERLINES
        {
            get;
            set;
        }
        public virtual ICollection<MAINSTOCK> MAINSTOCK
        {
            get;
            set;
        }
    }
}
