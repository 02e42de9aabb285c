// Stand-in for DevExpress (not the vendor's code): namespaces of the views half this program imports but takes no type from; each only has to exist.

namespace DevExpress.XtraCharts { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraCharts.Native { internal static class NamespacePlaceholder { } }
namespace DevExpress.Charts.Native { internal static class NamespacePlaceholder { } }
namespace DevExpress.Charts.Model { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraTreeList.Columns { internal static class NamespacePlaceholder { } }
namespace DevExpress.Pdf { internal static class NamespacePlaceholder { } }
namespace DevExpress.Pdf.Native { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraDialogs { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraFilterEditor { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraDataLayout { internal static class NamespacePlaceholder { } }
