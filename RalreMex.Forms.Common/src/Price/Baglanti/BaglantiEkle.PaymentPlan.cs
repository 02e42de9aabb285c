/*
 * Runs the payment-plan and collection side of the agreement entry form, along with the
 * account-group, currency and price-list pickers. Plan lines from the PayPlan dialog are kept in
 * one list behind paymentPlanLinesBindingSource. PlanLines creates that list on first use. Add,
 * edit and delete change the list and then reset the binding so the grid redraws. Collections go
 * through the quick entry dialog and are reloaded with getPayementDetails. Most actions first need
 * crdn to be set. Those that touch stored data also need main to carry a non-zero ID; otherwise
 * the user is asked to save first.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using RalreMex.Forms.Common.Finance.OdemePlan;
using RalreMex.Forms.Reports;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Price.Baglanti
{
    /// <summary>
    /// The handlers the designer code wires but the first commit lacks, and the two loaders the
    /// load calls: the agreement's collections and its payment plan lines.
    /// </summary>
    public partial class BaglantiEkle
    {
        /// <summary>The account's cash, bank and cheque lines tied to the agreement.</summary>
        private List<Cari_Hareket_Rapor_Class> getPayementDetails(int agreementID)
        {
            // A fresh repository is opened per call and disposed on return. The account ID is read
            // from crdn, so crdn must be set before this is called.
            using (garleniaRepository rp = new garleniaRepository())
                return rp.GetAgreementsPays(crdn.ID, agreementID);
        }

        /// <summary>The lines of the payment plans tied to the agreement.</summary>
        private List<PaymentPlanLines> PayPlansRefersh(int agreementID)
        {
            // An agreement can have several plans, and SelectMany flattens all their lines into
            // one list. For example, plans of 3 and 4 instalments give 7 lines.
            using (garleniaRepository rp = new garleniaRepository())
                return rp.GetPaymentPlanAgreemnet(agreementID).SelectMany(x => x.PaymentPlanLines).ToList();
        }

        private void backgroundWorkerLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork runs on a thread-pool thread, so no control is touched here; the grid is
            // bound only in the completed handler.
            RunTask();
        }

        private void backgroundWorkerLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            gridBakiye.DataSource = listDebit;
        }

        private void buttonEdit1_Click(object sender, EventArgs e)
        {
            // A click opens the account picker only while no account is chosen. Once one is set, a
            // click does nothing here.
            if (crdn == null)
                buttonEdit1_ButtonClick(null, null);
        }

        private void buttonEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the picker when no account is chosen. Otherwise it moves focus on by
            // sending a Tab key.
            if (e.KeyCode == Keys.Return)
            {
                if (crdn == null)
                    buttonEdit1_ButtonClick(null, null);
                else
                    SendKeys.Send("{TAB}");
            }
        }

        private void lookCardG_EditValueChanged(object sender, EventArgs e)
        {
            // The account group sets the agreement's currency, as the first group does when the
            // account is chosen.
            var group = crdn?.CARDGROUP?.FirstOrDefault(x => x.ID == (int?)lookCardG.EditValue);
            // With no account, no groups or no matching ID, the currency and caption are left
            // unchanged.
            if (group == null) return;
            lookCurrency.EditValue = group.CURRENCYID;
            txtCardCode.Text = group.CURRENCIES?.CURRENCYNAME + " Grubu";
        }

        private void lookCurrency_EditValueChanged(object sender, EventArgs e)
        {
            // Rates are filled in only for a new agreement, where main is null or its ID is 0. A
            // saved agreement keeps its stored rate when the currency editor changes.
            if (lookCurrency.EditValue == null || (main != null && main.ID != 0)) return;
            int currency = Convert.ToInt32(lookCurrency.EditValue);
            // Currency ID 2 takes Item2 of usdTuple, 3 takes Item2 of euroTuple, and any other ID
            // gets a rate of 1.0. A null tuple leaves the rate empty.
            if (currency == 2) txtCurrencyRate.EditValue = GetMBCurrency.usdTuple?.Item2;
            else if (currency == 3) txtCurrencyRate.EditValue = GetMBCurrency.euroTuple?.Item2;
            else txtCurrencyRate.EditValue = 1.0;
        }

        private void txtAgreementAmount_EditValueChanged(object sender, EventArgs e)
        {
            // The agreed amount feeds the collections page, which works out what is still open.
            txtAgreementAmount2.EditValue = txtAgreementAmount.EditValue;
        }

        private async void btnListeGetir_Click(object sender, EventArgs e)
        {
            if (crdn == null)
            {
                XtraMessageBox.Show("Cari Seçiniz.");
                return;
            }
            gridViewPricaAgreement.ShowLoadingPanel();
            var lines = await GetPriceAgreement1((int?)lookSFID.EditValue, null);
            // A null result keeps the price agreements already listed in place.
            if (lines != null)
            {
                pAgrements = lines;
                pRICEAGREEMENTBindingSource.DataSource = pAgrements;
            }
            gridViewPricaAgreement.HideLoadingPanel();
        }

        /// <summary>The agreement report: the agreement, its movements and its bank collections.</summary>
        private void btnRapor_Click(object sender, EventArgs e)
        {
            var rapor = new BaglantiRaporu();
            rapor.aGREEMENTSBindingSource.DataSource = main;
            // The movement band is given the same data source object that the form's voucher lines
            // use.
            rapor.bindingDetailLines.DataSource = vOUCHERLINESBindingSource.DataSource;
            // OfType keeps only the collection lines whose result is a BANKLINES, so cash and
            // cheque lines are dropped. A source that is not a List<Cari_Hareket_Rapor_Class>
            // gives null.
            rapor.bANKLINESBindingSource.DataSource = (bindingSourceCariHareketReport.DataSource as List<Cari_Hareket_Rapor_Class>)?.Select(x => x.result).OfType<BANKLINES>().ToList();
            rapor.lblRaporTarih.Text = DateTime.Now.ToShortDateString();
            // The pages are built before the ribbon preview opens.
            rapor.CreateDocument();
            rapor.ShowRibbonPreview();
        }

        /// <summary>
        /// This is null when the focused handle is negative, as DevExpress gives group and new-item
        /// rows. It is also null when the row is not a plan line.
        /// </summary>
        PaymentPlanLines FocusedPlanLine => gridViewPayPlanLines.FocusedRowHandle < 0 ? null : gridViewPayPlanLines.GetFocusedRow() as PaymentPlanLines;

        /// <summary>The plan lines as the grid lists them, so new plans can be added and saved ones removed.</summary>
        List<PaymentPlanLines> PlanLines()
        {
            // The bound list is reused when it is a List<PaymentPlanLines>. Otherwise, for example
            // with a null source on a new agreement, an empty list is bound, so later AddRange and
            // RemoveAll calls edit exactly what the grid shows.
            var lines = paymentPlanLinesBindingSource.DataSource as List<PaymentPlanLines> ?? new List<PaymentPlanLines>();
            paymentPlanLinesBindingSource.DataSource = lines;
            return lines;
        }

        private void btnPayAdd_Click(object sender, EventArgs e)
        {
            if (crdn == null)
            {
                XtraMessageBox.Show("Cari Seçiniz.");
                return;
            }
            // The new plan is seeded with the agreement's price, currency and rate.
            PayPlan plan = new PayPlan { crdn = crdn, trcode = (int)TRCODEENM.ODEME_PLANI };
            plan.txtTotalAmount.EditValue = txtPrice.EditValue;
            plan.lookCurrency.EditValue = lookCurrency.EditValue;
            plan.txtRate.EditValue = txtCurrencyRate.EditValue;
            if (plan.ShowDialog() == DialogResult.OK)
            {
                // Saving the agreement ties the listed plans to it.
                PlanLines().AddRange(plan.plan.PaymentPlanLines);
                // A plain List raises no change events, so without ResetBindings the grid would
                // not show the added lines.
                paymentPlanLinesBindingSource.ResetBindings(false);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            var line = FocusedPlanLine;
            // A line with no loaded PaymentPlan is skipped, because the dialog is opened on that
            // plan object.
            if (line?.PaymentPlan == null) return;
            PayPlan plan = new PayPlan { crdn = crdn, trcode = line.PaymentPlan.TRCODE, plan = line.PaymentPlan };
            plan.lookCurrency.EditValue = line.CurrencyID;
            plan.txtRate.EditValue = line.CurrencyRate;
            if (plan.ShowDialog() == DialogResult.OK)
            {
                // Every listed line with the edited plan's PaymentPlanID is dropped and the
                // dialog's lines are added. For example, a 3-line plan edited to 4 instalments
                // ends with 4 lines.
                PlanLines().RemoveAll(x => x.PaymentPlanID == line.PaymentPlanID);
                PlanLines().AddRange(plan.plan.PaymentPlanLines);
                paymentPlanLinesBindingSource.ResetBindings(false);
            }
        }

        private async void btnPayDelete_Click(object sender, EventArgs e)
        {
            var line = FocusedPlanLine;
            if (line == null) return;
            // Nothing is removed unless the answer is Yes.
            if (DialogResult.Yes != MessageBox.Show("Silme işlemini onaylıyor musunuz?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1))
                return;
            // A plan not saved yet only leaves the list; a saved one is deleted with its lines.
            if (line.PaymentPlanID == 0 || await Task.Run(() => delete(80, line)))
            {
                // For a saved plan, every line with its PaymentPlanID goes. For an unsaved plan
                // (ID 0), only the focused line object itself goes, because all unsaved plans
                // share ID 0.
                PlanLines().RemoveAll(x => x.PaymentPlanID == line.PaymentPlanID && (line.PaymentPlanID != 0 || x == line));
                paymentPlanLinesBindingSource.ResetBindings(false);
            }
            else
                MessageBox.Show("HATA Silinemedi.");
        }

        private void btnPayPlanInfo_Click(object sender, EventArgs e)
        {
            var line = FocusedPlanLine;
            if (line == null) return;
            // The totals cover every listed line of the focused line's plan, with null amounts
            // counted as 0. For example, three lines of 100 with one fully paid show Toplam
            // 300.00, Taksit 3 and Ödenen 100.00.
            var lines = PlanLines().Where(x => x.PaymentPlanID == line.PaymentPlanID).ToList();
            XtraMessageBox.Show(line.PaymentPlan?.DocNo + "\nToplam: " + lines.Sum(x => x.Amount ?? 0).ToString("N2") + "\nTaksit: " + lines.Count
                + "\nÖdenen: " + lines.Sum(x => x.ClosedAmount ?? 0).ToString("N2"), "Plan Bilgisi");
        }

        private async void btnPayTahsilat_Click(object sender, EventArgs e)
        {
            var line = FocusedPlanLine;
            if (line == null || crdn == null) return;
            try
            {
                // The instalment is collected through the quick entry, tied to this agreement.
                Finance.FastWorker ch = new Finance.FastWorker();
                ch.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                // The instalment's own currency wins, and the agreement's currency is used when
                // the line has none.
                ch.lookCurrency.EditValue = line.CurrencyID ?? lookCurrency.EditValue;
                ch.crdn = crdn;
                ch.trCodeFast = 0;
                // The amount offered is what is still open on the instalment. For example, Amount
                // 500 with ClosedAmount 200 gives 300.
                ch.txtMiktar.EditValue = (line.Amount ?? 0) - (line.ClosedAmount ?? 0);
                // Only a saved agreement is linked; for a new one the entry is made without an
                // agreement.
                if (main != null && main.ID != 0)
                {
                    ch.agreementID = main.ID;
                    ch.LookAgreements.EditValue = main.ID;
                }
                // Collections are reloaded off the UI thread and rebound only when the entry was
                // confirmed and the agreement has an ID.
                if (ch.ShowDialog() == DialogResult.OK && main != null && main.ID != 0)
                    bindingSourceCariHareketReport.DataSource = await Task.Run(() => getPayementDetails(main.ID));
            }
            catch (Exception ex)
            {
                // Errors go to both logs and are not shown to the user.
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnPayTahsilat_Click", "object", Name);
            }
        }

        private async void btnSms_Click(object sender, EventArgs e)
        {
            if (main == null || main.ID == 0)
            {
                XtraMessageBox.Show("Önce Kaydediniz.");
                return;
            }
            try
            {
                // The using covers the whole statement, so the repository stays open until the
                // awaited reply arrives. The reply text is then shown as it is.
                using (garleniaRepository rp = new garleniaRepository())
                    XtraMessageBox.Show(await rp.SignSendSms(main.ID));
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnSms_Click", "object", Name);
                XtraMessageBox.Show("Sms Gönderilemedi.");
            }
        }

        private void gridViewPayPlanLines_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Rows that are not plan lines, such as group rows, keep the default look. Overdue is
            // judged against today's date, so an instalment due today is not red yet.
            if (!(gridViewPayPlanLines.GetRow(e.RowHandle) is PaymentPlanLines line)) return;
            // Paid instalments are green; unpaid ones past their date are red.
            if (line.Closed)
                e.Appearance.BackColor = Color.FromArgb(250, 212, 252, 164);
            else if (line.PayDate < DateTime.Now.Date)
                e.Appearance.BackColor = Color.FromArgb(250, 252, 196, 196);
        }
    }
}
