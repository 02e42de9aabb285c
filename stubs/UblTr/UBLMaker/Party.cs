// Stands in for the UBLMaker.Invoice party builder: a company (VKN) or a person (TCKN) with its
// address, tax office and contact, turned into a UBL-TR PartyType.
using hm.common.Ubltr.Invoice21;

namespace UBLMaker.Invoice
{
    public class Person
    {
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string FamilyName { get; set; }
    }

    public class Address
    {
        public string PostalZone { get; set; }
        public string InDoorNumber { get; set; }
        public string StreetName { get; set; }
        public string OutDoorNumber { get; set; }
        public string District { get; set; }
    }

    public class Party
    {
        string TaxNumber, Name, Country, City, SubCity, TaxOffice;

        public Person pers { get; }
        public Address Adress { get; } = new Address();
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string Website { get; set; }

        /// <summary>A company, identified by its tax number (VKN).</summary>
        public Party(string taxNumber, string name, string country, string city, string subCity, string taxOffice)
        {
            TaxNumber = taxNumber; Name = name; Country = country; City = city; SubCity = subCity; TaxOffice = taxOffice;
        }

        /// <summary>A person, identified by the national identity number (TCKN).</summary>
        public Party(string taxNumber, string firstName, string familyName, string country, string city, string subCity, string taxOffice)
            : this(taxNumber, null, country, city, subCity, taxOffice)
        {
            pers = new Person { FirstName = firstName, FamilyName = familyName };
        }

        public PartyType Partyy => new PartyType
        {
            WebsiteURI = Make.Text<WebsiteURIType>(Website),
            PartyIdentification = new[] { new PartyIdentificationType { ID = new IDType { schemeID = pers == null ? "VKN" : "TCKN", Value = TaxNumber } } },
            PartyName = pers == null ? new PartyNameType { Name = Make.Text<NameType>(Name) } : null,
            PostalAddress = new AddressType
            {
                Room = Make.Text<RoomType>(Adress.InDoorNumber),
                StreetName = Make.Text<StreetNameType>(Adress.StreetName),
                BuildingNumber = Make.Text<BuildingNumberType>(Adress.OutDoorNumber),
                CitySubdivisionName = Make.Text<CitySubdivisionNameType>(SubCity),
                CityName = Make.Text<CityNameType>(City),
                PostalZone = Make.Text<PostalZoneType>(Adress.PostalZone),
                District = Make.Text<DistrictType>(Adress.District),
                Country = new CountryType { Name = Make.Text<NameType>(Country) }
            },
            PartyTaxScheme = new PartyTaxSchemeType { TaxScheme = new TaxSchemeType { Name = Make.Text<NameType>(TaxOffice) } },
            Contact = new ContactType
            {
                Telephone = Make.Text<TelephoneType>(Phone),
                Telefax = Make.Text<TelefaxType>(Fax),
                ElectronicMail = Make.Text<ElectronicMailType>(Email)
            },
            Person = pers == null ? null : new PersonType
            {
                FirstName = Make.Text<FirstNameType>(pers.FirstName),
                FamilyName = Make.Text<FamilyNameType>(pers.FamilyName),
                MiddleName = Make.Text<MiddleNameType>(pers.MiddleName)
            }
        };
    }

    static class Make
    {
        /// <summary>An element for a non-empty value; an empty value leaves the element out.</summary>
        public static T Text<T>(string value) where T : TextType, new()
            => string.IsNullOrEmpty(value) ? null : new T { Value = value };
    }
}
