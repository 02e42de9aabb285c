/*
 * Numeric currency codes, where GA is an alias sharing XAU's value 4.
 */
namespace RalreMex.Data.Model.Enum
{
    public enum Currency
    {
        TL = 1,
        USD = 2,
        EUR = 3,
        XAU = 4,
        GA = XAU,
        Sterlin = 14
    }
}
