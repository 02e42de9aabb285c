/*
 * Loads the stock cards into a grid-bound list, marks loaded rows whose cells change, and on save
 * inserts rows with ID 0 and updates only the marked rows through one repository. Yenile rebuilds
 * the list and drops the marks, so edits not yet saved are lost. Delete removes the focused row
 * from the database when it has an ID, then from the list.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Stock
{
    /// <summary>
    /// The stock cards (MAINSTOCK), edited in the grid: new rows are inserted, rows with an
    /// edited cell updated. "Barkodlu Stoklar" asks the main window for the barcode stock list.
    /// </summary>
    public partial class StokKartlari : XtraForm
    {
        /// <summary>
        /// Raised with this form as sender and null event args; nothing happens when no handler is
        /// attached.
        /// </summary>
        public event EventHandler Element14Click;
        BindingList<MAINSTOCK> list;
        /// <summary>
        /// Holds the marks set by gridView1_CellValueChanged, matched by MAINSTOCK's own equality;
        /// emptied on refresh and after a full save.
        /// </summary>
        readonly HashSet<MAINSTOCK> changed = new HashSet<MAINSTOCK>();
        logOperator logop = new logOperator();

        public StokKartlari()
        {
            InitializeComponent();
        }

        private void StokKartlari_Load(object sender, EventArgs e)
        {
            repositoryItemLookUpUnit.DataSource = SingleSharedComplex.units;
            // Opening reuses the refresh path; only the unit lookup, filled from
            // SingleSharedComplex.units, is set here alone.
            btnYenile_Click(null, null);
        }

        private void btnYenile_Click(object sender, EventArgs e)
        {
            try
            {
                // Left open, as BarkodluStoklarGeneral leaves its own: saving a row reads its
                // pictures and relations.
                garleniaRepository rp = new garleniaRepository();
                repositoryItemLookUpKind.DataSource = rp.GetMainStokKind();
                list = new BindingList<MAINSTOCK>(rp.GetMainStok());
                changed.Clear();
                // Rows added in the grid start active, with quantity 0 and both branch fields set
                // to SingleSharedPrimal.subeID.
                list.AddingNew += (s, a) => a.NewObject = new MAINSTOCK { ACTIVE = 1, QUANTITY = 0, SUBEID = SingleSharedPrimal.subeID, BRANCHID = SingleSharedPrimal.subeID };
                gridControl1.DataSource = list;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnYenile_Click", "object", Name);
            }
        }

        /// <summary>An edited row is saved with the others (MAINSTOCK raises no change of its own).</summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (gridView1.GetRow(e.RowHandle) is MAINSTOCK row) changed.Add(row);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the focused row's pending edit so the loop sees it.
                gridView1.UpdateCurrentRow();
                using (garleniaRepository rp = new garleniaRepository())
                    foreach (var row in list.ToList())
                    {
                        // Example: a new row plus an edited row with ID 7 gives one insert and one
                        // update, and unedited rows are skipped. The inserted row is swapped for
                        // InsertMAINSTOCKC's result, which is why the loop walks a ToList copy.
                        if (row.ID == 0) list[list.IndexOf(row)] = rp.InsertMAINSTOCKC(row);
                        else if (changed.Contains(row)) rp.updateMAINSTOCK(row);
                    }
                // Skipped when a call throws, so the marked rows are sent again on the next save.
                changed.Clear();
                XtraMessageBox.Show("Kaydedildi");
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnSave_Click", "object", Name);
                XtraMessageBox.Show("Hata ! İşlemi Kaydedilemedi!");
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!(gridView1.GetFocusedRow() is MAINSTOCK row)) return;
            if (DialogResult.Yes != MessageBox.Show(" Silme işlemini onaylıyor musunuz?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;
            try
            {
                // An unsaved row (ID 0) is only taken out of the list; a failed delete keeps it
                // there.
                if (row.ID != 0)
                    using (garleniaRepository rp = new garleniaRepository())
                        rp.deleteMAINSTOCK(row);
                list.Remove(row);
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnDelete_Click", "object", Name);
                XtraMessageBox.Show("Hata Silinemedi !");
            }
        }

        private void btnBarkodluStoklar_Click(object sender, EventArgs e)
        {
            Element14Click?.Invoke(this, null);
        }
    }
}
