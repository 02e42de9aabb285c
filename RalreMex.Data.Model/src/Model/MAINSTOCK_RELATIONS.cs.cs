/*
 * Entity class relating two MAINSTOCK rows through ROOTSTOCK, SUBSTOCK and PERCENTAGE, with
 * MAINSTOCK and MAINSTOCK1 as its two references.
 */
namespace RalreMex.Data.Model.Model
{
    public class MAINSTOCK_RELATIONS
    {
        public int ID { get; set; }
        public int ROOTSTOCK { get; set; }
        public int SUBSTOCK { get; set; }
        public double PERCENTAGE { get; set; }

        public virtual MAINSTOCK MAINSTOCK { get; set; }
        public virtual MAINSTOCK MAINSTOCK1 { get; set; }
    }
}
