/*
 * A dialog that pushes price and stock of the given barcoded stocks to Trendyol through
 * BazaarClient. The stocks list is the grid's data source, so price edits go straight into those
 * objects. Güncelle sends them one after another. Each answer or error is stored in results, and
 * the unbound Sonuç column reads it after a refresh.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RalreMex.Common.Shared;
using RalreMex.Data.Bazaar.Entity.Trendyol;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Extras.Api;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RalreMex.Forms.Stock
{
    /// <summary>
    /// Price and stock update of the selected barcoded stocks on Trendyol: the grid lists them with
    /// their sale price (BOSAGIRLIK, editable: the price the stock card writes and the list's own
    /// push sends) and quantity; Güncelle sends each one, keyed by its serial number, and writes
    /// the answer beside it.
    /// </summary>
    public class BazaarPriceUpdateModal : XtraForm
    {
        private readonly BazaarClient baz;
        private readonly List<BARCODESTOCK> stocks;
        /// <summary>
        /// Keyed by the stock row itself. It survives between clicks, so a second run overwrites
        /// earlier answers.
        /// </summary>
        private readonly Dictionary<BARCODESTOCK, string> results = new Dictionary<BARCODESTOCK, string>();
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn colSERINO;
        private GridColumn colQUANTITY;
        private GridColumn colBOSAGIRLIK;
        private GridColumn colResult;
        private SimpleButton btnGuncelle;

        /// <summary>
        /// baz may be null; that is only checked when Güncelle is clicked.
        /// </summary>
        public BazaarPriceUpdateModal(BazaarClient baz, List<BARCODESTOCK> stocks)
        {
            this.baz = baz;
            this.stocks = stocks;
            InitializeComponent();
            gridControl1.DataSource = stocks;
        }

        private void InitializeComponent()
        {
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            colSERINO = new GridColumn();
            colQUANTITY = new GridColumn();
            colBOSAGIRLIK = new GridColumn();
            colResult = new GridColumn();
            btnGuncelle = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            gridView1.Columns.AddRange(new GridColumn[] { colSERINO, colQUANTITY, colBOSAGIRLIK, colResult });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.CustomUnboundColumnData += gridView1_CustomUnboundColumnData;
            colSERINO.Caption = "Seri No";
            colSERINO.FieldName = "SERINO";
            colSERINO.Name = "colSERINO";
            colSERINO.OptionsColumn.AllowEdit = false;
            colSERINO.Visible = true;
            colSERINO.VisibleIndex = 0;
            colQUANTITY.Caption = "Miktar";
            colQUANTITY.FieldName = "QUANTITY";
            colQUANTITY.Name = "colQUANTITY";
            colQUANTITY.OptionsColumn.AllowEdit = false;
            colQUANTITY.Visible = true;
            colQUANTITY.VisibleIndex = 1;
            colBOSAGIRLIK.Caption = "Satış Fiyatı";
            colBOSAGIRLIK.FieldName = "BOSAGIRLIK";
            colBOSAGIRLIK.Name = "colBOSAGIRLIK";
            colBOSAGIRLIK.Visible = true;
            colBOSAGIRLIK.VisibleIndex = 2;
            colResult.Caption = "Sonuç";
            colResult.FieldName = "Result";
            colResult.Name = "colResult";
            colResult.OptionsColumn.AllowEdit = false;
            colResult.UnboundType = DevExpress.Data.UnboundColumnType.String;
            colResult.Visible = true;
            colResult.VisibleIndex = 3;
            btnGuncelle.Dock = DockStyle.Bottom;
            btnGuncelle.Name = "btnGuncelle";
            btnGuncelle.Text = "Güncelle";
            btnGuncelle.Click += btnGuncelle_Click;
            ClientSize = new Size(800, 450);
            Controls.Add(gridControl1);
            Controls.Add(btnGuncelle);
            Name = "BazaarPriceUpdateModal";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Pazaryeri Fiyat Güncelleme";
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Supplies the unbound Sonuç cells. Rows with no stored answer leave the cell empty.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == colResult && e.Row is BARCODESTOCK stock && results.ContainsKey(stock))
                e.Value = results[stock];
        }

        private async void btnGuncelle_Click(object sender, EventArgs e)
        {
            if (baz == null)
            {
                XtraMessageBox.Show("Pazaryeri bağlantısı yok.");
                return;
            }
            // The button stays disabled for the whole async run, so a second click cannot start an
            // overlapping run.
            btnGuncelle.Enabled = false;
            gridView1.ShowLoadingPanel();
            foreach (var stock in stocks)
            {
                try
                {
                    // Each request is awaited before the next one starts. An exception is recorded
                    // for that stock only, and the loop goes on.
                    var resp = await baz.Trendyol_ProductUpdateInventory(new ProductPriceAndInventoryUpdate
                    {
                        Barcode = stock.SERINO,
                        Quantity = Math.Max(stock.QUANTITY ?? 0, 0),
                        SalePrice = stock.BOSAGIRLIK,
                        ListPrice = stock.BOSAGIRLIK
                    });
                    results[stock] = "OK " + resp?.BatchRequestId;
                }
                catch (Exception ex)
                {
                    Logger.AddLog(ex);
                    results[stock] = "HATA ! " + ex.Message;
                }
            }
            // The grid reads results only on this refresh, so the answers appear together after
            // the last request.
            gridView1.RefreshData();
            gridView1.HideLoadingPanel();
            btnGuncelle.Enabled = true;
        }
    }
}
