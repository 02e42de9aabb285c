/*
 * Loads the bank list and the branch's accounts in one repository session, binds the accounts to
 * the grid, and fills the currency and warehouse lookups from shared data. Saving walks every row:
 * rows with ID 0 are inserted, and all others are updated. Deleting asks first, then removes a
 * stored row from the store before dropping it from the list.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Finance.Banka
{
    /// <summary>The bank accounts of the branch, edited in the grid: new rows are inserted, the rest updated.</summary>
    public partial class BankaHesaplar : XtraForm
    {
        BindingList<BANKACCOUNTS> list;
        logOperator logop = new logOperator();

        public BankaHesaplar()
        {
            InitializeComponent();
        }

        private void BankaHesaplar_Load(object sender, EventArgs e)
        {
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                {
                    repositoryItemLookUpBank.DataSource = rp.GetBANKS();
                    list = new BindingList<BANKACCOUNTS>(rp.GetBANKACCOUNTS(SingleSharedComplex.usrr?.BRANCHID));
                }
                repositoryItemLookUpCurrency.DataSource = SingleSharedComplex.currency;
                repositoryItemLookUpWareHouse.DataSource = SingleSharedComplex.warehouses;
                // Rows added through the grid's new-item row start with the shared branch,
                // currency 1 and AKTIVE 1.
                list.AddingNew += (s, a) => a.NewObject = new BANKACCOUNTS { BRANCHID = SingleSharedPrimal.subeID, CURRENCYID = 1, AKTIVE = 1 };
                gridControl1.DataSource = list;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                // Errors are passed both to Logger and to logOperator, with the method name; no
                // message is shown here.
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "BankaHesaplar_Load", "object", Name);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the cell being edited, so the last typed value is part of the save.
                gridView1.UpdateCurrentRow();
                using (garleniaRepository rp = new garleniaRepository())
                    foreach (var row in list.ToList())
                    {
                        // The loop runs over a copy because replacing an item in the BindingList
                        // while enumerating it would end the loop with an exception. Each inserted
                        // row is replaced in the list by what the repository returns. Every stored
                        // row is updated on each save, whether or not it changed.
                        if (row.ID == 0) list[list.IndexOf(row)] = rp.InsertBANKACCOUNTS(row);
                        else rp.updateBANKACCOUNTS(row);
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
            if (!(gridView1.GetFocusedRow() is BANKACCOUNTS row)) return;
            if (DialogResult.Yes != MessageBox.Show(" Silme işlemini onaylıyor musunuz?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;
            try
            {
                // A row never saved has ID 0 and is only dropped from the list, with no repository
                // call.
                if (row.ID != 0)
                    using (garleniaRepository rp = new garleniaRepository())
                        rp.deleteBANKACCOUNTS(row);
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
