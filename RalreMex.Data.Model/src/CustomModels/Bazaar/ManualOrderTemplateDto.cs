/*
 * Two flat shapes for manual orders. ManualOrderTemplateDto holds a count plus price, address,
 * city and sub-city ids, cargo, TC and stock id. ManualOrderDto is one order row whose col_ fields
 * hold name, mail, pay type, price, address, phone and the same location and stock values.
 */
namespace RalreMex.Data.Model.CustomModels.Bazaar
{
    public class ManualOrderTemplateDto
    {
        public int count { get; set; }
        public double? Price { get; set; }
        public string? Address { get; set; }
        public int? City { get; set; }
        public int? SubCity { get; set; }
        public string? Cargo { get; set; }
        public string? TC { get; set; }
        public int? StockID { get; set; }
    }

    public class ManualOrderDto
    {
        public string? Status { get; set; }
        public string? OrderID { get; set; }
        public string? col_Name { get; set; }
        public string? col_Mail { get; set; }
        public int? col_PayType { get; set; }
        public double? col_Price { get; set; }
        public string? col_Adress { get; set; }
        public int? col_City { get; set; }
        public int? col_SubCity { get; set; }
        public string? col_Phone { get; set; }
        public string? col_Cargo { get; set; }
        public string? col_TC { get; set; }
        public int? col_StockID { get; set; }
        /// <summary>
        /// Text forms beside the numeric col_StockID, col_City and col_SubCity; nothing here keeps
        /// them in step with the ids.
        /// </summary>
        public string? col_Stock_Str { get; set; }
        public string? col_City_Str { get; set; }
        public string? col_SubCity_Str { get; set; }
    }
}
