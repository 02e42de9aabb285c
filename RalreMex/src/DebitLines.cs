/*
 * Loads the branch's debit movement rows for a date range into a BindingList shown in the grid,
 * and writes grid edits back through garleniaRepository. Each refresh builds a new list and hooks
 * two handlers to it: one fills defaults on rows added in the grid, the other records edited rows
 * in `changed`. Save inserts every row whose ID is 0 and updates only the rows in `changed`, then
 * refreshes. Delete asks for confirmation, removes a saved row from the store and drops the row
 * from the list.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DebitLine = RalreMex.Data.Model.Model.DebitLines;

// In MainPage's own namespace: MainPage.cs imports both 001's entity of this name and the form
// namespaces, so only here does its `DebitLines dline` name this screen.
namespace RalreMex
{
    /// <summary>
    /// The debit movements (DebitLines) of the branch in the date range, edited in the grid: new
    /// rows are inserted, changed rows updated.
    /// </summary>
    public partial class DebitLines : XtraForm
    {
        BindingList<DebitLine> list;
        /// <summary>
        /// Rows edited since the last refresh. The set is emptied on every refresh because each
        /// refresh binds new row objects, so a save touches only rows edited in the current list.
        /// </summary>
        readonly HashSet<DebitLine> changed = new HashSet<DebitLine>();
        logOperator logop = new logOperator();

        public DebitLines()
        {
            InitializeComponent();
        }

        private void DebitLines_Load(object sender, EventArgs e)
        {
            // Date drops the time, so the default range starts at midnight 30 days ago and ends at
            // midnight today.
            date1.EditValue = DateTime.Now.Date.AddDays(-30);
            date2.EditValue = DateTime.Now.Date;
            repositoryItemLookUpCurrency.DataSource = SingleSharedComplex.currency;
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                {
                    // If these lookups fail, the error is logged and the first refresh below still
                    // runs.
                    repositoryItemLookUpCard.DataSource = rp.GetCards();
                    repositoryItemLookUpStock.DataSource = rp.GetMainStok();
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "DebitLines_Load", "object", Name);
            }
            // This call is outside the try, so the grid loads even when the lookups could not be
            // filled.
            btnYenile_Click(null, null);
        }

        private void btnYenile_Click(object sender, EventArgs e)
        {
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                    list = new BindingList<DebitLine>(rp.GetDebitLines(-1, Convert.ToDateTime(date1.EditValue), Convert.ToDateTime(date2.EditValue), SingleSharedPrimal.subeID));
                // Rows added through the grid get the debit movement TRCODE, today's date, the
                // current time, branch, user and create date. ID is not set, and save inserts
                // every row whose ID is 0.
                changed.Clear();
                // Only ItemChanged is tracked. Added rows reach the store through the ID check,
                // and removed rows are deleted at once by btnDelete_Click.
                list.AddingNew += (s, a) => a.NewObject = new DebitLine { TRCODE = (int)TRCODEENM.BORC_HAREKETI, Date = DateTime.Now.Date, Time = DateTime.Now.TimeOfDay, BranchID = SingleSharedPrimal.subeID, UserID = SingleSharedPrimal.userID, CreateDate = DateTime.Now };
                list.ListChanged += (s, a) => { if (a.ListChangedType == ListChangedType.ItemChanged) changed.Add(list[a.NewIndex]); };
                gridControl1.DataSource = list;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnYenile_Click", "object", Name);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the cell being edited, so the last typed value is in the list before it
                // is read.
                gridView1.UpdateCurrentRow();
                using (garleniaRepository rp = new garleniaRepository())
                    foreach (var row in list.ToList())
                    {
                        // The else means a new row that was also edited is inserted once and not
                        // updated.
                        if (row.ID == 0) rp.InsertDebitLines(row);
                        else if (changed.Contains(row))
                        {
                            // Update date and user are stamped only on rows that already exist.
                            row.UpdateDate = DateTime.Now;
                            row.UpdateUser = SingleSharedPrimal.userID;
                            rp.updateDebitLines(row);
                        }
                    }
                // If a row throws, the rows before it stay saved and the rest are skipped.
                XtraMessageBox.Show("Kaydedildi");
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnSave_Click", "object", Name);
                XtraMessageBox.Show("Hata ! İşlemi Kaydedilemedi!");
            }
            // The refresh runs after success and after failure. It reloads from the store and
            // clears `changed`, so edits that were not saved are dropped from the grid.
            btnYenile_Click(null, null);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Leaves when no data row has focus.
            if (!(gridView1.GetFocusedRow() is DebitLine row)) return;
            if (DialogResult.Yes != MessageBox.Show(" Silme işlemini onaylıyor musunuz?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;
            try
            {
                // A row that was never saved (ID 0) is only taken out of the list.
                if (row.ID != 0)
                    using (garleniaRepository rp = new garleniaRepository())
                        rp.deleteDebitLines(row);
                // Reached only when the store delete did not throw, so a failed delete leaves the
                // row visible.
                list.Remove(row);
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnDelete_Click", "object", Name);
                XtraMessageBox.Show("Hata Silinemedi !");
            }
        }
    }
}
