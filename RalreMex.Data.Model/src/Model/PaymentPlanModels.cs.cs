/*
 * Entity classes for a payment plan and its lines. PaymentPlan is a header with date, totals,
 * document and card data, links to voucher, order, invoice, agreement, card and two USERS rows,
 * and a PaymentPlanLines collection. Each PaymentPlanLines row holds a non-nullable PaymentPlanID
 * and a PaymentPlan reference back to its plan. Lines carry their own amounts, closing state and
 * bank, account, cek, safe, card and currency links, plus collections of BANKLINES,
 * CARDFICHELINES, CEKFICHELINES and SAFELINES. Both constructors start every collection as an
 * empty HashSet.
 */
namespace RalreMex.Data.Model.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("PaymentPlan")]
    public class PaymentPlan
    {
        public PaymentPlan()
        {
            this.PaymentPlanLines = new HashSet<PaymentPlanLines>();
        }

        public int ID { get; set; }
        [Column(TypeName = "date")]
        public Nullable<System.DateTime> Date { get; set; }
        /// <summary>
        /// TotalAmount and Amount are non-nullable doubles defaulting to 0; neither is derived from
        /// PaymentPlanLines here, so agreement with the lines depends on the code that writes them.
        /// </summary>
        public double TotalAmount { get; set; }
        public double Amount { get; set; }
        public string DocNo { get; set; }
        public string Exp1 { get; set; }
        public string Exp2 { get; set; }
        public string Exp3 { get; set; }
        /// <summary>
        /// TRCODE is a non-nullable int, so an unset plan carries 0 rather than null.
        /// </summary>
        public int TRCODE { get; set; }
        public Nullable<int> VoucherID { get; set; }
        public Nullable<int> OrderID { get; set; }
        public Nullable<int> InvoiceID { get; set; }
        public Nullable<int> CardID { get; set; }
        /// <summary>
        /// CardName and CardCode are separate text columns beside CardID, so they keep their own
        /// values apart from the linked CARDS row.
        /// </summary>
        public string CardName { get; set; }
        public string CardCode { get; set; }
        public Nullable<int> AgreementID { get; set; }
        /// <summary>
        /// CLOSED is a nullable bool, whereas a line's Closed is a plain bool that defaults to
        /// false.
        /// </summary>
        public Nullable<bool> CLOSED { get; set; }
        public Nullable<System.TimeSpan> Time { get; set; }
        public Nullable<System.DateTime> UpdateDate { get; set; }
        public Nullable<int> UpdateUser { get; set; }
        public Nullable<int> CreateUser { get; set; }
        public Nullable<int> BranchID { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }

        public virtual AGREEMENTS AGREEMENTS { get; set; }
        public virtual BRANCH BRANCH { get; set; }
        public virtual CARDS CARDS { get; set; }
        public virtual INVOICE INVOICE { get; set; }
        public virtual ORDER ORDER { get; set; }
        public virtual TRCODES TRCODES { get; set; }
        /// <summary>
        /// USERS and USERS1 are two distinct references to USERS rows, so a plan can point to two
        /// different users.
        /// </summary>
        public virtual USERS USERS { get; set; }
        public virtual USERS USERS1 { get; set; }
        public virtual VOUCHER VOUCHER { get; set; }
        public virtual ICollection<PaymentPlanLines> PaymentPlanLines { get; set; }
    }

    /// <summary>
    /// PaymentPlanID is a non-nullable int, so every line names a plan id, 0 if never set.
    /// </summary>
    public class PaymentPlanLines
    {
        public PaymentPlanLines()
        {
            this.BANKLINES = new HashSet<BANKLINES>();
            this.CARDFICHELINES = new HashSet<CARDFICHELINES>();
            this.CEKFICHELINES = new HashSet<CEKFICHELINES>();
            this.SAFELINES = new HashSet<SAFELINES>();
        }

        public int ID { get; set; }
        public int PaymentPlanID { get; set; }
        public string PaymentIdentifier { get; set; }
        /// <summary>
        /// CreateDate is a full non-nullable DateTime, while PayDate maps to a date column: a
        /// PayDate set at 14:30 comes back at 00:00 of the same day.
        /// </summary>
        public System.DateTime CreateDate { get; set; }
        [Column(TypeName = "date")]
        public Nullable<System.DateTime> PayDate { get; set; }
        public int IO { get; set; }
        public string Exp1 { get; set; }
        public string Exp2 { get; set; }
        public string Exp3 { get; set; }
        /// <summary>
        /// Amount and ClosedAmount are independent: nothing here caps ClosedAmount at Amount or
        /// sets Closed when they match, so Amount 100 with ClosedAmount 100 can still have Closed
        /// false.
        /// </summary>
        public Nullable<double> Amount { get; set; }
        public Nullable<double> ClosedAmount { get; set; }
        public bool Closed { get; set; }
        public Nullable<System.DateTime> CloseDate { get; set; }
        /// <summary>
        /// TRCODE and TRCODEMODELID are non-nullable ints, so a new line defaults to 0 for both.
        /// </summary>
        public int TRCODE { get; set; }
        public int TRCODEMODELID { get; set; }
        public Nullable<int> BankID { get; set; }
        public Nullable<int> BankAccountID { get; set; }
        public Nullable<int> CekID { get; set; }
        public Nullable<int> SafeID { get; set; }
        public Nullable<int> CardID { get; set; }
        public Nullable<int> CardGroupID { get; set; }
        public Nullable<int> CurrencyID { get; set; }
        public Nullable<double> CurrencyRate { get; set; }
        public Nullable<int> BranchID { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }

        public virtual BANKACCOUNTS BANKACCOUNTS { get; set; }
        public virtual ICollection<BANKLINES> BANKLINES { get; set; }
        public virtual BANKS BANKS { get; set; }
        public virtual BRANCH BRANCH { get; set; }
        public virtual ICollection<CARDFICHELINES> CARDFICHELINES { get; set; }
        public virtual CARDGROUP CARDGROUP { get; set; }
        public virtual CARDS CARDS { get; set; }
        public virtual ICollection<CEKFICHELINES> CEKFICHELINES { get; set; }
        public virtual CEKSENETLIST CEKSENETLIST { get; set; }
        public virtual CURRENCIES CURRENCIES { get; set; }
        /// <summary>
        /// Back reference to the owning PaymentPlan, the other side of
        /// PaymentPlan.PaymentPlanLines.
        /// </summary>
        public virtual PaymentPlan PaymentPlan { get; set; }
        public virtual SAFES SAFES { get; set; }
        public virtual TRCODEMODELS TRCODEMODELS { get; set; }
        public virtual TRCODES TRCODES { get; set; }
        public virtual ICollection<SAFELINES> SAFELINES { get; set; }
    }
}
