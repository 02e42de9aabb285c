// Stand-in for DevExpress XtraBars (not the vendor's code): written from this program's calls only.
// Bar items show as tool strip items (buttons, labels, hosted editors) wherever a link to them is placed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public abstract class BarItem : Component
    {
        readonly List<ToolStripItem> views = new List<ToolStripItem>();
        string caption;
        bool enabled = true;
        BarItemVisibility visibility;
        BarItemLinkAlignment alignment;

        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public string Caption { get => caption; set { caption = value; UpdateViews(); } }
        public bool Enabled { get => enabled; set { enabled = value; UpdateViews(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; UpdateViews(); } }
        public BarItemLinkAlignment Alignment { get => alignment; set { alignment = value; UpdateViews(); } }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        /// <summary>
        /// RibbonStyle and PaintStyle are stored but never read in this stub, so every item shows
        /// as a plain tool strip item, unlike DevExpress, where they decide how the item is drawn.
        /// </summary>
        public RibbonItemStyles RibbonStyle { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        /// <summary>
        /// UpdateView reads only ItemAppearance.Normal, so the Hovered, Pressed and Disabled
        /// appearances and all of ItemInMenuAppearance have no effect in this stub, unlike
        /// DevExpress, which applies each of them in its state or inside menus.
        /// </summary>
        public BarItemAppearances ItemInMenuAppearance { get; } = new BarItemAppearances();
        public event ItemClickEventHandler ItemClick;

        protected virtual void OnClick(BarItemLink link) => ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));

        internal ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            var view = CreateViewCore(link, inMenu);
            if (view == null) return null;
            view.Tag = this;
            views.Add(view);
            UpdateView(view);
            return view;
        }

        protected virtual ToolStripItem CreateViewCore(BarItemLink link, bool inMenu)
        {
            ToolStripItem view = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            view.Click += (s, e) => OnClick(link);
            return view;
        }

        internal void ReleaseView(ToolStripItem view) => views.Remove(view);
        protected IEnumerable<ToolStripItem> Views => views;
        protected void UpdateViews() { foreach (var v in views) UpdateView(v); }

        protected virtual void UpdateView(ToolStripItem view)
        {
            view.Text = caption;
            view.ToolTipText = Hint;
            view.Enabled = enabled;
            view.Available = visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime;
            view.Alignment = alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            if (ImageOptions.Image != null) view.Image = ImageOptions.Image;
            if (ItemAppearance.Normal.Font != null) view.Font = ItemAppearance.Normal.Font;
            if (!ItemAppearance.Normal.ForeColor.IsEmpty) view.ForeColor = ItemAppearance.Normal.ForeColor;
        }

        internal static void Fill(ToolStripItemCollection target, IEnumerable<BarItemLink> links, bool inMenu)
        {
            foreach (var link in links)
            {
                var view = link.Item.CreateView(link, inMenu);
                if (view != null) target.Add(view);
            }
        }

        internal static void Clear(ToolStripItemCollection items)
        {
            foreach (var view in items.Cast<ToolStripItem>().ToList())
            {
                (view.Tag as BarItem)?.ReleaseView(view);
                if (view is ToolStripDropDownItem drop) Clear(drop.DropDownItems);
                view.Dispose();
            }
            items.Clear();
        }
    }

    public class BarButtonItem : BarItem { }
    public class BarCheckItem : BarToggleSwitchItem { }

    public class BarStaticItem : BarItem
    {
        protected override ToolStripItem CreateViewCore(BarItemLink link, bool inMenu)
        {
            var label = new ToolStripLabel();
            label.Click += (s, e) => OnClick(link);
            return label;
        }
    }

    public class BarHeaderItem : BarStaticItem
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    // Skin choosing and the docking menu have nothing to show here.
    public class SkinDropDownButtonItem : BarItem
    {
        protected override ToolStripItem CreateViewCore(BarItemLink link, bool inMenu) => null;
    }

    public class BarDockingMenuItem : BarItem
    {
        protected override ToolStripItem CreateViewCore(BarItemLink link, bool inMenu) => null;
    }

    public class BarToggleSwitchItem : BarItem
    {
        bool isChecked;
        public bool Checked { get => isChecked; set { if (isChecked == value) return; isChecked = value; UpdateViews(); CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); } }
        public bool BindableChecked { get => Checked; set => Checked = value; }
        public event ItemClickEventHandler CheckedChanged;

        protected override ToolStripItem CreateViewCore(BarItemLink link, bool inMenu)
        {
            var view = new ToolStripButton { CheckOnClick = true };
            view.CheckedChanged += (s, e) => Checked = view.Checked;
            view.Click += (s, e) => OnClick(link);
            return view;
        }

        protected override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            ((ToolStripButton)view).Checked = isChecked;
        }
    }

    // An edit item hosts a plain editor for its repository item: a date picker, a check box, a list
    // (lookup rows, radio group or combo items) or a text box; the editor and EditValue follow each other.
    public class BarEditItem : BarItem
    {
        object editValue;
        bool syncing;
        RepositoryItem edit;

        // A view made before Edit is set gets the editor of the new kind.
        public RepositoryItem Edit { get => edit; set { edit = value; UpdateViews(); } }
        public int EditWidth { get; set; } = 100;
        /// <summary>
        /// EditHeight is never read in this stub, so the hosted editor keeps its own height, unlike
        /// DevExpress, where it sets the height of the editor.
        /// </summary>
        public int EditHeight { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                UpdateViews();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        sealed class Choice
        {
            public object Value; public string Text;
            public override string ToString() => Text;
        }

        protected override ToolStripItem CreateViewCore(BarItemLink link, bool inMenu)
        {
            var panel = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = Padding.Empty, BackColor = Color.Transparent };
            panel.Controls.Add(new Label { AutoSize = true, Anchor = AnchorStyles.Left, TextAlign = ContentAlignment.MiddleLeft });
            return new ToolStripControlHost(panel) { AutoSize = true };
        }

        Control CreateEditor()
        {
            int width = EditWidth > 0 ? EditWidth : 100;
            switch (Edit)
            {
                case RepositoryItemDateEdit _:
                    var picker = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = width };
                    picker.ValueChanged += (s, e) => FromEditor(picker.Value);
                    return picker;
                case RepositoryItemCheckEdit check:
                    var box = new CheckBox { AutoSize = true };
                    box.CheckedChanged += (s, e) => FromEditor(box.Checked ? check.ValueChecked : check.ValueUnchecked);
                    return box;
                case RepositoryItemLookUpEditBase _:
                case RepositoryItemRadioGroup _:
                case RepositoryItemComboBox _:
                    var combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = width };
                    combo.DropDown += (s, e) => ShowValue(combo, true);
                    combo.SelectedIndexChanged += (s, e) => { if (combo.SelectedItem is Choice c) FromEditor(c.Value); };
                    return combo;
                default:
                    var text = new TextBox { Width = width, ReadOnly = Edit?.ReadOnly ?? false };
                    text.Validated += (s, e) => FromEditor(ParseText(text.Text));
                    return text;
            }
        }

        object ParseText(string text)
        {
            if (text.Length == 0) return null;
            try { return editValue is IConvertible && !(editValue is string) ? Convert.ChangeType(text, editValue.GetType(), CultureInfo.CurrentCulture) : text; }
            catch (FormatException) { return editValue; }
        }

        void FromEditor(object value)
        {
            if (syncing || Equals(editValue, value)) return;
            EditValue = value;
            Edit?.RaiseEditValueChanged(this, EventArgs.Empty);
        }

        IEnumerable<Choice> Choices()
        {
            switch (Edit)
            {
                case RepositoryItemRadioGroup radio:
                    return radio.Items.Select(i => new Choice { Value = i.Value, Text = i.Description });
                case RepositoryItemComboBox combo:
                    return combo.Items.Cast<object>().Select(i => new Choice { Value = i, Text = Convert.ToString(i) });
                case RepositoryItemLookUpEditBase lookUp when lookUp.DataSource != null && ListBindingHelper.GetList(lookUp.DataSource) is IEnumerable rows:
                    return rows.Cast<object>().Where(r => r != null).Select(r => new Choice
                    {
                        Value = string.IsNullOrEmpty(lookUp.ValueMember) ? r : TypeDescriptor.GetProperties(r).Find(lookUp.ValueMember, true)?.GetValue(r),
                        Text = Convert.ToString(string.IsNullOrEmpty(lookUp.DisplayMember) ? r : TypeDescriptor.GetProperties(r).Find(lookUp.DisplayMember, true)?.GetValue(r))
                    }).ToList();
            }
            return Enumerable.Empty<Choice>();
        }

        protected override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            var panel = (FlowLayoutPanel)((ToolStripControlHost)view).Control;
            if (panel.Controls.Count < 2 || panel.Tag != edit)
            {
                if (panel.Controls.Count > 1) panel.Controls[1].Dispose();
                panel.Controls.Add(CreateEditor());
                panel.Tag = edit;
            }
            panel.Controls[0].Text = Caption;
            panel.Controls[0].Visible = !string.IsNullOrEmpty(Caption);
            panel.Controls[1].Enabled = Enabled;
            ShowValue(panel.Controls[1], false);
        }

        void ShowValue(Control editor, bool refill)
        {
            syncing = true;
            try
            {
                switch (editor)
                {
                    case DateTimePicker picker:
                        if (editValue is DateTime d && d >= picker.MinDate && d <= picker.MaxDate) picker.Value = d;
                        break;
                    case CheckBox box:
                        box.Checked = Edit is RepositoryItemCheckEdit check ? Equals(editValue, check.ValueChecked) : editValue is true;
                        break;
                    case ComboBox combo:
                        if (refill || combo.Items.Count == 0) { combo.Items.Clear(); combo.Items.AddRange(Choices().ToArray<object>()); }
                        combo.SelectedItem = combo.Items.Cast<Choice>().FirstOrDefault(c => Equals(c.Value, editValue) || (c.Value != null && editValue != null && c.Value.ToString() == editValue.ToString()));
                        break;
                    default:
                        editor.Text = Edit != null ? Edit.GetDisplayText(editValue) : Convert.ToString(editValue);
                        break;
                }
            }
            finally { syncing = false; }
        }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        internal event EventHandler Changed;
        public BarItemLink Add(BarItem item) { var link = new BarItemLink(item); Add(link); return link; }
        protected override void InsertItem(int index, BarItemLink item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class BarItems : Collection<BarItem>
    {
        public void AddRange(BarItem[] items) { foreach (var i in items) if (i != null && !Contains(i)) Add(i); }
    }

    public class OptionsBar
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
    }

    /// <summary>
    /// A Bar holds no links and is never shown in this stub; its dock settings and options are
    /// stored only, unlike DevExpress, where a bar shows its item links as a toolbar docked by
    /// DockStyle, DockRow and DockCol.
    /// </summary>
    public class Bar : Component
    {
        public OptionsBar OptionsBar { get; } = new OptionsBar();
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
    }

    public class Bars : Collection<Bar>
    {
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
    }

    public class BarDockControls : Collection<BarDockControl> { }

    /// <summary>
    /// BarManager only stores Form, StatusBar, Bars and DockControls here, and BeginInit and
    /// EndInit do nothing, unlike DevExpress, where the manager builds its bars and status bar onto
    /// Form.
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public Bars Bars { get; } = new Bars();
        public BarDockControls DockControls { get; } = new BarDockControls();
        public BarItems Items { get; } = new BarItems();
        public Control Form { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    // A popup menu is a context menu of its item links.
    public class PopupMenu : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        ContextMenuStrip menu;
        public PopupMenu() { ItemLinks.Changed += (s, e) => { if (menu != null) { BarItem.Clear(menu.Items); menu.Dispose(); menu = null; } }; }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }

        /// <summary>
        /// The manager argument is ignored in this stub; the menu is built once from ItemLinks and
        /// rebuilt only after the links change.
        /// </summary>
        public void ShowPopup(BarManager manager, Point screenPoint)
        {
            if (menu == null)
            {
                menu = new ContextMenuStrip();
                BarItem.Fill(menu.Items, ItemLinks, true);
            }
            menu.Show(screenPoint);
        }

        public void HidePopup() => menu?.Close();
    }
}

namespace DevExpress.XtraBars.Alerter
{
    public class AlertControl : Component
    {
        public AlertControl() { }
        public AlertControl(IContainer container) { container?.Add(this); }
        public AppearanceObject AppearanceHotTrackedText { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraBars.FluentDesignSystem
{
    public static class FluentDesignFormCompatibleSkins
    {
        public static List<string> Skins { get; } = new List<string>();
    }
}

namespace DevExpress.XtraBars.Viewing { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraBars.Docking.Tab { internal static class NamespacePlaceholder { } }
