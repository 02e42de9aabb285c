/*
 * Lists the stock slips of one trcode for the user's branch between two dates, and opens Fiche to
 * write a new one. The caller chooses the trcode through the public field. Load sets the title,
 * the warehouse lookup and a 30-day default range, then runs the same refresh as Yenile. The
 * new-slip dialog gets a prefilled header and its lookup lists, and the grid reloads when the
 * dialog closes with OK. Deleting goes through the repository and reloads the grid whatever the
 * result.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Receipt
{
    /// <summary>
    /// The stock slips of one trcode (12 opening, 10 in/out, 13 transfer, 14 production, 15 filling,
    /// 9 production plan) in the date range; a new slip is written in Fiche.
    /// </summary>
    public partial class Fiches : XtraForm
    {
        /// <summary>
        /// Must be set before the form loads, since it picks the title, the slips queried and the
        /// TRCODE of a new slip.
        /// </summary>
        public int trcode;
        logOperator logop = new logOperator();

        public Fiches()
        {
            InitializeComponent();
        }

        private void Fiches_Load(object sender, EventArgs e)
        {
            // Falls back to the designer title when trcodes is null or has no entry for trcode.
            Text = SingleSharedComplex.trcodes?.FirstOrDefault(x => x.TRCODE == trcode)?.EX1 ?? Text;
            repositoryItemLookUpDepo.DataSource = SingleSharedComplex.warehouses;
            // Both ends are date-only values, so the range runs from midnight 30 days back to
            // today's midnight.
            date1.EditValue = DateTime.Now.Date.AddDays(-30);
            date2.EditValue = DateTime.Now.Date;
            btnYenile_Click(null, null);
        }

        private void btnYenile_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToDateTime turns a null editor value into DateTime.MinValue rather than
                // throwing.
                using (garleniaRepository rp = new garleniaRepository())
                    gridControl1.DataSource = rp.GetFICHES(trcode, Convert.ToDateTime(date1.EditValue), Convert.ToDateTime(date2.EditValue), -1, SingleSharedPrimal.subeID, null);
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnYenile_Click", "object", Name);
            }
        }

        /// <summary>The header a new slip starts from, filled as BarkodluStoklarGeneral fills its opening slip.</summary>
        private void btnYeni_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is disposed when this block ends, whether or not the slip was saved.
                using (Fiche frm = new Fiche())
                {
                    frm.trcode = trcode;
                    frm.vCopy = new FICHES
                    {
                        TRCODE = trcode, DATE = DateTime.Now, TIME = DateTime.Now.TimeOfDay, CURRENCYID = 1, CURRENCYRATE = Convert.ToDouble(SingleSharedPrimal.usdSatis),
                        LOCK = false, WAREHOUSESOURCE = SingleSharedComplex.usrr?.DEFAULTDEPO, USERID = SingleSharedPrimal.userID, BRANCHID = SingleSharedPrimal.subeID,
                        FICHELINES = new List<FICHELINES>()
                    };
                    frm.wAREHOUSESBindingSource.DataSource = SingleSharedComplex.warehouses;
                    frm.uNITSBindingSource.DataSource = SingleSharedComplex.units;
                    using (garleniaRepository rp = new garleniaRepository())
                    {
                        // Only active stock cards are offered for the new slip's lines.
                        frm.mAINSTOCKBindingSource.DataSource = rp.GetMainStok().Where(y => y.ACTIVE == 1).ToList();
                        // The bands of the user's warehouse, which a production plan names.
                        frm.pRODUCTION_AREABindingSource.DataSource = rp.GetPRODUCTION_AREA(SingleSharedComplex.usrr?.DEFAULTDEPO ?? -1);
                    }
                    frm.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                    // Only an OK result reloads the list, so a cancelled dialog leaves the grid as
                    // it was.
                    if (frm.ShowDialog() == DialogResult.OK) btnYenile_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnYeni_Click", "object", Name);
            }
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            if (!(gridView1.GetFocusedRow() is FICHES row)) return;
            if (DialogResult.Yes != MessageBox.Show(" Silme işlemini onaylıyor musunuz?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;
            try
            {
                // deleteFICHES can report failure by returning false as well as by throwing, and
                // both cases show the same message.
                using (garleniaRepository rp = new garleniaRepository())
                    if (!rp.deleteFICHES(row)) XtraMessageBox.Show("Hata Silinemedi !");
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnSil_Click", "object", Name);
                XtraMessageBox.Show("Hata Silinemedi !");
            }
            // Runs after success and failure alike, so the grid is reloaded from the database
            // after any attempt.
            btnYenile_Click(null, null);
        }
    }
}
