/*
 * Lets the user choose how to settle the document held in main, which is acted on only when it is
 * a VOUCHER or an INVOICE. The cash and bank buttons each build a Finance.FastWorker, copy the
 * document's number, direction, amount and currency into it, show it modally, and then close this
 * form. The designer leaves the cheque and transfer buttons disabled and wires no click handlers
 * to them. On load the progress panel is shown while backgroundWorkerload runs, and the worker's
 * completion handler hides it again. Callers set main, and crdn where a card applies, before
 * showing the form.
 */
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Receipt
{
    public partial class Tahsilat : DevExpress.XtraEditors.XtraForm
    {
        List<BANKACCOUNTS> baccount;
        public List<CARDS> cARDs;
        List<CURRENCIES> currency;
        List<SAFEFICHIES> fishes;

        logOperator logop;
        List<SAFES> safess;
        /// <summary>
        /// Document being settled; any type other than VOUCHER or INVOICE makes both buttons simply
        /// close the form.
        /// </summary>
        public object main;
        /// <summary>
        /// Card passed on unchanged to each FastWorker the buttons open.
        /// </summary>
        public CARDS crdn;

        public Tahsilat()
        {
            InitializeComponent();
        }

        private void btnKasa_Click(object sender, EventArgs e)
        {
            try
            {
                // The type test picks the voucher or invoice path; a null main matches neither.
                if (main is VOUCHER)
                {
                    Finance.FastWorker fte = new Finance.FastWorker();
                    fte.cURRENCIESBindingSource.DataSource = RalreMex.Common.SingleSharedComplex.currency;
                    fte.crdn = crdn;
                    // trCodeFast is 1 only for a purchase waybill and 0 for every other voucher
                    // code.
                    fte.trCodeFast = ((VOUCHER)main).TRCODE == (int)TRCODEENM.ALIM_IRSALIYESI ? 1 : 0;
                    // The cash button sets 6 here; the bank button sets 5.
                    fte.radioGroup1.EditValue = 6;
                    // The slip number is the series followed by the document number, e.g. "A" and
                    // "123" give "A123".
                    fte.txtFisno.Text = ((VOUCHER)main).SERI + ((VOUCHER)main).DOCUMENTNUMBER;
                    // When fte.main is set and the safe slip list is null or non-empty, the worker
                    // goes into update mode; otherwise the amount field is prefilled with
                    // TAXEXAMOUNT.
                    if (fte.main != null && (((VOUCHER)main).SAFEFICHIES == null || ((VOUCHER)main).SAFEFICHIES.Count != 0))
                        fte.update = true;
                    else
                        fte.txtMiktar.EditValue = ((VOUCHER)main).TAXEXAMOUNT;
                    fte.PaymentCurrencyID = ((VOUCHER)main).CURRENCYID;
                    fte.irsaliye = (VOUCHER)main;
                    // ShowDialog blocks until the worker closes, so Close below runs only after
                    // the payment dialog is done.
                    fte.ShowDialog();
                }
                else if (main is INVOICE)
                {

                    Finance.FastWorker fte = new Finance.FastWorker();
                    fte.cURRENCIESBindingSource.DataSource = RalreMex.Common.SingleSharedComplex.currency;
                    fte.crdn = crdn;
                    // As in the voucher path, 1 marks a purchase invoice and 0 any other invoice
                    // code.
                    fte.trCodeFast = ((INVOICE)main).TRCODE == (int)TRCODEENM.ALIM_FATURASI ? 1 : 0;
                    fte.radioGroup1.EditValue = 6;
                    fte.txtFisno.Text = ((INVOICE)main).SERI + ((INVOICE)main).DOCUMENTNUMBER;
                    if (fte.main != null && (((INVOICE)main).SAFEFICHIES == null || ((INVOICE)main).SAFEFICHIES.Count != 0))
                        fte.update = true;
                    else
                        fte.txtMiktar.EditValue = ((INVOICE)main).TAXEXAMOUNT;
                    fte.PaymentCurrencyID = ((INVOICE)main).CURRENCYID;
                    // The invoice goes to fatura and a voucher goes to irsaliye, so the worker
                    // knows which kind of document it settles.
                    fte.fatura = (INVOICE)main;
                    fte.ShowDialog();

                }
                // Runs for either document type or none; an exception skips it, so the chooser
                // stays open after logging.
                Close();

            }
            catch (Exception ae)
            {
                // Each failure is logged twice: once to the shared Logger and once through logop
                // with the handler and form names.
                RalreMex.Common.Shared.Logger.AddLog(ae);
                logop.DataErors(ae.Message + "\n" + ae.StackTrace, "btnKasa_Click", "object", Name);

            }


        }
        private void Tahsilat_Load(object sender, EventArgs e)
        {
            // The panel stays visible from load until RunWorkerCompleted hides it.
            progressPanel1.Visible = true;
            backgroundWorkerload.RunWorkerAsync();
        }

        private void backgroundWorkerload_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {

            }
            catch (Exception ae)
            {
                RalreMex.Common.Shared.Logger.AddLog(ae);
                logop.DataErors(ae.Message + "\n" + ae.StackTrace, "backgroundWorkerLoad_DoWork", "object", Name);

            }
        }
        private void backgroundWorkerload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The control can be touched directly here because RunWorkerCompleted is raised on the
            // UI thread that started the worker.
            progressPanel1.Visible = false;
        }

        private void btnBank_Click(object sender, EventArgs e)
        {
            try
            {
                if (main is VOUCHER)
                {
                    Finance.FastWorker fte = new Finance.FastWorker();
                    fte.cURRENCIESBindingSource.DataSource = RalreMex.Common.SingleSharedComplex.currency;
                    fte.crdn = crdn;
                    fte.trCodeFast = ((VOUCHER)main).TRCODE == (int)TRCODEENM.ALIM_IRSALIYESI ? 1 : 0;
                    // Bank choice: value 5, and the update test below checks BANKFICHIES instead
                    // of SAFEFICHIES.
                    fte.radioGroup1.EditValue = 5;
                    fte.txtFisno.Text = ((VOUCHER)main).SERI + ((VOUCHER)main).DOCUMENTNUMBER;
                    if (fte.main != null && (((VOUCHER)main).BANKFICHIES == null || ((VOUCHER)main).BANKFICHIES.Count != 0))
                        fte.update = true;
                    else
                        fte.txtMiktar.EditValue = ((VOUCHER)main).TAXEXAMOUNT;
                    // As in the cash path, the payment currency follows the document's currency.
                    fte.PaymentCurrencyID = ((VOUCHER)main).CURRENCYID;
                    fte.irsaliye = (VOUCHER)main;
                    fte.ShowDialog();
                }
                else if (main is INVOICE)
                {

                    Finance.FastWorker fte = new Finance.FastWorker();
                    fte.cURRENCIESBindingSource.DataSource = RalreMex.Common.SingleSharedComplex.currency;
                    fte.crdn = crdn;
                    fte.trCodeFast = ((INVOICE)main).TRCODE == (int)TRCODEENM.ALIM_FATURASI ? 1 : 0;
                    fte.radioGroup1.EditValue = 5;
                    fte.txtFisno.Text = ((INVOICE)main).SERI + ((INVOICE)main).DOCUMENTNUMBER;
                    if (fte.main != null && (((INVOICE)main).BANKFICHIES == null || ((INVOICE)main).BANKFICHIES.Count != 0))
                        fte.update = true;
                    else
                        fte.txtMiktar.EditValue = ((INVOICE)main).TAXEXAMOUNT;
                    fte.PaymentCurrencyID = ((INVOICE)main).CURRENCYID;
                    fte.fatura = (INVOICE)main;
                    fte.ShowDialog();

                }
                // Closes the form after the bank dialog returns, in the same way as the cash
                // handler.
                Close();

            }
            catch (Exception ae)
            {
                RalreMex.Common.Shared.Logger.AddLog(ae);
                logop.DataErors(ae.Message + "\n" + ae.StackTrace, "backgroundWorkerLoad_DoWork", "object", Name);

            }

        }
    }
}
