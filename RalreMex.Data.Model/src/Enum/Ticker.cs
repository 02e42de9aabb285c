/*
 * Defines byte-sized codes for quoted instruments; the first block has explicit numbers, and the
 * rest are numbered implicitly after it.
 */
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
        CADTRY = 17,
        /// <summary>
        /// These take consecutive values after CADTRY, so DOLAR is 18 and ALTIN is 21. Inserting a
        /// member here shifts every later value.
        /// </summary>
        DOLAR, EURO, STERLIN, ALTIN, ONS, ONS_TRY, HAS_ALTIN, HURDA_ALTIN, GRAM_ALTIN, YARIM_ALTIN, CEYREK_ALTIN, ALTIN_BILEZIK_22,
        RESAT_TAM, RESAT_YARIM, RESAT_CEYREK, RESAT_GRAM, RESAT_ATA, RESAT_AZR, RESAT_ATA_YARIM, RESAT_ATA_CEYREK, RESAT_ATA_GRAM,
        /// <summary>
        /// RESAT_PLATIN_5GR ends the sequence at 42, well within the byte range.
        /// </summary>
        RESAT_GUMUS_GRAM, RESAT_GUMUS_5GR, RESAT_PLATIN_GRAM, RESAT_PLATIN_5GR
    }
}
