// Stand-in for DevExpress XtraBars.Navigation (not the vendor's code): written from this program's calls only.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Animation;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Navigation
{
    public enum ElementStyle { Group, Item }
    public enum HeaderElementType { Text, Image, HeaderControl, ContextButtons }
    public enum HeaderElementAlignment { Default, Left, Right }
    public enum AccordionItemFooterAlignment { Default, Near, Far }
    public enum AccordionControlViewType { Standard, HamburgerMenu }
    public enum AccordionControlDisplayMode { Default, Overlay, Inline, Minimal }
    public enum ActiveGroupDisplayMode { Default, GroupHeaderAndContent, OnlyGroupContent }
    public enum ScrollBarMode { Default, Auto, Hidden, Touch, Fluent }
    public enum ShowFilterControl { None, Always, Auto }
    public enum TileBarItemSize { Default, Small, Medium, Wide }

    public class HeaderElementInfo
    {
        public HeaderElementInfo(HeaderElementType type) { Type = type; }
        public HeaderElementInfo(HeaderElementType type, HeaderElementAlignment alignment) { Type = type; Alignment = alignment; }
        public HeaderElementType Type { get; }
        public HeaderElementAlignment Alignment { get; }
    }

    public class HeaderElementInfoCollection : Collection<HeaderElementInfo>
    {
        public void AddRange(HeaderElementInfo[] items) { foreach (var i in items) Add(i); }
    }

    public class AccordionElementStateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public class AccordionControlAppearances
    {
        public AppearanceObject AccordionControl { get; } = new AppearanceObject();
        public AppearanceObject Hint { get; } = new AppearanceObject();
        public AccordionElementStateAppearances Group { get; } = new AccordionElementStateAppearances();
        public AccordionElementStateAppearances Item { get; } = new AccordionElementStateAppearances();
    }

    public class AccordionOptionsMinimizing
    {
        public bool AllowFooterResizing { get; set; }
        public int NormalWidth { get; set; }
    }

    public class AccordionOptionsFooter
    {
        public ActiveGroupDisplayMode ActiveGroupDisplayMode { get; set; }
    }

    public class AccordionOptionsHamburgerMenu
    {
        public AccordionControlDisplayMode DisplayMode { get; set; }
    }

    public class AccordionControlElementCollection : Collection<AccordionControlElement>
    {
        internal event EventHandler Changed;
        public void AddRange(AccordionControlElement[] elements) { foreach (var e in elements) Add(e); }
        protected override void InsertItem(int index, AccordionControlElement item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
    }

    // An element shows as a menu item: a group opens its child elements, an item raises Click.
    public class AccordionControlElement : Component
    {
        string text, hint;
        bool visible = true, enabled = true;
        ToolStripItem view;

        public AccordionControlElement() { Elements.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty); }
        internal event EventHandler Changed;
        public string Name { get; set; }
        public string Text { get => text; set { text = value; UpdateView(); } }
        public string Hint { get => hint; set { hint = value; UpdateView(); } }
        public bool Visible { get => visible; set { visible = value; UpdateView(); } }
        public bool Enabled { get => enabled; set { enabled = value; UpdateView(); } }
        public ElementStyle Style { get; set; }
        public object Tag { get; set; }
        public int Height { get; set; }
        public int HeaderIndent { get; set; }
        /// <summary>
        /// Expanded, HeaderVisible, Height, HeaderIndent, HeaderTemplate and ContentContainer are
        /// stored but never read when the view is built, so a group opens as a drop-down menu on
        /// click, unlike the DevExpress accordion, which expands groups in place.
        /// </summary>
        public bool Expanded { get; set; }
        public bool HeaderVisible { get; set; } = true;
        public AccordionItemFooterAlignment ControlFooterAlignment { get; set; }
        public AccordionContentContainer ContentContainer { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public AccordionElementStateAppearances Appearance { get; } = new AccordionElementStateAppearances();
        public HeaderElementInfoCollection HeaderTemplate { get; } = new HeaderElementInfoCollection();
        public AccordionControlElementCollection Elements { get; } = new AccordionControlElementCollection();
        public event EventHandler Click;

        internal virtual ToolStripItem CreateView()
        {
            var item = new ToolStripMenuItem { Tag = this };
            if (Style == ElementStyle.Group || Elements.Count > 0)
                foreach (var child in Elements) { var v = child.CreateView(); if (v != null) item.DropDownItems.Add(v); }
            item.Click += (s, e) => Click?.Invoke(this, EventArgs.Empty);
            view = item;
            UpdateView();
            return item;
        }

        void UpdateView()
        {
            if (view == null) return;
            view.Text = text;
            view.ToolTipText = hint;
            view.Available = visible;
            view.Enabled = enabled;
            if (ImageOptions.Image != null) view.Image = ImageOptions.Image;
            if (Appearance.Normal.Font != null) view.Font = Appearance.Normal.Font;
        }
    }

    public class AccordionControlSeparator : AccordionControlElement
    {
        internal override ToolStripItem CreateView() => new ToolStripSeparator();
    }

    public class AccordionContentContainer : Panel { }

    // The accordion is a panel holding a vertical menu of its elements.
    public class AccordionControl : Panel, ISupportInitialize
    {
        readonly MenuStrip menu = new MenuStrip { Dock = DockStyle.Fill, LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow, GripStyle = ToolStripGripStyle.Hidden };
        int initCount;

        public AccordionControl()
        {
            Dock = DockStyle.Left;
            Width = 250;
            Elements.Changed += (s, e) => Rebuild();
            Controls.Add(menu);
        }

        public AccordionControlElementCollection Elements { get; } = new AccordionControlElementCollection();
        public AccordionControlAppearances Appearance { get; } = new AccordionControlAppearances();
        public AccordionOptionsMinimizing OptionsMinimizing { get; } = new AccordionOptionsMinimizing();
        public AccordionOptionsFooter OptionsFooter { get; } = new AccordionOptionsFooter();
        public AccordionOptionsHamburgerMenu OptionsHamburgerMenu { get; } = new AccordionOptionsHamburgerMenu();
        public bool AllowItemSelection { get; set; }
        public int ChildLevelIndent { get; set; }
        public ScrollBarMode ScrollBarMode { get; set; }
        public ShowFilterControl ShowFilterControl { get; set; }
        /// <summary>
        /// AllowItemSelection, ChildLevelIndent, ScrollBarMode, ShowFilterControl, ViewType and the
        /// options objects are stored but never read in this stub, so a hamburger-menu view type
        /// still shows the same vertical menu, with no filter box or minimizing, unlike DevExpress.
        /// </summary>
        public AccordionControlViewType ViewType { get; set; }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0 && --initCount == 0) Rebuild(); }

        void Rebuild()
        {
            if (initCount > 0) return;
            foreach (var e in All(Elements)) { e.Changed -= OnElementChanged; e.Changed += OnElementChanged; }
            menu.Items.Clear();
            if (Appearance.AccordionControl.Font != null) menu.Font = Appearance.AccordionControl.Font;
            foreach (var e in Elements) { var v = e.CreateView(); if (v != null) menu.Items.Add(v); }
        }

        void OnElementChanged(object sender, EventArgs e) => Rebuild();

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is AccordionContentContainer) e.Control.Dock = DockStyle.Bottom;
        }
        static System.Collections.Generic.IEnumerable<AccordionControlElement> All(AccordionControlElementCollection elements) => elements.SelectMany(e => new[] { e }.Concat(All(e.Elements)));
    }

    public class SelectedPageChangingEventArgs : CancelEventArgs
    {
        public SelectedPageChangingEventArgs(NavigationPageBase oldPage, NavigationPageBase page) { OldPage = oldPage; Page = page; }
        public NavigationPageBase OldPage { get; }
        public NavigationPageBase Page { get; }
    }

    public delegate void SelectedPageChangingEventHandler(object sender, SelectedPageChangingEventArgs e);

    // Pages are tab pages: a TabPane shows them as tabs, a NavigationFrame stacks them and brings the selected one to the front.
    public class NavigationPageBase : TabPage
    {
        bool pageVisible = true;
        internal TabPane Pane { get; set; }
        public string Caption { get => Text; set => Text = value; }

        public bool PageVisible
        {
            get => pageVisible;
            set { pageVisible = value; Pane?.ShowPage(this); }
        }
    }

    public class NavigationPage : NavigationPageBase { }
    public class TabNavigationPage : NavigationPageBase { }

    public class NavigationPageCollection : Collection<NavigationPageBase>
    {
        readonly Action<NavigationPageBase> added;
        internal NavigationPageCollection(Action<NavigationPageBase> added) { this.added = added; }
        public void AddRange(NavigationPageBase[] pages) { foreach (var p in pages) Add(p); }
        protected override void InsertItem(int index, NavigationPageBase item) { base.InsertItem(index, item); added(item); }
    }

    public class TabPaneButtonAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
    }

    public class TabPane : TabControl, ISupportInitialize
    {
        public TabPane()
        {
            Pages = new NavigationPageCollection(p => { p.Pane = this; ShowPage(p); });
        }

        public NavigationPageCollection Pages { get; }
        public TabPaneButtonAppearances AppearanceButton { get; } = new TabPaneButtonAppearances();
        /// <summary>
        /// RegularSize, AllowHtmlDraw, TabAlignment and TransitionType are stored but never read in
        /// this stub, so pages switch at once with no animation and the tabs keep the TabControl
        /// layout, unlike DevExpress, which applies these settings to the pane.
        /// </summary>
        public Size RegularSize { get; set; }
        public bool AllowHtmlDraw { get; set; }
        public Alignment TabAlignment { get; set; }
        public Transitions TransitionType { get; set; }
        public NavigationPageBase SelectedPage { get => SelectedTab as NavigationPageBase; set { if (value != null && TabPages.Contains(value)) SelectedTab = value; } }
        public int SelectedPageIndex { get => SelectedIndex; set => SelectedIndex = value; }
        public event SelectedPageChangingEventHandler SelectedPageChanging;

        internal void ShowPage(NavigationPageBase page)
        {
            bool shown = TabPages.Contains(page);
            if (page.PageVisible == shown) return;
            if (!page.PageVisible) { TabPages.Remove(page); return; }
            int index = Pages.TakeWhile(p => p != page).Count(p => TabPages.Contains(p));
            TabPages.Insert(Math.Min(index, TabPages.Count), page);
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (SelectedPageChanging == null || e.Cancel || e.Action != TabControlAction.Selecting) return;
            var args = new SelectedPageChangingEventArgs(current, e.TabPage as NavigationPageBase);
            SelectedPageChanging(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void OnDeselecting(TabControlCancelEventArgs e)
        {
            base.OnDeselecting(e);
            current = e.TabPage as NavigationPageBase;
        }

        NavigationPageBase current;

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class NavigationFrame : Panel, ISupportInitialize
    {
        int selectedIndex;

        public NavigationFrame()
        {
            Pages = new NavigationPageCollection(p =>
            {
                if (p.Parent != this) Controls.Add(p);
                p.Dock = DockStyle.Fill;
                SelectedPage?.BringToFront();
            });
        }

        public NavigationPageCollection Pages { get; }
        public NavigationPageBase SelectedPage { get => selectedIndex >= 0 && selectedIndex < Pages.Count ? Pages[selectedIndex] : null; set => SelectedPageIndex = Pages.IndexOf(value); }

        public int SelectedPageIndex
        {
            get => selectedIndex;
            set
            {
                if (value < 0 || value >= Pages.Count) return;
                selectedIndex = value;
                Pages[value].BringToFront();
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TileBarDropDownOptions
    {
        public Color BeakColor { get; set; }
    }

    public class TileBarItem : TileItem
    {
        TileBarItemSize itemSize;
        public TileBarDropDownOptions DropDownOptions { get; } = new TileBarDropDownOptions();
        /// <summary>
        /// Small and Default both show as Medium tiles in this stub, unlike DevExpress, where a
        /// small tile bar item is drawn smaller.
        /// </summary>
        public new TileBarItemSize ItemSize { get => itemSize; set { itemSize = value; base.ItemSize = value == TileBarItemSize.Wide ? TileItemSize.Wide : TileItemSize.Medium; } }
    }

    public class TileBarGroup : TileGroup { }

    public class TileBar : TileControl
    {
        /// <summary>
        /// AppearanceText and DropDownOptions are stored but never read in this stub, so the bar
        /// shows its items as the same plain buttons as TileControl, with no drop-down beak.
        /// </summary>
        public AppearanceObject AppearanceText { get; } = new AppearanceObject();
        public TileBarDropDownOptions DropDownOptions { get; } = new TileBarDropDownOptions();
        public event TileItemClickEventHandler SelectedItemChanged;
        protected override void OnItemClicked(TileItem item) => SelectedItemChanged?.Invoke(this, new TileItemEventArgs(item));
    }
}
