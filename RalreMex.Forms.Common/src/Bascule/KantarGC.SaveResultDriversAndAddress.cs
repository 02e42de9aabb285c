/*
 * Part of a weighing-scale form: it turns the current scale movement into a transfer slip, reacts
 * to the background save result by printing a receipt or showing why saving failed, and runs the
 * customer picker, the driver list and the extra delivery address dialog. The handlers share
 * form-level state: the scale movement in hareket, the customer chosen in the picker in crdn, the
 * loaded order in order, and the address in ads. A customer picked through buttonEdit1 fills
 * receiver and address fields only when hareket carries no card or no saved address. Key handlers
 * mostly turn Enter into Tab so the operator can move through the inputs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Common;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraFilterEditor;
using DevExpress.XtraEditors.DXErrorProvider;
using Newtonsoft.Json.Linq;
using RalreMex.Data.Model.CustomModels;
using static RalreMex.Data.eDOCUMENT.EFATURA.Despatch;
using RalreMex.Forms.Common.ServerSide;
using RalreMex.Forms.Extras;
using RalreMex.Forms.Bascule;


namespace RalreMex.Forms.Common.Bascule
{
    public partial class KantarGC : XtraForm
    {
        /// <summary>
        /// Builds one transfer slip with a single line from hareket and hands it to the repository
        /// for insertion. The header takes dates, plate, warehouses and explanation from the
        /// movement. The line repeats the header's date, code, currency and branch, so the two stay
        /// consistent. The line's quantity is the movement's NET weight.
        /// </summary>
        void addFiche(garleniaRepository rp)
        {
            FICHES fi = new FICHES();
            // When an e-despatch series is configured, the document number is left empty and the
            // series is taken from the warehouse's EI value.
            if (!string.IsNullOrWhiteSpace(SingleSharedComplex.config.EIRSALIYESERI))
            {
                fi.DOCUMENTNUMBER = "";
                fi.SERI = depo.EI;
            }
            fi.TRCODE = (int)TRCODEENM.TRANSFER_FISI;
            fi.STATUS = 0;
            fi.AMOUNT = 0;
            fi.DATE = hareket.DATE;
            fi.TIME = hareket.TIME;
            fi.CURRENCYID = 1;
            // The exchange rate is taken from the shared USD selling rate. The same value is
            // copied onto the line further down.
            fi.CURRENCYRATE = Convert.ToDouble(SingleSharedPrimal.usdSatis);
            fi.DELIVERYDATE = DateTime.Now.AddHours(1);
            fi.DELIVERYTYPE = hareket.DELIVERYTYPE;
            fi.EXPLANATION = hareket.EX1;
            fi.LOCK = false;
            fi.PLK = hareket.PLK;
            fi.RECEIVERID = hareket.CARDID;
            fi.CREATETIME = DateTime.Now;
            // The receiver comes from the movement's own card when it has one. Otherwise it comes
            // from the customer chosen in the picker, and it stays null if neither exists.
            if (hareket.CARDS == null)
            {
                fi.RECEIVERNAME = crdn?.NAME;
                fi.RECEIVERNO = crdn?.CODE;
            }
            else
            {
                fi.RECEIVERNAME = hareket?.CARDS?.NAME;
                fi.RECEIVERNO = (hareket?.CARDS?.CODE);
            }
            fi.WAREHOUSESOURCE = hareket.WAREHOUSEID;
            fi.WAREHOUSEDESTINATION = hareket.WAREHOUSEDESID;
            fi.USERID = SingleSharedComplex.usrr.ID;
            fi.BRANCHID = SingleSharedPrimal.subeID;
            fi.TxGUID = Guid.Parse(Guid.NewGuid().ToString());
            List<FICHELINES> fls = new List<FICHELINES>();
            FICHELINES fl = new FICHELINES();
            fl.DATE = fi.DATE;
            fl.TIME = fi.TIME;
            fl.TRCODE = fi.TRCODE;
            fl.FICHEID = fi.ID;
            fl.CARDID = fi.RECEIVERID;
            fl.MAINSTOKID = hareket.MAINSTOCKID;
            fl.DEBIT = false;
            fl.QUANTITY = hareket.NET;
            // The unit is the ID of the shared unit whose name is "TON". It is null when the unit
            // list is null or holds no such entry.
            fl.UNIT = SingleSharedComplex.units?.FirstOrDefault(x => x.UNIT == "TON")?.ID;
            fl.PRICE = 0;
            fl.CURRENCYPRICE = 0;
            fl.CURRENCYRATE = fi.CURRENCYRATE;
            fl.CURRENCYID = fi.CURRENCYID;
            fl.LINEEXTENSIONAMOUNT = 0;
            fl.LINEINFO = 0;
            fl.WAREHOUSESOURCE = hareket.WAREHOUSEID;
            fl.WAREHOUSEDESTINATION = hareket.WAREHOUSEDESID;
            // IO is fixed to 1 and DEBIT to false for this transfer line. Prices and amounts are
            // zero because the slip records only quantity.
            fl.IO = 1;
            fl.BRANCHID = fi.BRANCHID;
            fl.BASCULELINEID = hareket.ID;

            fls.Add(fl);

            fi.FICHELINES = fls;

            var result = rp.InsertFICHES(fi);
        }

        /// <summary>
        /// Runs on the UI thread after the save worker finishes. It maps the worker's result code
        /// to an outcome: "1" saves and offers the receipt, "2" means the order barcode or plate is
        /// already entered, "3" means the barcode has already exited, "4" means the firm's
        /// allowance does not cover the weighed material, and "5" means a duplicate waybill number.
        /// Any other result gives a generic error. Any exception is logged rather than shown.
        /// </summary>
        private void backgroundWorkerSave_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Result == "1")
                {
                    DialogResult = DialogResult.OK;

                    // A receipt is offered only when the form is not in entry mode (giris false),
                    // so only for the exit weighing.
                    if (!giris)
                        if (DialogResult.Yes == DevExpress.XtraEditors.XtraMessageBox.Show("Fiş Basılsın mı ?", "Fiş Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                        {
                            try
                            {
                                var source = new List<kantarHareketRaporClass>();
                                BASCULELINES dtr = hareket;
                                string urun = "";
                                // Choosing the detailed name prints the material's PRODUCT;
                                // otherwise the receipt shows its kind name. The material is
                                // looked up in the list bound to the material lookup.
                                if (DialogResult.Yes == DevExpress.XtraEditors.XtraMessageBox.Show("Malzeme Adı Detaylı yazılsınmı?", "Malzeme Adı Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                                {
                                    urun = ((List<MAINSTOCK>)mAINSTOCKBindingSource.DataSource).FirstOrDefault(x => x.ID == dtr.MAINSTOCKID).PRODUCT;
                                }
                                else
                                {
                                    urun = ((List<MAINSTOCK>)mAINSTOCKBindingSource.DataSource).FirstOrDefault(x => x.ID == dtr.MAINSTOCKID).MAINSTOCK_KIND.KIND;
                                }
                                string firma = dtr.CARDNAME;
                                // Long firm names are cut to 25 characters to fit the slip. For
                                // example, a 30-character name keeps only its first 25.
                                if (firma.Length > 25)
                                {
                                    firma = firma.Substring(0, 25);
                                }
                                // The row reads the exit date, entry date and both tare weights
                                // through .Value, and the warehouse and user through navigation
                                // properties. If any of these is missing, the inner catch logs it
                                // and the form still closes without a receipt.
                                source.Add(new kantarHareketRaporClass(
                                    dtr.DOCUMENTNO.ToString(),
                                    dtr.CIKISTARIHI.Value.ToShortDateString(),
                                    dtr.CIKISTARIHI.Value.ToShortTimeString(),
                                    dtr.WAREHOUSES.WAREHOUSE,
                                    dtr.PLK,
                                    urun,
                                    dtr.NET.Value.ToString("N3"),
                                    dtr.TORBAADEDI.ToString() ?? "",
                                    dtr.USERS.USERNAME,
                                    dtr.TART1.Value.ToString("N3"),
                                    dtr.TART2.Value.ToString("N3"),
                                    firma,
                                    SingleSharedComplex.ourCARD?.FADRES,
                                    dtr.VOUCHER?.SERI + dtr.VOUCHER?.DOCUMENTNUMBER,
                                    dtr.EX2,
                                    dtr.GIRISTARIHI.Value.ToShortDateString(),
                                    dtr.GIRISTARIHI.Value.ToShortTimeString(),
                                    lookDriver.Text
                                    ));
                                var slp = new slip()
                                {
                                    DataSource = source
                                };
                                // The same one-row report is printed fisAdedi times on the POS
                                // printer of the selected profile. A count of zero prints nothing.
                                for (int i = 0; i < fisAdedi; i++)
                                {
                                    slp.Print(KiviProfileManager.SelectedProfileConfig.posYazici);
                                }
                            }
                            catch (Exception ex)
                            {
                                logop.DataErors(ex.Message, "btn_print_ItemClick", "object", this.Name);
                            }
                        }
                    // The form closes after a successful save whether or not printing was chosen
                    // or succeeded.
                    base.DialogResult = DialogResult.OK;
                    Close();
                }
                else if (e.Result?.ToString() == "2")
                {
                    XtraMessageBox.Show("Bu 'Sipariş Barkodu' veya 'PLAKA' Zaten Giriş YAPMIŞ!");
                }
                else if (e.Result?.ToString() == "3")
                {
                    XtraMessageBox.Show("Bu Sipariş Barkodu Daha Önce Çıkış Yapılmış");
                }
                else if (e.Result?.ToString() == "4")
                {
                    XtraMessageBox.Show("Bu firmanın bağlantısı tartılan malzeme için müsait değil, \nLütfen fazla gelen kısmı boşaltınız ve NET TARTRIM yapınız.");
                }
                else if (e.Result?.ToString() == "5")
                {
                    XtraMessageBox.Show("İrsaliye Numarası Daha Önceden Girilmiş. Kontrol Ediniz.");
                    txtIrsaliye.Focus();
                }
                else
                {
                    XtraMessageBox.Show("Hata! Kaydedilemedi !");
                }

                // After a failure code, the progress panel is hidden and the input groups and Save
                // button are enabled again, so the operator can correct the input and retry.
                progressPanel1.Visible = false;
                groupControl1.Enabled = true;
                groupControl2.Enabled = true;
                groupControl3.Enabled = true;
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message, "backgroundWorkerSave_RunWorkerCompleted", "object", this.Name);
            }
        }

        private void txtBarkod_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // A search starts only for a non-empty barcode and while the find-order worker is
            // idle. RunWorkerAsync on a busy BackgroundWorker would throw.
            if (txtBarkod.Text != "")
                if (!backgroundWorkerFindOrder.IsBusy)
                {
                    progressPanel1.Visible = true;
                    backgroundWorkerFindOrder.RunWorkerAsync();
                }
        }

        private void kantarlarBindingSource_CurrentChanged(object sender, EventArgs e)
        {
        }

        
        private void lookDriver_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Only the editor's second button (index 1) toggles the driver list. Before it is
                // shown, the list receives the currently bound drivers, and the lookup is rebound
                // to the list's collection.
                if (e.Button.Index == 1)
                {
                    if (driverList1.Visible)
                    {
                        driverList1.Visible = false;
                    }
                    else
                    {
                        driverList1.Drivers = (List<Driver>)bindingSourceDrivers.DataSource;
                        driverList1.Visible = true;
                        bindingSourceDrivers.DataSource = driverList1.Drivers;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
            }
        }
        
        private void driverList1_VisibleChanged(object sender, EventArgs e)
        {
            // Any show or hide of the driver list rebinds the lookup to its drivers and copies
            // them into driverGC, so edits made in the list are kept.
            bindingSourceDrivers.DataSource = driverList1.Drivers;
            driverGC = driverList1.Drivers;
        }

        private void unboundSource1_ValueNeeded(object sender, DevExpress.Data.UnboundSourceValueNeededEventArgs e)
        {

        }

        private void unboundSource1_ValuePushed(object sender, DevExpress.Data.UnboundSourceValuePushedEventArgs e)
        {
        }

        /// <summary>
        /// Opens the customer picker modally. Only an OK result replaces the shown name and crdn,
        /// which addFiche and the address dialog read later.
        /// </summary>
        private void buttonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                carilerServer cs = new carilerServer();
                cs.ShowDialog();
                if (cs.DialogResult == DialogResult.OK)
                {
                    buttonEdit1.Text = cs.crd.NAME;
                    crdn = cs.crd;
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "buttonEdit1_ButtonClick", "object", this.Name);
            }
        }

        private void buttonEdit1_Click(object sender, EventArgs e)
        {
            // Clicking opens the picker only while no customer is chosen, so an existing choice is
            // not reopened by accident.
            if (crdn == null)
            {
                buttonEdit1_ButtonClick(null, null);
            }
        }
        

        private void buttonEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the picker while no customer is chosen. Once one is chosen, Enter moves
            // focus on as Tab would.
            if (e.KeyCode == Keys.Return)
            {
                if (crdn == null)
                {
                    buttonEdit1_ButtonClick(null, null);
                }
                else
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
        }

        private void txtDate2_EditValueChanged(object sender, EventArgs e)
        {
            // The delivery date follows the second date field whenever that field changes.
            txtDeliveryDate.EditValue = txtDate2.DateTime;
        }

        private void driverList1_Closed(object sender, HandledEventArgs e)
        {
            // The driver list sets Handled when its data changed. In that case drivers are
            // reloaded from the repository before the list is hidden.
            if (e.Handled)
            {
                RefreshDrivers();
            }
            driverList1.Visible = false;
        }
        /// <summary>
        /// Loads drivers stored as extras of type Drivers on a pool thread. Each record's Data is
        /// parsed as JSON, and the record's ID is put into it before it is turned into a Driver.
        /// The result is sorted by Name and bound after the await, which resumes on the UI thread.
        /// Errors are only logged, and the previous binding stays.
        /// </summary>
        public async void RefreshDrivers()
        {
            try
            {
                BindingList<Driver> drvrs = new BindingList<Driver>();
                await Task.Run(() =>
                {
                    var rp = new garleniaRepository();
                    List<RalreMex.Data.Model.Model.Extras> drivExtras = rp.GetExtras(ExtraTypes.Drivers);
                    foreach (var drv in drivExtras)
                    {
                        var drvData = JObject.Parse(drv.Data);
                        drvData["ID"] = drv.ID;
                        drvrs.Add(Driver.FromJson(drvData));
                    }
                });
                bindingSourceDrivers.DataSource = drvrs.OrderBy(x => x.Name).ToList();
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
            }
        }

        private void checkSeri_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box labels the load as bagged ("Torbalı") and enables the bag inputs.
            // Unchecking labels it bulk ("Dökme") and disables them.
            if (checkTorba.Checked)
            {
                checkTorba.Text = "Torbalı";
                groupTorba.Enabled = true;
            }
            else
            {
                checkTorba.Text = "Dökme";
                groupTorba.Enabled = false;
            }
        }

        private void checkAnotherAddress_CheckedChanged(object sender, EventArgs e)
        {
            // Reacts only when the checkbox has focus, so changes made in code do not pop up the
            // address dialog. Checking enables the detail button and opens the dialog at once.
            if (checkAnotherAddress.Focused)
            {
                if (checkAnotherAddress.Checked)
                {
                    btnAdressDetay.Enabled = true;
                    btnAdressDetay_Click(null, null);
                }
                else
                {
                    btnAdressDetay.Enabled = false;
                }
            }
        }
        
        private void btnAdressDetay_Click(object sender, EventArgs e)
        {
            try
            {
                RalreMex.Forms.Extras.additionalAddress addressForm = new RalreMex.Forms.Extras.additionalAddress();
                // Any address already saved on the loaded order takes priority over one on the
                // scale movement.
                if (order != null)
                {
                    ads = order.ORDER.getExtraAddress?.addressExtra;
                }
                else if (hareket != null)
                {
                    ads = hareket.getExtraAddress?.addressExtra;
                }
                if (ads != null)
                {
                    addressForm.ads = ads;
                }
                // Customer fields prefill the dialog. The tax number falls back to TCN when VGN is
                // null.
                addressForm.txtVd.EditValue = crdn?.VD;
                addressForm.txtCep.EditValue = crdn?.CEP;
                addressForm.txtAdres.EditValue = crdn?.FADRES;
                addressForm.lookIl.EditValue = crdn?.IL;
                addressForm.lookIl.Text = crdn?.IL_TABLE?.IL;
                addressForm.lookIlce.EditValue = crdn?.ILCE;
                addressForm.lookIlce.Text = crdn?.ILCE_TABLE?.ILCE;
                addressForm.txtVergiNo.EditValue = crdn?.VGN ?? crdn?.TCN;
                addressForm.btnName.EditValue = crdn?.NAME;
                // Whatever way the dialog closes, its current field texts are read back below and
                // replace ads.
                addressForm.ShowDialog();


                ORDER_EXTRA_MODEL oem = new ORDER_EXTRA_MODEL();
                ads = new ORDER_EXTRA_ADDRESS();
                oem.addressExtra = ads;
                // City and district are stored as the lookups' display text, not their edit
                // values.
                ads.cityID = addressForm.lookIl.Text;
                ads.subCityID = addressForm.lookIlce.Text;
                ads.phone = addressForm.txtCep.Text;
                ads.address = addressForm.txtAdres.Text;
                ads.vgnTCN = addressForm.txtVergiNo.Text;
                ads.taxOffice = addressForm.txtVd.Text;
                ads.name = addressForm.btnName.Text;
                // The serialized address is written into EXTRAS of the order and the movement, of
                // both when both are loaded.
                if (order != null)
                {
                    order.ORDER.EXTRAS = oem.toJson();
                }
                if (hareket != null)
                {
                    hareket.EXTRAS = oem.toJson();
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnAdressDetay_Click", "object", this.Name);
            }
        }
        private void txtPLK2_KeyDown(object sender, KeyEventArgs e)
        {
            // While no plate is entered, the plate editor shows an error and Enter does not
            // advance. This handler does not clear that error again.
            if (txtPlaka.EditValue == null)
            {
                dxErrorProvider1.SetError(txtPlaka, "Plaka Giriniz");
            }
            else
            {
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
        }

        private void txtTartimNet_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void lookTorba_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Recomputes the bag count only while the user is editing the bag lookup and a
                // material is selected. This way, setting the value in code leaves the count as it
                // is.
                if (lookTorba.IsEditorActive && lookMalzemeler.EditValue != null)
                {
                    MAINSTOCK ms = (MAINSTOCK)lookMalzemeler.GetSelectedDataRow();
                    if (ms.MAINSTOCK_RELATIONS?.Count > 0)
                    {
                        if (Convert.ToDouble(txtTartimNet.Text) != 0)
                        {
                            // Bag count = net / PERCENTAGE of the material's first relation,
                            // rounded, as the other bag paths count it. For example, 25 / 0.05
                            // gives 500 bags. A zero net is skipped, and a non-numeric net throws
                            // and is silently ignored.
                            txtTorba.EditValue = Math.Round(Convert.ToDouble(txtTartimNet.Text) / ms.MAINSTOCK_RELATIONS.FirstOrDefault().PERCENTAGE);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void txtTartim1_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void lookIslemTipi_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves to the next input, as Tab would.
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Designer-generated disposal: the component container is released only on explicit
        /// disposal, and then the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
