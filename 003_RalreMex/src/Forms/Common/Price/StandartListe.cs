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
    /// in the grid: new rows are inserted, changed rows updated.
    /// </summary>
    public partial class StandartListe : XtraForm
    {
        BindingList<PRICEMODEL> list;
        readonly HashSet<PRICEMODEL> changed = new HashSet<PRICEMODEL>();
        logOperator logop = new logOperator();

        public StandartListe()
        {
            InitializeComponent();
        }

        private void StandartListe_Load(object sender, EventArgs e)
        {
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
                changed.Clear();
                list.AddingNew += (s, a) => a.NewObject = new PRICEMODEL { ACTIVE = 1, BRANCHID = SingleSharedPrimal.subeID, CURRENCY = 1 };
                list.ListChanged += (s, a) => { if (a.ListChangedType == ListChangedType.ItemChanged) changed.Add(list[a.NewIndex]); };
                gridControl1.DataSource = list;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnYenile_Click", "object", Name);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                gridView1.UpdateCurrentRow();
                using (garleniaRepository rp = new garleniaRepository())
                    foreach (var row in list.ToList())
                    {
                        if (row.ID == 0) list[list.IndexOf(row)] = rp.InsertPRICEMODEL(row);
                        else if (changed.Contains(row)) rp.updatePRICEMODEL(row);
                    }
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
