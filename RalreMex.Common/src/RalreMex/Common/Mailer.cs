namespace RalreMex.Common
{
    using System.Net;
    using System.Net.Mail;

    /// <summary>
    /// Sends an HTML mail through the company's mail account of the system settings: COMPANYSMTP
    /// holds "server:port:ssl" (ssl 1 or 0), COMPANYMAIL the account, COMPANYMAIL_PASS its password.
    /// </summary>
    public static class Mailer
    {
        public static void SendMail(string to, string subject, string htmlBody)
        {
            var config = SingleSharedComplex.config;
            var smtp = (config.COMPANYSMTP ?? "").Split(':');
            using (var client = new SmtpClient(smtp[0], smtp.Length > 1 ? int.Parse(smtp[1]) : 25))
            using (var mail = new MailMessage(config.COMPANYMAIL, to, subject, htmlBody) { IsBodyHtml = true })
            {
                client.EnableSsl = smtp.Length > 2 && smtp[2] == "1";
                client.Credentials = new NetworkCredential(config.COMPANYMAIL, config.COMPANYMAIL_PASS);
                client.Send(mail);
            }
        }
    }
}
