using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Reports.DolumDetaylari;
using System;
using System.Collections.Generic;

namespace RalreMex.Forms.Reports
{
    /// <summary>
    /// The filling slips (trcode 15) of the date range, of the user's branch; below, the cylinders the
    /// chosen slip filled (its fill report), which Rapor prints on TupDolumRaporuMED.
    /// </summary>
    public partial class DolumRaporu : XtraForm
    {
        logOperator logop = new logOperator();
        // Left open: the fill report reads the relations of the chosen slip's lines, loaded by this context.
        garleniaRepository rp = new garleniaRepository();
        List<FICHELINES> lines;

        public DolumRaporu()
        {
            InitializeComponent();
        }

        private void DolumRaporu_Load(object sender, EventArgs e)
        {
            date1.EditValue = DateTime.Now.Date;
            date2.EditValue = DateTime.Now.Date;
            btnYenile_Click(null, null);
        }

        private void btnYenile_Click(object sender, EventArgs e)
        {
            try
            {
                // The cylinders below belong to the chosen slip of the range shown.
                lines = null;
                gridControl2.DataSource = null;
                gridControl1.DataSource = rp.GetFICHES((int)TRCODEENM.DOLUM_FISI, Convert.ToDateTime(date1.EditValue), Convert.ToDateTime(date2.EditValue), -1, SingleSharedPrimal.subeID, null);
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnYenile_Click", "object", Name);
            }
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (!(gridView1.GetFocusedRow() is FICHES fis)) return;
            try
            {
                lines = rp.GetFillReport(15, Convert.ToDateTime(date1.EditValue), Convert.ToDateTime(date2.EditValue), fis);
                gridControl2.DataSource = lines;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "gridView1_FocusedRowChanged", "object", Name);
            }
        }

        private void btnRapor_Click(object sender, EventArgs e)
        {
            try
            {
                TupDolumRaporuMED report = new TupDolumRaporuMED();
                report.bindingSource1.DataSource = lines;
                report.CreateDocument();
                report.ShowRibbonPreviewDialog();
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnRapor_Click", "object", Name);
            }
        }
    }
}
