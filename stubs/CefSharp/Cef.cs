// Stands in for CefSharp's Cef, CefSettings and the browser event arguments. There is no Chromium
// here: initialising only records that it was asked for.
using System;

namespace CefSharp
{
    public class CefSettings
    {
        public string BrowserSubprocessPath { get; set; }
        public bool IgnoreCertificateErrors { get; set; }
    }

    public static class Cef
    {
        public static bool IsInitialized { get; private set; }

        public static bool Initialize(CefSettings settings, bool performDependencyCheck, object browserProcessHandler)
        {
            return IsInitialized = true;
        }
    }

    public class LoadingStateChangedEventArgs : EventArgs
    {
        public LoadingStateChangedEventArgs(bool isLoading) { IsLoading = isLoading; }
        public bool IsLoading { get; }
    }

    public class ConsoleMessageEventArgs : EventArgs
    {
        public ConsoleMessageEventArgs(string message) { Message = message; }
        public string Message { get; }
    }
}
