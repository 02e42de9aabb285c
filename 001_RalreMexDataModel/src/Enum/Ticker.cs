namespace RalreMex.Data.Model.Enum
{
    public enum Ticker : byte
    {
        /// <summary>
        /// NONE is zero, so an unset Ticker defaults to it.
        /// </summary>
        NONE = 0,
        GLDGR = 1,
        USDTRY = 2,
        EURTRY = 3,
        HRMHAS = 4,
        SGLD = 5,
        SGLDD = 6,
        SCUM = 7,
        BILEZIK = 8,
        XAUUSD = 9,
        XAGUSD = 10,
        SEURO = 11,
        SUSD = 12,
        EURUSD = 13,
        GBPTRY = 14,
        USDSAR = 15,
        CHFTRY = 16,
        CADTRY = 17
    }
}
