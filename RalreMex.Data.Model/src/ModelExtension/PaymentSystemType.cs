namespace RalreMex.Data.Model.ModelExtension
{
    /// <summary>
    /// Byte-backed payment system kinds; default(PaymentSystemType) is B2B.
    /// </summary>
    public enum PaymentSystemType : byte
    {
        B2B = 0,
        BelvaroPay = 1,
        KvPay = 2
    }
}
