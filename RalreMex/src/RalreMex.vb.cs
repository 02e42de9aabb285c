namespace RalreMex;

using DevExpress.LookAndFeel;
using DevExpress.Skins.Info;
using DevExpress.Skins;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Forms.Common;
using RalreMex.ExchangeRates;
using Newtonsoft.Json;
using NReco.PdfGenerator;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using System.Windows.Forms;
using CefSharp.WinForms;
using CefSharp;
using System.ComponentModel;
using System.Windows.Interop;
using System.Windows.Forms.Integration;

internal static class Program
{
    private static bool isDownloading = false;

    /// <summary>
    /// Runs before Main, so the FluentFTP resolver is attached before any code that needs that
    /// assembly is loaded. The isDownloading flag holds Main back until the cleanup below has
    /// finished.
    /// </summary>
    static Program()
    {
        try
        {
            var dllName = "RalreMex.Resources.FluentFTP.dll";
            EmbeddedAssembly.Load($"{dllName}", "FluentFTP.dll");
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
            isDownloading = true;
            var _path = Assembly.GetExecutingAssembly().Location;
            var _dir = Path.GetDirectoryName(_path);
            if (! string.IsNullOrWhiteSpace(_dir) && File.Exists(_dir + Path.DirectorySeparatorChar + @"DevExpress.Data.v19.2.dll"))
            {
                // This relaunches the same executable with the "runas" verb to ask for elevation,
                // and this instance then exits. If Process.Start throws, for example because the
                // prompt is declined, the message is shown and the loop asks again.
                while (! IsElevatedUser())
                {
                    ProcessStartInfo proc = new ProcessStartInfo();
                    proc.UseShellExecute = true;
                    proc.FileName = Application.ExecutablePath;
                    proc.Verb = "runas";

                    try
                    {
                        Process.Start(proc);
                        Environment.Exit(0);
                        return;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }

                // This matches any file whose name contains "v19.2" in every subfolder of the
                // executable's folder, not only DevExpress files.
                var files = Directory.GetFiles(_dir, @"*v19.2*", SearchOption.AllDirectories);

                foreach (var f in files)
                {
                    File.Delete(f);
                }
            }

            isDownloading = false;

        }
        catch (Exception ex)
        {
            isDownloading = false;
            try
            {
                File.AppendAllText(@"c:\temp\ExtraErr.txt", ex.Message + "\n" + ex.StackTrace + "\n\n\n");
            }
            catch (Exception)
            {
            }
        }
    }

    static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
    {
        return EmbeddedAssembly.Get(args.Name);
    }

    [STAThread]
    static void Main()
    {
        try
        {
            while (isDownloading)
                System.Threading.Thread.Sleep(10);

            DevExpress.ExpressApp.FrameworkSettings.DefaultSettingsCompatibilityMode =
                DevExpress.ExpressApp.FrameworkSettingsCompatibilityMode.v20_1;

            // This must be attached before LoadApp runs, because Resolver is what finds the
            // CefSharp assemblies in the x86 folder.
            AppDomain.CurrentDomain.AssemblyResolve += Resolver;

            LoadApp();

        }
        catch (Exception ex)
        {
            try
            {
                File.AppendAllText(@"c:\temp\ExtraErr.txt", ex.Message + "\n" + ex.StackTrace + "\n\n\n");
                Logger.AddLog(ex);
            }
            catch (Exception ex1)
            {
                File.AppendAllText(@"c:\temp\ExtraErr.txt", ex1.Message + "\n" + ex1.StackTrace + "\n\n\n" + ex.Message + "\n" + ex.StackTrace + "\n\n\n");
            }
        }
    }

    private static void EncryptConfigSection(string sectionKey)
    {
        System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.PerUserRoamingAndLocal);
        System.Configuration.ConfigurationSection section = config.GetSection(sectionKey);
        // Nothing happens if the section is missing, already protected or locked.
        if (section == null) return;
        if (section.SectionInformation.IsProtected) return;
        if (section.ElementInformation.IsLocked) return;
        section.SectionInformation.ProtectSection(@"DataProtectionConfigurationProvider");
        section.SectionInformation.ForceSave = true;
        config.Save(System.Configuration.ConfigurationSaveMode.Full);
    }

    private static void CurrentDomainOnUnhandledException(object sender, UnhandledExceptionEventArgs e)
    {
        try
        {
            // usrr can be null before anyone has logged in, so an empty user name is logged then.
            var username = SingleSharedComplex.usrr?.USERNAME ?? "";

            // Exception object graphs can contain cycles, and ignoring loops keeps the serializer
            // from throwing on them.
            Logger.AddLog(JsonConvert.SerializeObject(e.ExceptionObject, new JsonSerializerSettings() { ReferenceLoopHandling = ReferenceLoopHandling.Ignore }), "", "", "", username);
        }
        catch (Exception ex)
        {
            Logger.AddLog(ex);
        }
    }

    private static void ApplicationOnThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
    {
        try
        {
            var username = SingleSharedComplex.usrr?.USERNAME ?? "";

            Logger.AddLog(JsonConvert.SerializeObject(e.Exception, new JsonSerializerSettings() { ReferenceLoopHandling = ReferenceLoopHandling.Ignore }), "", "", "", username);
        }
        catch (Exception ex)
        {
            Logger.AddLog(ex);
        }
    }

