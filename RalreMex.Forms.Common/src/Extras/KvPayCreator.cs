/*
 * Builds payment links for a chosen account and lets the user either send the link by SMS or open
 * it directly. The amount, commission rate and total boxes are tied together by three lock flags,
 * and at most two of them can be on at once. Editing any box runs one Update method, which
 * recomputes whichever value is left free. The isBusy flag stops that recomputation from
 * triggering itself again. GetPayLink checks the form, gathers the checked installments and asks
 * garleniaRepository for the link; both send buttons then restore the form in their finally
 * blocks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using RalreMex.Data.Pay;
using RalreMex.Data.Pay.KvPay;
using RalreMex.Forms.Common.ServerSide;
using RalreMex.Forms.Extras;
using Newtonsoft.Json;

namespace RalreMex.Forms.Common.Extras
{
    public partial class KvPayCreator : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Optional preset amount from the two-argument constructor; Load writes it into txt_Amount
        /// only when it has a value.
        /// </summary>
        private double? _amount = null;

        #region Ctor

       
        /// <summary>
        /// With no account given, panel1 stays disabled as set in the designer until the user picks
        /// an account through buttonEdit1.
        /// </summary>
        public KvPayCreator()
        {
            InitializeComponent();
        }

        public KvPayCreator(CARDS selectedCard)
        {
            SelectedCard = selectedCard;
            InitializeComponent();
        }

        /// <summary>
        /// The amount is stored rather than shown here because the currency list, rate and locks
        /// are only set up in Load, and txt_Amount's change handler depends on them.
        /// </summary>
        public KvPayCreator(CARDS selectedCard, double amount)
        {
            SelectedCard = selectedCard;
            InitializeComponent();
            _amount = amount;
        }

        /// <summary>
        /// Only Buser is preset here, so SelectedCard stays null and Load skips its account branch.
        /// </summary>
        public KvPayCreator(B2BUSERS bUser)
        {
            Buser = bUser;
            InitializeComponent();
        }

        #endregion






        #region Props
        private CARDS SelectedCard { get; set; }
        private B2BUSERS Buser { get; set; }
        #endregion
        private async void PayCreator_Load(object sender, EventArgs e)
        {
            try
            {
                // The whole form is disabled while data loads; the finally block turns it back on,
                // including after the early return in the B2B branch.
                Enabled = false;
                pnl_B2bUser.Visible = false;
                pnl_B2bUser.Enabled = false;
                
                cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                // Defaulting to TL hides the rate panel through lookCurrency_EditValueChanged, and
                // the Update methods then use a rate of 1.
                lookCurrency.EditValue = (int)Currency.TL;

                lookCurrency.Enabled = true;
                txt_ExRate.Text = GetMBCurrency.usdTupleReal?.Item2.ToString("N6");

                using var kvB = new garleniaRepository();
                 // poslist is the shared installment list; UpdateCommission and
                 // radTak_CheckedChanged later write each item's ComSet into it.
                 poslist = await kvB.GetKvInstances();
                instanceDTOBindingSource.DataSource = poslist;

                // Starts with the commission locked and its lock icon disabled, which matches
                // radTak being checked by default in the designer.
                LockCom();

                lock_com.Enabled = false;
                if (_amount.HasValue)
                {
                    // Done after LockCom, so the resulting UpdateAmount call computes the total
                    // from the amount and the locked commission.
                    txt_Amount.Text = _amount.ToString();
                }
                if (SelectedCard != null)
                {
                    buttonEdit1.Text = SelectedCard.NAME;
                    lookCardG.Properties.DataSource = SelectedCard.CARDGROUP.ToList();
                    lookCardG.EditValue = SelectedCard.CARDGROUP.FirstOrDefault()?.ID;
                    // panel1 starts disabled in the designer; it is opened only once an account is
                    // known.
                    panel1.Enabled = true;
                    if (!string.IsNullOrWhiteSpace(SingleSharedComplex.config.B2BAdress))
                    {

                        // Only B2B users with STATUS 1 are considered, and only when a B2B address
                        // is configured.
                        var blist = kvB.GetB2BUSERSByCardID(SelectedCard.ID).Where(x => x.STATUS == 1).ToList();
                        if(!blist.Any())
                        {
                            Buser = null;
                            look_B2BUser.EditValue = null;
                            return;
                        }else
                        {
                            Buser = blist.First();
                            look_B2BUser.Text = Buser.USERNAME;
                            if (Buser?.CARIGRUPID != null)
                            {
                                lookCardG.EditValue = Buser?.CARIGRUPID ?? SelectedCard.CARDGROUP.FirstOrDefault()?.ID;
                            }
                            // The picker panel appears only when there is a choice; with exactly
                            // one active user, that user is used silently.
                            if(blist.Count > 1)
                            {
                                look_B2BUser.Properties.DataSource = blist;
                                look_B2BUser.EditValue = Buser?.ID;
                                pnl_B2bUser.Visible = true;
                                pnl_B2bUser.Enabled = true;
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Any load failure is logged and the form closes; the finally block still runs
                // first.
                await Logger.AddLogAsync(ex);
                Close();
            }
            finally
            {
                Enabled = true;
            }
        }

        #region Events

        private void buttonEdit1_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Repeats Load's account branch for an account picked in the carilerServer dialog, and
        /// also hides the B2B picker left over from a previous account.
        /// </summary>
        private void buttonEdit1_Click(object sender, EventArgs e)
        {
            try
            {

                var frm = new ServerSide.carilerServer();
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    buttonEdit1.Text = frm.crd.NAME;
                    SelectedCard = frm.crd;
                    lookCardG.Properties.DataSource = SelectedCard.CARDGROUP.ToList();
                    lookCardG.EditValue = SelectedCard.CARDGROUP.FirstOrDefault()?.ID;
                    panel1.Enabled = true;
                    // Resets the B2B picker so a panel from a previously chosen account is not
                    // left showing.
                    pnl_B2bUser.Visible = false;
                    pnl_B2bUser.Enabled = false;
                    if (!string.IsNullOrWhiteSpace(SingleSharedComplex.config.B2BAdress))
                    {
                        using var rp = new garleniaRepository();
                        var blist = rp.GetB2BUSERSByCardID(SelectedCard.ID).Where(x => x.STATUS == 1).ToList();
                        if (!blist.Any())
                        {
                            Buser = null;
                            look_B2BUser.EditValue = null;
                            return;
                        }
                        else
                        {
                            Buser = blist.First();
                            look_B2BUser.Text = Buser.USERNAME;
                            if (Buser?.CARIGRUPID != null)
                            {
                                lookCardG.EditValue = Buser?.CARIGRUPID ?? SelectedCard.CARDGROUP.FirstOrDefault()?.ID;
                            }
                            if (blist.Count > 1)
                            {
                                look_B2BUser.Properties.DataSource = blist;
                                look_B2BUser.EditValue = Buser?.ID;
                                pnl_B2bUser.Visible = true;
                                pnl_B2bUser.Enabled = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
            }
        }

        /// <summary>
        /// Selecting a different B2B user also switches the account group to that user's
        /// CARIGRUPID, which may set it to null.
        /// </summary>
        private void look_B2BUser_EditValueChanged(object sender, EventArgs e)
        {
            var obj = look_B2BUser.GetSelectedDataRow();
            if (obj is not B2BUSERS buser) return;
            Buser = buser;
            look_B2BUser.Text = Buser.USERNAME;
            lookCardG.EditValue = Buser?.CARIGRUPID;
        }

        private void lookCardG_EditValueChanged(object sender, EventArgs e)
        {
            var obj = lookCardG.GetSelectedDataRow();

            // Any row that is not a CARDGROUP, including no selection, leaves lbl_Cur unchanged.
            if (obj is not CARDGROUP card) return;

            // CURRENCYID 1 shows ₺; every other id shows $.
            lbl_Cur.Text = card.CURRENCYID == 1 ? "₺" : "$";
        }

        #region Kur Değişimi Etkinlikleri

        private void chk_ExRate_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void txt_ExRate_EditValueChanged(object sender, EventArgs e)
        {
            UpdateExrate();
        }

        private void txt_Comission_EditValueChanged(object sender, EventArgs e)
        {
            UpdateCommission();
        }

        private void txt_Amount_EditValueChanged(object sender, EventArgs e)
        {
            UpdateAmount();
        }

        private void txt_Total_EditValueChanged(object sender, EventArgs e)
        {
            UpdateTotal();
        }

        #endregion

        #endregion

        #region İşlemler

        #region Hesaplamar

        /// <summary>
        /// Handles changes of rate or currency. Which value is recomputed depends on the lock
        /// flags: total and amount locked gives the commission, total locked alone gives the
        /// amount, and an unlocked total is recomputed from the amount and commission.
        /// </summary>
        private void UpdateExrate()
        {
            // Writing a Text below raises that box's EditValueChanged; the handler's Update method
            // returns at once while the flag is set, so one edit causes only one recomputation.
            if (isBusy) return;
            try
            {
                isBusy = true;
                if (!CheckValues()) return;
                decimal exRate = ConvertToDecimal(txt_ExRate.Text);
                // For TL, the rate box is ignored and a rate of 1 is used, so the rate panel can
                // stay hidden.
                if ((int)lookCurrency.EditValue == (int)Currency.TL)
                {
                    exRate = 1;
                }
                decimal amount = ConvertToDecimal(txt_Amount.Text);
                decimal comission = ConvertToDecimal(txt_Comission.Text);
                decimal Total = ConvertToDecimal(txt_Total.Text);

                if (lockTotal)
                {
                    // Total and amount are locked, so the commission is recomputed. Example: total
                    // 100, rate 1, amount 90 gives (1 - 0.9) * 100 = 10 %.
                    if (lockAmount) //kilitliler toplam ve miktar
                    {
                        // A zero total would divide by zero, and a zero or negative amount would
                        // give a meaningless rate.
                        if (amount <= 0 || Total == 0) return;
                        decimal commissionPercent = (1 - amount * (exRate / Total)) * 100;
                        txt_Comission.Text = commissionPercent.ToString("N6");
                    }
                    else //kilitliler toplam komisyon  
                    {
                        // Total and commission are locked, so the amount is recomputed. Example:
                        // 100 / 1 * 0.90 = 90.
                        if (Total == 0) return;
                        decimal amt =Total / exRate * (1 - comission / 100);
                        txt_Amount.Text = amt.ToString("N6");
                    }
                }
                else //kilitli miktar ve komisyom
                {
                    // Amount and commission are locked. Example: amount 90 at 10 % and rate 30
                    // gives 90 * 30 * 100 / 90 = 3000.
                    decimal x = amount*exRate*100/(100-comission);
                    txt_Total.Text = x.ToString("N2");
                }

            }
            finally
            {

                isBusy = false;
            }
        }

        /// <summary>
        /// An amount edit with the total locked unlocks the commission and recomputes it. Otherwise
        /// the total follows from the amount and commission.
        /// </summary>
        private void UpdateAmount()
        {
            if (isBusy) return;
            try
            {
                isBusy = true;
                if (!CheckValues()) return;
                decimal exRate = ConvertToDecimal(txt_ExRate.Text);
                if ((int)lookCurrency.EditValue == (int)Currency.TL)
                {
                    exRate = 1;
                }
                decimal amount = ConvertToDecimal(txt_Amount.Text);
                decimal comission = ConvertToDecimal(txt_Comission.Text);
                decimal Total = ConvertToDecimal(txt_Total.Text);



                if (lockTotal)
                {
                    if (lockCom)
                    {
                        UnlockCom();
                    }
                    // Also returns when the amount is zero, so clearing the amount leaves the old
                    // commission in place.
                    if (amount <= 0 || Total == 0) return;
                    // Example: amount 90, rate 1, total 100 gives (1 - 0.9) * 100 = 10 %. A zero
                    // total stops the recalculation above.
                    decimal commissionPercent = (1 - amount * (exRate / Total)) * 100;
                    txt_Comission.Text = commissionPercent.ToString("N6");
                }
                else  //kilitliler komisyon ve miktar
                {
                    // Example: amount 50, rate 1, commission 20 gives 50 * 1 * 100 / 80 = 62.50.
                    decimal computedTotal = amount*exRate*100/(100-comission);
                    txt_Total.Text = computedTotal.ToString("N2");
                }
            }
            finally
            {
                isBusy = false;
            }
        }

        /// <summary>
        /// Applies the commission to each installment's ComSet according to the mode radio buttons,
        /// then recomputes either the amount (total locked) or the total.
        /// </summary>
        private void UpdateCommission()
        {
            if (isBusy) return;
            try
            {
                isBusy = true;
                if (!CheckValues()) return;
                decimal exRate = ConvertToDecimal(txt_ExRate.Text);
                if ((int)lookCurrency.EditValue == (int)Currency.TL)
                {
                    exRate = 1;
                }
                decimal amount = ConvertToDecimal(txt_Amount.Text);
                decimal commisiontxt = ConvertToDecimal(txt_Comission.Text);
                decimal Total = ConvertToDecimal(txt_Total.Text);

                if(radTak.Checked)
                {
                    // ComSet is what the installment list shows per row; instanceBox.Refresh below
                    // redraws the rows after these writes.
                    poslist.ForEach(x => x.ComSet = x.Commission);
                }
                if (radFixed.Checked)
                {
                    poslist.ForEach(x => x.ComSet = commisiontxt);
                }
                else
                {
                    poslist.ForEach(x => x.ComSet = x.Commission+commisiontxt);
                }
                instanceBox.Refresh();



                // With a locked total, an amount lock is dropped so the amount can follow the new
                // commission.
                if (lockTotal)
                {
                    if (lockAmount)
                    {
                        UnlockAmount();
                    }
                    if (Total == 0) return;
                    // Example: total 200, rate 2, commission 5 gives 200 / 2 * 0.95 = 95.
                    decimal amt = Total / exRate * (1 - commisiontxt / 100);
                    txt_Amount.Text = amt.ToString("N6");
                }
                else //kilitli miktar ve komisyom
                {
                    decimal computedTotal = amount*exRate*100/(100-commisiontxt);
                    txt_Total.Text = computedTotal.ToString("N2");
                }
            }
            finally
            {

                isBusy = false;
            }
        }

        /// <summary>
        /// A total edit keeps the commission when it is locked, unlocking the amount and
        /// recomputing it. Otherwise it recomputes the commission from the amount.
        /// </summary>
        private void UpdateTotal()
        {
            if (isBusy) return;
            try
            {
                isBusy = true;
                if (!CheckValues()) return;
                decimal exRate = ConvertToDecimal(txt_ExRate.Text);
                if ((int)lookCurrency.EditValue == (int)Currency.TL)
                {
                    exRate = 1;
                }
                decimal amount = ConvertToDecimal(txt_Amount.Text);
                decimal comission = ConvertToDecimal(txt_Comission.Text);
                decimal Total = ConvertToDecimal(txt_Total.Text);


                if (lockCom)
                {
                    if (lockAmount)
                    {
                        UnlockAmount();
                    }
                    if (Total == 0) return;
                    decimal amt = Total / exRate* (1 - comission / 100);
                    txt_Amount.Text = amt.ToString("N6");

                }
                else
                {
                    if (amount <= 0 || Total == 0) return;
                    // Example: amount 45, rate 2, total 100 gives (1 - 45 * 0.02) * 100 = 10 %.
                    decimal comm = (1 - amount * (exRate / Total)) * 100;
                    txt_Comission.Text = comm.ToString("N6");
                }
            }
            finally
            {
                isBusy = false;
            }
        }

        /// <summary>
        /// The amount and total boxes are checked for emptiness only while their editor is active,
        /// that is, while the user is typing in them. The rate and commission boxes must never be
        /// blank.
        /// </summary>
        bool CheckValues()
        {
            if (string.IsNullOrWhiteSpace(txt_ExRate.Text)) return false;
            if (txt_Amount.IsEditorActive && string.IsNullOrWhiteSpace(txt_Amount.Text)) return false;
            if (txt_Total.IsEditorActive && string.IsNullOrWhiteSpace(txt_Total.Text)) return false;
            if (string.IsNullOrWhiteSpace(txt_Comission.Text)) return false;
            return true;
        }

        #endregion

        #endregion

        #region Butonlar

        /// <summary>
        /// Creates the link, then opens a prefilled SendSms dialog. The form closes with OK once
        /// that dialog is dismissed, whatever its result.
        /// </summary>
        private async void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // The total is read before GetPayLink so the SMS text shows the amount the link
                // was made for.
                var total = ConvertToDecimal(txt_Total.Text);
                // An empty string means GetPayLink has already shown its own message; only the
                // generic failure message is added here.
                var pLink = await GetPayLink();
                if (string.IsNullOrWhiteSpace(pLink)) { XtraMessageBox.Show("Ödeme Linki Oluşturulamadı!"); return; }
                // The phone number prefers the B2B user's TEL and falls back to the account's CEP.
                // The message holds the total and the shortened link.
                var sms = new SendSms
                {
                    txtName = { EditValue = SelectedCard.NAME },
                    txtCep = { EditValue = !string.IsNullOrWhiteSpace(Buser?.TEL) ? Buser?.TEL : SelectedCard.CEP },
                    txtMessage =
                        {
                            EditValue =
                                $"{total}₺ ödemenizi aşşağıdaki link  üzerinden yapabilirsiniz." +
                                Environment.NewLine +
                                Environment.NewLine +
                                await SingleSharedPrimal.getShortLink(pLink)
                        }
                };
                sms.ShowDialog();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
            }
            finally
            {
                // Undoes the button disabling and progress panel that GetPayLink turns on,
                // including on its early returns and on exceptions.
                simpleButton1.Enabled = true;
                btnDirekt.Enabled = true;
                progressPanel1.Visible = false;
            }
        }

        private void lookCurrency_EditValueChanged(object sender, EventArgs e)
        {
            // Null or values below 1 are ignored, so a cleared lookup leaves the rate panel and
            // the values as they were.
            if (lookCurrency.EditValue == null) return;

            if ((int)lookCurrency.EditValue < 1) return;

            // Currencies other than TL, USD and EURO change neither panel nor rate, but
            // UpdateExrate still runs.
            switch ((Currency)(short)(int)lookCurrency.EditValue)
            {
                case Currency.TL:
                    pnl_Exrate.Visible = false;
                    break;
                case Currency.USD:
                    pnl_Exrate.Visible = true;
                    // Setting the rate text already raises txt_ExRate's change handler; the
                    // explicit UpdateExrate below still covers TL, where no text is set.
                    txt_ExRate.Text = GetMBCurrency.usdTupleReal?.Item2.ToString("N6");
                    break;
                case Currency.EURO:
                    pnl_Exrate.Visible = true;
                    txt_ExRate.Text = GetMBCurrency.euroTuple?.Item2.ToString("N6");
                    break;
            }

            UpdateExrate();
        }

        /// <summary>
        /// Same checks and link creation as simpleButton1_Click, but opens the link with
        /// Process.Start instead of sending an SMS. The form stays open.
        /// </summary>
        private async void btnDirekt_Click(object sender, EventArgs e)
        {
            try
            {

                var total = ConvertToDecimal(txt_Total.Text);
                var pLink = await GetPayLink();
                if (string.IsNullOrWhiteSpace(pLink)) { XtraMessageBox.Show("Ödeme Linki Oluşturulamadı!"); return; }

                System.Diagnostics.Process.Start(pLink);

            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
            }
            finally
            {
                simpleButton1.Enabled = true;
                btnDirekt.Enabled = true;
                progressPanel1.Visible = false;
            }
        }

        /// <summary>
        /// Wired to all three mode radio buttons, so it runs twice on each switch: once for the
        /// button being unchecked and once for the one being checked.
        /// </summary>
        private void radTak_CheckedChanged(object sender, EventArgs e)
        {
            if (radTak.Checked)
            {
                // Installment-only mode zeroes the extra commission and locks it. Setting the text
                // raises UpdateCommission before the lock is applied below.
                txt_Comission.Text = "0.00";
                LockCom();
                lock_com.Enabled = false;
                txt_Comission.Enabled = false;
                poslist.ForEach(x => x.ComSet = x.Commission);
            }
            else
            {
                UnlockCom();
                lock_com.Enabled = true;
                txt_Comission.Enabled = true;
                // Reads the commission already in the box, so switching between fixed and combined
                // modes keeps the typed value and only changes how ComSet is built.
                var commision = ConvertToDecimal(txt_Comission.Text);
                if (radFixed.Checked)
                {
                    poslist.ForEach(x => x.ComSet = commision);
                }
                else
                {
                    poslist.ForEach(x => x.ComSet = x.Commission+commision);
                }
            }
            instanceBox.Refresh();
        }

        #endregion



        /// <summary>
        /// Returns the link or an empty string. Every failed check shows a message and returns
        /// early; the callers then re-enable the buttons.
        /// </summary>
        private async Task<string> GetPayLink()
        {
            #region Check

            // The total is checked here even when its editor is not active, because CheckValues
            // only tests it while it is being edited.
            if (!CheckValues() || string.IsNullOrWhiteSpace(txt_Total.Text))
            {
                XtraMessageBox.Show("Gerekli Alanlar Doldurulmalıdır!");
                return "";
            }

            if (lookCurrency.EditValue == null || lookCurrency.EditValue is not int ||
                (int)lookCurrency.EditValue < 1)
            {
                XtraMessageBox.Show("Gerekli Alanlar Doldurulmalıdır!");
                return "";
            }

            var obj = lookCardG.GetSelectedDataRow();

            // An account group must be selected, because its ID goes into the request.
            if (obj is not CARDGROUP crdgrp)
            {
                XtraMessageBox.Show("Cari Grup Seçilmelidir!");
                return "";
            }
            if (instanceBox.CheckedItems.Count < 1)
            {
                XtraMessageBox.Show("En az 1 taksit seçilmelidir!");
                return "";
            }

            #endregion

            #region FormEnable
            // Disabled before the slow repository call so a second click cannot start a second
            // request.
            simpleButton1.Enabled = false;
            btnDirekt.Enabled = false;
            progressPanel1.Visible = true;
            #endregion
            var exrate = ConvertToDecimal(txt_ExRate.Text);
            var amount = ConvertToDecimal(txt_Amount.Text);
            var commision = ConvertToDecimal(txt_Comission.Text);
            var total = ConvertToDecimal(txt_Total.Text);
            // A zero or negative total is refused even when the boxes are not empty.
            if (total <= 0)
            {
                XtraMessageBox.Show("Gerekli Alanlar Doldurulmalıdır!");
                return "";
            }
            var insList = new List<int>();
            foreach (var item in instanceBox.CheckedItems)
            {
                if (item is InstanceDTO inn)
                {
                    insList.Add(inn.Id);
                }
            }
            // The highlighted row becomes InsId only if it is also checked; otherwise the first
            // checked installment is used.
            var selIn = instanceBox.SelectedItem as InstanceDTO;
            int selID = -1;
            if(selIn != null)
            {
                selID = selIn.Id;
            }
            if (!insList.Contains(selID))
            {
                selID = insList.First();
            }
            var currr = (Currency)(short)(int)lookCurrency.EditValue;

            // InsList is a comma-separated id list, for example "3,5,7". FixedExRate is sent only
            // in manual rate mode for a currency other than TL, and ComForced marks fixed
            // commission mode.
            var req = new KvPayCreateDto
            {
                CardGroupID = crdgrp.ID,
                CardID = SelectedCard.ID,
                B2bUser = Buser?.ID,
                CurrencyRate = Convert.ToDouble(exrate),
                TotalTL = Convert.ToDouble(total),
                Extras = "",
                FixedExRate = radMan.Checked&& currr != Currency.TL ? exrate : null,
                Explanation = txt_Expl.Text,
                Commision = commision,
                ComForced = radFixed.Checked,
                InsList = string.Join(",", insList),
                InsId = selID,
                Amount = amount,
                PaymentCurrency = currr
            };
            var lnk = await new garleniaRepository().CreateKvPayLinkAsync(req);

            return lnk;
        }



        /// <summary>
        /// Checking or unchecking all rows changes only which installments GetPayLink sends; the
        /// amounts are not recomputed.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            instanceBox.CheckAll();

        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            instanceBox.UnCheckAll();
        }



        /// <summary>
        /// Returns when the icon is disabled, which is how installment-only mode keeps the
        /// commission locked.
        /// </summary>
        private void lock_com_Click(object sender, EventArgs e)
        {
            if ((sender as Control)?.Enabled != true) return;
            if (!lockCom) LockCom(); else UnlockCom();
        }

        private void lock_amount_Click(object sender, EventArgs e)
        {
            if ((sender as Control)?.Enabled != true) return;
            if (!lockAmount) LockAmount(); else UnlockAmount();
        }

        private void lock_total_Click(object sender, EventArgs e)
        {
            if ((sender as Control)?.Enabled != true) return;
            if (!lockTotal) LockTotal(); else UnlockTotal();
        }

        /// <summary>
        /// The icons are swapped by copying images from the hidden template boxes temp_lock and
        /// temp_unlock.
        /// </summary>
        private void LockBox(SvgImageBox box)
        {
            box.SvgImage = temp_lock.SvgImage;
        }
        private void UnLockBox(SvgImageBox box)
        {
            box.SvgImage = temp_unlock.SvgImage;
        }

        /// <summary>
        /// Locking a third value would leave nothing for the Update methods to recompute, so a
        /// second lock is released first. Here the total is dropped when the amount and total are
        /// both locked.
        /// </summary>
        private void LockCom()
        {
            if (lockAmount && lockTotal)
            {
                UnlockTotal();
            }
            LockBox(lock_com);
            lockCom = true;
        }

        /// <summary>
        /// If commission and total are already locked, the total is released.
        /// </summary>
        private void LockAmount()
        {
            if (lockCom && lockTotal)
            {
                UnlockTotal();
            }
            LockBox(lock_amount);
            lockAmount = true;
        }

        /// <summary>
        /// If commission and amount are already locked, the amount is released rather than the
        /// commission.
        /// </summary>
        private void LockTotal()
        {
            if (lockCom && lockAmount)
            {
                UnlockAmount();
            }
            LockBox(lock_total);
            lockTotal = true;
        }

        private void UnlockCom()
        {
            UnLockBox(lock_com);
            lockCom = false;
        }

        private void UnlockAmount()
        {
            UnLockBox(lock_amount);
            lockAmount = false;
        }

        private void UnlockTotal()
        {
            UnLockBox(lock_total);
            lockTotal = false;
        }

        /// <summary>
        /// Accepts both comma and dot separators, treating the last one as the decimal point.
        /// Example: "1.234,56" becomes "1.234.56", the last dot is at index 5, and the text before
        /// it loses its dots, giving "1234.56". Blank input gives 0.
        /// </summary>
        private decimal ConvertToDecimal(string input)
        {
            if (string.IsNullOrWhiteSpace(input)) return 0;
            input = input.Replace(',', '.');
            int s = input.LastIndexOf('.');
            if (s > -1)
            {
                input = input.Substring(0, s).Replace(".", "") + input.Substring(s);
            }
            return decimal.Parse(input, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Lock state for the commission, amount and total boxes. The Lock methods keep at most two
        /// of these true.
        /// </summary>
        bool lockCom = false;
        bool lockAmount = false;
        bool lockTotal = false;
        /// <summary>
        /// Set while an Update method runs, so that Text writes from inside it do not start further
        /// recomputations.
        /// </summary>
        bool isBusy = false;
        /// <summary>
        /// Filled in Load and shared by instanceBox's binding source and the ComSet updates.
        /// </summary>
        private List<InstanceDTO> poslist;

        /// <summary>
        /// Also handles radMan, because unchecking radAuto raises this event. Auto mode reloads
        /// the rate of the selected currency.
        /// </summary>
        private void radExRate_CheckedChanged(object sender, EventArgs e)
        {
            var isManual = radMan.Checked;

            // Only manual mode lets the user type a rate; the value is sent as FixedExRate in
            // GetPayLink.
            txt_ExRate.Enabled = isManual;


            // Any currency other than EURO falls back to the USD rate here, including TL, whose
            // rate the Update methods replace with 1.
            if (!isManual)
            {
                if (lookCurrency.EditValue is int cur && cur == (int)Currency.EURO)
                    txt_ExRate.Text = GetMBCurrency.euroTuple?.Item2.ToString("N6");
                else
                    txt_ExRate.Text = GetMBCurrency.usdTupleReal?.Item2.ToString("N6");
            }

            UpdateExrate();
        }
    }
}
