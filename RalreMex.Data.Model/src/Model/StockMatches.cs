/*
 * Entity Framework entity that ties a required Value and an optional quantity to a barcode stock
 * row and a branch, keyed by a 64-bit ID.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace RalreMex.Data.Model.Model
{
    public class StockMatches
    {
        public long ID { get; set; }
        public int BazaarID { get; set; }
        public int? BarcodeStockID { get; set; }
        [StringLength(200)]
        public string ModelID { get; set; }
        /// <summary>
        /// Required makes the column NOT NULL, and EF validation on SaveChanges also rejects an
        /// empty string here.
        /// </summary>
        [Required]
        public string Value { get; set; }
        public int? MatchType { get; set; }
        public long? BazaarQuantity { get; set; }
        public Nullable<int> BranchID { get; set; }

        public virtual BARCODESTOCK BARCODESTOCK { get; set; }

        public virtual BRANCH BRANCH { get; set; }
    }
}
