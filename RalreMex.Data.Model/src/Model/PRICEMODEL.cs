/*
 * Entity mapped to PRICEMODEL. It stores a PRICE with KIND, PRICEGROUP, CAPACITY, UNIT, CURRENCY,
 * PRODUCTNAME, ACTIVE, KDVD and tax columns. The int columns hold plain values, and the virtual
 * navigation properties expose the related BRANCH, CURRENCIES, MAINSTOCK_KIND, PRICEPRODUCTS,
 * UNITS and TAXES objects.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RalreMex.Data.Model.Model
{
    [Table("PRICEMODEL")]
    public partial class PRICEMODEL
    {
        public int ID { get; set; }
        public int? SFID { get; set; }
        [StringLength(100)]
        public string SFIDNAME { get; set; }
        public int? KIND { get; set; }
        public int? PRICEGROUP { get; set; }
        public double? CAPACITY { get; set; }
        public int? UNIT { get; set; }
        public double? PRICE { get; set; }
        public int? CURRENCY { get; set; }
        /// <summary>
        /// PRODUCTNAME is typed as an int, not a string, so it holds no text.
        /// </summary>
        public int? PRODUCTNAME { get; set; }
        public int? ACTIVE { get; set; }
        public int? BRANCHID { get; set; }
        public Guid? TxGUID { get; set; }
        public Guid? RefGUID { get; set; }
        /// <summary>
        /// KDVD is a nullable bool, so null, false and true are three distinct stored states.
        /// </summary>
        public bool? KDVD { get; set; }
        public int? TAXID { get; set; }
        public double? TAXPER { get; set; }

        public virtual BRANCH BRANCH { get; set; }
        public virtual CURRENCIES CURRENCIES { get; set; }
        public virtual MAINSTOCK_KIND MAINSTOCK_KIND { get; set; }
        public virtual PRICEPRODUCTS PRICEPRODUCTS { get; set; }
        public virtual UNITS UNITS { get; set; }
        public virtual TAXES TAXES { get; set; }
    }
}
