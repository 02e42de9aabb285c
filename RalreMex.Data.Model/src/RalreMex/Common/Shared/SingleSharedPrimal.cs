namespace RalreMex.Common.Shared
{
    using System;
    using System.Configuration;
    using System.IO;
    using System.Net;
    using System.Threading.Tasks;

    /// <summary>
    /// Session values of the signed-in user and the chosen connection profile, set at login and
    /// read by every part of the program.
    /// </summary>
    public static class SingleSharedPrimal
    {
        /// <summary>Connection string of the company database that garleniaEntity opens.</summary>
        public static string B2BDB;
        /// <summary>Connection string of the external accounting database.</summary>
        public static string localCon;
        public static int MuhasebeTipi;
        public static int subeID;
        public static int userID;
        public static string UserName;
        public static string lastUser;
        public static int ourCardID;
        public static int tlID;
        public static bool ISAPIUSER;
        public static string token;
        public static string tokeBazaar;
        public static string baseApiUrl;
        public static string baseApiToken;
        public static string sirketName;
        public static string windowsLoginName = Environment.UserName;
        public static string sekreter;
        public static string baskan;
        public static decimal usdSatis;
        public static double gsSatis;
        public static double goldSatis;
        public static EdmSession edmSession = new EdmSession();
        public static string version = typeof(SingleSharedPrimal).Assembly.GetName().Version.ToString();

        /// <summary>The program's folder, where the launcher and the update files are kept.</summary>
        public static string LocalPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
        public static string AppExe = Path.GetFileName(System.Reflection.Assembly.GetEntryAssembly()?.Location ?? "RalreMex.exe");
        public static string GetProFiles = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "RalreMex");

        /// <summary>Update server: settings of the program's config file.</summary>
        public static string Host = ConfigurationManager.AppSettings["UpdateHost"] ?? "";
        public static string RemoteFolder = ConfigurationManager.AppSettings["UpdateFolder"] ?? "";
        public static NetworkCredential Credits = new NetworkCredential(ConfigurationManager.AppSettings["UpdateUser"] ?? "", ConfigurationManager.AppSettings["UpdatePassword"] ?? "");

        /// <summary>
        /// Link handed to customers in SMS and mail. No shortening service is configured, so the
        /// link goes out as it is.
        /// </summary>
        public static Task<string> getShortLink(string link)
        {
            return Task.FromResult(link);
        }
    }

    /// <summary>The integrator's session of the e-document service, reused for five minutes.</summary>
    public class EdmSession
    {
        public string LastSessionID { get; set; }
        public DateTime? LastRequest { get; set; }
        public string ProfileId { get; set; }
        public int profileId { get; set; }
        public int bazaarTypeId { get; set; }
    }
}
