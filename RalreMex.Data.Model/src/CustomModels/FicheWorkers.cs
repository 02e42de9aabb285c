/*
 * Wraps a single integer ID, which must be given when the object is created.
 */
namespace RalreMex.Data.Model.CustomModels
{
    public class FicheWorkers
    {
        public int ID { get; set; }

        public FicheWorkers(int id)
        {
            ID = id;
        }
    }
}
