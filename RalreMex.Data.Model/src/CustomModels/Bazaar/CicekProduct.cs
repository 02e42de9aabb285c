/*
 * Extends the shared product fields with a media link, delivery settings and an attribute text
 * length, all as strings.
 */
namespace RalreMex.Data.Model.CustomModels.Bazaar
{
    public class CicekProduct : CommonProduct
    {
        public string mediaLink { get; set; }
        public string DeliveryMessageType { get; set; }
        public string DeliveryType { get; set; }
        public string AttributesTextLength { get; set; }
    }
}
