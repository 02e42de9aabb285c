/*
 * Loads the gauge rows with their details, and the main-stock lookup, in one repository session,
 * then binds the rows to the grid. Save and Delete open their own garleniaRepository and share the
 * list that Load built, so Load must succeed first. A row with ID 0 is unsaved: Save inserts it,
 * and Delete only removes it from the list.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using System.Collections.Generic;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Definitions
{
    /// <summary>The filling gauge: for a product and a cylinder volume, the amount a pressure (bar) fills, edited in the grid: new rows are inserted, the rest updated.</summary>
    public partial class OlcuCetveliAyar : XtraForm
    {
        BindingList<SCALES> list;
        logOperator logop = new logOperator();

        public OlcuCetveliAyar()
        {
            InitializeComponent();
        }

        private void OlcuCetveliAyar_Load(object sender, EventArgs e)
        {
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                {
                    // Feeds the Malzeme column's lookup editor, which stores a stock ID in
                    // MAINSTOCKIN and shows that stock's PRODUCT.
                    repositoryItemLookUpStock.DataSource = rp.GetMainStok();
                    list = new BindingList<SCALES>(rp.GetSCALES());
                    // updateSCALES copies a row's details, so they are read while the repository is open.
                    foreach (var row in list) row.SCALEDETAILS.ToList();
                }
                // Hooked after the list is built, so it shapes only rows added in the grid. They
                // get an empty, non-null SCALEDETAILS list, like the loaded rows' filled ones.
                list.AddingNew += (s, a) => a.NewObject = new SCALES { SCALEDETAILS = new List<SCALEDETAILS>() };
                gridControl1.DataSource = list;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "OlcuCetveliAyar_Load", "object", Name);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Pushes the focused row's unfinished edit into the list before saving.
                gridView1.UpdateCurrentRow();
                using (garleniaRepository rp = new garleniaRepository())
                    foreach (var row in list.ToList())
                    {
                        // Iterates a snapshot because the indexer assignment would break
                        // enumeration of the BindingList. An inserted row is replaced in place by
                        // the result of InsertSCALES, so it keeps its grid position. A throw stops
                        // the loop with the earlier rows already saved.
                        if (row.ID == 0) list[list.IndexOf(row)] = rp.InsertSCALES(row);
                        else rp.updateSCALES(row);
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
            if (!(gridView1.GetFocusedRow() is SCALES row)) return;
            if (DialogResult.Yes != MessageBox.Show(" Silme işlemini onaylıyor musunuz?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;
            try
            {
                // Unsaved rows have no stored record. A failed deleteSCALES skips Remove and
                // leaves the row listed.
                if (row.ID != 0)
                    using (garleniaRepository rp = new garleniaRepository())
                        rp.deleteSCALES(row);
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
