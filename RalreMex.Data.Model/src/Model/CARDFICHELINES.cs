/*
 * Holds one line of a CARDFICHES document: a date with a separate time, IO and TRCODE values,
 * optional card, debit and VIRMANID ids, a double AMOUNT and currency fields. It also references
 * branch, card group, payment plan line and code tables. There are no collections, so there is no
 * constructor and every reference starts null.
 */
using System;

namespace RalreMex.Data.Model.Model
{
    // Virmanlara ait Fişlerin(Dekontların) Satır Bilgilerini İçeren Kayıt Yapıları
    public class CARDFICHELINES
    {
        public int ID { get; set; }
        /// <summary>
        /// DATE stores only the day; the time of day is held in TIME.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "date")]
        public DateTime? DATE { get; set; }
        public TimeSpan? TIME { get; set; }
        public Nullable<int> IO { get; set; }
        public Nullable<int> TRCODE { get; set; }
        public Nullable<int> MODELID { get; set; }
        public Nullable<int> FICHEID { get; set; }
        public Nullable<int> CARDID { get; set; }
        public Nullable<int> VIRMANID { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(250)]
        public string EX1 { get; set; }
        public Nullable<int> DEBITID { get; set; }
        public Nullable<int> DTYPE { get; set; }
        public Nullable<double> AMOUNT { get; set; }
        public Nullable<int> LINEINFO { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string FICHENO { get; set; }
        /// <summary>
        /// BRACNHID and BRANCHID are two separate nullable ints, and BRANCH and BRANCH1 are two
        /// separate branch references, so one line can name two branches.
        /// </summary>
        public Nullable<int> BRACNHID { get; set; }
        public Nullable<int> BRANCHID { get; set; }
        public Nullable<int> CardGroupID { get; set; }
        public Nullable<Guid> TxGUID { get; set; }
        public Nullable<Guid> RefGUID { get; set; }
        /// <summary>
        /// CurrencyID, CurrencyRate and CurrencyPrice are all optional and independent; nothing in
        /// this class computes AMOUNT from them.
        /// </summary>
        public Nullable<int> CurrencyID { get; set; }
        public Nullable<double> CurrencyRate { get; set; }
        public Nullable<double> CurrencyPrice { get; set; }
        public Nullable<int> PayPlanLineID { get; set; }

        public virtual BRANCH BRANCH { get; set; }
        public virtual BRANCH BRANCH1 { get; set; }
        public virtual PaymentPlanLines PaymentPlanLines { get; set; }
        public virtual CARDFICHES CARDFICHES { get; set; }
        public virtual CARDS CARDS { get; set; }
        public virtual TRCODES TRCODES { get; set; }
        public virtual TRCODEMODELS TRCODEMODELS { get; set; }
        public virtual CARDS CARDS1 { get; set; }
        public virtual CURRENCIES CURRENCIES { get; set; }
        public virtual CARDGROUP CARDGROUP { get; set; }

    }
}
