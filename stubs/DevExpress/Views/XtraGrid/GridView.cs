// Stand-in for DevExpress XtraGrid GridView (not the vendor's code): written from this program's calls only.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        public GridView()
        {
            OptionsView = new GridOptionsView(ApplyOptions);
            OptionsBehavior = new GridOptionsBehavior(ApplyOptions);
            OptionsSelection = new GridOptionsSelection(ApplyOptions);
        }

        public GridView(GridControl gridControl) : this() { GridControl = gridControl; }

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; }
        public GridOptionsBehavior OptionsBehavior { get; }
        public GridOptionsSelection OptionsSelection { get; }
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsHint OptionsHint { get; } = new GridOptionsHint();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsLayout OptionsLayout { get; } = new GridOptionsLayout();
        public GridSummaryItemCollection GroupSummary { get; } = new GridSummaryItemCollection();
        public string GroupPanelText { get; set; }
        public string NewItemRowText { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int GroupCount { get; set; }
        public int LevelIndent { get; set; }
        public int PreviewIndent { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }

        public event RowCellStyleEventHandler RowCellStyle;
        public event EventHandler AsyncCompleted;
        public event RowStyleEventHandler RowStyle;
        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event LayoutUpgradeEventHandler LayoutUpgrade;

        protected override bool Editable => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
        protected override bool MultiSelect => OptionsSelection.MultiSelect;
        protected override bool AllowAddRows => OptionsView.NewItemRowPosition != NewItemRowPosition.None;
        protected override bool AutoPopulateColumns => OptionsBehavior.AutoPopulateColumns;
        protected override bool CustomDraws => CustomDrawCell != null;

        void ApplyOptions()
        {
            var g = Table;
            if (g != null && g.DataSource != null) ApplyViewOptions(g);
        }

        protected override void ApplyViewOptions(DataGridView g)
        {
            base.ApplyViewOptions(g);
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            ApplyAppearance(Appearance.Row, g.DefaultCellStyle);
            g.RowTemplate.Height = g.DefaultCellStyle.Font.Height + 9; // rows as tall as the row font needs (22 for the default font)
            ApplyAppearance(Appearance.HeaderPanel, g.ColumnHeadersDefaultCellStyle);
            if (OptionsView.EnableAppearanceEvenRow) ApplyAppearance(Appearance.EvenRow, g.AlternatingRowsDefaultCellStyle);
        }

        protected override void OnCellStyle(int rowHandle, GridColumn column, object value, AppearanceObject appearance)
        {
            // RowStyle is raised here once for every cell being styled, just before RowCellStyle,
            // whereas DevExpress raises RowStyle once per row.
            RowStyle?.Invoke(this, new RowStyleEventArgs(rowHandle, appearance));
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(rowHandle, column, value, appearance));
        }

        protected override void OnCustomDrawCell(RowCellCustomDrawEventArgs e) => CustomDrawCell?.Invoke(this, e);

        protected override void OnRowClick(MouseEventArgs e, int rowHandle, GridColumn column)
        {
            RowCellClick?.Invoke(this, new RowCellClickEventArgs(e, rowHandle, column, GetRowCellValue(rowHandle, column)));
            RowClick?.Invoke(this, new RowClickEventArgs(e, rowHandle));
        }
    }

    public class GridViewAppearances
    {
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
    }

    public class GridOptionsView
    {
        readonly Action changed;
        NewItemRowPosition newItemRowPosition;
        bool showIndicator = true;
        internal GridOptionsView(Action changed) { this.changed = changed; }
        public NewItemRowPosition NewItemRowPosition { get => newItemRowPosition; set { newItemRowPosition = value; changed(); } }
        public bool ShowIndicator { get => showIndicator; set { showIndicator = value; changed(); } }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public FilterButtonShowMode HeaderFilterButtonShowMode { get; set; }
        public bool ShowChildrenInGroupPanel { get; set; }
        public bool AutoCalcPreviewLineCount { get; set; }
        public bool ShowPreview { get; set; }
        public DefaultBoolean ShowPreviewRowLines { get; set; }
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
    }

    public class GridOptionsBehavior
    {
        readonly Action changed;
        bool editable = true, readOnly;
        internal GridOptionsBehavior(Action changed) { this.changed = changed; }
        public bool Editable { get => editable; set { editable = value; changed(); } }
        public bool ReadOnly { get => readOnly; set { readOnly = value; changed(); } }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AutoExpandAllGroups { get; set; }
        public DefaultBoolean AllowGroupExpandAnimation { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool AutoUpdateTotalSummary { get; set; } = true;
        public CacheRowValuesMode CacheValuesOnRowUpdating { get; set; }
    }

    public class GridOptionsSelection
    {
        readonly Action changed;
        bool multiSelect;
        internal GridOptionsSelection(Action changed) { this.changed = changed; }
        public bool MultiSelect { get => multiSelect; set { multiSelect = value; changed(); } }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool AllowGroup { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowRowSizing { get; set; }
        public bool CustomizationFormSearchBoxVisible { get; set; }
        public SnapMode CustomizationFormSnapMode { get; set; }
    }

    public class GridOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public int FindDelay { get; set; } = 1000;
        public string FindNullPrompt { get; set; }
    }

    public class GridOptionsDetail
    {
        public bool AllowZoomDetail { get; set; } = true;
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
        public bool AllowOnlyOneMasterRowExpanded { get; set; }
        public bool SmartDetailHeight { get; set; }
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }

    public class GridOptionsHint
    {
        public bool ShowCellHints { get; set; } = true;
        public bool ShowColumnHeaderHints { get; set; } = true;
        public bool ShowFooterHints { get; set; } = true;
    }

    public class GridOptionsPrint
    {
        public bool EnableAppearanceEvenRow { get; set; }
        public bool PrintPreview { get; set; }
        public bool PrintFilterInfo { get; set; }
    }

    public class GridOptionsFilter
    {
        public bool AllowColumnMRUFilterList { get; set; } = true;
    }

    public class OptionsColumnLayout
    {
        /// <summary>
        /// BeginUpdate and EndUpdate do nothing in this stub, whereas in DevExpress they hold back
        /// option-change notifications until the update ends.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }

    public class GridOptionsLayout : OptionsLayoutGrid
    {
        public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout();
        /// <summary>
        /// Reset here clears only StoreAppearance and StoreAllOptions, whereas DevExpress returns
        /// every layout option to its default.
        /// </summary>
        public void Reset() { StoreAppearance = false; StoreAllOptions = false; }
    }
}
