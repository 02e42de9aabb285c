/*
 * Names integer browser emulation modes. Default is 0, and each version maps to a fixed number,
 * such as Version11 = 11000.
 */
namespace RalreMex.Data.Model.Model.CustomClass
{
    public enum BrowserEmulationVersion
    {
        Default = 0,
        Version7 = 7000,
        Version8 = 8000,
        Version8Standards = 8888,
        Version9 = 9000,
        Version9Standards = 9999,
        Version10 = 10000,
        Version10Standards = 10001,
        Version11 = 11000,
        Version11Edge = 11001
    }
}
