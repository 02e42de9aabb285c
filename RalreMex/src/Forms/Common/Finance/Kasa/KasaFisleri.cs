/*
 * Lists the branch's cash slips for the chosen dates and sends new and edited slips to FastWorker
 * as a modal dialog. The collection button calls OpenWorker with 0 and the payment button with 1,
 * both without a slip. Edit reloads the focused slip by ID and passes its IO as that code.
 * OpenWorker sets the worker's fields before ShowDialog and reloads the list only when the dialog
 * returns OK. Delete asks first, then deletes and reloads.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using System;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Finance.Kasa
{
    /// <summary>
    /// The cash slips of the branch between two dates. A collection or payment is entered, and a
    /// slip edited, in FastWorker on its cash side (6), as the quick entries open it.
    /// </summary>
    public partial class KasaFisleri : XtraForm
    {
        logOperator logop = new logOperator();

        public KasaFisleri()
        {
            InitializeComponent();
        }

        private void KasaFisleri_Load(object sender, EventArgs e)
        {
            date1.EditValue = DateTime.Now.Date;
            date2.EditValue = DateTime.Now.Date;
            repositoryItemLookUpTrcode.DataSource = SingleSharedComplex.trcodes;
            // The handler ignores its arguments, so null is enough to run the first load.
            btnYenile_Click(null, null);
        }

        private void btnYenile_Click(object sender, EventArgs e)
        {
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                    gridControl1.DataSource = rp.GetSAFEFICHIES(-1, date1.DateTime, date2.DateTime, SingleSharedPrimal.subeID, null);
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnYenile_Click", "object", Name);
            }
        }

        private void btnTahsilat_Click(object sender, EventArgs e)
        {
            OpenWorker(0, null);
        }

        private void btnOdeme_Click(object sender, EventArgs e)
        {
            OpenWorker(1, null);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (!(gridView1.GetFocusedRow() is SAFEFICHIES row)) return;
            try
            {
                SAFEFICHIES slip;
                // The slip is read again by ID, so the worker gets what the repository returns for
                // that ID rather than the list row.
                using (garleniaRepository rp = new garleniaRepository())
                    slip = rp.GetSAFEFICHIES(row.ID);
                // A null IO falls back to 0, the code the collection button uses. An IO of 1 opens
                // the slip with the payment button's code.
                OpenWorker(slip.IO ?? 0, slip);
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnEdit_Click", "object", Name);
            }
        }

        void OpenWorker(int trCodeFast, SAFEFICHIES slip)
        {
            FastWorker wk = new FastWorker();
            wk.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
            wk.trCodeFast = trCodeFast;
            // Fixed to 6 and disabled so the user cannot switch the worker away from the cash
            // side.
            wk.radioGroup1.EditValue = 6;
            wk.radioGroup1.Enabled = false;
            if (slip != null)
            {
                // The card comes from the first line. A slip with no lines, or with null
                // SAFELINES, gives a null card.
                wk.crdn = slip.SAFELINES?.FirstOrDefault()?.CARDS;
                wk.main = slip;
                // Set only for an existing slip. The new-entry buttons leave these fields as the
                // worker creates them.
                wk.update = true;
            }
            wk.ShowDialog();
            // ShowDialog blocks until the worker closes. Any result other than OK leaves the grid
            // unchanged.
            if (wk.DialogResult == DialogResult.OK)
                btnYenile_Click(null, null);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!(gridView1.GetFocusedRow() is SAFEFICHIES row)) return;
            if (DialogResult.Yes != MessageBox.Show(" Silme işlemini onaylıyor musunuz?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                    rp.deleteSAFEFICHIES(row);
                // Reloads only after a delete that did not throw.
                btnYenile_Click(null, null);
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
