// Stand-in for DevExpress XtraTab, XtraLayout, XtraSplashScreen, XtraWaitForm and DXErrorProvider (not the vendor's code): written from this program's calls only.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Animation;

namespace DevExpress.XtraTab
{
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabPage : TabPage
    {
        TabControl owner; int ownerIndex;

        /// <summary>
        /// DevExpress hides only the tab header and keeps the page in its collection. Here, hiding
        /// removes the page from its TabControl's TabPages, so the pages after it shift index.
        /// Showing puts it back at its old index, or at the end if the collection has since shrunk.
        /// The getter reports visible whenever the page was not hidden this way, even when it has
        /// no parent.
        /// </summary>
        public bool PageVisible
        {
            get => owner == null;
            set
            {
                if (!value && owner == null && Parent is TabControl tabs) { owner = tabs; ownerIndex = tabs.TabPages.IndexOf(this); tabs.TabPages.Remove(this); }
                else if (value && owner != null) { owner.TabPages.Insert(Math.Min(ownerIndex, owner.TabPages.Count), this); owner = null; }
            }
        }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage previous;
        public event TabPageChangedEventHandler SelectedPageChanged;
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
        public int SelectedTabPageIndex { get => SelectedIndex; set => SelectedIndex = value; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var page = SelectedTabPage;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(previous, page));
            previous = page;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
}

namespace DevExpress.XtraLayout
{
    using DevExpress.XtraLayout.Utils;

    public abstract class BaseLayoutItem : Component
    {
        LayoutVisibility visibility;
        string text;
        internal LayoutControl Owner;
        public string Name { get; set; }
        public virtual string Text { get => text; set { text = value; Owner?.Arrange(); } }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public LayoutVisibility Visibility { get => visibility; set { visibility = value; Owner?.Arrange(); } }
        /// <summary>
        /// OnlyInCustomization counts as visible here, as does OnlyInRuntime, whereas in DevExpress
        /// an OnlyInCustomization item stays hidden at runtime.
        /// </summary>
        public bool Visible => visibility != LayoutVisibility.Never;
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        Control control;
        public Control Control { get => control; set { control = value; Owner?.Arrange(); } }
    }

    public class SimpleLabelItem : BaseLayoutItem
    {
        internal readonly Label Label = new Label { AutoSize = true };
    }

    public class LayoutItemCollection : Collection<BaseLayoutItem>
    {
        readonly LayoutControlGroup group;
        internal LayoutItemCollection(LayoutControlGroup group) { this.group = group; }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BaseLayoutItem item) { base.InsertItem(index, item); group.Owner?.Arrange(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); group.Owner?.Arrange(); }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        bool enabled = true;
        public LayoutControlGroup() { Items = new LayoutItemCollection(this); }
        public LayoutItemCollection Items { get; }
        public bool Enabled { get => enabled; set { enabled = value; Owner?.Arrange(); } }
    }

    // Lays the Root group's items out as one plain column: each item's control, and each label item's text, one under another.
    public class LayoutControl : Panel, ISupportInitialize
    {
        LayoutControlGroup root;
        int initCount;
        public LayoutControl() { AutoScroll = true; }
        public LayoutControlGroup Root { get => root; set { root = value; Arrange(); } }
        public void BeginInit() { initCount++; }
        public void EndInit() { if (--initCount <= 0) { initCount = 0; Arrange(); } }

        internal void Arrange()
        {
            if (initCount > 0 || root == null) return;
            int y = 0;
            Place(root, true, ref y);
        }

        void Place(LayoutControlGroup group, bool enabled, ref int y)
        {
            group.Owner = this;
            enabled &= group.Enabled;
            foreach (BaseLayoutItem item in group.Items)
            {
                item.Owner = this;
                // Text shows only for label items, and Location and Size are ignored. A control
                // item's caption is never drawn, unlike DevExpress, which shows it beside the
                // control.
                Control c = item is LayoutControlItem lci ? lci.Control : item is SimpleLabelItem sli ? sli.Label : null;
                if (item is SimpleLabelItem label) label.Label.Text = label.Text;
                if (item is LayoutControlGroup child) { if (child.Visible) Place(child, enabled, ref y); continue; }
                if (c == null) continue;
                if (c.Parent != this) Controls.Add(c);
                c.Visible = item.Visible;
                c.Enabled = enabled;
                if (!item.Visible) continue;
                c.SetBounds(0, y, ClientSize.Width, c.Height);
                c.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
                y += c.Height + 2;
            }
        }
    }
}

namespace DevExpress.XtraWaitForm
{
    // Shows its caption and description as plain text.
    public class ProgressPanel : Control, XtraEditors.BaseStyleControl, ISupportInitialize
    {
        string caption = "Please Wait", description = "Loading ...";
        public ProgressPanel() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public string Caption { get => caption; set { caption = value; Invalidate(); } }
        public string Description { get => description; set { description = value; Invalidate(); } }
        public float AnimationSpeed { get; set; } = 1f;
        public ContentAlignment ContentAlignment { get; set; } = ContentAlignment.MiddleLeft;
        public int LineAnimationElementHeight { get; set; }
        public WaitingAnimatorType WaitAnimationType { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // No wait animation is drawn, and the Appearance objects, AnimationSpeed and alignment
            // settings are ignored. Only the caption and description text appear, centred.
            TextRenderer.DrawText(e.Graphics, caption + Environment.NewLine + description, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraSplashScreen
{
    public interface IOverlaySplashScreenHandle : IDisposable
    {
        void Close();
    }

    public static class SplashScreenManager
    {
        sealed class OverlayHandle : IOverlaySplashScreenHandle
        {
            public XtraWaitForm.ProgressPanel Panel;
            public void Close()
            {
                var p = Panel; Panel = null;
                if (p == null || p.IsDisposed) return;
                if (p.InvokeRequired) p.BeginInvoke(new Action(p.Dispose)); else p.Dispose();
            }
            public void Dispose() => Close();
        }

        // Covers the owner with a plain progress panel until the handle is closed.
        public static IOverlaySplashScreenHandle ShowOverlayForm(Control owner)
        {
            var panel = new XtraWaitForm.ProgressPanel { Dock = DockStyle.Fill, BackColor = SystemColors.Control };
            owner.Controls.Add(panel);
            panel.BringToFront();
            return new OverlayHandle { Panel = panel };
        }

        public static void CloseOverlayForm(IOverlaySplashScreenHandle handle) => handle?.Close();
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXErrorProvider : ErrorProvider
    {
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) : base(container) { }
        public void ClearErrors() => Clear();
    }
}
