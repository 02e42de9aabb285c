/*
 * Records one barcode history entry: a serial number, a TRCODE value and a date kept apart from
 * its time of day, with no navigation properties.
 */
using System;

namespace RalreMex.Data.Model.Model {
    public class BARCODE_HISTORY {
        public int ID { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "date")]
        public DateTime? DATE { get; set; }
        public TimeSpan? TIME { get; set; }
        public string SERINO { get; set; }
        public int? TRCODE { get; set; }
        public Guid? TxGUID { get; set; }
        public Guid? RefGUID { get; set; }
    }
}
