/*
 * Reads the discount definitions once on load into a grid-bound list and marks loaded rows when a
 * cell in them changes. Save inserts rows with ID 0, updates only the marked rows and clears the
 * marks after a full pass. Delete removes the focused row from the database when it has an ID,
 * then from the list.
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

namespace RalreMex.Forms.Definitions
{
    /// <summary>
    /// The discount definitions (PRICEDISCOUNT: name, up to five rates, validity dates), edited in
    /// the grid: new rows are inserted, rows with an edited cell updated.
    /// </summary>
    public partial class IndrimTanimlari : XtraForm
    {
        BindingList<PRICEDISCOUNT> list;
        /// <summary>
        /// Edited rows awaiting save, compared by PRICEDISCOUNT's own equality; rows with ID 0 are
        /// inserted whether marked or not.
        /// </summary>
        readonly HashSet<PRICEDISCOUNT> changed = new HashSet<PRICEDISCOUNT>();
        logOperator logop = new logOperator();

        public IndrimTanimlari()
        {
            InitializeComponent();
        }

        private void IndrimTanimlari_Load(object sender, EventArgs e)
        {
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                    list = new BindingList<PRICEDISCOUNT>(rp.GetPRICEDISCOUNT());
                // New rows start today at midnight, from DateTime.Now.Date, with DATEEND and the
                // rates left at their defaults.
                list.AddingNew += (s, a) => a.NewObject = new PRICEDISCOUNT { BRANCHID = SingleSharedPrimal.subeID, DATESTART = DateTime.Now.Date };
                gridControl1.DataSource = list;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "IndrimTanimlari_Load", "object", Name);
            }
        }

        /// <summary>An edited row is saved with the others (PRICEDISCOUNT raises no change of its own).</summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // When GetRow gives no PRICEDISCOUNT, nothing is marked.
            if (gridView1.GetRow(e.RowHandle) is PRICEDISCOUNT row) changed.Add(row);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the focused row's pending edit so the loop sees it.
                gridView1.UpdateCurrentRow();
                using (garleniaRepository rp = new garleniaRepository())
                    foreach (var row in list.ToList())
                    {
                        // Example: rows with IDs 0, 3 and 5 where only 5 was edited give one
                        // insert and one update. The insert result replaces the row in the list,
                        // hence the ToList copy.
                        if (row.ID == 0) list[list.IndexOf(row)] = rp.InsertPRICEDISCOUNT(row);
                        else if (changed.Contains(row)) rp.updatePRICEDISCOUNT(row);
                    }
                // Skipped when a call throws, so the marked rows are updated again on the next
                // save.
                changed.Clear();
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
            if (!(gridView1.GetFocusedRow() is PRICEDISCOUNT row)) return;
            if (DialogResult.Yes != MessageBox.Show(" Silme işlemini onaylıyor musunuz?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;
            try
            {
                if (row.ID != 0)
                    using (garleniaRepository rp = new garleniaRepository())
                        rp.deletePRICEDISCOUNT(row);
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