    private static void SetSkinPalette()
    {
        UserLookAndFeel.Default.SetSkinStyle("fluentmailclient");

        var skin = CommonSkins.GetSkin(WindowsFormsSettings.DefaultLookAndFeel);
        SvgPalette customPalette = skin.CustomSvgPalettes["Default"];
        // The default palette is replaced by the skin's custom palette named "Default". The forced
        // change notification makes existing controls repaint.
        skin.SvgPalettes[Skin.DefaultSkinPaletteName].SetCustomPalette(customPalette, false);

        LookAndFeelHelper.ForceDefaultLookAndFeelChanged();
    }

    private static void RegisterSkin()
    {
        var an = Assembly.GetExecutingAssembly().GetName().Name;
        // The skin files are read from embedded resources under "<assembly name>.SkinData.".
        var baseResourceFolder = string.Format("{0}.SkinData.", an);

        SkinBlobXmlCreator assetSkin = new SkinBlobXmlCreator(
            "fluentmailclient",
            baseResourceFolder,
            typeof(Program).Assembly, null);

        SkinManager.Default.RegisterSkin(assetSkin);

        // Without this entry, FluentDesignForm does not accept the custom skin.
        FluentDesignFormCompatibleSkins.Skins.Add("fluentmailclient");
    }

    /// <summary>
    /// NoInlining keeps the CefSharp type references out of Main. Those assemblies are then
    /// resolved only when LoadApp is compiled, which happens after Resolver has been attached.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void LoadApp()
    {
        var settings = new CefSettings();

        // The browser subprocess is taken from the same x86 folder that Resolver loads from, and
        // the two must stay in step.
        settings.BrowserSubprocessPath =
            Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "x86", "CefSharp.BrowserSubprocess.exe");

        settings.IgnoreCertificateErrors = false;

        Cef.Initialize(settings, performDependencyCheck: false, browserProcessHandler: null);

        WindowsFormsSettings.ScrollUIMode = DevExpress.XtraEditors.ScrollUIMode.Touch;
        WindowsFormsSettings.CustomizationFormSnapMode = DevExpress.Utils.Controls.SnapMode.OwnerControl;
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);

        Application.ThreadException += ApplicationOnThreadException;
        AppDomain.CurrentDomain.UnhandledException += CurrentDomainOnUnhandledException;

        System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CreateSpecificCulture("tr");
        System.Threading.Thread.CurrentThread.CurrentUICulture = ci;
        System.Threading.Thread.CurrentThread.CurrentCulture = ci;
        // The Default* properties also give threads started later the "tr" culture.
        System.Globalization.CultureInfo.DefaultThreadCurrentCulture = ci;
        System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = ci;

         try
        {
             // The message loop lasts as long as this hidden host form is open.
             Application.Run(new VideoPlayerForm());
            
        }
        catch (Exception ex)
        {
            Logger.AddLog(ex);
        }
    }

    private static Assembly Resolver(object sender, ResolveEventArgs args)
    {
        if (args.Name.StartsWith("CefSharp"))
        {
            // args.Name is a full display name, e.g. "CefSharp.Core, Version=..., Culture=neutral"
            // becomes "CefSharp.Core.dll".
            string assemblyName = args.Name.Split(new[] { ',' }, 2)[0] + ".dll";
            string archSpecificPath = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase,
                "x86",
                assemblyName);

            // Returning null leaves the lookup to other handlers and the default probing.
            return File.Exists(archSpecificPath)
                ? Assembly.LoadFile(archSpecificPath)
                : null;
        }

        return null;
    }
    public static bool IsElevatedUser()
    {
        WindowsIdentity identity = WindowsIdentity.GetCurrent();
        WindowsPrincipal principal = new WindowsPrincipal(identity);
        return principal.IsInRole(WindowsBuiltInRole.Administrator);
    }
}
public class VideoPlayerForm : Form
{
    private readonly BackgroundWorker worker = new BackgroundWorker();
    private IContainer components = null;

    public VideoPlayerForm()
    {
        this.InitializeComponent();
    }

    private void VideoPlayerForm_Load(object sender, EventArgs e) 
    {
        try
        {
            var s = new SplashScreen();
            var f = new WindowInteropHelper(s);
            // Owning the WPF splash by the hidden form's handle ties it to this application's
            // window.
            f.Owner = this.Handle;
            // This lets the WPF window receive keyboard input while WinForms runs the message
            // loop.
            ElementHost.EnableModelessKeyboardInterop(s);
            s.Show();
        }
        catch (Exception)
        {
        }
        
    }

    private void worker_DoWork(object sender, DoWorkEventArgs e)
    {
       
    }

    private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        
    }

    #region Windows Form Designer generated code

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) 
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Zero opacity, zero height and no taskbar entry keep the host form invisible.
    /// </summary>
    private void InitializeComponent()
    {
        this.SuspendLayout();
        // 
        // VideoPlayerForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(120, 0);
   
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "VideoPlayerForm";
        this.Opacity = 0.0;
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = "Bluefin E-Muhasebe";
        this.Load += new System.EventHandler(this.VideoPlayerForm_Load);
        this.ResumeLayout(false);

    }
    #endregion
}
