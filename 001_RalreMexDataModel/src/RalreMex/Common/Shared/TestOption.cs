namespace RalreMex.Common.Shared
{
    /// <summary>
    /// Developer switches, set from the TestOptions window; all are off in a normal run.
    /// </summary>
    public static class TestOption
    {
        public static bool IsTest;
        public static bool NoUpdate;
        public static bool TestPerm;
        public static bool TestDebugMode;
        public static bool TestKiviApi;
        public static bool TestBazaarApi;
        public static bool TestInvoiceApi;
        public static bool TestBankApi;
        public static int? ProKind;
        public static int? ProType;
    }
}
