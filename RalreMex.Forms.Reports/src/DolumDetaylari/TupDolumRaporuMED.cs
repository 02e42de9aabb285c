/*
 * Creates the report, whose bands, labels and expression bindings are all built by
 * InitializeComponent.
 */
using System;

namespace RalreMex.Forms.Reports.DolumDetaylari
{
    public partial class TupDolumRaporuMED : DevExpress.XtraReports.UI.XtraReport
    {
        public TupDolumRaporuMED()
        {
            // Must run before callers touch the public labels or bindingSource1, which stay null
            // until it creates them.
            InitializeComponent();
        }

        private void xrLabel12_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void faturaTasarim_AfterPrint(object sender, EventArgs e)
        {

        }
    }
}
