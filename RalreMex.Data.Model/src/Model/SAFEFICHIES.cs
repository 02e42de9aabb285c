/*
 * Entity for a SAFES record with date, time, document number, amount with currency fields, IO and
 * LOCK flags, user and update audit fields, and optional invoice, voucher, order and warehouse
 * links. It is the parent of its SAFELINES rows, and SAFELINES declares a SAFEFICHIES navigation
 * back to it. The record and its lines both reference SAFES, TRCODES, BRANCH, CARDGROUP and
 * CURRENCIES, so each line carries those ids itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RalreMex.Data.Model.Model
{
    public partial class SAFEFICHIES
    {
        public SAFEFICHIES()
        {
            // SAFELINES starts empty, so lines can be added to a new record before it is saved.
            this.SAFELINES = new HashSet<SAFELINES>();
        }

        public int ID { get; set; }
        public int? SAFEID { get; set; }
        public int? TRCODE { get; set; }
        /// <summary>
        /// DATE is stored as a SQL date, so any time part is dropped on save. The time of day is
        /// kept separately in TIME as a TimeSpan.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? DATE { get; set; }
        public TimeSpan? TIME { get; set; }
        [StringLength(50)]
        public string DOCUMENTNO { get; set; }
        [StringLength(250)]
        public string EX1 { get; set; }
        [StringLength(250)]
        public string EX2 { get; set; }
        public double? AMOUNT { get; set; }
        public double? CURRENCYRATE { get; set; }
        public int? CURRENCYID { get; set; }
        public double? CURRENCYPRICE { get; set; }
        public int? IO { get; set; }
        /// <summary>
        /// LOCK, LASTUPDATE and UPDATEDUSER are plain stored values, and this class enforces no
        /// locking itself.
        /// </summary>
        public bool? LOCK { get; set; }
        public DateTime? LASTUPDATE { get; set; }
        public int? UPDATEDUSER { get; set; }
        public int? USERID { get; set; }
        public DateTime? CREATETIME { get; set; }
        public int? BRANCHID { get; set; }
        [StringLength(10)]
        public string SERI { get; set; }
        public int? CardGroupID { get; set; }
        public Guid? TxGUID { get; set; }
        public Guid? RefGUID { get; set; }
        public int? InvoiceID { get; set; }
        public int? VoucherID { get; set; }
        public int? OrderID { get; set; }
        public int? WAREHOUSEID { get; set; }
        public string SPECCODE1 { get; set; }
        public string SPECCODE2 { get; set; }
        public string SPECCODE3 { get; set; }
        public virtual BRANCH BRANCH { get; set; }
        public virtual CARDGROUP CARDGROUP { get; set; }
        public virtual CURRENCIES CURRENCIES { get; set; }
        public virtual INVOICE INVOICE { get; set; }
        public virtual ORDER ORDER { get; set; }
        public virtual VOUCHER VOUCHER { get; set; }
        public virtual SAFES SAFES { get; set; }
        public virtual TRCODES TRCODES { get; set; }
        /// <summary>
        /// USERS and USERS1 are two separate references to the same entity type, so one record can
        /// point at two different users.
        /// </summary>
        public virtual USERS USERS { get; set; }
        public virtual USERS USERS1 { get; set; }
        public virtual ICollection<SAFELINES> SAFELINES { get; set; }
        public virtual WAREHOUSES WAREHOUSES { get; set; }
    }
}
