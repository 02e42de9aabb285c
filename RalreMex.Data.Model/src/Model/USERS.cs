/*
 * Entity Framework entity for a user account, with login, contact and module-flag columns and many
 * virtual collections of related rows. Besides the mapped data it adds two behaviors. ToString
 * gives the user name for display, and HasPermission answers permission checks against the user's
 * Permissions rows. The constructor gives every collection an empty HashSet, so HasPermission and
 * other callers can enumerate Permissions on a new user without a null check.
 */
namespace RalreMex.Data.Model.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    using System.Linq;
    using RalreMex.Common.Shared;

    public class USERS
    {
        /// <summary>
        /// Returns USERNAME so lists and bindings that call ToString show the login name. A null
        /// USERNAME gives null.
        /// </summary>
        public override string ToString()
        {
            return USERNAME;
        }
        /// <summary>
        /// Permission names are dot-separated paths, compared after both sides are trimmed and
        /// lowercased. A stored entry can be an exact name, the wildcard *, or a prefix ending in
        /// .*, and any of these preceded by - denies instead of grants. Denials are checked first,
        /// so they win over every grant. Permission must not be null, because it is trimmed
        /// directly.
        /// </summary>
        public bool HasPermission(string Permission)
        {
            // When the shared test switch TestOption.TestPerm is on, every check passes and no
            // rows are read.
            if (TestOption.TestPerm) return true;

            // Normalizing the stored entries once here lets every comparison below use plain
            // string equality.
            var modifiedList = Permissions.ToList();
            modifiedList.ForEach(p => p.Permission = p.Permission?.Trim().ToLower());

            Permission = Permission.Trim().ToLower();

            // The denial pass runs only when at least one entry starts with -. An exact -name
            // entry denies at once.
            if (modifiedList.Any(x => x.Permission.StartsWith("-")))
            {
                if (modifiedList.Any(x => x.Permission == $"-{Permission}"))
                {
                    return false;
                }

                string[] notPermit = null;
                if (Permission.Contains(".")) try { notPermit = Permission.Split('.'); } catch { }

                // For a dotted name, each growing prefix is tested as a denied wildcard. For
                // stock.item.edit the code looks for -stock.*, then -stock.item.*, then
                // -stock.item.edit.*, and any hit denies.
                if (notPermit != null && notPermit?.Length > 1)
                {
                    string halfperm = "";
                    foreach (var hp in notPermit)
                    {
                        if (string.IsNullOrWhiteSpace(halfperm))
                            halfperm = hp;
                        else halfperm += $".{hp}";
                        if (modifiedList.Any(x => x.Permission == $"-{halfperm}.*"))
                            return false;
                    }
                }
            }

            // The bare * entry grants everything that survived the denial pass.
            if (modifiedList.Any(x => x.Permission == $"*"))
                return true;

            if (modifiedList.Any(x => x.Permission == Permission))
                return true;

            string[] slice = null;
            if (Permission.Contains(".")) try { slice = Permission.Split('.'); } catch { }

            // A name without a dot has no prefixes to try. The exact match already failed above,
            // so this returns false.
            if (slice == null || slice?.Length < 2)
            {
                return modifiedList.Any(x => x.Permission == Permission);
            }
            string halfPerm = "";
            // The grant pass walks the same prefixes. For stock.item.edit, an entry of stock.* or
            // stock.item.* grants it, and so does stock.item.edit.*, even though that names the
            // permission itself.
            foreach (var hp in slice)
            {
                if (string.IsNullOrWhiteSpace(halfPerm))
                    halfPerm = hp;
                else halfPerm += $".{hp}";
                if (modifiedList.Any(x => x.Permission == $"{halfPerm}.*"))
                    return true;
            }

            // Reached when no exact, wildcard or prefix grant matched.
            return false;
        }
        /// <summary>
        /// Every navigation collection starts empty rather than null. HasPermission relies on this
        /// when it calls ToList on Permissions.
        /// </summary>
        public USERS()
        {
            this.AGREEMENTS = new HashSet<AGREEMENTS>();
            this.AGREEMENTS1 = new HashSet<AGREEMENTS>();
            this.AGREEMENTS2 = new HashSet<AGREEMENTS>();
            this.AGREEMENTS3 = new HashSet<AGREEMENTS>();
            this.BANKFICHIES = new HashSet<BANKFICHIES>();
            this.BANKFICHIES1 = new HashSet<BANKFICHIES>();
            this.BASCULELINES = new HashSet<BASCULELINES>();
            this.BASCULELINESDELETED = new HashSet<BASCULELINESDELETED>();
            this.CARDFICHES = new HashSet<CARDFICHES>();
            this.CEKFISCHIES = new HashSet<CEKFISCHIES>();
            this.CEKFISCHIES1 = new HashSet<CEKFISCHIES>();
            this.CEKSENETLIST = new HashSet<CEKSENETLIST>();
            this.DebitLines = new HashSet<DebitLines>();
            this.DebitLines1 = new HashSet<DebitLines>();
            this.ExRate = new HashSet<ExRate>();
            this.FICHES = new HashSet<FICHES>();
            this.FICHES1 = new HashSet<FICHES>();
            this.GENERALLOG = new HashSet<GENERALLOG>();
            this.INVOICE = new HashSet<INVOICE>();
            this.INVOICE1 = new HashSet<INVOICE>();
            this.INVOICE2 = new HashSet<INVOICE>();
            this.ORDER = new HashSet<ORDER>();
            this.ORDER1 = new HashSet<ORDER>();
            this.ORDER2 = new HashSet<ORDER>();
            this.PaymentPlan = new HashSet<PaymentPlan>();
            this.PaymentPlan1 = new HashSet<PaymentPlan>();
            this.Permissions = new HashSet<Permissions>();
            this.POSPAYMENTS = new HashSet<POSPAYMENTS>();
            this.SAFEFICHIES = new HashSet<SAFEFICHIES>();
            this.SAFEFICHIES1 = new HashSet<SAFEFICHIES>();
            this.SALESPERSON = new HashSet<SALESPERSON>();
            this.VOUCHER = new HashSet<VOUCHER>();
            this.VOUCHER1 = new HashSet<VOUCHER>();
            this.VOUCHER2 = new HashSet<VOUCHER>();
        }

        public int ID { get; set; }
        [StringLength(150)]
        public string USERNAME { get; set; }
        [StringLength(150)]
        public string PASSWORD { get; set; }
        [StringLength(50)]
        public string SPECIALCODE { get; set; }
        [StringLength(150)]
        public string MAIL { get; set; }
        public Nullable<int> STATUS { get; set; }
        public Nullable<int> USERTYPE { get; set; }
        [StringLength(50)]
        public string TEL { get; set; }
        public Nullable<int> DEFAULTDEPO { get; set; }
        /// <summary>
        /// STOK, FINANS, CARI, RAPORLAR, AYARLAR and PRICE are nullable flags kept apart from the
        /// Permissions rows, and HasPermission does not read them.
        /// </summary>
        public Nullable<bool> STOK { get; set; }
        public Nullable<bool> FINANS { get; set; }
        public Nullable<bool> CARI { get; set; }
        public Nullable<bool> RAPORLAR { get; set; }
        public Nullable<bool> AYARLAR { get; set; }
        public Nullable<bool> PRICE { get; set; }
        public Nullable<int> DCOUNT { get; set; }
        [StringLength(50)]
        public string VERSION { get; set; }
        public Nullable<int> MCOUNT { get; set; }
        public Nullable<int> BRANCHID { get; set; }
        public Nullable<int> IsBazaar { get; set; }
        /// <summary>
        /// Unlike RefGUID, and unlike TxGUID on the other entities here, this TxGUID is not
        /// nullable, so every user row carries a value.
        /// </summary>
        public System.Guid TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
        public Nullable<int> PAREAID { get; set; }

        public string NAME { get; set; }
        public string EXP1 { get; set; }
        public string EXP2 { get; set; }
        public Nullable<int> CARIID { get; set; }
        public Nullable<int> ISMOBILE { get; set; }
        public Nullable<System.DateTime> LASTLOGIN { get; set; }
        public Nullable<System.DateTime> DLASTLOGIN { get; set; }
        /// <summary>
        /// Numbered collections of one type, such as AGREEMENTS to AGREEMENTS3, are distinct
        /// relationships to the same table. The model's mapping decides which foreign key each one
        /// follows.
        /// </summary>
        public virtual ICollection<AGREEMENTS> AGREEMENTS { get; set; }
        public virtual ICollection<AGREEMENTS> AGREEMENTS1 { get; set; }
        public virtual ICollection<AGREEMENTS> AGREEMENTS2 { get; set; }
        public virtual ICollection<AGREEMENTS> AGREEMENTS3 { get; set; }
        public virtual ICollection<BANKFICHIES> BANKFICHIES { get; set; }
        public virtual ICollection<BANKFICHIES> BANKFICHIES1 { get; set; }
        public virtual ICollection<BASCULELINES> BASCULELINES { get; set; }
        public virtual ICollection<BASCULELINESDELETED> BASCULELINESDELETED { get; set; }
        public virtual BRANCH BRANCH { get; set; }
        public virtual ICollection<CARDFICHES> CARDFICHES { get; set; }
        public virtual CARDS CARDS { get; set; }
        public virtual ICollection<CEKFISCHIES> CEKFISCHIES { get; set; }
        public virtual ICollection<CEKFISCHIES> CEKFISCHIES1 { get; set; }
        public virtual ICollection<CEKSENETLIST> CEKSENETLIST { get; set; }
        public virtual ICollection<DebitLines> DebitLines { get; set; }
        public virtual ICollection<DebitLines> DebitLines1 { get; set; }
        public virtual ICollection<ExRate> ExRate { get; set; }
        public virtual ICollection<FICHES> FICHES { get; set; }
        public virtual ICollection<FICHES> FICHES1 { get; set; }
        public virtual ICollection<GENERALLOG> GENERALLOG { get; set; }
        public virtual ICollection<INVOICE> INVOICE { get; set; }
        public virtual ICollection<INVOICE> INVOICE1 { get; set; }
        public virtual ICollection<INVOICE> INVOICE2 { get; set; }
        public virtual ICollection<ORDER> ORDER { get; set; }
        public virtual ICollection<ORDER> ORDER1 { get; set; }
        public virtual ICollection<ORDER> ORDER2 { get; set; }
        public virtual ICollection<PaymentPlan> PaymentPlan { get; set; }
        public virtual ICollection<PaymentPlan> PaymentPlan1 { get; set; }
        public virtual ICollection<Permissions> Permissions { get; set; }
        public virtual ICollection<POSPAYMENTS> POSPAYMENTS { get; set; }
        public virtual PRODUCTION_AREA PRODUCTION_AREA { get; set; }
        public virtual ICollection<SAFEFICHIES> SAFEFICHIES { get; set; }
        public virtual ICollection<SAFEFICHIES> SAFEFICHIES1 { get; set; }
        public virtual ICollection<SALESPERSON> SALESPERSON { get; set; }
        public virtual ICollection<VOUCHER> VOUCHER { get; set; }
        public virtual ICollection<VOUCHER> VOUCHER1 { get; set; }
        public virtual ICollection<VOUCHER> VOUCHER2 { get; set; }
    }
}
