/*
 * Describes one Bazaars entry with a required ShortCode and Name and the unbounded string fields
 * DevID, ApiKey, Secret, UserName and Password. It also links a card and a warehouse and has three
 * child collections (INVOICE, ORDER and VOUCHER) that the constructor starts empty.
 */
using System;
using System.Collections.Generic;

namespace RalreMex.Data.Model.Model
{
    public class Bazaars
    {
        public Bazaars()
        {
            this.INVOICE = new HashSet<INVOICE>();
            this.ORDER = new HashSet<ORDER>();
            this.VOUCHER = new HashSet<VOUCHER>();
        }


        public int ID { get; set; }
        /// <summary>
        /// Required rejects null and, by default, empty strings, so a Bazaars row cannot pass
        /// validation with a blank ShortCode or Name.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        public string ShortCode { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        public string Name { get; set; }
        public string DevID { get; set; }
        public string ApiKey { get; set; }
        public string Secret { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// BranchID is a non-nullable int with no navigation property here, so it is 0 when unset;
        /// Parent is a bare nullable int beside it.
        /// </summary>
        public int BranchID { get; set; }
        public Nullable<int> Parent { get; set; }
        public Nullable<int> Vade { get; set; }
        public Nullable<int> TypeID { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
        public Nullable<double> Commission { get; set; }
        public Nullable<int> cardID { get; set; }
        public Nullable<int> oto808 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(150)]
        public string ExternalDBCardCode { get; set; }
        public Nullable<int> IsTest { get; set; }
        public Nullable<int> WAREHOUSEID { get; set; }
        public virtual CARDS CARDS { get; set; }
        public virtual ICollection<INVOICE> INVOICE { get; set; }
        public virtual ICollection<ORDER> ORDER { get; set; }
        public virtual ICollection<VOUCHER> VOUCHER { get; set; }
        public virtual WAREHOUSES WAREHOUSES { get; set; }
    }
}
