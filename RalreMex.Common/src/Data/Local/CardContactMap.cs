/*
 * Carries five plain string properties for one contact, with no validation, defaults or behaviour.
 */
namespace RalreMex.Common.Data.Local
{
    public class CardContactMap
    {
        public string VKN { get; set; }
        public string TCKN { get; set; }
        public string Mail { get; set; }
        public string Phone { get; set; }
        public string Name { get; set; }
    }
}
