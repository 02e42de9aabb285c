/*
 * Groups one optional product record per marketplace so a single object can hold a stock's listing
 * data for several channels, with each slot nullable; reading TrendyolProduct raises an obsolete
 * warning.
 */
using System;

namespace RalreMex.Data.Model.CustomModels.Bazaar
{
    public class BazaarProducts
    {
        [Obsolete("!!!This Is An Old Prop And Shouldn't be used Anymore!!!")]
        public TrendyolProduct? TrendyolProduct { get; set; }
        public TrendyolProductV2? TrendyolProductV2 { get; set; }
        public CicekProduct? CicekProduct { get; set; }
        public GGProduct? GGProduct { get; set; }
        public HBProduct? HBProduct { get; set; }
        public N11Product? N11Product { get; set; }
        public NopProduct? NopProduct { get; set; }
    }
}
