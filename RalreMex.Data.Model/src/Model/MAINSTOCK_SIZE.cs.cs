/*
 * Entity class for a COLOR, SIZE and SIZETYPE combination, each up to 50 characters, tied to a
 * MAINSTOCK and a MAINSTOCK_KIND. It owns a BARCODESTOCK collection that the constructor starts
 * empty.
 */
namespace RalreMex.Data.Model.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    public class MAINSTOCK_SIZE
    {
        public MAINSTOCK_SIZE()
        {
            this.BARCODESTOCK = new HashSet<BARCODESTOCK>();
        }
    
        /// <summary>
        /// ID is a long, unlike the int keys of the other entities in this model.
        /// </summary>
        public long ID { get; set; }
        public Nullable<int> MAINSTOCK_KIND { get; set; }
        public Nullable<int> MAINSTOCKID { get; set; }
        [StringLength(50)]
        public string COLOR { get; set; }
        [StringLength(50)]
        public string SIZE { get; set; }
        [StringLength(50)]
        public string SIZETYPE { get; set; }
    
        public virtual ICollection<BARCODESTOCK> BARCODESTOCK { get; set; }
        public virtual MAINSTOCK MAINSTOCK { get; set; }
        /// <summary>
        /// Named MAINSTOCK_KIND1 because the scalar property MAINSTOCK_KIND already takes that name
        /// and C# forbids two members with one name.
        /// </summary>
        public virtual MAINSTOCK_KIND MAINSTOCK_KIND1 { get; set; }
    }
}
