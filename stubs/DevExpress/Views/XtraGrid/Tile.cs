// Stand-in for DevExpress XtraGrid TileView and lookup editors built on grid views (not the vendor's code): written from this program's calls only.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileViewItem
    {
        internal TileViewItem(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public class TileViewItemClickEventArgs : EventArgs
    {
        public TileViewItemClickEventArgs(TileViewItem item) { Item = item; }
        public TileViewItem Item { get; }
    }

    public delegate void TileViewItemClickEventHandler(object sender, TileViewItemClickEventArgs e);

    public class TileViewItemCustomizeEventArgs : EventArgs
    {
        public TileViewItemCustomizeEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public delegate void TileViewItemCustomizeEventHandler(object sender, TileViewItemCustomizeEventArgs e);

    // Tiles show as the grid's rows; a click on a row raises ItemPress and ItemClick, a double click ItemDoubleClick.
    public class TileView : ColumnView
    {
        public TileView()
        {
            DoubleClick += (s, e) =>
            {
                var hit = CalcHitInfo(((MouseEventArgs)e).Location);
                if (hit.InRow && hit.RowHandle >= 0) ItemDoubleClick?.Invoke(this, new TileViewItemClickEventArgs(new TileViewItem(hit.RowHandle)));
            };
        }

        public event TileViewItemClickEventHandler ItemClick;
        public event TileViewItemClickEventHandler ItemPress;
        public event TileViewItemClickEventHandler ItemDoubleClick;
        /// <summary>
        /// Nothing in this stub ever raises ItemCustomize, whereas DevExpress raises it as each
        /// tile is built so handlers can change that tile.
        /// </summary>
        public event TileViewItemCustomizeEventHandler ItemCustomize;

        protected override void OnRowClick(MouseEventArgs e, int rowHandle, GridColumn column)
        {
            var args = new TileViewItemClickEventArgs(new TileViewItem(rowHandle));
            ItemPress?.Invoke(this, args);
            ItemClick?.Invoke(this, args);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Layout { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Views.Card { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Views.Card.ViewInfo { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Views.BandedGrid { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo { internal static class NamespacePlaceholder { } }

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        public ColumnView PopupView { get; set; }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase { }
    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase { }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.XtraEditors.Repository;

    // The popup grid of a search lookup is left out: it lists the DataSource rows as the lookup's combo items.
    public class SearchLookUpEdit : LookUpEditBase
    {
        protected override RepositoryItemLookUpEditBase CreateProperties() => new RepositoryItemSearchLookUpEdit();
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;
    }
}
