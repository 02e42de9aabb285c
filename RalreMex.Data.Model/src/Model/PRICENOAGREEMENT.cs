/*
 * Entity Framework entity for the PRICENOAGREEMENT table. Each row ties a price to a card, product
 * and price group, with currency, tax, branch and main-stock ids and virtual navigations to those
 * related rows.
 */
namespace RalreMex.Data.Model.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;

    [Table("PRICENOAGREEMENT")]
    public class PRICENOAGREEMENT
    {
        public int ID { get; set; }
        public Nullable<int> CARDID { get; set; }
        public Nullable<int> PRODUCTID { get; set; }
        public Nullable<int> PRICEGROUP { get; set; }
        public Nullable<int> SFID { get; set; }
        public Nullable<double> PRICE { get; set; }
        public Nullable<int> CURRENCYID { get; set; }
        [StringLength(100)]
        public string EX1 { get; set; }
        public Nullable<int> BRANCHID { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
        public Nullable<int> TAXID { get; set; }

        public Nullable<int> MainStockID { get; set; }
        /// <summary>
        /// TAXPER is its own column beside TAXID. It keeps whatever value was written to it and
        /// does not follow later changes to the TAXES row.
        /// </summary>
        public Nullable<double> TAXPER { get; set; }

        /// <summary>
        /// NotMapped means SFID_PRICE has no column, so it is null on every row EF loads until code
        /// sets it.
        /// </summary>
        [NotMapped]
        public Nullable<double> SFID_PRICE { get; set; }
        public virtual BRANCH BRANCH { get; set; }
        public virtual CARDS CARDS { get; set; }
        public virtual CURRENCIES CURRENCIES { get; set; }

        public virtual MAINSTOCK MAINSTOCK { get; set; }
        public virtual PRICEPRODUCTS PRICEPRODUCTS { get; set; }
        public virtual TAXES TAXES { get; set; }
    }
}
