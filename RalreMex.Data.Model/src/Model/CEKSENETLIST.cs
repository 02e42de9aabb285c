/*
 * Entity Framework entity holding bank details, a card link, an amount with currency rate and
 * price, a status and two date-only columns. It is the parent of both CEKFICHELINES and
 * PaymentPlanLines, and it refers to BANKS, BRANCH, CARDS, WAREHOUSES, CURRENCIES and USERS
 * through nullable id columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RalreMex.Data.Model.Model
{
    /// <summary>
    /// The Table attribute fixes the table name, so renaming the class does not change which table
    /// is read or written.
    /// </summary>
    [Table("CEKSENETLIST")]
    public class CEKSENETLIST
    {
        public CEKSENETLIST()
        {
            // Both child collections start empty, so lines of either kind can be attached to a new
            // instance before it is saved.
            this.CEKFICHELINES = new HashSet<CEKFICHELINES>();
            this.PaymentPlanLines = new HashSet<PaymentPlanLines>();
        }
    
        public int ID { get; set; }
        public Nullable<int> TH { get; set; }
        public Nullable<int> CEKSENET { get; set; }
        [StringLength(100)]
        public string SERINO { get; set; }
        public Nullable<int> BANKID { get; set; }
        [StringLength(100)]
        public string BANKBRACNH { get; set; }
        [StringLength(100)]
        public string BANKIBAN { get; set; }
        [StringLength(100)]
        public string BANKACCOUNTNO { get; set; }
        public Nullable<int> CARDID { get; set; }
        public Nullable<System.DateTime> CREATETIME { get; set; }
        public Nullable<int> CREATEUSER { get; set; }
        /// <summary>
        /// VADETARIHI and CEKBASIMTARIHI use the SQL date type, so only the calendar day is stored.
        /// </summary>
        [Column(TypeName="date")]
        public Nullable<System.DateTime> VADETARIHI { get; set; }
        public Nullable<int> CURRENCYID { get; set; }
        public Nullable<double> CURRENCYRATE { get; set; }
        public Nullable<double> CURRENCYPRICE { get; set; }
        public Nullable<double> AMOUNT { get; set; }
        public Nullable<int> STATUS { get; set; }
        [StringLength(250)]
        public string EX1 { get; set; }
        [Column(TypeName="date")]
        public Nullable<System.DateTime> CEKBASIMTARIHI { get; set; }
        public Nullable<int> BRANCHID { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
        public Nullable<int> WAREHOUSEID { get; set; }
    
        public virtual BANKS BANKS { get; set; }
        public virtual BRANCH BRANCH { get; set; }
        public virtual CARDS CARDS { get; set; }
        public virtual ICollection<CEKFICHELINES> CEKFICHELINES
        {
            get;
            set;
        }
        public virtual WAREHOUSES WAREHOUSES { get; set; }
        public virtual CURRENCIES CURRENCIES { get; set; }
        /// <summary>
        /// CREATEUSER is the only user id column in this class.
        /// </summary>
        public virtual USERS USERS { get; set; }
        public virtual ICollection<PaymentPlanLines> PaymentPlanLines
        {
            get;
            set;
        }
    }
}
