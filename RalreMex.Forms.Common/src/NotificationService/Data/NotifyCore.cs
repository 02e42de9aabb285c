/*
 * Connects the signed-in user to a remote notification service over HTTP and SignalR, and sends
 * mail through that service. The constructor makes a random 32-character session key and starts
 * Start without waiting for it. Start fetches the server's public key, RSA-encrypts the session
 * key, and makes sure the user's secret key and this machine's device ID are registered. It then
 * logs on for a bearer token and opens the hub that raises NotifyReceived for each pushed message.
 * StartComplate reports the result as IsSet, and the mail methods refuse to send until IsSet is
 * true.
 */
using DevExpress.XtraReports.UI;
using DiaLib;
using GarleNia.Common.GarvoMex.SevenZip;
using RalreMex.Common.Shared;
using RalreMex.Forms.Order;
using Microsoft.AspNetCore.Http.Connections.Client;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Mail;
using System.Net.Mime;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace RalreMex.Forms.Common.NotificationService.Data
{
    public class NotifyCore
    {
        private readonly HttpClient client;
        private  HubConnection hubConnection;
        private string _totpSecret;
        private string _deviceID;
        /// <summary>
        /// Always 3. It is sent as App or AppID in every request to identify this application to
        /// the server.
        /// </summary>
        public int ApID { get { return 3; } }
        /// <summary>
        /// Used as the HttpClient base address and as the prefix of the hub URL, so it must end
        /// with a slash. Without one, "api/Login" would replace the last path segment, and
        /// "NotificationHub" would be glued onto it.
        /// </summary>
        private string link = System.Configuration.ConfigurationManager.AppSettings["NotifyServiceUrl"] ?? "https://notify.service.example/";
        /// <summary>
        /// Loaded lazily on first use from the current user's registry, where GetLocalSecret
        /// creates it if absent. A blank cached value is looked up again.
        /// </summary>
        private string TOTPSecret
        {
            get
            {
                if(string.IsNullOrWhiteSpace(_totpSecret))
                {
                    _totpSecret = GetLocalSecret();
                }
                return _totpSecret;
            }
        }
        /// <summary>
        /// Loaded lazily from the registry through GetDeviceID, which creates a new GUID the first
        /// time.
        /// </summary>
        private string DeviceID
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_deviceID))
                {
                    _deviceID = GetDeviceID();
                }
                return _deviceID;
            }
        }
        /// <summary>
        /// The server's RSA public key, read as text from GET api/Login at the start of Start.
        /// Every later encryption needs it, so nothing may post before Start has set it.
        /// </summary>
        private string PubKey { get; set; }
        /// <summary>
        /// Made by the constructor from A–Z and 0–9. It is passed to each ComModel, and its
        /// RSA-encrypted form, AesEncrypted, travels as Tok.
        /// </summary>
        public string AESEncKey { get; set; }
        private string AesEncrypted { get; set; }
        public string Token { get; set; }
        public Guid UserGuid { get; set; }
        /// <summary>
        /// Three states. It is true once the hub has started and null when a TOTP token is required
        /// or registration with one failed. It is false after any other failure, or while Start is
        /// still running.
        /// </summary>
        public bool? IsSet { get; set; } = false;
        public event EventHandler<NotifyEventArgs> NotifyReceived;
        public event EventHandler<NotifyEventArgs> StartComplate;

        /// <summary>
        /// With no TOTP token, Start can only succeed if the device is already known or the server
        /// reports no devices for the user.
        /// </summary>
        public NotifyCore(Guid User) : this(User,"")
        {
        }
        /// <summary>
        /// Exceptions here are logged and not rethrown. Start is not awaited, so the object is
        /// returned before registration finishes, and callers must wait for StartComplate.
        /// </summary>
        public NotifyCore(Guid User,string TOTPToken) 
        {
            try
            {
                UserGuid = User;
                AESEncKey = RandomString(32);
                client = new HttpClient();
                client.BaseAddress = new Uri(link);
                Start(TOTPToken);

            }
            catch (Exception ex) { Logger.AddLog(ex); }
        }
        /// <summary>
        /// Steps run in a fixed order. The public key comes first, and the session key is then
        /// encrypted with it. Next the user's key is checked or registered, then the device, and
        /// Setup runs last. Each step depends on the previous one, and any failure jumps to the
        /// catch, skipping the rest.
        /// </summary>
        public async void Start(string TOTPToken)
        {
            try
            {
                PubKey = await GetStr("Login");
                AesEncrypted = RSAEncryption.Encrypt(AESEncKey, PubKey);
                // A key the server does not know is registered from the local secret. Only when
                // both calls fail does Start stop with IsSet left false.
                if (!await CheckKeyAsync())
                    if (!await RegisterKeyAsync())
                        throw new KeyNotFoundException("Key Couldn't Be Found On Server");
             
                // Null means the server answered "NONE", so the first device is registered without
                // TOTP. False means this device ID is not in the reply, so a TOTP token is needed.
                // CheckDeviceAsync also returns false on any error, which leads into the TOTP
                // branch.
                bool? chkk = await CheckDeviceAsync();
                if (!chkk.HasValue)
                {
                    if (!await RegisterDeviceAsync())
                    {IsSet = false;
                        throw new Exception("Device Couldn't Be Registered On Server, Try Again!");}
                }
                else if(!chkk.Value)
                {
                    
                    if (string.IsNullOrWhiteSpace(TOTPToken))
                    {
                        IsSet = null;
                        throw new KeyNotFoundException("You Must Provide TOTP Token");
                    }
                    if (!await RegisterDeviceAsync(TOTPToken))
                    {
                        IsSet = null;
                        throw new Exception("Device Couldn't Be Registered On Server, Try Again!");
                    }
                }
                await Setup();
            }
            catch(Exception ex)
            {
                // The missing-TOTP case is expected and left out of the log. The match is on the
                // exact message text, so changing the text thrown above requires changing it here
                // too.
                if(ex.Message!= "You Must Provide TOTP Token")
                Logger.AddLog(ex);
            }
            finally
            {
                // Runs on success and failure alike, so subscribers always learn the final IsSet
                // value.
                StartComplate?.Invoke(this, new NotifyEventArgs()
                {
                    IsSet=IsSet
                });
            }
        }

        public async Task<bool> RegisterDeviceAsync()
        {
            return await RegisterDeviceAsync("");
        }
        /// <summary>
        /// Tokkk carries the TOTP code, which is empty for a first device. Data is JSON of a
        /// DevicesModel naming this device ID and the machine name. Success means the raw reply
        /// body is exactly "Done". A non-success status throws from PostT into the caller.
        /// </summary>
        public async Task<bool> RegisterDeviceAsync(string Tokkk)
        {
            var modl = new ComModel(AESEncKey)
            {
                Token = Tokkk,
                Tok = AesEncrypted,
                App = ApID.ToString() ?? "",
                User = UserGuid.ToString(),
                Data = JsonConvert.SerializeObject(new DevicesModel()
                {
                    AppID = ApID,
                    Name = DeviceID,
                    DeviceName = Environment.MachineName,
                    UserID = UserGuid
                })
            };
            string chk = await PostT("Register/Device", modl);
            return chk == "Done";
        }
        /// <summary>
        /// The device counts as known if its ID appears anywhere in the reply text. For example, a
        /// reply listing two IDs, one of them this machine's, gives true.
        /// </summary>
        public async Task<bool?> CheckDeviceAsync()
        {
            try
            {
                string path = "Register/CheckDevice";
                var modl = new ComModel(AESEncKey)
                {
                    Tok = AesEncrypted,
                    App = ApID.ToString() ?? "",
                    User = UserGuid.ToString()
                };
                string chk = await PostT(path, modl);
                if (chk == "NONE")
                    return null;
                if (!chk.Contains(DeviceID))
                    return false;
                return true;
            }
            catch (Exception ex) { Logger.AddLog(ex); return false; }
        }
        /// <summary>
        /// Sends the local secret as Data. True only when the reply body is exactly "Done".
        /// </summary>
        public async Task<bool> RegisterKeyAsync()
        {
            string path = "Register/Key";
            var modl = new ComModel(AESEncKey)
            {
                Tok = AesEncrypted,
                App = ApID.ToString() ?? "",
                User = UserGuid.ToString(),
                Data = TOTPSecret
            };
            string chk = await PostT(path, modl);
            return chk == "Done";
        }
        /// <summary>
        /// The reply is deserialized as a bool. Any error, including an unparseable reply, yields
        /// false, so Start then tries RegisterKeyAsync.
        /// </summary>
        public async Task<bool> CheckKeyAsync()
        {
            try
            {
                string path = "Register/CheckKey";
                var modl = new ComModel(AESEncKey)
                {
                    Tok = AesEncrypted,
                    App = ApID.ToString() ?? "",
                    User = UserGuid.ToString()
                };
                bool chk = await PostT<bool>(path, modl);
                return chk;
            }
            catch (Exception ex) { Logger.AddLog(ex); return false; }
        }
        private async Task Setup()
        {
            try {
                // Tries LogOn at most three times, five seconds apart, until a non-blank token
                // arrives. A thrown LogOn is written to the console. With no token Start ends with
                // IsSet false, and a new NotifyCore (Ayarlar's connect) tries again.
                for (int tries = 0; tries < 3 && string.IsNullOrWhiteSpace(Token); tries++)
                {
                    if (tries > 0)
                        await Task.Delay(5000);
                    try
                    {
                        Token = await LogOn();
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex);
                    }
                }
                if (string.IsNullOrWhiteSpace(Token))
                    throw new Exception("Token Couldn't Be Taken From Server, Try Again!");
                    // Set on the shared client, so every later PostT, including mail sends,
                    // carries the bearer token.
                    client.DefaultRequestHeaders.Authorization= new AuthenticationHeaderValue("Bearer",Token);
                // Automatic reconnect makes three attempts, immediately, immediately and after
                // five seconds, then gives up.
                hubConnection = new HubConnectionBuilder()
                 .WithUrl(link + "NotificationHub", options =>
                 {
                     // The lambda reads the Token field each time it is called, so reconnects use
                     // whatever Token holds at that moment.
                     options.AccessTokenProvider = () => Task.FromResult(Token);
                 })
                 .WithAutomaticReconnect(new[] { TimeSpan.Zero, TimeSpan.Zero, TimeSpan.FromSeconds(5) })
                 .Build();
                // Each string pushed on "NotificationChannel" goes first to
                // NotificationManager.Instance and then to NotifyReceived subscribers.
                hubConnection.On<string>("NotificationChannel", (s) =>
                {
                    NotificationManager.Instance.Notify(s);
                    NotifyReceived?.Invoke(this, new NotifyEventArgs()
                    {
                        Notification = s
                    });
                });
                await hubConnection.StartAsync();
                // Reached only after the hub connection has started. Any earlier failure in Setup
                // is logged and leaves IsSet as Start had it.
                IsSet = true;
            }
            catch (Exception ex) {
                Logger.AddLog(ex); }
        }

        public Task<bool> SendMail(string Sender,string TO,string body,string sub)
        {
            return SendMail(Sender,TO, body, sub, null);
        }
        /// <summary>
        /// Each attachment's bytes are wrapped in a MemoryStream with its MIME type and file name.
        /// The message is serialized to JSON before the using block disposes it. The streams
        /// collected in msList are disposed again in the finally block, after the send.
        /// </summary>
        public async Task<bool> SendMail(string Sender, string TO, string body, string sub,List<Attaches> Atta)
        {
            // No request is made until Start has fully succeeded.
            if (IsSet != true)
            {
                return false;
            }
            List<MemoryStream> msList = new List<MemoryStream>();
            try
            {
                MailMessage m = new MailMessage();
                m.Subject = sub;
                m.Body = body;
                m.IsBodyHtml = true;
                string strMail;
                using (MailMessage mail = m)
                {
                    if (Atta != null)
                    {
                        foreach (Attaches file in Atta)
                        {
                            var stre = new MemoryStream(file.Data);
                            var ct = new ContentType(file.Mime);
                            Attachment attach = new Attachment(stre, ct);
                            attach.ContentDisposition.FileName = file.FileName;
                            mail.Attachments.Add(attach);
                            msList.Add(stre);
                        }
                    }
                    strMail = JsonConvert.SerializeObject(mail);
                }
                // The private overload takes the recipient first and the sender second.
                return await SendMail(TO, Sender, strMail);
            }
            catch (Exception e) { Logger.AddLog(e); return false; }
            finally
            {
                msList.ForEach(x => x.Dispose());
            }
        }
        /// <summary>
        /// Exports the report to HTML and swaps the barcode image reference for an inline base64
        /// data URI of the lblFisBarkod image. This lets the mail show the barcode without a
        /// separate file.
        /// </summary>
        public async Task<bool> SendMail(slip receipt, string toMail, string toName, string subject,string Sender)
        {
            if (IsSet != true)
            {
                return false;
            }

            try
            {
                string body = "";
                using (MemoryStream mem = new MemoryStream())
                {
                    receipt.ExportToHtml(mem);
                    mem.Seek(0, SeekOrigin.Begin);
                    using (StreamReader reader = new StreamReader(mem))
                    {
                        body = reader.ReadToEnd();
                    }
                }
                // Saved in the image's own format, and the bytes are then base64-encoded for the
                // data URI.
                var image = receipt.lblFisBarkod.ToImage();
                string base64String = "";
                using (var m = new MemoryStream())
                {
                    image.Save(m, image.ImageFormat);
                    byte[] imageBytes = m.ToArray();

                    // Convert byte[] to Base64 String
                   base64String = Convert.ToBase64String(imageBytes);
                }
                    // The exported HTML must contain this exact img markup for the barcode. With
                    // no match, matches[0] throws and the method returns false. Replace swaps every
                    // occurrence of the captured text, not only the one in src.
                    var reg= new Regex(@"--><img alt="""" src=""(.*).png"" style=""width:199px;height:46px;"" />");
                var matches=reg.Matches(body);
                body = body.Replace(matches[0].Groups[1].Value, "data:image/png;base64, " + base64String);
                MailMessage mailMessage = new MailMessage();
                mailMessage.Subject = subject;
                mailMessage.Body = body;
                mailMessage.IsBodyHtml = true;
                string msg;
                using (MailMessage mail = mailMessage)
                {
                    msg= JsonConvert.SerializeObject(mail);
                }
                return await SendMail(toMail, Sender, msg);
            }
            catch (Exception ex) { Logger.AddLog(ex); return false; }

        }


        /// <summary>
        /// Posts to Notify/NotifyWithMail with the address in Mail and the sender in Token. It
        /// returns true whenever the post does not throw, whatever the reply body says.
        /// </summary>
        private async Task<bool> SendMail(string Adress, string Sender,string Message)
        {
            try
            {
                string path = "Notify/NotifyWithMail";
                var modl = new ComModel(AESEncKey)
                {
                    Tok = AesEncrypted,
                    App = ApID.ToString() ?? "",
                    User = UserGuid.ToString(),
                    Data = Message,
                    Mail = Adress,
                    Token = Sender
                };
                string chk = await PostT(path, modl);
                return true;
            }
            catch (Exception ex) { Logger.AddLog(ex); return false; }
        }
        /// <summary>
        /// User GUID, application ID and device ID are each RSA-encrypted with the server key and
        /// posted to Login. A reply that is not a JSON object throws, and Setup counts that as a
        /// failed try.
        /// </summary>
        private async Task<string> LogOn()
        {
            NotifyAuthModel box = new NotifyAuthModel();
            box.User = RSAEncryption.Encrypt(UserGuid.ToString(), PubKey);
            box.AppID = RSAEncryption.Encrypt(ApID.ToString() ?? "", PubKey);
            box.Name = RSAEncryption.Encrypt(DeviceID, PubKey);
            // A reply without a Token field gives an empty string, which Setup tries again
            // while it has tries left.
            return JObject.Parse(await PostT("Login", box)).GetValue("Token")?.ToString() + string.Empty;
        }

        #region api
        /// <summary>
        /// PreserveReferencesHandling.All makes Newtonsoft add "$id" metadata to serialized
        /// objects. A non-success status throws with the response body as the message. Otherwise
        /// the body is deserialized as T.
        /// </summary>
        public async Task<T> PostT<T>(string path, object obj)
        {
            try
            {
                var sett = new JsonSerializerSettings()
                {
                    ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor,
                    ObjectCreationHandling = ObjectCreationHandling.Auto,
                    PreserveReferencesHandling = PreserveReferencesHandling.All
                };
                string serializedItem = JsonConvert.SerializeObject(obj,sett);
                HttpResponseMessage response = await client.PostAsync("api/" + path, new
                 StringContent(serializedItem, Encoding.UTF8, "application/json"));
                if (!response.IsSuccessStatusCode)
                    throw new Exception(await response.Content.ReadAsStringAsync());
                string djson = await response.Content.ReadAsStringAsync();
                T deserializedObject = JsonConvert.DeserializeObject<T>(djson);
                return deserializedObject;
            }
            catch (Exception ex)
            {
               throw ex;
            }
        }
        /// <summary>
        /// Same request as PostT&lt;T&gt;, but it returns the raw response body, so callers compare
        /// strings such as "Done" or "NONE".
        /// </summary>
        public async Task<string> PostT(string path, object obj)
        {
            try
            {
                var sett = new JsonSerializerSettings()
                {
                    ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor,
                    ObjectCreationHandling = ObjectCreationHandling.Auto,
                    PreserveReferencesHandling = PreserveReferencesHandling.All
                };
                string serializedItem = JsonConvert.SerializeObject(obj, sett);
                HttpResponseMessage response = await client.PostAsync("api/" + path, new
                 StringContent(serializedItem, Encoding.UTF8, "application/json"));
                if (!response.IsSuccessStatusCode)
                    throw new Exception(await response.Content.ReadAsStringAsync());
                string djson = await response.Content.ReadAsStringAsync();
                return djson;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// GetStringAsync throws HttpRequestException on a non-success status. Start relies on that
        /// to abort when the public key cannot be fetched.
        /// </summary>
        public async Task<string> GetStr(string path)
        {
            try
            {
                string response = await client.GetStringAsync("api/" + path);
                return response;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The body is fetched, then deserialized as T on a thread-pool task.
        /// </summary>
        public async Task<T> GetT<T>(string path)
        {
            try
            {
                string response = await client.GetStringAsync("api/" + path);
                var json = response;
                return await Task.Run(() => JsonConvert.DeserializeObject<T>(json));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns false for a non-success status rather than throwing. Transport errors still
        /// throw.
        /// </summary>
        public async Task<bool> Delete(string path)
        {
            try
            {
                HttpResponseMessage response = await client.DeleteAsync("api/" + path);
                if (response.IsSuccessStatusCode)
                    return true;
                string falan = await response.Content.ReadAsStringAsync();
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
        #region Util
        /// <summary>
        /// Each character takes four fresh random bytes as a uint and keeps it modulo 36. For
        /// example, 40 % 36 = 4 picks 'E'. A length of zero or less returns an empty string.
        /// </summary>
        public static string RandomString(int length)
        {
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            StringBuilder sb = new StringBuilder();
            using (var rng = new RNGCryptoServiceProvider())
            {
                byte[] uintBuffer = new byte[sizeof(uint)];

                while (length-- > 0)
                {
                    rng.GetBytes(uintBuffer);
                    uint num = BitConverter.ToUInt32(uintBuffer, 0);
                    sb.Append(chars[(int)(num % (uint)chars.Length)]);
                }
            }
            return sb.ToString();
        }
        /// <summary>
        /// Returns 32 bytes from the system cryptographic generator.
        /// </summary>
        public static byte[] GenerateRandomKey()
        {
            using (var rng = RandomNumberGenerator.Create())
            {
                byte[] key = new byte[32]; // 256 bits = 32 bytes
                rng.GetBytes(key);
                return key;
            }
        }
        /// <summary>
        /// The value is stored under the user's GUID in a current-user registry key, which is
        /// created if missing. When it is absent or blank, a new base64 string of 32 random bytes
        /// is stored LZMA-compressed. Otherwise the stored value is decompressed. Callers always
        /// get the uncompressed base64 text.
        /// </summary>
        public string GetLocalSecret()
        {
            using (var reg = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\GarleNia\Notification"))
            {
                var cators = reg.GetValue(UserGuid.ToString());
                string secret = cators?.ToString() + "";
                if (string.IsNullOrWhiteSpace(secret))
                {
                    secret = Convert.ToBase64String(GenerateRandomKey());
                    reg.SetValue(UserGuid.ToString(), SevenZip.CompressStringLZMA(secret));
                }
                else secret = SevenZip.DecompressStringLZMA(secret);
                reg.Close();
                return secret;
            }
        }
        /// <summary>
        /// Stored as the single value "ID", not per user GUID, so every user on this Windows
        /// account shares one device ID. It is compressed and decompressed the same way as the
        /// secret.
        /// </summary>
        public string GetDeviceID()
        {
            using (var reg = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\GarleNia\Notification"))
            {
                var cators = reg.GetValue("ID");
                string secret = cators?.ToString() + "";
                if (string.IsNullOrWhiteSpace(secret))
                {
                    secret = Guid.NewGuid().ToString();
                    reg.SetValue("ID", SevenZip.CompressStringLZMA(secret));
                }
                else secret = SevenZip.DecompressStringLZMA(secret);
                reg.Close();
                return secret;
            }
        }
        #endregion
    }
}
