namespace RalreMex.Common
{
    /// <summary>
    /// Invoice payment types and statuses as stored in INVOICE.PAYMENTTYPE and INVOICE.STATUS
    /// (0 cash; 0 unregistered, 1 approved).
    /// </summary>
    public static class InvController
    {
        public enum ODEMETIPI
        {
            PEŞİN = 0
        }

        public enum FATURADURUM
        {
            KAYITDISI = 0,
            ONAYLI = 1
        }
    }
}
