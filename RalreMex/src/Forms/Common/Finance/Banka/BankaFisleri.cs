namespace RalreMex.Forms.Common.Finance.Banka
{
    /// <summary>
    /// The bank slips: the first commit's list of this namespace, FastWorkerList ("İşlemler"), whose
    /// entries, edits, copies and slip prints are bank slips (BankaFisi) beside the cash ones.
    /// </summary>
    public class BankaFisleri : FastWorkerList
    {
    }
}
