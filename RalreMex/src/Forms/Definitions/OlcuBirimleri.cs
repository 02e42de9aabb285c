/*
 * Loads every unit into a BindingList that the grid edits and both buttons read, then writes it
 * back through a garleniaRepository opened for each action. Load must run first, since it creates
 * the list. ID 0 marks a row not yet stored: Save inserts it, and Delete only drops it from the
 * list.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Definitions
{
    /// <summary>The units of measure, edited in the grid: new rows are inserted, the rest updated.</summary>
    public partial class OlcuBirimleri : XtraForm
    {
        BindingList<UNITS> list;
        logOperator logop = new logOperator();

        public OlcuBirimleri()
        {
            InitializeComponent();
        }

        private void OlcuBirimleri_Load(object sender, EventArgs e)
        {
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                    list = new BindingList<UNITS>(rp.GetUnits());
                gridControl1.DataSource = list;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "OlcuBirimleri_Load", "object", Name);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the focused row's pending edit, including one typed into the new-item
                // row, before the loop reads the list.
                gridView1.UpdateCurrentRow();
                using (garleniaRepository rp = new garleniaRepository())
                    foreach (var row in list.ToList())
                    {
                        // The loop walks a ToList snapshot, because replacing an item while
                        // enumerating the BindingList itself would throw. Example: IDs [7, 0]
                        // update row 7, then insert the second row and put what InsertUNITS
                        // returns at index 1. A throw leaves the earlier rows saved and skips the
                        // later ones.
                        if (row.ID == 0) list[list.IndexOf(row)] = rp.InsertUNITS(row);
                        else rp.updateUNITS(row);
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
            if (!(gridView1.GetFocusedRow() is UNITS row)) return;
            if (DialogResult.Yes != MessageBox.Show(" Silme işlemini onaylıyor musunuz?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;
            try
            {
                // If deleteUNITS throws, list.Remove is skipped, so the row stays in the grid and
                // the error message shows.
                if (row.ID != 0)
                    using (garleniaRepository rp = new garleniaRepository())
                        rp.deleteUNITS(row);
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
