/*
 * Entity class for the MUAYENE table: a GUID, three nullable timestamps, nullable integer columns,
 * an ACIKLAMA text of at most 150 characters and branch and GUID columns. It references a
 * BARCODESTOCK, a BRANCH and a CARDS row, and owns a TESTED collection that the constructor starts
 * empty.
 */
namespace RalreMex.Data.Model.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("MUAYENE")]
    public class MUAYENE
    {
        public MUAYENE()
        {
            this.TESTED = new HashSet<TESTED>();
        }

        public int ID { get; set; }
        public Nullable<System.Guid> GUID { get; set; }
        /// <summary>
        /// These three are full DateTime columns without a date-only mapping, unlike the date-typed
        /// fields in INVOICE, so any time of day is kept.
        /// </summary>
        public Nullable<System.DateTime> BEYANDATE { get; set; }
        public Nullable<System.DateTime> MUAYENEDATE { get; set; }
        public Nullable<System.DateTime> GECERLILIKDATE { get; set; }
        public Nullable<int> KURUMID { get; set; }
        public Nullable<int> SONUC { get; set; }
        public Nullable<int> TUPID { get; set; }
        [StringLength(150)]
        public string ACIKLAMA { get; set; }
        public Nullable<int> BRANCHID { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }

        public virtual BARCODESTOCK BARCODESTOCK { get; set; }
        public virtual BRANCH BRANCH { get; set; }
        public virtual CARDS CARDS { get; set; }
        public virtual ICollection<TESTED> TESTED { get; set; }
    }
}
