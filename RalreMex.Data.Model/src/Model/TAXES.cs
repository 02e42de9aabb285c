/*
 * Entity Framework entity for one tax rate row: code, percentage, status, explanation and
 * exemption code. It has an optional TAXExemptions reference and collections of the invoice,
 * order, voucher, stock and price rows that point at it.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;



namespace RalreMex.Data.Model.Model
{
    using System;
    using System.Collections.Generic;
    

    public class TAXES
    {
        public TAXES()
        {

            // Every collection starts as an empty HashSet, so a new tax can be related to other
            // rows before saving. The TAXExemptions reference stays null until it is assigned or
            // loaded.
            this.INVOICELINES = new HashSet<INVOICELINES>();
            this.MAINSTOCK = new HashSet<MAINSTOCK>();
            this.MAINSTOCK1 = new HashSet<MAINSTOCK>();
            this.ORDERLINES = new HashSet<ORDERLINES>();
            this.PRICEAGREEMENT = new HashSet<PRICEAGREEMENT>();
            this.PRICEMODEL = new HashSet<PRICEMODEL>();
            this.PRICENOAGREEMENT = new HashSet<PRICENOAGREEMENT>();
            this.PRICEPRODUCTS = new HashSet<PRICEPRODUCTS>();
            this.VOUCHERLINES = new HashSet<VOUCHERLINES>();
        }

        public int ID { get; set; }
        [StringLength(50)]
        public string TAXCODE { get; set; }
        public Nullable<double> TAXPER { get; set; }
        public Nullable<int> STATUS { get; set; }
        [StringLength(150)]
        public string EXPLANATION { get; set; }
        /// <summary>
        /// Its 50-character limit equals the length of TAXExemptions.Code, the key of that table,
        /// so any exemption code fits.
        /// </summary>
        [StringLength(50)]
        public string TAXEXEMPTIONCODE { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }

        public virtual ICollection<INVOICELINES> INVOICELINES { get; set; }

        /// <summary>
        /// MAINSTOCK and MAINSTOCK1 are two separate relationships from MAINSTOCK to this table. A
        /// stock row appears in whichever collection matches the link it uses.
        /// </summary>
        public virtual ICollection<MAINSTOCK> MAINSTOCK { get; set; }

        public virtual ICollection<MAINSTOCK> MAINSTOCK1 { get; set; }

        public virtual ICollection<ORDERLINES> ORDERLINES { get; set; }

        public virtual ICollection<PRICEAGREEMENT> PRICEAGREEMENT { get; set; }

        public virtual ICollection<PRICEMODEL> PRICEMODEL { get; set; }

        public virtual ICollection<PRICENOAGREEMENT> PRICENOAGREEMENT { get; set; }

        public virtual ICollection<PRICEPRODUCTS> PRICEPRODUCTS { get; set; }

        public virtual TAXExemptions TAXExemptions { get; set; }

        public virtual ICollection<VOUCHERLINES> VOUCHERLINES { get; set; }

    }
}
