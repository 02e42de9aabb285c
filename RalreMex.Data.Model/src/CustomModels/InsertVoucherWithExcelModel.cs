/*
 * Holds one spreadsheet row for voucher import: buyer, tax, address, stock and price cells, all
 * kept as raw strings.
 */
using System.Collections.Generic;

namespace RalreMex.Data.Model.CustomModels
{
    public class InsertVoucherWithExcelModel
    {
        public string No { get; set; }
        public string NameandSurname { get; set; }
        public string VknTckn { get; set; }
        public string Price { get; set; }
        public string PriceUnit { get; set; }
        public string TaxRate { get; set; }
        public string City { get; set; }
        public string SubCity { get; set; }
        public string Address { get; set; }
        public string StockName { get; set; }
        public string UnitPrice { get; set; }
        public string CurrencyRate { get; set; }
        public string TaxExemptionCode { get; set; }
        
        /// <summary>
        /// Has no initializer, so it is null until assigned.
        /// </summary>
        public List<string> BadRow { get; set; }
    }
}
