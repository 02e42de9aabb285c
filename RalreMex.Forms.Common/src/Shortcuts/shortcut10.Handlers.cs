/*
 * Event handlers for a form that lists imported files and their import history. The focused file
 * in gridView1 opens in a Receipt.Vouchers form. Refresh reloads ImportHistory into the shared
 * SingleSharedComplex.history and rebinds grid_fatura. The import panel's TakeIn event reads the
 * chosen file, stores its folder, passes it by getFileType to one of five import routines and then
 * refreshes. Two RowCellStyle handlers colour status cells green or red, a toggle limits gridView2
 * to unprocessed rows, and small handlers open dialogs or raise obsClicked.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Data.Local;
using RalreMex.Forms.Extras;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace RalreMex.Forms.Common.Shortcuts
{
    public partial class shortcut10 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Opens the focused row of gridView1 as an ImportedFiles record; a negative handle means
        /// no data row is focused, so the user is asked to pick one.
        /// </summary>
        private void btn_gor_Click(object sender, EventArgs e)
        {
            if (gridView1.FocusedRowHandle >= 0)
            {
                try
                {
                    ImportedFiles fileSelected = (ImportedFiles)gridView1.GetFocusedRow();
                    // The history can still list paths to files deleted since it was loaded, so
                    // the file is checked before the voucher form reads it.
                    if(!System.IO.File.Exists(fileSelected.Path))
                    {
                        MessageBox.Show("Dosya Bulunamadı!");
                        return;
                    }
                    // Only the exact type text "İrsaliye" opens with trcode 21; any other type,
                    // null included, opens with trcode 31. Both forms share this form's MDI
                    // parent.
                    if (fileSelected.Type != "İrsaliye")
                    {
                        var fatura = new Receipt.Vouchers(fileSelected, this) { trcode = 31, MdiParent = MdiParent };
                        fatura.Show();
                    }
                    else
                    {
                        var fatura = new Receipt.Vouchers(fileSelected, this) { trcode = 21, MdiParent = MdiParent };
                        fatura.Show();
                    }
                }
                catch
                {
                    // Any exception from the cast or the voucher constructor ends here and is
                    // reported as a file that may be in use.
                    MessageBox.Show("Dosya Açılamadı. Kullanımda Olabilir. Lütfen Açık Dosyaları Kapatıp Tekrar Deneyiniz!");
                }
            }
            else
                MessageBox.Show("Lütfen listeden bir dosya seçin");
        }
        /// <summary>
        /// Yenile
        /// </summary>
        public async void btn_Refresh_Click(object sender, EventArgs e)
        {
            try
            {
                // Replaces the shared history with a fresh load, then drops entries whose file no
                // longer exists, so TakeIn and the negatives dialog work on this pruned list.
                SingleSharedComplex.history = RalreMex.Common.Data.Local.ImportHistory.Load();
                SingleSharedComplex.history.Files.RemoveAll(x => !System.IO.File.Exists(x.Path));
                // Rows are bound newest first by SentTime.
                grid_fatura.DataSource = SingleSharedComplex.history.Files
                                  .OrderByDescending(x => x.SentTime);
                grid_fatura.RefreshDataSource();
                refreshLastFiles();
                // Turns back on the status filter that TakeIn switches off while importing.
                gridView2.ActiveFilterEnabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void gridView2_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Negative handles are not data rows, so there is no cell value to colour.
            if (e.RowHandle < 0)
                return;

            if (e.Column.FieldName == "Status")
            {
                // Only the exact text "İşlenmiş" is green on black; null becomes an empty string
                // and so, like any other text, is white on red.
                if ((e.CellValue?.ToString() ?? "") == "İşlenmiş")
                {
                    e.Appearance.BackColor = System.Drawing.Color.GreenYellow;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;

                }
                else
                {
                    e.Appearance.BackColor = System.Drawing.Color.Red;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                }
            }
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.RowHandle < 0)
                return;

            if (e.Column.FieldName == "UnSentInvs")
            {
                // The count is compared as text: "0" is green, while null, empty or any other
                // number, for example 3, is white on red.
                if ((e.CellValue?.ToString() ?? "") == "0")
                {
                    e.Appearance.BackColor = System.Drawing.Color.GreenYellow;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;

                }
                else
                {
                    e.Appearance.BackColor = System.Drawing.Color.Red;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                }
            }
        }

        private void grid_fatura_DoubleClick(object sender, EventArgs e)
        {
            // The hit test runs on gridView1 at the mouse position, so double-clicks on headers or
            // empty space do nothing; a data row reuses the open-file button logic.
            DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView1.CalcHitInfo(ea.Location);

            if (info.InRow)
            {
                if (info.RowHandle >= 0)
                    btn_gor_Click(null, null);
            }
        }

        private async void importDetailsControl1_TakeIn(object sender, ImportDetailsControl.TakeInEvent e)
        {
            try
            {
                // The filter stays off until the refresh at the end; an early return or an
                // exception skips that refresh and leaves it off until the next one.
                gridView2.ActiveFilterEnabled = false;
                // Okuma işlemini bir anonim arka plan görevi olarak yap
                string rawJson = await Task.Run(() => File.ReadAllText(e.FileToGet.Path));


                // A file is accepted only if its text contains "VERGI_DAIRESI"; an empty or
                // whitespace-only file fails the same check.
                if (string.IsNullOrWhiteSpace(rawJson) || !rawJson.Contains("VERGI_DAIRESI"))
                {
                    MessageBox.Show("Dosya bir Nordika dosyası değil!");
                    return;
                }
                // The folder is saved as LastPath before any import runs, so it is remembered even
                // if the import below throws.
                SingleSharedComplex.history.LastPath = Path.GetDirectoryName(e.FileToGet.Path);
                SingleSharedComplex.history.Save();
                // Only the file name goes to the import routines, and the "-PROCESSED" check below
                // looks at it.
                string safefile = Path.GetFileName(e.FileToGet.Path);
                SingleSharedComplex.history.LastPath = Path.GetDirectoryName(e.FileToGet.Path);
                lbl_LastFilePath.Text = SingleSharedComplex.history.LastPath;
                SingleSharedComplex.history.Save();

                // The getFileType code picks the import path: 0 is an invoice, 1 an invoice
                // return, 2 a waybill, 3 a waybill return and 4 a delivery (MDU) record. Any other
                // value imports nothing, but the panel still closes and the list refreshes.
                int fileType = getFileType(rawJson);
                if (fileType == 0)
                {
                    await getInvoiceFromJson(rawJson,safefile,e.Date,e.Explanation,e.GroupType,e.MduInvoices);
                }
                else if (fileType == 1)
                {
                    await getInvoiceFromJsonIADE(rawJson, safefile, e.Date, e.Explanation,e.BillRefs);
                }
                else if (fileType == 2)
                {
                    await getVoucherFromJson(rawJson, safefile, e.Date, e.Explanation,e.DriverJson,e.DeliveryDate);
                }
                else if (fileType == 3)
                {
                    await getVoucherIadeFromJson(rawJson, safefile, e.Date, e.Explanation,e.DriverJson,e.DeliveryDate);
                }
                else if (fileType == 4)
                {
                    // A name with "-PROCESSED" needs a Yes before the delivery record is imported
                    // again; No skips the import but the panel still closes and the list
                    // refreshes.
                    if (safefile.Contains("-PROCESSED"))
                    {
                        if (DialogResult.Yes == MessageBox.Show("BU DOSYA DAHA ÖNCE FATURA İLE BİRLİKTE İŞLENMİŞ, EĞER FATURAYI GÖNDERDİYSENİZ TEKRAR GÖNDERMEYİN!!! " + Environment.NewLine + "Yinede Devam Etmek İstiyormusunuz?", "ÖNEMLİ UYARI!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                            await getMDUFromJson(rawJson, safefile, e.Date, e.Explanation);
                    }
                    else
                        await getMDUFromJson(rawJson, safefile, e.Date, e.Explanation);
                }
                importDetailsControl1.Visible = false;
                // Reloads the history from storage and restores the status filter.
                btn_Refresh_Click(null, null);
            }
            catch
            {
                // Any exception from reading, saving or importing shows this message, and the
                // import panel stays open.
                MessageBox.Show("Dosya bir Nordika dosyası olmayabilir lütfen kontrol edin!");
            }
           
        }

        private void importDetailsControl1_Close(object sender, EventArgs e)
        {
            importDetailsControl1.Visible = false;
        }

        private void btn_Negs_Click(object sender, EventArgs e)
        {
            // The control shows the history's removed invoices. The close box is hidden, and the
            // control's CloseNeg handler sets DialogResult to OK, which ends ShowDialog.
            NegsInvoiceControl control = new NegsInvoiceControl(SingleSharedComplex.history.Removed.RemovedInvoices) { Dock=DockStyle.Fill};
            XtraMessageBoxForm formi = new XtraMessageBoxForm();
            control.CloseNeg += (a, b) => { formi.DialogResult = DialogResult.OK; };
            // The form's existing controls are removed so that the hosted control alone fills it.
            formi.Controls.Clear();
            formi.Controls.Add(control);
            formi.ShowIcon = false;
            formi.ShowInTaskbar = false;
            formi.Text = "Negatif Fatura Listesi";
            formi.Size = new Size(500, 720);
            formi.StartPosition = FormStartPosition.CenterScreen;
            formi.CloseBox = false; 
            formi.AllowFormSkin = true;
            if (formi.ShowDialog(this) == DialogResult.OK)
            {
                formi.Close();
            }
        }

        /// <summary>
        /// Raised by the OBS button with this form as sender; the form itself does nothing else on
        /// that click.
        /// </summary>
        public event EventHandler obsClicked;
        private void btn_OBS_Click_Click(object sender, EventArgs e)
        {
            obsClicked?.Invoke(this, new EventArgs());
        }

        private void btn_SMS_Click(object sender, EventArgs e)
        {
            SmsExcel sms = new SmsExcel();
            sms.ShowDialog();
        }

        private void filterSwitch_Toggled(object sender, EventArgs e)
        {
            string filter = "";
            // With the switch off, only rows whose Status contains "İşlenmemiş" show; with it on,
            // the empty filter string clears the column filter.
            if (!filterSwitch.IsOn)
            {
                filter = "Contains([Status], 'İşlenmemiş')";
            }
            
            gridView2.Columns["Status"].FilterInfo = new ColumnFilterInfo(filter);
        }
     
        /// <summary>
        /// Türkçe için kendi yapttığım çeiv
        /// </summary>
        private double ConvertToDouble(string input)
        {
            // Parses numbers that may use dots or commas as separators: every comma becomes a dot,
            // then all dots but the last are removed, so the last one is the decimal point.
            // Example: "1.234,56" becomes "1.234.56", then "1234.56", which parses to 1234.56.
            // Blank input gives 0, and other text that cannot be parsed throws FormatException.
            if (string.IsNullOrWhiteSpace(input))
                return 0;

            input = input.Replace(',', '.');

            int lastDotIndex = input.LastIndexOf('.');
            if (lastDotIndex > -1)
            {
                input = input.Substring(0, lastDotIndex).Replace(".", "") + input.Substring(lastDotIndex);
            }

            return double.Parse(input, System.Globalization.CultureInfo.InvariantCulture);
        }
        private double ConvertToDouble(object input)
        {
            // Null goes through as an empty string and so yields 0; any other object is parsed
            // from its ToString text.
            return ConvertToDouble(input?.ToString() ?? "");
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose call and only when the
            // components container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
