// Stand-in for DevExpress XtraBars Ribbon and TabForm (not the vendor's code): written from this program's calls only.
// The ribbon is two tool strips docked on top: page headers with the toolbar and page-header items,
// then the items of the selected page, group after group.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonCaptionAlignment { Default, Left, Center, Right }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, MacOffice, TabletOffice, OfficeUniversal, Office2019 }
    public enum RibbonPageGroupState { Auto, Expanded, Collapsed }
    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }

    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public bool RibbonAlwaysAtBack { get; set; }
        public ImageLayout BackgroundImageLayoutStore { get => BackgroundImageLayout; set => BackgroundImageLayout = value; }
        public Image BackgroundImageStore { get => BackgroundImage; set => BackgroundImage = value; }
    }

    public class RibbonPageGroup : Component
    {
        string text;
        bool visible = true;
        public RibbonPageGroup() { ItemLinks.Changed += (s, e) => Page?.OnChanged(); }
        internal RibbonPage Page { get; set; }
        public string Name { get; set; }
        public string Text { get => text; set { text = value; Page?.OnChanged(); } }
        public bool Visible { get => visible; set { visible = value; Page?.OnChanged(); } }
        /// <summary>
        /// Only RebuildPage reads Enabled, and setting it starts no rebuild, so a change shows only
        /// when the page is next rebuilt; DevExpress enables or disables the group's items at once.
        /// </summary>
        public bool Enabled { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public DefaultBoolean CaptionButtonVisible { get; set; }
        public bool AllowTextClipping { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public RibbonPageGroupState State { get; set; }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
        protected override void InsertItem(int index, RibbonPageGroup item) { item.Page = page; base.InsertItem(index, item); page.OnChanged(); }
        protected override void RemoveItem(int index) { this[index].Page = null; base.RemoveItem(index); page.OnChanged(); }
    }

    public class RibbonPage : Component
    {
        string text;
        bool visible = true;
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        internal RibbonControl Ribbon { get; set; }
        public string Name { get; set; }
        public string Text { get => text; set { text = value; Ribbon?.Rebuild(); } }
        public bool Visible { get => visible; set { visible = value; Ribbon?.Rebuild(); } }
        public int MergeOrder { get; set; }
        public RibbonPageGroupCollection Groups { get; }
        public int PageIndex => Ribbon?.Pages.IndexOf(this) ?? -1;
        internal void OnChanged() { if (Ribbon?.SelectedPage == this) Ribbon.RebuildPage(); }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        readonly RibbonControl ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }
        protected override void InsertItem(int index, RibbonPage item) { item.Ribbon = ribbon; base.InsertItem(index, item); ribbon.Rebuild(); }
        protected override void RemoveItem(int index) { this[index].Ribbon = null; base.RemoveItem(index); ribbon.Rebuild(); }
    }

    public class RibbonPageCategory : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class RibbonPageCategoryCollection : Collection<RibbonPageCategory>
    {
        public void AddRange(RibbonPageCategory[] categories) { foreach (var c in categories) Add(c); }
    }

    public class RibbonOptionsPageCategories
    {
        public bool ShowCaptions { get; set; } = true;
    }

    public class RibbonEmptyAreaImageOptions : ImageOptions
    {
        public Padding ImagePadding { get; set; }
    }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; } = true;
    }

    public class RibbonControl : Control, ISupportInitialize
    {
        readonly ToolStrip header = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        readonly ToolStrip body = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        RibbonPage selectedPage;
        int initCount;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Pages = new RibbonPageCollection(this);
            PageHeaderItemLinks.Changed += (s, e) => Rebuild();
            QuickToolbarItemLinks.Changed += (s, e) => Rebuild();
            CaptionBarItemLinks.Changed += (s, e) => Rebuild();
            header.Click += (s, e) => OnClick(e);
            body.Click += (s, e) => OnClick(e);
            Controls.Add(body);
            Controls.Add(header);
            Height = 0;
        }

        public RibbonPageCollection Pages { get; }
        /// <summary>
        /// Categories are only stored: Rebuild draws no category captions and groups no pages under
        /// them, whereas DevExpress shows a visible category's caption above its pages.
        /// </summary>
        public RibbonPageCategoryCollection PageCategories { get; } = new RibbonPageCategoryCollection();
        public BarItemLinkCollection PageHeaderItemLinks { get; } = new BarItemLinkCollection();
        public BarItemLinkCollection QuickToolbarItemLinks { get; } = new BarItemLinkCollection();
        public BarItemLinkCollection CaptionBarItemLinks { get; } = new BarItemLinkCollection();
        public BarItems Items { get; } = new BarItems();
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public BarEditItem SearchEditItem { get; } = new BarEditItem();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonOptionsPageCategories OptionsPageCategories { get; } = new RibbonOptionsPageCategories();
        public RibbonEmptyAreaImageOptions EmptyAreaImageOptions { get; } = new RibbonEmptyAreaImageOptions();
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public int MaxItemId { get; set; }
        public int OptionsMenuMinWidth { get; set; }
        public string ApplicationCaption { get; set; }
        /// <summary>
        /// These options are only stored: the two strips look the same whatever they hold, whereas
        /// DevExpress changes the ribbon's look and layout by them.
        /// </summary>
        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean DrawGroupCaptions { get; set; }
        public DefaultBoolean ShowPageHeadersInFormCaption { get; set; }
        public DefaultBoolean ShowDisplayOptionsMenuButton { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public RibbonCaptionAlignment RibbonCaptionAlignment { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool ShowItemCaptionsInCaptionBar { get; set; }
        public bool ShowItemCaptionsInPageHeader { get; set; }
        public bool ShowItemCaptionsInQAT { get; set; }
        public bool ShowQatLocationSelector { get; set; } = true;
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        public event EventHandler SelectedPageChanged;

        public RibbonPage SelectedPage
        {
            get => selectedPage ?? Pages.FirstOrDefault(p => p.Visible);
            set => SelectPage(value);
        }

        public void SelectPage(RibbonPage page)
        {
            if (page == selectedPage) return;
            selectedPage = page;
            foreach (ToolStripItem tab in header.Items) if (tab.Tag is RibbonPage p) ((ToolStripButton)tab).Checked = p == SelectedPage;
            RebuildPage();
            SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0 && --initCount == 0) Rebuild(); }

        internal void Rebuild()
        {
            if (initCount > 0) return;
            BarItem.Clear(header.Items);
            foreach (var page in Pages.Where(p => p.Visible))
            {
                var tab = new ToolStripButton(page.Text) { Tag = page, Checked = page == SelectedPage };
                tab.Click += (s, e) => SelectPage(page);
                header.Items.Add(tab);
            }
            // Quick-access and caption-bar links go into the header strip after the page tabs
            // whatever ToolbarLocation holds, whereas DevExpress draws the quick access toolbar in
            // the form caption or above or below the ribbon.
            BarItem.Fill(header.Items, QuickToolbarItemLinks, false);
            BarItem.Fill(header.Items, CaptionBarItemLinks, false);
            BarItem.Fill(header.Items, PageHeaderItemLinks, false);
            RebuildPage();
        }

        internal void RebuildPage()
        {
            if (initCount > 0) return;
            BarItem.Clear(body.Items);
            var page = SelectedPage;
            if (page != null)
                foreach (var group in page.Groups.Where(g => g.Visible))
                {
                    if (body.Items.Count > 0) body.Items.Add(new ToolStripSeparator());
                    if (!string.IsNullOrEmpty(group.Text)) body.Items.Add(new ToolStripLabel(group.Text) { ForeColor = SystemColors.GrayText });
                    int first = body.Items.Count;
                    BarItem.Fill(body.Items, group.ItemLinks, false);
                    for (int i = first; i < body.Items.Count; i++) if (!group.Enabled) body.Items[i].Enabled = false;
                }
            bool showHeader = header.Items.Count > 0, showBody = body.Items.Count > 0;
            header.Visible = showHeader;
            body.Visible = showBody;
            Height = (showHeader ? header.PreferredSize.Height : 0) + (showBody ? body.PreferredSize.Height : 0);
        }
    }

    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar()
        {
            ItemLinks.Changed += (s, e) =>
            {
                BarItem.Clear(Items);
                BarItem.Fill(Items, ItemLinks, false);
            };
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }
    }
}

