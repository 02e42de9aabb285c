/*
 * Loads an Excel workbook into a grid and sends one SMS per usable row in a single batch call.
 * Opening a file replaces the grid's source. Sending reads that source back, builds one request
 * per row and awaits the sender, which leaves the form responsive.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.DataAccess.Excel;
using DevExpress.XtraEditors;
using GarleNia.Common.Entity.SMS;
using GarleNia.Common.SMS;
using RalreMex.Common;
using RalreMex.Common.Shared;

namespace RalreMex.Forms.Extras
{
    /// <summary>
    /// Texts to many numbers from an Excel sheet (shortcut10's "SMS"): the first column holds the
    /// number, the second the message. Sent through the company's SMS account.
    /// </summary>
    public class SmsExcel : XtraForm
    {
        private readonly DataGridView grid = new DataGridView { Name = "gridSms", Dock = DockStyle.Fill, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        private readonly SimpleButton btnOpen = new SimpleButton { Name = "btnOpen", Text = "Excel Seç", Dock = DockStyle.Top };
        private readonly SimpleButton btnSend = new SimpleButton { Name = "btnSend", Text = "Gönder", Dock = DockStyle.Bottom };

        public SmsExcel()
        {
            Text = "Excel'den SMS";
            Size = new System.Drawing.Size(600, 500);
            // The fill grid is added first, so the top and bottom buttons take their strips before
            // it fills the rest.
            Controls.Add(grid);
            Controls.Add(btnOpen);
            Controls.Add(btnSend);
            btnOpen.Click += btnOpen_Click;
            btnSend.Click += btnSend_Click;
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "Excel|*.xlsx;*.xls" })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;
                try
                {
                    var source = new ExcelDataSource { FileName = dialog.FileName };
                    source.Fill();
                    // The grid shows whatever list the data source yields; a failed read leaves
                    // the earlier content in place.
                    grid.DataSource = ((IListSource)source).GetList();
                }
                catch (Exception ex)
                {
                    Logger.AddLog(ex);
                    XtraMessageBox.Show("Excel Okunamadı!\n" + ex.Message);
                }
            }
        }

        private async void btnSend_Click(object sender, EventArgs e)
        {
            // Rows are read only when the grid's source is a DataView; any other source gives null
            // and the no-rows message. A row needs at least two columns and a non-blank first
            // cell. The number is trimmed, and an empty message cell becomes an empty string.
            var rows = (grid.DataSource as DataView)?.Cast<DataRowView>()
                .Where(x => x.Row.ItemArray.Length > 1 && !string.IsNullOrWhiteSpace(x.Row[0]?.ToString()))
                .Select(x => new SmsSendRequest { Number = x.Row[0].ToString().Trim(), Message = x.Row[1]?.ToString() }).ToList();
            if (rows == null || rows.Count == 0) { XtraMessageBox.Show("Gönderilecek Satır Yok!"); return; }
            try
            {
                // The button stays disabled while the batch is in flight, so a second click cannot
                // send the same rows again. The finally block turns it back on whatever the
                // outcome.
                btnSend.Enabled = false;
                var res = await new SmsSender(SingleSharedComplex.config.SMSUSERNAME, SingleSharedComplex.config.SMSPASS).SendSSMSsAsync(rows);
                // A null reply is reported as not sent; otherwise the sender's Result text is
                // shown as it is.
                XtraMessageBox.Show(res?.Result ?? "Gönderilemedi");
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                XtraMessageBox.Show("Gönderilemedi!\n" + ex.Message);
            }
            finally
            {
                btnSend.Enabled = true;
            }
        }
    }
}
