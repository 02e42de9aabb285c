/*
 * Entity Framework entity for a model entry under a transaction code. It stores the TRCODE value,
 * a model name and number, a USESTOCK flag and three text codes. It references its TRCODES row and
 * exposes eleven collections of line and document rows that point at it.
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
    

    public class TRCODEMODELS
    {
        public TRCODEMODELS()
        {

            // All eleven collections start empty, so a new model can be linked to lines before
            // saving. Only the TRCODES reference is left null until it is assigned or loaded.
            this.BANKLINES = new HashSet<BANKLINES>();
            this.BASCULELINES = new HashSet<BASCULELINES>();
            this.BASCULELINESDELETED = new HashSet<BASCULELINESDELETED>();
            this.CARDFICHELINES = new HashSet<CARDFICHELINES>();
            this.CEKFICHELINES = new HashSet<CEKFICHELINES>();
            this.INVOICE = new HashSet<INVOICE>();
            this.INVOICELINES = new HashSet<INVOICELINES>();
            this.PaymentPlanLines = new HashSet<PaymentPlanLines>();
            this.SAFELINES = new HashSet<SAFELINES>();
            this.VOUCHER = new HashSet<VOUCHER>();
            this.VOUCHERLINES = new HashSet<VOUCHERLINES>();
        }

        public int ID { get; set; }
        public Nullable<int> TRCODE { get; set; }
        [StringLength(50)]
        public string MODEL { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
        public Nullable<int> ModelNo { get; set; }
        /// <summary>
        /// USESTOCK is a nullable bool, so null is a third state. USESTOCK == true is false both
        /// for false and for a missing value.
        /// </summary>
        public Nullable<bool> USESTOCK { get; set; }
        /// <summary>
        /// StringLength(150) on these three text columns means a longer value fails EF validation
        /// at SaveChanges.
        /// </summary>
        [StringLength(150)]
        public string EBOOKHeader { get; set; }
        [StringLength(150)]
        public string RCODEIN { get; set; }
        [StringLength(150)]
        public string RCODEOUT { get; set; }

        /// <summary>
        /// The collections are virtual, so EF proxies can load each one lazily on first access.
        /// Reading several collections across many models can therefore issue one query per
        /// collection per model.
        /// </summary>
        public virtual ICollection<BANKLINES> BANKLINES { get; set; }

        public virtual ICollection<BASCULELINES> BASCULELINES { get; set; }

        public virtual ICollection<BASCULELINESDELETED> BASCULELINESDELETED { get; set; }

        public virtual ICollection<CARDFICHELINES> CARDFICHELINES { get; set; }

        public virtual ICollection<CEKFICHELINES> CEKFICHELINES { get; set; }

        public virtual ICollection<INVOICE> INVOICE { get; set; }

        public virtual ICollection<INVOICELINES> INVOICELINES { get; set; }

        public virtual ICollection<PaymentPlanLines> PaymentPlanLines { get; set; }

        public virtual ICollection<SAFELINES> SAFELINES { get; set; }

        public virtual TRCODES TRCODES { get; set; }

        public virtual ICollection<VOUCHER> VOUCHER { get; set; }

        public virtual ICollection<VOUCHERLINES> VOUCHERLINES { get; set; }

    }
}
