namespace RalreMex.Common.Shared.Invoice
{
    /// <summary>
    /// Payment type of an invoice (INVOICE.PAYMENTTYPE), with the codes of ManualOrderPayType;
    /// -1 is an invoice with no payment recorded.
    /// </summary>
    public enum PaymentType
    {
        Nakit = -1,
        Pesin = 0,
        Kredi_Karti = 1,
        Havale___EFT = 2,
        PazarYeri = 3,
        E_Ticaret = 4,
        ElendePesinKart = 5
    }
}
