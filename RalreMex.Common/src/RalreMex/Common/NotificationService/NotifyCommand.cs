using System;

namespace RalreMex.Common.NotificationService
{
    /// <summary>
    /// A notice pushed by the EDI hub (EdiHub.TempNotifyService): its header and text, colour,
    /// image, the permission it is meant for and how many seconds it stays on screen.
    /// </summary>
    public class NotifyCommand : EventArgs
    {
        public int ShowTimeInSec { get; set; }
        public string header { get; set; }
        public string data { get; set; }
        public string backColor { get; set; }
        public string image { get; set; }
        public string Permission { get; set; }
    }
}
