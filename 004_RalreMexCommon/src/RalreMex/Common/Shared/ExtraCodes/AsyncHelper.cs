namespace RalreMex.Common.Shared.ExtraCodes
{
    using System;
    using System.Threading.Tasks;

    /// <summary>
    /// Runs an async call to its end from synchronous code. The call runs on the thread pool, so
    /// it does not wait for the UI thread that is blocked here.
    /// </summary>
    public static class AsyncHelper
    {
        public static T RunSync<T>(Func<Task<T>> func)
        {
            return Task.Run(func).GetAwaiter().GetResult();
        }

        public static void RunSync(Func<Task> func)
        {
            Task.Run(func).GetAwaiter().GetResult();
        }
    }
}
