/*
 * Loads the current branch's cash boxes (SAFES) into a BindingList that feeds the grid, so each
 * grid edit changes the list objects directly. Kasalar_Load must run first: it fills list and
 * installs the defaults for new rows. Save walks the whole list, inserting rows whose ID is 0 and
 * updating the rest. Delete removes only the focused row, going to the database only if that row
 * was ever saved.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Finance.Kasa
{
    /// <summary>The cash boxes of the branch, edited in the grid: new rows are inserted, the rest updated.</summary>
    public partial class Kasalar : XtraForm
    {
        /// <summary>
        /// Filled only by Kasalar_Load; btnSave_Click and btnDelete_Click both read and change it.
        /// </summary>
        BindingList<SAFES> list;
        logOperator logop = new logOperator();

        public Kasalar()
        {
            InitializeComponent();
        }

        private void Kasalar_Load(object sender, EventArgs e)
        {
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                {
                    list = new BindingList<SAFES>(rp.GetSAFES(SingleSharedPrimal.subeID));
                }
                repositoryItemLookUpCurrency.DataSource = SingleSharedComplex.currency;
                repositoryItemLookUpWareHouse.DataSource = SingleSharedComplex.warehouses;
                // The grid's new-item row creates rows through AddingNew, so every new cash box
                // starts in this branch with CURRENCYID 1, AKTIVE 1 and ID 0, which makes Save
                // insert it.
                list.AddingNew += (s, a) => a.NewObject = new SAFES { BRANCHID = SingleSharedPrimal.subeID, CURRENCYID = 1, AKTIVE = 1 };
                gridControl1.DataSource = list;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "Kasalar_Load", "object", Name);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the cell edit still open in the focused row, so the loop below sees the
                // value the user just typed.
                gridView1.UpdateCurrentRow();
                using (garleniaRepository rp = new garleniaRepository())
                    foreach (var row in list.ToList())
                    {
                        // The loop walks a copy (ToList) because this line replaces list items,
                        // which would break enumeration of list itself. Storing the returned SAFES
                        // gives the row its new ID, so a second Save updates it instead of
                        // inserting it again. An exception stops the loop, and rows handled before
                        // it stay saved.
                        if (row.ID == 0) list[list.IndexOf(row)] = rp.InsertSAFES(row);
                        else rp.updateSAFES(row);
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
            if (!(gridView1.GetFocusedRow() is SAFES row)) return;
            if (DialogResult.Yes != MessageBox.Show(" Silme işlemini onaylıyor musunuz?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;
            try
            {
                // A row with ID 0 was never inserted, so it is only dropped from the list.
                if (row.ID != 0)
                    using (garleniaRepository rp = new garleniaRepository())
                        rp.deleteSAFES(row);
                // Runs only after deleteSAFES succeeds, so on failure the row stays visible.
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
