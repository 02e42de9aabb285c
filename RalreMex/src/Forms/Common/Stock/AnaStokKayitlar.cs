/*
 * Loads both lists in one repository session into BindingLists bound to side-by-side grids, and
 * feeds the spec grid's kind lookup from the kinds loaded at that moment. Kaydet commits both
 * grids' pending edits, writes the stored kinds one by one, hands both full lists to the
 * repository in one call, then reloads. Deleting removes a stored row through the repository, and
 * an unsaved row only from its list.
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

namespace RalreMex.Forms.Common.Stock
{
    /// <summary>
    /// The main stock records the stock cards are classed by: the kinds (MAINSTOCK_KIND) and
    /// their specs (MAINSTOCK_SPEC), edited in two grids and saved together.
    /// </summary>
    public partial class AnaStokKayitlar : XtraForm
    {
        /// <summary>
        /// Rebuilt on each refresh together with specs; rows with ID 0 exist only here until
        /// Kaydet.
        /// </summary>
        BindingList<MAINSTOCK_KIND> kinds;
        BindingList<MAINSTOCK_SPEC> specs;
        logOperator logop = new logOperator();

        public AnaStokKayitlar()
        {
            InitializeComponent();
        }

        private void AnaStokKayitlar_Load(object sender, EventArgs e)
        {
            // The IO column stores an ID and shows NAME from OIType's list.
            repositoryItemLookUpIO.DataSource = new OIType().GetDataSource();
            btnYenile_Click(null, null);
        }

        private void btnYenile_Click(object sender, EventArgs e)
        {
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                {
                    kinds = new BindingList<MAINSTOCK_KIND>(rp.GetMainStokKind());
                    specs = new BindingList<MAINSTOCK_SPEC>(rp.GetMainStokSPEC());
                }
                // The handler is attached to each new list, so every kind added in the grid starts
                // with the user's branch.
                kinds.AddingNew += (s, a) => a.NewObject = new MAINSTOCK_KIND { BRANCHID = SingleSharedPrimal.subeID };
                // The saved kinds only: a new kind's ID is 0 until Kaydet, so specs are given it once it is saved.
                repositoryItemLookUpKind.DataSource = kinds.ToList();
                // The lookup holds a copy of the list, so a kind deleted in the grid stays in the
                // spec lookup until the next refresh.
                gridControlKind.DataSource = kinds;
                gridControlSpec.DataSource = specs;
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
                // Both grids' pending edits are committed first, so the lists hold what is on
                // screen.
                gridViewKind.UpdateCurrentRow();
                gridViewSpec.UpdateCurrentRow();
                using (garleniaRepository rp = new garleniaRepository())
                {
                    // Only stored kinds (ID not 0) are updated one by one; both whole lists, new
                    // rows included, then go to UpdateMainStockKINDandSPEC.
                    foreach (MAINSTOCK_KIND kind in kinds.Where(x => x.ID != 0)) rp.updateMAINSTOCK_KIND(kind);
                    rp.UpdateMainStockKINDandSPEC(kinds.ToList(), specs.ToList());
                }
                XtraMessageBox.Show("Kaydedildi");
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnSave_Click", "object", Name);
                XtraMessageBox.Show("Hata ! İşlemi Kaydedilemedi!");
            }
            // The reload runs even after a failed save, which discards unsaved grid edits and
            // rebuilds the kind lookup.
            btnYenile_Click(null, null);
        }

        private void btnDeleteKind_Click(object sender, EventArgs e)
        {
            if (!(gridViewKind.GetFocusedRow() is MAINSTOCK_KIND row)) return;
            if (DialogResult.Yes != MessageBox.Show(" Silme işlemini onaylıyor musunuz?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;
            try
            {
                // An unsaved kind is only dropped from the list; if the delete throws, the row
                // stays in place.
                if (row.ID != 0)
                    using (garleniaRepository rp = new garleniaRepository())
                        rp.deleteMAINSTOCK_KIND(row);
                kinds.Remove(row);
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnDeleteKind_Click", "object", Name);
                XtraMessageBox.Show("Hata Silinemedi !");
            }
        }

        private void btnDeleteSpec_Click(object sender, EventArgs e)
        {
            if (!(gridViewSpec.GetFocusedRow() is MAINSTOCK_SPEC row)) return;
            if (DialogResult.Yes != MessageBox.Show(" Silme işlemini onaylıyor musunuz?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;
            try
            {
                // The same rule holds for specs: ID 0 means the row was never stored, so no
                // repository call is made.
                if (row.ID != 0)
                    using (garleniaRepository rp = new garleniaRepository())
                        rp.deleteMAINSTOCK_SPEC(row);
                specs.Remove(row);
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnDeleteSpec_Click", "object", Name);
                XtraMessageBox.Show("Hata Silinemedi !");
            }
        }
    }
}
