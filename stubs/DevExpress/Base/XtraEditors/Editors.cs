// Stand-in for DevExpress XtraEditors editors (not the vendor's code): written from this program's calls only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Imitates DevExpress editors by deriving each from the nearest WinForms control and keeping
    /// an EditValue beside the control's own value. A syncing or filling flag stops a value the
    /// editor writes into the control from being read back as a user change. Each editor raises
    /// EditValueChanged through its Properties first and then through its own event.
    /// </summary>
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum PopupFilterMode { Default, StartsWith, Contains }

    // The program casts editors to BaseEdit and buttons/panels to BaseStyleControl; each stand-in already derives
    // from its WinForms control, so these bases are interfaces the controls implement.
    public interface BaseEdit
    {
        object EditValue { get; set; }
    }

    public interface BaseStyleControl
    {
        AppearanceObject Appearance { get; }
    }

    internal static class EditorHelper
    {
        public static bool ValuesEqual(object a, object b) =>
            Equals(a, b) || (a != null && b != null && !(a is string) == !(b is string) && Convert.ToString(a, CultureInfo.InvariantCulture) == Convert.ToString(b, CultureInfo.InvariantCulture));

        // Shows the editor's non-dropdown buttons as small buttons docked inside the control and raises ButtonClick.
        public static void SyncButtons(Control owner, RepositoryItemButtonEdit properties, bool skipDropDown, Action<EditorButton> click)
        {
            foreach (var old in owner.Controls.OfType<EditorButtonControl>().ToList()) { owner.Controls.Remove(old); old.Dispose(); }
            foreach (EditorButton b in properties.Buttons)
            {
                if (!b.Visible || (skipDropDown && (b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.DropDown || b.Kind == ButtonPredefines.Down))) continue;
                // Editor buttons appear as plain WinForms buttons labelled with text such as "v",
                // "x" or "..." in place of DevExpress glyphs; their image options, tooltips and
                // shortcuts are not used.
                var button = new EditorButtonControl { Text = Caption(b), Width = b.Width > 0 ? b.Width : 22, Dock = b.IsLeft ? DockStyle.Left : DockStyle.Right, Enabled = b.Enabled, TabStop = false, Cursor = Cursors.Default };
                button.Click += (s, e) => click(b);
                owner.Controls.Add(button);
            }
        }

        static string Caption(EditorButton b)
        {
            if (!string.IsNullOrEmpty(b.Caption)) return b.Caption;
            switch (b.Kind)
            {
                case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: return "v";
                case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "x";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.OK: return "OK";
                default: return "...";
            }
        }

        sealed class EditorButtonControl : Button { }
    }

    public class TextEdit : TextBox, BaseEdit, ISupportInitialize
    {
        readonly RepositoryItemTextEdit properties;
        object editValue;
        bool settingText;

        public TextEdit()
        {
            properties = CreateProperties();
            properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
        }

        protected virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit();
        public RepositoryItemTextEdit Properties => properties;
        public TextBox MaskBox => this;
        public bool IsEditorActive => ContainsFocus;
        public string ToolTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public object MenuManager { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => editValue;
            set
            {
                bool changed = !Equals(editValue, value);
                editValue = value;
                settingText = true;
                try { Text = FormatValue(value); } finally { settingText = false; }
                if (changed) OnEditValueChanged(EventArgs.Empty);
            }
        }

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            properties.RaiseEditValueChanged(this, e);
            EditValueChanged?.Invoke(this, e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (settingText) return;
            object old = editValue;
            editValue = ParseText(Text);
            if (!Equals(old, editValue)) OnEditValueChanged(e);
        }

        bool IsNumeric(object v) => v is decimal || v is double || v is float || v is int || v is long || v is short || v is byte;

        string FormatValue(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            var mask = properties.Mask;
            // Masks are not enforced while typing. Only a Numeric mask used as the display format
            // changes how the value is shown, whereas DevExpress restricts input to the mask.
            if (mask.MaskType == MaskType.Numeric && mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(mask.EditMask) && value is IFormattable f)
                try { return f.ToString(mask.EditMask, CultureInfo.CurrentCulture); } catch (FormatException) { }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        object ParseText(string text)
        {
            bool numeric = IsNumeric(editValue) || properties.Mask.MaskType == MaskType.Numeric;
            if (!numeric) return text;
            if (string.IsNullOrWhiteSpace(text)) return null;
            if (!decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal d)) return editValue;
            if (editValue == null || editValue is decimal) return d;
            try { return Convert.ChangeType(d, editValue.GetType(), CultureInfo.CurrentCulture); } catch (OverflowException) { return d; }
        }

        protected virtual void OnPropertiesChanged()
        {
            ReadOnly = properties.ReadOnly;
            CharacterCasing = properties.CharacterCasing;
            // A MaxLength of 0 falls back to the WinForms default of 32767 characters, while in
            // DevExpress 0 means no limit.
            MaxLength = properties.MaxLength > 0 ? properties.MaxLength : 32767;
            PasswordChar = properties.PasswordChar;
            UseSystemPasswordChar = properties.UseSystemPasswordChar;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; ScrollBars = ScrollBars.Vertical; AcceptsReturn = true; }
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
    }

    public class MemoExEdit : MemoEdit { }

    public class ButtonEdit : TextEdit
    {
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            var p = Properties;
            // A TextEditStyle other than Standard only makes the box read-only; HideTextEditor
            // does not hide the text, as it does in DevExpress.
            ReadOnly = p.ReadOnly || p.TextEditStyle != TextEditStyles.Standard;
            EditorHelper.SyncButtons(this, p, false, PerformClick);
        }

        public void PerformClick(EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            Properties.RaiseButtonClick(this, e);
            ButtonPressed?.Invoke(this, e);
            ButtonClick?.Invoke(this, e);
        }
    }

    public class HyperLinkEdit : ButtonEdit { }

    // A lookup shows its DataSource rows as combo items (DisplayMember text) and keeps EditValue as the ValueMember value.
    public class LookUpEditBase : ComboBox, BaseEdit, ISupportInitialize
    {
        readonly RepositoryItemLookUpEditBase properties;
        object editValue;
        bool filling;
        IBindingList watchedList;

        sealed class Item
        {
            public object Row, Value; public string Text;
            public override string ToString() => Text;
        }

        public LookUpEditBase()
        {
            // The popup is a plain single-column list of DisplayMember text, whereas DevExpress
            // shows a multi-column grid popup.
            DropDownStyle = ComboBoxStyle.DropDownList;
            DropDown += (s, e) => this.Popup?.Invoke(this, e);
            properties = CreateProperties();
            properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
        }

        protected virtual RepositoryItemLookUpEditBase CreateProperties() => new RepositoryItemLookUpEditBase();
        public RepositoryItemLookUpEditBase Properties => properties;
        public bool IsEditorActive => ContainsFocus || DroppedDown;
        public string ToolTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public object MenuManager { get; set; }
        public event EventHandler EditValueChanged;
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        public event EventHandler Popup;

        public object EditValue
        {
            get => editValue;
            set { bool changed = !Equals(editValue, value); editValue = value; SelectValue(); if (changed) OnEditValueChanged(EventArgs.Empty); }
        }

        public object GetSelectedDataRow() => (SelectedItem as Item)?.Row;
        public void ClosePopup() { DroppedDown = false; }
        public void ShowPopup() { DroppedDown = true; }

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            properties.RaiseEditValueChanged(this, e);
            EditValueChanged?.Invoke(this, e);
        }

        protected virtual void OnPropertiesChanged()
        {
            Fill();
            EditorHelper.SyncButtons(this, properties, true, b =>
            {
                var e = new ButtonPressedEventArgs(b);
                properties.RaiseButtonClick(this, e);
                ButtonPressed?.Invoke(this, e);
                ButtonClick?.Invoke(this, e);
            });
        }

        void Fill()
        {
            object list = properties.DataSource == null ? null : ListBindingHelper.GetList(properties.DataSource);
            if (!ReferenceEquals(list, watchedList))
            {
                if (watchedList != null) watchedList.ListChanged -= OnListChanged;
                watchedList = list as IBindingList;
                if (watchedList != null) watchedList.ListChanged += OnListChanged;
            }
            filling = true;
            try
            {
                BeginUpdate();
                Items.Clear();
                if (list is IEnumerable rows)
                {
                    var props = ListBindingHelper.GetListItemProperties(list);
                    var valueProp = string.IsNullOrEmpty(properties.ValueMember) ? null : props.Find(properties.ValueMember, true);
                    var textProp = string.IsNullOrEmpty(properties.DisplayMember) ? null : props.Find(properties.DisplayMember, true);
                    foreach (object row in rows)
                    {
                        if (row == null) continue;
                        object text = textProp != null ? textProp.GetValue(row) : row;
                        Items.Add(new Item { Row = row, Value = valueProp != null ? valueProp.GetValue(row) : row, Text = Convert.ToString(text) });
                    }
                }
                EndUpdate();
            }
            finally { filling = false; }
            SelectValue();
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.ItemChanged || e.NewIndex < 0) Fill();
        }

        void SelectValue()
        {
            filling = true;
            try
            {
                int index = -1;
                if (editValue != null)
                    for (int i = 0; i < Items.Count; i++)
                        if (EditorHelper.ValuesEqual(((Item)Items[i]).Value, editValue)) { index = i; break; }
                SelectedIndex = index;
            }
            finally { filling = false; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (filling || !(SelectedItem is Item item) || Equals(editValue, item.Value)) return;
            editValue = item.Value;
            OnEditValueChanged(e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItemLookUpEditBase CreateProperties() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
    }

    public class ComboBoxEdit : ComboBox, BaseEdit, ISupportInitialize
    {
        readonly RepositoryItemComboBox properties;
        object editValue;
        bool syncing;

        public ComboBoxEdit()
        {
            properties = CreateProperties();
            properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
        }

        protected virtual RepositoryItemComboBox CreateProperties() => new RepositoryItemComboBox();
        public RepositoryItemComboBox Properties => properties;
        public bool IsEditorActive => ContainsFocus || DroppedDown;
        public object MenuManager { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => editValue;
            set { bool changed = !Equals(editValue, value); editValue = value; ShowValue(); if (changed) OnEditValueChanged(EventArgs.Empty); }
        }

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            properties.RaiseEditValueChanged(this, e);
            EditValueChanged?.Invoke(this, e);
        }

        // An index past the items selects none.
        public new int SelectedIndex
        {
            get => base.SelectedIndex;
            set => base.SelectedIndex = value >= -1 && value < Items.Count ? value : -1;
        }

        void ShowValue()
        {
            syncing = true;
            try
            {
                int index = -1;
                for (int i = 0; i < Items.Count && editValue != null; i++)
                    if (EditorHelper.ValuesEqual(Items[i], editValue)) { index = i; break; }
                SelectedIndex = index;
                if (index < 0 && DropDownStyle == ComboBoxStyle.DropDown) Text = Convert.ToString(editValue);
            }
            finally { syncing = false; }
        }

        protected virtual void OnPropertiesChanged()
        {
            syncing = true;
            try
            {
                DropDownStyle = properties.TextEditStyle == TextEditStyles.Standard && !properties.ReadOnly ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                MaxDropDownItems = Math.Max(1, Math.Min(100, properties.DropDownRows));
                if (DropDownStyle == ComboBoxStyle.DropDown) MaxLength = properties.MaxLength;
                BeginUpdate();
                Items.Clear();
                Items.AddRange(properties.Items.Where(i => i != null).ToArray());
                EndUpdate();
            }
            finally { syncing = false; }
            ShowValue();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (!syncing && SelectedIndex >= 0 && !Equals(editValue, SelectedItem)) { editValue = SelectedItem; OnEditValueChanged(e); }
            base.OnSelectedIndexChanged(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!syncing && DropDownStyle == ComboBoxStyle.DropDown && SelectedIndex < 0 && !Equals(editValue, Text)) { editValue = Text; OnEditValueChanged(e); }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class DateEdit : DateTimePicker, BaseEdit, ISupportInitialize
    {
        object editValue;
        bool syncing;

        public DateEdit()
        {
            ShowValue();
        }

        /// <summary>
        /// Nothing listens for changes to these Properties, so their settings change neither the
        /// shown format nor the allowed range. Dates always appear in the short date format, or in
        /// the time format for TimeEdit.
        /// </summary>
        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();
        public bool IsEditorActive => ContainsFocus;
        public object MenuManager { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => editValue;
            set
            {
                if (value == DBNull.Value) value = null;
                bool changed = !Equals(editValue, value);
                editValue = value;
                ShowValue();
                if (!changed) return;
                Properties.RaiseEditValueChanged(this, EventArgs.Empty);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public DateTime DateTime
        {
            get => editValue == null ? DateTime.MinValue : Convert.ToDateTime(editValue);
            set => EditValue = value;
        }

        void ShowValue()
        {
            syncing = true;
            try
            {
                DateTime d = editValue == null ? DateTime.MinValue : Convert.ToDateTime(editValue);
                if (editValue == null || d < MinDate || d > MaxDate) { Format = DateTimePickerFormat.Custom; CustomFormat = " "; }
                else
                {
                    Value = d;
                    Format = ValueFormat;
                }
            }
            finally { syncing = false; }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            if (syncing) return;
            editValue = Value;
            if (Format == DateTimePickerFormat.Custom && CustomFormat == " ") Format = ValueFormat;
            Properties.RaiseEditValueChanged(this, e);
            EditValueChanged?.Invoke(this, e);
        }

        protected virtual DateTimePickerFormat ValueFormat => DateTimePickerFormat.Short;

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TimeEdit : DateEdit
    {
        protected override DateTimePickerFormat ValueFormat => DateTimePickerFormat.Time;
        public DateTime Time { get => DateTime; set => EditValue = value; }
    }

    public class SpinEdit : NumericUpDown, BaseEdit
    {
        readonly RepositoryItemSpinEdit properties;
        object editValue;
        bool syncing;

        public SpinEdit()
        {
            properties = CreateProperties();
            properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
            OnPropertiesChanged();
        }

        protected virtual RepositoryItemSpinEdit CreateProperties() => new RepositoryItemSpinEdit();
        public RepositoryItemSpinEdit Properties => properties;
        public bool IsEditorActive => ContainsFocus;
        public object MenuManager { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => editValue;
            set
            {
                if (value == DBNull.Value) value = null;
                bool changed = !Equals(editValue, value);
                editValue = value;
                syncing = true;
                try { Value = Clamp(editValue == null ? 0m : Convert.ToDecimal(editValue, CultureInfo.CurrentCulture)); }
                finally { syncing = false; }
                if (changed) RaiseEditValueChanged(EventArgs.Empty);
            }
        }

        decimal Clamp(decimal v) => Math.Min(Maximum, Math.Max(Minimum, v));

        void RaiseEditValueChanged(EventArgs e)
        {
            properties.RaiseEditValueChanged(this, e);
            EditValueChanged?.Invoke(this, e);
        }

        protected virtual void OnPropertiesChanged()
        {
            bool unlimited = properties.MaxValue == 0 && properties.MinValue == 0;
            syncing = true;
            try
            {
                // When MinValue and MaxValue are both 0, the range becomes plus or minus 10^12, so
                // setting EditValue to 5×10^12 shows 10^12 while EditValue keeps 5×10^12;
                // DevExpress treats both 0 as no limit.
                Maximum = unlimited ? 1000000000000m : properties.MaxValue;
                Minimum = unlimited ? -1000000000000m : properties.MinValue;
                Increment = properties.Increment;
                ReadOnly = properties.ReadOnly;
            }
            finally { syncing = false; }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            if (syncing) return;
            editValue = Value;
            RaiseEditValueChanged(e);
        }
    }

    public class CalcEdit : SpinEdit
    {
        /// <summary>
        /// There is no calculator popup here; the editor is a spin box fixed to two decimal places.
        /// </summary>
        public CalcEdit() { DecimalPlaces = 2; }
        protected override RepositoryItemSpinEdit CreateProperties() => new RepositoryItemCalcEdit();
        public new RepositoryItemCalcEdit Properties => (RepositoryItemCalcEdit)base.Properties;
    }

    public class CheckEdit : CheckBox, BaseEdit, ISupportInitialize
    {
        readonly RepositoryItemCheckEdit properties;

        public CheckEdit()
        {
            properties = CreateProperties();
            properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
        }

        protected virtual RepositoryItemCheckEdit CreateProperties() => new RepositoryItemCheckEdit();
        public RepositoryItemCheckEdit Properties => properties;
        public object MenuManager { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => Checked ? properties.ValueChecked : properties.ValueUnchecked;
            // Any value other than ValueChecked or true clears the box, so there is no grayed
            // third state, which DevExpress can show when grayed values are allowed.
            set => Checked = EditorHelper.ValuesEqual(value, properties.ValueChecked) || (value is bool b && b);
        }

        protected virtual void OnPropertiesChanged() { Text = properties.Caption; }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            properties.RaiseEditValueChanged(this, e);
            EditValueChanged?.Invoke(this, e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ToggleSwitch : CheckEdit
    {
        public ToggleSwitch() { OnPropertiesChanged(); }
        protected override RepositoryItemCheckEdit CreateProperties() => new RepositoryItemToggleSwitch();
        public new RepositoryItemToggleSwitch Properties => (RepositoryItemToggleSwitch)base.Properties;
        public bool IsOn { get => Checked; set => Checked = value; }
        public event EventHandler Toggled;

        protected override void OnPropertiesChanged()
        {
            var p = Properties;
            // The switch is drawn as an ordinary check box whose caption shows OnText or OffText.
            Text = p.ShowText ? (Checked ? p.OnText : p.OffText) : "";
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            OnPropertiesChanged();
            Toggled?.Invoke(this, e);
        }
    }

    public class RadioGroup : GroupBox, BaseEdit, ISupportInitialize
    {
        readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = true, AutoScroll = true };
        object editValue;
        bool syncing;

        public RadioGroup()
        {
            Properties.PropertiesChanged += (s, e) => Rebuild();
            Controls.Add(panel);
            panel.Resize += (s, e) => SizeItems();
        }

        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();
        public object MenuManager { get; set; }
        public event EventHandler EditValueChanged;
        public event EventHandler SelectedIndexChanged;

        public object EditValue
        {
            get => editValue;
            set { bool changed = !Equals(editValue, value); editValue = value; ShowValue(); if (changed) OnChanged(EventArgs.Empty); }
        }

        public int SelectedIndex
        {
            get => editValue == null ? -1 : IndexOf(editValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }

        int IndexOf(object value)
        {
            for (int i = 0; i < Properties.Items.Count; i++) if (EditorHelper.ValuesEqual(Properties.Items[i].Value, value)) return i;
            return -1;
        }

        void Rebuild()
        {
            panel.Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                var item = Properties.Items[i];
                var rb = new RadioButton { Text = item.Description, Enabled = item.Enabled, AutoSize = Properties.Columns <= 0, Tag = item };
                rb.CheckedChanged += (s, e) =>
                {
                    if (syncing || !rb.Checked) return;
                    editValue = ((RadioGroupItem)rb.Tag).Value;
                    OnChanged(e);
                };
                panel.Controls.Add(rb);
            }
            SizeItems();
            ShowValue();
        }

        void SizeItems()
        {
            if (Properties.Columns <= 0) return;
            int width = Math.Max(20, panel.ClientSize.Width / Properties.Columns - 8);
            foreach (Control c in panel.Controls) c.Width = width;
        }

        void ShowValue()
        {
            syncing = true;
            try
            {
                int index = SelectedIndex;
                for (int i = 0; i < panel.Controls.Count; i++) ((RadioButton)panel.Controls[i]).Checked = i == index;
            }
            finally { syncing = false; }
        }

        void OnChanged(EventArgs e)
        {
            Properties.RaiseEditValueChanged(this, e);
            EditValueChanged?.Invoke(this, e);
            SelectedIndexChanged?.Invoke(this, e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PictureEdit : PictureBox, BaseEdit
    {
        object editValue;

        public PictureEdit()
        {
            Properties.PropertiesChanged += (s, e) => SizeMode = MapSizeMode(Properties.SizeMode);
        }

        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        public object MenuManager { get; set; }

        /// <summary>
        /// StretchHorizontal and StretchVertical both stretch in both directions, and Squeeze
        /// enlarges small images as Zoom does, whereas DevExpress Squeeze shows an image that fits
        /// at its own size.
        /// </summary>
        static PictureBoxSizeMode MapSizeMode(PictureSizeMode mode) =>
            mode == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal : mode == PictureSizeMode.Zoom || mode == PictureSizeMode.Squeeze ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.StretchImage;

        public object EditValue
        {
            get => editValue;
            set
            {
                editValue = value == DBNull.Value ? null : value;
                if (editValue is Image img) Image = img;
                else if (editValue is byte[] bytes && bytes.Length > 0)
                    try { Image = Image.FromStream(new MemoryStream(bytes)); } catch (ArgumentException) { Image = null; }
                else Image = null;
                Properties.RaiseEditValueChanged(this, EventArgs.Empty);
            }
        }
    }

    public class ProgressBarControl : ProgressBar, ISupportInitialize
    {
        public ProgressBarControl() { Properties.PropertiesChanged += (s, e) => { Maximum = Properties.Maximum; Step = Properties.Step; }; }
        public RepositoryItemProgressBar Properties { get; } = new RepositoryItemProgressBar();
        public object MenuManager { get; set; }
        public object EditValue { get => Position; set => Position = Convert.ToInt32(value); }
        public int Position { get => Value; set => Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class MarqueeProgressBarControl : ProgressBar, ISupportInitialize
    {
        public MarqueeProgressBarControl()
        {
            Style = ProgressBarStyle.Marquee;
            Properties.PropertiesChanged += (s, e) =>
            {
                Style = Properties.Stopped ? ProgressBarStyle.Blocks : ProgressBarStyle.Marquee;
                MarqueeAnimationSpeed = Properties.MarqueeAnimationSpeed;
            };
        }
        public RepositoryItemMarqueeProgressBar Properties { get; } = new RepositoryItemMarqueeProgressBar();
        public object EditValue { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
