namespace GarleNia.Common
{
    /// <summary>A GİB-registered e-invoice or e-despatch user, as the integrator's user check returns it.</summary>
    public class KvGibAccount
    {
        public string Title { get; set; }
    }
}
