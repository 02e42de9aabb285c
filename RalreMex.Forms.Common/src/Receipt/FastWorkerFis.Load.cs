/*
 * Fills the receipt form when it opens, in one of three modes. An existing VOUCHER, ORDER or
 * FICHES in main is edited, mainCopy holds an ORDER whose header is copied, or otherwise a new
 * document of the kind chosen in radioGroup1 is started. The handler is async: driver and
 * agreement loading run on the thread pool through Task.Run, and each await resumes on the UI
 * thread before controls are touched. Those helpers hand back their results through shared fields
 * (drvrs, grups, listAgremment, agreementID), which are read after each await. The user's type and
 * permissions decide which price fields are shown or editable. Any exception outside the two inner
 * try blocks is logged, and the progress panel is hidden at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Common.Shared.ExtraCodes;
using RalreMex.Data.Model.Model;
using Newtonsoft.Json;

namespace RalreMex.Forms.Common.Receipt
{
    public partial class FastWorkerFis : XtraForm
    {
        private async void FastWorkerFis_Load(object sender, EventArgs e)
        {
            // The panel stays up across the awaited loads below and is hidden on the last line,
            // whether or not an exception was caught.
            progressPanel1.Visible = true;
            dtNow = DateTime.Now;
            logop = new logOperator();
            // The binding source keeps the list object it is given. If the field is later pointed
            // at another list, it must be assigned again, which is why this is repeated after the
            // agreement loads.
            aGREEMENTSBindingSource.DataSource = listAgremment;
            // Starts empty on every load so that drivers parsed from the saved shipment JSON below
            // are the only initial selection.
            selectedDrivers = new List<Data.eDOCUMENT.EFATURA.Despatch.Driver>();

            try
            {
                try
                {
                    // The combos are filled by display name, so a saved numeric code is later
                    // applied as a SelectedIndex into these lists. The item order must match the
                    // stored codes. Any failure here is swallowed and the combos stay empty.
                    comboDeliveryType.Properties.Items.AddRange(Data.Model.Model.CustomClass.DeliveryTypesStatic.GetDataSource().Select(x => x.NAME).ToArray());
                    comboPaymentType.Properties.Items.AddRange(Data.Model.Model.CustomClass.statusTypes.GetDataSourcePaymentTypes().Select(x => x.NAME).ToArray());
                    comboVehicleType.Properties.Items.AddRange(Data.Model.Model.CustomClass.statusTypes.GetDataSourceVehicleTypes().Select(x => x.NAME).ToArray());
                }
                catch (Exception)
                {
                }
                try
                {

                    // The shipment JSON is read only from a VOUCHER or ORDER. For a FICHES, an
                    // INVOICE or a null main it stays empty and the driver import below is
                    // skipped.
                    string shptxt = "";
                    if (main is VOUCHER) shptxt = (main as VOUCHER).EXPLANATION3;
                    else if (main is ORDER) shptxt = (main as ORDER).EXPLANATION3;

                    // Runs on a worker thread. After the await, drvrs and grups are read here on
                    // the UI thread. An exception from it surfaces at this await and is swallowed
                    // by the catch below, which also skips the JSON drivers.
                    await Task.Run(new Action(() => GetDrivers()));

                    if (grups != null)
                    {
                        foreach (var item in grups)
                        {
                            txtTrackingCode.Properties.Items.Add(item);
                        }
                    }
                    // Drivers are bound sorted by Name. A null drvrs throws here and is caught by
                    // the surrounding block.
                    driverBindingSource.DataSource = drvrs.OrderBy(x => x.Name).ToList();

                    #region XMLDEN GELEN ŞOFÖRLERİ EKLER
                    if (!string.IsNullOrWhiteSpace(shptxt))
                    {
                        // A null result, for example from text that yields no shipment, leaves the
                        // carrier and driver controls untouched.
                        var result = Data.eDOCUMENT.EFATURA.Despatch.Shipment.FromJson(shptxt);
                        if (result != null)
                        {
                            // The ?. leaves the carrier lookup null when the JSON has no Carrier.
                            look_CargoCard.EditValue = result.Carrier?.ID;
                            if (result.Drivers != null && result.Drivers.Any())
                            {
                                // The label shows the count as it appears in the JSON, before the
                                // Contains check drops any repeats.
                                lbl_driverCount.Text = result.Drivers.Count + "";
                                foreach (var item in result.Drivers)
                                {
                                    // Contains uses the Driver type's equality, so repeated
                                    // entries are added once only when that type defines value
                                    // equality.
                                    if (!selectedDrivers.Contains(item))
                                        selectedDrivers.Add(item);
                                }
                            }
                        }
                    }

                    #endregion

                }
                catch (Exception)
                {
                }


                uSERSBindingSource.DataSource = SingleSharedComplex.userList;

                // Sale assistants cannot see prices at all. The hidden controls cover unit price,
                // total, tax, tax-included amount, one group and two grid columns.
                if (SingleSharedComplex.usrr.USERTYPE == UserType.SaleAssitant)
                {
                    txtBirimFiyat.Visible = false;
                    txtToplam.Visible = false;
                    txtKDV.Visible = false;
                    txtTaxincludedAmount.Visible = false;
                    groupControl2.Visible = false;
                    colAMOUNT1.Visible = false;
                    colSFID.Visible = false;
                }
                // This check runs independently of the one above. Users without the CustomPrice
                // permission can still see the prices but cannot edit them.
                if (!SingleSharedComplex.usrr.HasPermission(RalreMex.Common.Shared.ExtraCodes.PermissionSystem.CustomPrice))
                {
                    txtBirimFiyat.Enabled = false;
                    txtToplam.Enabled = false;
                    txtKDV.Enabled = false;
                    txtTaxincludedAmount.Enabled = false;
                }
                mAINSTOCKBindingSource.DataSource = mainStockList;

                // Defaults for a form opened with no document. They are set before the
                // new-document branch below creates main.
                if (this.main == null)
                {
                    // A user already chosen before load is kept. Otherwise the current user's ID
                    // is used.
                    if (this.lookupUser.EditValue == null)
                        this.lookupUser.EditValue = (int?)SingleSharedComplex.usrr.ID;
                    // Takes the date and time to the second and fixes the millisecond at 1, rather
                    // than keeping the clock's own milliseconds.
                    this.txtDate.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, 1);
                    this.lookCurrency.EditValue = SingleSharedPrimal.tlID;
                    // The delivery date defaults to two hours after the document date, e.g. 09:30
                    // gives 11:30.
                    this.txtDeliveryDate.EditValue = this.txtDate.DateTime.AddHours(2.0);
                    // The rate is prefilled only for company currency IDs 2 and 3, from the USD
                    // and EUR tuples. For any other ID, or a null tuple, it stays empty.
                    if (SingleSharedComplex.config.CompanyCurrencyID == 2)
                        this.txtRate.EditValue = Data.Model.Model.CustomClass.GetMBCurrency.usdTuple?.Item2;
                    else if (SingleSharedComplex.config.CompanyCurrencyID == 3)
                        this.txtRate.EditValue = Data.Model.Model.CustomClass.GetMBCurrency.euroTuple?.Item2;
                }
                // Edit mode copies the header and only the first line of the existing document
                // into the single-line editors.
                if (this.update)
                {
                    if (this.main is VOUCHER)
                    {
                        // Must run before GetAgreements, which is passed crdn.ID. A null crdn
                        // makes the task throw, and that exception is rethrown at the await and
                        // reaches the outer catch.
                        cardSelected();
                        progressPanel1.Visible = true;
                        if (((VOUCHER)this.main).VOUCHERLINES?.Count > 0)
                        {
                            VOUCHERLINES vOUCHERLINES = ((VOUCHER)this.main).VOUCHERLINES.FirstOrDefault();
                            // agreementID is taken from the first line when that line is null or
                            // its CONNECTEDPRICEID is non-zero. A null line gives null through ?.,
                            // and a zero ID leaves any earlier agreementID as it was. For example,
                            // ID 42 gives agreementID 42.
                            if (vOUCHERLINES == null || vOUCHERLINES.CONNECTEDPRICEID != 0)
                                this.agreementID = ((VOUCHER)this.main).VOUCHERLINES.FirstOrDefault()?.CONNECTEDPRICEID;
                        }

                        await Task.Run(new Action(() => this.GetAgreements(this.crdn.ID)));

                        progressPanel1.Visible = false;

                        this.txtSira.Text = ((VOUCHER)this.main).DOCUMENTNUMBER;
                        this.txtSeri.Text = ((VOUCHER)this.main).SERI;
                        // The .Value calls on IMPORTANCE, TRCODE and STATUS throw when the column
                        // is null. That skips the rest of the load and is logged by the outer
                        // catch.
                        this.comboRG.SelectedIndex = ((VOUCHER)this.main).IMPORTANCE.Value;
                        this.trcode = ((VOUCHER)this.main).TRCODE.Value;
                        this.comboStatus.SelectedIndex = ((VOUCHER)this.main).STATUS.Value;
                        this.txtExpireDay.EditValue = ((VOUCHER)this.main).EXPRATIONDAY.GetValueOrDefault();
                        // Joins the short date with the TIME text and parses the result with the
                        // current culture, e.g. a date of 05.03 and TIME "14:20:00" parses to that
                        // day at 14:20.
                        this.txtDate.EditValue = Convert.ToDateTime(((VOUCHER)this.main).DATE.Value.ToShortDateString() + " " + ((VOUCHER)this.main).TIME);
                        this.lookCurrency.EditValue = ((VOUCHER)this.main).CURRENCYID;
                        this.txtRate.EditValue = ((VOUCHER)this.main).CURRENCYRATE;
                        this.txtEx1.Text = ((VOUCHER)this.main).EXPLANATION;
                        this.txtExpireDate.EditValue = ((VOUCHER)this.main).EXPRATIONDATE;

                        // A null payment type leaves whatever selection the combo already had.
                        if (((VOUCHER)this.main).PAYMENTTYPE.HasValue)
                            this.comboPaymentType.SelectedIndex = ((VOUCHER)this.main).PAYMENTTYPE.Value;

                        this.lookCardG.EditValue = ((VOUCHER)this.main).CardGroupID;
                        // A copy of the lines is kept in vl. The form edits only the first line,
                        // but the whole list is kept.
                        this.vl = ((VOUCHER)this.main).VOUCHERLINES.ToList();
                        this.txtDeliveryDate.EditValue = ((VOUCHER)this.main).DELIVERYDATE;
                        // A null delivery type selects the first item, while a null vehicle type
                        // on the line after selects nothing (-1).
                        this.comboDeliveryType.SelectedIndex = !((VOUCHER)this.main).DELIVERYTYPE.HasValue ? 0 : ((VOUCHER)this.main).DELIVERYTYPE.Value;
                        this.txtPlaka.EditValue = ((VOUCHER)this.main).PLK;
                        this.txtPlk2.EditValue = ((VOUCHER)this.main).PLK2;
                        this.txtTrackingCode.EditValue = ((VOUCHER)this.main).TRACKINGCODE;
                        this.comboVehicleType.SelectedIndex = ((VOUCHER)this.main).VEHICLETYPE.HasValue ? ((VOUCHER)this.main).VEHICLETYPE.GetValueOrDefault() : -1;
                        // A non-zero ADDRESSUSE marks the document as using another address and
                        // enables the address detail button.
                        if (((VOUCHER)this.main).ADDRESSUSE.HasValue && ((VOUCHER)this.main).ADDRESSUSE.Value != 0)
                        {
                            checkAnotherAddress.Checked = true;
                            btnAdressDetay.Enabled = true;
                        }

                        if (this.vl.Count > 0)
                        {
                            VOUCHERLINES vOUCHERLINES = this.vl.First();
                            // This checks the line again after the agreements have loaded. A zero
                            // ID keeps the earlier agreementID, but the lookup below is still set
                            // to zero.
                            if (vOUCHERLINES.CONNECTEDPRICEID != 0)
                                this.agreementID = vOUCHERLINES.CONNECTEDPRICEID;
                            this.lookBaglantilar.EditValue = vOUCHERLINES.CONNECTEDPRICEID;
                            this.lookMainStok.EditValue = vOUCHERLINES.MAINSTOKID;
                            this.lookWareHouse.EditValue = vOUCHERLINES.WAREHOUSE;
                            this.txtMiktar.EditValue = vOUCHERLINES.QUANTITY;
                            this.txtBirimFiyat.EditValue = vOUCHERLINES.PRICE;
                            this.txtToplam.EditValue = vOUCHERLINES.LINEEXTENSIONAMOUNT;
                            this.txtKDV.EditValue = vOUCHERLINES.TAXAMOUNT;
                            this.txtSerial.EditValue = vOUCHERLINES.SERINO;
                            this.txtTaxincludedAmount.EditValue = vOUCHERLINES.TAXINCLUDEDAMOUNT;
                        }
                        // Set last, so the document's own user replaces the default chosen for a
                        // null main.
                        this.lookupUser.EditValue = ((VOUCHER)this.main)?.USERID;
                    }
                    else if (this.main is ORDER)
                    {
                        // Follows the VOUCHER steps, but it also fills the payment status combo,
                        // and it does not assign agreementID from the first line after loading.
                        cardSelected();
                        progressPanel1.Visible = true;
                        if (((ORDER)this.main).ORDERLINES?.Count > 0)
                        {
                            ORDERLINES oDERLINES = ((ORDER)this.main).ORDERLINES.FirstOrDefault();
                            if (oDERLINES == null || oDERLINES.CONNECTEDPRICEID != 0)
                                this.agreementID = ((ORDER)this.main).ORDERLINES.FirstOrDefault()?.CONNECTEDPRICEID;
                        }

                        await Task.Run(new Action(() => this.GetAgreements(this.crdn.ID)));

                        progressPanel1.Visible = false;
                        this.txtSira.Text = ((ORDER)this.main).DOCUMENTNUMBER;
                        this.txtSeri.Text = ((ORDER)this.main).SERI;
                        this.comboRG.SelectedIndex = ((ORDER)this.main).IMPORTANCE.Value;
                        this.trcode = ((ORDER)this.main).TRCODE.Value;
                        this.comboStatus.SelectedIndex = ((ORDER)this.main).STATUS.Value;
                        // Same culture-dependent date and time join as for vouchers. The
                        // null-value rules above apply to ORDER's nullable columns too.
                        this.txtDate.EditValue = Convert.ToDateTime(((ORDER)this.main).DATE.Value.ToShortDateString() + " " + ((ORDER)this.main).TIME);
                        this.lookCurrency.EditValue = ((ORDER)this.main).CURRENCYID;
                        this.txtRate.EditValue = ((ORDER)this.main).CURRENCYRATE;
                        this.txtEx1.Text = ((ORDER)this.main).EXPLANATION;
                        this.txtExpireDate.EditValue = ((ORDER)this.main).EXPRATIONDATE;

                        if (((ORDER)this.main).PAYMENTTYPE.HasValue)
                            this.comboPaymentType.SelectedIndex = ((ORDER)this.main).PAYMENTTYPE.Value;

                        this.lookCardG.EditValue = ((ORDER)this.main).CardGroupID;
                        // A null PAYSTATUS clears the selection (-1) instead of picking the first
                        // item.
                        this.comboOdeme.SelectedIndex = !((ORDER)this.main).PAYSTATUS.HasValue ? -1 : ((ORDER)this.main).PAYSTATUS.Value;
                        vls = ((ORDER)this.main).ORDERLINES.ToList();
                        this.txtExpireDay.EditValue = ((ORDER)this.main).EXPRATIONDAY.GetValueOrDefault();
                        this.txtDeliveryDate.EditValue = ((ORDER)this.main).DELIVERYDATE;
                        this.comboDeliveryType.SelectedIndex = !((ORDER)this.main).DELIVERYTYPE.HasValue ? 0 : ((ORDER)this.main).DELIVERYTYPE.Value;
                        this.txtPlaka.EditValue = ((ORDER)this.main).PLK;
                        this.txtPlk2.EditValue = ((ORDER)this.main).PLK2;
                        this.txtTrackingCode.EditValue = ((ORDER)this.main).TRACKINGCODE;
                        this.comboVehicleType.SelectedIndex = ((ORDER)this.main).VEHICLETYPE.HasValue ? ((ORDER)this.main).VEHICLETYPE.GetValueOrDefault() : -1;
                        if (((ORDER)this.main).ADDRESSUSE.HasValue && ((ORDER)this.main).ADDRESSUSE.Value != 0)
                        {
                            checkAnotherAddress.Checked = true;
                            btnAdressDetay.Enabled = true;
                        }
                        if (vls.Count > 0)
                        {
                            ORDERLINES lions = vls.First();
                            this.lookBaglantilar.EditValue = lions.CONNECTEDPRICEID;
                            this.lookMainStok.EditValue = lions.MAINSTOKID;
                            this.lookWareHouse.EditValue = lions.WAREHOUSE;
                            this.txtMiktar.EditValue = lions.QUANTITY;
                            this.txtBirimFiyat.EditValue = lions.PRICE;
                            this.txtToplam.EditValue = lions.LINEEXTENSIONAMOUNT;
                            this.txtKDV.EditValue = lions.TAXAMOUNT;
                            this.txtSerial.EditValue = lions.SERINO;
                            this.txtTaxincludedAmount.EditValue = lions.TAXINCLUDEDAMOUNT;
                        }
                        this.lookupUser.EditValue = ((ORDER)this.main)?.USERID;
                    }
                    else if (this.main is FICHES)
                    {
                        // FICHES have no importance, payment type, expiry or agreement ID to
                        // restore here. Agreements are still loaded for the selected card.
                        cardSelected();
                        progressPanel1.Visible = true;

                        await Task.Run(new Action(() => this.GetAgreements(this.crdn.ID)));

                        progressPanel1.Visible = false;
                        this.txtSira.Text = ((FICHES)this.main).DOCUMENTNUMBER;
                        this.txtSeri.Text = ((FICHES)this.main).SERI;
                        this.trcode = ((FICHES)this.main).TRCODE.Value;
                        this.comboStatus.SelectedIndex = ((FICHES)this.main).STATUS.Value;
                        this.txtDate.EditValue = Convert.ToDateTime(((FICHES)this.main).DATE.Value.ToShortDateString() + " " + ((FICHES)this.main).TIME);
                        this.lookCurrency.EditValue = ((FICHES)this.main).CURRENCYID;
                        this.txtRate.EditValue = ((FICHES)this.main).CURRENCYRATE;
                        this.txtEx1.Text = ((FICHES)this.main).EXPLANATION;

                        this.lookCardG.EditValue = ((FICHES)this.main).CardGroupID;

                        this.vlfis = ((FICHES)this.main).FICHELINES.ToList();
                        this.txtDeliveryDate.EditValue = ((FICHES)this.main).DELIVERYDATE;
                        this.comboDeliveryType.SelectedIndex = !((FICHES)this.main).DELIVERYTYPE.HasValue ? 0 : ((FICHES)this.main).DELIVERYTYPE.Value;
                        this.txtPlaka.EditValue = ((FICHES)this.main).PLK;

                        if (this.vlfis.Count > 0)
                        {
                            FICHELINES fICHELINES = this.vlfis.First();
                            this.lookMainStok.EditValue = fICHELINES.MAINSTOKID;
                            // For a fiche, the warehouse comes from WAREHOUSESOURCE, tax is fixed
                            // at 0, and IO sets the in/out combo. IO.Value throws when null.
                            this.lookWareHouse.EditValue = fICHELINES.WAREHOUSESOURCE;
                            this.txtMiktar.EditValue = fICHELINES.QUANTITY;
                            this.txtBirimFiyat.EditValue = fICHELINES.PRICE;
                            this.txtToplam.EditValue = fICHELINES.LINEEXTENSIONAMOUNT;
                            this.txtKDV.EditValue = 0;
                            this.txtSerial.EditValue = fICHELINES.SERINO;
                            this.comboGirisCikis.SelectedIndex = fICHELINES.IO.Value;
                        }
                        this.lookupUser.EditValue = ((FICHES)this.main)?.USERID;
                    }
                    // View-only mode hides saving and disables the editing containers after all
                    // values have been filled.
                    if (look)
                    {
                        btnSave.Visible = false;
                        panelControl6.Enabled = false;
                        groupControl1.Enabled = false;
                        groupControl3.Enabled = false;
                    }

                    // Sets the update caption in edit mode, whether or not the form is view-only.
                    this.btnSave.Text = "Güncelle";
                }
                else
                {
                    // A new document starts with the user's BRANCHID as the warehouse and currency
                    // ID 1, replacing the currency set above when main was null.
                    this.lookWareHouse.EditValue = SingleSharedComplex.usrr.BRANCHID;
                    this.lookCurrency.EditValue = 1;
                    // The cast throws if EditValue is null or not an int. Values 2, 1, 3 and 10
                    // create a VOUCHER, ORDER, INVOICE or FICHES with an empty line list. Any
                    // other value leaves main unchanged.
                    if ((int)this.radioGroup1.EditValue == 2)
                    {
                        this.main = new VOUCHER();
                        this.vl = new List<VOUCHERLINES>();
                    }
                    else if ((int)this.radioGroup1.EditValue == 1)
                    {
                        this.main = new ORDER();
                        this.vls = new List<ORDERLINES>();
                    }
                    else if ((int)this.radioGroup1.EditValue == 3)
                    {
                        this.main = new INVOICE();
                        this.vlf = new List<INVOICELINES>();
                    }
                    else if ((int)this.radioGroup1.EditValue == 10)
                    {
                        this.main = new FICHES();
                        this.vlfis = new List<FICHELINES>();
                    }
                    // The importance comes from the selected profile's resmi value and is locked
                    // for new documents.
                    this.comboRG.SelectedIndex = BelvaroProfileManager.SelectedProfileConfig.resmi;
                    comboRG.Enabled = false;
                }
                // Copies an ORDER template's header into the form. Its lines are not copied into
                // the editors. This can also overwrite values set by the edit branch above.
                if (this.mainCopy != null)
                {
                    if (this.mainCopy is ORDER)
                    {
                        cardSelected();
                        // This path does not hide the progress panel itself. The panel stays
                        // visible until the final line of the handler.
                        progressPanel1.Visible = true;
                        if (((ORDER)this.mainCopy).ORDERLINES?.Count > 0)
                        {
                            ORDERLINES oDERLINES = ((ORDER)this.mainCopy).ORDERLINES.FirstOrDefault();
                            if (oDERLINES == null || oDERLINES.CONNECTEDPRICEID != 0)
                                this.agreementID = ((ORDER)this.mainCopy).ORDERLINES.FirstOrDefault()?.CONNECTEDPRICEID;
                        }

                        await Task.Run(new Action(() => this.GetAgreements(this.crdn.ID)));

                        this.txtSira.Text = ((ORDER)this.mainCopy).DOCUMENTNUMBER;
                        this.txtSeri.Text = ((ORDER)this.mainCopy).SERI;
                        this.comboRG.SelectedIndex = ((ORDER)this.mainCopy).IMPORTANCE.Value;
                        this.trcode = ((ORDER)this.mainCopy).TRCODE.Value;
                        this.comboStatus.SelectedIndex = ((ORDER)this.mainCopy).STATUS.Value;
                        this.txtDate.EditValue = Convert.ToDateTime(((ORDER)this.mainCopy).DATE.Value.ToShortDateString() + " " + ((ORDER)this.mainCopy).TIME);
                        this.lookCurrency.EditValue = ((ORDER)this.mainCopy).CURRENCYID;
                        this.txtRate.EditValue = ((ORDER)this.mainCopy).CURRENCYRATE;
                        this.txtEx1.Text = ((ORDER)this.mainCopy).EXPLANATION;
                        this.txtExpireDate.EditValue = ((ORDER)this.mainCopy).EXPRATIONDATE;

                        if (((ORDER)this.mainCopy).PAYMENTTYPE.HasValue)
                            this.comboPaymentType.SelectedIndex = ((ORDER)this.mainCopy).PAYMENTTYPE.Value;

                        this.lookCardG.EditValue = ((ORDER)this.mainCopy).CardGroupID;
                        this.comboOdeme.SelectedIndex = !((ORDER)this.mainCopy).PAYSTATUS.HasValue ? -1 : ((ORDER)this.mainCopy).PAYSTATUS.Value;

                        this.txtExpireDay.EditValue = ((ORDER)this.mainCopy).EXPRATIONDAY.GetValueOrDefault();
                        this.txtDeliveryDate.EditValue = ((ORDER)this.mainCopy).DELIVERYDATE;
                        this.comboDeliveryType.SelectedIndex = !((ORDER)this.mainCopy).DELIVERYTYPE.HasValue ? 0 : ((ORDER)this.mainCopy).DELIVERYTYPE.Value;
                        this.txtPlaka.EditValue = ((ORDER)this.mainCopy).PLK;
                        this.txtPlk2.EditValue = ((ORDER)this.mainCopy).PLK2;
                        this.txtTrackingCode.EditValue = ((ORDER)this.mainCopy).TRACKINGCODE;
                        this.comboVehicleType.SelectedIndex = ((ORDER)this.mainCopy).VEHICLETYPE.HasValue ? ((ORDER)this.mainCopy).VEHICLETYPE.GetValueOrDefault() : -1;
                        if (((ORDER)this.mainCopy).ADDRESSUSE.HasValue && ((ORDER)this.mainCopy).ADDRESSUSE.Value != 0)
                        {
                            checkAnotherAddress.Checked = true;
                            btnAdressDetay.Enabled = true;
                        }
                        this.lookupUser.EditValue = ((ORDER)this.mainCopy)?.USERID;
                    }

                    // The update caption is set whenever a copy source exists, including when
                    // update is false.
                    this.btnSave.Text = "Güncelle";
                }
                #region yetkilendirme
                // Called directly with null arguments to apply the current radio selection's
                // effects once on load. The handler must therefore accept null sender and args.
                radioGroup1_SelectedIndexChanged(null, null);
                // Couriers cannot change the warehouse chosen above.
                if (SingleSharedComplex.usrr.USERTYPE == (int)usersType.COURIER)
                {
                    this.lookWareHouse.Enabled = false;
                }
                #endregion
                // trcode is still its initial value for new documents, unless it was copied from
                // mainCopy. Only ALIM_IRSALIYESI and SATIS_IRSALIYESI show groupControl5.
                if (!update && (trcode == (int)TRCODEENM.ALIM_IRSALIYESI || trcode == (int)TRCODEENM.SATIS_IRSALIYESI))
                {
                    this.groupControl5.Visible = true;
                }

                #region Anlaşmadan geldiyse
                // A card passed in for a new, editable document loads its agreements. When
                // agreementID is also set, the agreement lookup is fixed to it.
                if (this.crdn != null && !this.update && !look)
                {
                    cardSelected();
                    progressPanel1.Visible = true;
                    await Task.Run(new Action(() => this.GetAgreements(this.crdn.ID)));
                    if (agreementID != null)
                    {
                        // Rebinding here picks up the list that GetAgreements produced before the
                        // lookup's value is set to agreementID.
                        aGREEMENTSBindingSource.DataSource = listAgremment;
                        lookBaglantilar.EditValue = agreementID;
                        lookBaglantilar.Enabled = false;
                    }
                    progressPanel1.Visible = false;
                    // The card selector is locked, even when no agreement was found.
                    buttonEdit1.Enabled = false;
                }
                #endregion
                // Focus goes to the card selector when no card is set, otherwise to the agreement
                // lookup.
                if (this.crdn == null)
                    buttonEdit1.Focus();
                else
                    lookBaglantilar.Focus();

                // Rebinds once more so every path ends bound to the current listAgremment,
                // including the edit paths that loaded agreements.
                aGREEMENTSBindingSource.DataSource = listAgremment;
            }
            catch (Exception ex)
            {
                // Logged twice: once through Logger and once through logop, with the message, the
                // stack trace and the "Voucher_Load" label.
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "Voucher_Load", "object", this.Name);
            }
            // Hides the panel on every path, since the earlier hide steps are skipped on some
            // branches and after exceptions.
            progressPanel1.Visible = false;
        }
    }
}
