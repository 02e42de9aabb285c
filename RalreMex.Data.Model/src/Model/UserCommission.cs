/*
 * Maps the UserCommission table, linking a B2B user to a POS instalment entry through two required
 * integer IDs and navigation properties. Commission may be null.
 */
namespace RalreMex.Data.Model.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    [Table("UserCommission")]
    public class UserCommission
    {
        public int ID { get; set; }
        public int B2BUserID { get; set; }
        public int PosTaksitID { get; set; }
        public Nullable<double> Commission { get; set; }
    
        public virtual B2BUSERS B2BUSERS { get; set; }
        public virtual POSTAKSIT POSTAKSIT { get; set; }
    }
}
