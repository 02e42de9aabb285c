/*
 * Entity for a stored exchange rate entry, holding its branch, user, date, symbol, currency id,
 * margin settings and optional flag.
 */
namespace RalreMex.Data.Model.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class ExchangeRates
    {
        public int ID { get; set; }
        public int BranchID { get; set; }
        public int UserID { get; set; }

        /// <summary>
        /// Maps to datetime2, which keeps DateTime values earlier than the range of SQL datetime.
        /// </summary>
        [Column(TypeName = "datetime2")]
        public DateTime Date { get; set; }

        [Required]
        [StringLength(20)]
        public string Symbol { get; set; }
        public int CurrencyID { get; set; }
        public decimal Margin { get; set; }
        /// <summary>
        /// A byte column, matching the underlying type of the MarginType enum.
        /// </summary>
        public byte MarginType { get; set; }
        public byte UpdateType { get; set; }
        /// <summary>
        /// Nullable here, while the DTOs use a plain bool, so any mapping between them must decide
        /// how null is handled.
        /// </summary>
        public Nullable<bool> IsIn { get; set; }
    
        public virtual BRANCH BRANCH { get; set; }
        /// <summary>
        /// Ties the USERS navigation to UserID explicitly.
        /// </summary>
        [ForeignKey("UserID")]
        public virtual USERS USERS { get; set; }
    }
}
