/*
 * Lists the branch's cheque and note slips for the chosen dates and shows the lines of the focused
 * slip in a second grid. Load sets both date editors to today and fills the status and
 * transaction-code lookups, then runs the refresh handler. Refresh reads the slips through a
 * repository that is disposed right after the call, then calls the focus handler itself so the
 * lines grid matches the new rows. Delete asks first, deletes through a fresh repository, then
 * reloads. Every failure is written both to Logger and to logop with its stack trace.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using System;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Finance.CekSenet
{
    /// <summary>The cheque and note slips of the branch between two dates, with the lines of the focused slip.</summary>
    public partial class CekFisleri : XtraForm
    {
        logOperator logop = new logOperator();

        public CekFisleri()
        {
            InitializeComponent();
        }

        private void CekFisleri_Load(object sender, EventArgs e)
        {
            date1.EditValue = DateTime.Now.Date;
            date2.EditValue = DateTime.Now.Date;
            repositoryItemLookUpStatus.DataSource = new Cek_Status().GetDataSource();
            repositoryItemLookUpTrcode.DataSource = SingleSharedComplex.trcodes;
            // The handler never reads its arguments, so passing null is enough to run the first
            // load.
            btnYenile_Click(null, null);
        }

        private void btnYenile_Click(object sender, EventArgs e)
        {
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                    gridControl1.DataSource = rp.GetCEKFISCHIES(-1, date1.DateTime, date2.DateTime, SingleSharedPrimal.subeID);
                // Skipped when the load throws, so the lines grid then keeps whatever it showed
                // before.
                gridView1_FocusedRowChanged(null, null);
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnYenile_Click", "object", Name);
            }
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // With no focused row, a row of another type, or null CEKFICHELINES, the chain gives
            // null and the lines grid is left empty. Otherwise ToList binds a new list built from
            // the lines.
            gridControlLines.DataSource = (gridView1.GetFocusedRow() as CEKFISCHIES)?.CEKFICHELINES?.ToList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Returns quietly when the grid is empty or nothing is focused.
            if (!(gridView1.GetFocusedRow() is CEKFISCHIES row)) return;
            if (DialogResult.Yes != MessageBox.Show(" Silme işlemini onaylıyor musunuz?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                    rp.deleteCEKFISCHIES(row);
                // The reload runs only after a delete that did not throw, so a failed delete
                // leaves the row on screen.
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
