using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Ado;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Options;
using System;
using System.Linq;

namespace RalreMex.Forms.Extras.ExternalAppForms
{
    /// <summary>
    /// The sales invoices of the dates in the RALVARO accounting database, sent or not; the chosen
    /// ones are sent as e-invoices in EntegratorInfoInvoice, which stamps them back there.
    /// </summary>
    public partial class RalvaroInvoices : XtraForm
    {
        logOperator logop = new logOperator();

        public RalvaroInvoices()
        {
            InitializeComponent();
        }

        private void RalvaroInvoices_Load(object sender, EventArgs e)
        {
            date1.EditValue = DateTime.Now.Date;
            date2.EditValue = DateTime.Now.Date;
            btnYenile_Click(null, null);
        }

        private void btnYenile_Click(object sender, EventArgs e)
        {
            try
            {
                // Null when the database can't be reached: the list is then empty.
                gridControl1.DataSource = new RALVARO().GetINVOICE((int)TRCODEENM.SATIS_FATURASI, date1.DateTime.Date, date2.DateTime.Date.AddDays(1).AddSeconds(-1), -1, -1, SingleSharedPrimal.subeID, 0) ?? new System.Collections.Generic.List<INVOICE>();
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnYenile_Click", "object", Name);
            }
        }

        private void btnGonder_Click(object sender, EventArgs e)
        {
            var rows = gridView1.GetSelectedRows().Select(gridView1.GetRow).OfType<INVOICE>().ToList();
            if (rows.Count == 0) return;
            try
            {
                using (var frm = new EntegratorInfoInvoice { faturalar = rows })
                    frm.ShowDialog();
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnGonder_Click", "object", Name);
            }
            btnYenile_Click(null, null);
        }
    }
}
