/*
 * Records one collection or payment between an account and a cash box or bank account as a slip
 * with a single line. On load, the cash boxes and bank accounts are fetched off the UI thread into
 * safes and banks. The accounts list is also fetched, unless crdn is given.
 * radioGroup1_SelectedIndexChanged then binds one of the two lists to lookSafeBank. Picking an
 * account loads its agreements and, unless hideBalance is set, its open balances. Saving checks
 * the inputs, runs Save in one repository scope, and leaves the resulting movement row in cHareket
 * for the caller, with an OK dialog result.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Finance
{
    /// <summary>
    /// Quick cash or bank collection and payment of an account. radioGroup1 picks the kind (5 bank,
    /// 6 cash) and trCodeFast the direction (0 collection, 1 payment); the slip's TRCODE is the kind
    /// times ten plus the direction, as FastWorkerFis forms its codes (50, 51, 60, 61).
    /// </summary>
    public partial class FastWorker : XtraForm
    {
        /// <summary>
        /// When set before load, this fixes the account: the lookup lists only it and is disabled.
        /// btnKaydet_Click also falls back to it when no row is selected.
        /// </summary>
        public CARDS crdn;
        /// <summary>
        /// A value of 0 gives IO 0 and the title Tahsilat. Any other value gives IO 1 and Ödeme,
        /// and the value itself is added into TRCODE.
        /// </summary>
        public int trCodeFast;
        /// <summary>The cash or bank slip being edited when update is set.</summary>
        public object main;
        /// <summary>
        /// With main holding a matching slip, the form is filled from it on load and Save rewrites
        /// that slip instead of inserting a new one.
        /// </summary>
        public bool update;
        /// <summary>
        /// When set, its ID is written to the slip's VoucherID; otherwise the slip keeps the value
        /// it had.
        /// </summary>
        public VOUCHER irsaliye;
        /// <summary>
        /// When set, its ID is written to the slip's InvoiceID; otherwise the slip keeps the value
        /// it had.
        /// </summary>
        public INVOICE fatura;
        /// <summary>
        /// Starting currency when the lookup has none; null falls back to 1, which is TL.
        /// </summary>
        public int? PaymentCurrencyID;
        /// <summary>
        /// When non-zero, replaces the shared USD rate as the rate given to a TL entry.
        /// </summary>
        public double manualCurrency;
        /// <summary>
        /// Hides lblBalance and also skips fetching the account's debits.
        /// </summary>
        public bool hideBalance;
        /// <summary>
        /// Preselects the agreement once the account's agreements are loaded, and is Save's
        /// fallback when none is chosen.
        /// </summary>
        public int? agreementID;
        /// <summary>The saved line as the account movement report shows it.</summary>
        public Cari_Hareket_Rapor_Class cHareket;
        /// <summary>
        /// Created in Load; each handler's catch block uses it to record the error.
        /// </summary>
        logOperator logop;
        /// <summary>
        /// Filled once on load; it is the source for lookSafeBank and for the WAREHOUSEID lookup in
        /// Save.
        /// </summary>
        List<SAFES> safes;
        /// <summary>
        /// Filled once on load; it feeds lookSafeBank and Save's BANKID and WAREHOUSEID lookups.
        /// </summary>
        List<BANKACCOUNTS> banks;

        public FastWorker()
        {
            InitializeComponent();
        }

        private async void FastWorker_Load(object sender, EventArgs e)
        {
            logop = new logOperator();
            try
            {
                // Cash (6) is the default only when no kind was preset, so a value set by the
                // caller wins.
                if (radioGroup1.EditValue == null) radioGroup1.EditValue = 6;
                Text = trCodeFast == 0 ? "Tahsilat" : "Ödeme";
                txtDate.EditValue = DateTime.Now;
                if (lookCurrency.EditValue == null) lookCurrency.EditValue = PaymentCurrencyID ?? 1;
                lblBalance.Visible = !hideBalance;
                List<CARDS> cards = null;
                // The repository calls run on a worker thread, and the awaited continuation comes
                // back to the UI thread, so the control assignments below run there.
                await Task.Run(() =>
                {
                    using (garleniaRepository rp = new garleniaRepository())
                    {
                        safes = rp.GetSAFES(SingleSharedPrimal.subeID);
                        banks = rp.GetBANKACCOUNTS(SingleSharedComplex.usrr?.BRANCHID);
                        if (crdn == null) cards = rp.GetCards();
                    }
                });
                // When crdn is given, the list holds just that account so the disabled lookup can
                // still display it.
                lookCards.Properties.DataSource = cards ?? new List<CARDS> { crdn };
                // Called by hand because safes and banks are still null before the fetch, so any
                // earlier binding would have shown an empty list.
                radioGroup1_SelectedIndexChanged(null, null);
                if (crdn != null)
                {
                    lookCards.EditValue = crdn.ID;
                    lookCards.Enabled = false;
                }
                // Only the first line supplies the cash box or bank account, which matches the
                // single line Save writes.
                if (update && main is SAFEFICHIES sf) ShowSlip(sf.SAFELINES?.FirstOrDefault()?.SAFEID, sf.DATE, sf.DOCUMENTNO, sf.EX1, sf.CURRENCYPRICE, sf.CURRENCYID, sf.CURRENCYRATE);
                else if (update && main is BANKFICHIES bf) ShowSlip(bf.BANKLINES?.FirstOrDefault()?.BANKACCOUNTID, bf.DATE, bf.DOCUMENTNO, bf.EX1, bf.CURRENCYPRICE, bf.CURRENCYID, bf.CURRENCYRATE);
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "FastWorker_Load", "object", Name);
            }
        }

        /// <summary>
        /// Because update is already true when this runs, setting lookCurrency does not recompute
        /// the rate, so txtRate ends up holding the saved rate.
        /// </summary>
        void ShowSlip(int? account, DateTime? date, string no, string ex1, double? price, int? currency, double? rate)
        {
            lookSafeBank.EditValue = account;
            txtDate.EditValue = date;
            txtFisno.Text = no;
            txtEx1.Text = ex1;
            txtMiktar.EditValue = price;
            lookCurrency.EditValue = currency;
            txtRate.EditValue = rate;
        }

        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 5 lists the bank accounts, 6 the cash boxes.
            if (radioGroup1.EditValue != null && (int)radioGroup1.EditValue == 5)
            {
                lookSafeBank.Properties.DisplayMember = "ACCOUNTNAME";
                lookSafeBank.Properties.DataSource = banks;
            }
            else
            {
                lookSafeBank.Properties.DisplayMember = "SAFENAME";
                lookSafeBank.Properties.DataSource = safes;
            }
        }

        /// <summary>
        /// Also fires when Load sets crdn.ID; a cleared selection returns before any fetch.
        /// </summary>
        private async void lookCards_EditValueChanged(object sender, EventArgs e)
        {
            var card = lookCards.GetSelectedDataRow() as CARDS;
            if (card == null) return;
            try
            {
                List<AGREEMENTS> agreements = null;
                List<DebitModel> debits = null;
                await Task.Run(() =>
                {
                    using (garleniaRepository rp = new garleniaRepository())
                    {
                        agreements = rp.GetCARDAGREEMENTS(card.ID, 0, 0);
                        // Items with a zero amount are dropped, so only open balances are shown.
                        if (!hideBalance) debits = rp.GetDEBITS(card.ID)?.Where(x => x.amount != 0).ToList();
                    }
                });
                LookAgreements.Properties.DataSource = agreements;
                // Set after the data source so the value can match a loaded row.
                if (agreementID != null) LookAgreements.EditValue = agreementID;
                // Each item reads as "StockName : amount" with two decimals, and items are
                // separated by three spaces. For example, two items give "A : 1,250.00   B :
                // 30.00", with separators taken from the current culture.
                lblBalance.Text = debits == null ? "" : string.Join("   ", debits.Select(x => x.StockName + " : " + x.amount.ToString("N2")));
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "lookCards_EditValueChanged", "object", Name);
            }
        }

        private void lookCurrency_EditValueChanged(object sender, EventArgs e)
        {
            // Skipped while editing a saved slip, so ShowSlip's rate is not replaced.
            if (lookCurrency.EditValue == null || update) return;
            // A foreign currency takes its own rate; TL carries the USD rate (or the list's fixed
            // rate), so the slip's foreign-currency columns show the dollar value.
            int currency = Convert.ToInt32(lookCurrency.EditValue);
            // If the shared USD or EUR tuple is missing, the rate is set to null.
            if (currency == 2) txtRate.EditValue = GetMBCurrency.usdTuple?.Item2;
            else if (currency == 3) txtRate.EditValue = GetMBCurrency.euroTuple?.Item2;
            else txtRate.EditValue = manualCurrency != 0 ? manualCurrency : (double)SingleSharedPrimal.usdSatis;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // The selected lookup row wins; crdn is used only when nothing is selected.
                var card = lookCards.GetSelectedDataRow() as CARDS ?? crdn;
                // An empty amount counts as 0 and is rejected together with a missing account, box
                // or currency.
                double price = Convert.ToDouble(txtMiktar.EditValue ?? 0);
                if (card == null || lookSafeBank.EditValue == null || lookCurrency.EditValue == null || price == 0)
                {
                    XtraMessageBox.Show("Cari, Banka/Kasa, Döviz ve Miktar Boş Olamaz");
                    return;
                }
                // One repository serves the whole save and is disposed before the form closes.
                using (garleniaRepository rp = new garleniaRepository())
                {
                    // Set before DialogResult, so the caller can read the saved row once the
                    // dialog returns OK.
                    cHareket = Save(rp, card, price);
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnKaydet_Click", "object", Name);
                // On failure the form stays open and cHareket keeps its previous value.
                XtraMessageBox.Show("Hata ! İşlemi Kaydedilemedi!");
            }
        }

        /// <summary>
        /// Writes the slip with its one line and returns that line as a movement row: a collection
        /// credits the account (Alacak), a payment debits it (Borc).
        /// </summary>
        Cari_Hareket_Rapor_Class Save(garleniaRepository rp, CARDS card, double price)
        {
            // Any kind other than 5 is written as a cash slip below.
            int kind = Convert.ToInt32(radioGroup1.EditValue);
            // For example, a bank payment gives 5 * 10 + 1 = 51, and a cash collection gives 60.
            int trcode = kind * 10 + trCodeFast;
            int io = trCodeFast == 0 ? 0 : 1;
            int currency = Convert.ToInt32(lookCurrency.EditValue);
            // An empty rate is read as 1.
            double rate = Convert.ToDouble(txtRate.EditValue ?? 1.0);
            // TL amounts are kept as they are; a foreign amount is turned into TL at the rate.
            double amount = currency == 1 ? price : price * rate;
            // An empty date editor yields MinValue, which is replaced by the current time. Date
            // and time of day are then stored separately.
            DateTime date = txtDate.DateTime == DateTime.MinValue ? DateTime.Now : txtDate.DateTime;
            int account = Convert.ToInt32(lookSafeBank.EditValue);
            // The chosen agreement wins; agreementID is used only when none is selected.
            int? agreement = (int?)LookAgreements.EditValue ?? agreementID;
            if (kind == 5)
            {
                // The account is stored as the counter party in the VIRMAN fields. BANKID comes
                // from the cached banks and is null when the account is not found there.
                var line = new BANKLINES { DATE = date.Date, TIME = date.TimeOfDay, IO = io, TRCODE = trcode, BANKACCOUNTID = account, BANKID = banks?.FirstOrDefault(x => x.ID == account)?.BANKID, VIRMANID = card.ID, VIRMANNAME = card.NAME, VIRMANNO = card.CODE, EX1 = txtEx1.Text, AMOUNT = amount, CURRENCYPRICE = price, CURRENCYRATE = rate, CURRENCYID = currency, AGREEMENTID = agreement, LINEINFO = 0, FICHENO = txtFisno.Text, BRANCHID = SingleSharedPrimal.subeID };
                // On update the loaded slip is reused, keeping its ID, creation data and links;
                // otherwise a new slip is stamped with the creation time and user.
                var fiche = update && main is BANKFICHIES old ? old : new BANKFICHIES { CREATETIME = DateTime.Now, USERID = SingleSharedPrimal.userID };
                fiche.TRCODE = trcode; fiche.DATE = line.DATE; fiche.TIME = line.TIME; fiche.DOCUMENTNO = txtFisno.Text; fiche.EX1 = txtEx1.Text;
                fiche.AMOUNT = amount; fiche.CURRENCYRATE = rate; fiche.CURRENCYID = currency; fiche.CURRENCYPRICE = price; fiche.IO = io;
                fiche.BRANCHID = SingleSharedPrimal.subeID; fiche.WAREHOUSEID = banks?.FirstOrDefault(x => x.ID == account)?.WAREHOUSEID; fiche.InvoiceID = fatura?.ID ?? fiche.InvoiceID; fiche.VoucherID = irsaliye?.ID ?? fiche.VoucherID;
                // Replacing the list leaves the slip with exactly this one line.
                fiche.BANKLINES = new List<BANKLINES> { line };
                // An update whose slip has ID 0 falls through to an insert.
                if (update && fiche.ID != 0) { fiche.LASTUPDATE = DateTime.Now; fiche.UPDATEDUSER = SingleSharedPrimal.userID; rp.updateBANKFICHIES(fiche); }
                else rp.InsertBANKFICHIES(fiche);
                // Attached after the write, only to give the returned row its currency name.
                line.CURRENCIES = SingleSharedComplex.currency?.FirstOrDefault(x => x.ID == currency);
                // ID is read after the write. A collection sets Alacak and Bakiye to minus the
                // amount and Borc to 0, while a payment sets Borc and Bakiye to the amount. For
                // example, 100 USD at 32.5 collected gives Miktar 3250 and Alacak -3250.
                return new Cari_Hareket_Rapor_Class { ID = line.ID, TRCODE = trcode, Tarih = date.Date, Saat = date.TimeOfDay, FisNo = line.FICHENO, Aciklama = line.EX1, FisTuru = io == 0 ? "Banka Tahsilat" : "Banka Ödeme", Döviz = line.CURRENCIES?.CURRENCYNAME, Kur = rate, Miktar = amount, Alacak = io == 0 ? amount * -1 : 0, Borc = io == 0 ? 0 : amount, Bakiye = io == 0 ? amount * -1 : amount, result = line };
            }
            else
            {
                // A cash line stores the account as both CARDID and VIRMANID, and the header below
                // also takes the cash box as SAFEID.
                var line = new SAFELINES { DATE = date.Date, TIME = date.TimeOfDay, IO = io, TRCODE = trcode, SAFEID = account, CARDID = card.ID, VIRMANID = card.ID, CARDNAME = card.NAME, CARDNO = card.CODE, EX1 = txtEx1.Text, AMOUNT = amount, CURRENCYPRICE = price, CURRENCYRATE = rate, CURRENCYID = currency, AGREEMENTID = agreement, LINEINFO = 0, FICHENO = txtFisno.Text, BRANCHID = SingleSharedPrimal.subeID };
                var fiche = update && main is SAFEFICHIES old ? old : new SAFEFICHIES { CREATETIME = DateTime.Now, USERID = SingleSharedPrimal.userID };
                fiche.SAFEID = account; fiche.TRCODE = trcode; fiche.DATE = line.DATE; fiche.TIME = line.TIME; fiche.DOCUMENTNO = txtFisno.Text; fiche.EX1 = txtEx1.Text;
                fiche.AMOUNT = amount; fiche.CURRENCYRATE = rate; fiche.CURRENCYID = currency; fiche.CURRENCYPRICE = price; fiche.IO = io;
                fiche.BRANCHID = SingleSharedPrimal.subeID; fiche.WAREHOUSEID = safes?.FirstOrDefault(x => x.ID == account)?.WAREHOUSEID; fiche.InvoiceID = fatura?.ID ?? fiche.InvoiceID; fiche.VoucherID = irsaliye?.ID ?? fiche.VoucherID;
                fiche.SAFELINES = new List<SAFELINES> { line };
                if (update && fiche.ID != 0) { fiche.LASTUPDATE = DateTime.Now; fiche.UPDATEDUSER = SingleSharedPrimal.userID; rp.updateSAFEFICHIES(fiche); }
                else rp.InsertSAFEFICHIES(fiche);
                line.CURRENCIES = SingleSharedComplex.currency?.FirstOrDefault(x => x.ID == currency);
                return new Cari_Hareket_Rapor_Class { ID = line.ID, TRCODE = trcode, Tarih = date.Date, Saat = date.TimeOfDay, FisNo = line.FICHENO, Aciklama = line.EX1, FisTuru = io == 0 ? "Cari Tahsilat" : "Cari Ödeme", Döviz = line.CURRENCIES?.CURRENCYNAME, Kur = rate, Miktar = amount, Alacak = io == 0 ? amount * -1 : 0, Borc = io == 0 ? 0 : amount, Bakiye = io == 0 ? amount * -1 : amount, result = line };
            }
        }

        /// <summary>
        /// Esc closes without saving; F2 saves the same way the save button does.
        /// </summary>
        private void FastWorker_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
            else if (e.KeyCode == Keys.F2) btnKaydet_Click(null, null);
        }
    }
}
