/*
 * Loads stock cards from the accounting program on a worker thread when the form opens, and binds
 * them to a read-only grid where several rows can be selected at once. Aktar turns the selected
 * row handles back into their MAINSTOCK objects and drops any card whose CODE is already stored.
 * It inserts the rest in one call, then closes the form with OK. Both steps report an error by
 * showing it, logging it and passing it to the logOperator created at load.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RalreMex.Common;
using RalreMex.Common.Ado;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Extras.ExteralDb
{
    /// <summary>
    /// Stock cards of the connected accounting program (ADO_Muhasebe), to be taken over: Aktar
    /// inserts the selected cards whose code is not yet among the program's stock cards, and closes
    /// with OK.
    /// </summary>
    public class externalStockTransfer : XtraForm
    {
        public event EventHandler Element14Click;
        private List<MAINSTOCK> externalStocks;
        private logOperator logop;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn colCODE;
        private GridColumn colPRODUCT;
        private SimpleButton btnAktar;

        public externalStockTransfer()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            colCODE = new GridColumn();
            colPRODUCT = new GridColumn();
            btnAktar = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            gridView1.Columns.AddRange(new GridColumn[] { colCODE, colPRODUCT });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsSelection.MultiSelect = true;
            colCODE.Caption = "Kod";
            colCODE.FieldName = "CODE";
            colCODE.Name = "colCODE";
            colCODE.Visible = true;
            colCODE.VisibleIndex = 0;
            colPRODUCT.Caption = "Ürün";
            colPRODUCT.FieldName = "PRODUCT";
            colPRODUCT.Name = "colPRODUCT";
            colPRODUCT.Visible = true;
            colPRODUCT.VisibleIndex = 1;
            btnAktar.Dock = DockStyle.Bottom;
            btnAktar.Name = "btnAktar";
            btnAktar.Text = "Aktar";
            btnAktar.Click += btnAktar_Click;
            ClientSize = new System.Drawing.Size(800, 500);
            Controls.Add(gridControl1);
            Controls.Add(btnAktar);
            Name = "externalStockTransfer";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Stok Aktarımı";
            Load += externalStockTransfer_Load;
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// This handler is async void, so the form can paint while the fetch runs. The loading
        /// panel is hidden after either outcome, and a failed fetch leaves the grid with no data
        /// source.
        /// </summary>
        private async void externalStockTransfer_Load(object sender, EventArgs e)
        {
            // btnAktar_Click's error handler also uses this instance, so it has to exist before
            // the button can fail.
            logop = new logOperator();
            try
            {
                gridView1.ShowLoadingPanel();
                // Task.Run moves the query off the UI thread. The await comes back on the UI
                // thread, so setting DataSource on the next line happens on the grid's own thread.
                externalStocks = await Task.Run(() => new ADO_Muhasebe().GetMainStok(new Tuple<string, string>("", ""), 1, "07"));
                gridControl1.DataSource = externalStocks;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Hata \n" + ex.Message);
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "externalStockTransfer_Load", "object", Name);
            }
            gridView1.HideLoadingPanel();
        }

        private void btnAktar_Click(object sender, EventArgs e)
        {
            try
            {
                // GetSelectedRows gives row handles. GetRow returns the bound object for each
                // handle, which is the MAINSTOCK item from externalStocks.
                var selected = gridView1.GetSelectedRows().Select(x => (MAINSTOCK)gridView1.GetRow(x)).ToList();
                if (selected.Count < 1)
                {
                    MessageBox.Show("Seçili Stok Yok");
                    return;
                }
                using (garleniaRepository rp = new garleniaRepository())
                {
                    // Contains is an exact, case-sensitive match against codes already stored. The
                    // filter does not look at repeats within the selection itself, so two selected
                    // cards with the same code both pass it.
                    var codes = rp.GetMainStok().Select(x => x.CODE).ToList();
                    rp.InsertMAINSTOCKC(selected.Where(x => !codes.Contains(x.CODE)).ToList());
                }
                // OK is set only after the insert has returned. On an exception the form stays
                // open and DialogResult keeps its earlier value.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Hata \n" + ex.Message);
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnAktar_Click", "object", Name);
            }
        }
    }
}
