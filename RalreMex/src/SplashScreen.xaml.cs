/*
 * Runs the startup sequence behind the splash window. It starts the animation, makes sure the
 * current Windows user has full control over the SingleSharedPrimal.GetProFiles folder, then
 * compares the launcher and application files with their FTP copies before opening the login
 * window. A missing folder or missing rights are repaired by a batch script run elevated through
 * cmd.exe. An outdated app is handed to HYLauncher.exe with the CheckNew argument, and its exit
 * code decides what follows. The sbComplated flag holds back the launcher or login window until
 * the animation has finished.
 */
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Animation;
using FluentFTP;
using RalreMex.Common.Shared;
using RalreMex.Data.Model;
using RalreMex.Forms.Common;
using Newtonsoft.Json;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using DevExpress.XtraBars.Ribbon.Drawing;

namespace RalreMex
{
    public partial class SplashScreen : Window
    {
        /// <summary>
        /// Set by Storyboard_Completed; CheckUpdate polls it every 10 ms so no next window opens
        /// before the splash animation ends.
        /// </summary>
        bool sbComplated = false;

        public SplashScreen()
        {
            InitializeComponent();
        }
        /// <summary>
        /// SetPerms has no await, so it runs to the end here and the UI thread waits for any
        /// elevated script. CheckUpdate is not awaited, so the next line runs as soon as it first
        /// yields, and its later status texts replace that one.
        /// </summary>
        private async void MainWindow_OnLoaded(object sender, RoutedEventArgs e)
        {
            lblStatus.Content = "Uygulama Başlatılıyor";
            if (Resources["Storyboard1"] is Storyboard sb)
            {
                sb.Begin();
            }
            lblStatus.Content = "Yetkiler Kontrol Ediliyor";
            SetPerms();
            lblStatus.Content = "Yetkiler Ayarlandı";

            lblStatus.Content = "Güncellemeler Kontrol Ediliyor";
            CheckUpdate();
            lblStatus.Content = "Güncelleme Kontrolü Tamamlandı";
        }


        private void Wind_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove needs the left button held down, so other buttons are ignored.
            if (e.ChangedButton == MouseButton.Left)
                this.DragMove();
        }

