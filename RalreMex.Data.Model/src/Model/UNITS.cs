/*
 * Maps a unit row as an Entity Framework entity, with a name, an optional numeric TYPE, two
 * 250-character text fields and optional GUIDs. It also holds navigation collections to the entity
 * types related to a unit, which the constructor sets to empty sets.
 */
namespace RalreMex.Data.Model.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class UNITS
    {
        /// <summary>
        /// The seven navigation collections start as empty HashSets, so related entities can be
        /// added to an unsaved unit without a null check.
        /// </summary>
        public UNITS()
        {
            this.FICHELINES = new HashSet<FICHELINES>();
            this.GAZTYPE = new HashSet<GAZTYPE>();
            this.INVOICELINES = new HashSet<INVOICELINES>();
            this.MAINSTOCK = new HashSet<MAINSTOCK>();
            this.ORDERLINES = new HashSet<ORDERLINES>();
            this.PRICEMODEL = new HashSet<PRICEMODEL>();
            this.VOUCHERLINES = new HashSet<VOUCHERLINES>();
        }
    
        /// <summary>
        /// With no Key attribute, Entity Framework treats ID as the primary key by its naming
        /// convention.
        /// </summary>
        public int ID { get; set; }
        [StringLength(50)]
        public string UNIT { get; set; }
        /// <summary>
        /// TYPE is nullable, so a unit may be stored without any type value.
        /// </summary>
        public Nullable<int> TYPE { get; set; }
        public Nullable<Guid> GUID { get; set; }
        public Nullable<Guid> TxGUID { get; set; }
        public Nullable<Guid> RefGUID { get; set; }
        [StringLength(250)]
        public string EX { get; set; }
        [StringLength(250)]
        public string EUCODE { get; set; }
    
        public virtual ICollection<FICHELINES> FICHELINES { get; set; }
        public virtual ICollection<GAZTYPE> GAZTYPE { get; set; }
        public virtual ICollection<INVOICELINES> INVOICELINES { get; set; }
        public virtual ICollection<MAINSTOCK> MAINSTOCK { get; set; }
        public virtual ICollection<ORDERLINES> ORDERLINES { get; set; }
        public virtual ICollection<PRICEMODEL> PRICEMODEL { get; set; }
        public virtual ICollection<VOUCHERLINES> VOUCHERLINES { get; set; }
    }
}
