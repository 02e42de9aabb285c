/*
 * Sends a report by mail. The report is exported to HTML in memory and placed after a paragraph
 * holding the recipient's name.
 */
using DevExpress.XtraReports.UI;
using RalreMex.Common;
using RalreMex.Common.Shared;
using System;
using System.IO;
using System.Text;

namespace RalreMex.Forms.Reports
{
    /// <summary>Mails a created report as the HTML body of a message through the company account.</summary>
    public static class MailSender
    {
        /// <summary>
        /// Returns true once Mailer.SendMail returns. Any exception from the export or the send is
        /// logged and gives false, so the caller has to check the result.
        /// </summary>
        public static bool SendMail(XtraReport report, string toMail, string toName, string subject)
        {
            try
            {
                using (var mem = new MemoryStream())
                {
                    // The export goes into memory and its bytes are decoded as UTF-8 to form the
                    // body text.
                    report.ExportToHtml(mem);
                    Mailer.SendMail(toMail, subject, "<p>" + toName + "</p>" + Encoding.UTF8.GetString(mem.ToArray()));
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                return false;
            }
        }
    }
}
