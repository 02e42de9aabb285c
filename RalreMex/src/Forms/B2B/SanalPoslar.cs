/*
 * Lists virtual POS payments for the range chosen in two date editors and can delete the focused
 * payment. Load sets both dates to today and gives the currency lookup the shared currency list.
 * It then runs the refresh handler with null arguments, which is also how delete reloads. Each
 * refresh opens a new repository and replaces the grid's data source with the result.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using System;
using System.Windows.Forms;

namespace RalreMex.Forms.B2B
{
    /// <summary>The virtual POS payments made between two dates (both days whole), in every status.</summary>
    public partial class SanalPoslar : XtraForm
    {
        logOperator logop = new logOperator();

        public SanalPoslar()
        {
            InitializeComponent();
        }

        private void SanalPoslar_Load(object sender, EventArgs e)
        {
            date1.EditValue = DateTime.Now.Date;
            date2.EditValue = DateTime.Now.Date;
            // Set before the first refresh so that CURRENCYID values show as CURRENCYNAME as soon
            // as rows appear.
            repositoryItemLookUpCurrency.DataSource = SingleSharedComplex.currency;
            btnYenile_Click(null, null);
        }

        /// <summary>
        /// The range starts at date1's midnight and ends one second before the next day. For
        /// example, date2 of 5 March becomes 5 March 23:59:59, so payments made any time that day
        /// are included.
        /// </summary>
        private void btnYenile_Click(object sender, EventArgs e)
        {
            try
            {
                // The payments come from the portal, so every branch is listed.
                using (garleniaRepository rp = new garleniaRepository())
                    gridControl1.DataSource = rp.GetPOSPAYMENTS(-1, date1.DateTime.Date, date2.DateTime.Date.AddDays(1).AddSeconds(-1), null);
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnYenile_Click", "object", Name);
            }
        }

        /// <summary>
        /// After a successful delete the grid is reloaded from the repository instead of having the
        /// row removed locally. A failed delete skips the reload.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!(gridView1.GetFocusedRow() is POSPAYMENTS row)) return;
            if (DialogResult.Yes != MessageBox.Show(" Silme işlemini onaylıyor musunuz?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                    rp.deletePOSPAYMENTS(row);
                btnYenile_Click(null, null);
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
