namespace RalreMex.Common
{
    using System.Collections.Generic;
    using RalreMex.Common.Data.Local;
    using RalreMex.Data.eDOCUMENT.EFATURA;
    using RalreMex.Data.Model.Model;

    /// <summary>
    /// Session data of the signed-in user: the company's settings, the user, and the lists of
    /// codes the screens pick from. Filled at login and read by every part of the program.
    /// </summary>
    public static class SingleSharedComplex
    {
        public static SYSTEMCONFIG config;
        public static USERS usrr;
        public static EFUser EfUser;
        public static CARDS ourCARD;
        public static CARDS pesinCard;
        public static ExRate rates;
        /// <summary>The company has KvPay once its KvPay key is saved.</summary>
        public static bool HasKvPay => !string.IsNullOrWhiteSpace(config?.KvPayApiKey);
        public static List<USERS> userList;
        public static List<TAXES> taxs;
        public static List<WAREHOUSES> warehouses;
        public static List<TRCODES> trcodes;
        public static List<UNITS> units;
        public static List<MAINSTOCK_KIND> mainstockKinds;
        public static List<IL_TABLE> iller;
        public static List<Bazaars> bazaars;
        public static List<CURRENCIES> currency;
        public static List<DEBITTYPES> debittyps;
        public static List<JobRotation> vardiyalar;
        public static List<ProductionConfig> prodConfig;
        public static List<CardContactMap> CardContactData;
        public static ImportHistory history;
    }
}
