using System.Collections.Generic;

namespace RalreMex.Data.Bazaar
{
    /// <summary>
    /// The payment types a marketplace reports by number (payModelID), with their names. The
    /// first commit holds no entries for them, so the list is empty and such a payment type shows
    /// no name.
    /// </summary>
    public static class PaymentTypes
    {
        public static List<PayType> ListPayTypes { get; } = new List<PayType>();

        public class PayType
        {
            public int bazaarID { get; set; }
            public int payModelID { get; set; }
            public string payModelName { get; set; }
        }
    }
}
