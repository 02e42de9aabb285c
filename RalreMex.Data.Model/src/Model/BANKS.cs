/*
 * Describes one bank record as an Entity Framework entity. It holds coded and named text fields
 * with length limits, an optional branch and six child collections: BANKACCOUNTS, BANKLINES,
 * CEKSENETLIST, PaymentPlanLines, POSPAYMENTS and POSTAKSIT. The constructor fills those
 * collections so a new bank can take children before it is saved.
 */
using System;
using System.Collections.Generic;

namespace RalreMex.Data.Model.Model
{    
    public class BANKS
    {
        /// <summary>
        /// Every collection starts as an empty HashSet, so callers can Add without a null check.
        /// These classes do not override Equals, so the sets compare by reference: one instance
        /// added twice is kept once, but two instances with the same ID both stay.
        /// </summary>
        public BANKS()
        {
            this.BANKACCOUNTS = new HashSet<BANKACCOUNTS>();
            this.BANKLINES = new HashSet<BANKLINES>();
            this.CEKSENETLIST = new HashSet<CEKSENETLIST>();
            this.PaymentPlanLines = new HashSet<PaymentPlanLines>();
            this.POSPAYMENTS = new HashSet<POSPAYMENTS>();
            this.POSTAKSIT = new HashSet<POSTAKSIT>();
        }

        public int ID { get; set; }

        /// <summary>
        /// CODE and SPECCODE allow at most 50 characters, so a 51-character value fails
        /// data-annotation validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string CODE { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string SPECCODE { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(250)]
        public string BANKNAME { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(250)]
        public string EX { get; set; }

        public Nullable<int> BRANCHID { get; set; }

        public Nullable<int> AKTIVE { get; set; }

        /// <summary>
        /// AMOUNT is a non-nullable double, so a new bank starts at 0 and the value can never be
        /// null.
        /// </summary>
        public double AMOUNT { get; set; }

        public Nullable<System.Guid> TxGUID { get; set; }

        public Nullable<System.Guid> RefGUID { get; set; }

        /// <summary>
        /// POSACCOUNTID has no navigation property beside it, so it is read only as a bare number.
        /// </summary>
        public Nullable<int> POSACCOUNTID { get; set; }
        public virtual BRANCH BRANCH { get; set; }

        public virtual ICollection<BANKACCOUNTS> BANKACCOUNTS { get; set; }

        public virtual ICollection<BANKLINES> BANKLINES { get; set; }

        public virtual ICollection<CEKSENETLIST> CEKSENETLIST { get; set; }

        public virtual ICollection<PaymentPlanLines> PaymentPlanLines { get; set; }

        public virtual ICollection<POSPAYMENTS> POSPAYMENTS { get; set; }

        public virtual ICollection<POSTAKSIT> POSTAKSIT { get; set; }
    
    }
}
