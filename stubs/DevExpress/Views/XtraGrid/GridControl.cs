// Stand-in for DevExpress XtraGrid (not the vendor's code): written from this program's calls only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public enum ColumnFilterMode { Value, DisplayText }
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    // The grid hosts a DataGridView; its main view decides the columns and handles the rows.
    public class GridControl : Control, ISupportInitialize
    {
        object dataSource;
        BaseView mainView;
        int initCount;

        public GridControl()
        {
            Grid = new Table
            {
                Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersWidth = 24,
                BackgroundColor = SystemColors.Window, BorderStyle = BorderStyle.None
            };
            Grid.MouseDown += (s, e) => OnMouseDown(e);
            Grid.MouseUp += (s, e) => OnMouseUp(e);
            Grid.MouseMove += (s, e) => OnMouseMove(e);
            Grid.KeyDown += (s, e) => OnKeyDown(e);
            Grid.MouseClick += (s, e) => OnClick(new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta));
            Grid.MouseDoubleClick += (s, e) => OnDoubleClick(new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta));
            Controls.Add(Grid);
        }

        internal DataGridView Grid { get; }

        // Mono's grid, entering the new row of a bound list, removes that row and adds an item while
        // it is still moving there, and fails on the next edit: the view adds the line itself when a
        // cell of the new row is edited (ColumnView.OnCellBeginEdit). Mono also moves the list's
        // position to the new row, which stops at the last item and sends the current cell back to
        // that line unless it is already there: the new row is entered from the last line. While Mono
        // binds a list, before it adds the new row, it takes the last line for it: a line that has an
        // item is entered as it is (else the two moves and the list's position sent each other on without end).
        sealed class Table : DataGridView
        {
            protected override void OnUserAddedRow(DataGridViewRowEventArgs e) { }

            protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
            {
                if (rowIndex > 0 && rowIndex == NewRowIndex && Rows[rowIndex].DataBoundItem == null && CurrentCellAddress.Y != rowIndex - 1 && CurrentCellAddress.Y != rowIndex
                    && !base.SetCurrentCellAddressCore(columnIndex, rowIndex - 1, setAnchorCellAddress, validateCurrentCell, throughMouseClick)) return false;
                return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
            }

            // A key typed into the new row begins a line whose editor opens later (ColumnView.OnCellBeginEdit): the key is typed into it then.
            protected override bool ProcessKeyEventArgs(ref Message m)
            {
                char c = (char)m.WParam.ToInt32();
                if (m.Msg == 0x0102 && CurrentRow?.IsNewRow == true && !IsCurrentCellInEditMode && !char.IsControl(c))
                    BeginInvoke(new Action(() => { if (EditingControl is TextBoxBase box) box.SelectedText = c.ToString(); }));
                return base.ProcessKeyEventArgs(ref m);
            }

            // Mono's Esc cancels an edit and says nothing: the edit's end is told, as by the other ways
            // an edit ends (a line begun in the new row and left unchanged is dropped then).
            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                bool editing = IsCurrentCellInEditMode, done = base.ProcessDataGridViewKey(e);
                if (done && editing && e.KeyCode == Keys.Escape) OnCellEndEdit(new DataGridViewCellEventArgs(CurrentCellAddress.X, CurrentCellAddress.Y));
                return done;
            }
        }

        public BaseViewCollection ViewCollection { get; } = new BaseViewCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public GridControlNavigator EmbeddedNavigator { get; } = new GridControlNavigator();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public object MenuManager { get; set; }
        public bool ShowOnlyPredefinedDetails { get; set; }
        internal bool Initializing => initCount > 0;

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; ListSource = AsList(value); mainView?.Bind(); }
        }

        // A plain enumerable (a LINQ query, a HashSet) is bound as a list of its items, taken when it is set or refreshed.
        internal object ListSource { get; private set; }

        static object AsList(object source)
        {
            if (source == null || source is IList || source is IListSource || !(source is IEnumerable items)) return source;
            var type = source.GetType().GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(type?.GetGenericArguments()[0] ?? typeof(object)));
            foreach (var item in items) list.Add(item);
            return list;
        }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView == value) return;
                mainView?.Detach();
                mainView = value;
                if (value == null) return;
                if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                value.GridControl = this;
                value.Bind();
            }
        }

        public void RefreshDataSource()
        {
            if (ListSource != dataSource) { DataSource = dataSource; return; }
            mainView?.RefreshData();
        }
        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0 && --initCount == 0) mainView?.Bind(); }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            mainView?.Bind();
        }
    }

    public class BaseViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) if (!Contains(v)) Add(v); }
    }

    public class NavigatorButton
    {
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public string Hint { get; set; }
    }

    public class NavigatorButtons
    {
        public NavigatorButton First { get; } = new NavigatorButton();
        public NavigatorButton PrevPage { get; } = new NavigatorButton();
        public NavigatorButton Prev { get; } = new NavigatorButton();
        public NavigatorButton Next { get; } = new NavigatorButton();
        public NavigatorButton NextPage { get; } = new NavigatorButton();
        public NavigatorButton Last { get; } = new NavigatorButton();
        public NavigatorButton Append { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
        public NavigatorButton Edit { get; } = new NavigatorButton();
        public NavigatorButton EndEdit { get; } = new NavigatorButton();
        public NavigatorButton CancelEdit { get; } = new NavigatorButton();
    }

    public class GridControlNavigator
    {
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
    }

    public abstract class GridSummaryItem
    {
        protected GridSummaryItem() { }
        protected GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag = null)
        {
            SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat; Tag = tag;
        }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType) { SummaryType = summaryType; }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag) : base(summaryType, fieldName, displayFormat, tag) { }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInColumn, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInColumn, string displayFormat, object tag) : base(summaryType, fieldName, displayFormat, tag) { }
    }

    public class GridSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
    }
}
