namespace RalreMex.Common.Shared
{
    using System;
    using System.Diagnostics;
    using System.Threading.Tasks;
    using RalreMex.Data.Model.Model;

    /// <summary>
    /// Writes errors and notes into the GENERALLOG table. A log that cannot be written goes to the
    /// trace output, so logging never throws into the caller's catch block.
    /// </summary>
    public static class Logger
    {
        public static void AddLog(Exception ex, string detail = "")
        {
            Write(ex?.ToString() + (string.IsNullOrEmpty(detail) ? "" : Environment.NewLine + detail), "");
        }

        public static void AddLog(string message, string source, string documentNo, string detail, string user)
        {
            Write(string.Join(Environment.NewLine, message, source, detail, user).Trim(), documentNo);
        }

        public static Task AddLogAsync(Exception ex, string detail = "")
        {
            return Task.Run(() => AddLog(ex, detail));
        }

        private static void Write(string text, string documentNo)
        {
            try
            {
                using (var contex = new garleniaEntity())
                {
                    contex.GENERALLOG.Add(new GENERALLOG { DATE = DateTime.Now, EX = text, SOURCEDOCUMENTNO = documentNo, USERID = SingleSharedPrimal.userID });
                    contex.SaveChanges();
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine(text + Environment.NewLine + e.Message);
            }
        }
    }
}
