/*
 * Flattens a CARDS entity into trimmed contact strings. The mapping constructor turns every
 * missing value, including missing related city, district and country rows, into an empty string,
 * so none of its string properties end up null.
 */
using RalreMex.Data.Model.Model;

namespace RalreMex.Data.Model.DTO
{
    public class SimpleCardDto
    {
        /// <summary>
        /// Leaves every string property null, unlike the mapping constructor.
        /// </summary>
        public SimpleCardDto()
        {
        }

        public SimpleCardDto(CARDS card)
        {
            var address = card.FADRES ?? "";
            var tel = card.TELEFON ?? "";
            // Uses VGN unless it is null or whitespace, and otherwise falls back to TCN. If both
            // are null the result is an empty string.
            var identifier = (string.IsNullOrWhiteSpace(card.VGN) ? card.TCN : card.VGN) ?? "";
            var name = card.NAME ?? "";
            var build = card.VD ?? "";
            var mail = card.MAIL ?? "";
            // Null-conditional access lets a card with no linked IL_TABLE, ILCE_TABLE or COUNTRY
            // row map without throwing.
            var city = card.IL_TABLE?.IL ?? "";
            var subCity = card.ILCE_TABLE?.ILCE ?? "";
            var country = card.COUNTRY?.Country1 ?? "";

            // Falls back from TELEFON to CEP and then to TELEFON2. Spaces are removed only from
            // the fallbacks: with TELEFON "  " and CEP "555 12", the result is "555 12" without
            // its space.
            if (string.IsNullOrWhiteSpace(tel)) tel = card.CEP?.Replace(" ", "") ?? "";
            if (string.IsNullOrWhiteSpace(tel)) tel = card.TELEFON2?.Replace(" ", "") ?? "";

            Id = card.ID;
            // Trim is safe on every value because each one was already coalesced to a non-null
            // string.
            Identifier = identifier.Trim();
            City = city.Trim();
            Country = country.Trim();
            Address = address.Trim();
            CompName = name.Trim();
            MailAddress = mail.Trim();
            SubCity = subCity.Trim();
            TaxBuilding = build.Trim();
            Telephone = tel.Trim();
        }

        public int Id { get; set; }
        public string Identifier { get; set; }
        public string Country { get; set; }
        public string City { get; set; }
        public string SubCity { get; set; }
        public string Address { get; set; }
        public string MailAddress { get; set; }
        public string Telephone { get; set; }
        public string CompName { get; set; }
        public string TaxBuilding { get; set; }
    }
}
