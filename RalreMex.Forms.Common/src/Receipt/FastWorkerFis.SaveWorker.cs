/*
 * Saves the quick receipt form's single document on the save background worker. It reads the
 * form's text boxes, combos and lookups and copies them onto whichever of VOUCHER, ORDER, FICHES
 * or INVOICE the form's main field holds. It then builds or refreshes the first entry in the
 * matching line list (vl, vls or vlfis), stamps shared values onto every entry in that list, and
 * calls the repository's insert or update. The form's update field picks between create and edit
 * stamping and between the insert and update calls. When checkGiris is ticked, a card fiche for
 * the entered amount is also written once the document step is done.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using static RalreMex.Data.eDOCUMENT.EFATURA.Despatch;
using RalreMex.Data.Model.Model;
using Microsoft.AspNetCore.SignalR.Client;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using static RalreMex.Common.Shared.SingleSharedPrimal;
#nullable disable
namespace RalreMex.Forms.Common.Receipt
{
    public partial class FastWorkerFis : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs on the save background worker and fills the one document held in main (VOUCHER,
        /// ORDER, FICHES or INVOICE) from the form's controls, then inserts or updates it. e.Result carries
        /// the repository's insert or update return value. It is the string "update" when the
        /// update lookup below finds a record. It stays unset if main is null, and is cleared when
        /// an exception is caught, so the completion handler reports the save as failed.
        /// </summary>
        private void backgroundWorkerSave_DoWork(object sender, DoWorkEventArgs e)
        {
            // Everything runs inside one try, so a parse failure, a failed cast of an empty lookup
            // or a repository error in any branch ends the run in the catch below.
            try
            {
                // A fresh repository is created on each run, before the null check, and serves
                // every insert, update and lookup call in this method.
                var context = new RalreMex.Common.garleniaRepository();
                if (main == null) return;
                var amount = Convert.ToDouble(txtToplam.Text);
                var totaltax = Convert.ToDouble(txtKDV.Text);
                var taxamount = amount + totaltax;
                // The type checks are separate ifs rather than else-ifs. Only the branch
                // matching main's runtime type runs.
                if (main is VOUCHER)
                {
                    ((VOUCHER)main).DOCUMENTNUMBER = txtSira.Text;
                    ((VOUCHER)main).SERI = txtSeri.Text;
                    ((VOUCHER)main).IMPORTANCE = comboRG.SelectedIndex;
                    ((VOUCHER)main).TRCODE = trcode;
                    ((VOUCHER)main).STATUS = comboStatus.SelectedIndex;
                    ((VOUCHER)main).AMOUNT = amount;
                    ((VOUCHER)main).TOTALTAX = totaltax;
                    ((VOUCHER)main).TAXEXAMOUNT = taxamount;
                    ((VOUCHER)main).DISCOUNT = 0;
                    ((VOUCHER)main).DISCOUNTPER = 0;
                    // On create the record gets CREATETIME; on edit it gets LASTUPDATE and the
                    // user picked in lookupUser. TIME is set again a few lines down either way, so
                    // its value here does not survive.
                    if (!update)
                    {
                        ((VOUCHER)main).CREATETIME = DateTime.Now;
                        ((VOUCHER)main).TIME = Convert.ToDateTime(txtDate.EditValue + string.Empty).TimeOfDay;
                    }
                    else
                    {
                        ((VOUCHER)main).LASTUPDATE = DateTime.Now;
                        ((VOUCHER)main).UPDATEDUSER = (int?)lookupUser.EditValue;
                    }
                    ((VOUCHER)main).EXPRATIONDAY = Convert.ToInt32(txtExpireDay.EditValue ?? 0);
                    ((VOUCHER)main).DATE = Convert.ToDateTime(((DateTime)txtDate.EditValue).ToShortDateString() + string.Empty);
                    ((VOUCHER)main).TIME = Convert.ToDateTime(txtDate.EditValue + string.Empty).TimeOfDay;
                    ((VOUCHER)main).CARGO = "";
                    ((VOUCHER)main).CARGOTRACKING = "";
                    ((VOUCHER)main).CURRENCYID = (int)lookCurrency.EditValue;
                    ((VOUCHER)main).CURRENCYRATE = Convert.ToDouble(txtRate.Text);
                    ((VOUCHER)main).TRACKINGCODE = txtTrackingCode.Text;
                    ((VOUCHER)main).EXPLANATION = txtEx1.Text + " " + comboDeliveryType.Text;
                    ((VOUCHER)main).EXPRATIONDATE = (DateTime?)txtExpireDate.EditValue;
                    ((VOUCHER)main).EXPRATIONDAY = Convert.ToInt32(ExpireDay);
                    ((VOUCHER)main).LOCK = false;
                    ((VOUCHER)main).PAYMENTTYPE = comboPaymentType.SelectedIndex;
                    ((VOUCHER)main).PUBLISHED = 0;
                    ((VOUCHER)main).RECEIVERID = crdn.ID;
                    ((VOUCHER)main).RECEIVERNAME = crdn.NAME;
                    ((VOUCHER)main).RECEIVERNO = crdn.CODE;
                    ((VOUCHER)main).WAREHOUSE = (int?)lookWareHouse.EditValue;
                    ((VOUCHER)main).USERID = (int?)lookupUser.EditValue;
                    ((VOUCHER)main).SalesPersonID = (int?)lookupUser.EditValue;
                    ((VOUCHER)main).BRANCHID = SingleSharedPrimal.subeID;
                    ((VOUCHER)main).CardGroupID = (int?)lookCardG.EditValue;
                    ((VOUCHER)main).DELIVERYDATE = txtDeliveryDate.DateTime;
                    ((VOUCHER)main).DELIVERYTYPE = comboDeliveryType.SelectedIndex;
                    ((VOUCHER)main).PLK = txtPlaka.Text;
                    ((VOUCHER)main).ADDRESSUSE = checkAnotherAddress.Checked ? 1 : 0;


                    ((VOUCHER)main).ModelID = SingleSharedComplex.trcodes.FirstOrDefault(x => x.TRCODE == ((VOUCHER)main).TRCODE)?.TRCODEMODELS.FirstOrDefault(x => x.ModelNo == 1)?.ID;
                    ((VOUCHER)main).VEHICLETYPE = comboVehicleType.SelectedIndex;
                    ((VOUCHER)main).PLK2 = txtPlk2.Text;
                    // The shipment details (drivers, plate and despatch type) are not stored in
                    // columns of their own. They are packed into one object whose JSON text goes
                    // into EXPLANATION3.
                    Shipment shipment = new Shipment();

                    // Each selected driver is matched against the binding source's list by both TC
                    // and Name. A match reuses the instance already in that list. A new driver is
                    // appended to that list and used as it is, so the list grows with each driver
                    // not seen before.
                    List<Driver> drivers = new List<Driver>();
                    foreach (var row in selectedDrivers)
                    {
                        // The as-cast gives null if the binding source does not hold a
                        // List<Driver>, and the FirstOrDefault call on it then throws into the
                        // catch.
                        Driver driver = (driverBindingSource.DataSource as List<Driver>)
                            .FirstOrDefault(x => x.TC == row.TC && x.Name == row.Name);

                        if (driver != null)
                        {
                            drivers.Add(driver);

                        }
                        else
                        {
                            (driverBindingSource.DataSource as List<Driver>).Add(row);
                            drivers.Add(row);
                        }
                    }
                    // KargoNo is left empty and DespType is fixed as "SEVK" for every voucher
                    // saved here.
                    shipment.Drivers = drivers;
                    shipment.KargoNo = "";
                    // The plate is the two plate fields joined by one space. For example, PLK "34
                    // ABC 12" and PLK2 "34 XYZ 99" give "34 ABC 12 34 XYZ 99". An empty PLK2 still
                    // leaves a trailing space.
                    shipment.Plaka = ((VOUCHER)main).PLK + " " + ((VOUCHER)main).PLK2;
                    shipment.DespType = "SEVK";


                    ((VOUCHER)main).EXPLANATION3 = shipment.ToJson().ToString();


                    // The form edits one line only. With no lines yet, a new one is built from the
                    // stock, price and quantity fields. Otherwise only the first existing line is
                    // overwritten, and any further lines keep their own values apart from the
                    // fields stamped onto every line below.
                    if (vl.Count == 0)
                    {
                        VOUCHERLINES voucherl = new VOUCHERLINES();
                        voucherl.CLOSED = false;
                        voucherl.CLOSEDPARCEL = 0;
                        // CONNECTEDPRICEID stays null when no connected price is picked, because
                        // the cast is to int?.
                        voucherl.CONNECTEDPRICEID = (int?)lookBaglantilar.EditValue;
                        voucherl.DEBTTYPE = 1;
                        voucherl.DISCOUNTAMOUNT = 0;
                        voucherl.DISCOUNTPER = 0;
                        voucherl.Ex1 = txtEx1.Text;
                        voucherl.LINEEXTENSIONAMOUNT = amount;
                        // The casts to int on lookMainStok and, below, lookCurrency throw when
                        // nothing is selected, since a null EditValue cannot unbox to int.
                        voucherl.MAINSTOKID = (int)lookMainStok.EditValue;
                        // The new line reads the unit price from the editor's value through
                        // decimal. The existing-line branch below parses the editor's text
                        // instead.
                        voucherl.PRICE = Convert.ToDouble(Convert.ToDecimal(txtBirimFiyat.EditValue));
                        voucherl.QUANTITY = Convert.ToDouble(txtMiktar.Text);
                        voucherl.SERINO = txtSerial.Text;
                        // The taxable amount equals the line amount, because discount is fixed at
                        // 0 on this path.
                        voucherl.TAXABLEAMOUNT = voucherl.LINEEXTENSIONAMOUNT;
                        voucherl.TAXAMOUNT = totaltax;
                        voucherl.TAXINCLUDEDAMOUNT = taxamount;
                        // The selected stock row supplies the unit and the tax. A purchase
                        // despatch (ALIM_IRSALIYESI) takes the purchase tax id and the rate from
                        // TAXES. Every other trcode takes the sales tax id and the rate from
                        // TAXES1.
                        var mainstock = (MAINSTOCK)lookMainStok.GetSelectedDataRow();
                        voucherl.TAXID = (trcode == (int)TRCODEENM.ALIM_IRSALIYESI) ? mainstock.TAXINID : mainstock.TAXOUTID;
                        voucherl.TAXPER = (trcode == (int)TRCODEENM.ALIM_IRSALIYESI) ? mainstock.TAXES.TAXPER : mainstock.TAXES1.TAXPER;
                        voucherl.UNIT = mainstock.UNIT;
                        voucherl.WAREHOUSE = (int?)lookWareHouse.EditValue;
                        vl.Add(voucherl);
                    }
                    else
                    {
                        // Only the first line is refreshed here. It is already in vl, so it is not
                        // added again.
                        var voucherl = vl.First();
                        voucherl.CLOSED = false;
                        voucherl.CLOSEDPARCEL = 0;
                        voucherl.CONNECTEDPRICEID = (int?)lookBaglantilar.EditValue;
                        voucherl.DEBTTYPE = 1;
                        voucherl.DISCOUNTAMOUNT = 0;
                        voucherl.DISCOUNTPER = 0;
                        voucherl.Ex1 = txtEx1.Text;
                        voucherl.LINEEXTENSIONAMOUNT = amount;
                        voucherl.MAINSTOKID = (int)lookMainStok.EditValue;
                        voucherl.PRICE = Convert.ToDouble(txtBirimFiyat.Text);
                        voucherl.QUANTITY = Convert.ToDouble(txtMiktar.Text);
                        voucherl.SERINO = txtSerial.Text;
                        voucherl.TAXABLEAMOUNT = voucherl.LINEEXTENSIONAMOUNT;
                        voucherl.TAXAMOUNT = totaltax;
                        voucherl.TAXINCLUDEDAMOUNT = taxamount;
                        // The stock row is read again so the same tax rule applies as for a new
                        // line, keyed on the trcode used by this form.
                        var mainstock = (MAINSTOCK)lookMainStok.GetSelectedDataRow();
                        voucherl.TAXID = (trcode == (int)TRCODEENM.ALIM_IRSALIYESI) ? mainstock.TAXINID : mainstock.TAXOUTID;
                        voucherl.TAXPER = (trcode == (int)TRCODEENM.ALIM_IRSALIYESI) ? mainstock.TAXES.TAXPER : mainstock.TAXES1.TAXPER;
                        voucherl.UNIT = mainstock.UNIT;
                        voucherl.WAREHOUSE = (int?)lookWareHouse.EditValue;
                    }

                    // LINEINFO numbers the lines in list order from 0 by post-increment, so three
                    // lines get 0, 1 and 2.
                    int ordercount = 0;
                    vl.ForEach(i => i.LINEINFO = ordercount++);
                    vl.ForEach(i => i.VOUCHERTYPE = trcode);
                    vl.ForEach(i => i.CURRENCYID = (int)lookCurrency.EditValue);
                    vl.ForEach(i => i.CURRENCYRATE = Convert.ToDouble(txtRate.Text));
                    // This first CURRENCYPRICE pass is replaced by the branch just below, which
                    // sets the final value.
                    vl.ForEach(i => i.CURRENCYPRICE = i.PRICE * Convert.ToDouble(txtRate.Text));

                    // The final CURRENCYPRICE is PRICE itself when CURRENCYID is 1, and PRICE
                    // times the rate otherwise. For example, a price of 10 at a rate of 2.5 gives
                    // 25.
                    if (((VOUCHER)main).CURRENCYID != 1)
                    {
                        vl.ForEach(i => i.CURRENCYPRICE = i.PRICE * Convert.ToDouble(txtRate.Text));
                    }
                    else
                    {
                        vl.ForEach(i => i.CURRENCYPRICE = i.PRICE);
                    }

                    // The card, date, time, card group and model are copied from the header onto
                    // every line, so all lines match the header even when they were loaded earlier
                    // with other values.
                    vl.ForEach(i => i.CARDID = crdn.ID);
                    vl.ForEach(i => i.DATE = ((VOUCHER)main).DATE);
                    vl.ForEach(i => i.TIME = ((VOUCHER)main).TIME);
                    vl.ForEach(i => i.CardGroupID = ((VOUCHER)main).CardGroupID);
                    // ModelID comes from the trcode list: the model with ModelNo 1 under this
                    // voucher's TRCODE. It is null if either lookup finds nothing.
                    vl.ForEach(i => i.ModelID = ((VOUCHER)main).ModelID);
                    // IO marks direction: 0 for a purchase despatch and 1 for a sales despatch.
                    // Any other trcode leaves each line's IO as it was.
                    if (trcode == (int)TRCODEENM.ALIM_IRSALIYESI)
                        vl.ForEach(i => i.IO = 0);
                    else if (trcode == (int)TRCODEENM.SATIS_IRSALIYESI)
                        vl.ForEach(i => i.IO = 1);

                    ((VOUCHER)main).VOUCHERLINES = vl;


                    // On edit, updateVOUCHER runs only when GetVOUCHER with this ID and dtNow
                    // returns null. Otherwise nothing is written and the result is the string
                    // "update".
                    if (update)
                    {
                        if (context.GetVOUCHER(((VOUCHER)main).ID, dtNow) == null)
                            e.Result = context.updateVOUCHER((VOUCHER)main);
                        else
                            e.Result = "update";
                    }
                    else
                    {
                        // Voucher lines get the header's branch only on insert. On edit they keep
                        // the branch they already carry.
                        vl.ForEach(i => i.BRANCHID = ((VOUCHER)main).BRANCHID);
                        e.Result = context.InsertVOUCHER((VOUCHER)main);
                    }
                }

                // This branch mirrors the voucher one for orders. It also sets PAYSTATUS, leaves
                // ModelID and line IO unset, and computes the header totals from the lines rather
                // than from the text boxes.
                if (main is ORDER)
                {
                    ((ORDER)main).DOCUMENTNUMBER = txtSira.Text;
                    ((ORDER)main).SERI = txtSeri.Text;
                    ((ORDER)main).IMPORTANCE = comboRG.SelectedIndex;
                    ((ORDER)main).TRCODE = trcode;
                    ((ORDER)main).STATUS = comboStatus.SelectedIndex;
                    ((ORDER)main).DISCOUNT = 0;
                    ((ORDER)main).DISCOUNTPER = 0;
                    ((ORDER)main).PAYSTATUS = comboOdeme.SelectedIndex;
                    // Same create or edit stamping as for vouchers. The order TIME set here is
                    // overwritten two lines down.
                    if (!update)
                    {
                        ((ORDER)main).CREATETIME = DateTime.Now;
                        ((ORDER)main).TIME = Convert.ToDateTime(txtDate.EditValue + string.Empty).TimeOfDay;
                    }
                    else
                    {
                        ((ORDER)main).LASTUPDATE = DateTime.Now;
                        ((ORDER)main).UPDATEDUSER = (int?)lookupUser.EditValue;
                    }
                    ((ORDER)main).EXPRATIONDAY = Convert.ToInt32(txtExpireDay.EditValue ?? 0);
                    ((ORDER)main).DATE = Convert.ToDateTime(((DateTime)txtDate.EditValue).ToShortDateString() + string.Empty);
                    ((ORDER)main).TIME = Convert.ToDateTime(txtDate.EditValue + string.Empty).TimeOfDay;
                    ((ORDER)main).CARGO = "";
                    ((ORDER)main).CARGOTRACKING = "";
                    ((ORDER)main).CURRENCYID = (int)lookCurrency.EditValue;
                    ((ORDER)main).CURRENCYRATE = Convert.ToDouble(txtRate.Text);
                    ((ORDER)main).TRACKINGCODE = txtTrackingCode.Text;
                    ((ORDER)main).EXPLANATION = txtEx1.Text;
                    ((ORDER)main).EXPRATIONDATE = (DateTime?)txtExpireDate.EditValue;
                    ((ORDER)main).EXPRATIONDAY = Convert.ToInt32(ExpireDay);
                    ((ORDER)main).LOCK = false;
                    ((ORDER)main).PAYMENTTYPE = comboPaymentType.SelectedIndex;
                    ((ORDER)main).PUBLISHED = 0;
                    ((ORDER)main).RECEIVERID = crdn.ID;
                    ((ORDER)main).RECEIVERNAME = crdn.NAME;
                    ((ORDER)main).RECEIVERNO = crdn.CODE;
                    ((ORDER)main).WAREHOUSE = (int?)lookWareHouse.EditValue;
                    ((ORDER)main).BRANCHID = SingleSharedPrimal.subeID;
                    ((ORDER)main).CardGroupID = (int?)lookCardG.EditValue;
                    ((ORDER)main).DOCUMENTNUMBER = txtSira.Text;
                    ((ORDER)main).SERI = txtSeri.Text;
                    ((ORDER)main).IMPORTANCE = comboRG.SelectedIndex;
                    ((ORDER)main).TRCODE = trcode;
                    ((ORDER)main).STATUS = comboStatus.SelectedIndex;
                    ((ORDER)main).PAYSTATUS = comboOdeme.SelectedIndex;
                    ((ORDER)main).ADDRESSUSE = checkAnotherAddress.Checked ? 1 : 0;
                    ((ORDER)main).DELIVERYDATE = txtDeliveryDate.DateTime;
                    ((ORDER)main).DELIVERYTYPE = comboDeliveryType.SelectedIndex;
                    ((ORDER)main).PLK = txtPlaka.Text;

                    // This repeats the stamping above with the same inputs. CREATETIME or
                    // LASTUPDATE is simply taken again a moment later.
                    if (!update)
                    {
                        ((ORDER)main).CREATETIME = DateTime.Now;
                        ((ORDER)main).TIME = Convert.ToDateTime(txtDate.EditValue + string.Empty).TimeOfDay;
                    }
                    else
                    {
                        ((ORDER)main).LASTUPDATE = DateTime.Now;
                        ((ORDER)main).UPDATEDUSER = (int?)lookupUser.EditValue;
                    }
                    ((ORDER)main).USERID = (int?)lookupUser.EditValue;
                    ((ORDER)main).BRANCHID = SingleSharedPrimal.subeID;
                    ((ORDER)main).CardGroupID = (int?)lookCardG.EditValue;
                    ((ORDER)main).VEHICLETYPE = comboVehicleType.SelectedIndex;
                    ((ORDER)main).PLK2 = txtPlk2.Text;
                    // Drivers are resolved the same way as for vouchers: reuse the binding
                    // source's instance on a TC and Name match, else add the selected row to that
                    // list.
                    List<Driver> drivers = new List<Driver>();
                    foreach (var row in selectedDrivers)
                    {

                        Driver driver = (driverBindingSource.DataSource as List<Driver>)
                            .FirstOrDefault(x => x.TC == row.TC && x.Name == row.Name);

                        if (driver != null)
                        {
                            drivers.Add(driver);

                        }
                        else
                        {
                            (driverBindingSource.DataSource as List<Driver>).Add(row);
                            drivers.Add(row);
                        }
                    }

                    // The order's shipment JSON is built the same way as the voucher's: empty
                    // KargoNo, despatch type "SEVK" and the two plate parts joined by a space.
                    Shipment shipment = new Shipment();

                    shipment.Drivers = drivers;
                    shipment.KargoNo = "";
                    shipment.Plaka = ((ORDER)main).PLK + " " + ((ORDER)main).PLK2;
                    shipment.DespType = "SEVK";


                    ((ORDER)main).EXPLANATION3 = shipment.ToJson().ToString();

                    
                    // As with vouchers, with no lines a single line is created; otherwise only the
                    // first order line is overwritten from the form.
                    if (vls.Count == 0)
                    {
                        ORDERLINES orderl = new ORDERLINES();
                        orderl.CLOSED = false;
                        orderl.CLOSEDPARCEL = 0;
                        orderl.CONNECTEDPRICEID = (int?)lookBaglantilar.EditValue;
                        orderl.DEBTTYPE = 1;
                        orderl.DISCOUNTAMOUNT = 0;
                        orderl.DISCOUNTPER = 0;
                        orderl.LINEEXTENSIONAMOUNT = amount;
                        orderl.MAINSTOKID = (int)lookMainStok.EditValue;
                        // Both order branches take the unit price from the editor's value through
                        // decimal.
                        orderl.PRICE = Convert.ToDouble(Convert.ToDecimal(txtBirimFiyat.EditValue));
                        orderl.QUANTITY = Convert.ToDouble(txtMiktar.Text);
                        orderl.SERINO = txtSerial.Text;
                        orderl.TAXABLEAMOUNT = orderl.LINEEXTENSIONAMOUNT;
                        orderl.TAXAMOUNT = totaltax;
                        orderl.TAXINCLUDEDAMOUNT = taxamount;
                        // The tax is chosen by the despatch trcodes even though this is an order:
                        // anything other than ALIM_IRSALIYESI takes the sales tax id and the
                        // TAXES1 rate.
                        var mainstock = (MAINSTOCK)lookMainStok.GetSelectedDataRow();
                        orderl.TAXID = (trcode == (int)TRCODEENM.ALIM_IRSALIYESI) ? mainstock.TAXINID : mainstock.TAXOUTID;
                        orderl.TAXPER = (trcode == (int)TRCODEENM.ALIM_IRSALIYESI) ? mainstock.TAXES.TAXPER : mainstock.TAXES1.TAXPER;
                        orderl.UNIT = mainstock.UNIT;
                        orderl.WAREHOUSE = (int?)lookWareHouse.EditValue;
                        vls.Add(orderl);
                    }
                    else
                    {
                        var orderl = vls.First();
                        orderl.CLOSED = false;
                        orderl.CLOSEDPARCEL = 0;
                        orderl.CONNECTEDPRICEID = (int?)lookBaglantilar.EditValue;
                        orderl.DEBTTYPE = 1;
                        orderl.DISCOUNTAMOUNT = 0;
                        orderl.DISCOUNTPER = 0;
                        orderl.LINEEXTENSIONAMOUNT = amount;
                        orderl.MAINSTOKID = (int)lookMainStok.EditValue;
                        orderl.PRICE = Convert.ToDouble(Convert.ToDecimal(txtBirimFiyat.EditValue));
                        orderl.QUANTITY = Convert.ToDouble(txtMiktar.Text);
                        orderl.SERINO = txtSerial.Text;
                        orderl.TAXABLEAMOUNT = orderl.LINEEXTENSIONAMOUNT;
                        orderl.TAXAMOUNT = totaltax;
                        orderl.TAXINCLUDEDAMOUNT = taxamount;
                        var mainstock = (MAINSTOCK)lookMainStok.GetSelectedDataRow();
                        orderl.TAXID = (trcode == (int)TRCODEENM.ALIM_IRSALIYESI) ? mainstock.TAXINID : mainstock.TAXOUTID;
                        orderl.TAXPER = (trcode == (int)TRCODEENM.ALIM_IRSALIYESI) ? mainstock.TAXES.TAXPER : mainstock.TAXES1.TAXPER;
                        orderl.UNIT = mainstock.UNIT;
                        orderl.WAREHOUSE = (int?)lookWareHouse.EditValue;
                    }
                    // The lines are renumbered from 0 and tagged with the form's trcode as
                    // ORDERTYPE.
                    int ordercount = 0;
                    vls.ForEach(i => i.LINEINFO = ordercount++);
                    vls.ForEach(i => i.ORDERTYPE = trcode);
                    vls.ForEach(i => i.CURRENCYID = (int)lookCurrency.EditValue);
                    vls.ForEach(i => i.CURRENCYRATE = Convert.ToDouble(txtRate.Text));
                    vls.ForEach(i => i.CURRENCYPRICE = i.PRICE * Convert.ToDouble(txtRate.Text));
                    // As for vouchers, CURRENCYPRICE ends equal to PRICE when CURRENCYID is 1 and
                    // PRICE times the rate otherwise.
                    if (((ORDER)main).CURRENCYID != 1)
                    {
                        vls.ForEach(i => i.CURRENCYPRICE = i.PRICE * Convert.ToDouble(txtRate.Text));
                    }
                    else
                    {
                        vls.ForEach(i => i.CURRENCYPRICE = i.PRICE);
                    }
                    // Unlike vouchers, order lines get the header's branch on both insert and
                    // edit.
                    vls.ForEach(i => i.CARDID = crdn.ID);
                    vls.ForEach(i => i.DATE = ((ORDER)main).DATE);
                    vls.ForEach(i => i.TIME = ((ORDER)main).TIME);
                    vls.ForEach(i => i.BRANCHID = ((ORDER)main).BRANCHID);
                    vls.ForEach(i => i.CardGroupID = ((ORDER)main).CardGroupID);

                    ((ORDER)main).ORDERLINES = vls;
                    ((ORDER)main).AMOUNT = vls.Sum(x => x.LINEEXTENSIONAMOUNT);
                    ((ORDER)main).TOTALTAX = vls.Sum(x => x.TAXAMOUNT);
                    ((ORDER)main).TAXEXAMOUNT = vls.Sum(x => x.TAXINCLUDEDAMOUNT);
                    ((ORDER)main).DISCOUNT = vls.Sum(x => x.DISCOUNTAMOUNT);
                    ((ORDER)main).DISCOUNTPER = 0;
                    // The header's AMOUNT, TOTALTAX, TAXEXAMOUNT and DISCOUNT were just summed
                    // over all lines. With two lines of 100 and 50 plus tax of 18 and 9, that
                    // gives 150, 27 and 177. On edit, updateORDER runs only when GetORDER returns
                    // null; otherwise the result is "update".
                    if (update)
                    {
                        if (context.GetORDER(((ORDER)main).ID, dtNow) == null)
                            e.Result = context.updateORDER((ORDER)main);
                        else
                            e.Result = "update";
                    }
                    else
                    {
                        e.Result = context.InsertORDER((ORDER)main);
                    }
                }

                // Fiche branch: no tax fields are filled, the edit stamp uses the logged-in user
                // id, and the header's stock warehouse goes into WAREHOUSESOURCE.
                if (main is FICHES)
                {
                    ((FICHES)main).DOCUMENTNUMBER = txtSira.Text;
                    ((FICHES)main).SERI = txtSeri.Text;
                    ((FICHES)main).TRCODE = trcode;
                    ((FICHES)main).STATUS = comboStatus.SelectedIndex;
                    ((FICHES)main).AMOUNT = amount;
                    // On edit, UPDATEDUSER comes from SingleSharedPrimal.userID, not from
                    // lookupUser as in the other branches.
                    if (!update)
                    {
                        ((FICHES)main).CREATETIME = DateTime.Now;
                        ((FICHES)main).TIME = Convert.ToDateTime(txtDate.EditValue + string.Empty).TimeOfDay;
                    }
                    else
                    {
                        ((FICHES)main).LASTUPDATE = DateTime.Now;
                        ((FICHES)main).UPDATEDUSER = SingleSharedPrimal.userID;
                    }
                    ((FICHES)main).DATE = Convert.ToDateTime(((DateTime)txtDate.EditValue).ToShortDateString() + string.Empty);
                    ((FICHES)main).TIME = Convert.ToDateTime(txtDate.EditValue + string.Empty).TimeOfDay;
                    ((FICHES)main).CARGO = "";
                    ((FICHES)main).CARGOTRACKING = "";
                    ((FICHES)main).CURRENCYID = (int)lookCurrency.EditValue;
                    ((FICHES)main).CURRENCYRATE = Convert.ToDouble(txtRate.Text);
                    ((FICHES)main).EXPLANATION = txtEx1.Text;
                    ((FICHES)main).LOCK = false;
                    ((FICHES)main).RECEIVERID = crdn.ID;
                    ((FICHES)main).RECEIVERNAME = crdn.NAME;
                    ((FICHES)main).RECEIVERNO = crdn.CODE;
                    ((FICHES)main).USERID = (int?)lookupUser.EditValue;
                    ((FICHES)main).BRANCHID = SingleSharedPrimal.subeID;
                    ((FICHES)main).CardGroupID = (int?)lookCardG.EditValue;
                    ((FICHES)main).DOCUMENTNUMBER = txtSira.Text;
                    ((FICHES)main).SERI = txtSeri.Text;
                    ((FICHES)main).TRCODE = trcode;
                    ((FICHES)main).STATUS = comboStatus.SelectedIndex;
                    ((FICHES)main).AMOUNT = 0;
                    ((FICHES)main).WAREHOUSESOURCE = (int?)lookWareHouse.EditValue;
                    ((FICHES)main).DELIVERYDATE = txtDeliveryDate.DateTime;
                    ((FICHES)main).DELIVERYTYPE = comboDeliveryType.SelectedIndex;
                    ((FICHES)main).PLK = txtPlaka.Text;

                    // With no fiche lines yet, one is created; otherwise the first is overwritten.
                    // Both paths set the same fields.
                    if (vlfis.Count == 0)
                    {
                        FICHELINES orderl = new FICHELINES();

                        // LINEEXTENSIONAMOUNT is set to the amount here but set to 0 a few lines
                        // down, and 0 is the value kept. The header's AMOUNT likewise ends at 0.
                        orderl.LINEEXTENSIONAMOUNT = amount;
                        orderl.MAINSTOKID = (int)lookMainStok.EditValue;
                        orderl.PRICE = Convert.ToDouble(txtBirimFiyat.Text);
                        orderl.QUANTITY = Convert.ToDouble(txtMiktar.Text);
                        orderl.SERINO = txtSerial.Text;
                        var mainstock = (MAINSTOCK)lookMainStok.GetSelectedDataRow();
                        orderl.UNIT = mainstock.UNIT;

                        // The entry or exit direction comes straight from the position selected in
                        // comboGirisCikis.
                        orderl.IO = comboGirisCikis.SelectedIndex;
                        orderl.DEBIT = true;
                        orderl.LINEEXTENSIONAMOUNT = 0;
                        orderl.EX1 = txtEx1.Text;
                        orderl.WAREHOUSESOURCE = (int?)lookWareHouse.EditValue;

                        vlfis.Add(orderl);
                    }
                    else
                    {
                        // Only the first fiche line is refreshed. Its unit price is parsed from
                        // the editor's text, as in the new-line branch.
                        var orderl = vlfis.First();
                        orderl.LINEEXTENSIONAMOUNT = amount;
                        orderl.MAINSTOKID = (int)lookMainStok.EditValue;
                        orderl.PRICE = Convert.ToDouble(txtBirimFiyat.Text);
                        orderl.QUANTITY = Convert.ToDouble(txtMiktar.Text);
                        orderl.SERINO = txtSerial.Text;
                        var mainstock = (MAINSTOCK)lookMainStok.GetSelectedDataRow();
                        orderl.UNIT = mainstock.UNIT;

                        orderl.IO = comboGirisCikis.SelectedIndex;
                        orderl.DEBIT = true;
                        orderl.LINEEXTENSIONAMOUNT = 0;
                        orderl.EX1 = txtEx1.Text;
                        orderl.WAREHOUSESOURCE = (int?)lookWareHouse.EditValue;
                    }
                    // The lines are numbered from 0 and tagged with the form's trcode in TRCODE,
                    // the fiche lines' own field for it.
                    int ordercount = 0;
                    vlfis.ForEach(i => i.LINEINFO = ordercount++);
                    vlfis.ForEach(i => i.TRCODE = trcode);
                    vlfis.ForEach(i => i.CURRENCYID = (int)lookCurrency.EditValue);
                    vlfis.ForEach(i => i.CURRENCYRATE = Convert.ToDouble(txtRate.Text));
                    vlfis.ForEach(i => i.CURRENCYPRICE = i.PRICE * Convert.ToDouble(txtRate.Text));
                    // CURRENCYPRICE ends equal to PRICE when CURRENCYID is 1, and PRICE times the
                    // rate otherwise.
                    if (((FICHES)main).CURRENCYID != 1)
                    {
                        vlfis.ForEach(i => i.CURRENCYPRICE = i.PRICE * Convert.ToDouble(txtRate.Text));
                    }
                    else
                    {
                        vlfis.ForEach(i => i.CURRENCYPRICE = i.PRICE);
                    }
                    // The card, date, time, branch and card group are copied from the fiche header
                    // onto every line.
                    vlfis.ForEach(i => i.CARDID = crdn.ID);
                    vlfis.ForEach(i => i.DATE = ((FICHES)main).DATE);
                    vlfis.ForEach(i => i.TIME = ((FICHES)main).TIME);
                    vlfis.ForEach(i => i.BRANCHID = ((FICHES)main).BRANCHID);
                    vlfis.ForEach(i => i.CardGroupID = ((FICHES)main).CardGroupID);

                    ((FICHES)main).FICHELINES = vlfis;
                    // On edit, updateFICHES runs only when GetFICHES returns null; otherwise the
                    // result is "update".
                    if (update)
                    {
                        if (context.GetFICHES(((FICHES)main).ID, dtNow) == null)
                            e.Result = context.updateFICHES((FICHES)main);
                        else
                            e.Result = "update";
                    }
                    else
                    {
                        e.Result = context.InsertFICHES((FICHES)main);
                    }
                }

                // Invoices are handled entirely by SaveInvoice, which is given the parsed totals.
                // Its return value becomes the worker's result.
                if (main is INVOICE)
                    e.Result = SaveInvoice(context, amount, totaltax, taxamount);

                // When checkGiris is ticked, a card fiche for the amount in txtGiris is written
                // after the document, whatever the document step returned. Its own insert or
                // update result is not put into e.Result.
                if (checkGiris.Checked)
                {
                    // The card fiche is built anew from the form on each save rather than loaded,
                    // and takes its series, number, date and time from the same fields as the
                    // document.
                    var cf = new CARDFICHES();
                    cf.SERI = txtSeri.Text;
                    cf.DOCUMENTNO = txtSira.Text;
                    cf.DATE = Convert.ToDateTime(((DateTime)txtDate.EditValue).ToShortDateString() + string.Empty);
                    cf.TIME = Convert.ToDateTime(txtDate.EditValue + string.Empty).TimeOfDay;
                    // A purchase despatch becomes a credit fiche (ALACAK_FISI) and a sales
                    // despatch a debit fiche (BORC_FISI). Other trcodes leave TRCODE at its
                    // default.
                    if (trcode == (int)TRCODEENM.ALIM_IRSALIYESI)
                        cf.TRCODE = (int)TRCODEENM.ALACAK_FISI;
                    else if (trcode == (int)TRCODEENM.SATIS_IRSALIYESI)
                        cf.TRCODE = (int)TRCODEENM.BORC_FISI;

                    cf.EX1 = txtEx1.Text;
                    cf.LOCK = false;
                    cf.BRANCHID = SingleSharedPrimal.subeID;
                    cf.DEBITTYPE = 0;

                    // On create the fiche gets CREATETIME and USERID; on edit it gets LASTUPDATE
                    // and UPDATEDUSER. Both take their user from lookupUser.
                    if (!update)
                    {
                        cf.CREATETIME = DateTime.Now;
                        cf.USERID = (int?)lookupUser.EditValue;
                    }
                    else
                    {
                        cf.LASTUPDATE = DateTime.Now;
                        cf.UPDATEDUSER = (int?)lookupUser.EditValue;
                    }

                    // The first existing card fiche line is refreshed; a new line is added only
                    // when there is none. Either way the fiche carries one line, numbered 0.
                    var lfcf = cf.CARDFICHELINES.FirstOrDefault();
                    if (lfcf == null)
                    {
                        lfcf = new CARDFICHELINES();
                        // The amount is parsed from txtGiris, and the debit account comes from
                        // lookStokGiris. Its int cast throws if nothing is picked.
                        lfcf.AMOUNT = Convert.ToDouble(txtGiris.Text);
                        lfcf.BRACNHID = cf.BRANCHID;
                        lfcf.CardGroupID = null;
                        lfcf.CARDID = crdn.ID;
                        lfcf.DATE = cf.DATE;
                        lfcf.DEBITID = (int)lookStokGiris.EditValue;
                        lfcf.DTYPE = 0;
                        lfcf.EX1 = cf.EX1;
                        // As on the document lines, IO is 0 for a purchase despatch and 1 for a
                        // sales despatch.
                        if (trcode == (int)TRCODEENM.ALIM_IRSALIYESI)
                            lfcf.IO = 0;
                        else if (trcode == (int)TRCODEENM.SATIS_IRSALIYESI)
                            lfcf.IO = 1;
                        lfcf.LINEINFO = 0;
                        lfcf.TRCODE = cf.TRCODE;
                        lfcf.TIME = cf.TIME;
                        cf.CARDFICHELINES.Add(lfcf);
                    }
                    else
                    {
                        // The existing line gets the same values as a new one, so the card fiche
                        // always reflects the current form.
                        lfcf.AMOUNT = Convert.ToDouble(txtGiris.Text);
                        lfcf.BRACNHID = cf.BRANCHID;
                        lfcf.CardGroupID = null;
                        lfcf.CARDID = crdn.ID;
                        lfcf.DATE = cf.DATE;
                        lfcf.DEBITID = (int)lookStokGiris.EditValue;
                        lfcf.DTYPE = 0;
                        lfcf.EX1 = cf.EX1;
                        if (trcode == (int)TRCODEENM.ALIM_IRSALIYESI)
                            lfcf.IO = 0;
                        else if (trcode == (int)TRCODEENM.SATIS_IRSALIYESI)
                            lfcf.IO = 1;
                        lfcf.LINEINFO = 0;
                        lfcf.TIME = cf.TIME;
                        lfcf.TRCODE = cf.TRCODE;
                    }


                    // The card fiche follows the document's mode: updateCARDFICHES on edit,
                    // InsertCARDFICHES on create. It uses the same repository as the document
                    // save.
                    if (update)
                        context.updateCARDFICHES(cf);
                    else
                        context.InsertCARDFICHES(cf);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and e.Result cleared, also where the document was saved
                // before a later step failed, so the completion handler reports the save as failed.
                Logger.AddLog(ex);
                // Besides the general log, the message and stack trace are written to the data
                // error log, tagged with this method's name and the form's Name.
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerSave_DoWork", "object", base.Name);
                e.Result = null;


            }
        }
    }
}
