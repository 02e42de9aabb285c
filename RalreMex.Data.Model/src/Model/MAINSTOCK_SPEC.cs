/*
 * Defines a stock spec entity: a named value tied to one kind and referred to by barcodes, stock
 * items and pictures. Its ToString returns the SPEC text, which may be null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace RalreMex.Data.Model.Model
{
    public class MAINSTOCK_SPEC
    {
        public override string ToString()
        {
            return this != null ? SPEC : null;
        }
        /// <summary>
        /// Creating the sets here keeps the collection navigations non-null on a new spec.
        /// </summary>
        public MAINSTOCK_SPEC()
        {
            BARCODESTOCK = new HashSet<BARCODESTOCK>();
            MAINSTOCK = new HashSet<MAINSTOCK>();
            MAINSTOCK_PICTURE = new HashSet<MAINSTOCK_PICTURE>();
        }

        /// <summary>
        /// ID is the key by EF's naming convention.
        /// </summary>
        public int ID { get; set; }
        [StringLength(100)]
        public string SPEC { get; set; }
        public Nullable<int> KINDID { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }

        public virtual ICollection<BARCODESTOCK> BARCODESTOCK { get; set; }
        public virtual ICollection<MAINSTOCK> MAINSTOCK { get; set; }
        public virtual MAINSTOCK_KIND MAINSTOCK_KIND { get; set; }
        public virtual ICollection<MAINSTOCK_PICTURE> MAINSTOCK_PICTURE { get; set; }
    }
}
