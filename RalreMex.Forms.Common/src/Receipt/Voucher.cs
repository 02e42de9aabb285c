/*
 * Saves a receipt voucher in the background, then finishes the dialog on the UI thread. The DoWork
 * handler copies the form's editors into the shared main header and the vl line list. It also
 * builds a shipment record from the selected carrier card, the drivers and the dispatch fields,
 * stores that record as JSON in EXPLANATION3, and inserts or updates through the repository. Its
 * outcome reaches the completed handler only through e.Result: the repository's return value, the
 * string "update", or null when nothing was saved or an exception was logged. The completed
 * handler then opens a cash, bank or payment-plan form by payment type, offers printing, and
 * closes with OK.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.eDOCUMENT;
using RalreMex.Data.eDOCUMENT.EFATURA;
using static RalreMex.Data.eDOCUMENT.EFATURA.Despatch;
using RalreMex.Data.Model;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Common.Finance;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using static RalreMex.Common.Shared.SingleSharedPrimal;

namespace RalreMex.Forms.Common.Receipt
{
    public partial class Voucher : RibbonForm
    {



        /// <summary>
        /// Runs on the worker thread yet reads the form's editors directly. Every exit that reaches
        /// neither an insert nor an update leaves e.Result null, and the completed handler reports
        /// that as a failed save.
        /// </summary>
        private void backgroundWorkerSave_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                using (garleniaRepository context = new garleniaRepository())
                {

                    double mainCTotal = 0;
                    if (main != null && update) mainCTotal = main.TAXEXAMOUNT.Value;

                    // With main null nothing is written and e.Result stays null.
                    if (main != null)
                    {
                        // Only transaction codes whose text begins with 1 or 2 are saved; for any
                        // other code the handler ends with e.Result null.
                        if (trcode.ToString().StartsWith("1") || trcode.ToString().StartsWith("2"))
                        {
                            main.DOCUMENTNUMBER = txtSira.Text;
                            main.SERI = txtSeri.Text;
                            main.IMPORTANCE = comboRG.SelectedIndex;
                            main.TRCODE = trcode;
                            main.STATUS = comboStatus.SelectedIndex;
                            // Header totals are recomputed from the current lines on every save.
                            // Sum over nullable doubles skips null values, so a line with a null
                            // discount adds nothing to DISCOUNT.
                            main.AMOUNT = vl.Sum(x => x.TAXABLEAMOUNT);
                            main.TOTALTAX = vl.Sum(x => x.TAXAMOUNT);
                            main.TAXEXAMOUNT = vl.Sum(x => x.TAXINCLUDEDAMOUNT);
                            main.DISCOUNT = vl.Sum(x => x.DISCOUNTAMOUNT);
                            main.DISCOUNTPER = 0.0;
                            // A new voucher records its creator and creation time; an update
                            // records only the editing user and time and leaves the creation
                            // fields as loaded.
                            if (!update)
                            {
                                main.CREATETIME = DateTime.Now;
                                main.USERID = userID;
                            }
                            else
                            {
                                main.LASTUPDATE = DateTime.Now;
                                main.UPDATEDUSER = userID;
                            }
                            // DATE keeps only the calendar day by round-tripping through the short
                            // date string, while TIME keeps the clock part. An edit value of 14:30
                            // on some day gives that day at midnight and 14:30 as TimeOfDay.
                            main.DATE = Convert.ToDateTime(((DateTime)txtDate.EditValue).ToShortDateString() + "");
                            main.TIME = Convert.ToDateTime(txtDate.EditValue + "" + "").TimeOfDay;
                            main.CARGO = txtCargo.Text;
                            main.CARGOTRACKING = txtCargoCode.Text;
                            main.CURRENCYID = (int)lookCurrency.EditValue;
                            main.CURRENCYRATE = Convert.ToDouble(txtRate.Text);
                            main.DELIVERYDATE = (DateTime?)txtDeliveryDate.EditValue;
                            main.DELIVERYTYPE = comboDeliveryType.SelectedIndex;
                            main.TRACKINGCODE = txtTrackingCode.Text;
                            main.EXPLANATION = txtEx1.Text;
                            main.EXPLANATION2 = txtEx2.Text;
                            main.ModelID = (int?)lookModel.EditValue;
                            main.ADDRESSUSE = checkAnotherAddress.Checked ? 1 : 0;
                            main.VEHICLETYPE = comboVehicleType.SelectedIndex;
                            main.PLK2 = txtPlk2.Text;
                            main.SPECCODE3 = txtSpecCode3.EditValue?.ToString() ?? "";
                            RalreMex.Data.eDOCUMENT.EFATURA.Receiver eDoc = null;
                            // A carrier card is optional; when none is selected the shipment is
                            // saved without a Carrier.
                            if (look_CargoCard.GetSelectedDataRow() is RalreMex.Data.Model.Model.CARDS row)
                            {
                                eDoc = new Data.eDOCUMENT.EFATURA.Receiver();
                                eDoc.ID = row.ID;
                                eDoc.district = row?.FADRES;
                                eDoc.City = row?.IL_TABLE?.IL;
                                eDoc.Country = row?.COUNTRY?.Country1;
                                eDoc.Email = row?.MAIL;
                                eDoc.Fax = row?.FAX;
                                eDoc.SubCity = row?.ILCE_TABLE?.ILCE;
                                // The VGN number wins over TCN whenever it is not blank, and the
                                // chosen number later becomes TaxNumber.
                                string num = !string.IsNullOrWhiteSpace(row?.VGN) ? row?.VGN : row?.TCN;
                                // A missing country, province, district, street address or number
                                // stops the save after the message. Because the return leaves
                                // e.Result null, the completed handler then also shows its
                                // save-failed message.
                                if (row?.ULKE == default || row?.IL == default || row?.ILCE == default || string.IsNullOrWhiteSpace(row?.FADRES) || string.IsNullOrWhiteSpace(num))
                                {
                                    XtraMessageBox.Show("Taşıyıcı Şirketin; Vergi Dairesi , TCN/VGN ,Adres,Şehir,Ulke Bilgilerinizi giriniz.");
                                    return;
                                }
                                // A ten-character number keeps the card name whole; any other
                                // length splits the name into person name parts.
                                if (num.Length == 10)
                                {
                                    eDoc.Name = row.NAME;
                                }
                                else
                                {
                                    // Example: "Ali Veli Kaya" gives first "Ali", family "Kaya"
                                    // and middle "Veli". A one-word name leaves first and family
                                    // empty, shows a warning and still continues the save.
                                    string[] fullNames = row.NAME.Split(' ');
                                    string firstName = string.Empty;
                                    string familyName = string.Empty;
                                    string middleName = string.Empty;

                                    if (fullNames.Length > 1)
                                    {
                                        // Get middle name
                                        for (int i = 1; i <= fullNames.Length - 2; i++)
                                        {
                                            if (middleName == string.Empty)
                                                middleName = fullNames[i];
                                            else
                                                middleName = middleName + " " + fullNames[i];
                                        }

                                        // Get first and last name
                                        firstName = fullNames[0];
                                        familyName = fullNames[fullNames.Length - 1];
                                        // When a middle part exists it is rebuilt from the full
                                        // name by cutting the first word and the last word, so the
                                        // words between them keep their original spacing.
                                        if (!string.IsNullOrWhiteSpace(middleName))
                                            middleName = row.NAME.Replace(firstName + " ", "").Replace(" " + familyName, "");
                                    }
                                    else
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show("Taşıyıcı Şirketin; Soy ismi YOK");
                                    }


                                    eDoc.FirstName = firstName;
                                    eDoc.MiddleName = middleName;
                                    eDoc.FamilyName = familyName;
                                }


                                eDoc.PkAddress = string.Empty;
                                eDoc.PhoneNumber = row.TELEFON;
                                eDoc.TaxNumber = num;
                                eDoc.TaxOffice = row.VD;
                                eDoc.WebSite = string.Empty;
                            }

                            Shipment shipment = new Shipment();
                            if (eDoc != null)
                                shipment.Carrier = eDoc;
                            // Each selected driver is matched against the bound driver list by TC
                            // and Name. An unmatched driver is appended to that list, so the list
                            // grows with each new driver saved.
                            List<Driver> selections = new List<Driver>();
                            foreach (Driver driver in selectedDrivers)
                            {
                                var details = (driverBindingSource.DataSource as List<Driver>).FirstOrDefault(x => x.TC == driver.TC && x.Name == driver.Name);
                                if (details != null)
                                    selections.Add(details);
                                else
                                {
                                    (driverBindingSource.DataSource as List<Driver>).Add(driver);
                                    selections.Add(driver);
                                }
                            }
                            shipment.Drivers = selections;

                            shipment.KargoNo = txtCargoCode.Text;
                            shipment.Plaka = txtPlk.Text;

                            // Index 0 of eIrType marks a plain dispatch. Any other index marks a
                            // printed one and also records its date, time and number.
                            if (eIrType.SelectedIndex == 0)
                            {
                                shipment.DespType = "SEVK";
                            }
                            else
                            {
                                shipment.DespType = "MATBUDAN";
                                shipment.MatDate = eIrDate.DateTime;
                                shipment.MatTime = eIrTime.Time;
                                shipment.MatID = eIrNo.Text;
                            }

                            // A blank or "Hidden" GUID field gets a fresh GUID. Any other text
                            // must be a valid GUID, because Guid.Parse throws otherwise and the
                            // save fails through the catch.
                            if (string.IsNullOrWhiteSpace(txtTxGuid.Text) || txtTxGuid.Text == "Hidden")
                                main.TxGUID = Guid.NewGuid();
                            else main.TxGUID = Guid.Parse(txtTxGuid.Text);

                            main.EXPLANATION3 = string.Empty;
                            main.EXPRATIONDATE = (DateTime?)txtExpireDate.EditValue;
                            main.EXPRATIONDAY = Convert.ToInt32(txtExpireDay.EditValue);
                            main.LOCK = btnLock.Checked;
                            main.ORDERNUMBER = txtOrderNo.Text;
                            main.PAYMENTTYPE = comboPaymentType.SelectedIndex;
                            main.PLK = txtPlk.Text;
                            main.PROJECTNAME = txtProjectName.Text;
                            main.PUBLISHED = comboPublish.SelectedIndex;
                            // crdn supplies the receiver ID and name here and the card ID of every
                            // line below.
                            main.RECEIVERID = crdn.ID;
                            main.RECEIVERNAME = crdn.NAME;
                            main.RECEIVERNO = lookCardG.EditValue != null ? lookCardG.Text : txtCardCode.Text;
                            main.WAREHOUSE = (int?)lookWareHouse.EditValue;
                            main.BRANCHID = subeID;
                            main.SalesPersonID = (int?)lookSalesPerson.EditValue;
                            main.CardGroupID = (int?)lookCardG.EditValue;
                            // Linked fiches take the voucher's card group and ID before being
                            // attached; a null or empty list is assigned to FICHES as it is.
                            if (fisler != null && fisler.Count != 0)
                            {
                                fisler.ForEach(i => i.CardGroupID = main.CardGroupID);
                                fisler.ForEach(i => i.VoucherID = main.ID);
                            }

                            main.FICHES = fisler;

                            List<DespLine> despLines = new List<DespLine>();
                            var counter = 0;
                            // Lines are numbered 0, 1, 2 in list order and take the header's
                            // currency, date, time, card, card group and model.
                            foreach (var x in vl)
                            {
                                x.LINEINFO = counter++;
                                x.VOUCHERTYPE = trcode;
                                x.CURRENCYID = (int)lookCurrency.EditValue;
                                x.CURRENCYRATE = Convert.ToDouble(txtRate.Text);
                                x.CURRENCYPRICE = (x.PRICE * Convert.ToDouble(txtRate.Text));
                                // Currency 1 keeps the price as entered; any other currency
                                // multiplies it by the rate. For example, PRICE 10 at rate 30
                                // gives CURRENCYPRICE 300, which also overrides the value set just
                                // above.
                                if (main.CURRENCYID == 1) { x.CURRENCYPRICE = x.PRICE; }
                                else
                                {
                                    x.CURRENCYPRICE = x.PRICE * Convert.ToDouble(txtRate.Text);
                                }
                                x.CARDID = crdn.ID;
                                x.DATE = main.DATE;
                                x.TIME = main.TIME;
                                x.CardGroupID = main.CardGroupID;
                                x.ModelID = main.ModelID;

                            }

                            // The shipment JSON replaces the empty EXPLANATION3 set earlier, so it
                            // must run after the drivers, carrier and dispatch fields are filled.
                            main.EXPLANATION3 = shipment.ToJson().ToString();

                            // ALIM_IRSALIYESI lines get IO 0 and SATIS_IRSALIYESI lines get IO 1;
                            // other codes keep whatever IO the lines already had.
                            if (trcode == (int)TRCODEENM.ALIM_IRSALIYESI)
                                vl.ForEach(i => i.IO = 0);
                            else if (trcode == (int)TRCODEENM.SATIS_IRSALIYESI)
                                vl.ForEach(i => i.IO = 1);

                            foreach (VOUCHERLINES v in vl)
                            {
                                v.ModelID = main.ModelID;
                                v.BRANCHID = main.BRANCHID;
                                // Null discounts become zero here, after the header totals were
                                // already summed.
                                if (v.DISCOUNTAMOUNT == null) { v.DISCOUNTAMOUNT = 0.0; }
                                if (v.DISCOUNTPER == null) { v.DISCOUNTPER = 0.0; }
                            }

                            main.VOUCHERLINES = vl;

                            // Without a branch nothing is saved and e.Result stays null.
                            if (main.BRANCHID != null)
                                if (update & main.ID != 0)
                                {
                                    // Updating needs both the update flag and a nonzero ID. When
                                    // GetVOUCHER with dtNow returns a voucher, no update is
                                    // written and "update" is returned, so the completed handler
                                    // warns the user instead.
                                    var vou = context.GetVOUCHER(main.ID, dtNow);
                                    if (vou == null)
                                        e.Result = context.updateVOUCHER(main);
                                    else
                                        e.Result = "update";
                                    // After the repository call, MAINSTOCK references are
                                    // reattached from the bound stock list by MAINSTOKID, and stay
                                    // null where no stock matches.
                                    vl.ForEach(i => i.MAINSTOCK = (mAINSTOCKBindingSource.DataSource as List<MAINSTOCK>).FirstOrDefault(y => y.ID == i.MAINSTOKID));
                                }
                                else
                                {
                                    // Inserting copies the branch to each line before calling the
                                    // repository, whose return value becomes the result.
                                    vl.ForEach(i => i.BRANCHID = main.BRANCHID);
                                    e.Result = context.InsertVOUCHER(main);
                                    vl.ForEach(i => i.MAINSTOCK = (mAINSTOCKBindingSource.DataSource as List<MAINSTOCK>).FirstOrDefault(y => y.ID == i.MAINSTOKID));
                                }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Any exception is logged twice and e.Result stays null, so the completed handler
                // shows the save-failed message.
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerSave_DoWork", "object", this.Name);
            }
        }
        /// <summary>
        /// Runs on the UI thread after the save. A result other than null, "no" or "update" counts
        /// as success.
        /// </summary>
        private void backgroundWorkerSave_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null && e.Result?.ToString() + "" != "no" && e.Result?.ToString() + "" != "update")
                {
                    // Payment type 0 opens the fast worker with option 6 on the voucher's first
                    // safe fiche, while types 1 and 2 use option 5 and the first bank fiche. Both
                    // prefill the amount with TAXEXAMOUNT only when no fiche exists yet.
                    if (comboPaymentType.SelectedIndex == 0)
                    {
                        Finance.FastWorker fastWorker = new Finance.FastWorker();
                        fastWorker.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                        fastWorker.crdn = crdn;
                        fastWorker.trCodeFast = 0;
                        fastWorker.radioGroup1.EditValue = 6;
                        fastWorker.txtFisno.Text = main.SERI + main.DOCUMENTNUMBER;
                        fastWorker.main = main?.SAFEFICHIES?.FirstOrDefault();
                        // When a fiche exists, the worker is put into update mode so it edits that
                        // fiche instead of creating another.
                        if (fastWorker.main != null && main?.SAFEFICHIES?.Count != 0) fastWorker.update = true;
                        else
                        {
                            fastWorker.txtMiktar.EditValue = main.TAXEXAMOUNT;
                        }
                        fastWorker.irsaliye = main;
                        fastWorker.ShowDialog();
                    }
                    else if (comboPaymentType.SelectedIndex == 1 || comboPaymentType.SelectedIndex == 2)
                    {
                        Finance.FastWorker fastWorker = new Finance.FastWorker();
                        fastWorker.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                        fastWorker.crdn = crdn;
                        fastWorker.trCodeFast = 0;
                        fastWorker.radioGroup1.EditValue = 5;
                        fastWorker.txtFisno.Text = main.SERI + main.DOCUMENTNUMBER;
                        fastWorker.main = main?.BANKFICHIES?.FirstOrDefault();
                        if (fastWorker.main != null && main?.BANKFICHIES?.Count != 0) fastWorker.update = true;
                        else
                        {
                            fastWorker.txtMiktar.EditValue = main.TAXEXAMOUNT;
                        }
                        fastWorker.irsaliye = main;
                        fastWorker.ShowDialog();
                    }
                    else if (comboPaymentType.SelectedIndex == 5 && update == false)
                    {
                        try
                        {
                            Finance.OdemePlan.PayPlan payment = new Finance.OdemePlan.PayPlan();
                            this.Enabled = false;
                            payment.crdn = crdn;
                            payment.txtTotalAmount.EditValue = main.TAXEXAMOUNT;
                            payment.lookCurrency.EditValue = main.CURRENCYID;
                            payment.txtRate.EditValue = main.CURRENCYRATE;
                            payment.trcode = (int)TRCODEENM.ODEME_PLANI;
                            payment.v = main;
                            payment.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            Logger.AddLog(ex);
                            logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerLoad_DoWork", "object", this.Name);
                        }
                    }


                    // The print prompt appears only when EIRSALIYESERI is blank in the shared
                    // config, and print(1) runs before the form closes.
                    if (string.IsNullOrWhiteSpace(SingleSharedComplex.config.EIRSALIYESERI))
                    {
                        if (DialogResult.Yes == MessageBox.Show(" İrsaliyeye Baskı Almak İster Misiniz?", "Baskı Uyarısı",
                                   MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                                   MessageBoxDefaultButton.Button1))
                            print(1);
                    }

                    // Success always ends with OK and closing, after any payment dialog has been
                    // dismissed.
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else if (e.Result?.ToString() + "" == "update")
                {
                    // An "update" result keeps the form open with a message, and btnSave is not
                    // re-enabled on this branch.
                    DevExpress.XtraEditors.XtraMessageBox.Show("Çalışmanız üzerine güncelleme yapılmış.");
                }
                else if (e.Result?.ToString() + "" != "no")
                {
                    // Any other result, including null, reports failure and re-enables the save
                    // button. A "no" result matches no branch and shows nothing.
                    DevExpress.XtraEditors.XtraMessageBox.Show("Hata ! Kaydedilemedi!");
                    btnSave.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                btnSave.Enabled = true;
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerSave_RunWorkerCompleted", "object", this.Name);
            }
            // Sits outside the try so the loading panel is hidden on every path, including caught
            // exceptions.
            gridView1.LoadingPanelVisible = false;
        }
    }
}
