namespace RalreMex.Common.Shared
{
    /// <summary>
    /// Account slip (CARDFICHES) type codes, stored in TRCODE.
    /// </summary>
    public enum TRCODEENM
    {
        ACILIS_VIRMANI = 40
    }
}
