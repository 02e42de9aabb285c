/*
 * A plain holder of strings for one slip line. Every value arrives already formatted as text, so
 * no conversion is done here.
 */
namespace RalreMex.Forms.Order
{
    /// <summary>One line of the loading and preparation slip (slip) of a B2B order line.</summary>
    public class DataSlip
    {
        /// <summary>
        /// Arguments are all strings and are assigned by position, so passing two of them in the
        /// wrong order still compiles and fills the wrong fields.
        /// </summary>
        public DataSlip(string name, string quantity, string unit, string product, string code, string date, string title, string warehouse, string number, string plate, string note)
        {
            Name = name;
            Quantity = quantity;
            Unit = unit;
            Product = product;
            Code = code;
            Date = date;
            Title = title;
            Warehouse = warehouse;
            Number = number;
            Plate = plate;
            Note = note;
        }

        /// <summary>
        /// Each property can also be changed after construction.
        /// </summary>
        public string Name { get; set; }
        public string Quantity { get; set; }
        public string Unit { get; set; }
        public string Product { get; set; }
        public string Code { get; set; }
        public string Date { get; set; }
        public string Title { get; set; }
        public string Warehouse { get; set; }
        public string Number { get; set; }
        public string Plate { get; set; }
        public string Note { get; set; }
    }
}
