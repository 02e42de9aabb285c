namespace GarleNia.Common
{
    using System.Configuration;

    /// <summary>The company's code at the integrator (firmaKodu), a setting of the program's config file.</summary>
    public static class MainIntegrationConfig
    {
        public static string searialNo = ConfigurationManager.AppSettings["IntegrationCompanyCode"] ?? "";
    }
}
