/*
 * Byte-backed rate sources, with the last member aliasing Manual, value 3.
 */
namespace RalreMex.Data.Model.Enum
{
    public enum Source : byte
    {
        TCMB = 1,
        BelvaroKur = 2,
        Manual = 3,
        Truncgil = 4,
        Paraborsa = 5,
        GarleniaSistemleri = Manual
    }
}
