/*
 * Entity Framework entity for one line of a CEKFISCHIES document: amount, currency values, date,
 * status and references to the card, branch, safe, bank account, bank line, safe line, payment
 * plan line, agreement and TRCODES rows involved. It has no constructor and no collections, only
 * nullable scalar columns and single virtual references that EF can load.
 */
namespace RalreMex.Data.Model.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    
    public class CEKFICHELINES
    {
        public int ID { get; set; }

        /// <summary>
        /// Stored as a SQL date, so any time of day on DATE is lost; TIME keeps it as a separate
        /// TimeSpan.
        /// </summary>
        [Column(TypeName = "date")]
        public Nullable<System.DateTime> DATE { get; set; }
        public Nullable<System.TimeSpan> TIME { get; set; }
        public Nullable<int> IO { get; set; }
        public Nullable<int> CEKSENET { get; set; }
        public Nullable<int> CEKID { get; set; }
        public Nullable<int> TRCODE { get; set; }
        public Nullable<int> MODELID { get; set; }
        public Nullable<int> FICHEID { get; set; }

        /// <summary>
        /// CARIKOD is a 50-character text column kept beside the numeric CARDID; they are separate
        /// columns and nothing here keeps the two in step.
        /// </summary>
        [StringLength(50)]
        public string CARIKOD { get; set; }
        public Nullable<int> CARDID { get; set; }
        public Nullable<int> KASABANKA { get; set; }
        public Nullable<int> CEKSAFEID { get; set; }
        /// <summary>
        /// AMOUNT, CURRENCYPRICE and CURRENCYRATE are nullable doubles, so arithmetic on them gives
        /// null when any operand is null; AMOUNT 100 times a null CURRENCYRATE yields null, not
        /// 100.
        /// </summary>
        public Nullable<double> AMOUNT { get; set; }

        [StringLength(250)]
        public string EX1 { get; set; }
        public Nullable<double> CURRENCYPRICE { get; set; }
        public Nullable<double> CURRENCYRATE { get; set; }
        public Nullable<int> CURRENCYID { get; set; }
        public Nullable<int> AGREEMENTID { get; set; }
        public Nullable<int> LINEINFO { get; set; }

        [StringLength(50)]
        public string FICHENO { get; set; }

        [StringLength(10)]
        public string FICHESERI { get; set; }
        public Nullable<int> STATUS { get; set; }
        public Nullable<int> BRANCHID { get; set; }
        public Nullable<int> CardGroupID { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
        public Nullable<int> PayPlanLineID { get; set; }
        public Nullable<int> SafeID { get; set; }
        public Nullable<int> BankAccountID { get; set; }
        public Nullable<int> BankLineID { get; set; }
        public Nullable<int> SafeLineID { get; set; }
    
        /// <summary>
        /// Every reference is virtual so EF can lazy-load it through a proxy, and is null on a new
        /// instance until assigned or loaded.
        /// </summary>
        public virtual AGREEMENTS AGREEMENTS { get; set; }
        public virtual BANKACCOUNTS BANKACCOUNTS { get; set; }
        public virtual BANKLINES BANKLINES { get; set; }
        public virtual BRANCH BRANCH { get; set; }
        public virtual CARDGROUP CARDGROUP { get; set; }
        public virtual CARDS CARDS { get; set; }
        public virtual CEKFISCHIES CEKFISCHIES { get; set; }
        public virtual CEKSAFES CEKSAFES { get; set; }
        public virtual CEKSENETLIST CEKSENETLIST { get; set; }
        public virtual CURRENCIES CURRENCIES { get; set; }
        public virtual TRCODEMODELS TRCODEMODELS { get; set; }
        public virtual TRCODES TRCODES { get; set; }
        public virtual SAFES SAFES { get; set; }
        public virtual SAFELINES SAFELINES { get; set; }
        public virtual PaymentPlanLines PaymentPlanLines { get; set; }
    }
}
