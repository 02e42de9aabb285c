/*
 * Shows and edits the main-stock prices of the account picked in lookCards. Each pick rebuilds the
 * BindingList from the repository and binds it; Kaydet hands the rows that have a stock, with the
 * picked account's ID, to one repository call and then reloads the same account, and Sil only
 * takes the focused row off the list.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Price
{
    /// <summary>
    /// The direct prices of one account: its prices set on main stocks (PRICENOAGREEMENT rows with
    /// a main stock). Kaydet writes the grid as the account's whole set.
    /// </summary>
    public partial class DirekFiyatlar : XtraForm
    {
        BindingList<PRICENOAGREEMENT> list;
        logOperator logop = new logOperator();

        public DirekFiyatlar()
        {
            InitializeComponent();
        }

        private void DirekFiyatlar_Load(object sender, EventArgs e)
        {
            repositoryItemLookUpCurrency.DataSource = SingleSharedComplex.currency;
            repositoryItemLookUpTax.DataSource = SingleSharedComplex.taxs;
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                {
                    lookCards.Properties.DataSource = rp.GetCards();
                    repositoryItemLookUpStock.DataSource = rp.GetMainStok();
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "DirekFiyatlar_Load", "object", Name);
            }
        }

        private void lookCards_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared pick returns here and leaves the previous account's rows in the grid.
            if (lookCards.EditValue == null) return;
            int cardID = (int)lookCards.EditValue;
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                    list = new BindingList<PRICENOAGREEMENT>(rp.GetCardPRICENOAGREEMENT_MAINSTOCK(cardID).Where(x => x.MainStockID != null).ToList());
                // Each reload makes a new list, so the handler is attached once per list; new rows
                // start with the picked account, this branch and CURRENCYID 1 but no main stock.
                list.AddingNew += (s, a) => a.NewObject = new PRICENOAGREEMENT { CARDID = cardID, BRANCHID = SingleSharedPrimal.subeID, CURRENCYID = 1 };
                gridControl1.DataSource = list;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "lookCards_EditValueChanged", "object", Name);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // No account has been picked yet, so there is nothing to write and lookCards holds no
            // ID to cast.
            if (list == null) return;
            try
            {
                gridView1.UpdateCurrentRow();
                using (garleniaRepository rp = new garleniaRepository())
                    rp.InsertPRICENOAGREEMENT_MAINSTOCK(list.Where(x => x.MainStockID != null).ToList(), (int)lookCards.EditValue);
                XtraMessageBox.Show("Kaydedildi");
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnSave_Click", "object", Name);
                XtraMessageBox.Show("Hata ! İşlemi Kaydedilemedi!");
            }
            // Runs after success or failure, so the grid is rebuilt from what is stored for the
            // same account.
            lookCards_EditValueChanged(null, null);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing is written here; the row is simply absent from the list Kaydet passes next.
            if (gridView1.GetFocusedRow() is PRICENOAGREEMENT row) list.Remove(row);
        }
    }
}
