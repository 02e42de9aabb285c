/*
 * Entity Framework entity for a line that records an In side and an Out side at once, each with
 * its own currency id, MAINSTOCK id and amount. For this reason the class holds two navigations
 * each to CURRENCIES and MAINSTOCK, and CURRENCIES keeps two matching inverse collections. Date is
 * stored without a time of day; Time has its own column.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RalreMex.Data.Model.Model
{
    public class DebitLines
    {
        public int ID { get; set; }
        public Nullable<int> TRCODE { get; set; }
        [Column(TypeName="date")]
        public Nullable<System.DateTime> Date { get; set; }
        public Nullable<System.TimeSpan> Time { get; set; }
        /// <summary>
        /// Ex1 has no StringLength, so its length is not limited by this class.
        /// </summary>
        public string Ex1 { get; set; }
        public Nullable<System.DateTime> UpdateDate { get; set; }
        public Nullable<int> UpdateUser { get; set; }
        public Nullable<int> UserID { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public Nullable<int> BranchID { get; set; }
        public Nullable<int> CardID { get; set; }
        public Nullable<int> CurrencyInID { get; set; }
        public Nullable<int> CurrencyOutID { get; set; }
        public Nullable<int> MainstockInID { get; set; }
        public Nullable<int> MainstockOutID { get; set; }
        /// <summary>
        /// InAmount and OutAmount are separate nullable values, so a line may fill only one side.
        /// </summary>
        public Nullable<double> InAmount { get; set; }
        public Nullable<double> OutAmount { get; set; }
        public Nullable<int> VirmanID { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
    
        public virtual BRANCH BRANCH { get; set; }
        public virtual CARDS CARDS { get; set; }
        public virtual CARDS CARDS1 { get; set; }
        public virtual CURRENCIES CURRENCIES { get; set; }
        public virtual CURRENCIES CURRENCIES1 { get; set; }
        public virtual MAINSTOCK MAINSTOCK { get; set; }
        public virtual MAINSTOCK MAINSTOCK1 { get; set; }
        public virtual TRCODES TRCODES { get; set; }
        /// <summary>
        /// The two USERS navigations match the UserID and UpdateUser columns.
        /// </summary>
        public virtual USERS USERS { get; set; }
        public virtual USERS USERS1 { get; set; }
    }
}
