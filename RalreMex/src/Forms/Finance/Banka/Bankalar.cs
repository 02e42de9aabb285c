/*
 * Loads all banks into a BindingList bound to an editable grid and writes the whole list back on
 * save: rows with ID 0 are inserted, the others updated. Each handler opens and disposes its own
 * garleniaRepository, and failures are logged to both Logger and logOperator.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Finance.Banka
{
    /// <summary>The banks, edited in the grid: new rows are inserted, the rest updated.</summary>
    public partial class Bankalar : XtraForm
    {
        BindingList<BANKS> list;
        logOperator logop = new logOperator();

        public Bankalar()
        {
            InitializeComponent();
        }

        private void Bankalar_Load(object sender, EventArgs e)
        {
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                    list = new BindingList<BANKS>(rp.GetBANKS());
                // Defaults for rows typed into the new-item row: the user's BRANCHID, null when no
                // user is set, and AKTIVE 1.
                list.AddingNew += (s, a) => a.NewObject = new BANKS { BRANCHID = SingleSharedComplex.usrr?.BRANCHID, AKTIVE = 1 };
                gridControl1.DataSource = list;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "Bankalar_Load", "object", Name);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Pushes the focused row's pending cell edit into its object before the list is
                // read.
                gridView1.UpdateCurrentRow();
                using (garleniaRepository rp = new garleniaRepository())
                    foreach (var row in list.ToList())
                    {
                        // Works on a copy, since replacing an item while enumerating the
                        // BindingList itself would fail; an inserted row is swapped for what
                        // InsertBANKS returns.
                        if (row.ID == 0) list[list.IndexOf(row)] = rp.InsertBANKS(row);
                        else rp.updateBANKS(row);
                    }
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
            if (!(gridView1.GetFocusedRow() is BANKS row)) return;
            if (DialogResult.Yes != MessageBox.Show(" Silme işlemini onaylıyor musunuz?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;
            try
            {
                // Unsaved rows (ID 0) are only dropped from the list; removal follows a delete
                // call that did not throw.
                if (row.ID != 0)
                    using (garleniaRepository rp = new garleniaRepository())
                        rp.deleteBANKS(row);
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
