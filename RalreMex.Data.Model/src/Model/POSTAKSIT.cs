/*
 * Entity mapped to the POSTAKSIT table. It ties a POS account, bank, bank account and BANKPOOLID
 * to a KOMISYON value, a TAKSIT value, VADEGUN and an AKTIF flag. It is the parent of POSPAYMENTS
 * and UserCommission rows.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RalreMex.Data.Model.Model
{
    [Table("POSTAKSIT")]
    public partial class POSTAKSIT
    {
        /// <summary>
        /// Both child collections start empty, so a new row can collect POSPAYMENTS and
        /// UserCommission entries before it is saved.
        /// </summary>
        public POSTAKSIT()
        {
            this.POSPAYMENTS = new HashSet<POSPAYMENTS>();
            this.UserCommission = new HashSet<UserCommission>();
        }

        public int ID { get; set; }
        public int? POSACCOUNTID { get; set; }
        [StringLength(250)]
        public string BANK_NAME { get; set; }
        [StringLength(250)]
        public string BANK_KOD { get; set; }
        public int? BANKID { get; set; }
        public int? BANKACCOUNTID { get; set; }
        public int? BANKPOOLID { get; set; }
        public double? KOMISYON { get; set; }
        public int? TAKSIT { get; set; }
        [StringLength(250)]
        public string TAKSITNAME { get; set; }
        public int? VADEGUN { get; set; }
        /// <summary>
        /// AKTIF is a nullable bool, so readers must handle null apart from false.
        /// </summary>
        public bool? AKTIF { get; set; }
        public string Icon { get; set; }
        public string Ex { get; set; }
        public int? LineOrder { get; set; }

        public short? IsTarim { get; set; }
        public short? BelvaroPayStatus { get; set; }

        /// <summary>
        /// BANKACCOUNTS and BANKACCOUNTS1 are two separate references to the same entity type. They
        /// load through different foreign keys and can point at different accounts.
        /// </summary>
        public virtual BANKACCOUNTS BANKACCOUNTS { get; set; }
        public virtual BANKACCOUNTS BANKACCOUNTS1 { get; set; }
        public virtual BANKS BANKS { get; set; }
        public virtual POSACCOUNTS POSACCOUNTS { get; set; }
        public virtual ICollection<POSPAYMENTS> POSPAYMENTS { get; set; }
        public virtual ICollection<UserCommission> UserCommission { get; set; }
    }
}
