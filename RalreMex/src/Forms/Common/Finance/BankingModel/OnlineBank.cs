using DevExpress.XtraEditors;
using RalreMex.Common.BankApi;
using RalreMex.Common.BankApi.Model.CustomModel;
using RalreMex.Common.Shared;
using System;
using System.Collections.Generic;

namespace RalreMex.Forms.Common.Finance.BankingModel
{
    /// <summary>
    /// The banks the online bank service serves. Bağlan signs in to the service (asking for the
    /// user once and keeping it) and focuses the bank the service answers for.
    /// </summary>
    public partial class OnlineBank : XtraForm
    {
        List<BankTree> banks;
        BankApiClient client;
        logOperator logop = new logOperator();

        public OnlineBank()
        {
            InitializeComponent();
        }

        private void OnlineBank_Load(object sender, EventArgs e)
        {
            banks = new BankTree().GetBanks();
            gridControl1.DataSource = banks;
        }

        private void btnBaglan_Click(object sender, EventArgs e)
        {
            try
            {
                client = new BankApiClient();
                gridView1.FocusedRowHandle = banks.FindIndex(x => x.BankType == client.typos);
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnBaglan_Click", "object", Name);
                XtraMessageBox.Show("Bağlantı Kurulamadı!");
            }
        }
    }
}
