namespace RalreMex.Data.eDOCUMENT.EFATURA
{
    /// <summary>
    /// Body of every call to the integrator's web API: the encrypted user (U) and password (Uu),
    /// the request itself (I), a session or second value (S), the service provider (E) and an
    /// extra value such as a date (Ex).
    /// </summary>
    public class BoxedMessage
    {
        public string U { get; set; }
        public string Uu { get; set; }
        public string I { get; set; }
        public string S { get; set; }
        public int? E { get; set; }
        public string Ex { get; set; }
    }
}
