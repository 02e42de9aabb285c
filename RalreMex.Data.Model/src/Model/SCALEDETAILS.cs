/*
 * Entity holding a CALC value for a nullable SCALEID and MAINSTOCKID, plus GUID columns.
 * Navigation properties expose the related SCALES and MAINSTOCK objects.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RalreMex.Data.Model.Model
{
    public partial class SCALEDETAILS
    {
        public int ID { get; set; }
        public int? SCALEID { get; set; }
        public int? MAINSTOCKID { get; set; }
        public double? CALC { get; set; }
        public Guid? TxGUID { get; set; }
        public Guid? RefGUID { get; set; }

        public virtual MAINSTOCK MAINSTOCK { get; set; }
        public virtual SCALES SCALES { get; set; }
    }
}
