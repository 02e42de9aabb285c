/*
 * Lists one trcode's documents. On load the range is set to the last 30 days and a refresh starts.
 * The load worker reads either the repository or an imported JSON file, and its completion binds
 * the grid and shows the count. The ribbon buttons open the document forms with the shared lists
 * and stock preloaded, and refresh when a dialog returns OK. Delete asks first and refreshes
 * whatever the outcome.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Local;
using RalreMex.Data.Model.Model;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Receipt
{
    /// <summary>
    /// The despatch and invoice list of one trcode (20/21 despatches, 30/31 invoices) over a date
    /// range, or the documents of an imported file. Despatches open in Voucher, invoices in
    /// Invoice; "Hızlı İşlem" opens FastWorkerFis for the same kind and code.
    /// </summary>
    public partial class Vouchers : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public int trcode;
        public event EventHandler B2BSiparisClicked;
        public event EventHandler Element4Clicked;
        public event EventHandler Element5Clicked;
        public event EventHandler Element15Clicked;
        public event EventHandler Element42Clicked;
        /// <summary>
        /// When set, the list comes from this file's JSON instead of the database. Delete is then
        /// refused, and listed despatches open as read.
        /// </summary>
        readonly ImportedFiles importedFile;
        logOperator logop = new logOperator();
        /// <summary>
        /// The rows last bound to the grid; null after a failed load.
        /// </summary>
        IList list;

        /// <summary>
        /// Decided by the first digit: 31 gives "31", an invoice, while 21 gives a despatch.
        /// </summary>
        bool IsInvoice => trcode.ToString().StartsWith("3");

        public Vouchers()
        {
            InitializeComponent();
        }

        /// <summary>Shows the documents an import wrote to the file, as the opener lists them.</summary>
        public Vouchers(ImportedFiles file, Form opener) : this()
        {
            importedFile = file;
            Owner = opener;
        }

        private void Vouchers_Load(object sender, EventArgs e)
        {
            Text = SingleSharedComplex.trcodes?.FirstOrDefault(x => x.TRCODE == trcode)?.EX1 ?? Text;
            // Dates only, so the range runs from midnight 30 days ago to midnight today.
            date1.EditValue = DateTime.Now.Date.AddDays(-30);
            date2.EditValue = DateTime.Now.Date;
            btnYenile_ItemClick(null, null);
        }

        public void btnYenile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A refresh asked for while one is running is skipped, since the worker cannot be
            // started twice.
            if (backgroundWorkerLoad.IsBusy) return;
            gridView1.ShowLoadingPanel();
            backgroundWorkerLoad.RunWorkerAsync();
        }

        private void backgroundWorkerLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (importedFile != null)
                {
                    // The whole file is read as one JSON list; the date range plays no part here.
                    string json = File.ReadAllText(importedFile.Path);
                    e.Result = IsInvoice ? (IList)JsonConvert.DeserializeObject<List<INVOICE>>(json) : JsonConvert.DeserializeObject<List<VOUCHER>>(json);
                    return;
                }
                // The branch filter comes from the logged-in user and is null when there is none.
                DateTime dt1 = Convert.ToDateTime(date1.EditValue), dt2 = Convert.ToDateTime(date2.EditValue);
                using (garleniaRepository rp = new garleniaRepository())
                {
                    if (IsInvoice)
                        e.Result = rp.GetINVOICE(trcode, dt1, dt2, -1, -1, SingleSharedComplex.usrr?.BRANCHID, 0);
                    else
                        e.Result = rp.GetVOUCHER(trcode, dt1, dt2, -1, -1, SingleSharedComplex.usrr?.BRANCHID, 0, -1);
                }
            }
            catch (Exception ex)
            {
                // A failure leaves the result null, so the grid ends up empty with a count of 0.
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerLoad_DoWork", "object", Name);
            }
        }

        private void backgroundWorkerLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Both lists are cast as `IList`, so either kind binds the same way.
            list = e.Result as IList;
            gridControl1.DataSource = list;
            bsiRecordsCount.Caption = (list?.Count ?? 0).ToString();
            gridView1.HideLoadingPanel();
        }

        /// <summary>
        /// Negative handles, such as group rows, give no document.
        /// </summary>
        object Focused => gridView1.FocusedRowHandle < 0 ? null : gridView1.GetFocusedRow();

        /// <summary>Opens the document form; a null document starts a new one.</summary>
        void Open(object document, bool look)
        {
            List<MAINSTOCK> stocks;
            using (garleniaRepository rp = new garleniaRepository())
            {
                // The stock list is read for every form opened, new ones included.
                stocks = rp.GetMainStok();
                // A listed despatch comes without its lines: it is read again with them.
                if (document is VOUCHER listed && importedFile == null) document = rp.GetVOUCHER(new List<int> { listed.ID }).First();
            }
            // The shared lists go in as the shortcut tiles hand them to the document forms.
            if (IsInvoice)
            {
                // Only the invoice form gets the read-only flag; the despatch form opens editable
                // from both buttons. `update` is true exactly when a document was passed.
                var form = new Invoice { trcode = trcode, main = document as INVOICE, update = document != null, look = look, crdn = (document as INVOICE)?.CARDS };
                form.wAREHOUSESBindingSource.DataSource = SingleSharedComplex.warehouses;
                form.dEBITTYPESBindingSource.DataSource = SingleSharedComplex.debittyps;
                form.tAXESBindingSource.DataSource = SingleSharedComplex.taxs;
                form.uNITSBindingSource.DataSource = SingleSharedComplex.units;
                form.mAINSTOCKBindingSource.DataSource = stocks;
                form.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                // The list is refreshed only when the form closes with OK.
                if (form.ShowDialog() == DialogResult.OK) btnYenile_ItemClick(null, null);
            }
            else
            {
                var form = new Voucher { trcode = trcode, main = document as VOUCHER, update = document != null, crdn = (document as VOUCHER)?.CARDS };
                form.wAREHOUSESBindingSource.DataSource = SingleSharedComplex.warehouses;
                form.dEBITTYPESBindingSource.DataSource = SingleSharedComplex.debittyps;
                form.tAXESBindingSource.DataSource = SingleSharedComplex.taxs;
                form.uNITSBindingSource.DataSource = SingleSharedComplex.units;
                form.mAINSTOCKBindingSource.DataSource = stocks;
                form.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                if (form.ShowDialog() == DialogResult.OK) btnYenile_ItemClick(null, null);
            }
        }

        private void btnFast_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // For trcode 31 this gives direction 1 and kind 3; for 20 it gives 0 and 2.
            var fws = new FastWorkerFis();
            // The kind is the code's tens (2 despatch, 3 invoice) and the direction its units, as
            // FastWorkerFis forms the code back from them.
            fws.trCodeFast = trcode % 10;
            fws.radioGroup1.EditValue = trcode / 10;
            fws.wAREHOUSESBindingSource.DataSource = SingleSharedComplex.warehouses;
            fws.uNITSBindingSource.DataSource = SingleSharedComplex.units;
            fws.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
            using (garleniaRepository rp = new garleniaRepository())
                fws.mainStockList = rp.GetMainStok(1);
            if (fws.ShowDialog() == DialogResult.OK) btnYenile_ItemClick(null, null);
        }

        private void btnNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) => Open(null, false);

        private void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Focused != null) Open(Focused, false);
        }

        private void btnGor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Focused != null) Open(Focused, true);
        }

        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            object row = Focused;
            // No focused row, or rows from an imported file, end here without asking.
            if (row == null || importedFile != null) return;
            if (DialogResult.Yes != MessageBox.Show(" Silme işlemini onaylıyor musunuz?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1))
                return;
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                {
                    // The row's type picks the delete call. A false result and an exception both
                    // show the same message.
                    bool ok = row is INVOICE inv ? rp.deleteINVOICE(inv) : rp.deleteVOUCHER((VOUCHER)row);
                    if (!ok) XtraMessageBox.Show("Hata Silinemedi !");
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnDelete_ItemClick", "object", Name);
                XtraMessageBox.Show("Hata Silinemedi !");
            }
            // Refreshes even after a failed delete, so the grid shows what the database holds.
            btnYenile_ItemClick(null, null);
        }

        private void btnReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Previews the grid as it is currently filtered and sorted.
            gridView1.ShowRibbonPrintPreview();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Double-click opens the focused document the same way as "İncele".
            btnGor_ItemClick(null, null);
        }
    }
}
