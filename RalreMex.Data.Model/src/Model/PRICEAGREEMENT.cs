/*
 * Entity mapped to PRICEAGREEMENT. It holds a PRICE for a product under an agreement and card,
 * with currency, tax, Quantity, approved amount and stock, delivery cost and an optional MAINSTOCK
 * link. Each nullable id column sits beside a navigation property that Entity Framework can
 * lazy-load.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RalreMex.Data.Model.Model
{
    [Table("PRICEAGREEMENT")]
    public partial class PRICEAGREEMENT
    {
        public int ID { get; set; }
        public int? CURRENCYID { get; set; }
        public int? AGREEMENTID { get; set; }
        public int? CARDID { get; set; }
        public int? PRODUCTID { get; set; }
        /// <summary>
        /// PRICE and TAXPER are stored apart from the TAXES row, and nothing here derives one from
        /// the other.
        /// </summary>
        public double? PRICE { get; set; }
        public int? ACTIVE { get; set; }
        public int? BRANCHID { get; set; }
        public Guid? TxGUID { get; set; }
        public Guid? RefGUID { get; set; }
        public double? Quantity { get; set; }
        public int? TAXID { get; set; }
        public double? TAXPER { get; set; }
        /// <summary>
        /// APROVEDAMOUNT and APROVEDSTOCK are separate columns from PRICE and Quantity, and nothing
        /// here keeps the pairs in step.
        /// </summary>
        public double? APROVEDAMOUNT { get; set; }
        public double? APROVEDSTOCK { get; set; }
        public double? DELIVERYCOST { get; set; }
        public int? MAINSTOCKID { get; set; }
        public string EX { get; set; }
        public virtual AGREEMENTS AGREEMENTS { get; set; }
        public virtual BRANCH BRANCH { get; set; }
        public virtual CARDS CARDS { get; set; }
        public virtual CURRENCIES CURRENCIES { get; set; }
        public virtual MAINSTOCK MAINSTOCK { get; set; }
        public virtual PRICEPRODUCTS PRICEPRODUCTS { get; set; }
        public virtual TAXES TAXES { get; set; }
    }
}
