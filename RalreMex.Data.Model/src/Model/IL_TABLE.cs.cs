/*
 * Entity class for an IL row with nullable ids, IL text, TELKOD, PostalZone and GUID columns. It
 * links to collections of CARDS, CARDSADDRESS, WAREHOUSES and ILCE_TABLE. ILCE_TABLE holds a
 * single IL_TABLE reference back, so one IL_TABLE relates to many ILCE_TABLE rows.
 */
namespace RalreMex.Data.Model.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    public class IL_TABLE
    {
        /// <summary>
        /// Every collection starts as an empty HashSet, so a new instance never exposes a null
        /// collection before anything fills it.
        /// </summary>
        public IL_TABLE()
        {
            this.CARDS = new HashSet<CARDS>();
            this.CARDSADDRESS = new HashSet<CARDSADDRESS>();
            this.ILCE_TABLE = new HashSet<ILCE_TABLE>();
            this.WAREHOUSES = new HashSet<WAREHOUSES>();
        }
    
        public int ID { get; set; }
        public Nullable<int> ILID { get; set; }
        public Nullable<int> ULKEID { get; set; }
        [StringLength(100)]
        public string IL { get; set; }
        public Nullable<int> PLKNO { get; set; }
        /// <summary>
        /// TELKOD is limited to 10 characters, while PostalZone allows 50.
        /// </summary>
        [StringLength(10)]
        public string TELKOD { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
        [StringLength(50)]
        public string PostalZone { get; set; }

        public virtual ICollection<CARDS> CARDS { get; set; }
        public virtual ICollection<CARDSADDRESS> CARDSADDRESS { get; set; }
        public virtual ICollection<ILCE_TABLE> ILCE_TABLE { get; set; }
        public virtual ICollection<WAREHOUSES> WAREHOUSES { get; set; }
    }
}
