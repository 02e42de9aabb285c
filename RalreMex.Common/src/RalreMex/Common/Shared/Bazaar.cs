namespace RalreMex.Common.Shared
{
    public class Bazaar
    {
        /// <summary>
        /// Marketplace and delivery types, as stored in Bazaars.TypeID and the orders' BazaarID.
        /// The code fixes N11 = 1, Trendyol = 2, Hepsiburada = 4 and Kagit = 8 (the paper
        /// e-archive delivery); the other numbers are this program's own.
        /// </summary>
        public enum BazaarTypes
        {
            N11 = 1,
            Trendyol = 2,
            Hepsiburada = 4,
            Elektronik = 7,
            Kagit = 8,
            Amazon_TR = 11,
            Amazon_SA = 12,
            Ciceksepeti = 13,
            Woocommerce = 14,
            Pttavm = 15,
            Erciyes = 16,
            Independent = 17,
            Flo = 18,
            Foriba = 19,
            Ebebek = 20,
            EmlaK = 21,
            DemirOzak = 22
        }
    }
}
