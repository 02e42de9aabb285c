/*
 * Handles what happens after this form's save and load background workers finish, proposes
 * document series and numbers, sets exchange rates and layout for the chosen document mode, and
 * spells out amounts in words. Choosing a transaction code in searchLookTRCODE starts
 * backgroundWorkerLoad. Its DoWork fills the shared models and dNos fields, and RunWorkerCompleted
 * binds models and calls ProposeNumber with dNos. The pendingLoad flag queues one reload when the
 * code changes while a load is still running. After a save, the worker's result string decides
 * between a duplicate warning, silence, an error message, or closing the form, possibly after a
 * follow-up payment dialog.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using RalreMex.Forms.Common.Finance.OdemePlan;
using RalreMex.Forms.Design;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Receipt
{
    public partial class FastWorkerFis : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set when the code changes while backgroundWorkerLoad is busy. RunWorkerCompleted checks
        /// it first, clears it and restarts the worker, so any number of changes during one run
        /// become a single reload of the latest code.
        /// </summary>
        private bool pendingLoad;
        /// <summary>
        /// Reads the save worker's result as a string. "code" means the series and number already
        /// exist, "no" means not saved with no message, null means failure with a message, and any
        /// other value means success.
        /// </summary>
        private void backgroundWorkerSave_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Appending string.Empty turns a null result into "", so these comparisons never
                // dereference null.
                if (e.Result?.ToString() + string.Empty == "code")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Seri-Sıra Dahan Önceden Kaydedilmiş!");
                    // Returns focus to the number field so the user can enter a different number
                    // and save again.
                    txtSira.Focus();
                }
                else if (e.Result != null && e.Result?.ToString() + string.Empty != "no")
                {
                    // DialogResult is set before any follow-up dialog, so the caller sees OK even
                    // though Close runs only after those dialogs return.
                    DialogResult = DialogResult.OK;
                    // Follow-up payment entry is only offered for new documents; updates go
                    // straight to Close.
                    if (!update)
                    {
                        // Payment index 0 opens the quick finance form with radio value 6, and
                        // indices 1 and 2 open it with value 5. Both pass series plus document
                        // number as the slip number and TAXEXAMOUNT as the amount, read from main
                        // as INVOICE if it is one and otherwise as VOUCHER.
                        if (comboPaymentType.SelectedIndex == 0)
                        {
                            Finance.FastWorker f = new Finance.FastWorker();
                            f.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                            f.crdn = crdn;
                            f.trCodeFast = 0;
                            f.radioGroup1.EditValue = 6;
                            f.txtFisno.Text = main is INVOICE ? ((INVOICE)main).SERI + ((INVOICE)main).DOCUMENTNUMBER : ((VOUCHER)main).SERI + ((VOUCHER)main).DOCUMENTNUMBER;
                            f.txtMiktar.EditValue = main is INVOICE ? ((INVOICE)main).TAXEXAMOUNT : ((VOUCHER)main).TAXEXAMOUNT;
                            f.ShowDialog();
                        }
                        else if (comboPaymentType.SelectedIndex == 1 || comboPaymentType.SelectedIndex == 2)
                        {
                            Finance.FastWorker f = new Finance.FastWorker();
                            f.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                            f.crdn = crdn;
                            f.trCodeFast = 0;
                            f.radioGroup1.EditValue = 5;
                            f.txtFisno.Text = main is INVOICE ? ((INVOICE)main).SERI + ((INVOICE)main).DOCUMENTNUMBER : ((VOUCHER)main).SERI + ((VOUCHER)main).DOCUMENTNUMBER;
                            f.txtMiktar.EditValue = main is INVOICE ? ((INVOICE)main).TAXEXAMOUNT : ((VOUCHER)main).TAXEXAMOUNT;
                            f.ShowDialog();
                        }
                        else if (comboPaymentType.SelectedIndex == 5)
                        {
                            // Payment index 5 opens the payment plan for main cast to VOUCHER. Any
                            // failure here is caught and logged locally, so the Close below still
                            // runs.
                            try
                            {
                                PayPlan f = new PayPlan();
                                // This form is disabled while the plan dialog is open. It is not
                                // re-enabled because Close follows.
                                Enabled = false;
                                f.crdn = crdn;
                                f.txtTotalAmount.EditValue = ((VOUCHER)main).TAXEXAMOUNT;
                                f.lookCurrency.EditValue = ((VOUCHER)main).CURRENCYID;
                                f.txtRate.EditValue = ((VOUCHER)main).CURRENCYRATE;
                                f.trcode = (int)TRCODEENM.ODEME_PLANI;
                                f.v = (VOUCHER)main;
                                f.ShowDialog();
                            }
                            catch (Exception ex) { Logger.AddLog(ex); logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerLoad_DoWork", "object", Name); }
                        }
                    }
                    // ShowDialog blocks, so the form closes only after any follow-up dialog is
                    // dismissed.
                    Close();
                }
                else
                {
                    // A null result becomes "", which differs from "no", so failures show the
                    // error message while "no" stays silent.
                    if (e.Result?.ToString() + string.Empty != "no")
                        DevExpress.XtraEditors.XtraMessageBox.Show("Hata ! İşlemi Kaydedilemedi!");
                }
            }
            catch (Exception ex)
            {
                // Hides the loading indicator so the form is usable again after an exception in
                // this handler.
                loadingpane(false);
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerSave_RunWorkerCompleted", "object", Name);
            }
        }

        /// <summary>
        /// Only type 1 does anything. It builds an irsaliyeTasarim report over the items list and
        /// shows it in the raporTasarim viewer with raporType "irsaliye". Errors are shown to the
        /// user and logged.
        /// </summary>
        private void print(int type, string paymentType, List<object> lines, CARDS cari)
        {
            if (type == 1)
            {
                try
                {
                    List<Design.irsaliyeClass> items = new List<Design.irsaliyeClass>();
                    string vgntcn = string.Empty;
                    // TCN is used only when VGN equals string.Empty. Any other VGN value, null
                    // included, is kept.
                    if (cari.VGN == string.Empty)
                        vgntcn = cari.TCN;
                    else
                        vgntcn = cari.VGN;
                    if (lines != null)
                    {
                    }
                    Design.irsaliyeTasarim tasarim = new Design.irsaliyeTasarim
                    {
                        DataSource = items
                    };
                    // The same list is given both to the report's DataSource and to its
                    // objectDataSource1.
                    tasarim.objectDataSource1.DataSource = items;
                    raporTasarim x = new raporTasarim();
                    x.raporType = "irsaliye";
                    x.rapor = tasarim;
                    x.ShowDialog();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("İrsaliye Oluşturulamadı ! \n\n" + ex.Message);
                    Logger.AddLog(ex);
                    logop.DataErors(ex.Message + "\n" + ex.StackTrace, "printlist", "object", Name);
                }
            }
        }

        /// <summary>
        /// Converts an amount into upper-case Turkish words with a TL part and a Kr. part. For
        /// example, 1250.75 gives "1250,75", with s1 "1250" and s2 "75". After padding, the
        /// thousands group 001 yields "BİRBİN", which becomes "BİN", and the units group 250 yields
        /// "İKİYÜZELLİ". The cents yield "YETMİŞBEŞ", so the result is "BİNİKİYÜZELLİ TL YETMİŞBEŞ
        /// Kr.".
        /// </summary>
        private string yaziyaCevir(decimal tutar)
        {
            // F2 always gives two decimals. Replacing '.' with ',' lets the later IndexOf(',')
            // work whether the current culture writes a dot or a comma.
            string yaziy = tutar.ToString("F2").Replace('.', ',');
            string s1 = yaziy.Substring(0, yaziy.IndexOf(','));
            string s2 = yaziy.Substring(yaziy.IndexOf(',') + 1, 2);
            string Sayi_Cevir = string.Empty;
            string[] br = new string[]
            { string.Empty, "BİR", "İKİ", "Üç", "DÖRT", "BEŞ", "ALTI", "YEDİ", "SEKİZ", "DOKUZ" };
            string[] dz = new string[]
            { string.Empty, "ON", "YİRMİ", "OTUZ", "KIRK", "ELLİ", "ALTMIŞ", "YETMİŞ", "SEKSEN", "DOKSAN" };
            string[] bs = new string[]
            { "KATRİLYON", "TRİLYON", "MİLYAR", "MİLYON", "BİN", string.Empty };
            // Six three-digit groups cover 18 integer digits, from KATRİLYON down to units. The
            // group at offset i uses the scale word bs[i / 3], and the units group has an empty
            // scale word.
            int max_bs = 6;
            s1 = s1.PadLeft(max_bs * 3, '0');
            string bol_alinan;
            for (int i = 0; i < max_bs * 3; i += 3)
            {
                bol_alinan = string.Empty;
                if (s1.Substring(i, 1) != "0")
                    bol_alinan += br[Convert.ToInt32(s1.Substring(i, 1))] + "YÜZ";
                // One hundred is spoken as "YÜZ", not "BİRYÜZ", so the leading one is dropped for
                // a hundreds digit of 1.
                if (bol_alinan == "BİRYÜZ")
                    bol_alinan = "YÜZ";
                bol_alinan += dz[Convert.ToInt32(s1.Substring(i + 1, 1))];
                bol_alinan += br[Convert.ToInt32(s1.Substring(i + 2, 1))];
                // Scale words are added only to non-empty groups, so 1000000 gives "BİRMİLYON"
                // with no empty "BİN".
                if (bol_alinan != string.Empty)
                    bol_alinan += bs[i / 3];
                // Only a thousands group that is exactly 001 becomes "BİN". For example, 2001
                // gives "İKİBİNBİR", while 1001 gives "BİNBİR".
                if (bol_alinan == "BİRBİN")
                    bol_alinan = "BİN";
                Sayi_Cevir += bol_alinan;
            }
            // " TL " is written only when the integer part is non-zero, so 0.50 gives just "ELLİ
            // Kr.".
            if (Sayi_Cevir != string.Empty)
                Sayi_Cevir += " TL ";
            // Records the length before the cents words. If nothing is appended after it, "SIFIR
            // Kr." is written, so 10.00 gives "ON TL SIFIR Kr.".
            int sonuz = Sayi_Cevir.Length;
            if (s2.Substring(0, 1) != "0")
                Sayi_Cevir += dz[Convert.ToInt32(s2.Substring(0, 1))];
            if (s2.Substring(1, 1) != "0")
                Sayi_Cevir += br[Convert.ToInt32(s2.Substring(1, 1))];
            if (Sayi_Cevir.Length > sonuz)
                Sayi_Cevir += " Kr.";
            else
                Sayi_Cevir += "SIFIR Kr.";
            return Sayi_Cevir;
        }

        private void repositoryItemButtonEdit2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When checkGiris is ticked, the quantity is mirrored into txtGiris before totals are
        /// recalculated.
        /// </summary>
        private void txtMiktar_EditValueChanged(object sender, EventArgs e)
        {
            if (checkGiris.Checked)
                txtGiris.EditValue = txtMiktar.EditValue;
            calc("b");
        }

        /// <summary>
        /// Stores the new code, disables the input group and shows progress until the load
        /// completes.
        /// </summary>
        private void searchLookTRCODE_EditValueChanged(object sender, EventArgs e)
        {
            if (searchLookTRCODE.EditValue != null)
            {
                trcode = (int)searchLookTRCODE.EditValue;

                groupControl1.Enabled = false;
                progressPanel1.Visible = true;
                // RunWorkerAsync throws while the worker is busy, so a change during a running
                // load only sets pendingLoad.
                if (backgroundWorkerLoad.IsBusy)
                    pendingLoad = true;
                else
                    backgroundWorkerLoad.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on the worker thread and fills models and dNos for RunWorkerCompleted. If no cached
        /// code matches, First throws. The exception is logged here, and both fields keep their
        /// previous values.
        /// </summary>
        private void backgroundWorkerLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                garleniaRepository ctx = new garleniaRepository();
                var tss = SingleSharedComplex.trcodes.First(x => x.TRCODE == (int)searchLookTRCODE.EditValue);
                if (tss != null)
                {
                    models = tss.TRCODEMODELS.ToList();
                    // These existing document numbers for the code feed ProposeNumber when the
                    // load completes.
                    dNos = ctx.GetDOCUMENTNOS(tss.TRCODE);
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerLoad_DoWork", "object", Name);
            }
        }

        private void backgroundWorkerLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A queued change wins. The worker is restarted and this run's results are not bound,
            // so the panel stays disabled until the latest load finishes.
            if (pendingLoad)
            {
                pendingLoad = false;
                backgroundWorkerLoad.RunWorkerAsync();
                return;
            }
            try
            {
                tRCODEMODELSBindingSource.DataSource = models;

                // Numbers are proposed only for new documents. With an empty series, they come
                // from dNos. Otherwise the series becomes "F" plus the code, for example "F32",
                // and the number restarts at 000000001.
                if (!update)
                {
                    if (txtSeri.EditValue == null)
                        ProposeNumber(dNos, txtSeri, txtSira, searchLookTRCODE.EditValue);
                    else
                    {
                        txtSeri.EditValue = "F" + searchLookTRCODE.EditValue?.ToString();
                        txtSira.EditValue = "000000001";
                    }
                }

                progressPanel1.Visible = false;
                groupControl1.Enabled = true;
            }
            catch (Exception ex)
            {
                // Re-enables the form even when binding or numbering fails, so the user is not
                // left with a locked panel.
                progressPanel1.Visible = false;
                groupControl1.Enabled = true;
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerLoad_RunWorkerCompleted", "object", Name);
            }
            // In view-only mode the save button is hidden and the panels are disabled. This runs
            // after the enabling above, even after an exception, so it overrides it.
            if (look)
            {
                btnSave.Visible = false;
                panelControl6.Enabled = false;
                groupControl1.Enabled = false;
                groupControl3.Enabled = false;
            }
            // Focus goes to the card picker while no card is chosen, and otherwise to
            // lookBaglantilar.
            if (crdn == null)
            {
                buttonEdit1.Focus();
            }
            else
                lookBaglantilar.Focus();
        }

        /// <summary>
        /// Proposes the series and number of a new document from the document numbers of its
        /// code (dNos), for the quick slip and for Invoice.
        /// </summary>
        internal static void ProposeNumber(List<DOCUMENTNOS> dNos, TextEdit txtSeri, TextEdit txtSira, object code)
        {
            // A null list, or one whose first entry is null, gives the series as the current text
            // plus the code, for example "F" and 32 giving "F32", and the number 000000001.
            if (dNos != null)
            {
                if (dNos.FirstOrDefault() == null)
                {
                    txtSeri.EditValue = txtSeri.Text + code?.ToString();
                    txtSira.EditValue = "000000001";
                    return;
                }
                // Uses the newest entry by DATE. If its SIRANO is null, neither field is changed.
                var bs = dNos.OrderByDescending(x => x.DATE).FirstOrDefault().SIRANO;

                int lm = 0;
                if (bs != null)
                {
                    // For example, SIRANO "000000041" parses to 41 and becomes 42. Nine minus two
                    // digits gives seven leading zeros, so the result is "000000042". If the new
                    // number has more digits than the old text, no zeros are added and nothing is
                    // cut.
                    int.TryParse(dNos.OrderByDescending(x => x.DATE).FirstOrDefault().SIRANO, out lm);
                    if (lm != 0)
                    {
                        lm = lm + 1;
                        string sd = string.Empty;
                        for (int a = 0; a < bs.ToString().Length - lm.ToString().Length; a++)
                            sd += "0";
                        txtSira.EditValue = sd + lm.ToString();
                    }
                    else
                    {
                        // A non-numeric or zero SIRANO makes TryParse leave lm at 0, so numbering
                        // restarts at 000000001.
                        txtSira.EditValue = "000000001";
                    }
                    // The series is copied from the same newest entry, so a new number stays in
                    // its series.
                    txtSeri.EditValue = dNos.OrderByDescending(x => x.DATE).FirstOrDefault().SERINO;
                }
            }
            else
            {
                txtSeri.EditValue = txtSeri.Text + code?.ToString();
                txtSira.EditValue = "000000001";
            }
        }

        private void lookCards_KeyDown(object sender, KeyEventArgs e)
        {
            // Turns Enter into Tab so the user can move to the next field from the keyboard.
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{TAB}");
        }

        /// <summary>
        /// Loads the card's debits on a thread-pool thread and keeps only non-zero amounts.
        /// listDebit is cleared first, so a failure leaves it null. The catch also clears
        /// grid_ayarlar's data source.
        /// </summary>
        private async Task RunTask(int cardid)
        {
            await Task.Run(() =>
            {
                try
                {
                    listDebit = null;
                    var ctx = new garleniaRepository();
                    listDebit = ctx.GetDEBITS(cardid).Where(x => x.amount != 0).ToList();
                }
                catch (Exception ex)
                {
                    grid_ayarlar.DataSource = null;
                    listDebit = null;
                    Logger.AddLog(ex);
                    logop.DataErors(ex.Message + "\n" + ex.StackTrace, "find", "object", Name);
                }
            });
        }

        private void lookCurrency_EditValueChanged(object sender, EventArgs e)
        {
            if (lookCurrency.EditValue != null)
            {
                if (crdn != null)
                    if (crdn.CARDGROUP != null)
                    {
                        try
                        {
                            // Selects the card's group for the chosen currency, or clears the
                            // selection when the card has none. Any exception here, such as a
                            // non-int edit value, is ignored.
                            var cardGroup = crdn.CARDGROUP?.FirstOrDefault(x => x.CURRENCYID == (int)lookCurrency.EditValue);
                            if (cardGroup == null)
                            {
                                lookCardG.EditValue = null;
                            }
                            else
                            {
                                lookCardG.EditValue = crdn.CARDGROUP?.FirstOrDefault(x => x.CURRENCYID == (int)lookCurrency.EditValue)?.ID;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                // Exchange rates are filled only for new documents. Currency 2 takes Item2 of
                // usdTuple and currency 3 takes Item2 of euroTuple. For currency 1, the rate
                // follows the company currency in the same way and falls back to 1.0. A null tuple
                // gives a null rate.
                if (!update)
                {
                    if ((int)lookCurrency.EditValue == 2)
                    {
                        txtRate.EditValue = GetMBCurrency.usdTuple?.Item2;
                    }
                    else if ((int)lookCurrency.EditValue == 3)
                    {
                        txtRate.EditValue = GetMBCurrency.euroTuple?.Item2;
                    }
                    else if ((int)lookCurrency.EditValue == 1)
                    {
                        if (SingleSharedComplex.config.CompanyCurrencyID == 2)
                        {
                            txtRate.EditValue = GetMBCurrency.usdTuple?.Item2;
                        }
                        else if (SingleSharedComplex.config.CompanyCurrencyID == 3)
                        {
                            txtRate.EditValue = GetMBCurrency.euroTuple?.Item2;
                        }
                        else
                            txtRate.EditValue = 1.0;
                    }
                }
            }
        }

        private void FastWorkerFis_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form. F2 saves only while the save button is visible, so view-only
            // forms cannot be saved from the keyboard.
            if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.KeyCode == Keys.F2)
            {
                if (btnSave.Visible)
                    btnKaydet_Click(null, null);
            }
        }

        /// <summary>
        /// Sets the code list, code, layout and title for the chosen document mode. Setting
        /// searchLookTRCODE.EditValue raises its change handler, which starts the load worker.
        /// </summary>
        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGroup1.EditValue != null)
            {
                try
                {
                    // Mode 10 lists codes of TYPE 1. Any other mode lists codes whose TYPE equals
                    // the mode value.
                    if ((int)radioGroup1.EditValue == 10)
                    {
                        tRCODESBindingSource.DataSource = SingleSharedComplex.trcodes.Where(x => x.TYPE == 1).ToList();
                    }
                    else
                    {
                        tRCODESBindingSource.DataSource = SingleSharedComplex.trcodes.Where(x => x.TYPE == (int)radioGroup1.EditValue).ToList();
                    }
                    progressPanel1.Visible = true;
                    // With a fixed fast code, the code is the mode times 10 plus trCodeFast, so
                    // mode 3 with trCodeFast 2 gives 32, and the picker is locked.
                    if (trCodeFast != null)
                    {
                        searchLookTRCODE.EditValue = ((int)radioGroup1.EditValue * 10) + trCodeFast;
                        searchLookTRCODE.Enabled = false;
                    }
                    // Mode 10 sets the code after the block above, so it overrides any trCodeFast
                    // value. It shows only the entry/exit combo and hides the price, VAT, total,
                    // payment, expiry, links and comboRG fields.
                    if ((int)radioGroup1.EditValue == 10)
                    {
                        searchLookTRCODE.EditValue = (int)radioGroup1.EditValue;
                        searchLookTRCODE.Enabled = false;
                        panelControl6.Visible = false;
                        labelControl6.Visible = false;
                        txtBirimFiyat.Visible = false;
                        txtKDV.Visible = false;
                        txtToplam.Visible = false;
                        labelControl7.Visible = false;
                        labelControl9.Visible = false;
                        txtKDV.Visible = false;
                        labelControl17.Visible = false;
                        comboPaymentType.Visible = false;
                        labelControl12.Visible = false;
                        txtExpireDate.Visible = false;
                        labelControl19.Visible = false;
                        lookBaglantilar.Visible = false;
                        labelControl10.Visible = false;
                        comboRG.Visible = false;
                        comboGirisCikis.Visible = true;
                    }
                    if (searchLookTRCODE.EditValue != null)
                        if ((int)searchLookTRCODE.EditValue == 18)
                        {
                            labelControl27.Visible = true;
                            comboStatus.Visible = true;
                            labelControl11.Visible = true;
                            comboOdeme.Visible = true;
                        }

                    // Sets the window title for modes 2, 3, 1 and 10. Modes 3 and 10 also hide the
                    // address group and disable txtPlk2.
                    if ((int)radioGroup1.EditValue == 2)
                    {
                        Text = "Hızlı İrsaliye";
                    }
                    else if ((int)radioGroup1.EditValue == 3)
                    {
                        Text = "Hızlı Fatura";
                        groupAdres.Visible = false;
                        txtPlk2.Enabled = false;
                    }
                    else if ((int)radioGroup1.EditValue == 1)
                    {
                        Text = "Hızlı Sipariş";
                    }
                    else if ((int)radioGroup1.EditValue == 10)
                    {
                        Text = "Giriş - Çıkış Fişi";
                        groupAdres.Visible = false;
                        txtPlk2.Enabled = false;
                    }
                }
                catch (Exception ex)
                {
                    Logger.AddLog(ex);
                    logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerSave_DoWork", "object", Name);
                }
            }
            // Runs whether the edit value was null or an exception occurred, so the group is
            // re-enabled in every case.
            progressPanel1.Visible = false;
            groupControl1.Enabled = true;
            lookMainStok.Focus();
        }

        private void comboRG_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is drawn black on white text, and any other index is drawn red with black
            // text.
            if (comboRG.SelectedIndex == 0)
            {
                comboRG.Properties.Appearance.BackColor = Color.Black;
                comboRG.Properties.Appearance.ForeColor = Color.White;
            }
            else
            {
                comboRG.Properties.Appearance.BackColor = Color.Red;
                comboRG.Properties.Appearance.ForeColor = Color.Black;
            }
            // Only a change made while the user is editing the combo zeroes VAT and notifies.
            // Changes set by code only recolor it.
            if (comboRG.IsEditorActive)
            {
                try
                {
                    if (comboRG.SelectedIndex == 0)
                    {
                    }
                    else
                    {
                        txtKDV.EditValue = 0;
                        XtraMessageBox.Show("KDV ler Sıfırlandı.");
                    }
                }
                catch (Exception)
                {
                }
            }
            // Totals are recalculated after every selection change, whether or not VAT was zeroed.
            calc("b");
        }
    }
}
