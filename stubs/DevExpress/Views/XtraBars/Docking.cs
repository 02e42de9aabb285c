// Stand-in for DevExpress XtraBars docking and document managers (not the vendor's code): written from this program's calls only.
// They only hold their settings: MDI child forms stay ordinary MDI windows.
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking
{
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }
        public ContainerControl Form { get; set; }
        public StringCollection TopZIndexControls { get; } = new StringCollection();
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    using DevExpress.XtraBars.Docking2010.Views;

    public class BaseViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }

    public class DocumentManager : Component, ISupportInitialize
    {
        public DocumentManager() { }
        public DocumentManager(IContainer container) { container?.Add(this); }
        public Form MdiParent { get; set; }
        public object MenuManager { get; set; }
        public BaseView View { get; set; }
        public BaseViewCollection ViewCollection { get; } = new BaseViewCollection();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// An empty Panel in this stub that holds no buttons, unlike DevExpress, where this panel shows
    /// a set of buttons.
    /// </summary>
    public class WindowsUIButtonPanel : Panel { }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        protected BaseView() { }
        protected BaseView(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class TabbedViewPageAppearances
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
    }

    public class LoadingIndicatorProperties
    {
        public string Description { get; set; }
    }

    public class TabbedView : BaseView
    {
        public TabbedView() { }
        public TabbedView(IContainer container) : base(container) { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public TabbedViewPageAppearances AppearancePage { get; } = new TabbedViewPageAppearances();
        public LoadingIndicatorProperties LoadingIndicatorProperties { get; } = new LoadingIndicatorProperties();
        public DefaultBoolean UseLoadingIndicator { get; set; }
        public DefaultBoolean UseSnappingEmulation { get; set; }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.NoDocuments
{
    public class NoDocumentsView : BaseView
    {
        public NoDocumentsView() { }
        public NoDocumentsView(IContainer container) : base(container) { }
    }
}
