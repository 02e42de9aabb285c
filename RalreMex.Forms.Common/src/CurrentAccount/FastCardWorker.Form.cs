using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using RalreMex.Forms.Common.ServerSide;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.CurrentAccount
{
    /// <summary>
    /// Quick account statement: the movements of the chosen account between the two dates, and
    /// its open order lines. A movement can be deleted or printed, the statement printed, and an
    /// order line turned into a despatch.
    /// </summary>
    public partial class FastCardWorker
    {
        public event EventHandler Element4Click;
        public event EventHandler B2BSiparisClicked;
        public List<DEBIT_LIST> debitlist;
        public List<MAINSTOCK> mainStok;
        public CARDS crdn;
        private garleniaRepository rp = new garleniaRepository();
        private logOperator logop;
        private List<Cari_Hareket_Rapor_Class> cariHareket;
        private List<ORDERLINES> orderLines;
        private List<DebitModel> listDebit;

        public FastCardWorker()
        {
            InitializeComponent();
        }

        private void FastCardWorker_Load(object sender, EventArgs e)
        {
            logop = new logOperator();
            txtDate1.EditValue = new DateTime(DateTime.Now.Year, 1, 1, 0, 0, 0, 0);
            txtDate2.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59, 1);
            if (crdn != null)
                cardSelected();
        }

        private void buttonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                carilerServer frm = new carilerServer();
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    crdn = frm.crd;
                    cardSelected();
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "buttonEdit1_ButtonClick", "object", Name);
            }
        }

        /// <summary>
        /// Reads the movements (slips and orders included), the balances by kind and the open order
        /// lines of the account, off the UI thread, and shows them.
        /// </summary>
        private async void cardSelected()
        {
            if (crdn == null) return;
            try
            {
                buttonEdit1.Text = crdn.NAME;
                gridView2.LoadingPanelVisible = true;
                int cardID = crdn.ID;
                DateTime dt1 = Convert.ToDateTime(txtDate1.EditValue);
                DateTime dt2 = Convert.ToDateTime(txtDate2.EditValue);
                await Task.Run(() =>
                {
                    cariHareket = rp.GetCari_Hareket_Rapor_Class(cardID, dt1, dt2, false, true, true);
                    listDebit = rp.GetDEBITS(cardID);
                    orderLines = rp.GetORDERLinesOpen().Where(x => x.ORDER?.RECEIVERID == cardID).ToList();
                });
                gridControl1.DataSource = cariHareket;
                gridControl2.DataSource = orderLines;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "cardSelected", "object", Name);
            }
            gridView2.LoadingPanelVisible = false;
        }

        /// <summary>
        /// Deletes a movement by its kind: 1 stock slip, 2 despatch, 4 account slip, 5 bank slip,
        /// 6 cash slip (the whole slip of the line), 18 order, 90 debit line.
        /// </summary>
        private bool delete(int type, object result)
        {
            try
            {
                switch (type)
                {
                    case 1: return rp.deleteFICHES((FICHES)result);
                    case 2: return rp.deleteVOUCHER((VOUCHER)result);
                    case 4: return rp.deleteCARDFICHES(((CARDFICHELINES)result).CARDFICHES);
                    case 5: return rp.deleteBANKFICHIES(((BANKLINES)result).BANKFICHIES);
                    case 6: return rp.deleteSAFEFICHIES(((SAFELINES)result).SAFEFICHIES);
                    case 18: return rp.deleteORDER((ORDER)result);
                    case 90: return rp.deleteDebitLines((DebitLines)result);
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
            }
            return false;
        }
    }
}
