/*
 * Drives the remote portal inside a hidden WebBrowser, using the user only to read the captcha,
 * and reports whether a producer needs a deduction. The designer points the browser at the welcome
 * page, and webBrowser1_DocumentCompleted acts as a state machine keyed on the loaded URL. On the
 * welcome page it fills stored credentials and crops the captcha into pic_Captcha. btn_Check_Click
 * copies the inputs into the public properties and submits the login. Each later page load
 * advances the flow until a POST returns a status code, which is raised through CheckComplated;
 * btn_Refresh_Click restarts the session after every outcome.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Data.Model.CustomModels;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace RalreMex.Forms.Extras
{
    public partial class TKPControl : UserControl
    {
        public TKPControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The four string properties are written by btn_Check_Click and read by the later
        /// DocumentCompleted branches, so they carry the query across page loads.
        /// </summary>
        public string DatoYear { get; set; }
        public string DatoMonth { get; set; }
        public string TcNo { get; set; }
        public string BuyDate { get; set; }
        [DllImport("wininet.dll", SetLastError = true)]
        private static extern bool InternetSetOption(IntPtr hInternet, int dwOption, IntPtr lpBuffer, int lpdwBufferLength);
        /// <summary>
        /// Passed to InternetSetOption in btn_Refresh_Click to end the WinINet browser session
        /// before reloading, so the next visit starts a fresh session.
        /// </summary>
        private const int INTERNET_OPTION_END_BROWSER_SESSION = 42;
        /// <summary>
        /// Base64 PNG string compared with the encoded captcha crop in the welcome branch; an exact
        /// match triggers a reload instead of showing the image.
        /// </summary>
        public string WhiteIMG
        {
            get
            {
                return "iVBORw0KGgoAAAANSUhEUgAAAGQAAAAjCAYAAABiv6+AAAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8YQUAAAAJcEhZcwAADsMAAA7DAcdvqGQAAABiSURBVGhD7dExAQAADMOg+Tfd2eAIFriFUgimEEwhmEIwhWAKwRSCKQRTCKYQTCGYQjCFYArBFIIpBFMIphBMIZhCMIVgCsEUgikEUwimEEwhmEIwhWAKwRSCKQRTCKYQyvYpFXx7qxXk/gAAAABJRU5ErkJggg==";
            }
        }
        /// <summary>
        /// Flag for InternetGetCookieEx that includes HttpOnly cookies, which the HttpClient needs
        /// to reuse the browser's logged-in session.
        /// </summary>
        private const int InternetCookieHttponly = 0x00002000;

        [DllImport("wininet.dll", SetLastError = true)]
        public static extern bool InternetGetCookieEx(
       string url,
       string cookieName,
       StringBuilder cookieData,
       ref int size,
       Int32 dwFlags,
       IntPtr lpReserved);
        /// <summary>
        /// Branches on the URL of the page just loaded; every step ends by waiting for the next
        /// load, calling btn_Refresh_Click, or raising CheckComplated. Being async void, an
        /// exception after an await is only seen by the catch below.
        /// </summary>
        private async void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                // Welcome page: either a fresh session or the page returned after a bad captcha.
                if (e.Url.ToString().Contains("TAKEP/Welcome.do"))
                {
                    var source = webBrowser1.Document.GetElementsByTagName("body")[0].InnerHtml;
                    // These texts mean the previous captcha was missing or wrong, so a fresh
                    // session and image are loaded.
                    if (source.Contains("\"Güvenlik Anahtarı\" alanı girilmemiş !") || source.Contains("\"Güvenlik Anahtarı\" uyumsuzluğu !"))
                    {
                        lbl_Msg.Text = "Güvenlik Anahtarını Kontrol Edin";
                        btn_Refresh_Click(null, null);
                        return;
                    }
                    RalreMex.Data.Model.Model.Extras tkpUser;
                    try
                    {
                        // Only the first TKPUser record is used; Name is sent as the login and
                        // Data as the password.
                        tkpUser = new garleniaRepository().GetExtras(ExtraTypes.TKPUser).FirstOrDefault();
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Kullanıcı Bilgisi Alınamadı.");
                        return;
                    }

                    if (tkpUser == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Kullanıcı Bilgisi Bulunamadı Lütfen TKP Kullanıcı Bilgilerini Ekleyin.");
                        return;
                    }

                    var user = tkpUser.Name;
                    var pass = tkpUser.Data;
                    if (string.IsNullOrWhiteSpace(user))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Sisteme Tanımlı TKP Bilgileri Bulunamadı.");
                        return;
                    }

                    // JsonConvert.ToString emits quoted, escaped string literals, so quotes or
                    // backslashes in the credentials cannot break the script; a null password
                    // becomes an empty string.
                    var scrpt = "document.getElementsByName(\"mernisNo\")[0].value = " + JsonConvert.ToString(user) + "; document.getElementsByName(\"password\")[0].value = " + JsonConvert.ToString(pass ?? "") + ";";
                    webBrowser1.Document.InvokeScript("eval", new[] { scrpt, "JavaScript" });


                    // Header, navigation and footer are removed before the captcha position is
                    // measured, so the offsets and the screenshot reflect the trimmed layout;
                    // reordering these steps would crop the wrong area.
                    this.webBrowser1.Document.GetElementById("header").OuterHtml = "";
                    this.webBrowser1.Document.GetElementById("ourNavContainer").OuterHtml = "";
                    this.webBrowser1.Document.GetElementById("mainNavContainer").OuterHtml = "";
                    this.webBrowser1.Document.GetElementById("footer").OuterHtml = "";
                    this.webBrowser1.Document.GetElementsByTagName("body")[0].Style = "background:\"\";";
                    var subPageContent = webBrowser1.Document.GetElementById("subPageContent");
                    subPageContent.GetElementsByTagName("table")[0].SetAttribute("width", "100");
                    var loginBox = webBrowser1.Document.GetElementById("login-box");
                    loginBox.Style = "background:none; padding:0;";
                    // The captcha is taken from the ninth row of the login box table and its first
                    // image, so a change in the page structure breaks this lookup.
                    var captchaRow = loginBox.GetElementsByTagName("tr")[8];
                    var captchaImage = captchaRow.GetElementsByTagName("img")[0];

                    int captchaLeft = getXoffset(captchaImage);
                    int captchaTop = getYoffset(captchaImage);

                    // The bitmap covers the whole scrollable body so document coordinates from
                    // getXoffset and getYoffset map directly onto its pixels.
                    int width = this.webBrowser1.Document.Body.ScrollRectangle.Width;
                    int height = this.webBrowser1.Document.Body.ScrollRectangle.Height;
                    System.Drawing.Bitmap allBit = new System.Drawing.Bitmap(width, height);
                    this.webBrowser1.DrawToBitmap(allBit, new System.Drawing.Rectangle(0, 0, width, height));
                    // A fixed 100 by 35 pixel region is cut from the captcha's top-left corner.
                    var bitmap = CropImage(allBit, new System.Drawing.Rectangle(captchaLeft, captchaTop, 100, 35));

                    using (System.IO.MemoryStream mem = new System.IO.MemoryStream())
                    {
                        bitmap.Save(mem, System.Drawing.Imaging.ImageFormat.Png);
                        // The crop is encoded as PNG and compared as Base64 text with WhiteIMG.
                        if (Convert.ToBase64String(mem.ToArray()) == WhiteIMG)
                        {
                            btn_Refresh_Click(null, null);
                            return;
                        }
                    }


                    pic_Captcha.Image = bitmap;
                    // Enabling the control here is what lets the user type the captcha code.
                    IsLoading(false);


                }
                else if (e.Url.ToString().Contains("TAKEP/LoginAction.do"))
                {
                    IsLoading();
                    var source = webBrowser1.Document.GetElementsByTagName("body")[0].InnerHtml;
                    if (source.Contains("\"Güvenlik Anahtarı\" alanı girilmemiş !") || source.Contains("\"Güvenlik Anahtarı\" uyumsuzluğu !"))
                    {
                        lbl_Msg.Text = "Güvenlik Anahtarını Kontrol Edin";
                        btn_Refresh_Click(null, null);
                        return;
                    }


                    // On success the portal's own goToPage function opens the producer query page,
                    // whose load reaches the next branch.
                    var scrpt = "goToPage('/GooKesintiIcinUreticiSorgulaAction.do');";
                    webBrowser1.Document.InvokeScript("eval", new[] { scrpt, "JavaScript" });
                }

                else if (e.Url.ToString().Contains("TAKEP/GooKesintiIcinUreticiSorgulaAction.do"))
                {
                    // Query page: selects or creates the file for the purchase month, opens it and
                    // runs the query.
                    IsLoading();
                    var scrpt = "acikDosyaSayisiniKontrolEt();";
                    webBrowser1.Document.InvokeScript("eval", new[] { scrpt, "JavaScript" });
                    // The fixed delays give the page's scripts time to update the DOM, since no
                    // load event follows these script calls.
                    await System.Threading.Tasks.Task.Delay(1000);
                    // The string indexer looks up an element by id or name "1"; the third cell of
                    // that row is read as the period of the latest file.
                    string latestFilePeriod = this.webBrowser1.Document.GetElementById("users2").GetElementsByTagName("tr")["1"].GetElementsByTagName("td")[2].InnerHtml.Trim();
                    // The expected text is year, slash, then month padded to two digits, so month
                    // "3" compares as "03"; on mismatch a new file is created for the purchase
                    // month.
                    if (latestFilePeriod != DatoYear + "/" + DatoMonth.PadLeft(2, '0'))
                    {
                        this.webBrowser1.Document.GetElementById("ay").SetAttribute("value", DatoMonth);
                        this.webBrowser1.Document.GetElementById("yil").SetAttribute("value", DatoYear);
                        var scrpt2 = "document.getElementById('yeniDosyaOlustur').click();";
                        webBrowser1.Document.InvokeScript("eval", new[] { scrpt2, "JavaScript" });

                        await System.Threading.Tasks.Task.Delay(1500);
                    }

                    // Clicking the row selects the file, which should fill the hidden bildirgeId
                    // field.
                    this.webBrowser1.Document.GetElementById("users2").GetElementsByTagName("tr")["1"].InvokeMember("click");
                    await System.Threading.Tasks.Task.Delay(100);
                    string bildirgeId = this.webBrowser1.Document.GetElementById("bildirgeId").GetAttribute("value");
                    // No file id means the selection failed; the caller gets a null result and a
                    // new session is started.
                    if (string.IsNullOrWhiteSpace(bildirgeId))
                    {
                        this.webBrowser1.Document.GetElementById("users2").GetElementsByTagName("tr")["1"].InvokeMember("click");
                        lbl_Msg.Text = "Dosya Seçilemedi, Tekrar Deneyin";
                        CheckComplated?.Invoke(this, new CheckComplate { EndMessage = lbl_Msg.Text, EndResult = null });
                        btn_Refresh_Click(null, null);
                        IsLoading(false);
                    }
                    else
                    {
                        // Opens the selected file, then fills the producer's identity number and
                        // payment date, ticks the first "answer" option and starts the portal's
                        // search.
                        this.webBrowser1.Document.GetElementById("secilenDosyayiAc").InvokeMember("click");
                        await System.Threading.Tasks.Task.Delay(1000);
                        webBrowser1.Document.GetElementById("mernisno").SetAttribute("value", TcNo);
                        webBrowser1.Document.GetElementById("odemeTarihi").SetAttribute("value", BuyDate);
                        webBrowser1.Document.All.GetElementsByName("answer")[0].SetAttribute("checked", "true");
                        var scrpt2 = "tcAraButtonPressed();";
                        webBrowser1.Document.InvokeScript("eval", new[] { scrpt2, "JavaScript" });

                        // Cookies come from WinINet, the store the WebBrowser uses, so the POST
                        // runs inside the same logged-in session.
                        var cks = GetUriCookieContainer(new Uri("https://uyg.sgk.gov.tr/TAKEP/"));
                        HttpClientHandler handler = new HttpClientHandler();
                        handler.CookieContainer = cks;
                        var clnt = new HttpClient(handler);
                        clnt.BaseAddress = new Uri("https://uyg.sgk.gov.tr/TAKEP/");


                        // The body is brace-delimited text with unquoted keys, sent with a JSON
                        // content type; ds is the current UTC time as seconds since the Unix
                        // epoch.
                        var head = await clnt.PostAsync("TevkifatKesintiIcinUreticiSorgulaAction.do",
                            new StringContent("{" +
                            "mernisno:" + TcNo + "," +
                            "isAraButtonPressed:1," +
                            "alimZamani:\"Alim Gerceklesecek\"," +
                            "odemeTarihi:\"" + BuyDate + "\"," +
                            "ds:" + DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds + "}"
                            , Encoding.UTF8, "application/json"));

                        var head_con = await head.Content.ReadAsStringAsync();
                        // The response comes wrapped in an HTML title; stripping the tags and
                        // newlines leaves a status code, optionally followed by "$"-separated name
                        // parts.
                        head_con = head_con.Replace("<html><head><title>", "").Replace("</title>", "").Replace("\n", "");
                        var donen = "";
                        bool? result = null;
                        string msg = "";
                        // Accepted responses are exactly "11011" or non-blank text containing "$"
                        // without "Hata oluştu!". For example "11000$A$B" passes, while "" or
                        // "11000" fail and end with a null result.
                        if (head_con != "11011" && (!(!string.IsNullOrWhiteSpace(head_con) && head_con.Contains("$")) || head_con.Contains("Hata oluştu!")))
                        {
                            lbl_Msg.Text = msg = "Hata Oluştu, TCKN Kontrol Edin ve Tekrar Deneyin";
                            CheckComplated?.Invoke(this, new CheckComplate { EndMessage = msg, EndResult = result });
                            btn_Refresh_Click(null, null);
                            IsLoading(false);
                            return;
                        }

                        lbl_Msg.BackColor = System.Drawing.Color.Transparent;
                        lbl_Msg.ForeColor = System.Drawing.Color.Black;
                        // For "11011" without a separator, Split yields one part and only the code
                        // is used.
                        var adSoyad = head_con.Split('$');
                        donen = adSoyad[0];

                        // These three codes set result to true and colour the label red; the other
                        // listed codes set false.
                        if (donen == "11119" || donen == "11100" || donen == "11011")
                        {
                            lbl_Msg.BackColor = System.Drawing.Color.Red;
                            lbl_Msg.ForeColor = System.Drawing.Color.White;
                            msg = "Kesinti İşlemleri Yapılmalı ";
                            result = true;
                        }
                        else if (donen == "11000")
                        {
                            // Codes 11000 and 11010 read the name from parts 1 and 2; a response
                            // with fewer parts throws and reaches the outer catch.
                            msg = "Sorgulama yapılan " + TcNo + " T.C. Kimlik nolu " + adSoyad[1] + " " + adSoyad[2] + " adındaki kişinin 4/b tarım sigortası (Tarım Bağ-Kur) kapsamında tescil kaydı yoktur." + "" + "Kesinti yapılamaz!";
                            result = false;
                        }
                        else if (donen == "11010")
                        {
                            msg = "Sorgulama yapılan " + TcNo + " T.C. Kimlik nolu " + adSoyad[1] + " " + adSoyad[2] + " adındaki kişinin 4/b tarım sigortası (Tarım Bağ-Kur) kapsamında tescil kaydı yoktur." + "" + "Kesinti yapılamaz!";
                            result = false;
                        }
                        else if (donen == "48011")
                        {
                            msg = "Bu kişinin \"48.Madde Taksitlendirmesi\" var." + "Kesinti yapılamaz!";
                            result = false;
                        }
                        else if (donen == "MUAF_")
                        {
                            msg = "Bu kişinin kesinti işleminin yapıldığı tarihte aktif \"Muafiyet Belgesi\" var." + "Kesinti yapılamaz!";
                            result = false;
                        }
                        else if (donen == "10999")
                        {
                            msg = "Sistemde aktif olan seçili dosya kapatılmış/muhasebeleştirilmiş." + "Devam etmek için yeni bir dosya açıp devam edin!";
                            result = false;
                        }
                        else if (donen == "29999")
                        {
                            msg = "Sistemde kesinti işlemlerinin yapılabilmesi için açık bir dosya bulamadı!" + Environment.NewLine + "" + "Lütfen kapatılmamış/muhasebeleşmemiş bir dosya seçiniz veya yeni bir dosya açınız!";
                            result = false;
                        }


                        // A code not listed above leaves msg empty and result null. The refresh
                        // prepares a new captcha for the next query before listeners are notified.
                        IsLoading(false);
                        lbl_Msg.Text = msg;
                        btn_Refresh_Click(null, null);
                        CheckComplated?.Invoke(this, new CheckComplate { EndMessage = msg, EndResult = result });

                    }

                }
            }
            catch (Exception exc)
            {
                // Any failure, including missing page elements, is reported to listeners with the
                // message and stack trace and a null result.
                Console.WriteLine(exc);
                IsLoading(false);
                CheckComplated?.Invoke(this, new CheckComplate { EndMessage = exc.Message + Environment.NewLine + exc.StackTrace, EndResult = null });
            }
        }
        /// <summary>
        /// Event data for CheckComplated: EndMessage is the text shown in lbl_Msg or the error
        /// text, and EndResult is true, false, or null when the outcome is unknown.
        /// </summary>
        public class CheckComplate : EventArgs
        {
            public String EndMessage { get; set; }
            public bool? EndResult { get; set; }
        }

        /// <summary>
        /// Raised at the end of every query attempt that gets past the login, whether it succeeds,
        /// fails, or throws.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Action")]
        [System.ComponentModel.Description("Invoked When Check Process Complated")]
        public event EventHandler<TKPControl.CheckComplate> CheckComplated;


        /// <summary>
        /// The loading state set here lasts until the welcome branch has shown the captcha.
        /// </summary>
        private void TKPControl_Load(object sender, EventArgs e)
        {
            txt_Date.DateTime = DateTime.Now;
            IsLoading();

        }
        /// <summary>
        /// Also called with null arguments from the handler after each outcome, so it must not use
        /// sender or e.
        /// </summary>
        private  void btn_Refresh_Click(object sender, EventArgs e)
        {
            IsLoading();
            txt_Code.Text = "";
            // Ending the WinINet session drops session cookies, so the portal issues a new session
            // and captcha on the next navigation.
            InternetSetOption(IntPtr.Zero, INTERNET_OPTION_END_BROWSER_SESSION, IntPtr.Zero, 0);
            webBrowser1.Navigate("https://uyg.sgk.gov.tr/TAKEP/Welcome.do");

        }

        /// <summary>
        /// Runs only the login step; the rest of the query continues in
        /// webBrowser1_DocumentCompleted as pages load.
        /// </summary>
        private void btn_Check_Click(object sender, EventArgs e)
        {
            try
            {
                IsLoading();
                if (String.IsNullOrWhiteSpace(txt_TC.Text) || txt_Date.DateTime == null)
                {
                    System.Windows.Forms.MessageBox.Show("TCKN ve Alım Tarihi Girin!");
                    IsLoading(false);
                    return;
                }
                // The length check matches txt_TC's MaxLength of 11, so only 11-character input
                // proceeds.
                if (!(txt_TC.Text.Length == 11))
                {
                    System.Windows.Forms.MessageBox.Show("TCKNyi Kontrol Edin!");
                    IsLoading(false);
                    return;
                }

                TcNo = txt_TC.Text;
                // BuyDate uses day.month.year with dots for the portal's date field, while month
                // and year are kept separately for the file check; the month is unpadded.
                BuyDate = txt_Date.DateTime.ToString("dd.MM.yyyy");
                DatoMonth = txt_Date.DateTime.Month + "";
                DatoYear = txt_Date.DateTime.Year + "";


                // The captcha text is written into the security key field before the portal's
                // submitform() posts the login; the resulting LoginAction.do load continues the
                // flow.
                webBrowser1.Document.All.GetElementsByName("guvenlikAnahtari")[0].SetAttribute("value", txt_Code.Text);
                string scrpt = "submitform();";
                webBrowser1.Document.InvokeScript("eval", new[] { scrpt, "JavaScript" });
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc);
            }

            // This runs right after the submit is started; the next page load shows the loading
            // state again.
            IsLoading(false);

        }
        /// <summary>
        /// Disabling the control also disables every child control, blocking input while the flow
        /// runs.
        /// </summary>
        public void IsLoading(bool isLoad = true)
        {
            if (isLoad)
            {
                pnl_Loading.Show();
                this.Enabled = false;
            }
            else
            {
                pnl_Loading.Hide();
                this.Enabled = true;

            }



        }
        /// <summary>
        /// Sums each OffsetRectangle.Left up the OffsetParent chain to get the element's position
        /// relative to the document. For example, 10 inside a parent at 40 inside a root at 0 gives
        /// 50.
        /// </summary>
        public int getXoffset(HtmlElement el)
        {
            int xPos = el.OffsetRectangle.Left;
            var tempEl = el.OffsetParent;
            while (tempEl != null)
            {
                xPos += tempEl.OffsetRectangle.Left;
                tempEl = tempEl.OffsetParent;
            }

            return xPos;
        }
        /// <summary>
        /// Same walk as getXoffset, summing Top values for the vertical position.
        /// </summary>
        public int getYoffset(HtmlElement el)
        {
            int yPos = el.OffsetRectangle.Top;
            var tempEl = el.OffsetParent;
            while (tempEl != null)
            {
                yPos += tempEl.OffsetRectangle.Top;
                tempEl = tempEl.OffsetParent;
            }

            return yPos;
        }
        [DllImport("user32.dll")]
        public static extern bool PrintWindow(IntPtr hwnd, IntPtr hdcBlt, uint nFlags);
        /// <summary>
        /// Draws the control's window into a bitmap of its client size using PrintWindow with flags
        /// 0; the device context is released in finally before the Graphics is disposed, even if
        /// the call throws.
        /// </summary>
        public System.Drawing.Bitmap CaptureWindow(Control ctl)
        {
            var bmp = new System.Drawing.Bitmap(ctl.ClientRectangle.Width, ctl.ClientRectangle.Height);
            using (var gfxBmp = System.Drawing.Graphics.FromImage(bmp))
            {
                IntPtr hdcBitmap = gfxBmp.GetHdc();
                try
                {
                    PrintWindow(ctl.Handle, hdcBitmap, 0);
                }
                finally
                {
                    gfxBmp.ReleaseHdc(hdcBitmap);
                }
            }
            return bmp;
        }
        /// <summary>
        /// Copies the pixels of section from source to the origin of a new bitmap of the same size;
        /// parts of section outside source stay transparent.
        /// </summary>
        public System.Drawing.Bitmap CropImage(System.Drawing.Bitmap source, System.Drawing.Rectangle section)
        {
            System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(section.Width, section.Height);
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmp))
            {
                g.DrawImage(source, 0, 0, section, System.Drawing.GraphicsUnit.Pixel);
                return bmp;
            }
        }
        /// <summary>
        /// Reads all cookies for uri, including HttpOnly ones, from WinINet and returns them in a
        /// CookieContainer, or null if the read fails or no cookies exist.
        /// </summary>
        public static CookieContainer GetUriCookieContainer(Uri uri)
        {
            CookieContainer cookies = null;
            // The first call tries a 131072-character buffer; on failure datasize holds the
            // required size and the call is retried once with a buffer of that size.
            int datasize = 8192 * 16;
            StringBuilder cookieData = new StringBuilder(datasize);
            if (!InternetGetCookieEx(uri.ToString(), null, cookieData, ref datasize, InternetCookieHttponly, IntPtr.Zero))
            {
                if (datasize < 0)
                    return null;
                cookieData = new StringBuilder(datasize);
                if (!InternetGetCookieEx(uri.ToString(), null, cookieData, ref datasize, InternetCookieHttponly, IntPtr.Zero))
                    return null;
            }
            if (cookieData.Length > 0)
            {
                cookies = new CookieContainer();
                // WinINet separates cookies with semicolons, while SetCookies expects commas, so
                // they are swapped before parsing.
                cookies.SetCookies(uri, cookieData.ToString().Replace(';', ','));
            }
            return cookies;
        }

        /// <summary>
        /// Selecting all text on mouse up lets a new identity number replace the old one without
        /// clearing the box first.
        /// </summary>
        private void txt_TC_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ((TextEdit)sender).SelectAll();
        }
    }


}
