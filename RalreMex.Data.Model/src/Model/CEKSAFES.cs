/*
 * Entity Framework entity with code, name and currency settings, an AMOUNT value and optional
 * links to a branch, a warehouse and a currency. It is the parent side of CEKFICHELINES.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RalreMex.Data.Model.Model
{
    public class CEKSAFES
    {
        public CEKSAFES()
        {
            // The empty set lets child lines be added to a new instance without a null check.
            this.CEKFICHELINES = new HashSet<CEKFICHELINES>();
        }
    
        public int ID { get; set; }
        /// <summary>
        /// StringLength caps CODE at 50 characters. Entity Framework validation rejects a longer
        /// value when saving.
        /// </summary>
        [StringLength(50)]
        public string CODE { get; set; }
        public Nullable<int> KASABANKA { get; set; }
        [StringLength(50)]
        public string SPECCODE { get; set; }
        [StringLength(50)]
        public string SAFENAME { get; set; }
        [StringLength(250)]
        public string EX { get; set; }
        public Nullable<int> CURRENCYID { get; set; }
        public Nullable<int> CURRENCYMODEL { get; set; }
        public Nullable<int> BRANCHID { get; set; }
        public Nullable<int> AKTIVE { get; set; }
        public Nullable<double> AMOUNT { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
        public Nullable<int> WAREHOUSEID { get; set; }
    
        public virtual BRANCH BRANCH { get; set; }
        public virtual ICollection<CEKFICHELINES> CEKFICHELINES
        {
            get;
            set;
        }
        public virtual WAREHOUSES WAREHOUSES { get; set; }
        public virtual CURRENCIES CURRENCIES { get; set; }
    }
}
