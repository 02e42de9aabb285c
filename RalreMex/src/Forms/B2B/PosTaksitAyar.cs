/*
 * Edits the virtual POS instalment options in a grid. The grid has lookups for POS accounts and
 * for the current branch's bank accounts. Save passes the whole list to updatePOSTAKSIT in one
 * call and does not reload. Delete asks for confirmation, removes a saved row from the store and
 * drops the row from the list.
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
    /// <summary>The virtual POS instalment options, edited in the grid and saved together (new rows are inserted).</summary>
    public partial class PosTaksitAyar : XtraForm
    {
        BindingList<POSTAKSIT> list;
        logOperator logop = new logOperator();

        public PosTaksitAyar()
        {
            InitializeComponent();
        }

        private void PosTaksitAyar_Load(object sender, EventArgs e)
        {
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                {
                    repositoryItemLookUpPos.DataSource = rp.GetPOSACCOUNTS();
                    // Only the current branch's bank accounts can be chosen.
                    repositoryItemLookUpAccount.DataSource = rp.GetBANKACCOUNTS(SingleSharedPrimal.subeID);
                    list = new BindingList<POSTAKSIT>(rp.GetPOSTAKSIT());
                }
                // New grid rows start as active.
                list.AddingNew += (s, a) => a.NewObject = new POSTAKSIT { AKTIF = true };
                gridControl1.DataSource = list;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "PosTaksitAyar_Load", "object", Name);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the edit in progress so it is included.
                gridView1.UpdateCurrentRow();
                // New, edited and unchanged rows all go to updatePOSTAKSIT together in a single
                // call.
                using (garleniaRepository rp = new garleniaRepository())
                    rp.updatePOSTAKSIT(list.ToList());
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
            // Leaves when no data row has focus.
            if (!(gridView1.GetFocusedRow() is POSTAKSIT row)) return;
            if (DialogResult.Yes != MessageBox.Show(" Silme işlemini onaylıyor musunuz?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;
            try
            {
                // A row with ID 0 exists only in the list.
                if (row.ID != 0)
                    using (garleniaRepository rp = new garleniaRepository())
                        rp.deletePOSTAKSIT(row);
                // Skipped when the store delete throws, so the row stays visible.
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
