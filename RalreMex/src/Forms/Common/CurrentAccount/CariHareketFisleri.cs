/*
 * Lists account slips between two dates, showing TRCODE values through a lookup over the shared
 * trcodes list, and can delete the focused slip. Load sets the lookup source first, sets the range
 * to the last 30 days up to today, then runs the refresh handler. Delete treats a false result
 * from the repository the same as an exception, and reloads the grid either way.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using System;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.CurrentAccount
{
    /// <summary>The account slips (CARDFICHES) of every type in the date range, of the user's branch.</summary>
    public partial class CariHareketFisleri : XtraForm
    {
        logOperator logop = new logOperator();

        public CariHareketFisleri()
        {
            InitializeComponent();
        }

        private void CariHareketFisleri_Load(object sender, EventArgs e)
        {
            repositoryItemLookUpTrcode.DataSource = SingleSharedComplex.trcodes;
            // For example, if today is 10 April, the range starts on 11 March.
            date1.EditValue = DateTime.Now.Date.AddDays(-30);
            date2.EditValue = DateTime.Now.Date;
            btnYenile_Click(null, null);
        }

        private void btnYenile_Click(object sender, EventArgs e)
        {
            try
            {
                // Both editor values are passed as they are, at midnight, with no extension of the
                // end date. An empty editor converts to DateTime.MinValue.
                using (garleniaRepository rp = new garleniaRepository())
                    gridControl1.DataSource = rp.GetCARDFICHES(-1, Convert.ToDateTime(date1.EditValue), Convert.ToDateTime(date2.EditValue), SingleSharedPrimal.subeID);
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnYenile_Click", "object", Name);
            }
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            if (!(gridView1.GetFocusedRow() is CARDFICHES row)) return;
            if (DialogResult.Yes != MessageBox.Show(" Silme işlemini onaylıyor musunuz?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;
            try
            {
                // deleteCARDFICHES reports a refusal by returning false. That shows the same
                // message as a thrown error.
                using (garleniaRepository rp = new garleniaRepository())
                    if (!rp.deleteCARDFICHES(row)) XtraMessageBox.Show("Hata Silinemedi !");
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnSil_Click", "object", Name);
                XtraMessageBox.Show("Hata Silinemedi !");
            }
            // Sits outside the try, so the list reloads after success, refusal or error. Only a
            // declined confirmation returns before reaching here.
            btnYenile_Click(null, null);
        }
    }
}
