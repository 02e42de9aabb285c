namespace RalreMex.Common.Shared
{
    /// <summary>
    /// Error log of the data and SQL layers: each entry names the failing method, its parameters
    /// and its class, and goes to the GENERALLOG table through Logger.
    /// </summary>
    public class logOperator
    {
        public void DataErors(string message, string method, string parameters, string className)
        {
            Logger.AddLog(message, className + "." + method, "", parameters, SingleSharedPrimal.UserName);
        }

        public void SQLErors(string message, string method, string parameters, string className)
        {
            Logger.AddLog(message, className + "." + method, "", "SQL " + parameters, SingleSharedPrimal.UserName);
        }
    }
}
