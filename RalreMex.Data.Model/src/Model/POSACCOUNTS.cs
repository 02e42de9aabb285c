/*
 * Entity with several bank setting strings that is the parent of two one-to-many links,
 * POSPAYMENTS and POSTAKSIT. POSTAKSIT declares a POSACCOUNTS navigation back to it. Most strings
 * are capped at 150 characters and BEX at 250.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RalreMex.Data.Model.Model
{
    public partial class POSACCOUNTS
    {
        /// <summary>
        /// Both child collections start as empty sets, so children can be added to a new account
        /// before it is saved without a null check.
        /// </summary>
        public POSACCOUNTS()
        {
            this.POSPAYMENTS = new HashSet<POSPAYMENTS>();
            this.POSTAKSIT = new HashSet<POSTAKSIT>();
        }

        public int ID { get; set; }
        [StringLength(150)]
        public string BANKNAME { get; set; }
        [StringLength(150)]
        public string BUSERNAME { get; set; }
        [StringLength(150)]
        public string BPASSWORD { get; set; }
        [StringLength(150)]
        public string BCLIENTID { get; set; }
        [StringLength(150)]
        public string BPOSURL { get; set; }
        [StringLength(250)]
        public string BEX { get; set; }

        /// <summary>
        /// The collection properties are virtual so Entity Framework can fill them on first access
        /// through a proxy.
        /// </summary>
        public virtual ICollection<POSPAYMENTS> POSPAYMENTS { get; set; }
        public virtual ICollection<POSTAKSIT> POSTAKSIT { get; set; }
    }
}
