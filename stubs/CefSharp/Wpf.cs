// Stands in for the CefSharp.Wpf namespace, which this program only imports.
namespace CefSharp.Wpf
{
    static class Namespace { }
}
