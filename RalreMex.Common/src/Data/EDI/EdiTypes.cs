namespace RalreMex.Common.Data.EDI
{
    /// <summary>
    /// Order type of an EDI order (EdiOrder.OrderType, shown through OrderTypeStr). The EDI service
    /// sends the number; the program names no value of its own.
    /// </summary>
    public enum EdiExternalTypes : short
    {
    }

    /// <summary>
    /// Reason code sent with an order answer (AcceptRequest.Reason); the program names no value of
    /// its own.
    /// </summary>
    public enum Reasons
    {
    }
}
