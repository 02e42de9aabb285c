/*
 * Loads every importer and producer into a grid-bound list with a fixed two-entry lookup for the
 * type column. Save walks all rows, inserting or updating each one. Delete removes the focused row
 * from the database when it has an ID, then from the list, and load, save and delete each use
 * their own repository.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Definitions
{
    /// <summary>The importers (TYPE 0) and producers (TYPE 1) the stock cards name, edited in the grid: new rows are inserted, the rest updated.</summary>
    public partial class ITHALURETIM : XtraForm
    {
        BindingList<IMPORTERPRODUCER> list;
        logOperator logop = new logOperator();

        public ITHALURETIM()
        {
            InitializeComponent();
        }

        private void ITHALURETIM_Load(object sender, EventArgs e)
        {
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                {
                    // The lookup is an in-memory array, not a table: it maps the stored TYPE value
                    // 0 or 1 to the name shown in Tip.
                    repositoryItemLookUpType.DataSource = new[] { new { ID = 0, NAME = "İthalatçı" }, new { ID = 1, NAME = "Üretici" } };
                    list = new BindingList<IMPORTERPRODUCER>(rp.GetIMPORTERPRODUCER(-1));
                }
                // New rows default to TYPE 0 and SingleSharedPrimal.subeID.
                list.AddingNew += (s, a) => a.NewObject = new IMPORTERPRODUCER { TYPE = 0, BRANCHID = SingleSharedPrimal.subeID };
                gridControl1.DataSource = list;
            }
            catch (Exception ex)
            {
                // Load errors are logged without a message to the user.
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "ITHALURETIM_Load", "object", Name);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Pushes the focused row's unfinished edit into the list before rows are read.
                gridView1.UpdateCurrentRow();
                using (garleniaRepository rp = new garleniaRepository())
                    foreach (var row in list.ToList())
                    {
                        // Each existing row is updated on every save. Inserting swaps the row for
                        // InsertIMPORTERPRODUCER's result, so the loop runs over a ToList copy
                        // rather than the list it changes.
                        if (row.ID == 0) list[list.IndexOf(row)] = rp.InsertIMPORTERPRODUCER(row);
                        else rp.updateIMPORTERPRODUCER(row);
                    }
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
            if (!(gridView1.GetFocusedRow() is IMPORTERPRODUCER row)) return;
            if (DialogResult.Yes != MessageBox.Show(" Silme işlemini onaylıyor musunuz?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;
            try
            {
                // Rows never inserted (ID 0) need no database call; on a failed delete the row is
                // kept in the list and the error is shown.
                if (row.ID != 0)
                    using (garleniaRepository rp = new garleniaRepository())
                        rp.deleteIMPORTERPRODUCER(row);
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
