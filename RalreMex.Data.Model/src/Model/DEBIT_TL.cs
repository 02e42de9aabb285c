/*
 * Entity Framework entity with the same columns as DEBIT_STOCK except PRODUCT and RCODE, and with
 * no navigation properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RalreMex.Data.Model.Model
{
    public class DEBIT_TL
    {
        /// <summary>
        /// ID is the key by naming convention and is not generated by the database, so the caller
        /// must assign it before saving.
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
        /// ALACAK, BORC and AMOUNT are decimal, not double, so sums of these values stay exact.
        /// </summary>
        public Nullable<decimal> ALACAK { get; set; }
        public Nullable<decimal> BORC { get; set; }
        public Nullable<int> STOCKID { get; set; }
        public Nullable<decimal> AMOUNT { get; set; }
        public Nullable<int> CARDID { get; set; }
        public Nullable<int> TYPE { get; set; }
    }
}
