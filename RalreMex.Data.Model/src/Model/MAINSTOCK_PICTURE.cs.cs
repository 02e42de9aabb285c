/*
 * Entity class for a picture record with PicData bytes, a PinLink text, nullable MainStockID,
 * BarcodID and MainStockSpecID, and references to MAINSTOCK, BARCODESTOCK and MAINSTOCK_SPEC.
 */
namespace RalreMex.Data.Model.Model
{
    using System;
    
    public class MAINSTOCK_PICTURE
    {
        public int ID { get; set; }
        public Nullable<int> MainStockID { get; set; }
        public Nullable<int> BarcodID { get; set; }
        public Nullable<int> MainStockSpecID { get; set; }
        public byte[] PicData { get; set; }
        public string PinLink { get; set; }

        public virtual BARCODESTOCK BARCODESTOCK { get; set; }
        public virtual MAINSTOCK MAINSTOCK { get; set; }
        public virtual MAINSTOCK_SPEC MAINSTOCK_SPEC { get; set; }
    }
}
