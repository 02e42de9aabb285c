/*
 * Holds one shared NotifyCore, created on first read from SingleSharedComplex.usrr.TxGUID, which
 * callers may replace until it reports IsSet.
 */
using RalreMex.Forms.Common.NotificationService.Data;

namespace RalreMex.Forms.Common
{
    public static class SingleSharedForms
    {
        private static RalreMex.Forms.Common.NotificationService.Data.NotifyCore notifycoreInstance;
        public static RalreMex.Forms.Common.NotificationService.Data.NotifyCore NotifyCoreInstance
        {
            get
            {
                if (notifycoreInstance == null)
                    notifycoreInstance = new NotifyCore(RalreMex.Common.SingleSharedComplex.usrr.TxGUID);
                return notifycoreInstance;
            }
            set
            {
                // A null instance or one whose IsSet is false accepts the new value; once IsSet is
                // true, later assignments are silently ignored.
                if (notifycoreInstance?.IsSet != true)
                    notifycoreInstance = value;
            }
        }
    }
}
