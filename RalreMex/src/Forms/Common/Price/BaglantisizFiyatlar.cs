/*
 * Keeps an editable grid of PRICENOAGREEMENT rows without a main stock, bound through a
 * BindingList that btnYenile_Click rebuilds along with the account and product lookups. The cell
 * handler records edited rows in changed, and Kaydet walks the list once: rows with ID 0 are
 * inserted, recorded rows updated, the rest left alone. Sil deletes a stored row before taking it
 * off the list.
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
    /// The account prices of price products made without an agreement (PRICENOAGREEMENT rows with
    /// no main stock), edited in the grid: new rows are inserted, rows with an edited cell updated.
    /// </summary>
    public partial class BaglantisizFiyatlar : XtraForm
    {
        BindingList<PRICENOAGREEMENT> list;
        /// <summary>
        /// Holds each edited row once however many of its cells change; emptied on every reload and
        /// after a save that finishes.
        /// </summary>
        readonly HashSet<PRICENOAGREEMENT> changed = new HashSet<PRICENOAGREEMENT>();
        logOperator logop = new logOperator();

        public BaglantisizFiyatlar()
        {
            InitializeComponent();
        }

        private void BaglantisizFiyatlar_Load(object sender, EventArgs e)
        {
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
                    repositoryItemLookUpCard.DataSource = rp.GetCards();
                    repositoryItemLookUpProduct.DataSource = rp.GetPRICEPRODUCTS();
                    list = new BindingList<PRICENOAGREEMENT>(rp.GetPRICENOAGREEMENT().Where(x => x.MainStockID == null).ToList());
                }
                changed.Clear();
                // Rows added from the grid's new-item row start with this branch and CURRENCYID 1;
                // Kaydet reads an ID of 0 as not yet stored.
                list.AddingNew += (s, a) => a.NewObject = new PRICENOAGREEMENT { BRANCHID = SingleSharedPrimal.subeID, CURRENCYID = 1 };
                gridControl1.DataSource = list;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnYenile_Click", "object", Name);
            }
        }

        /// <summary>An edited row is saved with the others (PRICENOAGREEMENT raises no change of its own).</summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (gridView1.GetRow(e.RowHandle) is PRICENOAGREEMENT row) changed.Add(row);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Posts the cell still being edited so its value reaches the row before the loop
                // reads it.
                gridView1.UpdateCurrentRow();
                using (garleniaRepository rp = new garleniaRepository())
                    foreach (var row in list.ToList())
                    {
                        // Example: with A (ID 5, edited) and B (ID 0), B is replaced by the object
                        // InsertPRICEAGREEMENT returns and A is updated; an unedited stored row is
                        // not sent.
                        if (row.ID == 0) list[list.IndexOf(row)] = rp.InsertPRICEAGREEMENT(row);
                        else if (changed.Contains(row)) rp.updatePRICENOAGREEMENT(row);
                    }
                // Reached only if every row went through; after an exception the set keeps its
                // rows for the next try.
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
            if (!(gridView1.GetFocusedRow() is PRICENOAGREEMENT row)) return;
            if (DialogResult.Yes != MessageBox.Show(" Silme işlemini onaylıyor musunuz?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;
            try
            {
                // A row with ID 0 was never stored, so it is only removed from the list.
                if (row.ID != 0)
                    using (garleniaRepository rp = new garleniaRepository())
                        rp.deletePRICENOAGREEMENT(row);
                // An exception from the delete skips this, so the row stays visible.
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
