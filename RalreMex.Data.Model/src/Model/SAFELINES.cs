/*
 * Entity for one line under a SAFEFICHIES record, with its own date, time, IO, TRCODE, model id
 * and amount with currency fields, plus card name and number strings. It can point at a card,
 * agreement, bank account, bank line, payment plan line and TRCODEMODELS entry. It is also the
 * parent of BANKLINES and CEKFICHELINES collections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RalreMex.Data.Model.Model
{
    public partial class SAFELINES
    {
        /// <summary>
        /// Both child collections start empty, so they are never null on a new line.
        /// </summary>
        public SAFELINES()
        {
            this.BANKLINES = new HashSet<BANKLINES>();
            this.CEKFICHELINES = new HashSet<CEKFICHELINES>();
        }

        public int ID { get; set; }
        /// <summary>
        /// Stored as a SQL date, so only the day survives; the time of day lives in TIME.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? DATE { get; set; }
        public TimeSpan? TIME { get; set; }
        public int? IO { get; set; }
        public int? TRCODE { get; set; }
        public int? MODELID { get; set; }
        public int? FICHEID { get; set; }
        public int? SAFEID { get; set; }
        public int? CARDID { get; set; }
        /// <summary>
        /// CARDNAME and CARDNO are stored on the line beside CARDID. They keep the values written
        /// at save time, even if the CARDS row changes later.
        /// </summary>
        [StringLength(250)]
        public string CARDNAME { get; set; }
        [StringLength(50)]
        public string CARDNO { get; set; }
        [StringLength(250)]
        public string EX1 { get; set; }
        public double? AMOUNT { get; set; }
        public double? CURRENCYPRICE { get; set; }
        public double? CURRENCYRATE { get; set; }
        public int? CURRENCYID { get; set; }
        public int? AGREEMENTID { get; set; }
        public int? LINEINFO { get; set; }
        [StringLength(50)]
        public string FICHENO { get; set; }
        public int? VIRMANID { get; set; }
        public int? BRANCHID { get; set; }
        public int? CardGroupID { get; set; }
        public Guid? TxGUID { get; set; }
        public Guid? RefGUID { get; set; }
        public int? PayPlanLineID { get; set; }
        public int? BankAccountID { get; set; }
        public int? BankLineID { get; set; }

        public virtual AGREEMENTS AGREEMENTS { get; set; }
        public virtual BANKACCOUNTS BANKACCOUNTS { get; set; }
        /// <summary>
        /// BANKLINES is a collection of bank lines that refer to this line, while BANKLINES1 is a
        /// single bank line this line refers to. The two run in opposite directions and can name
        /// different rows.
        /// </summary>
        public virtual ICollection<BANKLINES> BANKLINES { get; set; }
        public virtual BANKLINES BANKLINES1 { get; set; }
        public virtual BRANCH BRANCH { get; set; }
        public virtual CARDGROUP CARDGROUP { get; set; }
        public virtual CARDS CARDS { get; set; }
        public virtual ICollection<CEKFICHELINES> CEKFICHELINES { get; set; }
        public virtual CURRENCIES CURRENCIES { get; set; }
        public virtual PaymentPlanLines PaymentPlanLines { get; set; }
        public virtual SAFEFICHIES SAFEFICHIES { get; set; }
        public virtual SAFES SAFES { get; set; }
        public virtual TRCODES TRCODES { get; set; }
        public virtual TRCODEMODELS TRCODEMODELS { get; set; }
    }
}
