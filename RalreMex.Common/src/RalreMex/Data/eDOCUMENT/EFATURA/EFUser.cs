namespace RalreMex.Data.eDOCUMENT.EFATURA
{
    /// <summary>
    /// The company's account at the integrator: its user name, the GİB portal login (Puser,
    /// Ppass), the service provider it sends through and its print design.
    /// </summary>
    public class EFUser
    {
        public string Username { get; set; }
        public string Puser { get; set; }
        public string Ppass { get; set; }
        public ServiceProvider ServiceProviderNavigation { get; set; }
        public InvoiceDesign UserDesign { get; set; }

        public class ServiceProvider
        {
            public int Id { get; set; }
        }

        public class InvoiceDesign
        {
            /// <summary>The invoice print design (XSLT), Base64-encoded.</summary>
            public string InvDesign { get; set; }
        }
    }
}
