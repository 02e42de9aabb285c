/*
 * Fills the order form when it loads. It first loads the shared lookup lists and then takes one of
 * two paths. If `update` is set, it reloads the existing order and writes its header, shipment and
 * driver data into the controls. Otherwise it prepares a blank order. Lines copied from an
 * agreement (`oLineCopy`) are then merged into `vl`, permission checks set which price columns can
 * be edited, and `vl` is bound to the grid. Any exception thrown inside the main try block is
 * logged rather than shown.
 */
using System;
using System.Linq;

namespace RalreMex.Forms.Common.Order
{
    public partial class Order : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Being async void, this handler reports errors only through its own catch block. Anything
        /// that throws before the try, or in code after an await that escapes the try, would reach
        /// the UI thread unhandled.
        /// </summary>
        private async void Order_Load(object? sender, EventArgs e)
        {
            caption();
            // Load time is stored once so later code can use one reference instant instead of
            // calling DateTime.Now again.
            dtNow = System.DateTime.Now;
            // The logger is created before the try because the catch block at the end uses it to
            // record failures.
            logop = new RalreMex.Common.Shared.logOperator();
            gridView1.LoadingPanelVisible = true;
            try
            {
                if (RalreMex.Common.SingleSharedComplex.usrr.HasPermission(RalreMex.Common.Shared.ExtraCodes.PermissionSystem.AgreementRead))
                {
                    btnAgreement.Visible = true;
                }
                selectedDrivers = new System.Collections.Generic.List<Data.eDOCUMENT.EFATURA.Despatch.Driver>();
                // getProducementList runs on a thread-pool thread. The await resumes on the UI
                // thread, so the control edits that follow run on the thread that owns the
                // controls. grups is only read after that call finishes.
                await System.Threading.Tasks.Task.Run(() => getProducementList());
                if (grups is not null)
                {
                    foreach (var grup in grups)
                    {
                        _ = txtTrackingCode.Properties.Items.Add(grup);
                    }
                }
                // The empty catch lets loading go on with partly filled delivery and payment
                // combos if either data source throws. Item order matters, because stored
                // DELIVERYTYPE and PAYMENTTYPE values are later used directly as indexes into
                // these combos.
                try
                {
                    foreach (var type in Data.Model.Model.CustomClass.DeliveryTypesStatic.GetDataSource())
                    {
                        _ = comboDeliveryType.Properties.Items.Add(type.NAME);
                    }
                    foreach (var type in Data.Model.Model.CustomClass.statusTypes.GetDataSourcePaymentTypes())
                    {
                        _ = comboPaymentType.Properties.Items.Add(type.NAME);
                    }
                }
                catch
                {
                }
                uSERSBindingSource.DataSource = RalreMex.Common.SingleSharedComplex.userList;
                // A null main means no existing order was passed in, so new-order defaults are set
                // here.
                if (main == null)
                {
                    // Uses the current date and time to the second, with milliseconds fixed at 1.
                    txtDate.EditValue = new System.DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, System.DateTime.Now.Hour, System.DateTime.Now.Minute, System.DateTime.Now.Second, 1);
                    lookCurrency.EditValue = RalreMex.Common.Shared.SingleSharedPrimal.tlID;

                    // Only CompanyCurrencyID values 2 and 3 pre-fill the rate, from the usd or
                    // euro tuple's second item. Any other value leaves txtRate untouched, and a
                    // null tuple gives a null rate.
                    if (RalreMex.Common.SingleSharedComplex.config.CompanyCurrencyID == 2)
                    {
                        txtRate.EditValue = Data.Model.Model.CustomClass.GetMBCurrency.usdTuple?.Item2;
                    }
                    else if (RalreMex.Common.SingleSharedComplex.config.CompanyCurrencyID == 3)
                    {
                        txtRate.EditValue = Data.Model.Model.CustomClass.GetMBCurrency.euroTuple?.Item2;
                    }

                    tabPane1.Visible = false;
                    lookupUser.EditValue = RalreMex.Common.SingleSharedComplex.usrr.ID;
                    txtDateCreate.EditValue = DateTime.Now;

                    // Only users whose USERTYPE is 3, 4 or 5 and who have a DEFAULTDEPO get their
                    // warehouse preselected.
                    if ((RalreMex.Common.SingleSharedComplex.usrr.USERTYPE == 5 || (RalreMex.Common.SingleSharedComplex.usrr.USERTYPE == 4 || RalreMex.Common.SingleSharedComplex.usrr.USERTYPE == 3)) && RalreMex.Common.SingleSharedComplex.usrr.DEFAULTDEPO != null)
                    {
                        lookWareHouse.EditValue = RalreMex.Common.SingleSharedComplex.usrr.DEFAULTDEPO;
                    }
                    if (RalreMex.Common.SingleSharedComplex.config.CompanyDefaultCurrency != null)
                    {
                        lookCurrency.EditValue = RalreMex.Common.SingleSharedComplex.config.CompanyDefaultCurrency;
                    }
                    backgroundWorkerLoad.RunWorkerAsync();
                }
                // The update path reads main.ID, so it needs main to be set already. A null main
                // throws here and the catch at the end logs it, skipping all later setup.
                if (update)
                {
                    cardSelected();
                    // The order is fetched again by ID, so the form shows the stored record rather
                    // than the object passed in.
                    main = GetORDERSingle(main.ID);
                    txtSira.Text = main.DOCUMENTNUMBER;
                    txtSeri.Text = main.SERI;
                    lookupUser.EditValue = main?.USERID;
                    // The .Value reads on nullable fields here and below throw when the column is
                    // null. That aborts the rest of loading through the outer catch.
                    comboRG.SelectedIndex = main.IMPORTANCE.Value;
                    comboOdeme.SelectedIndex = main.PAYSTATUS.Value;
                    trcode = main.TRCODE.Value;
                    comboStatus.SelectedIndex = main.STATUS.Value;
                    // Date and time are joined as text and parsed back with the current culture.
                    // For example, the DATE day plus a TIME of 14:30:00 gives that day at 14:30.
                    txtDate.EditValue = Convert.ToDateTime(main.DATE.Value.ToShortDateString() + " " + main.TIME.ToString());
                    txtDateCreate.EditValue = main.CREATETIME;
                    txtCreatedUser.EditValue = main.USERS?.USERNAME;
                    // The editor's name is looked up in the cached user list. If no user matches
                    // UPDATEDUSER, the field is left empty.
                    txtUpdateUser.EditValue = RalreMex.Common.SingleSharedComplex.userList.FirstOrDefault(x => x.ID == main.UPDATEDUSER)?.USERNAME;
                    txtDateEdit.EditValue = main.LASTUPDATE;
                    txtCargo.Text = main.CARGO;
                    txtCargoCode.Text = main.CARGOTRACKING;
                    lookCurrency.EditValue = main.CURRENCYID;
                    txtRate.EditValue = main.CURRENCYRATE;
                    txtDeliveryDate.EditValue = main.DELIVERYDATE;
                    if (main.DELIVERYTYPE != null)
                        _ = comboDeliveryType.SelectedIndex = (int)main.DELIVERYTYPE;

                    txtTrackingCode.Text = main.TRACKINGCODE;
                    txtEx1.Text = main.EXPLANATION;
                    txtEx2.Text = main.EXPLANATION2;
                    txtExpireDate.EditValue = main.EXPRATIONDATE;
                    txtExpireDay.EditValue = main.EXPRATIONDAY;

                    // The cast throws if LOCK is null, with the same effect as the .Value reads
                    // above.
                    _ = btnLock.Checked = (bool)main.LOCK;
                    txtOrderNo.Text = main.ORDERNUMBER;

                    if (main.PAYMENTTYPE != null)
                        _ = comboPaymentType.SelectedIndex = (int)main.PAYMENTTYPE;

                    txtPlk.Text = main.PLK;
                    txtProjectName.Text = main.PROJECTNAME;
                    _ = checkEdit1.Checked = Convert.ToBoolean(main.PUBLISHED);
                    lookSalesPerson.EditValue = main.SalesPersonID;

                    vl = main.ORDERLINES.ToList();
                    lookCardG.EditValue = main.CardGroupID;
                    lookWareHouse.EditValue = main.WAREHOUSE;

                    // Driver records are stored as extras holding JSON. Each one is parsed, given
                    // the extra row's ID, and turned into a Driver, then the list is sorted by
                    // Name for the lookup.
                    RalreMex.Common.garleniaRepository hr = new();

                    System.Collections.Generic.List<Data.Model.Model.Extras> extras =
                        hr.GetExtras(Data.Model.CustomModels.ExtraTypes.Drivers);
                    System.ComponentModel.BindingList<Data.eDOCUMENT.EFATURA.Despatch.Driver> drivr =
                        new();
                    foreach (Data.Model.Model.Extras e1 in extras)
                    {
                        Newtonsoft.Json.Linq.JObject jObject = Newtonsoft.Json.Linq.JObject.Parse(e1.Data);
                        jObject["ID"] = e1.ID;
                        drivr.Add(Data.eDOCUMENT.EFATURA.Despatch.Driver.FromJson(jObject));
                    }

                    driverBindingSource.DataSource =
                        drivr.OrderBy(x => x.Name).ToList();
                    // EXPLANATION3 holds a serialized Shipment. Its carrier ID selects the cargo
                    // card, and its drivers are added to selectedDrivers. Drivers that Contains
                    // reports as already present are skipped, so no driver appears twice. Parse
                    // errors are ignored and the rest of loading continues.
                    if (!string.IsNullOrWhiteSpace(main.EXPLANATION3))
                    {
                        try
                        {
                            var shipment =
                                Data.eDOCUMENT.EFATURA.Despatch.Shipment.FromJson(main.EXPLANATION3);
                            if (shipment is not null)
                            {
                                look_CargoCard.EditValue = shipment.Carrier?.ID;
                                if (shipment.Drivers is not null && shipment.Drivers.Any())
                                {
                                    lbl_driverCount.Text = shipment.Drivers.Count.ToString();
                                    foreach (Data.eDOCUMENT.EFATURA.Despatch.Driver driver in shipment
                                                 .Drivers.ToList())
                                    {
                                        if (!selectedDrivers.Contains(driver))
                                        {
                                            selectedDrivers.Add(driver);
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }

                    // Any ADDRESSUSE other than null or 0 means an alternative address is in use,
                    // so the checkbox is ticked and the detail button is enabled.
                    if (main.ADDRESSUSE != null && main.ADDRESSUSE != 0)
                    {
                        checkAnotherAddress.Checked = true;
                        btnAdressDetay.Enabled = true;
                    }

                    txtPlk2.EditValue = main.PLK2;
                    // A null VEHICLETYPE maps to -1, which leaves the combo with no selection.
                    comboVehicleType.SelectedIndex = (int)(null != main.VEHICLETYPE ? main.VEHICLETYPE : -1);
                    // look marks a read-only view. Saving is hidden, the input panels are
                    // disabled, and grid editing is turned off.
                    if (look)
                    {
                        btnSave.Visible = false;
                        panelControl5.Enabled = false;
                        panelControl13.Enabled = false;
                        panelControl3.Enabled = false;
                        panelControl2.Enabled = false;
                        panelControl8.Enabled = false;
                        panelControl6.Enabled = false;
                        panelControl9.Enabled = false;
                        panelControl10.Enabled = false;
                        panelControl12.Enabled = false;
                        panelControl11.Enabled = false;
                        gridColumn1.Visible = false;
                        panelControl7.Enabled = false;
                        gridView1.OptionsBehavior.Editable = false;
                    }

                    gridView1.UpdateCurrentRow();
                    gridView1.RefreshData();
                    btnSave.Text = "Güncelle";
                }
                else
                {
                    // For a new order, main and vl are replaced with empty instances, and the RG
                    // combo takes its index from the selected profile's resmi setting.
                    vl = new();
                    main = new();
                    _ = comboRG.SelectedIndex = RalreMex.Common.Shared.KiviProfileManager.SelectedProfileConfig.resmi;

                    colCLOSEDPARCEL.Visible = false;
                }
                // Runs after either path whenever lines were copied from an agreement. It locks
                // the price-related columns and takes the header defaults from agreement.
                if (oLineCopy != null)
                {
                    colPRICE.OptionsColumn.AllowEdit = false;
                    colMAINSTOKID.OptionsColumn.AllowEdit = false;
                    colDebit.OptionsColumn.AllowEdit = false;
                    colCURRENCYID.OptionsColumn.AllowEdit = false;
                    colLINEEXTENSIONAMOUNT.OptionsColumn.AllowEdit = false;
                    colDISCOUNTPER.OptionsColumn.AllowEdit = false;
                    colDISCOUNTAMOUNT.OptionsColumn.AllowEdit = false;
                    colTAXAMOUNT.OptionsColumn.AllowEdit = false;
                    colCONNECTEDPRICEID.OptionsColumn.AllowEdit = false;
                    panelControl6.Enabled = false;
                    // The warehouse comes from the first copied line only. An empty copy list sets
                    // it to null.
                    lookWareHouse.EditValue = oLineCopy.FirstOrDefault()?.WAREHOUSE;
                    // The agreement's rate is applied only when the first copied line has a
                    // CURRENCYRATE.
                    if (oLineCopy.FirstOrDefault()?.CURRENCYRATE is not null)
                    {
                        txtRate.EditValue = this.agreement?.CURRENCYRATE;
                    }

                    lookCurrency.EditValue = this.agreement?.CURRENCYTID;
                    // A null agreement delivery type maps to -1, which clears the combo.
                    comboDeliveryType.SelectedIndex = this.agreement?.deliveryType != null ? (int)this.agreement?.deliveryType : -1;
                    txtDeliveryDate.EditValue = DateTime.Now;
                    txtExpireDate.EditValue = this.agreement?.EXPRATIONDATE;
                    txtExpireDay.EditValue = this.agreement?.EXPRATIONDAY;
                    if (!string.IsNullOrWhiteSpace(this.agreement?.ORDERNUMBER))
                    {
                        txtEx1.EditValue = "Sipariş Numarası : " + this.agreement?.ORDERNUMBER;
                    }

                    cardSelected();

                    // Each copied line becomes a new line object holding only the fields listed.
                    // Every other field keeps its default value, so the copies are separate from
                    // the source lines.
                    foreach (var item in oLineCopy)
                    {
                        vl.Add(new()
                        {
                            ORDERTYPE = item.ORDERTYPE,
                            ORDERNO = item.ORDERNO,
                            BARKODID = item.BARKODID,
                            SERINO = item.SERINO,
                            MAINSTOKID = item.MAINSTOKID,
                            OPERATIONTYPE = item.OPERATIONTYPE,
                            DEBTTYPE = item.DEBTTYPE,
                            QUANTITY = item.QUANTITY,
                            UNIT = item.UNIT,
                            DISCOUNTPER = item.DISCOUNTPER,
                            DISCOUNTAMOUNT = item.DISCOUNTAMOUNT,
                            CONNECTEDPRICEID = item.CONNECTEDPRICEID,
                            PRICE = item.PRICE,
                            CURRENCYPRICE = item.CURRENCYPRICE,
                            CURRENCYRATE = item.CURRENCYRATE,
                            CURRENCYID = item.CURRENCYID,
                            TAXAMOUNT = item.TAXAMOUNT,
                            TAXID = item.TAXID,
                            TAXPER = item.TAXPER,
                            TAXABLEAMOUNT = item.TAXABLEAMOUNT,
                            TAXINCLUDEDAMOUNT = item.TAXINCLUDEDAMOUNT,
                            LINEEXTENSIONAMOUNT = item.LINEEXTENSIONAMOUNT,
                            FICHEID = item.FICHEID,
                            INVOICEID = item.INVOICEID,
                            LINEINFO = item.LINEINFO,
                            WAREHOUSE = item.WAREHOUSE,
                            DEPOSIT = item.DEPOSIT,
                            IO = item.IO,
                            CARDID = item.CARDID,
                            WAREHOUSEDESTINATION = item.WAREHOUSEDESTINATION,
                            FULNESS = item.FULNESS,
                            DATE = item.DATE,
                            TIME = item.TIME,
                            BRANCHID = item.BRANCHID,
                            CardGroupID = item.CardGroupID,
                            Ex1 = item.Ex1
                        });
                    }

                    // This message can only appear when oLineCopy was empty and vl had no lines of
                    // its own.
                    if (vl != null)
                    {
                        if (vl.Count == 0)
                        {
                            _ = DevExpress.XtraEditors.XtraMessageBox.Show("Tüm Ürünler Sevk Edilmiş!");
                        }
                    }

                    try
                    {
                        // Max over the nullable EXPRATIONDAY skips nulls and returns null when all
                        // are null or the list is empty. Comparisons with null are false, so
                        // nothing changes then. Example: a field value of 10 with a maximum of 30
                        // sets 30 days and an expiry date 30 days from now.
                        var maxEDay = this.oLineCopy.Max(y => y.MAINSTOCK?.EXPRATIONDAY);
                        int exprday = 0;
                        _ = int.TryParse(txtExpireDay.Text, out exprday);
                        if (exprday < maxEDay && maxEDay != 0 && maxEDay != null)
                        {
                            txtExpireDay.EditValue = maxEDay;
                            exprday = 0;
                            _ = int.TryParse(txtExpireDay.Text, out exprday);
                            txtExpireDate.EditValue = DateTime.Now.AddDays(exprday);
                        }
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // Reached only when no lines are copied. New orders get today as the delivery
                    // date, while updated orders keep their stored one.
                    if (!update)
                        txtDeliveryDate.EditValue = DateTime.Now;
                }

                // Index 0 shows the tax columns. Any other index leaves their visibility as
                // already set.
                if (comboRG.SelectedIndex == 0)
                {
                    colTAXAMOUNT.Visible = true;
                    colTAXID.Visible = true;
                    colTAXPER.Visible = true;
                }

                if (!RalreMex.Common.SingleSharedComplex.usrr.HasPermission(RalreMex.Common.Shared.ExtraCodes.PermissionSystem.CustomPrice))
                {
                    colPRICE.OptionsColumn.AllowEdit = false;
                    colLINEEXTENSIONAMOUNT.OptionsColumn.AllowEdit = false;
                    colDISCOUNTPER.OptionsColumn.AllowEdit = false;
                    colDISCOUNTAMOUNT.OptionsColumn.AllowEdit = false;
                    colTAXAMOUNT.OptionsColumn.AllowEdit = false;
                    colTAXPER.OptionsColumn.AllowEdit = false;
                    colTAXINCLUDEDAMOUNT.OptionsColumn.AllowEdit = false;
                    colTAXID.OptionsColumn.AllowEdit = false;
                }
                else
                {
                    colPRICE.OptionsColumn.AllowEdit = true;
                    colLINEEXTENSIONAMOUNT.OptionsColumn.AllowEdit = true;
                    colDISCOUNTPER.OptionsColumn.AllowEdit = true;
                    colDISCOUNTAMOUNT.OptionsColumn.AllowEdit = true;
                    colTAXAMOUNT.OptionsColumn.AllowEdit = true;
                    colTAXPER.OptionsColumn.AllowEdit = true;
                    colTAXINCLUDEDAMOUNT.OptionsColumn.AllowEdit = true;
                    colTAXID.OptionsColumn.AllowEdit = true;
                }

                // Binding happens last so the grid shows vl with every copied line included.
                oRDERLINESBindingSource.DataSource = vl;

                gridView1.UpdateCurrentRow();
                gridView1.RefreshData();
            }
            catch (Exception g)
            {
                // The error goes to both the shared logger and logop, which is tagged with
                // "Voucher_Load" and the form's Name.
                Exception ex = g;
                RalreMex.Common.Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "Voucher_Load", "object", Name);
            }
        }
    }
}
