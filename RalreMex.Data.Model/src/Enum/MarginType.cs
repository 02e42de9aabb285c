/*
 * Byte-backed margin kinds, where numeric and Percentage alias Value and Percent.
 */
namespace RalreMex.Data.Model.Enum
{
    public enum MarginType : byte
    {
        Value = 1,
        Percent = 2,
        numeric = Value,
        Percentage = Percent
    }
}
