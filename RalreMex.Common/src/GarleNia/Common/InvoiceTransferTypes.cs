namespace GarleNia.Common
{
    /// <summary>
    /// What a document transfer to the integrator does (the baskiTip of the callers): send and
    /// print create the document for real; any other value asks only for a preview.
    /// </summary>
    public enum InvoiceTransferTypes
    {
        send,
        print
    }
}
