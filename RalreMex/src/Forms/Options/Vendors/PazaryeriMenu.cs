/*
 * Shows the marketplace records from GetBazars in a read-only grid and routes adding and editing
 * to a modal PazaryeriEkle dialog. The list is reloaded on open, on Yenile, after a dialog closes
 * with OK and after every delete attempt, each time through a fresh garleniaRepository.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Common.Options;
using System;
using System.Windows.Forms;

namespace RalreMex.Forms.Options.Vendors
{
    /// <summary>The marketplace connections; a new one and a change to one are made in PazaryeriEkle.</summary>
    public partial class PazaryeriMenu : XtraForm
    {
        logOperator logop = new logOperator();

        public PazaryeriMenu()
        {
            InitializeComponent();
        }

        private void PazaryeriMenu_Load(object sender, EventArgs e)
        {
            // The handler ignores its arguments, so it serves as the reload routine for the whole
            // form.
            btnYenile_Click(null, null);
        }

        private void btnYenile_Click(object sender, EventArgs e)
        {
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                    gridControl1.DataSource = rp.GetBazars();
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnYenile_Click", "object", Name);
            }
        }

        /// <summary>Opens PazaryeriEkle with the connection, or empty for a new one; the list reloads after a save.</summary>
        void Open(Bazaars bazaar)
        {
            // The dialog is disposed on close; a cancelled dialog leaves the grid as it is.
            using (PazaryeriEkle frm = new PazaryeriEkle { main = bazaar })
                if (frm.ShowDialog() == DialogResult.OK) btnYenile_Click(null, null);
        }

        private void btnYeni_Click(object sender, EventArgs e) => Open(null);

        /// <summary>
        /// Also wired to the grid's DoubleClick; without a focused row nothing opens.
        /// </summary>
        private void btnDuzenle_Click(object sender, EventArgs e)
        {
            if (gridView1.GetFocusedRow() is Bazaars bazaar) Open(bazaar);
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            if (!(gridView1.GetFocusedRow() is Bazaars bazaar)) return;
            if (DialogResult.Yes != MessageBox.Show(" Silme işlemini onaylıyor musunuz?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                    rp.deleteBazaars(bazaar);
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnSil_Click", "object", Name);
                XtraMessageBox.Show("Hata Silinemedi !");
            }
            // Outside the try, so the grid is reloaded whether or not the delete succeeded.
            btnYenile_Click(null, null);
        }
    }
}
