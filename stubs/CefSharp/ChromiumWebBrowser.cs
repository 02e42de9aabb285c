// Stands in for CefSharp.WinForms.ChromiumWebBrowser. Without a renderer the control is a plain
// panel: Load records the address and reports a finished load of an empty page; scripts do not run.
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Control
    {
        public bool ActivateBrowserOnCreation { get; set; }
        public string Address { get; private set; }
        public bool IsLoading { get; private set; }

        public event EventHandler<LoadingStateChangedEventArgs> LoadingStateChanged;
        public event EventHandler<ConsoleMessageEventArgs> ConsoleMessage;

        public void Load(string url)
        {
            Address = url;
            LoadingStateChanged?.Invoke(this, new LoadingStateChangedEventArgs(IsLoading));
        }

        public void ExecuteScriptAsyncWhenPageLoaded(string script, bool oneTime = true) { }

        public Task<string> GetSourceAsync() => Task.FromResult(string.Empty);
    }
}
