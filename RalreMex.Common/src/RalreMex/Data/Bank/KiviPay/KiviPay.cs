namespace RalreMex.Data.Bank.KiviPay
{
    /// <summary>A payment link request of the older payment route (nothing fills one yet).</summary>
    public class PosPayCreateDTO
    {
    }

    /// <summary>State of a payment, as the payment service answers it.</summary>
    public class OrderStatusDto
    {
    }
}
