namespace RalreMex.Data.eDOCUMENT.EFATURA
{
    /// <summary>
    /// Invoice type codes (InvoiceTypeCode) as the integrator and the UBL documents name them.
    /// The value 0 (sale) is what a code that does not parse leaves behind.
    /// </summary>
    public enum InvoiceTypes
    {
        sale,
        SATIS,
        SATIŞ,
        IADE,
        TEVKIFAT,
        TEVKIFATIADE,
        TEVKIFAT_IADE,
        ISTISNA,
        TEVDIIAT_ISTISNA,
        OZELMATRAH,
        OZEL_MATRAH,
        IPTAL,
        TEVKIFIPTAL,
        TEVKIFATIPTALIADE,
        HAREKET,
        HEALTH
    }

    /// <summary>Invoice profiles (ProfileID, the invoice scenario).</summary>
    public enum Profiles
    {
        TEMELFATURA,
        TICARIFATURA,
        EARSIVFATURA,
        IHRACAT,
        YOLCUBERABERFATURA,
        HKS,
        BASIC,
        COMERCIAL,
        EXPORT
    }

    /// <summary>Answer states of a sent invoice; stored as a number in ResmiFatura.Published.</summary>
    public enum InvoiceResponses
    {
        BEKLENİYOR,
        IadeEdildi
    }
}
