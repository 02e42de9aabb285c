/*
 * A cancel request for a POS payment. Every column except CancelDate is non-nullable, so
 * CancelDate stays null until a cancel time is written.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RalreMex.Data.Model.Model
{
    [Table("PosPaymentCancel")]
    public partial class PosPaymentCancel
    {
        public int ID { get; set; }
        public Guid RefID { get; set; }
        public int PosPayID { get; set; }
        public int UserID { get; set; }
        public DateTime RequestDate { get; set; }
        public short Result { get; set; }
        public DateTime? CancelDate { get; set; }
    }
}
