/*
 * Stores one row of the BASCULELINESDELETED table. It holds document fields (SERI, DOCUMENTNO,
 * TRCODE), card and stock links, date and time stamps, the doubles TART1, TART2 and NET, delivery
 * and vehicle fields, and optional references to related entities. There are no child collections,
 * so there is no constructor, and every reference stays null until it is set or loaded.
 */
using System;

namespace RalreMex.Data.Model.Model
{
    [System.ComponentModel.DataAnnotations.Schema.Table("BASCULELINESDELETED")]
    public class BASCULELINESDELETED
    {
        /// <summary>
        /// With DatabaseGeneratedOption.None the database assigns nothing, so code must set ID
        /// before insert. An unset ID is stored as 0, and a second unset row would clash with it on
        /// the key.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public int ID { get; set; }

        /// <summary>
        /// The date column type keeps only the calendar day, so any time part on DATE is dropped
        /// when stored; the time of day goes in TIME instead.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "date")]
        public DateTime? DATE { get; set; }
        public TimeSpan? TIME { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string SERI { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string DOCUMENTNO { get; set; }
        /// <summary>
        /// LOCK is a nullable bool, so readers must treat null as a third state besides true and
        /// false.
        /// </summary>
        public Nullable<bool> LOCK { get; set; }
        public Nullable<int> IO { get; set; }
        public Nullable<int> TRCODE { get; set; }
        public Nullable<int> MODELID { get; set; }
        public Nullable<int> BASCULECARDID { get; set; }
        public Nullable<int> CARDID { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(250)]
        public string CARDNAME { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(250)]
        public string EX1 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(250)]
        public string EX2 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(250)]
        public string EX3 { get; set; }
        public Nullable<int> MAINSTOCKID { get; set; }
        public Nullable<int> BASCULESTOCK { get; set; }
        /// <summary>
        /// LASTUPDATE and CREATETIME are full DateTime values, unlike DATE, so they keep the time
        /// of day.
        /// </summary>
        public Nullable<System.DateTime> LASTUPDATE { get; set; }
        public Nullable<int> UPDATEDUSER { get; set; }
        public Nullable<int> DELETEDUSER { get; set; }
        public Nullable<int> USERID { get; set; }
        public Nullable<System.DateTime> CREATETIME { get; set; }
        public Nullable<int> BRANCHID { get; set; }
        public Nullable<int> WAREHOUSEID { get; set; }
        public Nullable<System.DateTime> DELIVERYDATE { get; set; }
        public Nullable<int> DELIVERYTYPE { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(150)]
        public string TRACKINGCODE { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string PLK { get; set; }
        public Nullable<System.DateTime> GIRISTARIHI { get; set; }
        public Nullable<System.DateTime> CIKISTARIHI { get; set; }
        public Nullable<int> TORBAADEDI { get; set; }
        public Nullable<int> TORBAID { get; set; }
        /// <summary>
        /// TART1, TART2 and NET are independent nullable doubles; nothing in this class derives NET
        /// from the other two, so each must be set explicitly.
        /// </summary>
        public Nullable<double> TART1 { get; set; }
        public Nullable<double> TART2 { get; set; }
        public Nullable<double> NET { get; set; }
        public Nullable<int> BASCULEID { get; set; }
        public Nullable<int> SCALED { get; set; }
        public Nullable<int> ORDERLINEID { get; set; }
        public Nullable<int> VOUCHERID { get; set; }
        public Nullable<int> DRIVERID { get; set; }
        public Nullable<int> DELIVERYCARDID { get; set; }
        public Nullable<Guid> TxGUID { get; set; }
        public Nullable<Guid> RefGUID { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string PLK2 { get; set; }
        public Nullable<int> VEHICLETYPE { get; set; }
        public Nullable<int> ADDRESSUSE { get; set; }
        public Nullable<int> PACKAGETYPE { get; set; }
        /// <summary>
        /// EXTRAS has no length attribute, unlike the other text fields, so validation places no
        /// length limit on it.
        /// </summary>
        public string EXTRAS { get; set; }
        public virtual BASCULE BASCULE { get; set; }
        public virtual BRANCH BRANCH { get; set; }
        /// <summary>
        /// CARDS and CARDS1, like MAINSTOCK and MAINSTOCK1, are two separate references to the same
        /// entity type, so one row can point at two different cards and two different stock items.
        /// </summary>
        public virtual CARDS CARDS { get; set; }
        public virtual CARDS CARDS1 { get; set; }
        public virtual MAINSTOCK MAINSTOCK { get; set; }
        public virtual MAINSTOCK MAINSTOCK1 { get; set; }
        public virtual ORDERLINES ORDERLINES { get; set; }
        public virtual TRCODEMODELS TRCODEMODELS { get; set; }
        public virtual TRCODES TRCODES { get; set; }
        public virtual USERS USERS { get; set; }
        public virtual VOUCHER VOUCHER { get; set; }
        public virtual WAREHOUSES WAREHOUSES { get; set; }
    }
}
