/*
 * Entity with a PRODUCESTD name of up to 250 characters, a CODE of up to 50, and three GUID
 * columns. It is the parent of a one-to-many set of BARCODESTOCK rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RalreMex.Data.Model.Model
{
    public partial class PRODUCESTDS
    {
        /// <summary>
        /// BARCODESTOCK starts as an empty set, so a new instance can take children without a null
        /// check.
        /// </summary>
        public PRODUCESTDS()
        {
            this.BARCODESTOCK = new HashSet<BARCODESTOCK>();
        }

        public int ID { get; set; }
        [StringLength(250)]
        public string PRODUCESTD { get; set; }
        [StringLength(50)]
        public string CODE { get; set; }
        public Guid? GUID { get; set; }
        public Guid? TxGUID { get; set; }
        public Guid? RefGUID { get; set; }

        public virtual ICollection<BARCODESTOCK> BARCODESTOCK { get; set; }
    }
}
