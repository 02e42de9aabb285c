namespace RalreMex.Data.eDOCUMENT.EFATURA
{
    /// <summary>The kind of a document series registered at the integrator.</summary>
    public enum SerialTypes
    {
        EFATURA,
        EINVOICE
    }

    /// <summary>A document series registered at the integrator and the date it was last used.</summary>
    public class Serials
    {
        public string Seri { get; set; }
        public SerialTypes SeriType { get; set; }
        public System.DateTime? LastUse { get; set; }
    }
}
