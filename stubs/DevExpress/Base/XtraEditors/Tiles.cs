// Stand-in for DevExpress XtraEditors tiles and table layout templates (not the vendor's code): written from this program's calls only.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum TileItemSize { Default, Small, Medium, Wide, Large }
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }
    public enum TileItemImageScaleMode { Default, NoScale, Stretch, ZoomInside, ZoomOutside, Squeeze }
    public enum TileItemContentAnimationType { Default, Fade, SegmentedFade, RandomSegmentedFade, ScrollTop, ScrollLeft, ScrollDown, ScrollRight }
    public enum TileControlScrollMode { Default, None, ScrollBar, ScrollButtons }

    public class TileItemElementImageOptions : ImageOptions
    {
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
    }

    public class TileItemElement
    {
        public string Text { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public TileItemElementImageOptions ImageOptions { get; } = new TileItemElementImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class TileItemEventArgs : EventArgs
    {
        public TileItemEventArgs(TileItem item) { Item = item; }
        public TileItem Item { get; }
    }

    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

    public class ChangingCollection<T> : Collection<T>
    {
        public event EventHandler Changed;
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class TileItem
    {
        bool visible = true, enabled = true;
        internal event EventHandler Changed;
        public TileItem() { Elements.Changed += (s, e) => Changed?.Invoke(this, e); }
        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public TileItemSize ItemSize { get; set; }
        public ChangingCollection<TileItemElement> Elements { get; } = new ChangingCollection<TileItemElement>();
        public AppearanceObject AppearanceItem { get; } = new AppearanceObject();
        public string Text { get => Elements.Count > 0 ? Elements[0].Text : Name; set { if (Elements.Count == 0) Elements.Add(new TileItemElement()); Elements[0].Text = value; } }
        public bool Visible { get => visible; set { visible = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool Enabled { get => enabled; set { enabled = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public event TileItemClickEventHandler ItemClick;
        public void PerformItemClick() => ItemClick?.Invoke(this, new TileItemEventArgs(this));
    }

    public class TileGroup
    {
        bool visible = true;
        internal event EventHandler Changed;
        public TileGroup() { Items.Changed += (s, e) => Changed?.Invoke(this, e); }
        public string Name { get; set; }
        public string Text { get; set; }
        public ChangingCollection<TileItem> Items { get; } = new ChangingCollection<TileItem>();
        public bool Visible { get => visible; set { visible = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    // Tiles show as buttons flowing group by group; clicking one raises its ItemClick.
    public class TileControl : FlowLayoutPanel
    {
        public TileControl()
        {
            AutoScroll = true;
            Groups.Changed += (s, e) => Rebuild();
        }

        public ChangingCollection<TileGroup> Groups { get; } = new ChangingCollection<TileGroup>();
        public AppearanceObject AppearanceGroupText { get; } = new AppearanceObject();
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        /// <summary>
        /// AllowDrag, AllowDragTilesBetweenGroups, AllowGroupHighlighting, ColumnCount, both
        /// indents, ItemContentAnimation, ScrollMode, ShowGroupText and ShowText are stored but
        /// never read in this stub, so tiles cannot be dragged, groups have no captions and the
        /// flow of buttons ignores these settings, unlike DevExpress, where they shape, label and
        /// animate the tile area.
        /// </summary>
        public bool AllowDrag { get; set; }
        public bool AllowDragTilesBetweenGroups { get; set; }
        public bool AllowGroupHighlighting { get; set; }
        public int ColumnCount { get; set; }
        public int IndentBetweenGroups { get; set; }
        public int IndentBetweenItems { get; set; }
        public TileItemContentAnimationType ItemContentAnimation { get; set; }
        public int ItemSize { get; set; } = 120;
        public int MaxId { get; set; }
        public TileControlScrollMode ScrollMode { get; set; }
        public bool ShowGroupText { get; set; }
        public bool ShowText { get; set; }

        protected void Rebuild()
        {
            SuspendLayout();
            while (Controls.Count > 0) Controls[0].Dispose();
            foreach (TileGroup group in Groups)
            {
                group.Changed -= OnGroupChanged;
                group.Changed += OnGroupChanged;
                if (!group.Visible) continue;
                bool first = true;
                foreach (TileItem item in group.Items)
                {
                    item.Changed -= OnGroupChanged;
                    item.Changed += OnGroupChanged;
                    if (!item.Visible) continue;
                    int size = Math.Max(40, ItemSize);
                    // Only the width follows ItemSize here: a Small tile gets the full square and
                    // a Large tile is twice as wide but only one tile tall, unlike DevExpress,
                    // where a small tile is a quarter of a medium one and a large tile is two
                    // tiles wide and two tall.
                    var button = new Button { Text = item.Text, Enabled = item.Enabled, Height = size, Width = item.ItemSize == TileItemSize.Wide || item.ItemSize == TileItemSize.Large ? size * 2 : size };
                    button.Click += (s, e) => { item.PerformItemClick(); OnItemClicked(item); };
                    Controls.Add(button);
                    if (first && Controls.Count > 1) SetFlowBreak(Controls[Controls.Count - 2], true);
                    first = false;
                }
            }
            ResumeLayout();
        }

        void OnGroupChanged(object sender, EventArgs e) => Rebuild();
        protected virtual void OnItemClicked(TileItem item) { }
    }

    public class TileItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraEditors.TableLayout
{
    public class TableDefinitionLength
    {
        public double Value { get; set; }
    }

    public class TableColumnDefinition
    {
        public TableDefinitionLength Length { get; } = new TableDefinitionLength();
    }

    public class TableRowDefinition
    {
        public TableDefinitionLength Length { get; } = new TableDefinitionLength();
    }

    public class TemplatedItemElement : TileItemElement
    {
        public string FieldName { get; set; }
    }

    public class ItemTemplateBase
    {
        public string Name { get; set; }
        public Collection<TableColumnDefinition> Columns { get; } = new Collection<TableColumnDefinition>();
        public Collection<TableRowDefinition> Rows { get; } = new Collection<TableRowDefinition>();
        public Collection<TemplatedItemElement> Elements { get; } = new Collection<TemplatedItemElement>();
    }
}
