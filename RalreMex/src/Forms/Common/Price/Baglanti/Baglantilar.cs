/*
 * Lists the branch's agreements in a read-only grid and sends every add, edit and view through one
 * Open method, which fills a BaglantiEkle dialog with lookup data and the chosen row. The grid is
 * refilled by btnYenile_Click, which load, an OK from the dialog and every delete attempt all
 * call. Sil deletes the focused agreement through the repository after a Yes answer.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using System;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Price.Baglanti
{
    /// <summary>The sales and purchase agreements of the branch; each is added, changed and viewed in BaglantiEkle.</summary>
    public partial class Baglantilar : XtraForm
    {
        logOperator logop = new logOperator();

        public Baglantilar()
        {
            InitializeComponent();
        }

        private void Baglantilar_Load(object sender, EventArgs e)
        {
            // The status lookup is bound before the first fill so the Durum column shows names
            // rather than raw STATUS values from the start.
            repositoryItemLookUpStatus.DataSource = statusTypes.GetDataSourceAgreement();
            btnYenile_Click(null, null);
        }

        private void btnYenile_Click(object sender, EventArgs e)
        {
            try
            {
                // Left open, as the program's lists leave theirs: BaglantiEkle reads the agreement's relations.
                garleniaRepository rp = new garleniaRepository();
                // Two queries for the same branch, first argument 0 then 1, are joined into one
                // list, so the rows of 0 come first in the grid's unsorted order.
                gridControl1.DataSource = rp.GetAGREEMENTS(0, SingleSharedPrimal.subeID, -1, null).Concat(rp.GetAGREEMENTS(1, SingleSharedPrimal.subeID, -1, null)).ToList();
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnYenile_Click", "object", Name);
            }
        }

        /// <summary>Opens BaglantiEkle on the agreement (null for a new one); the list reloads after a save.</summary>
        void Open(AGREEMENTS main, bool look)
        {
            try
            {
                using (BaglantiEkle frm = new BaglantiEkle())
                {
                    // The repository is closed before ShowDialog, so everything the dialog needs
                    // from it is loaded into the form's lists first.
                    using (garleniaRepository rp = new garleniaRepository())
                    {
                        frm.exGrups = rp.GetPricedProductsGrups();
                        frm.mAINSTOCKBindingSource.DataSource = rp.GetMainStok();
                    }
                    frm.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                    frm.main = main;
                    // With main null (Yeni) the null-conditional leaves crdn null as well.
                    frm.crdn = main?.CARDS;
                    frm.look = look;
                    // A cancelled or closed dialog leaves the grid as it is.
                    if (frm.ShowDialog() == DialogResult.OK) btnYenile_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "Open", "object", Name);
            }
        }

        private void btnYeni_Click(object sender, EventArgs e) => Open(null, false);

        private void btnDuzenle_Click(object sender, EventArgs e)
        {
            // With no focused row, as in an empty grid, the pattern fails and nothing opens;
            // btnGor_Click differs only by passing look true.
            if (gridView1.GetFocusedRow() is AGREEMENTS row) Open(row, false);
        }

        private void btnGor_Click(object sender, EventArgs e)
        {
            if (gridView1.GetFocusedRow() is AGREEMENTS row) Open(row, true);
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            if (!(gridView1.GetFocusedRow() is AGREEMENTS row)) return;
            if (DialogResult.Yes != MessageBox.Show(" Silme işlemini onaylıyor musunuz?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;
            try
            {
                // A false result and an exception both end in the same message, the exception
                // after logging.
                using (garleniaRepository rp = new garleniaRepository())
                    if (!rp.deleteAGREEMENTS(row)) XtraMessageBox.Show("Hata Silinemedi !");
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnSil_Click", "object", Name);
                XtraMessageBox.Show("Hata Silinemedi !");
            }
            // Reloads whether the delete worked or not, so the grid matches what is stored.
            btnYenile_Click(null, null);
        }
    }
}
