/*
 * Entity Framework entity for a header row that owns a set of CEKFICHELINES children. It links to
 * BRANCH, CARDGROUP, WAREHOUSES, ORDER, VOUCHER, CURRENCIES, TRCODES, INVOICE and two USERS rows.
 * Each link appears twice: as a nullable id column and as a virtual navigation property, so a
 * caller can set either the id or the object. Every column except ID is nullable, so the type
 * itself asks for no other value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RalreMex.Data.Model.Model
{
    public class CEKFISCHIES
    {
        public CEKFISCHIES()
        {
            // Starting with an empty set lets lines be added to a new, unsaved header without a
            // null check. The setter is public, so the collection can still be replaced later.
            this.CEKFICHELINES = new HashSet<CEKFICHELINES>();
        }
    
        public int ID { get; set; }
        public Nullable<int> TRCODE { get; set; }
        /// <summary>
        /// Stored as a SQL date column, so any time of day in the DateTime is dropped. The time is
        /// kept separately in TIME.
        /// </summary>
        [Column(TypeName="date")]
        public Nullable<System.DateTime> DATE { get; set; }
        public Nullable<System.TimeSpan> TIME { get; set; }
        [StringLength(10)]
        public string SERI { get; set; }
        [StringLength(50)]
        public string DOCUMENTNO { get; set; }
        [StringLength(250)]
        public string EX1 { get; set; }
        [StringLength(250)]
        public string EX2 { get; set; }
        public Nullable<double> AMOUNT { get; set; }
        public Nullable<int> CURRENCYID { get; set; }
        public Nullable<double> CURRENCYRATE { get; set; }
        public Nullable<double> CURRENCYPRICE { get; set; }
        public Nullable<int> IO { get; set; }
        public Nullable<bool> LOCK { get; set; }
        public Nullable<System.DateTime> LASTUPDATE { get; set; }
        public Nullable<int> UPDATEDUSER { get; set; }
        public Nullable<int> USERID { get; set; }
        public Nullable<System.DateTime> CREATETIME { get; set; }
        public Nullable<int> BRANCHID { get; set; }
        public Nullable<int> CardGroupID { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
        public Nullable<int> InvoiceID { get; set; }
        public Nullable<int> VoucherID { get; set; }
        public Nullable<int> OrderID { get; set; }
        public Nullable<int> WAREHOUSEID { get; set; }
    
        public virtual BRANCH BRANCH { get; set; }
        public virtual CARDGROUP CARDGROUP { get; set; }
        public virtual ICollection<CEKFICHELINES> CEKFICHELINES
        {
            get;
            set;
        }
        public virtual WAREHOUSES WAREHOUSES { get; set; }
        public virtual ORDER ORDER { get; set; }
        public virtual VOUCHER VOUCHER { get; set; }
        public virtual CURRENCIES CURRENCIES { get; set; }
        public virtual TRCODES TRCODES { get; set; }
        /// <summary>
        /// There are two references to USERS, one for each of the two user id columns USERID and
        /// UPDATEDUSER, so one row can point at two different users.
        /// </summary>
        public virtual USERS USERS { get; set; }
        public virtual USERS USERS1 { get; set; }
        public virtual INVOICE INVOICE { get; set; }
    }
}
