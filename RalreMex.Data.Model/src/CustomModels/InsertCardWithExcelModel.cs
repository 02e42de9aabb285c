/*
 * Holds one spreadsheet row for importing a card record, keeping group, code, contact, tax,
 * address, expiry, amount, currency and payee cells all as raw strings, so nothing is parsed or
 * checked at this level.
 */
using System.Collections.Generic;

namespace RalreMex.Data.Model.CustomModels
{
    public class InsertCardWithExcelModel
    {
        public string CardGroup { get; set; }
        public string CardCode { get; set; }
        public string CardName { get; set; }
        public string CardVKNTCKN { get; set; }
        public string CardTaxOffice { get; set; }
        public string CardMersisNo { get; set; }
        public string CardRelatedPerson { get; set; }
        public string CardMobilePhone { get; set; }
        public string CardLandPhone { get; set; }
        public string CardFaxNumber { get; set; }
        public string CardMailAddress { get; set; }
        public string CardAddress { get; set; }
        public string CardInvoiceAddress { get; set; }
        public string CardCity { get; set; }
        public string CardSubCity { get; set; }
        public string CardPostCode { get; set; }
        public string CardDescription { get; set; }
        public string CardSpecialCode { get; set; }
        public string CardExpiry { get; set; }
        /// <summary>
        /// Amount, expiry and currency rate stay text, so callers must parse them themselves.
        /// </summary>
        public string CardAmount { get; set; }
        public string CardCurrencyType { get; set; }
        public string CardCurrencyRate { get; set; }
        public string CardIsPayee { get; set; }
        
        /// <summary>
        /// Has no initializer, so it stays null until a caller assigns a list.
        /// </summary>
        public List<string> BadRow { get; set; }
    }
}
