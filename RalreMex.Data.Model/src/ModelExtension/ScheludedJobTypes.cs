namespace RalreMex.Data.Model.ModelExtension
{
    /// <summary>
    /// Byte-backed job kinds numbered 0 to 5; a zero byte means INVOICE.
    /// </summary>
    public enum ScheludedJobTypes : byte
    {
        INVOICE = 0,
        VOUCHER = 1,
        ORDER = 2,
        AGREEMENT = 3,
        SMS = 4,
        CREATEPAYLINK = 5
    }
}
