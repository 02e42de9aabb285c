/*
 * Holds a token, a refresh token, a barcode and a page number that starts at zero.
 */
using System.ComponentModel.DataAnnotations;

namespace RalreMex.Data.Bazaar.Entity.Trendyol
{
    public class TRDloginTokens
    {
        public string refreshToken { get; set; }
        public string token { get; set; }
        public string Barcode { get; set; }
        public int Page { get; set; } = 0;
    }
}
