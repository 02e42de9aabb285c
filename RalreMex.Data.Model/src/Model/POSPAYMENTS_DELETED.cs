/*
 * Flat entity with an int key and many nullable columns: status, created and approved dates, card,
 * bank, agreement and POS account ids, TAKSIT fields, amounts with currency fields, and GUID
 * columns. It declares no navigation properties, so every id here is a plain value and no related
 * object is loaded with it. Strings with StringLength are capped for validation and column size.
 * CARDNAME and EX1 to EX3 have no cap.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RalreMex.Data.Model.Model
{
    public partial class POSPAYMENTS_DELETED
    {
        public int ID { get; set; }
        public int? STATUS { get; set; }
        public DateTime? CREATEDDATE { get; set; }
        public DateTime? APROVEDDATE { get; set; }
        public int? CARDID { get; set; }
        public int? CardGroupID { get; set; }
        public int? BANKACCOUNTID { get; set; }
        public int? BANKID { get; set; }
        public int? AGREEMENTID { get; set; }
        public int? POSACCOUNTID { get; set; }
        public int? POSTAKSITKIND { get; set; }
        [StringLength(100)]
        public string CARIKOD { get; set; }
        [StringLength(100)]
        public string BANKKOD { get; set; }
        [StringLength(250)]
        public string POSORDERNO { get; set; }
        public int? TAKSIT { get; set; }
        [StringLength(100)]
        public string TAKSITNAME { get; set; }
        [StringLength(100)]
        public string CARDNO { get; set; }
        public string CARDNAME { get; set; }
        public string EX1 { get; set; }
        public string EX2 { get; set; }
        public string EX3 { get; set; }
        [StringLength(100)]
        public string FICHENO { get; set; }
        /// <summary>
        /// AMOUNT, CURRENCYPRICE, CURRENCYRATE, TLAMOUNT, Commission and TotalTL are all stored
        /// separately. Nothing in this class computes one from another, so keeping them consistent
        /// depends on whatever code writes the row.
        /// </summary>
        public double? AMOUNT { get; set; }
        public int? CURRENCYID { get; set; }
        public double? CURRENCYPRICE { get; set; }
        public double? CURRENCYRATE { get; set; }
        public double? TLAMOUNT { get; set; }
        public int? B2BUSER { get; set; }
        [StringLength(100)]
        public string IP { get; set; }
        public int? DOVIZGRUP { get; set; }
        public int? VADEGUN { get; set; }
        public int? USERID { get; set; }
        public Guid? TxGUID { get; set; }
        public Guid? RefGUID { get; set; }
        public int? BRANCHID { get; set; }
        public int? RelatedID { get; set; }
        public double? Commission { get; set; }
        public double? TotalTL { get; set; }
        public int? FixedExRate { get; set; }
    }
}
