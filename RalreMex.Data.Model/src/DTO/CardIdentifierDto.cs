/*
 * Carries a card's code together with its Vgn and Tcn values as plain strings.
 */
namespace RalreMex.Data.Model.DTO
{
    public class CardIdentifierDto
    {
        public string Code { get; set; }
        public string Vgn { get; set; }
        public string Tcn { get; set; }
    }
}
