/*
 * Gives each unit the program uses one fixed code string, so documents carry codes rather than
 * display names. SendDespatchInternal maps unit names onto these constants.
 */
namespace RalreMex.Data.eDOCUMENT.EFATURA
{
    /// <summary>UN/ECE unit codes (Recommendation 20) that e-documents use for the program's units.</summary>
    public static class Units
    {
        public const string ADET = "C62";
        public const string GRAM = "GRM";
        public const string KILOGRAM = "KGM";
        public const string METRE = "MTR";
        public const string METREKARE = "MTK";
        public const string METREKUP = "MTQ";
        public const string LITRE = "LTR";
        public const string KOLI = "BX";
        public const string PAKET = "PA";
        public const string CIFT = "PR";
        public const string KARAT = "CTM";
    }
}
