/*
 * Shows the stored price agreements in a read-only grid and sends new, edit and inspect through
 * one helper that opens BaglantiliFiyatEkle. The grid is read again from the repository on load,
 * after the dialog closes with OK, and after every delete attempt. Edits are never made in this
 * grid, only in the dialog.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using System;
using System.Windows.Forms;

namespace RalreMex.Forms.Price.Baglanti
{
    /// <summary>
    /// The product prices agreed in agreements (PRICEAGREEMENT); they are set per account and
    /// agreement in BaglantiliFiyatEkle, which takes its account and price-list choices from here.
    /// </summary>
    public partial class BaglantiliFiyatlar : XtraForm
    {
        logOperator logop = new logOperator();

        public BaglantiliFiyatlar()
        {
            InitializeComponent();
        }

        private void BaglantiliFiyatlar_Load(object sender, EventArgs e)
        {
            // Load reuses the refresh handler; its arguments are ignored.
            btnYenile_Click(null, null);
        }

        private void btnYenile_Click(object sender, EventArgs e)
        {
            try
            {
                // Left open, as the program's lists leave theirs: the columns read each row's relations.
                gridControl1.DataSource = new garleniaRepository().GetPRICEAGREEMENT();
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnYenile_Click", "object", Name);
            }
        }

        /// <summary>Opens BaglantiliFiyatEkle on the price (null for new ones); the list reloads after a save.</summary>
        void Open(PRICEAGREEMENT main, bool look)
        {
            try
            {
                // The account and price-list sources come from a repository that is disposed
                // before ShowDialog, while currencies come from the shared
                // SingleSharedComplex.currency cache.
                using (BaglantiliFiyatEkle frm = new BaglantiliFiyatEkle())
                {
                    using (garleniaRepository rp = new garleniaRepository())
                    {
                        frm.cARDSBindingSource.DataSource = rp.GetCards();
                        frm.lookSFID.Properties.DataSource = rp.GetSFIDGROUP();
                    }
                    frm.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                    frm.main = main;
                    // look is true only on the path from btnGor_Click, which the grid's
                    // double-click also runs.
                    frm.look = look;
                    // Any result other than OK, such as closing the dialog, leaves the grid as it
                    // is.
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
            // Without a focused row, for example on an empty grid, nothing opens.
            if (gridView1.GetFocusedRow() is PRICEAGREEMENT row) Open(row, false);
        }

        private void btnGor_Click(object sender, EventArgs e)
        {
            if (gridView1.GetFocusedRow() is PRICEAGREEMENT row) Open(row, true);
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            if (!(gridView1.GetFocusedRow() is PRICEAGREEMENT row)) return;
            if (DialogResult.Yes != MessageBox.Show(" Silme işlemini onaylıyor musunuz?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;
            try
            {
                // A delete can fail either by returning false or by throwing; both paths show the
                // same message.
                using (garleniaRepository rp = new garleniaRepository())
                    if (!rp.deletePRICEAGREEMENT(row)) XtraMessageBox.Show("Hata Silinemedi !");
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnSil_Click", "object", Name);
                XtraMessageBox.Show("Hata Silinemedi !");
            }
            // Reloads after success or failure, so a deleted row disappears and a row that failed
            // to delete stays.
            btnYenile_Click(null, null);
        }
    }
}
