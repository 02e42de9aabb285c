/*
 * Entity Framework entity with no navigation properties. It holds five nullable flags, a code and
 * name, decimal ALACAK, BORC and AMOUNT values, and stock, card, type, PRODUCT and RCODE fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RalreMex.Data.Model.Model
{
    public class DEBIT_STOCK
    {
        /// <summary>
        /// ID is the key by naming convention. DatabaseGeneratedOption.None means it is not
        /// generated, so every row needs an ID set by the caller.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        [StringLength(50)]
        public string GRUP { get; set; }
        public Nullable<bool> URETICI { get; set; }
        public Nullable<bool> MASRAF { get; set; }
        public Nullable<bool> BAYI { get; set; }
        public Nullable<bool> MUSTERI { get; set; }
        public Nullable<bool> TEDARIKCI { get; set; }
        [StringLength(50)]
        public string CODE { get; set; }
        [StringLength(300)]
        public string NAME { get; set; }
        /// <summary>
        /// These values are decimal, unlike the double amounts on other entities in this model, so
        /// they keep exact base-10 digits.
        /// </summary>
        public Nullable<decimal> ALACAK { get; set; }
        public Nullable<decimal> BORC { get; set; }
        public Nullable<int> STOCKID { get; set; }
        public Nullable<decimal> AMOUNT { get; set; }
        public Nullable<int> CARDID { get; set; }
        public Nullable<int> TYPE { get; set; }
        [StringLength(250)]
        public string PRODUCT { get; set; }
        [StringLength(50)]
        public string RCODE { get; set; }
    }
}