        private async void SetPerms()
        {
            // When the folder is missing, its ACL cannot be read; the script creates it instead
            // and hasPerm is cleared so that rights are granted too.
            bool dirMissing = !Directory.Exists(SingleSharedPrimal.GetProFiles);

            var currentUser = WindowsIdentity.GetCurrent();

            bool hasPerm = true;
            bool found = false;

            string batSTR = "";

            if (dirMissing)
            {
                // cmd treats % as a variable marker in batch files, so it is doubled. chcp 65001
                // switches the console to UTF-8 so non-ASCII paths in the UTF-8 script are read as
                // written.
                batSTR += $"@echo off{Environment.NewLine}chcp 65001{Environment.NewLine} mkdir \"{SingleSharedPrimal.GetProFiles.Replace("%", "%%")}\"{Environment.NewLine}";
                hasPerm = false;
            }

            DirectoryInfo info = new DirectoryInfo(SingleSharedPrimal.GetProFiles);

            if (hasPerm)
            {
                DirectorySecurity sec = info.GetAccessControl();
                if (sec == null)
                {
                    hasPerm = false;
                }

                // Includes explicit and inherited rules, with identities as SIDs so they can be
                // compared with currentUser.User.
                var accessRules = sec?.GetAccessRules(true, true, typeof(SecurityIdentifier));
                if (!hasPerm)
                {
                    hasPerm = false;
                }

                // A rule counts only if it names the current user's SID and holds every
                // FullControl bit; any such rule sets found.
                foreach (FileSystemAccessRule rule in accessRules.Cast<FileSystemAccessRule>().Where(rule => currentUser.User != null && currentUser.User.Equals(rule.IdentityReference))
                    .Where(rule => (rule.FileSystemRights & FileSystemRights.FullControl) == FileSystemRights.FullControl))
                {
                    found = true;
                    hasPerm = true;
                }
            }

            // Reached with found false either when the folder exists without a full-control rule
            // for the user or when it was just scripted for creation.
            if (!hasPerm || !found)
            {
                // Adds the script header only if the mkdir branch has not written it already.
                if (string.IsNullOrWhiteSpace(batSTR))
                {
                    batSTR += $"@echo off{Environment.NewLine}chcp 65001{Environment.NewLine}";
                }

                // Grants full control (F), inherited by files (OI) and subfolders (CI), and /T
                // applies it to existing contents as well.
                batSTR +=
                    $"icacls \"{SingleSharedPrimal.GetProFiles.Replace("%", "%%")}\" /grant \"{currentUser.Name.Replace("%", "%%")}\":(OI)(CI)F /T{Environment.NewLine}";
            }

            if (!string.IsNullOrWhiteSpace(batSTR))
            {
                batSTR += $"exit";
                string tempPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GarleNia");
                if (!Directory.Exists(tempPath))
                {
                    Directory.CreateDirectory(tempPath);
                }

                // The same perm.bat under AppData is overwritten on each run that needs it.
                tempPath = Path.Combine(tempPath, "perm.bat");


                File.WriteAllText(tempPath, batSTR, Encoding.UTF8);

                // The runas verb asks for elevation, which icacls on a protected folder may
                // require. WaitForExit keeps the update check from starting before the script is
                // done.
                Process process = new Process
                {
                    StartInfo = new ProcessStartInfo
                    {
                        WindowStyle = ProcessWindowStyle.Hidden,
                        CreateNoWindow = true,
                        FileName = "cmd.exe",
                        Verb = "runas",
                        Arguments = "/C \"" + tempPath + "\""
                    }
                };
                process.Start();
                process.WaitForExit();
            }
        }
        private async void CheckUpdate()
        {
            bool appOutdated = false;
            string programDizini = SingleSharedPrimal.LocalPath;
            string launcherPath = programDizini + @"\HYLauncher.exe";

            lblStatus.Content = "Güncelleyici Güncellemesi Kontrol Ediliyor";
            try
            {


                // The launcher is brought up to date first because an app update is delegated to
                // it.
                bool launcherOutdated = await checkFile("HYLauncher.exe");
                if (!TestOption.NoUpdate)
                if (launcherOutdated)
                {
                    lblStatus.Content = "Güncelleyici Güncelleniyor";
                    using (AsyncFtpClient client = new AsyncFtpClient(SingleSharedPrimal.Host))
                    {
                        client.Credentials = SingleSharedPrimal.Credits;
                        await client.AutoConnect();
                        lblStatus.Content = "Güncelleyici Güncelleniyor, Bağlantı Kuruldu!";

                        var remoteFiles = await client.GetListing($"/{SingleSharedPrimal.RemoteFolder}");

                        var remoteLauncher = remoteFiles.FirstOrDefault(x => x.Name == "HYLauncher.exe");
                        lblStatus.Content = "Güncelleyici Güncelleniyor, Dosya Bulundu!";
                        if (remoteLauncher != null)
                        {
                            lblStatus.Content = "Güncelleyici Güncelleniyor, Dosya İndiriliyor.";
                            var status = await client.DownloadFile(launcherPath, $"/{SingleSharedPrimal.RemoteFolder}/HYLauncher.exe");
                            if (status == FtpStatus.Success)
                            {
                                // Copying the remote modification time keeps the next checkFile
                                // call from flagging the freshly downloaded file again.
                                File.SetLastWriteTimeUtc(SingleSharedPrimal.LocalPath + "/HYLauncher.exe", remoteLauncher.Modified.ToUniversalTime());
                                lblStatus.Content = "Güncelleyici Güncellendi.";
                            }
                        }
                    }
                }

                lblStatus.Content = "Uygulama Güncelliği Kontrol Ediliyor.";
                appOutdated = await checkFile(SingleSharedPrimal.AppExe);
            }
            catch (Exception)
            {
                
            }
            // Any exception in the block above leaves appOutdated false, so startup continues to
            // login as if the app were current.
            if (appOutdated)
            {
                lblStatus.Content = "Uygulama Güncelleniyor.";
                Process installProcess = new Process();
                installProcess.StartInfo.FileName = launcherPath;
                installProcess.StartInfo.Arguments = "CheckNew";
                installProcess.Start();
                installProcess.WaitForExit();
                // Going by the status texts, 0 means up to date, 1 means an update was found and 2
                // means no internet.
                switch (installProcess.ExitCode)
                {
                    case 0:
                        lblStatus.Content = "Program Güncel";
                        break;
                    case 1:

                        lblStatus.Content = "Güncelleme Bulundu";
                        await Task.Delay(10);

                        while (!sbComplated)
                        {
                            await Task.Delay(10);
                        }
                        // Hands over to the launcher in the executable's folder and returns, so
                        // the login window is never created on this path.
                        Process.Start(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\HYLauncher.exe");

                        return;
                    case 2:
                        lblStatus.Content = "İNTERNET YOK";
                        break;
                    default:
                        lblStatus.Content = "Güncelleme BULUNAMADI!!";
                        break;
                }
            }
            else
            {
                lblStatus.Content = $"Program Güncel";
            }
            lblStatus.Content = "Uygulama Başlatılıyor.";

            // Every other path waits for the animation before the login window is built.
            while (!sbComplated)
            {
                await Task.Delay(10);
            }

            KiviLogin login = new KiviLogin();
                
            System.Windows.Forms.Integration.ElementHost.EnableModelessKeyboardInterop(login);
            // The splash stays visible until login raises LoadComplate; login is made opaque at
            // that moment.
            login.LoadComplate += (sender, args) =>
            {
                this.Hide();
                login.Opacity = 1;
            };

            login.Show();

        }


        /// <summary>
        /// Returns true when the remote file is missing locally, differs in size, or differs in
        /// write time; with NoUpdate it always returns false. A failed connect is only logged, and
        /// exceptions from later calls reach the caller, which in CheckUpdate is its catch-all.
        /// </summary>
        private async Task<bool> checkFile(string fileName)
        {
            if (!TestOption.NoUpdate)
            {

                bool outdated = false;

                using (AsyncFtpClient client = new AsyncFtpClient(SingleSharedPrimal.Host))
                {
                    client.Credentials = SingleSharedPrimal.Credits;
                    try
                    {
                        await client.AutoConnect();
                    }
                    catch (Exception e)
                    {
                        await Logger.AddLogAsync(e);
                    }
                    var item = await client.GetObjectInfo($"/{SingleSharedPrimal.RemoteFolder}/{fileName}");
                    // Maps the remote path to a local one by removing the folder prefix: with
                    // RemoteFolder R, "/R/HYLauncher.exe" becomes LocalPath plus
                    // "/HYLauncher.exe".
                    string localPath = $"{SingleSharedPrimal.LocalPath}{item.FullName.Replace("/" + SingleSharedPrimal.RemoteFolder, "")}";
                    if (!File.Exists(localPath))
                    {
                        outdated = true;
                    }

                    // Built even for a missing file; Length is read only when outdated is still
                    // false, so only for an existing file.
                    FileInfo fileInfo = new FileInfo(localPath);
                    if (!outdated)
                    {
                        if (fileInfo.Length != item.Size)
                        {
                            outdated = true;
                        }
                    }

                    if (!outdated)
                    {
                        // Uses the Seconds component of the difference, not its total.
                        if ((fileInfo.LastWriteTimeUtc - item.Modified).Seconds != 0)
                        {
                            outdated = true;
                        }
                    }

                    return outdated;
                }


            }

            return false;
        }



        /// <summary>
        /// Runs when the splash storyboard finishes and releases the waits in CheckUpdate.
        /// </summary>
        private void Storyboard_Completed(object sender, EventArgs e)
        {
            sbComplated = true;
        }
    }
}
