/*
 * A plain holder of the company's registration and address fields. They are all strings with no
 * checks, so an unset field stays null, and Vkn and Mersis keep any leading zeros.
 */
namespace RalreMex.Data.eDOCUMENT.EFATURA
{
    /// <summary>The company's details as registered at the integrator.</summary>
    public class UserDetails
    {
        public string CompanyName { get; set; }
        public string Vkn { get; set; }
        public string TaxOffice { get; set; }
        public string Mersis { get; set; }
        public string TicariNo { get; set; }
        public string Country { get; set; }
        public string City { get; set; }
        public string SubCity { get; set; }
        public string District { get; set; }
        public string Street { get; set; }
        public string InDoor { get; set; }
        public string OutDoor { get; set; }
        public string PostalCode { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string Mail { get; set; }
        public string WebSite { get; set; }
    }
}
