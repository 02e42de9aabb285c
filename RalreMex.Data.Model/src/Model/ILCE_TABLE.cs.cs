/*
 * Entity class for an ILCE row, holding nullable ids, an ILCE text and GUID columns. It links to
 * one IL_TABLE and to collections of CARDS, CARDSADDRESS and WAREHOUSES, which the constructor
 * sets to empty HashSets so related items can be added without a null check.
 */
namespace RalreMex.Data.Model.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    public class ILCE_TABLE
    {
        public ILCE_TABLE()
        {
            this.CARDS = new HashSet<CARDS>();
            this.CARDSADDRESS = new HashSet<CARDSADDRESS>();
            this.WAREHOUSES = new HashSet<WAREHOUSES>();
        }
    
        public int ID { get; set; }
        public Nullable<int> ILCEID { get; set; }
        public Nullable<int> IL { get; set; }
        /// <summary>
        /// Validation that honours StringLength rejects an ILCE longer than 100 characters.
        /// </summary>
        [StringLength(100)]
        public string ILCE { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }

        public virtual ICollection<CARDS> CARDS { get; set; }
        public virtual ICollection<CARDSADDRESS> CARDSADDRESS { get; set; }
        public virtual IL_TABLE IL_TABLE { get; set; }
        public virtual ICollection<WAREHOUSES> WAREHOUSES { get; set; }
    }
}
