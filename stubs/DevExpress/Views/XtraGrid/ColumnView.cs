// Stand-in for DevExpress XtraGrid views (not the vendor's code): written from this program's calls only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        protected int initCount;
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public bool LoadingPanelVisible { get; set; }
        public event EventHandler Click;
        public event EventHandler DoubleClick;

        /// <summary>
        /// Only the flag changes and nothing is drawn, whereas DevExpress shows a loading panel
        /// over the view until it is hidden.
        /// </summary>
        public void ShowLoadingPanel() { LoadingPanelVisible = true; }
        public void HideLoadingPanel() { LoadingPanelVisible = false; }
        public virtual void RefreshData() { }
        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0 && --initCount == 0) Bind(); }
        internal virtual void Bind() { }
        internal virtual void Detach() { }
        protected void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
        protected void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);

        // Printing and export are a renderer's work; the stand-in keeps no document and writes nothing.
        public void ShowRibbonPrintPreview() { }
        public void Print() { }
        public void ExportToXlsx(string filePath) { }
        public void ExportToXlsx(string filePath, XlsxExportOptions options) { }
    }

    // A column view shows its visible columns in the grid control's DataGridView; a row handle is the
    // row's index in the bound list (the list the CurrencyManager of the grid's BindingContext exposes).
    public abstract class ColumnView : BaseView
    {
        internal const int InvalidRowHandle = int.MinValue;
        internal const int NewItemRowHandle = int.MinValue + 1;
        readonly Dictionary<Tuple<object, string>, object> unboundValues = new Dictionary<Tuple<object, string>, object>();
        readonly Dictionary<GridColumn, UnboundExpression> expressions = new Dictionary<GridColumn, UnboundExpression>();
        DataGridView hooked;
        CurrencyManager manager;
        int updateCount, lastFocused = InvalidRowHandle, initialising = InvalidRowHandle;
        object focusedSource;
        bool bound;

        protected ColumnView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        /// <summary>
        /// SortInfo is kept but never applied: rows are sorted only by a click on the header of a
        /// sortable column, whereas DevExpress sorts the view by the columns it lists.
        /// </summary>
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        /// <summary>
        /// The filter strings are only stored and every list row is shown whatever they hold,
        /// whereas DevExpress shows only the rows that match the active and find filters.
        /// </summary>
        public string ActiveFilterString { get; set; } = "";
        public bool ActiveFilterEnabled { get; set; } = true;
        public string FindFilterText { get; set; } = "";
        /// <summary>
        /// Always null, even while a cell is being edited, whereas DevExpress gives the in-place
        /// editor that is open.
        /// </summary>
        public BaseEdit ActiveEditor => null;
        public bool IsEditing => Table?.IsCurrentCellInEditMode ?? false;
        public GridColumn FocusedColumn => Table?.CurrentCell == null ? null : Table.Columns[Table.CurrentCell.ColumnIndex].Tag as GridColumn;
        public int RowCount => Manager?.Count ?? 0;
        public int SelectedRowsCount => GetSelectedRows().Length;
        protected virtual bool Editable => true;
        protected virtual bool MultiSelect => false;
        protected virtual bool AllowAddRows => false;
        protected virtual bool AutoPopulateColumns => true;

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler InitNewRow;
        public event ValidateRowEventHandler ValidateRow;
        public event RowObjectEventHandler RowUpdated;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;
        public event EventHandler RowCountChanged;

        internal DataGridView Table => GridControl != null && GridControl.MainView == this ? GridControl.Grid : null;

        CurrencyManager Manager
        {
            get
            {
                var g = Table;
                CurrencyManager m = null;
                if (g?.BindingContext != null && GridControl.ListSource != null)
                    try { m = (CurrencyManager)g.BindingContext[GridControl.ListSource]; } catch (ArgumentException) { }
                if (m != manager)
                {
                    if (manager != null) { manager.PositionChanged -= OnPositionChanged; manager.ListChanged -= OnListChanged; }
                    manager = m;
                    if (m != null) { m.PositionChanged += OnPositionChanged; m.ListChanged += OnListChanged; }
                }
                return m;
            }
        }

        internal void BeginUpdate() { updateCount++; }
        internal void EndUpdate() { if (updateCount > 0 && --updateCount == 0) OnColumnsChanged(); }

        internal void OnColumnsChanged()
        {
            if (updateCount == 0 && initCount == 0 && bound && Table != null) BuildColumns();
        }

        internal override void Bind()
        {
            var g = Table;
            if (g == null || initCount > 0 || GridControl.Initializing) return;
            Hook(g);
            if (Columns.Count == 0 && AutoPopulateColumns && GridControl.ListSource != null) PopulateColumns();
            bound = true;
            bool sourceChanged = g.DataSource != GridControl.ListSource;
            if (sourceChanged) g.DataSource = null;
            BuildColumns();
            ApplyViewOptions(g);
            if (sourceChanged) { g.DataSource = GridControl.ListSource; ApplyViewOptions(g); }
            CheckFocusedRow();
        }

        internal override void Detach()
        {
            if (hooked != null)
            {
                hooked.CellFormatting -= OnCellFormatting; hooked.CellPainting -= OnCellPainting; hooked.CurrentCellChanged -= OnCurrentCellChanged;
                hooked.CellValueChanged -= OnGridCellValueChanged; hooked.CurrentCellDirtyStateChanged -= OnDirtyStateChanged;
                hooked.CellMouseClick -= OnCellMouseClick; hooked.MouseClick -= OnMouseClick; hooked.MouseDoubleClick -= OnMouseDoubleClick;
                hooked.RowValidating -= OnRowValidating; hooked.CellBeginEdit -= OnCellBeginEdit;
                hooked.EditingControlShowing -= OnEditingControlShowing; hooked.SelectionChanged -= OnGridSelectionChanged;
                hooked.DataError -= OnDataError; hooked.ColumnWidthChanged -= OnColumnWidthChanged; hooked.CellContentClick -= OnCellContentClick;
                hooked.CellEndEdit -= OnCellEndEdit;
                hooked.Columns.Clear();
                hooked.DataSource = null;
            }
            hooked = null;
            bound = false;
        }

        void Hook(DataGridView g)
        {
            if (hooked == g) return;
            hooked = g;
            g.CellFormatting += OnCellFormatting; g.CellPainting += OnCellPainting; g.CurrentCellChanged += OnCurrentCellChanged;
            g.CellValueChanged += OnGridCellValueChanged; g.CurrentCellDirtyStateChanged += OnDirtyStateChanged;
            g.CellMouseClick += OnCellMouseClick; g.MouseClick += OnMouseClick; g.MouseDoubleClick += OnMouseDoubleClick;
            g.RowValidating += OnRowValidating; g.CellBeginEdit += OnCellBeginEdit;
            g.EditingControlShowing += OnEditingControlShowing; g.SelectionChanged += OnGridSelectionChanged;
            g.Enter += (s, e) => ApplyViewOptions(g); g.Leave += (s, e) => { DropNewLine(); ApplyViewOptions(g); };
            g.DataError += OnDataError; g.ColumnWidthChanged += OnColumnWidthChanged; g.CellContentClick += OnCellContentClick;
            g.CellEndEdit += OnCellEndEdit;
        }

        protected virtual void ApplyViewOptions(DataGridView g)
        {
            g.ReadOnly = !Editable;
            g.MultiSelect = MultiSelect;
            g.AllowUserToAddRows = Editable && AllowAddRows;
        }

        void PopulateColumns()
        {
            BeginUpdate();
            try
            {
                Columns.Clear();
                foreach (PropertyDescriptor p in ItemProperties())
                    if (p.IsBrowsable && (p.PropertyType == typeof(string) || !typeof(IEnumerable).IsAssignableFrom(p.PropertyType) || p.PropertyType == typeof(byte[])))
                        Columns.Add(new GridColumn { FieldName = p.Name, Caption = p.DisplayName, VisibleIndex = Columns.Count });
            }
            finally { EndUpdate(); }
        }

        string signature;
        static string Signature(PropertyDescriptorCollection props) => props == null ? "" : string.Join(",", props.Cast<PropertyDescriptor>().Select(p => p.Name));

        PropertyDescriptorCollection ItemProperties() => ListBindingHelper.GetListItemProperties(ListBindingHelper.GetList(GridControl.ListSource));

        void BuildColumns()
        {
            var g = Table;
            var ds = GridControl.ListSource;
            var props = ds == null ? null : ItemProperties();
            signature = Signature(props);
            bool sortable = ds != null && ListBindingHelper.GetList(ds) is IBindingList bl && bl.SupportsSorting;
            if (g.CurrentCell != null) g.CurrentCell = null;
            g.Columns.Clear();
            foreach (var c in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                var pd = c.IsUnbound || props == null ? null : props.Find(c.FieldName, false) ?? props.Find(c.FieldName, true);
                bool simple = !c.IsUnbound && c.FieldName.Length > 0 && c.FieldName.IndexOf('.') < 0 && (props == null || pd != null);
                var col = CreateGridColumn(c, pd);
                col.Tag = c;
                col.Name = c.Name ?? c.FieldName;
                col.HeaderText = c.GetCaption();
                col.Width = Math.Max(c.Width, 5);
                if (simple) col.DataPropertyName = pd?.Name ?? c.FieldName;
                col.ReadOnly = !simple || (pd != null && pd.IsReadOnly) || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly || c.ColumnEdit?.ReadOnly == true;
                col.SortMode = simple && sortable && c.OptionsColumn.AllowSort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                ApplyAppearance(c.AppearanceCell, col.DefaultCellStyle);
                ApplyAppearance(c.AppearanceHeader, col.HeaderCell.Style);
                g.Columns.Add(col);
            }
        }

        static DataGridViewColumn CreateGridColumn(GridColumn c, PropertyDescriptor pd)
        {
            var type = pd == null ? null : Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
            switch (c.ColumnEdit)
            {
                case RepositoryItemCheckEdit check:
                    return new DataGridViewCheckBoxColumn { TrueValue = check.ValueChecked, FalseValue = check.ValueUnchecked };
                case RepositoryItemLookUpEditBase lookUp:
                    return new DataGridViewComboBoxColumn { CellTemplate = new LookUpCell(), DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing, DataSource = ComboSource(lookUp), DisplayMember = lookUp.DisplayMember, ValueMember = lookUp.ValueMember };
                case RepositoryItemButtonEdit button when button.TextEditStyle == TextEditStyles.HideTextEditor || c.FieldName.Length == 0:
                    return new DataGridViewButtonColumn { UseColumnTextForButtonValue = true, Text = button.Buttons.Count > 0 && !string.IsNullOrEmpty(button.Buttons[0].Caption) ? button.Buttons[0].Caption : "..." };
            }
            if (c.ColumnEdit == null && type == typeof(bool)) return new DataGridViewCheckBoxColumn();
            if (type != null && typeof(Image).IsAssignableFrom(type)) return new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
            return new DataGridViewTextBoxColumn();
        }

        // Mono's combo cell opens its editor on the item at its list's position (the first, or the one
        // last picked in the column) and parses the text shown; a lookup's editor opens on the cell's
        // own item (none for an empty cell) and the cell takes the value of the item picked, as a
        // LookUpEdit gives the picked row's value.
        sealed class LookUpCell : DataGridViewComboBoxCell
        {
            public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
            {
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
                var combo = (ComboBox)DataGridView.EditingControl;
                object value = GetValue(rowIndex);
                int index = combo.Items.Cast<object>().ToList().FindIndex(row => value != null && Equals(ItemValue(row), value));
                // Unchoosing moves the list's position to its first item, which is chosen again: set twice.
                combo.SelectedIndex = index;
                combo.SelectedIndex = index;
            }

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                var combo = IsInEditMode ? DataGridView.EditingControl as ComboBox : null;
                return combo == null || combo.SelectedIndex < 0 ? GetValue(RowIndex) : ItemValue(combo.SelectedItem);
            }

            object ItemValue(object row)
            {
                var lookUp = (OwningColumn?.Tag as GridColumn)?.ColumnEdit as RepositoryItemLookUpEditBase;
                return string.IsNullOrEmpty(lookUp?.ValueMember) ? row : ColumnView.GetValue(row, lookUp.ValueMember);
            }
        }

        static object ComboSource(RepositoryItemLookUpEditBase lookUp) => lookUp.DataSource is IList || lookUp.DataSource is IListSource ? lookUp.DataSource : null;

        internal static void ApplyAppearance(AppearanceObject a, DataGridViewCellStyle style)
        {
            if (!a.BackColor.IsEmpty) style.BackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty) style.ForeColor = a.ForeColor;
            if (a.Font != null) style.Font = a.Font;
            switch (a.TextOptions.HAlignment)
            {
                case HorzAlignment.Near: style.Alignment = DataGridViewContentAlignment.MiddleLeft; break;
                case HorzAlignment.Center: style.Alignment = DataGridViewContentAlignment.MiddleCenter; break;
                case HorzAlignment.Far: style.Alignment = DataGridViewContentAlignment.MiddleRight; break;
            }
        }

        GridColumn ColumnAt(int columnIndex) => columnIndex < 0 || Table == null ? null : Table.Columns[columnIndex].Tag as GridColumn;
        bool IsDataRow(int rowIndex) => rowIndex >= 0 && Table != null && rowIndex < Table.Rows.Count && !Table.Rows[rowIndex].IsNewRow;

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            if (c == null || !IsDataRow(e.RowIndex)) return;
            var col = Table.Columns[e.ColumnIndex];
            if (!col.IsDataBound && !(col is DataGridViewButtonColumn)) e.Value = GetRowCellValue(e.RowIndex, c);
            var appearance = new AppearanceObject();
            OnCellStyle(e.RowIndex, c, e.Value, appearance);
            ApplyAppearance(appearance, e.CellStyle);
            if (col is DataGridViewComboBoxColumn combo && c.ColumnEdit is RepositoryItemLookUpEditBase lookUp)
            {
                if (combo.DataSource != ComboSource(lookUp))
                    Table.BeginInvoke(new Action(() => { combo.DataSource = ComboSource(lookUp); combo.DisplayMember = lookUp.DisplayMember; combo.ValueMember = lookUp.ValueMember; }));
                e.Value = lookUp.GetDisplayText(e.Value);
                e.FormattingApplied = true;
            }
            if (!(col is DataGridViewTextBoxColumn) || (Table.IsCurrentCellInEditMode && Table.CurrentCellAddress == new Point(e.ColumnIndex, e.RowIndex))) return;
            string text = GetDisplayText(c, e.Value);
            if (CustomColumnDisplayText != null)
            {
                var args = new CustomColumnDisplayTextEventArgs(c, e.Value, text, e.RowIndex);
                CustomColumnDisplayText(this, args);
                text = args.DisplayText;
            }
            e.Value = text;
            e.FormattingApplied = true;
        }

        protected virtual void OnCellStyle(int rowHandle, GridColumn column, object value, AppearanceObject appearance) { }
        protected virtual bool CustomDraws => false;
        protected virtual void OnCustomDrawCell(RowCellCustomDrawEventArgs e) { }

        static string GetDisplayText(GridColumn c, object value)
        {
            if (value == null || value is DBNull) return "";
            if (c.DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(c.DisplayFormat.FormatString)) return c.DisplayFormat.GetDisplayText(value);
            if (c.ColumnEdit != null) return c.ColumnEdit.GetDisplayText(value);
            return value is DateTime d ? d.ToString("d", CultureInfo.CurrentCulture) : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            if (!CustomDraws || c == null || !IsDataRow(e.RowIndex)) return;
            var args = new RowCellCustomDrawEventArgs(e, e.RowIndex, c);
            var state = e.Graphics.Save();
            e.Graphics.SetClip(e.CellBounds);
            try { OnCustomDrawCell(args); }
            finally { e.Graphics.Restore(state); }
            e.Handled = args.Handled;
        }

        void OnCurrentCellChanged(object sender, EventArgs e)
        {
            CheckFocusedRow();
            var c = FocusedColumn;
            // The grid has no current cell while it refills; DevExpress keeps its focused column then.
            if (c != null && c != lastFocusedColumn) { lastFocusedColumn = c; FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(c)); }
        }
        GridColumn lastFocusedColumn;

        void OnPositionChanged(object sender, EventArgs e) => CheckFocusedRow();

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if ((e.ListChangedType == ListChangedType.Reset || e.ListChangedType >= ListChangedType.PropertyDescriptorAdded) && bound && Signature(GridControl.ListSource == null ? null : ItemProperties()) != signature)
            {
                if (Columns.Count == 0 && AutoPopulateColumns) PopulateColumns();
                BuildColumns();
            }
            if (e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemDeleted || e.ListChangedType == ListChangedType.Reset)
            {
                var g = Table;
                if (g != null && g.IsHandleCreated) g.BeginInvoke(new Action(() => ApplyViewOptions(g)));
                RowCountChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        // A grid bound to a new list (its own source or its BindingSource's) raises it for its focused row whatever its handle.
        void CheckFocusedRow()
        {
            int h = FocusedRowHandle;
            object source = GridControl?.DataSource is BindingSource b ? b.DataSource : GridControl?.DataSource;
            if (h == lastFocused && source == focusedSource) return;
            lastFocused = h;
            focusedSource = source;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(h));
        }

        bool committing;

        void OnGridCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            if (c == null || !IsDataRow(e.RowIndex)) return;
            var cell = Table.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (newLine != null && GetRow(e.RowIndex) == newLine && !SameValue(cell.Value, newLineValues.ElementAtOrDefault(e.ColumnIndex))) newLine = null;
            if (cell == edited) { if (SameValue(cell.Value, editedValue)) return; editedValue = cell.Value; }
            object value = GetRowCellValue(e.RowIndex, c);
            committing = true;
            try
            {
                // A pick in a lookup cell is told to its repository item first, by the cell's in-place editor holding the value picked.
                if (c.ColumnEdit is RepositoryItemLookUpEditBase lookUp) lookUp.RaiseEditValueChanged(InPlaceEditor(lookUp, value), EventArgs.Empty);
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, c, value));
            }
            finally { committing = false; }
        }

        // The cell being edited and its value when the edit began: Mono commits every edit that ends,
        // but a cell's value is told changed only when it differs, as DevExpress tells it.
        DataGridViewCell edited;
        object editedValue;

        // The in-place editor of the view's lookup cells: a LookUpEdit on the repository item's rows.
        LookUpEdit inPlaceLookUp;

        LookUpEdit InPlaceEditor(RepositoryItemLookUpEditBase lookUp, object value)
        {
            var editor = inPlaceLookUp = inPlaceLookUp ?? new LookUpEdit();
            editor.Properties.BeginInit();
            editor.Properties.DataSource = lookUp.DataSource;
            editor.Properties.DisplayMember = lookUp.DisplayMember;
            editor.Properties.ValueMember = lookUp.ValueMember;
            editor.Properties.EndInit();
            editor.EditValue = value;
            return editor;
        }

        void OnDirtyStateChanged(object sender, EventArgs e)
        {
            var g = Table;
            if (g?.CurrentCell == null || !g.IsCurrentCellDirty) return;
            var c = ColumnAt(g.CurrentCell.ColumnIndex);
            if (c != null) CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(g.CurrentCell.RowIndex, c, g.CurrentCell.EditedFormattedValue));
            if (g.CurrentCell is DataGridViewCheckBoxCell || g.CurrentCell is DataGridViewComboBoxCell) g.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!IsDataRow(e.RowIndex)) return;
            var r = Table.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            OnRowClick(new MouseEventArgs(e.Button, e.Clicks, r.X + e.X, r.Y + e.Y, e.Delta), e.RowIndex, ColumnAt(e.ColumnIndex));
        }

        protected virtual void OnRowClick(MouseEventArgs e, int rowHandle, GridColumn column) { }

        void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            if (c?.ColumnEdit is RepositoryItemButtonEdit button && Table.Columns[e.ColumnIndex] is DataGridViewButtonColumn && IsDataRow(e.RowIndex) && button.Buttons.Count > 0)
                button.RaiseButtonClick(this, new ButtonPressedEventArgs(button.Buttons[0]));
        }

        void OnMouseClick(object sender, MouseEventArgs e) => RaiseClick(new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta));
        void OnMouseDoubleClick(object sender, MouseEventArgs e) => RaiseDoubleClick(new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta));

        // The line added for a cell of the new row and its values as InitNewRow left them: the new
        // item row keeps its line only once a value of it is changed by the user.
        // Mono begins an edit for a key's press and again for its character: one line is added.
        object newLine;
        object[] newLineValues;
        bool beginning;

        void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var args = new CancelEventArgs();
            ShowingEditor?.Invoke(this, args);
            e.Cancel = args.Cancel || Table.Rows[e.RowIndex].IsNewRow;
            if (!e.Cancel) editedValue = (edited = Table.Rows[e.RowIndex].Cells[e.ColumnIndex]).Value;
            // A cell of the new row is edited in a line added for it, as in the new item row.
            if (!args.Cancel && Table.Rows[e.RowIndex].IsNewRow && !beginning)
            {
                beginning = true;
                Table.BeginInvoke(new Action(() =>
                {
                    beginning = false;
                    Table.CurrentCell = null;
                    AddNewRow();
                    var row = Table.Rows[FocusedRowHandle];
                    newLine = GetRow(row.Index);
                    newLineValues = row.Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray();
                    Table.CurrentCell = row.Cells[e.ColumnIndex];
                    Table.BeginEdit(true);
                }));
            }
        }

        // A line begun in the new row whose edit ends (committed, left or cancelled with Esc) with no
        // value changed is dropped, as Esc or leaving the new item row adds none; when the grid is left
        // (Mono's grid ends the edit first), at once, before a click on a save button is handled.
        void OnCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            edited = null;
            if (newLine != null) Table.BeginInvoke(new Action(DropNewLine));
        }

        void DropNewLine()
        {
            var g = Table;
            if (newLine == null || g == null || g.IsCurrentCellInEditMode) return;
            int h = Manager?.List.IndexOf(newLine) ?? -1, x = g.CurrentCellAddress.X, y = g.CurrentCellAddress.Y;
            newLine = null;
            if (h < 0) return;
            DeleteRow(h);
            if (x >= 0) g.CurrentCell = g.Rows[Math.Min(y, g.Rows.Count - 1)].Cells[x];
        }

        static bool SameValue(object a, object b) => Equals(a, b) || IsEmpty(a) && IsEmpty(b);
        static bool IsEmpty(object value) => value == null || value is DBNull || value as string == "";

        void OnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) => ShownEditor?.Invoke(this, EventArgs.Empty);
        void OnGridSelectionChanged(object sender, EventArgs e) => SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
        void OnDataError(object sender, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; }

        void OnRowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            var g = Table;
            if (!g.IsCurrentRowDirty || !IsDataRow(e.RowIndex)) return;
            var args = new ValidateRowEventArgs(e.RowIndex, GetRow(e.RowIndex));
            ValidateRow?.Invoke(this, args);
            g.Rows[e.RowIndex].ErrorText = args.Valid ? "" : args.ErrorText;
            // An invalid row only gets its error text in the row header and keeps the focus,
            // whereas DevExpress then raises InvalidRowException and by default asks the user in a
            // message box.
            if (!args.Valid) { e.Cancel = true; return; }
            g.BeginInvoke(new Action(() => RowUpdated?.Invoke(this, new RowObjectEventArgs(e.RowIndex, GetRow(e.RowIndex)))));
        }

        void OnColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (e.Column.Tag is GridColumn c) { updateCount++; c.Width = e.Column.Width; updateCount--; }
        }

        public int FocusedRowHandle
        {
            get
            {
                var cm = Manager;
                if (Table?.CurrentRow != null && Table.CurrentRow.IsNewRow) return NewItemRowHandle;
                return cm == null || cm.Count == 0 || cm.Position < 0 ? InvalidRowHandle : cm.Position;
            }
            // Negative handles, NewItemRowHandle among them, and handles past the list's end are
            // ignored, whereas DevExpress moves the focus to the new item row when given
            // NewItemRowHandle.
            set
            {
                var cm = Manager;
                var g = Table;
                if (cm == null || value < 0 || value >= cm.Count) return;
                var first = g.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
                if (first != null && value < g.Rows.Count) g.CurrentCell = g.Rows[value].Cells[first.Index];
                else cm.Position = value;
                CheckFocusedRow();
            }
        }

        public object GetRow(int rowHandle)
        {
            var cm = Manager;
            return cm == null || rowHandle < 0 || rowHandle >= cm.Count ? null : cm.List[rowHandle];
        }

        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        System.Data.DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as System.Data.DataRowView)?.Row;
        public System.Data.DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);
        /// <summary>
        /// A row handle, a visible index and a list index are one number here, whereas in
        /// DevExpress they differ once the view sorts, groups or filters its rows.
        /// </summary>
        public int GetVisibleIndex(int rowHandle) => rowHandle;
        public int GetRowHandle(int listSourceRowIndex) => listSourceRowIndex;
        // The line AddNewRow adds is the new item row while InitNewRow initialises it.
        public bool IsNewItemRow(int rowHandle) => rowHandle == NewItemRowHandle || rowHandle == initialising;
        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName) => GetRowCellValue(listSourceRowIndex, fieldName);

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var c = Columns.ColumnByFieldName(fieldName);
            return c != null ? GetRowCellValue(rowHandle, c) : GetValue(GetRow(rowHandle), fieldName);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            object row = GetRow(rowHandle);
            if (row == null || column == null) return null;
            if (!column.IsUnbound) return GetValue(row, column.FieldName);
            if (!string.IsNullOrEmpty(column.UnboundExpression))
            {
                if (!expressions.TryGetValue(column, out var expression)) expressions[column] = expression = new UnboundExpression(column.UnboundExpression);
                return expression.Evaluate(row);
            }
            unboundValues.TryGetValue(Tuple.Create(row, column.FieldName), out object value);
            var args = new CustomColumnDataEventArgs(column, rowHandle, row, value);
            CustomUnboundColumnData?.Invoke(this, args);
            return args.Value;
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var c = Columns.ColumnByFieldName(fieldName);
            if (c != null) SetRowCellValue(rowHandle, c, value);
            else if (GetRow(rowHandle) is object row) { SetValue(row, fieldName, value); RowChanged(rowHandle); }
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            if (row == null || column == null) return;
            if (column.IsUnbound) unboundValues[Tuple.Create(row, column.FieldName)] = value;
            else SetValue(row, column.FieldName, value);
            RowChanged(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        void RowChanged(int rowHandle)
        {
            var g = Table;
            if (g != null && rowHandle < g.Rows.Count) g.InvalidateRow(rowHandle);
        }

        internal static object GetValue(object row, string path)
        {
            if (row == null || string.IsNullOrEmpty(path)) return null;
            var pd = TypeDescriptor.GetProperties(row).Find(path, true);
            if (pd != null) return pd.GetValue(row);
            object current = row;
            foreach (var part in path.Split('.'))
            {
                if (current == null || current is DBNull) return null;
                pd = TypeDescriptor.GetProperties(current).Find(part, true);
                if (pd == null) return null;
                current = pd.GetValue(current);
            }
            return current;
        }

        static void SetValue(object row, string path, object value)
        {
            int dot = path.LastIndexOf('.');
            object target = row;
            var pd = TypeDescriptor.GetProperties(row).Find(path, true);
            if (pd == null && dot > 0)
            {
                target = GetValue(row, path.Substring(0, dot));
                pd = target == null ? null : TypeDescriptor.GetProperties(target).Find(path.Substring(dot + 1), true);
            }
            if (pd == null || pd.IsReadOnly) return;
            var type = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
            if (value == null || value is DBNull) value = target is System.Data.DataRowView ? DBNull.Value : null;
            else if (!type.IsInstanceOfType(value))
                try { value = type.IsEnum ? Enum.ToObject(type, value) : Convert.ChangeType(value, type, CultureInfo.CurrentCulture); } catch (Exception ex) when (ex is InvalidCastException || ex is FormatException || ex is OverflowException) { }
            pd.SetValue(target, value);
        }

        public int[] GetSelectedRows()
        {
            var g = Table;
            if (g == null) return new int[0];
            var rows = g.SelectedRows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Index).OrderBy(i => i).ToArray();
            if (rows.Length == 0 && !MultiSelect && FocusedRowHandle >= 0) rows = new[] { FocusedRowHandle };
            return rows;
        }

        public void SelectRow(int rowHandle) { if (IsDataRow(rowHandle)) Table.Rows[rowHandle].Selected = true; }
        public void SelectAll() { if (MultiSelect) Table?.SelectAll(); }
        public void ClearSelection() { Table?.ClearSelection(); }

        public override void RefreshData()
        {
            var cm = Manager;
            if (cm == null) { Bind(); return; }
            // Inside the grid's commit of a typed or picked value a reset would end the edit and
            // commit it again; the grid reads its rows' values as it draws them.
            if (committing) { Table.Invalidate(); return; }
            int position = cm.Position;
            cm.Refresh();
            var g = Table;
            if (g.Rows.Count != cm.Count + (g.AllowUserToAddRows ? 1 : 0))
            {
                g.DataSource = null;
                g.DataSource = GridControl.ListSource;
                if (position >= 0 && position < cm.Count) FocusedRowHandle = position;
            }
            g.Invalidate();
            CheckFocusedRow();
        }

        public void AddNewRow()
        {
            var cm = Manager;
            if (cm == null) return;
            Table.EndEdit();
            if (cm.List is IBindingList) cm.AddNew();
            else
            {
                cm.List.Add(Activator.CreateInstance(ListBindingHelper.GetListItemType(cm.List)));
                RefreshData();
            }
            // The item is already in the list, so it is focused and passed to InitNewRow by its
            // list index, whereas DevExpress focuses the new item row and passes NewItemRowHandle
            // until the row is posted.
            FocusedRowHandle = cm.Count - 1;
            int was = initialising;
            initialising = cm.Count - 1;
            try { InitNewRow?.Invoke(this, new DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs(cm.Count - 1)); }
            finally { initialising = was; }
        }

        public void DeleteRow(int rowHandle)
        {
            var cm = Manager;
            object row = GetRow(rowHandle);
            if (row == null) return;
            Table.CancelEdit();
            // Mono's grid keeps the current cell's address past a removed row and fails on leaving it.
            if (Table.CurrentCell != null) Table.CurrentCell = null;
            if (row is System.Data.DataRowView view) view.Delete();
            else
            {
                cm.List.RemoveAt(rowHandle);
                if (!(cm.List is IBindingList)) RefreshData();
            }
        }

        public void UpdateCurrentRow()
        {
            Table?.EndEdit();
            DropNewLine();
            Manager?.EndCurrentEdit();
        }

        public int LocateByValue(string fieldName, object value)
        {
            for (int i = 0; i < RowCount; i++)
            {
                object v = GetRowCellValue(i, fieldName);
                if (Equals(v, value) || (v != null && value != null && Convert.ToString(v, CultureInfo.InvariantCulture) == Convert.ToString(value, CultureInfo.InvariantCulture))) return i;
            }
            return InvalidRowHandle;
        }

        public GridHitInfo CalcHitInfo(Point point)
        {
            var info = new GridHitInfo();
            var g = Table;
            if (g == null) return info;
            var hit = g.HitTest(point.X, point.Y);
            info.Column = ColumnAt(hit.ColumnIndex);
            if ((hit.Type == DataGridViewHitTestType.Cell || hit.Type == DataGridViewHitTestType.RowHeader) && hit.RowIndex >= 0)
            {
                info.InRow = true;
                info.RowHandle = g.Rows[hit.RowIndex].IsNewRow ? NewItemRowHandle : hit.RowIndex;
            }
            return info;
        }

        public void ClearColumnsFilter() { foreach (var c in Columns) c.FilterInfo = new ColumnFilterInfo(); ActiveFilterString = ""; }
        public void ClearFindFilter() { FindFilterText = ""; }

        // The layout file keeps each column's place and width, matched back by name.
        public void SaveLayoutToXml(string xmlFile)
        {
            // Only these four attributes per column are written, not DevExpress's own layout
            // format, so layout files of the two do not read each other.
            new XElement("Layout", Columns.Select(c => new XElement("Column", new XAttribute("Name", c.Name ?? ""), new XAttribute("FieldName", c.FieldName),
                new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width)))).Save(xmlFile);
        }

        public void RestoreLayoutFromXml(string xmlFile) => RestoreLayoutFromXml(xmlFile, null);

        /// <summary>
        /// The options argument is ignored and place and width are always restored, whereas
        /// DevExpress restores only the parts of the layout that the options select.
        /// </summary>
        public void RestoreLayoutFromXml(string xmlFile, OptionsLayoutGrid options)
        {
            var layout = XElement.Load(xmlFile);
            BeginUpdate();
            try
            {
                foreach (var e in layout.Elements("Column"))
                {
                    string name = (string)e.Attribute("Name");
                    var c = (string.IsNullOrEmpty(name) ? null : Columns.ColumnByName(name)) ?? Columns.ColumnByFieldName((string)e.Attribute("FieldName"));
                    if (c == null) continue;
                    c.VisibleIndex = (int)e.Attribute("VisibleIndex");
                    c.Width = (int)e.Attribute("Width");
                }
            }
            finally { EndUpdate(); }
        }
    }
}
