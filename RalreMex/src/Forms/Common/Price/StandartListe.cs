/*
 * Loads the price rows and the product lookup in one repository session into a BindingList shown
 * in the grid, then notes which rows the user edits. On Kaydet, rows with ID 0 are inserted and
 * edited rows that have an ID are updated. The list and the changed set are rebuilt together on
 * every refresh, so an edit only counts against the list it was made in. Deleting removes a stored
 * row through the repository first, then from the list.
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

namespace RalreMex.Forms.Common.Price
{
    /// <summary>
    /// The standard price list (PRICEMODEL: list number SFID, price group, product, price), edited
    /// in the grid: new rows are inserted, rows with an edited cell updated.
    /// </summary>
    public partial class StandartListe : XtraForm
    {
        /// <summary>
        /// A new list replaces this one on each refresh, and saving swaps inserted rows into it in
        /// place.
        /// </summary>
        BindingList<PRICEMODEL> list;
        /// <summary>
        /// Holds the rows edited since the last load or save; new rows need not be here, because ID
        /// 0 alone marks them for insert.
        /// </summary>
        readonly HashSet<PRICEMODEL> changed = new HashSet<PRICEMODEL>();
        logOperator logop = new logOperator();

        public StandartListe()
        {
            InitializeComponent();
        }

        private void StandartListe_Load(object sender, EventArgs e)
        {
            // The lookup sources are set before the first load, so the lookup columns can show
            // names as soon as rows arrive.
            repositoryItemLookUpUnit.DataSource = SingleSharedComplex.units;
            repositoryItemLookUpCurrency.DataSource = SingleSharedComplex.currency;
            repositoryItemLookUpTax.DataSource = SingleSharedComplex.taxs;
            btnYenile_Click(null, null);
        }

        private void btnYenile_Click(object sender, EventArgs e)
        {
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                {
                    repositoryItemLookUpProduct.DataSource = rp.GetPRICEPRODUCTS();
                    list = new BindingList<PRICEMODEL>(rp.GetPRICEMODEL());
                }
                // The entries point at rows of the previous list, so they are dropped along with
                // it.
                changed.Clear();
                // The handler is attached to the fresh list each time, so each added row gets it
                // once and starts with ACTIVE 1, CURRENCY 1 and the user's branch.
                list.AddingNew += (s, a) => a.NewObject = new PRICEMODEL { ACTIVE = 1, BRANCHID = SingleSharedPrimal.subeID, CURRENCY = 1 };
                gridControl1.DataSource = list;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnYenile_Click", "object", Name);
            }
        }

        /// <summary>
        /// An edited row is saved with the others (PRICEMODEL raises no change of its own); a VAT
        /// code is stored with its rate, which the agreements reckon their VAT-included prices from.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Handles without a PRICEMODEL behind them, such as a null row, are ignored.
            if (!(gridView1.GetRow(e.RowHandle) is PRICEMODEL row)) return;
            changed.Add(row);
            // If no tax has that ID, FirstOrDefault yields null and TAXPER becomes null too.
            if (e.Column.FieldName == "TAXID") row.TAXPER = SingleSharedComplex.taxs.FirstOrDefault(x => x.ID == row.TAXID)?.TAXPER;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the focused row's pending edit first, so its values are in the list
                // before the loop reads them.
                gridView1.UpdateCurrentRow();
                // The loop runs over a copy, because items of list are replaced while it runs.
                using (garleniaRepository rp = new garleniaRepository())
                    foreach (var row in list.ToList())
                    {
                        // The object returned by InsertPRICEMODEL takes the new row's place;
                        // stored rows that were never edited are not written.
                        if (row.ID == 0) list[list.IndexOf(row)] = rp.InsertPRICEMODEL(row);
                        else if (changed.Contains(row)) rp.updatePRICEMODEL(row);
                    }
                // This is reached only when every write succeeded; after a failure the set is
                // kept, so the next Kaydet writes those rows again.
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
            if (!(gridView1.GetFocusedRow() is PRICEMODEL row)) return;
            if (DialogResult.Yes != MessageBox.Show(" Silme işlemini onaylıyor musunuz?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;
            try
            {
                // A row with ID 0 was never stored, so it is only removed from the list; if the
                // delete throws, the row stays in the list.
                if (row.ID != 0)
                    using (garleniaRepository rp = new garleniaRepository())
                        rp.deletePRICEMODEL(row);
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
