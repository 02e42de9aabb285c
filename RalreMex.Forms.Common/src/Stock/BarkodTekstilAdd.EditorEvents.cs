/*
 * Event handlers and helpers for a barcode/stock editing form. Grid cells holding coded values get
 * readable labels. Picker dialogs store the chosen record in the form fields crdn and producer, or
 * in a row of gridView4. That grid's validity and declaration dates are kept in step with its
 * inspection date. Other handlers copy values from main.MAINSTOCK1 into MainStock, show or hide
 * the bazaar product control on tab changes, and dispose designer components.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RalreMex.Common;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Common.ServerSide;
using RalreMex.Forms.Extras.Bazaar.Product;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace RalreMex.Forms.Common.Stock
{

    public partial class BarkodTekstilAdd : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Runs for each cell of gridViewHareket as it is drawn. For ACTIVE, STATUS, IMPORTANCE and
        /// IO, a value of "0" gets the first label and any other value gets the second; for
        /// example, ACTIVE 0 shows "Pasif" and 1 shows "Aktif".
        /// </summary>
        private void gridViewHareket_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Cells whose display text is already empty keep it, so no flag label appears for
            // them.
            if (e.DisplayText == string.Empty)
                return;

            if (e.Column.FieldName == "ACTIVE")
            {
                // Concatenating with string.Empty gives "0" for an integer 0 or for the string
                // "0". A null value becomes "" and so takes the else branch.
                if (e.Value + string.Empty == "0")
                    e.DisplayText = "Pasif";
                else
                    e.DisplayText = "Aktif";
            }
                  
            else if (e.Column.FieldName == "STATUS")
            {
                if (e.Value + string.Empty == "0")
                    e.DisplayText = "AÇIK";
                else
                    e.DisplayText = "KAPALI";
            }

            else if (e.Column.FieldName == "IMPORTANCE")
            {
                if (e.Value + string.Empty == "0")
                    e.DisplayText = "RESMI";
                else
                    e.DisplayText = "GAYRI RESMI";
            }
            else if (e.Column.FieldName == "IO")
            {
                if (e.Value + string.Empty == "0")
                    e.DisplayText = "GİRİŞ";
                else
                    e.DisplayText = "ÇIKIŞ";
            }
            else if (e.Column.FieldName == "TRCODE")
            {
                // The unboxing cast needs the cell to hold an int. When trcodes is null or no
                // entry matches, the null-conditional chain sets the display text to null.
                e.DisplayText = SingleSharedComplex.trcodes?.FirstOrDefault(y => y.TRCODE == (int)e.Value)?.EX1;
            }

        }

        private void btnRapor_Click(object sender, EventArgs e)
        {
            // Any exception from opening the print preview is swallowed, so a failure leaves the
            // form as it was without a message.
            try
            {
                gridViewHareket.ShowRibbonPrintPreview();
            }
            catch (Exception)
            {


            }

        }

        /// <summary>
        /// The picker is modal. Only an OK result shows the record's NAME and stores it in crdn,
        /// which the Click and KeyDown handlers check before reopening the picker.
        /// </summary>
        private void buttonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {

                carilerServer frm = new carilerServer();
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    buttonEdit1.Text = frm.crd.NAME;
                    crdn = frm.crd;
                }
            }
            catch (Exception ex)
            {
                // Failures are recorded twice: once through Logger, and once through logop with
                // the message, the stack trace and the form's Name.
                RalreMex.Common.Shared.Logger.AddLog(ex);
                logop.DataErors((ex.Message + "\n" + ex.StackTrace), "buttonEdit1_ButtonClick", "object", Name);
            }
        }

        /// <summary>
        /// A click opens the picker only while crdn is null, so once a record is chosen, further
        /// clicks leave it alone.
        /// </summary>
        private void buttonEdit1_Click(object sender, EventArgs e)
        {
            if (crdn == null)
            {
                // Null sender and arguments are passed because the handler reads neither.
                buttonEdit1_ButtonClick(null, null);
            }
        }

        private void buttonEdit1_KeyDown(object sender, KeyEventArgs e)
        {

            // With no record chosen, Enter opens the picker. Otherwise a simulated Tab moves focus
            // to the next control.
            if (e.KeyCode == Keys.Return)
            {
                if (crdn == null)
                {
                    buttonEdit1_ButtonClick(null, null);
                }
                else
                {
                    if (e.KeyCode == Keys.Return)
                        SendKeys.Send("{TAB}");
                }
            }

            // Delete clears the selection and restores the placeholder text, so the next click or
            // Enter opens the picker again.
            if (e.KeyCode == Keys.Delete)
            {
                crdn = null;
                buttonEdit1.Text = "Cari Seçiniz";
            }
        }

        /// <summary>
        /// Uses the same pattern as the other picker but with importerServer. It shows the record's
        /// AD and keeps the record in producer.
        /// </summary>
        private void btnProducer_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {

                importerServer frm = new importerServer();
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    btnProducer.Text = frm.crd.AD;
                    producer = frm.crd;
                }
            }
            catch (Exception ex)
            {

                RalreMex.Common.Shared.Logger.AddLog(ex);
                logop.DataErors((ex.Message + "\n" + ex.StackTrace), "buttonEdit1_ButtonClick", "object", Name);
            }
        }

        /// <summary>
        /// Refreshes gridControl3's data source, then adds a new row when the initialized row is
        /// not the new-item row.
        /// </summary>
        private void gridView4_InitNewRow(object sender, InitNewRowEventArgs e)
        {

            gridControl3.RefreshDataSource();
            if (!gridView4.IsNewItemRow(e.RowHandle))
                gridView4.AddNewRow();
        }

        /// <summary>
        /// Editing MUAYENEDATE sets GECERLILIKDATE and BEYANDATE to ten years later, e.g.
        /// 2020-03-15 gives 2030-03-15. A value that cannot convert to a date throws, and the
        /// exception is ignored, leaving both dates unchanged.
        /// </summary>
        private void gridView4_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                if (e.Column == colMUAYENEDATE)
                {
                    var view = (GridView)sender;
                    var value = gridView4.GetRowCellValue(e.RowHandle, colMUAYENEDATE);
                    if (value != null)
                    {
                        gridView4.SetRowCellValue(e.RowHandle, "GECERLILIKDATE", Convert.ToDateTime(value).AddYears(10));
                        gridView4.SetRowCellValue(e.RowHandle, "BEYANDATE", Convert.ToDateTime(value).AddYears(10));
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        private void gridView4_RowCellClick(object sender, RowCellClickEventArgs e)
        {

        }

        private void gridView4_RowClick(object sender, RowClickEventArgs e)
        {

        }

        private void gridView4_Click(object sender, EventArgs e)
        {

        }

        private void gridView4_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {

        }

        /// <summary>
        /// Writes the chosen record's ID into KURUMID1 of the focused row and shows its NAME in the
        /// editor that raised the event.
        /// </summary>
        private void btnKurum_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

            try
            {

                carilerServer frm = new carilerServer();
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    gridView4.SetRowCellValue(gridView4.FocusedRowHandle, colKURUMID1, frm.crd.ID);
                    gridView4.RefreshData();
                    // The cast needs sender to be a ButtonEdit. If it is not, the ID has already
                    // been written when the exception is logged.
                    ButtonEdit btn = (ButtonEdit)sender;
                    btn.Text = frm.crd.NAME;

                }
            }
            catch (Exception ex)
            {

                RalreMex.Common.Shared.Logger.AddLog(ex);
                logop.DataErors((ex.Message + "\n" + ex.StackTrace), "buttonEdit1_ButtonClick", "object", Name);
            }
        }

        /// <summary>
        /// Copies six fields from main.MAINSTOCK1, creating MainStock on first use. Fields not
        /// listed keep their earlier values. When main or MAINSTOCK1 is null, it returns without
        /// changing MainStock.
        /// </summary>
        public void UpdateMainStock()
        {
            try
            {
                if (main?.MAINSTOCK1 == null) return;
                if (MainStock == null) MainStock = new MAINSTOCK();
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
        /// Parses with the current culture. A null string gives 0, and so does any text that fails
        /// to parse, such as "abc", so a result of 0 cannot tell a real zero from bad input.
        /// </summary>
        public double TryDouble(string str)
        {
            try
            {
                return Convert.ToDouble(str);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Pages are matched by caption. Leaving the bazaar page calls HideIfNotEnabled, and
        /// entering it calls ShowIfNotEnabled.
        /// </summary>
        private void tabPane1_SelectedPageChanging(object sender, SelectedPageChangingEventArgs e)
        {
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
        /// Each press replaces txtTxGUID with a freshly generated Guid.
        /// </summary>
        private void txtTTSGUID_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            txtTxGUID.EditValue = Guid.NewGuid();
        }


        /// <summary>
        /// Index 0 turns the box red. Any other index, including -1 for no selection, turns it dark
        /// green.
        /// </summary>
        private void comboStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboStatus.SelectedIndex == 0)
            {
                comboStatus.Properties.Appearance.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                comboStatus.Properties.Appearance.BackColor = System.Drawing.Color.DarkGreen;
            }
        }

        private void CheckSeri_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void txtSeriNo_EditValueChanged(object sender, EventArgs e)
        {
            // Every edit of the serial number overwrites the barcode text, replacing anything
            // typed there earlier.
            txtBarkod.Text = txtSeriNo.Text;
        }

        private void buttonEdit1_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {

        }

        /// <summary>
        /// The designer components container is released only when disposing is true. The base
        /// class is disposed in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
