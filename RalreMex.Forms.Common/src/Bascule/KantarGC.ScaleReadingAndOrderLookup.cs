/*
 * Drives a weighbridge entry form: it reads a weight from a serial-port scale, looks up an order
 * by its scanned barcode, fills the form from that order, and keeps the net weight and bag count
 * in step with the inputs. Each slow step runs on a BackgroundWorker. Its DoWork leaves the
 * outcome in e.Result or in the order and orderPriceAgreement fields, and its RunWorkerCompleted
 * handler moves that outcome into the controls on the UI thread. A scale reading goes into
 * txtTartim1 when giris is true and into txtTartim2 otherwise, and a change to txtTartim2
 * recomputes txtTartimNet. Barcode edits reset the order-bound fields, and Enter in most fields
 * moves focus on with a TAB keystroke.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Bascule
{
    public partial class KantarGC : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stops the save when the barcode text no longer matches the loaded order's ID, or when
        /// control() returns false. Otherwise it disables the inputs and hands k.ID to the save
        /// worker. The IsBusy check keeps a second click from starting a parallel save.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.dxErrorProvider1.ClearErrors();

                if (this.backgroundWorkerSave.IsBusy != true)
                {
                    // An empty barcode skips this check. A non-empty one reads order.ID, so a null
                    // order here throws and ends in the catch below, which only logs it.
                    if (this.txtBarkod.Text != "" && this.txtBarkod.Text != order.ID.ToString())
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Barkod Değişti. Kontrol Ediniz");
                        return;
                    }

                    if (!control())
                        return;

                    // The button and both groups are disabled before the worker starts, so the
                    // inputs cannot be edited and another save cannot be started while it runs.
                    this.btnSave.Enabled = false;
                    this.progressPanel1.Visible = true;
                    this.groupControl1.Enabled = false;
                    this.groupControl2.Enabled = false;
                    this.backgroundWorkerSave.RunWorkerAsync(k.ID);
                }
            }
            catch (Exception err)
            {
                RalreMex.Common.Shared.Logger.AddLog(err);
                logop.DataErors(err.Message, "btnSave_Click", "object", Name);
            }
        }

        /// <summary>
        /// Starts one scale read. With no scale selected it only focuses the scale picker. While a
        /// read is running, a second click does nothing, since RunWorkerAsync on a busy worker
        /// would throw.
        /// </summary>
        private void btnKantar_Click(object sender, EventArgs e)
        {
            lblHata.Text = "";
            if (lookKantar.EditValue == null)
            {
                lookKantar.Focus();
            }
            else
            if (!this.backgroundWorkerDoldur.IsBusy)
            {

                progressPanel1.Visible = true;
                // The caption stays "Okunuyor" until backgroundWorkerDoldur_RunWorkerCompleted
                // sets it back to "TART - F8".
                btnKantar.Text = "Okunuyor";
                this.backgroundWorkerDoldur.RunWorkerAsync();
            }

        }

        /// <summary>
        /// Runs on every change of the operation type, also when code sets the value, as
        /// backgroundWorkerFindOrder_RunWorkerCompleted does with 100. A null value returns at
        /// once, before both groups are re-enabled below.
        /// </summary>
        private void lookIslemTipi_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (lookIslemTipi.EditValue == null)
                    return;
                TRCode = (int)lookIslemTipi.EditValue;
                dxErrorProvider1.ClearErrors();

                if (lookIslemTipi.EditValue != null)
                {
                    // Drops the material, crdn and the order quantity, and hides the quantity,
                    // which only an order lookup shows again.
                    lookMalzemeler.EditValue = null;
                    crdn = null;
                    buttonEdit1.Text = "Cari Kart Seçiniz";


                    progressPanel1.Visible = true;

                    groupControl1.Enabled = false;
                    groupControl2.Enabled = false;

                    progressPanel1.Visible = false;

                    groupControl1.Enabled = true;
                    groupControl2.Enabled = true;

                    lblSiparisTon.Visible = false;
                    txtMiktar.Visible = false;
                    txtMiktar.EditValue = 0;

                    // When hareket is already loaded, its MAINSTOCKID is put back as the material
                    // right after the clear above.
                    if (hareket is not null)
                    {
                        lookMalzemeler.EditValue = hareket.MAINSTOCKID;
                    }

                    // IsEditorActive is true only while the operator is editing the lookup, so a
                    // type set from code keeps the chosen destination warehouse.
                    if (lookIslemTipi.IsEditorActive) lookWareHouseDestination.EditValue = null;




                    // The range is inclusive: TRCode 102, 103, 104 or 105 shows the destination
                    // warehouse fields, and 100 or 106 hides them.
                    if (TRCode >= 102 && TRCode <= 105)
                    {
                        lookWareHouseDestination.Visible = true;
                        lblWareHouseDestination.Visible = true;
                    }
                    else
                    {
                        lookWareHouseDestination.Visible = false;
                        lblWareHouseDestination.Visible = false;

                    }
                }


            }
            catch (Exception err)
            {
                RalreMex.Common.Shared.Logger.AddLog(err);
                logop.DataErors(err.Message, "lookIslemTipi_EditValueChanged", "object", Name);
            }
        }

        /// <summary>
        /// Reads one weight from the selected scale, choosing the protocol by BASCULEMODEL. A model
        /// outside 0 to 3, or no selection, leaves e.Result null, and the completion handler then
        /// writes null into the weight box. Any exception closes both ports and returns "OKUNAMADI
        /// ! " plus the message instead of a number.
        /// </summary>
        private void backgroundWorkerDoldur_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // str is declared outside the try so the catch can log the raw text that was read
            // before the failure.
            string str = "";
            try
            {
                if (lookKantar.EditValue != null)
                {
                    RalreMex.Data.Model.Model.BASCULE bascule = (RalreMex.Data.Model.Model.BASCULE)lookKantar.GetSelectedDataRow();
                    if (bascule.BASCULEMODEL == 0)
                    {
                        // Model 0 opens a fresh port for each read, with no parity, BIT data bits
                        // and one stop bit, and closes it after parsing.
                        this.s = new SerialPort(bascule.PORT, Convert.ToInt32(bascule.RATE), Parity.None, Convert.ToInt32(bascule.BIT), StopBits.One);
                        if (!this.s.IsOpen)
                        {
                            this.s.Open();
                        }
                        // ReadTimeout is not set on this new port, so it keeps the infinite
                        // default and the read waits until the scale sends a carriage return.
                        str = this.s.ReadTo("\r");
                        e.Result = Convert.ToDouble(str.Replace("A", "").Replace("B", "").Replace("C", "").Replace("@", "").Trim()) / 1000.0;

                        if (this.s.IsOpen)
                        {
                            this.s.Close();
                        }

                    }
                    else if (Convert.ToDouble(bascule.BASCULEMODEL) == 1)
                    {

                        // Models 1 and 2 share serialPort1 and set its name and rate only while it
                        // is closed, since SerialPort rejects a PortName change on an open port.
                        // If Open fails, a message box is shown, and the read below then throws on
                        // the closed port and ends in the catch.
                        if (!this.serialPort1.IsOpen)
                        {
                            serialPort1.PortName = bascule.PORT.ToString();
                            serialPort1.BaudRate = Convert.ToInt32(bascule.RATE);
                            try
                            {
                                this.serialPort1.Open();
                            }
                            catch (Exception err)
                            {
                                System.Windows.Forms.MessageBox.Show("Hata:" + err.Message);
                            }
                        }
                        // ReadExisting returns whatever is buffered without waiting. Substring(5,
                        // 6) takes characters 5 to 10, so a buffer "xxxxx012340..." yields
                        // "012340" and then 12.34. A buffer shorter than 11 characters throws and
                        // ends in the catch.
                        var reading = serialPort1.ReadExisting();
                        reading = reading.Substring(5, 6);

                        double sonuc = 0.0;
                        // A slice that does not parse leaves sonuc at 0, so the result is 0 rather
                        // than an error string.
                        double.TryParse(reading, out sonuc);
                        e.Result = sonuc / 1000.0;
                    }
                    else if (Convert.ToDouble(bascule.BASCULEMODEL) == 2)
                    {

                        if (!this.serialPort1.IsOpen)
                        {
                            serialPort1.PortName = bascule.PORT.ToString();
                            serialPort1.BaudRate = Convert.ToInt32(bascule.RATE);
                            try
                            {
                                this.serialPort1.Open();
                            }
                            catch (Exception err)
                            {
                                System.Windows.Forms.MessageBox.Show("Hata:" + err.Message);
                            }
                        }
                        var reading = serialPort1.ReadExisting();
                        reading = reading.Substring(5, 6);

                        double sonuc = 0.0;
                        double.TryParse(reading, out sonuc);
                        // Parses exactly as model 1, but returns a string: 12340 becomes 12.34
                        // formatted by "N" with two decimals in the current culture.
                        e.Result = (sonuc / 1000.0).ToString("N");
                    }
                    else if (Convert.ToDouble(bascule.BASCULEMODEL) == 3)
                    {
                        // Model 3 opens a fresh port like model 0 and reads up to a carriage
                        // return.
                        this.s = new SerialPort(bascule.PORT, Convert.ToInt32(bascule.RATE), Parity.None, Convert.ToInt32(bascule.BIT), StopBits.One);
                        if (!this.s.IsOpen)
                        {
                            this.s.Open();
                        }
                        str = this.s.ReadTo("\r");

                        string agirlik = "";


                        // Scans backwards and prepends each digit, collecting the unbroken run of
                        // digits at the end of the line. For example, "ab00012500000000" gives
                        // "00012500000000", which is 12500000000, and dividing by 1e9 gives 12.5.
                        for (int i = str.Length - 1; i >= 0; i--)
                        {
                            char ch = str[i];
                            if (ch == '0' || ch == '1' || ch == '2' || ch == '3' || ch == '4' || ch == '5' || ch == '6' || ch == '7' || ch == '8' || ch == '9')
                            {
                                ch = str[i];
                                agirlik = ch + agirlik;
                            }
                            else break;
                        }
                        // With no trailing digit, agirlik is empty, TryParse fails and sonuc stays
                        // 0, so the final result set below is 0.0.
                        bool parsed = double.TryParse(agirlik, out double sonuc);
                        if (!parsed)
                            e.Result = 0;

                        e.Result = sonuc / 1000000000.0;

                        if (this.s.IsOpen)
                        {
                            this.s.Close();
                        }


                    }

                }
            }
            catch (Exception err)
            {
                // Closes whichever port is still open so the next read can open it again. The
                // returned string is recognised by its "OKUN" prefix in the completion handler.
                if (serialPort1 != null && serialPort1.IsOpen)
                {
                    serialPort1.Close();
                }

                if (s != null && s.IsOpen)
                {
                    s.Close();
                }
                e.Result = "OKUNAMADI ! " + err.Message;
                logop.DataErors(err.Message, "backgroundWorkerDoldur_DoWork", "object", Name);
                RalreMex.Common.Shared.Logger.AddLog(err, str);

            }


        }

        /// <summary>
        /// A number goes to txtTartim1 when giris is true, otherwise to txtTartim2. An "OKUN" error
        /// string is written to neither box. lblHata shows e.Result's text in both cases, so a
        /// successful read also shows the weight there.
        /// </summary>
        private void backgroundWorkerDoldur_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Result?.ToString().StartsWith("OKUN") == true)
                {
                }
                else if (giris)
                {
                    txtTartim1.EditValue = e.Result;
                }
                else
                {

                    txtTartim2.EditValue = e.Result;
                }

                // Closes both ports again, so each read opens and closes its port, and serialPort1
                // is closed before the next read sets its name and rate.
                if (serialPort1 != null && serialPort1.IsOpen)
                {
                    serialPort1.Close();
                }
                if (s != null)
                {
                    if (s.IsOpen)
                    {
                        s.Close();
                    }
                }


                try
                {
                    // Recomputes the bag fields from the selected material's first relation.
                    // txtTorba is the net weight over PERCENTAGE, rounded by Math.Round's default
                    // to-even rule, so 10.25 / 0.5 = 20.5 gives 20. It uses whatever txtTartimNet
                    // holds now; a reading written to txtTartim2 has already updated it through
                    // txtTartim2_EditValueChanged.
                    if (lookMalzemeler.EditValue != null)
                    {
                        var MALZEME = lookMalzemeler.GetSelectedDataRow() as RalreMex.Data.Model.Model.MAINSTOCK;
                        var rels = MALZEME.MAINSTOCK_RELATIONS?.ToList();
                        if (rels != null && rels.Count != 0)
                        {
                            lookTorba.EditValue = rels.FirstOrDefault().SUBSTOCK;
                            if (Convert.ToDouble(txtTartimNet.Text) != 0)
                                txtTorba.EditValue = Math.Round(Convert.ToDouble(txtTartimNet.Text) / rels.FirstOrDefault().PERCENTAGE);

                        }

                    }
                }
                catch (Exception)
                {
                    throw;
                }


                btnKantar.Text = "TART - F8";
                progressPanel1.Visible = false;
                lookKantar.ClosePopup();
                btnKantar.Focus();
                lblHata.Text = e.Result?.ToString();
            }
            catch (Exception err)
            {
                RalreMex.Common.Shared.Logger.AddLog(err);
                logop.DataErors(err.Message, "backgroundWorkerDoldur_RunWorkerCompleted", "object", Name);
            }
        }

        /// <summary>
        /// Any barcode edit clears the order-bound fields and unlocks the ones that a found order
        /// locks. Both groups stay disabled until an operation type is chosen, because setting
        /// lookIslemTipi to null makes its handler return before re-enabling them.
        /// </summary>
        private void txtBarkod_EditValueChanged(object sender, EventArgs e)
        {
            buttonEdit1.Enabled = true;
            lookMalzemeler.Enabled = true;
            lookIslemTipi.Enabled = true;
            groupControl1.Enabled = false;
            groupControl2.Enabled = false;
            lookIslemTipi.EditValue = null;
            crdn = null;
            buttonEdit1.Text = "Cari Kart Seçiniz";
            lookMalzemeler.EditValue = null;
            txtPlaka.EditValue = null;

            if (!string.IsNullOrWhiteSpace(RalreMex.Common.SingleSharedComplex.config.EIRSALIYESERI))
            {

            }
        }

        /// <summary>
        /// On Enter, an empty barcode or an already loaded hareket only moves focus with TAB. Any
        /// other barcode starts the order lookup, unless a lookup is already running.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                if (txtBarkod.Text == "")
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        SendKeys.Send("{TAB}");

                    }
                }
                else
                {
                    if (hareket is not null)
                    {

                        if (e.KeyCode == Keys.Return)
                        {
                            SendKeys.Send("{TAB}");

                        }
                    }
                    else
                    {
                        if (this.backgroundWorkerFindOrder.IsBusy != true)
                        {
                            progressPanel1.Visible = true;
                            this.backgroundWorkerFindOrder.RunWorkerAsync();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears order and orderPriceAgreement first, so a lookup that throws or finds nothing
        /// leaves order null and the completion handler takes its not-found branch. A barcode that
        /// is not an integer makes Convert.ToInt32 throw, and the catch sets e.Result to 0.
        /// </summary>
        private void backgroundWorkerFindOrder_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                order = null;
                orderPriceAgreement = null;
                var serv = new RalreMex.Common.garleniaRepository();
                var chck = serv.CheckBuscleOrder(Convert.ToInt32(txtBarkod.Text));
                // txtBarkod_KeyDown starts the worker without an argument, so e.Argument is null
                // from there. When giris is true and CheckBuscleOrder returns a record, e.Result
                // is 2 and order stays null.
                if (chck is not null && e.Argument is null && giris == true)
                {
                    e.Result = 2;
                }
                else
                {
                    order = serv.GetORDERLINES(Convert.ToInt32(txtBarkod.EditValue), depo.ID);

                    // A CONNECTEDPRICEID of null or 0 leaves orderPriceAgreement null. Otherwise
                    // it takes the first agreement line whose MAINSTOCKID equals the order's
                    // MAINSTOKID, and stays null when no line matches.
                    if (order != null && (order.CONNECTEDPRICEID != null && order.CONNECTEDPRICEID != 0))
                    {
                        var agree = serv.GetAGREEMENT(order.CONNECTEDPRICEID.Value);
                        var agreementLine = agree.PRICEAGREEMENT?.FirstOrDefault(x => x.MAINSTOCKID == order.MAINSTOKID);
                        if (agreementLine != null)
                            orderPriceAgreement = agreementLine;
                    }

                    if (hareket is null)
                    {

                    }
                }
            }
            catch (Exception err)
            {
                RalreMex.Common.Shared.Logger.AddLog(err);
                e.Result = 0;
                logop.DataErors(err.Message, "backgroundWorkerFindOrder_DoWork", "object", Name);
            }
        }

        private void backgroundWorkerFindOrder_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {

                if (order != null)
                {
                    // Setting the type to 100 first fires lookIslemTipi_EditValueChanged when the
                    // value changes, and that handler clears crdn, the material and the quantity.
                    // They are filled from the order only after it; in the other order they would
                    // be wiped.
                    lookIslemTipi.EditValue = 100;
                    lookIslemTipi.Enabled = false;
                    crdn = order.CARDS;
                    buttonEdit1.Text = crdn.NAME;
                    buttonEdit1.Enabled = false;
                    lookMalzemeler.Enabled = false;
                    lookMalzemeler.EditValue = order.MAINSTOKID;
                    txtSipAck.EditValue = order.ORDER.EXPLANATION;

                    // A null VEHICLETYPE gives index -1, which leaves the combo with no selection.
                    comboVehicleType.SelectedIndex = order.ORDER.VEHICLETYPE ?? -1;
                    ads = order.ORDER.getExtraAddress?.addressExtra;
                    // The order's plates are copied only when giris is true, and the hareket block
                    // below may still overwrite them.
                    if (giris)
                    {
                        txtPlaka.EditValue = order.ORDER.PLK;
                        txtPLK2.EditValue = order.ORDER.PLK2;
                    }


                    if (order.ORDER.ADDRESSUSE != null && order.ORDER.ADDRESSUSE != 0)
                    {
                        checkAnotherAddress.Checked = true;
                        btnAdressDetay.Enabled = true;
                    }

                    // Fills the driver from the shipment JSON in EXPLANATION3 by matching name, TC
                    // and surname in driverGC. Each loop pass overwrites lookDriver, so the last
                    // listed driver decides, and a last driver with no match sets it to null.
                    if (!string.IsNullOrWhiteSpace(order.ORDER.EXPLANATION3) && driverGC != null)
                    {
                        var shipment = RalreMex.Data.eDOCUMENT.EFATURA.Despatch.Shipment.FromJson(order.ORDER.EXPLANATION3);
                        if (shipment.Drivers != null && shipment.Drivers.Any())
                        {
                            foreach (var item in shipment.Drivers)
                            {
                                lookDriver.EditValue = driverGC.FirstOrDefault(x => x.Name == item.Name && x.TC == item.TC && x.Surname == item.Surname)?.ID;
                            }

                        }
                    }


                    // A loaded hareket with a PLK keeps its own plates over the order's, and it
                    // always takes the order's EXTRAS.
                    if (hareket != null)
                    {
                        if (hareket.PLK != null)
                        {
                            txtPlaka.EditValue = hareket.PLK;
                            txtPLK2.EditValue = hareket.PLK2;
                        }
                        hareket.EXTRAS = order.ORDER.EXTRAS;
                    }

                    txtMiktar.EditValue = order.QUANTITY;

                    lblSiparisTon.Visible = true;
                    txtMiktar.Visible = true;
                    lookNakliyeci.EditValue = order.ORDER.DELIVERYTYPE;

                    // A null DELIVERYTYPE makes lookNakliyeci fall back to 1.
                    if (order.ORDER.DELIVERYTYPE is null)
                    {
                        lookNakliyeci.EditValue = 1;
                    }


                }
                else
                {
                    // Clears the fields a found order would fill, then picks the message by
                    // e.Result. A value of 2 means already weighed; anything else, including 0
                    // from an exception, shows the not-found text.
                    lookIslemTipi.EditValue = null;
                    crdn = null;
                    buttonEdit1.Text = "Cari Kart Seçiniz";
                    lookMalzemeler.EditValue = null;
                    txtPlaka.EditValue = null;

                    if ((e.Result?.ToString() ?? "") == "2")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Bu Barkod Daha Önce Tartılmış");

                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Fiş Bulunamadı !");
                    }

                }
                progressPanel1.Visible = false;




                if (order is not null)
                {
                    txtPlaka.Focus();
                }



            }
            catch (Exception err)
            {
                RalreMex.Common.Shared.Logger.AddLog(err);
                logop.DataErors(err.Message, "backgroundWorkerFindOrder_RunWorkerCompleted", "object", Name);
            }

        }

        private void lookKantar_EditValueChanged(object sender, EventArgs e)
        {
            KantarMenu.lastkantar = lookKantar.EditValue;
        }

        /// <summary>
        /// With no plate entered, any key sets the error and Enter does not move on.
        /// txtPlaka_EditValueChanged clears the error once the plate changes.
        /// </summary>
        private void txtPlaka_KeyDown(object sender, KeyEventArgs e)
        { if (txtPlaka.EditValue == null)
            {
                dxErrorProvider1.SetError(txtPlaka, "Plaka Giriniz");
            }
            else  if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Same gate as the plate: with no material, Enter sets an error instead of tabbing on.
        /// </summary>
        private void lookMalzemeler_KeyDown(object sender, KeyEventArgs e)
        {
            if (lookMalzemeler.EditValue == null)
            {
                dxErrorProvider1.SetError(lookMalzemeler, "Malzeme Seçiniz");

            }
            else 
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }


        /// <summary>
        /// Uses the new material's first relation: its SUBSTOCK goes to lookTorba and, when the net
        /// weight is not 0, txtTorba gets the rounded net over PERCENTAGE. A material without
        /// relations leaves both fields unchanged.
        /// </summary>
        private void lookMalzemeler_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider1.ClearErrors();
            if (lookMalzemeler.EditValue != null)
            {
                var MALZEME = lookMalzemeler.GetSelectedDataRow() as RalreMex.Data.Model.Model.MAINSTOCK;
                var rels = MALZEME.MAINSTOCK_RELATIONS?.ToList();
                if (rels != null && rels.Count != 0)
                {
                    lookTorba.EditValue = rels.FirstOrDefault().SUBSTOCK;
                    if (Convert.ToDouble(txtTartimNet.Text) != 0)
                        txtTorba.EditValue = Math.Round(Convert.ToDouble(txtTartimNet.Text) / rels.FirstOrDefault().PERCENTAGE);

                }
            }
        }

        /// <summary>
        /// ClearErrors removes every error mark on the provider, not only this field's.
        /// </summary>
        private void lookHesaplar_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider1.ClearErrors();
        }

        private void txtPlaka_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider1.ClearErrors();
        }

        private void lookNakliyeci_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider1.ClearErrors();
        }

        /// <summary>
        /// With no carrier value, Enter sets an error instead of tabbing on.
        /// </summary>
        private void lookNakliyeci_KeyDown(object sender, KeyEventArgs e)
        {
            if (lookNakliyeci.EditValue == null)
            {
                dxErrorProvider1.SetError(lookNakliyeci, "Nakliyeci Seçiniz");

            }
            else
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Sending "{TAB}" moves focus to the next control in tab order, so Enter works as the key
        /// for moving from field to field.
        /// </summary>
        private void txtDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void txtDate2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void txtAciklama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void lookKantar_KeyDown(object sender, KeyEventArgs e)
        {
            // ClearErrors removes every mark on the form first, so a key here also clears other
            // fields' errors before the scale check.
            dxErrorProvider1.ClearErrors();

            if (lookKantar.EditValue == null)
            {
                dxErrorProvider1.SetError(lookKantar, "Kantar Seçiniz");

            }
            else
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
            else if (e.KeyCode == Keys.T)
            {

            }
        }

        private void txtTartim2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                double fark = Convert.ToDouble(txtTartim2.Text) - Convert.ToDouble(txtTartim1.Text);
                if (fark < 0)
                {
                    txtTartimNet.EditValue = (Convert.ToDouble(txtTartim2.Text) - Convert.ToDouble(txtTartim1.Text)) * -1;
                }
                else
                    txtTartimNet.EditValue = Convert.ToDouble(txtTartim2.Text) - Convert.ToDouble(txtTartim1.Text);

                if (txtTartim2.IsEditorActive && lookMalzemeler.EditValue != null)
                {
                    var MALZEME = lookMalzemeler.GetSelectedDataRow() as RalreMex.Data.Model.Model.MAINSTOCK;
                    var rels = MALZEME.MAINSTOCK_RELATIONS?.ToList();
                    if (rels != null && rels.Count != 0)
                    {
                        lookTorba.EditValue = rels.FirstOrDefault().SUBSTOCK;
                        // Here the net weight is divided by PERCENTAGE, e.g. 25 / 0.05 = 500.
                        // This runs only when the operator edits txtTartim2 directly,
                        // not when the scale fills it.
                        if (Convert.ToDouble(txtTartimNet.Text) != 0)
                            txtTorba.EditValue = Math.Round(Convert.ToDouble(txtTartimNet.Text) / rels.FirstOrDefault().PERCENTAGE);
                    }
                }
            }
            catch (Exception err)
            {
                logop.DataErors(err.Message, "txtTartim2_EditValueChanged", "object", Name);
            }
        }

        private void txtIrsaliye_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }
    }
}
