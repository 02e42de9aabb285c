// Stand-in for DevExpress (not the vendor's code): namespaces this program imports but takes no type from; each only has to exist.

namespace DevExpress.Utils.Extensions
{
    public static class EnumerableExtensions
    {
        public static void ForEach<T>(this System.Collections.Generic.IEnumerable<T> source, System.Action<T> action)
        {
            foreach (var item in source) action(item);
        }
    }
}
namespace DevExpress.Utils.Menu { internal static class NamespacePlaceholder { } }
namespace DevExpress.Utils.Win { internal static class NamespacePlaceholder { } }
namespace DevExpress.Utils.Serializing { internal static class NamespacePlaceholder { } }
namespace DevExpress.Utils.Paint { internal static class NamespacePlaceholder { } }
namespace DevExpress.Utils.Drawing { internal static class NamespacePlaceholder { } }
namespace DevExpress.Utils.DirectXPaint { internal static class NamespacePlaceholder { } }
namespace DevExpress.Utils.About { internal static class NamespacePlaceholder { } }
namespace DevExpress.Data.Helpers { internal static class NamespacePlaceholder { } }
namespace DevExpress.Data.PLinq.Helpers { internal static class NamespacePlaceholder { } }
namespace DevExpress.Data.Mask.Internal { internal static class NamespacePlaceholder { } }
namespace DevExpress.Data.Filtering.Helpers { internal static class NamespacePlaceholder { } }
namespace DevExpress.Data.Filtering.Exceptions { internal static class NamespacePlaceholder { } }
namespace DevExpress.Data.ExpressionEditor { internal static class NamespacePlaceholder { } }
namespace DevExpress.Data.ChartDataSources { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraEditors.ViewInfo { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraEditors.Filtering { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraEditors.Zoom { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraEditors.Registrator { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraEditors.Popup { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraLayout.Customization { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraLayout.Resizing { internal static class NamespacePlaceholder { } }
namespace DevExpress.Mvvm.Native { internal static class NamespacePlaceholder { } }
namespace DevExpress.Limitations { internal static class NamespacePlaceholder { } }
namespace DevExpress.Emf { internal static class NamespacePlaceholder { } }
namespace DevExpress.Email.ReliableEmail { internal static class NamespacePlaceholder { } }
namespace DevExpress.Diagram.Core.Layout.Native { internal static class NamespacePlaceholder { } }
namespace DevExpress.DataProcessing { internal static class NamespacePlaceholder { } }
namespace DevExpress.CodeParser { internal static class NamespacePlaceholder { } }
namespace DevExpress.ClipboardSource.SpreadsheetML { internal static class NamespacePlaceholder { } }
namespace DevExpress.Accessibility { internal static class NamespacePlaceholder { } }

// Types this program names only in `using static` or alias directives, taking nothing from them.
namespace DevExpress.Data { public static class DataControllerCloningWorker { } }
namespace DevExpress.Utils.Frames { public static class AutoClear { } }
namespace DevExpress.XtraEditors { public static class ControlExtensions { } }
