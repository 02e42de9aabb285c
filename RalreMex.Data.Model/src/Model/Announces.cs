namespace RalreMex.Data.Model.Model
{
    /// <summary>
    /// Announcement row mapped by garleniaEntity; nothing in the program reads its other columns.
    /// </summary>
    public class Announces
    {
        public int ID { get; set; }
    }
}
