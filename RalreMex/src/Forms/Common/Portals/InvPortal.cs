using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Options;
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Portals
{
    /// <summary>
    /// The e-document portal: the sales invoices (E-Fatura), sales despatches (E-İrsaliye) or
    /// purchase despatches (E-Müstahsil) of the dates not sent yet; the chosen ones are sent in
    /// EntegratorInfoInvoice, EntegratorInfoDespatch or EntegratorInfoMM.
    /// </summary>
    public partial class InvPortal : XtraForm
    {
        logOperator logop = new logOperator();
        // The listed documents keep their repository, so the sender reads their lines, stocks,
        // taxes and accounts as it maps them.
        garleniaRepository rp;

        public InvPortal()
        {
            InitializeComponent();
            FormClosed += (s, e) => rp?.Dispose();
        }

        private void InvPortal_Load(object sender, EventArgs e)
        {
            date1.EditValue = DateTime.Now.Date;
            date2.EditValue = DateTime.Now.Date;
            comboType.SelectedIndex = 0;
        }

        private void btnYenile_Click(object sender, EventArgs e)
        {
            try
            {
                // Unpublished (PUBLISHED 0) documents of every status of the branch.
                rp?.Dispose();
                rp = new garleniaRepository();
                if (comboType.SelectedIndex == 0)
                    gridControl1.DataSource = rp.GetINVOICE((int)TRCODEENM.SATIS_FATURASI, date1.DateTime.Date, date2.DateTime.Date, -1, 0, SingleSharedPrimal.subeID, 0);
                else
                    gridControl1.DataSource = rp.GetVOUCHER(comboType.SelectedIndex == 1 ? 21 : 20, date1.DateTime.Date, date2.DateTime.Date, -1, 0, SingleSharedPrimal.subeID, 0, -1);
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnYenile_Click", "object", Name);
            }
        }

        private void btnGonder_Click(object sender, EventArgs e)
        {
            IList rows = gridView1.GetSelectedRows().Select(gridView1.GetRow).Where(x => x != null).ToList();
            if (rows.Count == 0) return;
            try
            {
                Form sendWindow;
                if (comboType.SelectedIndex == 0)
                    sendWindow = new EntegratorInfoInvoice { faturalar = rows.Cast<INVOICE>().ToList() };
                else if (comboType.SelectedIndex == 1)
                    sendWindow = new EntegratorInfoDespatch { Despatchos = rows.Cast<VOUCHER>().ToList() };
                else
                    sendWindow = new EntegratorInfoMM { Despatchos = rows.Cast<VOUCHER>().ToList() };
                using (sendWindow)
                    sendWindow.ShowDialog();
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
