namespace RalreMex.Data.eDOCUMENT.EFATURA
{
    /// <summary>A taxpayer as the integrator's tax-ID check reports it.</summary>
    public class GetUserWithVKNModel
    {
        public string Title { get; set; }
        public string TaxOfficeName { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string SubCity { get; set; }
    }
}
