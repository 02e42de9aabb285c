/*
 * Lists the stored exchange rates newest first and lets the user add a new rate. The editors start
 * from SingleSharedComplex.rates. Save inserts an ExRate stamped with the current time and user,
 * puts the returned record into SingleSharedComplex.rates, and refreshes the list.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using System;
using System.Linq;

namespace RalreMex.Forms.B2B
{
    /// <summary>
    /// The exchange rates set for the program, newest first, and a new one: entered by hand
    /// (Manuel Kur) or marked automatic; the newest is the rate the session uses.
    /// </summary>
    public partial class ExRates : XtraForm
    {
        logOperator logop = new logOperator();

        public ExRates()
        {
            InitializeComponent();
        }

        private void ExRates_Load(object sender, EventArgs e)
        {
            // With no current rate, the editors show 0 and unchecked.
            txtRate.EditValue = SingleSharedComplex.rates?.Rate ?? 0;
            checkAuto.Checked = SingleSharedComplex.rates?.Auto ?? false;
            btnYenile_Click(null, null);
        }

        private void btnYenile_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid is read-only, so it receives a sorted plain List and not a bindable
                // one.
                using (garleniaRepository rp = new garleniaRepository())
                    gridControl1.DataSource = rp.GetExRates().OrderByDescending(x => x.Date).ToList();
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
                // SingleSharedComplex.rates is replaced only if the insert returns. If the insert
                // throws, the session keeps its previous rate.
                using (garleniaRepository rp = new garleniaRepository())
                    SingleSharedComplex.rates = rp.InsertExRate(new ExRate { Rate = Convert.ToDouble(txtRate.EditValue), Auto = checkAuto.Checked, Date = DateTime.Now, UserID = SingleSharedComplex.usrr.ID });
                // The refresh places the new rate at the top, because the list is sorted by Date
                // descending.
                btnYenile_Click(null, null);
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnSave_Click", "object", Name);
                XtraMessageBox.Show("Hata ! İşlemi Kaydedilemedi!");
            }
        }
    }
}
