/*
 * Shows the B2B user rows returned by GetB2BUSERS(1) together with the account cards, which serve
 * as the grid's lookup. There is no change tracking: save first copies each row's account code and
 * name from the cached cards, then inserts rows with ID 0 and updates every other row. Save does
 * not reload the list. Instead, each inserted row is replaced in place by the object the
 * repository returns.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.B2B
{
    /// <summary>The active B2B portal users, each signing in for an account, edited in the grid: new rows are inserted, the rest updated.</summary>
    public partial class B2BCariler : XtraForm
    {
        BindingList<B2BUSERS> list;
        /// <summary>
        /// The cards loaded with the form. Save reads them to find each row's account code and name
        /// by CARIID.
        /// </summary>
        List<CARDS> cards;
        logOperator logop = new logOperator();

        public B2BCariler()
        {
            InitializeComponent();
        }

        private void B2BCariler_Load(object sender, EventArgs e)
        {
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                {
                    // One list serves as both the lookup source and the cache that save reads.
                    repositoryItemLookUpCard.DataSource = cards = rp.GetCards();
                    list = new BindingList<B2BUSERS>(rp.GetB2BUSERS(1));
                    // updateB2BUSERS copies a user's commissions, so they are read while the repository is open.
                    foreach (var row in list) row.UserCommission?.ToList();
                }
                // New grid rows start with STATUS 1, the same value passed to GetB2BUSERS on load.
                list.AddingNew += (s, a) => a.NewObject = new B2BUSERS { STATUS = 1 };
                gridControl1.DataSource = list;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "B2BCariler_Load", "object", Name);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the edit in progress so it is saved.
                gridView1.UpdateCurrentRow();
                using (garleniaRepository rp = new garleniaRepository())
                    foreach (var row in list.ToList())
                    {
                        // The portal shows the account by its code and name.
                        var card = cards.FirstOrDefault(x => x.ID == row.CARIID);
                        // When no card matches CARIID, both CARIKOD and CARIADI become null.
                        row.CARIKOD = card?.CODE;
                        row.CARIADI = card?.NAME;
                        // The loop runs over a copy, so list items can be replaced while it runs.
                        // The list then holds what InsertB2BUSERS returns. If that object carries
                        // a non-zero ID, a second save updates it instead of inserting it again.
                        if (row.ID == 0) list[list.IndexOf(row)] = rp.InsertB2BUSERS(row);
                        else rp.updateB2BUSERS(row);
                    }
                // Every row has been written, whether or not it was changed.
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
            if (!(gridView1.GetFocusedRow() is B2BUSERS row)) return;
            if (DialogResult.Yes != MessageBox.Show(" Silme işlemini onaylıyor musunuz?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;
            try
            {
                // A row with ID 0 exists only in the list.
                if (row.ID != 0)
                    using (garleniaRepository rp = new garleniaRepository())
                        rp.deleteB2BUSERS(row);
                // Skipped when the store delete throws.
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
