/*
 * Loads the warehouses, units and production areas, then writes the whole grid back on Save,
 * inserting rows whose ID is 0 and updating the rest. Delete removes the focused row, calling the
 * repository only for rows that are already stored.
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
    /// <summary>The production areas (bands) of the warehouses, with the unit they produce in, edited in the grid: new rows are inserted, the rest updated.</summary>
    public partial class ProductionAreaSettings : XtraForm
    {
        BindingList<PRODUCTION_AREA> list;
        logOperator logop = new logOperator();

        public ProductionAreaSettings()
        {
            InitializeComponent();
        }

        private void ProductionAreaSettings_Load(object sender, EventArgs e)
        {
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                {
                    // Sources for the Depo and Varsayılan Birim lookups, whose columns hold
                    // WareHouseID and DEFAULTUNIT values and display the WAREHOUSE and UNIT names.
                    repositoryItemLookUpWareHouse.DataSource = rp.GetWAREHOUSES();
                    repositoryItemLookUpUnit.DataSource = rp.GetUnits();
                    list = new BindingList<PRODUCTION_AREA>(rp.GetPRODUCTION_AREA(-1));
                }
                // No AddingNew handler is set, so rows from the new-item row start with whatever
                // the PRODUCTION_AREA constructor gives them.
                gridControl1.DataSource = list;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "ProductionAreaSettings_Load", "object", Name);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the focused row's pending edit before the loop reads the objects.
                gridView1.UpdateCurrentRow();
                using (garleniaRepository rp = new garleniaRepository())
                    foreach (var row in list.ToList())
                    {
                        // The ToList copy lets the loop replace entries; each unsaved row takes
                        // the place of the object InsertPRODUCTION_AREA returns. An exception
                        // partway through leaves earlier rows written and later ones not, and
                        // shows the error message instead of Kaydedildi.
                        if (row.ID == 0) list[list.IndexOf(row)] = rp.InsertPRODUCTION_AREA(row);
                        else rp.updatePRODUCTION_AREA(row);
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
            if (!(gridView1.GetFocusedRow() is PRODUCTION_AREA row)) return;
            if (DialogResult.Yes != MessageBox.Show(" Silme işlemini onaylıyor musunuz?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;
            try
            {
                // Unsaved rows (ID 0) are only dropped from the list; a failed repository delete
                // leaves the row in the grid.
                if (row.ID != 0)
                    using (garleniaRepository rp = new garleniaRepository())
                        rp.deletePRODUCTION_AREA(row);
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
