/*
 * Entity Framework entity with no child collections. It only points outward, holding a stock id,
 * an amount, a type and optional card and branch links.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RalreMex.Data.Model.Model
{
    public class DEBITS
    {
        public int ID { get; set; }
        /// <summary>
        /// STOCKID has no navigation property, so the stock row must be loaded by id separately.
        /// </summary>
        public Nullable<int> STOCKID { get; set; }
        public Nullable<double> AMOUNT { get; set; }
        public Nullable<int> CARDID { get; set; }
        public Nullable<int> TYPE { get; set; }
        public Nullable<int> BRANCHID { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
    
        public virtual BRANCH BRANCH { get; set; }
        public virtual CARDS CARDS { get; set; }
    }
}
