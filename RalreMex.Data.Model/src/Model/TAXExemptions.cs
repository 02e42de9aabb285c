/*
 * Entity Framework entity for a tax exemption, keyed by its string Code, with a reason text and
 * the TAXES rows that refer to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace RalreMex.Data.Model.Model
{
    public class TAXExemptions
    {
        public TAXExemptions()
        {
            this.TAXES = new HashSet<TAXES>();
        }

        /// <summary>
        /// The database fills ID on insert, but ID is not the key. [Key] on Code makes Code the
        /// primary key, so Code must be set before saving and must be unique.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }
        [Key]
        [StringLength(50)]
        public string Code { get; set; }
        public string Reason { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }

        public virtual ICollection<TAXES> TAXES { get; set; }
    }
}
