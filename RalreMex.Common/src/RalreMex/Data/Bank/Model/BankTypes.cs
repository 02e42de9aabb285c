namespace RalreMex.Data.Bank.Model
{
    /// <summary>
    /// The banks the bank service serves (BankTree.GetBanks lists them in this order); the service
    /// answers a login with the user's bank as this number.
    /// </summary>
    public enum BankTypes
    {
        None,
        AKBANK,
        ALBARAKA,
        KUVEYT,
        QNB,
        VAKIFBANK,
        ZIRAAT,
        DENİZBANK,
        YKB,
        GARANTİ,
        HALKBANK,
        İŞBANK,
        VAKIFKATILIM,
        TÜRKİYE_FİNANS,
        EMLAK,
        TEB,
        SEKERBANK,
        ZIRAATKATILIM
    }

    /// <summary>
    /// The bank service's answer to a transaction query (BankApiClient.GetTransactions). Its per-bank
    /// content is read only by BankRepository, which is not built (README), so it carries no members.
    /// </summary>
    public class AllBankResponse
    {
    }
}
