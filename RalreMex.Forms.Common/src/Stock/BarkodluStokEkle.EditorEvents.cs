/*
 * Event handlers and helpers for a barcode stock entry form. They turn coded values in the
 * movement grid into readable labels, and open picker dialogs for the account, importer, producer
 * and the certificate row's institution. They also fill certificate expiry dates, copy main stock
 * fields and save marketplace product settings. Each picker keeps the chosen record in a form
 * field (crdn, importer, producer), and the account editor's Click and KeyDown handlers check crdn
 * before reopening its dialog. Most failures are logged through Logger and logop, while some are
 * silently ignored.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using TabPane = DevExpress.XtraBars.Navigation.TabPane;
using System.Diagnostics;
using DevExpress.Drawing;
using DevExpress.Utils.Paint;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Common.ServerSide;
using DevExpress.XtraGrid.Columns;
using RalreMex.Data.Model.CustomModels.Bazaar;
using RalreMex.Forms.Stock;
using DevExpress.Pdf;

namespace RalreMex.Forms.Common.Stock
{
    public partial class BarkodluStokEkle : DevExpress.XtraEditors.XtraForm
    {
        private void gridViewHareket_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // If the grid produced no text for the cell, it stays blank, so a null value never
            // gets a label.
            if (e.DisplayText == String.Empty)
                return;
            if (e.Column.FieldName == "ACTIVE")
            {
                // Appending String.Empty turns a null Value into "" so the comparison never
                // throws. Any value other than "0", including text or null, is shown as "Aktif";
                // for example 1 gives "Aktif".
                if (e.Value?.ToString() + String.Empty == "0")
                    e.DisplayText = "Pasif";
                else
                    e.DisplayText = "Aktif";
            }
            else if (e.Column.FieldName == "STATUS")
            {
                if (e.Value?.ToString() + String.Empty == "0")
                    e.DisplayText = "AÇIK";
                else
                    e.DisplayText = "KAPALI";
            }
            else if (e.Column.FieldName == "IMPORTANCE")
            {
                if (e.Value?.ToString() + String.Empty == "0")
                    e.DisplayText = "RESMI";
                else
                    e.DisplayText = "GAYRI RESMI";
            }
            else if (e.Column.FieldName == "IO")
            {
                if (e.Value?.ToString() + String.Empty == "0")
                    e.DisplayText = "GİRİŞ";
                else
                    e.DisplayText = "ÇIKIŞ";
            }
            else if (e.Column.FieldName == "TRCODE")
            {
                // Codes are grouped by tens: 10–18 are slips, 20–23 are waybills and 30–33 are
                // invoices. A code not listed, such as 19 or 24, keeps the grid's default display
                // text.
                if (e.Value?.ToString() + String.Empty == "10")
                    e.DisplayText = "Giriş Fişi";
                else if (e.Value?.ToString() + String.Empty == "11")
                    e.DisplayText = "Çıkış Fişi";
                else if (e.Value?.ToString() + String.Empty == "12")
                    e.DisplayText = "Açılış Fişi";
                else if (e.Value?.ToString() + String.Empty == "13")
                    e.DisplayText = "Transfer Fişi";
                else if (e.Value?.ToString() + String.Empty == "14")
                    e.DisplayText = "Üretim Fişi";
                else if (e.Value?.ToString() + String.Empty == "15")
                    e.DisplayText = "Dolum Fişi";
                else if (e.Value?.ToString() + String.Empty == "16")
                    e.DisplayText = "Sayım Fişi";
                else if (e.Value?.ToString() + String.Empty == "17")
                    e.DisplayText = "Fire Fişi";
                else if (e.Value?.ToString() + String.Empty == "18")
                    e.DisplayText = "Sipariş Fişi";

                else if (e.Value?.ToString() + String.Empty == "20")
                    e.DisplayText = "Alım İrsaliyesi";
                else if (e.Value?.ToString() + String.Empty == "21")
                    e.DisplayText = "Satış İrsaliyesi";
                else if (e.Value?.ToString() + String.Empty == "22")
                    e.DisplayText = "İade İrsaliyesi";
                else if (e.Value?.ToString() + String.Empty == "23")
                    e.DisplayText = "Fiyat Farkı İrsaliyesi";

                else if (e.Value?.ToString() + String.Empty == "30")
                    e.DisplayText = "Alım Faturası";
                else if (e.Value?.ToString() + String.Empty == "31")
                    e.DisplayText = "Satış Faturası";
                else if (e.Value?.ToString() + String.Empty == "32")
                    e.DisplayText = "İade Faturası";
                else if (e.Value?.ToString() + String.Empty == "33")
                    e.DisplayText = "Fiyat Farkı Faturası";
            }
        }


        private void btnRapor_Click(object sender, EventArgs e)
        {
            try
            {
                // Any failure while building the preview is swallowed, so the user sees nothing
                // happen.
                this.gridViewHareket.ShowRibbonPrintPreview();
            }
            catch (Exception)
            {
            }

        }

        private void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Modal account picker: only an OK result copies the selected record's name into
                // the editor and the record itself into crdn.
                carilerServer crd = new carilerServer();
                crd.ShowDialog();
                if (crd.DialogResult == DialogResult.OK)
                {
                    buttonEdit1.Text = crd.crd.NAME;
                    this.crdn = crd.crd;
                }

            }
            catch (Exception ir)
            {
                Logger.AddLog(ir);
                this.logop.DataErors(ir.Message + "\n" + ir.StackTrace, "buttonEdit1_ButtonClick", "object", this.Name);
            }
        }

        private void buttonEdit1_Click(object sender, EventArgs e)
        {
            // A plain click opens the picker only while no account is chosen yet. After crdn is
            // set, only the editor's button reopens it. Null arguments are passed because the
            // handler never reads them.
            if (this.crdn == null)
            {
                this.buttonEdit1_ButtonClick(null, null);
            }
        }

        private void buttonEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                // Enter behaves like Click: the picker opens only when no account is selected.
                if (this.crdn == null)
                {
                    this.buttonEdit1_ButtonClick(null, null);
                }
            }
        }

        private void btnImporter_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Picks the importer; AD is the text shown in the editor.
                importerServer crd = new importerServer();
                crd.ShowDialog();
                if (crd.DialogResult == DialogResult.OK)
                {
                    btnImporter.Text = crd.crd.AD;
                    this.importer = crd.crd;
                }
            }
            catch (Exception ir)
            {
                Logger.AddLog(ir);
                this.logop.DataErors(ir.Message + "\n" + ir.StackTrace, "buttonEdit1_ButtonClick", "object", this.Name);
            }
        }

        private void btnProducer_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Uses the same importer dialog as btnImporter, but stores the result in producer
                // instead.
                importerServer crd = new importerServer();
                crd.ShowDialog();
                if (crd.DialogResult == DialogResult.OK)
                {
                    btnProducer.Text = crd.crd.AD;
                    this.producer = crd.crd;
                }
            }
            catch (Exception ir)
            {
                Logger.AddLog(ir);
                this.logop.DataErors(ir.Message + "\n" + ir.StackTrace, "buttonEdit1_ButtonClick", "object", this.Name);
            }
        }


        #region CERTIFICATE

        private void gridView4_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // After refreshing the data source, a row being initialized that is not the new-item
            // row causes another new row to be added to the certificate grid.
            this.gridControl3.RefreshDataSource();
            if (!gridView4.IsNewItemRow(e.RowHandle))
                gridView4.AddNewRow();
        }

        private void gridView4_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // Only an edit to the inspection date triggers this. Both other dates are then set
                // ten years later, for example 2020-03-15 gives 2030-03-15. Because those writes
                // raise CellValueChanged again for other columns, this column check also prevents
                // endless recursion. A value that cannot be converted to a date is ignored
                // silently.
                if (e.Column == colMUAYENEDATE)
                {
                    GridView view = (GridView)sender;
                    object val = gridView4.GetRowCellValue(e.RowHandle, colMUAYENEDATE);
                    if (val != null)
                    {
                        gridView4.SetRowCellValue(e.RowHandle, "GECERLILIKDATE", Convert.ToDateTime(val).AddYears(10));
                        gridView4.SetRowCellValue(e.RowHandle, "BEYANDATE", Convert.ToDateTime(val).AddYears(10));
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void gridView4_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {

        }

        private void gridView4_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {

        }

        private void gridView4_Click(object sender, EventArgs e)
        {

        }

        private void gridView4_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {

        }

        private void btnKurum_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                carilerServer crd = new carilerServer();
                crd.ShowDialog();
                if (crd.DialogResult == DialogResult.OK)
                {
                    // Writes the chosen institution's ID into the focused certificate row, not the
                    // row's display text.
                    gridView4.SetRowCellValue(gridView4.FocusedRowHandle, colKURUMID1, crd.crd.ID);
                    gridView4.RefreshData();
                    // The handler must be attached to a ButtonEdit, since the sender is cast to
                    // one to show the name. Any other sender throws and the error is logged.
                    DevExpress.XtraEditors.ButtonEdit btn = (DevExpress.XtraEditors.ButtonEdit)sender;
                    btn.Text = crd.crd.NAME;
                }
            }
            catch (Exception ir)
            {
                Logger.AddLog(ir);
                this.logop.DataErors(ir.Message + "\n" + ir.StackTrace, "buttonEdit1_ButtonClick", "object", this.Name);
            }
        }
        #endregion

        #region GENERAL METHODS
        /// <summary>
        /// Copies six fields from main.MAINSTOCK1 into MainStock, creating MainStock when it is
        /// null. Other fields of an existing MainStock are left as they were.
        /// </summary>
        public void UpdateMainStock()
        {
            try
            {
                // With no main record or no linked main stock, MainStock is left untouched.
                if (main?.MAINSTOCK1 == null)
                    return;

                if (MainStock == null)
                    MainStock = new MAINSTOCK();
                MainStock.CODE = main?.MAINSTOCK1.CODE;
                MainStock.RCODE = main?.MAINSTOCK1.RCODE;
                MainStock.RNAME = main?.MAINSTOCK1.RNAME;
                MainStock.TAXOUTID = main?.MAINSTOCK1.TAXOUTID;
                MainStock.QUANTITY = main?.MAINSTOCK1.QUANTITY;
                MainStock.INPrice = main?.MAINSTOCK1.INPrice;
                MainStock = MainStock;
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Parses with the current culture, so "1,5" reads as 1.5 under a comma-decimal culture. A
        /// null string gives 0, and unparsable text such as "abc" also gives 0, so a real zero
        /// cannot be told apart from bad input.
        /// </summary>
        public double TryDouble(string str)
        {
            try
            {
                return (Convert.ToDouble(str));
            }
            catch
            {

                return 0;
            }
        }
        #endregion
        private void tabPane1_SelectedPageChanging(object sender, SelectedPageChangingEventArgs e)
        {
            // Pages are matched by caption text: leaving the marketplace page hides the control's
            // content, and entering it shows that content. Renaming the page's caption would stop
            // both calls.
            if (e.OldPage.Caption == "Pazar Yeri Ürün Ayarı")
            {
                bazaarProductControl1.HideIfNotEnabled();
            }
            if (e.Page.Caption == "Pazar Yeri Ürün Ayarı")
            {
                bazaarProductControl1.ShowIfNotEnabled();
            }
        }
        /// <summary>
        /// async void: callers cannot await this or see its errors, so all exceptions are caught
        /// and logged here. The flow loads the extra stock record for main.ID, asks the marketplace
        /// control for the Trendyol product, then saves the record.
        /// </summary>
        private async void setBazarDetailData(garleniaRepository rp)
        {
            try
            {
                var mainExt = rp.GetBarcodeStockExtra(main.ID);
                // Without an extra record there is nowhere to store the marketplace data, so the
                // user is warned and nothing is saved.
                if (mainExt.Model == null)
                {
                    MessageBox.Show("Pazaryerleri Kayıt Edilirken Bir Hata Oluştu");
                    return;
                }
                BazaarProducts bazProd = new BazaarProducts();
                var trendyolProduct = await bazaarProductControl1.GetTrendyolProductAsync();
                // A null product means nothing is saved and no message is shown.
                if (trendyolProduct == null)
                    return;
                bazProd.TrendyolProduct = trendyolProduct;
                var obj = mainExt.Model;
                // A fresh BazaarProducts holding only the Trendyol product replaces whatever the
                // record stored before.
                obj.BazaarProducts = bazProd;
                mainExt.Model = obj;
                rp.UpdateBarcodeStockExtras(mainExt);
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed resources are released, and only on an explicit Dispose; the base form
            // then disposes itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
