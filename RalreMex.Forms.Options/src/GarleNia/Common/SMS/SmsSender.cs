namespace GarleNia.Common.SMS
{
    using System.Collections.Generic;
    using System.Configuration;
    using System.Threading.Tasks;
    using GarleNia.Common.Entity.SMS;

    public interface ISmsSender
    {
        Task<int> GetRemainingLocal();
        Task<SmsSendResponse> SendSSMSsAsync(List<SmsSendRequest> messages);
    }

    /// <summary>
    /// Sends texts through the company's SMS account (SYSTEMCONFIG SMSUSERNAME / SMSPASS) on the
    /// SMS service named by the SmsServiceUrl setting; every request carries the account.
    /// </summary>
    public class SmsSender : HttpClientBase, ISmsSender
    {
        private readonly string username;
        private readonly string password;

        public SmsSender(string username, string password)
        {
            this.username = username;
            this.password = password;
            SetBaseURL(ConfigurationManager.AppSettings["SmsServiceUrl"] ?? "http://localhost/");
        }

        /// <summary>
        /// The account's remaining message credit.
        /// </summary>
        public Task<int> GetRemainingLocal()
        {
            return PostAsync<int>("sms/remaining", new { username, password });
        }

        public Task<SmsSendResponse> SendSSMSsAsync(List<SmsSendRequest> messages)
        {
            return PostAsync<SmsSendResponse>("sms/send", new { username, password, messages });
        }
    }
}
