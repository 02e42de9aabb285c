/*
 * Loads the POS accounts into a BindingList that is bound to the grid, so rows edited or added in
 * the grid change that same list. Save sends the whole list to the repository in one call. Delete
 * removes the focused row from the database when it has an ID, and from the list in every case.
 * Each action opens its own repository inside a using block. Every failure is written to both
 * Logger and logop, and save and delete also show a message.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.B2B
{
    /// <summary>The virtual POS accounts, edited in the grid and saved together (new rows are inserted).</summary>
    public partial class SanalPosAyar : XtraForm
    {
        /// <summary>
        /// Filled only by a successful load. If the load throws, it stays null, and save then fails
        /// inside its try and shows the error message.
        /// </summary>
        BindingList<POSACCOUNTS> list;
        logOperator logop = new logOperator();

        public SanalPosAyar()
        {
            InitializeComponent();
        }

        private void SanalPosAyar_Load(object sender, EventArgs e)
        {
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                    list = new BindingList<POSACCOUNTS>(rp.GetPOSACCOUNTS());
                gridControl1.DataSource = list;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "SanalPosAyar_Load", "object", Name);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Pushes the value still held in the grid's active editor into the focused row, so
                // an edit the user has not left yet is part of the saved list.
                gridView1.UpdateCurrentRow();
                // The complete list is passed, unchanged rows included, not only the changed ones.
                using (garleniaRepository rp = new garleniaRepository())
                    rp.updatePOSACCOUNTS(list.ToList());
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
            if (!(gridView1.GetFocusedRow() is POSACCOUNTS row)) return;
            if (DialogResult.Yes != MessageBox.Show(" Silme işlemini onaylıyor musunuz?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;
            try
            {
                // A row whose ID is 0 skips the repository call and is only removed from the list.
                if (row.ID != 0)
                    using (garleniaRepository rp = new garleniaRepository())
                        rp.deletePOSACCOUNTS(row);
                // Reached only when the repository call did not throw; after a failed delete the
                // row stays in the grid.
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
