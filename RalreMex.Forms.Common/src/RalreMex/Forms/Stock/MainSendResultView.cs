/*
 * Shows the per-stock outcome of a marketplace stock send, read-only, in a grid of barcode,
 * quantity, explanation and failure flag, and paints each failed row red.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using System.Windows.Forms;

namespace RalreMex.Forms.Stock
{
    /// <summary>
    /// Result of a marketplace send: one row per stock (ResultClass) with its barcode, quantity and
    /// the marketplace's answer; failed rows are shown red.
    /// </summary>
    public class MainSendResultView : XtraForm
    {
        /// <summary>
        /// Public, and nothing in the form assigns its DataSource, so the opener supplies the
        /// ResultClass rows.
        /// </summary>
        public GridControl gridControl;
        private GridView gridView1;
        private GridColumn colBarcode;
        private GridColumn colQuantity;
        private GridColumn colExplanation;
        private GridColumn colIsFailed;

        public MainSendResultView()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            gridControl = new GridControl();
            gridView1 = new GridView();
            colBarcode = new GridColumn();
            colQuantity = new GridColumn();
            colExplanation = new GridColumn();
            colIsFailed = new GridColumn();
            ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            gridControl.Dock = DockStyle.Fill;
            gridControl.MainView = gridView1;
            gridControl.Name = "gridControl";
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            gridView1.Columns.AddRange(new GridColumn[] { colBarcode, colQuantity, colExplanation, colIsFailed });
            gridView1.GridControl = gridControl;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.RowStyle += gridView1_RowStyle;
            colBarcode.Caption = "Barkod";
            colBarcode.FieldName = "Barcode";
            colBarcode.Name = "colBarcode";
            colBarcode.Visible = true;
            colBarcode.VisibleIndex = 0;
            colQuantity.Caption = "Miktar";
            colQuantity.FieldName = "Quantity";
            colQuantity.Name = "colQuantity";
            colQuantity.Visible = true;
            colQuantity.VisibleIndex = 1;
            colExplanation.Caption = "Açıklama";
            colExplanation.FieldName = "Explanation";
            colExplanation.Name = "colExplanation";
            colExplanation.Visible = true;
            colExplanation.VisibleIndex = 2;
            colIsFailed.Caption = "Hata";
            colIsFailed.FieldName = "IsFailed";
            colIsFailed.Name = "colIsFailed";
            colIsFailed.Visible = true;
            colIsFailed.VisibleIndex = 3;
            ClientSize = new Size(800, 450);
            Controls.Add(gridControl);
            Name = "MainSendResultView";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Gönderim Sonucu";
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }

        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles belong to service rows, which carry no ResultClass; only a row
            // whose IsFailed is true turns red, and null or false keep the default look.
            if (e.RowHandle < 0) return;
            if ((gridView1.GetRow(e.RowHandle) as RalreMex.Data.Model.CustomModels.ResultClass)?.IsFailed == true)
                e.Appearance.BackColor = Color.Red;
        }
    }
}
