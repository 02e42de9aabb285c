namespace RalreMex.Common.Shared
{
    using System.Configuration;

    /// <summary>
    /// Developer switches, set from the TestOptions window; each starts from the appSettings key of
    /// its name ("true" turns it on), and all are off in a normal run.
    /// </summary>
    public static class TestOption
    {
        public static bool IsTest = On(nameof(IsTest));
        public static bool NoUpdate = On(nameof(NoUpdate));
        public static bool TestPerm = On(nameof(TestPerm));
        public static bool TestDebugMode = On(nameof(TestDebugMode));
        public static bool TestKiviApi = On(nameof(TestKiviApi));
        public static bool TestBazaarApi = On(nameof(TestBazaarApi));
        public static bool TestInvoiceApi = On(nameof(TestInvoiceApi));
        public static bool TestBankApi = On(nameof(TestBankApi));
        public static int? ProKind;
        public static int? ProType;

        static bool On(string name) => bool.TryParse(ConfigurationManager.AppSettings[name], out bool on) && on;
    }
}
