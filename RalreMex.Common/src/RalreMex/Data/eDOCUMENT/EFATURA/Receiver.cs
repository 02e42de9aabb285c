/*
 * Describes a party once so that every document naming a party can reuse it. FaturaReceiver turns
 * it into the JSON object the document takes, with the currency rates nested as an array.
 */
namespace RalreMex.Data.eDOCUMENT.EFATURA
{
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using Newtonsoft.Json.Serialization;

    /// <summary>A party of an e-document: the buyer, the seller, a carrier or a delivery address.</summary>
    public class Receiver
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string FamilyName { get; set; }
        public string TaxNumber { get; set; }
        public string TaxOffice { get; set; }
        public string Country { get; set; }
        public string City { get; set; }
        public string SubCity { get; set; }
        public string district { get; set; }
        public string street { get; set; }
        public string postalzone { get; set; }
        public string indoornumber { get; set; }
        public string outdoornumber { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
        public string Fax { get; set; }
        public string WebSite { get; set; }
        public string PkAddress { get; set; }
        public string mersis { get; set; }
        public string ticari { get; set; }
        public string SSC { get; set; }
        public string ClientID { get; set; }
        public string DealerID { get; set; }
        public bool isForeign { get; set; }
        public bool suppressingSending { get; set; }
        public bool receivevisiblity { get; set; }
        /// <summary>
        /// The list starts empty, so rates can be added without a null check, and an untouched list
        /// serializes as an empty array rather than null.
        /// </summary>
        public List<CurrencyRate> currency { get; set; } = new List<CurrencyRate>();

        /// <summary>The party as the integrator's document JSON takes it (camel-case keys).</summary>
        public JObject FaturaReceiver()
        {
            // Every property is written, nulls included, under camel-case keys: TaxNumber as
            // taxNumber, SSC as ssc and ClientID as clientID. The nested rates' CURRENCY becomes
            // currency.
            return JObject.FromObject(this, JsonSerializer.Create(new JsonSerializerSettings { ContractResolver = new CamelCasePropertyNamesContractResolver() }));
        }

        /// <summary>Exchange rates of one currency for this party.</summary>
        public class CurrencyRate
        {
            public string CURRENCY { get; set; }
            public decimal FORWARDEXCHANGERATE { get; set; }
            public decimal BANKEXCHANGERATE { get; set; }
        }
    }
}
