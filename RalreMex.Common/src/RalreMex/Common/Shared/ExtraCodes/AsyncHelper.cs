namespace RalreMex.Common.Shared.ExtraCodes
{
    using System;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    /// <summary>
    /// Runs an async call to its end from synchronous code. The call runs on the thread pool with
    /// no Windows Forms context installed there, so none of its awaits waits for the UI thread that
    /// is blocked here: a form the call shows (the bank login dialog) would otherwise install one
    /// that sends the rest of the call to that thread.
    /// </summary>
    public static class AsyncHelper
    {
        public static T RunSync<T>(Func<Task<T>> func)
        {
            return Task.Run(() => { WindowsFormsSynchronizationContext.AutoInstall = false; return func(); }).GetAwaiter().GetResult();
        }

        public static void RunSync(Func<Task> func)
        {
            Task.Run(() => { WindowsFormsSynchronizationContext.AutoInstall = false; return func(); }).GetAwaiter().GetResult();
        }
    }
}
