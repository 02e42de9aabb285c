// Stand-in for DevExpress XtraEditors forms, buttons, labels and containers (not the vendor's code): written from this program's calls only.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Imitates DevExpress forms, buttons, labels, panels, list boxes and dialogs by deriving each
    /// from the matching WinForms control and adding the DevExpress properties the program sets,
    /// most of which are only stored.
    /// </summary>
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum SvgImageSizeMode { Clip, Stretch, Zoom, Squeeze }
    public enum ScrollUIMode { Default, Classic, Desktop, Touch, Fluent }
    public enum Alignment { Default, Near, Center, Far }

    public class FormIconOptions
    {
        public bool ShowIcon { get; set; } = true;
        public Image Image { get; set; }
        public Icon Icon { get; set; }
    }

    public class XtraForm : Form
    {
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
        public bool AllowFormSkin { get; set; } = true;
        public void AddControl(Control control) => Controls.Add(control);
    }

    public class XtraMessageBoxForm : XtraForm
    {
        public bool CloseBox { get => ControlBox; set => ControlBox = value; }
    }

    public class XtraUserControl : UserControl { }

    /// <summary>
    /// Every overload passes its arguments to the standard WinForms MessageBox, so users see the
    /// plain Windows dialog rather than the skinned form that DevExpress draws.
    /// </summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text, caption);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(owner, text, caption, buttons);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
    }

    public class SimpleButtonImageOptions : ImageOptions
    {
        public ImageLocation Location { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
    }

    public class SimpleButton : Button, BaseStyleControl, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CheckButton : CheckBox, BaseStyleControl
    {
        public CheckButton() { base.Appearance = System.Windows.Forms.Appearance.Button; }
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class LabelControl : Label, BaseStyleControl
    {
        LabelAutoSizeMode autoSizeMode;
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public string ToolTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            // Only Default and Horizontal turn AutoSize on. Vertical and None both leave the label
            // at a fixed size, whereas in DevExpress, Vertical keeps the width and grows the
            // height to fit wrapped text.
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;
        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            // Every style other than NoBorder becomes the same single-line WinForms border, while
            // DevExpress paints Simple, Flat, Style3D and the others each in its own way.
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    // SplitContainer's own panels cannot be swapped, so each side holds a filling SplitGroupPanel the designer code adds to.
    public class SplitGroupPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitContainerControl : SplitContainer
    {
        int splitterPosition = -1;

        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel { Dock = DockStyle.Fill };
            Panel2 = new SplitGroupPanel { Dock = DockStyle.Fill };
            base.Panel1.Controls.Add(Panel1);
            base.Panel2.Controls.Add(Panel2);
        }

        public new SplitGroupPanel Panel1 { get; }
        public new SplitGroupPanel Panel2 { get; }
        public bool Horizontal { get => Orientation == Orientation.Vertical; set => Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }

        public int SplitterPosition
        {
            get => splitterPosition < 0 ? SplitterDistance : splitterPosition;
            set { splitterPosition = value; ApplySplitter(); }
        }

        void ApplySplitter()
        {
            int size = Orientation == Orientation.Vertical ? Width : Height;
            if (splitterPosition >= Panel1MinSize && splitterPosition <= size - Panel2MinSize - SplitterWidth) SplitterDistance = splitterPosition;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (splitterPosition >= 0) ApplySplitter();
        }
    }

    public class SeparatorControl : Control, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public Orientation LineOrientation { get; set; }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int mid = LineOrientation == Orientation.Horizontal ? Height / 2 : Width / 2;
            if (LineOrientation == Orientation.Horizontal) e.Graphics.DrawLine(SystemPens.ControlDark, 0, mid, Width, mid);
            else e.Graphics.DrawLine(SystemPens.ControlDark, mid, 0, mid, Height);
        }
    }

    public class SvgImageBox : PictureBox, ISupportInitialize
    {
        /// <summary>
        /// The SVG image and its size mode are only stored and nothing renders them, so the box
        /// stays blank unless its PictureBox Image is set; DevExpress draws the assigned SvgImage.
        /// </summary>
        public SvgImage SvgImage { get; set; }
        public new SvgImageSizeMode SizeMode { get; set; }
    }

    // Shows the barcode's text; Symbology holds the generator object the designer assigns.
    public class BarCodeControl : Control
    {
        /// <summary>
        /// Symbology, AutoModule and Module are only stored and change nothing that is drawn,
        /// unlike DevExpress, where they choose the encoding and the bar width.
        /// </summary>
        public object Symbology { get; set; }
        public bool AutoModule { get; set; }
        public double Module { get; set; }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }

    public class XtraOpenFileDialog : Component
    {
        /// <summary>
        /// Wraps the standard WinForms OpenFileDialog, so users see the Windows dialog instead of
        /// the skinned DevExpress one.
        /// </summary>
        readonly OpenFileDialog dialog = new OpenFileDialog();
        public XtraOpenFileDialog() { }
        public XtraOpenFileDialog(IContainer container) { container?.Add(this); }
        public string FileName { get => dialog.FileName; set => dialog.FileName = value; }
        public string[] FileNames => dialog.FileNames;
        public string Filter { get => dialog.Filter; set => dialog.Filter = value; }
        public string InitialDirectory { get => dialog.InitialDirectory; set => dialog.InitialDirectory = value; }
        public bool Multiselect { get => dialog.Multiselect; set => dialog.Multiselect = value; }
        public string Title { get => dialog.Title; set => dialog.Title = value; }
        public DialogResult ShowDialog() => dialog.ShowDialog();
        public DialogResult ShowDialog(IWin32Window owner) => dialog.ShowDialog(owner);
        protected override void Dispose(bool disposing) { if (disposing) dialog.Dispose(); base.Dispose(disposing); }
    }

    public static class WindowsFormsSettings
    {
        public static UserLookAndFeel DefaultLookAndFeel => UserLookAndFeel.Default;
        public static ScrollUIMode ScrollUIMode { get; set; }
        public static Utils.Controls.SnapMode CustomizationFormSnapMode { get; set; }
    }

    public class ListBoxDrawItemEventArgs : EventArgs
    {
        public ListBoxDrawItemEventArgs(int index, object item) { Index = index; Item = item; }
        public int Index { get; }
        public object Item { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public override int SelectedIndex { get => base.SelectedIndex; set { if (value < Items.Count) base.SelectedIndex = value; } }
        public void BeginInit() { }
        public void EndInit() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new event ListBoxDrawItemEventHandler DrawItem;

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (DrawItem == null || e.Index < 0) return;
            object item = Items[e.Index];
            object value = string.IsNullOrEmpty(ValueMember) ? item : FilterItemOnProperty(item, ValueMember);
            var args = new ListBoxDrawItemEventArgs(e.Index, value);
            DrawItem(this, args);
            Color back = (e.State & DrawItemState.Selected) != 0 ? SystemColors.Highlight : args.Appearance.BackColor.IsEmpty ? e.BackColor : args.Appearance.BackColor;
            using (var brush = new SolidBrush(back)) e.Graphics.FillRectangle(brush, e.Bounds);
            TextRenderer.DrawText(e.Graphics, GetItemText(item), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            if (DrawItem != null) DrawMode = DrawMode.OwnerDrawFixed;
            base.OnHandleCreated(e);
        }
    }

    public class ImageListBoxControl : ListBoxControl
    {
        public Collection<TableLayout.ItemTemplateBase> Templates { get; } = new Collection<TableLayout.ItemTemplateBase>();
    }

    public class CheckedListBoxItemCollection : Collection<CheckedListBoxItem>
    {
        readonly CheckedListBoxControl owner;
        internal CheckedListBoxItemCollection(CheckedListBoxControl owner) { this.owner = owner; }
        /// <summary>
        /// The enabled argument is dropped, so every item added this way can be checked; DevExpress
        /// keeps it as the item's Enabled flag.
        /// </summary>
        public void Add(object value, string description, CheckState state, bool enabled) => Add(new CheckedListBoxItem(value, description) { CheckState = state });
        protected override void InsertItem(int index, CheckedListBoxItem item) { base.InsertItem(index, item); owner.SyncItems(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.SyncItems(); }
        protected override void ClearItems() { base.ClearItems(); owner.SyncItems(); }
    }

    // Items added through Items show as checkable rows whose check state follows CheckedListBoxItem.CheckState;
    // with a DataSource the rows are the bound objects.
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        bool syncing;
        public CheckedListBoxControl() { Items = new CheckedListBoxItemCollection(this); }
        public new CheckedListBoxItemCollection Items { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceSelected { get; } = new AppearanceObject();
        public string ToolTip { get; set; }
        public ToolTipController ToolTipController { get; set; }

        internal void SyncItems()
        {
            syncing = true;
            try
            {
                base.Items.Clear();
                foreach (var item in Items) { item.Owner = this; SetItemCheckState(base.Items.Add(item), item.CheckState); }
            }
            finally { syncing = false; }
        }

        internal void ShowCheckState(CheckedListBoxItem item)
        {
            int i = base.Items.IndexOf(item);
            if (i >= 0 && GetItemCheckState(i) != item.CheckState) { syncing = true; try { SetItemCheckState(i, item.CheckState); } finally { syncing = false; } }
        }

        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            if (!syncing && base.Items[ice.Index] is CheckedListBoxItem item) item.SetCheckState(ice.NewValue);
        }

        public void CheckAll() { for (int i = 0; i < base.Items.Count; i++) SetItemChecked(i, true); }
        public void UnCheckAll() { for (int i = 0; i < base.Items.Count; i++) SetItemChecked(i, false); }
    }
}
