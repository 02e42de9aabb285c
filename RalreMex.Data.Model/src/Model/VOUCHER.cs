/*
 * Entity Framework entity for the VOUCHER table. It holds dates, receiver, totals, currency,
 * dispatch and cargo columns, and keeps its VOUCHERLINES and other related rows as virtual
 * collections and references. getExtraAddress reads the EXTRAS text through ORDER_EXTRA_MODEL.
 * CopyWithoutIDentity builds a duplicate by reflection: it copies the public properties, resets
 * ID, then swaps the shared lines for fresh line objects whose IDs are also reset.
 */
namespace RalreMex.Data.Model.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    using System.Linq;
    using RalreMex.Data.Model.CustomModels;

    using Newtonsoft.Json;

    [Table("VOUCHER")]
    public class VOUCHER
    {
        /// <summary>
        /// Computed on each read from the current EXTRAS text. It has no setter, so it is a
        /// property the try block in CopyWithoutIDentity lets the copy skip.
        /// </summary>
        public ORDER_EXTRA_MODEL getExtraAddress => ORDER_EXTRA_MODEL.fromJson(EXTRAS);
        /// <summary>
        /// This returns a shallow copy that can be saved as a new row with its lines. Other collections
        /// and related entities are shared with the source; the lines are copies.
        /// </summary>
        public VOUCHER CopyWithoutIDentity()
        {
            // The copy starts from the constructor, so its collections begin as empty sets, but
            // the loop below overwrites them with the source's own collection objects.
            var Model = new VOUCHER();
            var tp = typeof(VOUCHER);
            // Each public property is copied, navigations and collections included. SetValue
            // throws for getExtraAddress, which has no setter, and the empty catch lets the loop
            // go on. Any property that fails to copy keeps its default in the copy.
            foreach (var p in tp.GetProperties())
            {
                try
                {
                    var prop = tp.GetProperty(p.Name);
                    prop.SetValue(Model, p.GetValue(this, null), null);
                }
                catch (Exception)
                {
                }
            }

            // Public fields are copied without a guard, so a field that fails to set throws out of
            // the method.
            foreach (var p in tp.GetFields())
            {
                var prop = tp.GetField(p.Name);
                prop.SetValue(Model, p.GetValue(this));
            }

            // Only the header key is reset here. The copied TxGUID, RefGUID and foreign-key ids
            // keep the source's values.
            Model.ID = 0;
            // The lines are copied too (their columns, not their related entities), so the source
            // keeps its own lines and their IDs. Other copied collections are shared and keep their IDs.
            Model.VOUCHERLINES = VOUCHERLINES?.Select(x =>
            {
                var line = new VOUCHERLINES();
                // Only writable, non-virtual properties are copied, which leaves out navigations
                // and get-only members. Because of that filter, this loop needs no try block.
                foreach (var property in typeof(VOUCHERLINES).GetProperties().Where(p => p.CanWrite && !p.GetMethod.IsVirtual))
                    property.SetValue(line, property.GetValue(x, null), null);
                // For example, a source line with ID 42 yields a copy with ID 0 and the same other
                // columns.
                line.ID = 0;
                return line;
            }).ToList();
            // When the source's VOUCHERLINES was null, the copy's is null as well. Otherwise it is
            // a List rather than the constructor's HashSet.
            return Model;
        }

        /// <summary>
        /// Every collection navigation starts as an empty set. Single references such as USERS1 and
        /// WAREHOUSES stay null until they are set or loaded.
        /// </summary>
        public VOUCHER()
        {
            this.BANKFICHIES = new HashSet<BANKFICHIES>();
            this.BASCULELINES = new HashSet<BASCULELINES>();
            this.BASCULELINESDELETED = new HashSet<BASCULELINESDELETED>();
            this.CEKFISCHIES = new HashSet<CEKFISCHIES>();
            this.FICHES = new HashSet<FICHES>();
            this.INVOICE = new HashSet<INVOICE>();
            this.INVOICELINES = new HashSet<INVOICELINES>();
            this.PaymentPlan = new HashSet<PaymentPlan>();
            this.SAFEFICHIES = new HashSet<SAFEFICHIES>();
            this.VOUCHERLINES = new HashSet<VOUCHERLINES>();
        }

        public int ID { get; set; }
        /// <summary>
        /// Column type date stores only the calendar day, so any time of day in DATE is lost on
        /// save. The time is kept apart in TIME, and DISPATCHDATE with DISPATCHTIME follows the
        /// same split.
        /// </summary>
        [Column(TypeName = "date")]
        public Nullable<System.DateTime> DATE { get; set; }
        public Nullable<System.TimeSpan> TIME { get; set; }
        public Nullable<int> TRCODE { get; set; }
        public Nullable<int> IMPORTANCE { get; set; }
        public Nullable<int> INVOICEID { get; set; }
        [StringLength(50)]
        public string DOCUMENTNUMBER { get; set; }
        public Nullable<int> STATUS { get; set; }

        [StringLength(100)]
        public string ORDERNUMBER { get; set; }
        public Nullable<System.DateTime> CREATETIME { get; set; }
        [Column(TypeName = "date")]
        public Nullable<System.DateTime> DISPATCHDATE { get; set; }
        public Nullable<System.TimeSpan> DISPATCHTIME { get; set; }
        [StringLength(50)]
        public string DISPATCHNO { get; set; }
        public Nullable<int> RECEIVERID { get; set; }
        [StringLength(50)]
        public string RECEIVERNO { get; set; }
        [StringLength(250)]
        public string RECEIVERNAME { get; set; }
        public Nullable<double> TOTALTAX { get; set; }
        public Nullable<double> TAXEXAMOUNT { get; set; }
        public Nullable<double> AMOUNT { get; set; }
        public Nullable<int> USERID { get; set; }
        public Nullable<int> BRANCHID { get; set; }
        public Nullable<System.DateTime> EXPRATIONDATE { get; set; }
        public Nullable<int> EXPRATIONDAY { get; set; }
        [StringLength(250)]
        public string EXPLANATION { get; set; }
        [StringLength(250)]
        public string EXPLANATION2 { get; set; }
        public string EXPLANATION3 { get; set; }
        [StringLength(150)]
        public string PROJECTNAME { get; set; }
        public Nullable<double> DISCOUNT { get; set; }
        public Nullable<double> DISCOUNTPER { get; set; }
        public Nullable<int> CURRENCYID { get; set; }
        public Nullable<double> CURRENCYRATE { get; set; }
        [StringLength(50)]
        public string PLK { get; set; }
        [StringLength(150)]
        public string TRACKINGCODE { get; set; }
        public Nullable<int> DELIVERYTYPE { get; set; }
        public Nullable<System.DateTime> DELIVERYDATE { get; set; }
        public Nullable<int> PAYMENTTYPE { get; set; }
        [StringLength(150)]
        public string CARGO { get; set; }
        [StringLength(150)]
        public string CARGOTRACKING { get; set; }
        public Nullable<int> PUBLISHED { get; set; }
        public Nullable<int> WAREHOUSE { get; set; }
        public Nullable<bool> LOCK { get; set; }
        public Nullable<System.DateTime> LASTUPDATE { get; set; }
        public Nullable<int> UPDATEDUSER { get; set; }
        [StringLength(10)]
        public string SERI { get; set; }
        public Nullable<int> CardGroupID { get; set; }
        public Nullable<int> BazaarID { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
        public string EStatus { get; set; }
        public Nullable<int> ModelID { get; set; }
        public Nullable<int> EntegratorID { get; set; }
        [StringLength(50)]
        public string PLK2 { get; set; }
        public Nullable<int> VEHICLETYPE { get; set; }
        public Nullable<int> ADDRESSUSE { get; set; }
        public Nullable<int> approvedUserID { get; set; }
        public string EXTRAS { get; set; }
        public Nullable<int> Print { get; set; }
        public Nullable<bool> ISNEW { get; set; }
        public Nullable<int> SalesPersonID { get; set; }
        public string SPECCODE1 { get; set; }
        public string SPECCODE2 { get; set; }
        public string SPECCODE3 { get; set; }
        public virtual ICollection<BANKFICHIES> BANKFICHIES { get; set; }
        public virtual ICollection<BASCULELINES> BASCULELINES { get; set; }
        public virtual ICollection<BASCULELINESDELETED> BASCULELINESDELETED { get; set; }
        public virtual Bazaars Bazaars { get; set; }
        public virtual BRANCH BRANCH { get; set; }
        public virtual CARDGROUP CARDGROUP { get; set; }
        public virtual CARDS CARDS { get; set; }
        public virtual ICollection<CEKFISCHIES> CEKFISCHIES { get; set; }
        public virtual CURRENCIES CURRENCIES { get; set; }
        public virtual ICollection<FICHES> FICHES { get; set; }
        public virtual ICollection<INVOICE> INVOICE { get; set; }
        /// <summary>
        /// INVOICE is a collection while INVOICE1 is a single invoice; these are two different
        /// relationships to the same table.
        /// </summary>
        public virtual INVOICE INVOICE1 { get; set; }
        public virtual ICollection<INVOICELINES> INVOICELINES { get; set; }
        public virtual ICollection<PaymentPlan> PaymentPlan { get; set; }
        public virtual ICollection<SAFEFICHIES> SAFEFICHIES { get; set; }
        public virtual TRCODEMODELS TRCODEMODELS { get; set; }
        public virtual TRCODES TRCODES { get; set; }
        /// <summary>
        /// These are three separate user references, and the model's mapping sets which foreign-key
        /// column each one follows.
        /// </summary>
        public virtual USERS USERS { get; set; }
        public virtual USERS USERS1 { get; set; }
        public virtual USERS USERS2 { get; set; }
        public virtual WAREHOUSES WAREHOUSES { get; set; }
        public virtual ICollection<VOUCHERLINES> VOUCHERLINES { get; set; }
        public Nullable<int> ACCEPTED { get; set; }
    }

}
