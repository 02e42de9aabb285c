/*
 * Holds nullable double amounts per TIP text and currency ID, with a plain set and a d-prefixed
 * set of the same three values.
 */
namespace RalreMex.Data.Model.CustomModels
{
    public class devirSafe
    {
        public string TIP { get; set; }
        public int SAFECURRENCYID { get; set; }
        public double? DURUM { get; set; }
        public double? ALACAK { get; set; }
        public double? BORC { get; set; }
        public double? dDURUM { get; set; }
        public double? dALACAK { get; set; }
        public double? dBORC { get; set; }
    }
}
