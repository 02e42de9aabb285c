using System;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.NotificationService.Data
{
    /// <summary>What NotifyCore reports: the outcome of Start (IsSet) or a message received.</summary>
    public class NotifyEventArgs : EventArgs
    {
        public bool? IsSet { get; set; }
        public string Notification { get; set; }
    }

    /// <summary>
    /// A request to the notification service. Data travels AES-encrypted with the session key the
    /// service received RSA-encrypted in Tok (Base64 of the IV followed by the cipher text).
    /// </summary>
    public class ComModel
    {
        private readonly string key;
        private string data;

        public ComModel(string aesKey)
        {
            key = aesKey;
        }

        public string Tok { get; set; }
        public string App { get; set; }
        public string User { get; set; }
        public string Token { get; set; }
        public string Mail { get; set; }

        public string Data
        {
            get { return data; }
            set { data = value == null ? null : Encrypt(value); }
        }

        private string Encrypt(string text)
        {
            using (var aes = Aes.Create())
            {
                aes.Key = Encoding.UTF8.GetBytes(key);
                aes.GenerateIV();
                using (var ms = new MemoryStream())
                {
                    ms.Write(aes.IV, 0, aes.IV.Length);
                    using (var cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] bytes = Encoding.UTF8.GetBytes(text);
                        cs.Write(bytes, 0, bytes.Length);
                    }
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }
    }

    /// <summary>This computer as a device of the user for the application ApID.</summary>
    public class DevicesModel
    {
        public int AppID { get; set; }
        public string Name { get; set; }
        public string DeviceName { get; set; }
        public Guid UserID { get; set; }
    }

    /// <summary>The login request: user, application and device, each RSA-encrypted.</summary>
    public class NotifyAuthModel
    {
        public string User { get; set; }
        public string AppID { get; set; }
        public string Name { get; set; }
    }

    /// <summary>A mail attachment: its bytes, MIME type and file name.</summary>
    public class Attaches
    {
        public byte[] Data { get; set; }
        public string Mime { get; set; }
        public string FileName { get; set; }
    }

    /// <summary>
    /// Encrypts with the service's public RSA key (its XML form, as GET api/Login returns it, quoted
    /// or not), giving Base64 text.
    /// </summary>
    public static class RSAEncryption
    {
        public static string Encrypt(string text, string publicKey)
        {
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(publicKey.Trim().Trim('"'));
                return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(text), false));
            }
        }
    }

    /// <summary>Shows each notification the service sends as a tray balloon.</summary>
    public class NotificationManager
    {
        public static NotificationManager Instance { get; } = new NotificationManager();

        private readonly NotifyIcon icon = new NotifyIcon { Icon = SystemIcons.Information, Text = "Bildirim" };

        public void Notify(string message)
        {
            icon.Visible = true;
            icon.ShowBalloonTip(5000, "Bildirim", message, ToolTipIcon.Info);
        }
    }
}
