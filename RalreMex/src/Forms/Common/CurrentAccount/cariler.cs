/*
 * Lists all account cards. New, edit and grid double-click all go through one dialog opener, and
 * the focused card can be deleted. Every change path ends by calling the refresh handler, which
 * reads the whole card list again from a new repository. Load does nothing but run that first
 * refresh.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using System;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.CurrentAccount
{
    /// <summary>The account cards; a new card and a change to one are made in CariEkle.</summary>
    public partial class cariler : XtraForm
    {
        logOperator logop = new logOperator();

        public cariler()
        {
            InitializeComponent();
        }

        private void cariler_Load(object sender, EventArgs e)
        {
            btnYenile_Click(null, null);
        }

        private void btnYenile_Click(object sender, EventArgs e)
        {
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                    gridControl1.DataSource = rp.GetCards();
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnYenile_Click", "object", Name);
            }
        }

        /// <summary>Opens CariEkle with the card, or empty for a new one; the list reloads after a save.</summary>
        void Open(CARDS card)
        {
            // The dialog is disposed once closed. Only DialogResult.OK triggers a reload, so
            // cancelling leaves the grid unchanged.
            using (CariEkle frm = new CariEkle { card = card })
                if (frm.ShowDialog() == DialogResult.OK) btnYenile_Click(null, null);
        }

        private void btnYeni_Click(object sender, EventArgs e) => Open(null);

        /// <summary>
        /// The grid's DoubleClick is wired here too. Nothing opens when no row is focused or the
        /// focused row is not a CARDS.
        /// </summary>
        private void btnDuzenle_Click(object sender, EventArgs e)
        {
            if (gridView1.GetFocusedRow() is CARDS card) Open(card);
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            // Returns before any repository work when there is no focused card or the user
            // declines the confirmation.
            if (!(gridView1.GetFocusedRow() is CARDS card)) return;
            if (DialogResult.Yes != MessageBox.Show(" Silme işlemini onaylıyor musunuz?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                    rp.deleteCARDS(card);
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnSil_Click", "object", Name);
                XtraMessageBox.Show("Hata Silinemedi !");
            }
            // Outside the try, so the list is reloaded whether the delete succeeded or failed.
            btnYenile_Click(null, null);
        }
    }
}