namespace DevExpress.XtraBars.Ribbon.ViewInfo { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraBars.Ribbon.Gallery { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraBars.Ribbon.Drawing { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraBars.Ribbon.Customization { internal static class NamespacePlaceholder { } }

namespace DevExpress.XtraBars
{
    public class TabForm : XtraForm
    {
        public TabFormControl TabFormControl { get; set; }
    }

    public class TabFormContentContainer : Panel { }

    public class TabFormPage : Component
    {
        string text;
        internal TabFormControl Owner { get; set; }
        public string Name { get; set; }
        public string Text { get => text; set { text = value; Owner?.Rebuild(); } }
        public TabFormContentContainer ContentContainer { get; set; }
    }

    public class TabFormPageCollection : Collection<TabFormPage>
    {
        readonly TabFormControl owner;
        internal TabFormPageCollection(TabFormControl owner) { this.owner = owner; }
        protected override void InsertItem(int index, TabFormPage item) { item.Owner = owner; base.InsertItem(index, item); owner.Rebuild(); }
    }

    // The tab strip of a TabForm: one button per page; the selected page's content container is shown.
    public class TabFormControl : ToolStrip, ISupportInitialize
    {
        TabFormPage selectedPage;
        public TabFormControl() { GripStyle = ToolStripGripStyle.Hidden; Pages = new TabFormPageCollection(this); }
        public TabFormPageCollection Pages { get; }
        public TabForm TabForm { get; set; }

        public TabFormPage SelectedPage
        {
            get => selectedPage;
            set
            {
                selectedPage = value;
                foreach (var page in Pages) if (page.ContentContainer != null) page.ContentContainer.Visible = page == value;
                foreach (ToolStripButton tab in Items) tab.Checked = tab.Tag == value;
            }
        }

        internal void Rebuild()
        {
            Items.Clear();
            foreach (var page in Pages)
            {
                var tab = new ToolStripButton(page.Text) { Tag = page, Checked = page == selectedPage };
                tab.Click += (s, e) => SelectedPage = page;
                Items.Add(tab);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
