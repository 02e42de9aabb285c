/*
 * Lists every warehouse returned by GetWAREHOUSES, with its code, description and document series
 * columns, and writes the whole list back on Save. Rows with ID 0 are inserted and the rest
 * updated, and Delete removes the focused row, calling the repository only for rows already
 * stored.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Options.settings
{
    /// <summary>The warehouses (firms / shops) and the document series each one uses, edited in the grid: new rows are inserted, the rest updated.</summary>
    public partial class depoAyar : XtraForm
    {
        BindingList<WAREHOUSES> list;
        logOperator logop = new logOperator();

        public depoAyar()
        {
            InitializeComponent();
        }

        private void depoAyar_Load(object sender, EventArgs e)
        {
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                    list = new BindingList<WAREHOUSES>(rp.GetWAREHOUSES());
                // New-item row defaults: BRANCHID from SingleSharedPrimal.subeID and STATUS 1; ID
                // is left unset, so the row is inserted on Save while its ID is 0.
                list.AddingNew += (s, a) => a.NewObject = new WAREHOUSES { BRANCHID = SingleSharedPrimal.subeID, STATUS = 1 };
                gridControl1.DataSource = list;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "depoAyar_Load", "object", Name);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the focused row's pending edit so its values are in the object before
                // they are written.
                gridView1.UpdateCurrentRow();
                using (garleniaRepository rp = new garleniaRepository())
                    foreach (var row in list.ToList())
                    {
                        // Iterating a ToList copy lets the loop put the object InsertWAREHOUSES
                        // returns in place of the row; if a write throws, rows already handled
                        // stay written and the rest are skipped.
                        if (row.ID == 0) list[list.IndexOf(row)] = rp.InsertWAREHOUSES(row);
                        else rp.updateWAREHOUSES(row);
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
            if (!(gridView1.GetFocusedRow() is WAREHOUSES row)) return;
            if (DialogResult.Yes != MessageBox.Show(" Silme işlemini onaylıyor musunuz?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;
            try
            {
                // A row never saved (ID 0) needs no repository call; if deleteWAREHOUSES throws,
                // the row stays in the list.
                if (row.ID != 0)
                    using (garleniaRepository rp = new garleniaRepository())
                        rp.deleteWAREHOUSES(row);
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
