/*
 * Holds the inputs for adding an exchange rate entry: the ticker, the currency, a margin with its
 * type, the source, and the IsIn flag.
 */
using RalreMex.Data.Model.Enum;

namespace RalreMex.Data.Model.DTO
{
    public class ExRateInsertDto
    {
        public Ticker Ticker { get; set; }
        public Currency Currency { get; set; }
        public decimal Margin { get; set; }
        public MarginType MarginType { get; set; }
        public Source Source { get; set; }
        public bool IsIn { get; set; }
    }
}
