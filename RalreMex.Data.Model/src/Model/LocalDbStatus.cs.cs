/*
 * Entity class holding status integers per user, device and warehouse: DBStatus plus a separate
 * Update integer for each of several data sets. It declares no navigation properties.
 */
namespace RalreMex.Data.Model.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class LocalDbStatus
    {
        public int ID { get; set; }
        public int UserID { get; set; }
        /// <summary>
        /// Required, so validation rejects a null or empty DeviceID; the other ints default to 0
        /// when unset.
        /// </summary>
        [Required]
        public string DeviceID { get; set; }
        public int WhID { get; set; }
        public int DBStatus { get; set; }
        public int UpdateStocks { get; set; }
        public int UpdateCards { get; set; }
        public int UpdateMSpec { get; set; }
        public int UpdateGazTypes { get; set; }
        public int UpdateSTDNo { get; set; }
        public int UpdateImporter { get; set; }
        public int UpdateVoucher { get; set; }
        public Nullable<System.Guid> TxGUID { get; set; }
        public Nullable<System.Guid> RefGUID { get; set; }
    }
}
