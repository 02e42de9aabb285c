/*
 * Edits the branch's cheques and notes directly in a grid whose new-item row sits at the bottom.
 * Load binds one BindingList, filled from the repository, that Save and Delete share. The list's
 * AddingNew handler gives each added row its defaults. Save writes every row: rows with ID 0 are
 * inserted, and all others are updated. Delete removes a row from the database only if it was ever
 * saved, and from the list in either case.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Finance.CekSenet
{
    /// <summary>
    /// The cheques and notes of the branch in every status, edited in the grid: a new one starts
    /// open (AÇIK); new rows are inserted, the rest updated.
    /// </summary>
    public partial class CekListesi : XtraForm
    {
        /// <summary>
        /// Shared by Load, Save and Delete. It stays null if Load fails before it is assigned.
        /// </summary>
        BindingList<CEKSENETLIST> list;
        logOperator logop = new logOperator();

        public CekListesi()
        {
            InitializeComponent();
        }

        private void CekListesi_Load(object sender, EventArgs e)
        {
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                {
                    repositoryItemLookUpCard.DataSource = rp.GetCards();
                    list = new BindingList<CEKSENETLIST>(rp.GetCEKSENETLIST(-1, SingleSharedPrimal.subeID));
                }
                repositoryItemLookUpCurrency.DataSource = SingleSharedComplex.currency;
                repositoryItemLookUpStatus.DataSource = new Cek_Status().GetDataSource();
                // The new row's ID keeps its default of 0, which is how Save knows to insert it.
                // Branch and user come from the shared session.
                list.AddingNew += (s, a) => a.NewObject = new CEKSENETLIST { BRANCHID = SingleSharedPrimal.subeID, STATUS = 0, CURRENCYID = 1, CREATETIME = DateTime.Now, CREATEUSER = SingleSharedPrimal.userID };
                gridControl1.DataSource = list;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "CekListesi_Load", "object", Name);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Pushes the value still open in the cell editor into its row, so the last typed
                // cell is saved too.
                gridView1.UpdateCurrentRow();
                using (garleniaRepository rp = new garleniaRepository())
                    foreach (var row in list.ToList())
                    {
                        // The loop runs over a ToList copy because replacing an item while
                        // enumerating the BindingList itself would throw. Putting the returned
                        // entity in the row's place means the next Save updates it instead of
                        // inserting it again. For example, with IDs [5, 0], row 5 is updated and
                        // row 0 is inserted and replaced at index 1.
                        if (row.ID == 0) list[list.IndexOf(row)] = rp.InsertCEKSENETLIST(row);
                        else rp.updateCEKSENETLIST(row);
                    }
                // Shown only when every row succeeded. If one fails, the rows before it have
                // already been passed to the repository.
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
            if (!(gridView1.GetFocusedRow() is CEKSENETLIST row)) return;
            if (DialogResult.Yes != MessageBox.Show(" Silme işlemini onaylıyor musunuz?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;
            try
            {
                // A row with ID 0 was never inserted, so it is only removed from the list.
                if (row.ID != 0)
                    using (garleniaRepository rp = new garleniaRepository())
                        rp.deleteCEKSENETLIST(row);
                // Runs only when the database delete did not throw.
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
