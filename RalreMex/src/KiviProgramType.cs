namespace RalreMex
{
    /// <summary>
    /// SYSTEMCONFIG.PROGRAMTYPE, the edition, as MainPage's loader reads it. 0 is the base edition
    /// (no gas types), 1 the gas cylinder edition (stocks tracked by barcode, as the older TüpNet
    /// edition), 10 the accounting edition (e-archive only, no full finance menu).
    /// </summary>
    public enum KiviProgramType
    {
        KiviGold = 0,
        KiviTupnet = 1,
        Jewellery = 3,
        Silver = 4,
        Production = 5,
        KiviMuhasebe = 10
    }
}
