/*
 * Defines the order line entity: one stock item on an order with its quantity, unit, price,
 * discount, currency and tax figures. It links to the order, card, warehouses and barcode, and
 * carries three unstored display values. The constructor creates the bascule, deleted-bascule and
 * voucher line collections empty, so a new line can take children before it is saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
namespace RalreMex.Data.Model.Model
{
    public class ORDERLINES
    {
        /// <summary>
        /// AgreementName, BasculeStatus and AgreementNumber are NotMapped: EF never loads or saves
        /// them, so they hold only what the calling code sets after a query.
        /// </summary>
        [NotMapped]
        public string AgreementName { get; set; }
        [NotMapped]
        public string BasculeStatus { get; set; }
        /// <summary>
        /// Being a plain int, AgreementNumber reads 0 until it is set, which cannot be told apart
        /// from a real 0.
        /// </summary>
        [NotMapped]
        public int AgreementNumber { get; set; }
        public ORDERLINES()
        {
            this.BASCULELINES = new HashSet<BASCULELINES>();
            this.BASCULELINESDELETED = new HashSet<BASCULELINESDELETED>();
            this.VOUCHERLINES = new HashSet<VOUCHERLINES>();
        }

        /// <summary>
        /// ID is the key by EF's naming convention.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Only the day of DATE is stored; its time of day goes in TIME.
        /// </summary>
        [Column(TypeName = "date")]
        public Nullable<System.DateTime> DATE { get; set; }
        public Nullable<System.TimeSpan> TIME { get; set; }
        public Nullable<int> CARDID { get; set; }
        public Nullable<int> ORDERTYPE { get; set; }
        public Nullable<int> ORDERNO { get; set; }
        public Nullable<int> BARKODID { get; set; }
        public Nullable<bool> FULNESS { get; set; }
        [StringLength(100)]
        public string SERINO { get; set; }
        public Nullable<int> MAINSTOKID { get; set; }
        public Nullable<int> OPERATIONTYPE { get; set; }
        public Nullable<int> DEBTTYPE { get; set; }
        public Nullable<double> QUANTITY { get; set; }
        public Nullable<int> UNIT { get; set; }
        public Nullable<double> DISCOUNTPER { get; set; }
        public Nullable<double> DISCOUNTAMOUNT { get; set; }
        public Nullable<int> CONNECTEDPRICEID { get; set; }
        public Nullable<double> PRICE { get; set; }
        public Nullable<double> CURRENCYPRICE { get; set; }
        public Nullable<double> CURRENCYRATE { get; set; }
        public Nullable<int> CURRENCYID { get; set; }
        public Nullable<double> TAXAMOUNT { get; set; }
        public Nullable<int> TAXID { get; set; }
        public Nullable<double> TAXPER { get; set; }
        public Nullable<double> TAXABLEAMOUNT { get; set; }
        public Nullable<double> TAXINCLUDEDAMOUNT { get; set; }
        public Nullable<double> LINEEXTENSIONAMOUNT { get; set; }
        public Nullable<int> FICHEID { get; set; }
        public Nullable<int> ORDERID { get; set; }
        public Nullable<int> INVOICEID { get; set; }
        public Nullable<int> LINEINFO { get; set; }
        public Nullable<int> WAREHOUSE { get; set; }
        public Nullable<int> WAREHOUSEDESTINATION { get; set; }
        public Nullable<int> DEPOSIT { get; set; }
        public Nullable<int> IO { get; set; }
        /// <summary>
        /// CLOSEDPARCEL and CLOSED are the only non-nullable value columns besides ID. A new line
        /// therefore starts at 0 and false, and these columns must always hold a value.
        /// </summary>
        public double CLOSEDPARCEL { get; set; }
        public bool CLOSED { get; set; }
        public Nullable<int> BRANCHID { get; set; }
        public Nullable<int> CardGroupID { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
        public string Ex1 { get; set; }
        public virtual BARCODESTOCK BARCODESTOCK { get; set; }
        public virtual ICollection<BASCULELINES> BASCULELINES { get; set; }
        public virtual ICollection<BASCULELINESDELETED> BASCULELINESDELETED { get; set; }
        public virtual BRANCH BRANCH { get; set; }
        public virtual CARDGROUP CARDGROUP { get; set; }
        public virtual CARDS CARDS { get; set; }
        public virtual CURRENCIES CURRENCIES { get; set; }
        public virtual DEBITTYPES DEBITTYPES { get; set; }
        public virtual MAINSTOCK MAINSTOCK { get; set; }
        public virtual ORDER ORDER { get; set; }
        public virtual TAXES TAXES { get; set; }
        public virtual UNITS UNITS { get; set; }
        /// <summary>
        /// WAREHOUSES and WAREHOUSES1 are two references to one table beside WAREHOUSE and
        /// WAREHOUSEDESTINATION. The names do not show which reference follows which key.
        /// </summary>
        public virtual WAREHOUSES WAREHOUSES { get; set; }
        public virtual WAREHOUSES WAREHOUSES1 { get; set; }
        public virtual ICollection<VOUCHERLINES> VOUCHERLINES { get; set; }
    }
}
