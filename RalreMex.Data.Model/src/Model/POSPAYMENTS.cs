/*
 * Entity Framework entity for one card payment taken through a POS account. Its scalar columns
 * hold the card, bank, agreement, installment, amount and currency data, and most of them are
 * nullable ids that sit next to a virtual navigation property for a related row. The constructor
 * gives BANKLINES an empty set, so a new payment can collect bank lines before it is saved.
 */
namespace RalreMex.Data.Model.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;

    public class POSPAYMENTS
    {
        /// <summary>
        /// Starting BANKLINES as an empty HashSet lets callers add lines to a new, unsaved payment
        /// without checking for null.
        /// </summary>
        public POSPAYMENTS()
        {
            this.BANKLINES = new HashSet<BANKLINES>();
        }

        public int ID { get; set; }
        /// <summary>
        /// NotMapped keeps AgreementName out of the table, so EF neither saves nor loads it, and
        /// code that shows it has to set it itself.
        /// </summary>
        [NotMapped]
        public string AgreementName { get; set; }
        public Nullable<int> STATUS { get; set; }
        public Nullable<System.DateTime> CREATEDDATE { get; set; }
        public Nullable<System.DateTime> APROVEDDATE { get; set; }
        public Nullable<int> CARDID { get; set; }
        public Nullable<int> CardGroupID { get; set; }
        public Nullable<int> BANKACCOUNTID { get; set; }
        public Nullable<int> BANKID { get; set; }
        public Nullable<int> AGREEMENTID { get; set; }
        public Nullable<int> POSACCOUNTID { get; set; }
        public Nullable<int> POSTAKSITKIND { get; set; }
        /// <summary>
        /// StringLength caps these text columns in EF's model and validation. CARDNAME, EX1 to EX3
        /// and EXTRAS carry no such cap.
        /// </summary>
        [StringLength(100)]
        public string CARIKOD { get; set; }
        [StringLength(100)]
        public string BANKKOD { get; set; }
        [StringLength(250)]
        public string POSORDERNO { get; set; }
        public Nullable<int> TAKSIT { get; set; }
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
        public Nullable<double> AMOUNT { get; set; }
        public Nullable<int> CURRENCYID { get; set; }
        public Nullable<double> CURRENCYPRICE { get; set; }
        public Nullable<double> CURRENCYRATE { get; set; }
        public Nullable<double> TLAMOUNT { get; set; }
        public Nullable<int> B2BUSER { get; set; }
        [StringLength(100)]
        public string IP { get; set; }
        public Nullable<int> DOVIZGRUP { get; set; }
        public Nullable<int> VADEGUN { get; set; }
        public Nullable<int> USERID { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
        public Nullable<int> BRANCHID { get; set; }
        public Nullable<double> Commission { get; set; }
        public Nullable<double> TotalTL { get; set; }
        public Nullable<int> FixedExRate { get; set; }
        public string EXTRAS { get; set; }

        /// <summary>
        /// Virtual lets EF proxies load these related rows lazily and track changes to them when
        /// proxies are enabled. Otherwise they stay null until they are set or explicitly loaded.
        /// </summary>
        public virtual AGREEMENTS AGREEMENTS { get; set; }
        public virtual B2BUSERS B2BUSERS { get; set; }
        public virtual BANKACCOUNTS BANKACCOUNTS { get; set; }
        public virtual ICollection<BANKLINES> BANKLINES { get; set; }
        public virtual BANKS BANKS { get; set; }
        public virtual BRANCH BRANCH { get; set; }
        public virtual CARDGROUP CARDGROUP { get; set; }
        public virtual CARDS CARDS { get; set; }
        public virtual CURRENCIES CURRENCIES { get; set; }
        public virtual POSACCOUNTS POSACCOUNTS { get; set; }
        public virtual POSTAKSIT POSTAKSIT { get; set; }
        public virtual USERS USERS { get; set; }
    }
}
