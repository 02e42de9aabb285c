/*
 * Holds one product attribute as nullable strings: an id, a value id, a free-text custom value and
 * a name.
 */
namespace RalreMex.Data.Model.CustomModels.Bazaar
{
    public class CommonAttribute
    {
        public string? AttributeId { get; set; }
        public string? AttributeValueId { get; set; }
        public string? CustomAttributeValue { get; set; }
        public string? AttributeName { get; set; }
            
    }
}
