/*
 * Fetches every movement source in the chosen date range on a background worker, along with the
 * safe and main-stock lists, and stores the results in form fields. These sources are voucher,
 * invoice, fiche, order, safe, bank, cheque and card lines. The Load handler sets the date editors
 * to today. btnFind shows an overlay and starts the worker, and DoWork fills the fields. The
 * overlay handle is kept in a field so CloseProgressPanel can close it later.
 */
using DevExpress.XtraSplashScreen;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace RalreMex.Forms.Reports
{
    public partial class GenelHareket : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// General movement report: every source of the date range, filled by backgroundWorkerGet
        /// and grouped in backgroundWorkerGet_RunWorkerCompleted.
        /// </summary>
        private List<VOUCHERLINES> irsaliyeler;
        private List<INVOICELINES> invoices;
        private List<FICHELINES> fisler;
        private List<ORDERLINES> siparisler;
        private List<SAFELINES> slines;
        private List<BANKLINES> blines;
        private List<CEKFICHELINES> cekLines;
        private List<CARDFICHELINES> cari_hareket;
        private List<SAFES> kasalar;
        private List<MAINSTOCK> stoklar;
        private List<Genel_Hareket_Class> gHareket;
        private List<Genel_Hareket_Class> gdHareket;
        /// <summary>
        /// Set by btnFind_Click and later passed to CloseProgressPanel; because of the IsBusy
        /// check, a second click while the worker runs never overwrites it.
        /// </summary>
        private IOverlaySplashScreenHandle handle;
        logOperator logop;

        public GenelHareket()
        {
            InitializeComponent();
        }

        IOverlaySplashScreenHandle ShowProgressPanel()
        {
            return SplashScreenManager.ShowOverlayForm(this);
        }

        /// <summary>
        /// Accepts null, so calling it when no overlay was shown does nothing.
        /// </summary>
        void CloseProgressPanel(IOverlaySplashScreenHandle handle)
        {
            if (handle != null)
                SplashScreenManager.CloseOverlayForm(handle);
        }

        private void GenelHareket_Load(object sender, EventArgs e)
        {
            logop = new logOperator();
            // The default range covers today from 00:00:00.000 to 23:59:59.001, using the
            // millisecond argument, so records stamped at any time today fall inside it.
            txtDate1.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0, 0);
            txtDate2.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59, 1);
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            try
            {
                // RunWorkerAsync throws if the worker is already running; this guard makes a
                // second click do nothing and avoids showing a second overlay.
                if (!backgroundWorkerGet.IsBusy)
                {
                    handle = ShowProgressPanel();
                    backgroundWorkerGet.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnFind_Click", "object", this.Name);
            }
        }

        /// <summary>
        /// The calls run one after another on one repository. If one throws, the catch logs it and
        /// the remaining calls are skipped, so fields after the failing call keep whatever they
        /// held before.
        /// </summary>
        private void backgroundWorkerGet_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                garleniaRepository muhasebe = new garleniaRepository();
                irsaliyeler = muhasebe.GetVOUCHERLINES(txtDate1.DateTime, txtDate2.DateTime, null, null);
                invoices = muhasebe.GetINVOICELINES(txtDate1.DateTime, txtDate2.DateTime, null, null);
                fisler = muhasebe.GetFICHELINES(null, txtDate1.DateTime, txtDate2.DateTime, null, null);
                siparisler = muhasebe.GetORDERLines(txtDate1.DateTime, txtDate2.DateTime, null, null);
                slines = muhasebe.GetSAFELINES(txtDate1.DateTime, txtDate2.DateTime, null, null);
                blines = muhasebe.GetBANKLINES(txtDate1.DateTime, txtDate2.DateTime, null, null);
                cekLines = muhasebe.GetCEKFICHELINES(txtDate1.DateTime, txtDate2.DateTime, null, null);
                cari_hareket = muhasebe.GetCARDFICHELINES(null, txtDate1.DateTime, txtDate2.DateTime, null, null);
                // Unlike the calls above, the safe and main-stock lists are not limited to the
                // date range.
                kasalar = muhasebe.GetSAFES(null);
                stoklar = muhasebe.GetMainStok();
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerGet_DoWork", "object", this.Name);
            }
        }
    }
}
