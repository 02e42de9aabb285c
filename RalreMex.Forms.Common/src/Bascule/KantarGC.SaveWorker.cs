/*
 * Saves one weighing-scale record in a background worker. It copies the form's controls into the
 * shared `hareket` record (a BASCULELINES entity) and writes it through `garleniaRepository`,
 * reporting the outcome as a string code in `e.Result`. The codes are "0" for failure or
 * exception, "1" for success, "2" when the plate check blocks a first-weighing insert, and "3"
 * when it blocks completing a record. There are three paths, chosen by the `update` and `giris`
 * fields: update an existing record, insert a first weighing, or finish a second weighing. The
 * last path can also create a sales despatch voucher and call `addFiche`. The handler also depends
 * on the form fields `crdn`, `order`, `ads`, `depo` and `TRCode` being set before the worker runs.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Common.Shared.ExtraCodes;
using RalreMex.Data.eDOCUMENT.EFATURA;
using static RalreMex.Data.eDOCUMENT.EFATURA.Despatch;
using RalreMex.Data.Model;
using RalreMex.Data.Model.CustomModels;
using RalreMex.Data.Model.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NReco.PdfGenerator;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Security.Policy;

namespace RalreMex.Forms.Common.Bascule
{
    public partial class KantarGC : DevExpress.XtraEditors.XtraForm
    {
        #region backgroundWorkerSave

        /// <summary>
        /// Runs on the worker; the caller reads `e.Result` afterwards to tell which outcome
        /// happened, and the return code is the only signal since exceptions are swallowed below.
        /// </summary>
        private void backgroundWorkerSave_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Default result; it stays "0" when a repository call returns null or any step
                // throws, because every later assignment comes only after a successful repository
                // call.
                e.Result = "0";
                // One repository instance serves every check, insert and update in this call,
                // including the one passed to `addFiche`.
                garleniaRepository hkYaz = new garleniaRepository();

                // A missing record or one with ID 0 gets a fresh entity built from the controls,
                // before the branch choice below, so the update, insert and completion paths all
                // work on this same object.
                if (hareket == null || hareket.ID == 0)
                {
                    #region İnsert

                    hareket = new BASCULELINES();
                    hareket.SERI = depo.SERI;
                    hareket.DOCUMENTNO = "";
                    hareket.LOCK = false;
                    // IO is 0 for the two entry codes and for 105, otherwise 1; for example TRCode
                    // 102 gives IO 1. IO is derived from the `TRCode` field, while TRCODE on the
                    // next line comes from the lookup control.
                    hareket.IO = (TRCode == (int)TRCODEENM.KANTAR_AMBAR_GIRIS || TRCode == (int)TRCODEENM.KANTAR_SANAYI_GIRIS || TRCode == 105) ? 0 : 1;
                    // The direct cast throws if the lookup has no value; the catch then leaves the
                    // result at "0".
                    hareket.TRCODE = (int)lookIslemTipi.EditValue;
                    hareket.MODELID = null;
                    hareket.BASCULEID = (int)lookKantar.EditValue;
                    // Null-conditional here, so a new record may have no card, unlike the update
                    // and completion paths which dereference `crdn` directly.
                    hareket.CARDID = crdn?.ID;
                    hareket.CARDNAME = crdn?.NAME;
                    hareket.EX1 = this.txtAciklama.Text;
                    hareket.EX2 = this.txtEx2.Text;
                    hareket.MAINSTOCKID = (int?)lookMalzemeler.EditValue;
                    hareket.USERID = SingleSharedComplex.usrr.ID;

                    hareket.CREATETIME = DateTime.Now;

                    // Warehouse comes from the scale row selected in the lookup; it is null when
                    // no row is selected.
                    hareket.WAREHOUSEID = ((BASCULE)lookKantar.GetSelectedDataRow())?.WAREHOUSEID;
                    hareket.DELIVERYTYPE = (int?)lookNakliyeci.EditValue;
                    hareket.TRACKINGCODE = txtTrackingCode.Text;
                    hareket.PLK = this.txtPlaka.Text;
                    hareket.GIRISTARIHI = txtDate.DateTime;
                    hareket.TART1 = Convert.ToDouble(txtTartim1.Text);
                    // A first weighing has no second weight yet, so TART2, NET and SCALED start at
                    // zero.
                    hareket.TART2 = 0;
                    hareket.NET = 0;
                    hareket.TORBAADEDI = Convert.ToInt32(this.txtTorba.Text);
                    hareket.TORBAID = (int?)lookTorba.EditValue;
                    hareket.SCALED = 0;
                    hareket.ORDERLINEID = order?.ID;
                    hareket.DRIVERID = (int?)lookDriver.EditValue;
                    // A new GUID is assigned on every save path, so the value changes each time
                    // the record is written.
                    hareket.TxGUID = Guid.NewGuid();
                    hareket.EX3 = txtSipAck.Text;
                    hareket.BRANCHID = SingleSharedPrimal.subeID;
                    // Delivery date is set only when the editor text is non-blank; otherwise the
                    // property keeps its previous value.
                    if (!string.IsNullOrWhiteSpace(this.txtDeliveryDate.Text))
                    {
                        hareket.DELIVERYDATE = txtDeliveryDate.DateTime;
                    }
                    hareket.VEHICLETYPE = comboVehicleType.SelectedIndex;
                    hareket.PLK2 = txtPLK2.Text;
                    hareket.ADDRESSUSE = checkAnotherAddress.Checked ? 1 : 0;
                    hareket.PACKAGETYPE = Convert.ToInt32(checkTorba.Checked);
                    hareket.WAREHOUSEDESID = (int?)lookWareHouseDestination.EditValue;
                    // Address extras are wrapped in an `ORDER_EXTRA_MODEL` and stored as JSON only
                    // when `ads` is set; otherwise EXTRAS is left untouched.
                    if (ads != null)
                    {
                        ORDER_EXTRA_MODEL extraModel = new ORDER_EXTRA_MODEL();

                        extraModel.addressExtra = ads;

                        hareket.EXTRAS = extraModel.toJson();
                    }
                    #endregion

                }

                // The update path re-reads almost every field from the form and stamps LASTUPDATE
                // and UPDATEDUSER; the result becomes "1" only if `updateBASCULELINES` returns
                // non-null.
                if (update)
                {
                    hareket.IO = (TRCode == (int)TRCODEENM.KANTAR_AMBAR_GIRIS || TRCode == (int)TRCODEENM.KANTAR_SANAYI_GIRIS || TRCode == 105) ? 0 : 1;
                    hareket.TRCODE = (int)lookIslemTipi.EditValue;//101 Ambar Giris , 103 Sanayi Giris , 102 Ambar Cıkıs 
                    hareket.MODELID = null;
                    hareket.BASCULEID = (int)lookKantar.EditValue;
                    // `crdn` is dereferenced directly, so a null card throws and the save ends
                    // with "0".
                    hareket.CARDID = crdn.ID;
                    hareket.CARDNAME = crdn.NAME;
                    hareket.EX1 = this.txtAciklama.Text;
                    hareket.EX2 = this.txtEx2.Text;
                    hareket.MAINSTOCKID = (int?)lookMalzemeler.EditValue;
                    hareket.WAREHOUSEID = ((BASCULE)lookKantar.GetSelectedDataRow())?.WAREHOUSEID;
                    // When an order is linked, its warehouse replaces the one just taken from the
                    // scale row.
                    if (order != null)
                    {
                        hareket.WAREHOUSEID = order?.WAREHOUSE;

                    }
                    hareket.DELIVERYTYPE = (int?)lookNakliyeci.EditValue;
                    hareket.TRACKINGCODE = txtTrackingCode.Text;
                    hareket.PLK = this.txtPlaka.Text;

                    hareket.TART1 = Convert.ToDouble(txtTartim1.Text);
                    hareket.TART2 = Convert.ToDouble(txtTartim2.Text);
                    hareket.NET = Convert.ToDouble(txtTartimNet.Text);
                    hareket.TORBAADEDI = Convert.ToInt32(this.txtTorba.Text);
                    hareket.TORBAID = (int?)lookTorba.EditValue;
                    // SCALED becomes 1 only when a second weight exists; for example "0" gives 0
                    // and "24500" gives 1.
                    hareket.SCALED = Convert.ToDouble(txtTartim2.Text) == 0 ? 0 : 1;
                    hareket.ORDERLINEID = order?.ID;
                    hareket.DRIVERID = (int?)lookDriver.EditValue;
                    hareket.TxGUID = Guid.NewGuid();
                    hareket.EX3 = txtSipAck.Text;
                    if (!string.IsNullOrWhiteSpace(this.txtDeliveryDate.Text))
                    {
                        hareket.DELIVERYDATE = txtDeliveryDate.DateTime;
                    }
                    

                    // The exit time is split into DATE and TIME only for scaled records; for
                    // example an exit at 14:35 gives that day at midnight and a TIME of 14:35.
                    if (hareket.SCALED == 1)
                    {
                        hareket.CIKISTARIHI = txtDate2.DateTime;
                        hareket.DATE = hareket.CIKISTARIHI?.Date;
                        hareket.TIME = hareket.CIKISTARIHI?.TimeOfDay;
                    }

                    hareket.LASTUPDATE = DateTime.Now;
                    hareket.UPDATEDUSER = SingleSharedComplex.usrr.ID;
                    hareket.WAREHOUSEDESID = (int?)lookWareHouseDestination.EditValue;
                    hareket.VEHICLETYPE = comboVehicleType.SelectedIndex;
                    hareket.PLK2 = txtPLK2.Text;
                    hareket.ADDRESSUSE = checkAnotherAddress.Checked ? 1 : 0;
                    hareket.PACKAGETYPE = Convert.ToInt32(checkTorba.Checked);
                    if (ads != null)
                    {
                        ORDER_EXTRA_MODEL extraModel = new ORDER_EXTRA_MODEL();

                        extraModel.addressExtra = ads;

                        hareket.EXTRAS = extraModel.toJson();
                    }
                    if (hkYaz.updateBASCULELINES(hareket) != null)
                    {
                        e.Result = "1";
                    }
                }
                else if (giris)
                {
                    // The order id is used only while the transaction-type lookup is disabled;
                    // otherwise `ordId` stays null.
                    int? ordId = null;
                    if (!lookIslemTipi.Enabled)
                    {
                        ordId = order?.ID;
                    }
                    // Both branches make the same calls; in the else branch `ordId` is null, so
                    // `CHECKPLK` receives a null order id.
                    if (ordId != null)
                    {
                        // Insert happens only when the plate check passes; a failed check returns
                        // "2" and writes nothing.
                        if (hkYaz.CHECKPLK(txtPlaka.Text, ordId))
                        {
                            if (hkYaz.InsertBASCULELINES(hareket) != null)
                            {
                                e.Result = "1";
                            }
                        }
                        else
                        {
                            e.Result = "2";
                        }
                    }
                    else
                    {
                        if (hkYaz.CHECKPLK(txtPlaka.Text, ordId))
                        {
                            if (hkYaz.InsertBASCULELINES(hareket) != null)
                            {
                                e.Result = "1";
                            }
                        }
                        else
                        {
                            e.Result = "2";
                        }
                    }
                }
                else
                {
                    // Completion path: the check uses no plate and the stored order line id; if it
                    // fails, the result is "3" and nothing is written.
                    if (hkYaz.CHECKPLK(null, hareket.ORDERLINEID))
                    {
                        hareket.IO = (TRCode == (int)TRCODEENM.KANTAR_AMBAR_GIRIS || TRCode == (int)TRCODEENM.KANTAR_SANAYI_GIRIS || TRCode == 105) ? 0 : 1;
                        hareket.TRCODE = (int)lookIslemTipi.EditValue;//101 Ambar Giris , 103 Sanayi Giris , 102 Ambar Cıkıs 
                        hareket.MODELID = null;
                        hareket.BASCULEID = (int)lookKantar.EditValue;
                        hareket.CARDID = crdn.ID;
                        hareket.CARDNAME = crdn.NAME;
                        hareket.EX1 = this.txtAciklama.Text;
                        hareket.EX2 = this.txtEx2.Text;
                        hareket.MAINSTOCKID = (int?)lookMalzemeler.EditValue;
                        hareket.WAREHOUSEID = ((BASCULE)lookKantar.GetSelectedDataRow())?.WAREHOUSEID;

                        hareket.DELIVERYTYPE = (int?)lookNakliyeci.EditValue;
                        hareket.TRACKINGCODE = txtTrackingCode.Text;
                        hareket.PLK = this.txtPlaka.Text;

                        hareket.TART1 = Convert.ToDouble(txtTartim1.Text);
                        hareket.TART2 = Convert.ToDouble(txtTartim2.Text);
                        hareket.NET = Convert.ToDouble(txtTartimNet.Text);
                        hareket.TORBAADEDI = Convert.ToInt32(this.txtTorba.Text);
                        hareket.TORBAID = (int?)lookTorba.EditValue;
                        // SCALED is forced to 1 here, so the exit-date block below always runs on
                        // this path.
                        hareket.SCALED = 1;
                        hareket.ORDERLINEID = order?.ID;
                        hareket.DRIVERID = (int?)lookDriver.EditValue;
                        hareket.TxGUID = Guid.NewGuid();
                        hareket.EX3 = txtSipAck.Text;
                        if (!string.IsNullOrWhiteSpace(this.txtDeliveryDate.Text))
                        {
                            hareket.DELIVERYDATE = txtDeliveryDate.DateTime;
                        }

                        

                        if (hareket.SCALED == 1)
                        {
                            hareket.CIKISTARIHI = txtDate2.DateTime;
                            hareket.DATE = hareket.CIKISTARIHI?.Date;

                            hareket.TIME = hareket.CIKISTARIHI?.TimeOfDay;
                        }
                        hareket.WAREHOUSEDESID = (int?)lookWareHouseDestination.EditValue;
                        hareket.LASTUPDATE = DateTime.Now;
                        hareket.UPDATEDUSER = SingleSharedComplex.usrr.ID;
                        // The completion path does not refresh VEHICLETYPE, PLK2 or PACKAGETYPE,
                        // so those keep the values they already had.
                        hareket.ADDRESSUSE = checkAnotherAddress.Checked ? 1 : 0;
                        if (ads != null)
                        {
                            ORDER_EXTRA_MODEL extraModel = new ORDER_EXTRA_MODEL();

                            extraModel.addressExtra = ads;

                            hareket.EXTRAS = extraModel.toJson();
                        }
                        // A despatch voucher is built only when the lookup value is "100", no
                        // order is linked, and the user holds the VoucherAdd permission.
                        if ((lookIslemTipi.EditValue?.ToString() ?? "") == "100" && order == null && SingleSharedComplex.usrr.HasPermission(PermissionSystem.VoucherAdd))
                        {
                             BindingList<Driver> crew = new BindingList<Driver>();

                            // Drivers are stored as extras rows; each row's Data JSON gets the row
                            // ID injected before conversion to a `Driver`. Invalid JSON throws and
                            // ends the save with "0".
                            List<RalreMex.Data.Model.Model.Extras> extras = hkYaz.GetExtras(ExtraTypes.Drivers);
                            foreach (var item in extras)
                            {
                                JObject j = JObject.Parse(item.Data);
                                j["ID"] = item.ID;

                                crew.Add(Driver.FromJson(j));
                            }

                            VOUCHER main = new VOUCHER();

                            // The series comes from `depo.EI` only when the configured despatch
                            // series is non-blank; DOCUMENTNUMBER is left empty in that case.
                            if (!string.IsNullOrWhiteSpace(SingleSharedComplex.config.EIRSALIYESERI))
                            {
                                main.DOCUMENTNUMBER = "";
                                main.SERI = depo.EI;
                            }

                            main.TRCODE = (int)TRCODEENM.SATIS_IRSALIYESI;
                            // ModelID is the model numbered 1 of the first matching trcode entry;
                            // it is null if either lookup finds nothing.
                            main.ModelID = SingleSharedComplex.trcodes.FirstOrDefault(x => x.TRCODE == main.TRCODE)?.TRCODEMODELS.FirstOrDefault(x => x.ModelNo == 1)?.ID;
                            if (order != null)
                            {
                                main.EXTRAS = order.ORDER.EXTRAS;
                                main.ADDRESSUSE = order.ORDER.ADDRESSUSE;
                            }
                            // When `ads` is set, the weighing line's address JSON replaces any
                            // EXTRAS taken from the order, and ADDRESSUSE is forced to 1.
                            if (ads != null)
                            {
                                main.EXTRAS = hareket.EXTRAS;
                                main.ADDRESSUSE = 1;
                            }
                            // Amount, tax and discount totals start at zero; the voucher carries
                            // quantity only, with zero prices on its line.
                            main.STATUS = 0;
                            main.AMOUNT = 0;
                            main.TOTALTAX = 0;
                            main.TAXEXAMOUNT = 0;
                            main.CREATETIME = DateTime.Now;
                            main.DISCOUNT = 0;
                            main.DISCOUNTPER = 0;
                            main.IMPORTANCE = 0;

                            main.DATE = hareket.DATE;
                            main.TIME = hareket.TIME;
                            main.CURRENCYID = 1;
                            // The exchange rate is converted from the shared USD selling value;
                            // CURRENCYID is fixed at 1.
                            main.CURRENCYRATE = Convert.ToDouble(SingleSharedPrimal.usdSatis);
                            // Delivery date is set to one hour after the moment of saving, not
                            // taken from the form.
                            main.DELIVERYDATE = DateTime.Now.AddHours(1);
                            main.DELIVERYTYPE = hareket.DELIVERYTYPE;
                            main.EXPLANATION = hareket.EX1;
                            main.LOCK = false;
                            main.PLK = hareket.PLK;

                            main.PUBLISHED = 0;
                            main.RECEIVERID = hareket.CARDID;

                            // Receiver name and code come from the loaded CARDS navigation if
                            // present, otherwise from `crdn`.
                            if (hareket.CARDS == null)
                            {
                                main.RECEIVERNAME = crdn.NAME;
                                main.RECEIVERNO = crdn.CODE;
                            }
                            else
                            {
                                main.RECEIVERNAME = hareket.CARDS.NAME;
                                main.RECEIVERNO = hareket.CARDS.CODE;
                            }

                            main.WAREHOUSE = hareket.WAREHOUSEID;
                            main.USERID = SingleSharedComplex.usrr.ID;
                            main.BRANCHID = SingleSharedPrimal.subeID;

                            // The voucher gets exactly one line, whose quantity is the net weight.
                            List<VOUCHERLINES> lines = new List<VOUCHERLINES>();

                            VOUCHERLINES line = new VOUCHERLINES();

                            line.DATE = main.DATE;
                            line.TIME = main.TIME;
                            line.VOUCHERTYPE = main.TRCODE;
                            line.CARDID = main.RECEIVERID;
                            line.MAINSTOKID = hareket.MAINSTOCKID;
                            line.DEBTTYPE = 1;
                            line.QUANTITY = hareket.NET;
                            line.CLOSEDPARCEL = 0;
                            // Unit is the id of the first unit named "TON"; it is null when the
                            // unit list is null or has no such unit.
                            line.UNIT = SingleSharedComplex.units?.FirstOrDefault(x => x.UNIT == "TON")?.ID;
                            line.DISCOUNTPER = 0;
                            line.DISCOUNTAMOUNT = 0;
                            line.PRICE = 0;
                            line.CURRENCYPRICE = 0;
                            line.CURRENCYRATE = main.CURRENCYRATE;
                            line.CURRENCYID = main.CURRENCYID;
                            line.TAXAMOUNT = 0;
                            // Tax id and rate come from the main stock's TAXES1 only when that
                            // navigation is loaded; otherwise both stay null.
                            line.TAXID = hareket.MAINSTOCK?.TAXES1?.ID;
                            line.TAXPER = hareket.MAINSTOCK?.TAXES1?.TAXPER;
                            line.TAXABLEAMOUNT = 0;
                            line.TAXINCLUDEDAMOUNT = 0;
                            line.LINEEXTENSIONAMOUNT = 0;
                            line.LINEINFO = 0;
                            line.WAREHOUSE = hareket.WAREHOUSEID;
                            line.ModelID = main.ModelID;
                            line.IO = 1;
                            line.BRANCHID = main.BRANCHID;
                            line.CLOSED = false; // satır kapalı

                            lines.Add(line);

                            // `carrier` is null at this point, so the shipment keeps its default
                            // Carrier.
                            Receiver carrier = null;

                            Shipment ship = new Shipment();
                            if (carrier != null)
                                ship.Carrier = carrier;
                            if (hareket != null)
                            {
                                // Only the crew member whose ID equals DRIVERID is kept; the list
                                // is empty when no driver matches.
                                ship.Drivers = crew.Where(x => x.ID == hareket.DRIVERID).ToList();
                            }
                            ship.KargoNo = "";
                            ship.Plaka = hareket.PLK;
                            ship.DespType = "SEVK";
                            main.TxGUID = Guid.Parse(Guid.NewGuid().ToString() ?? "");
                            main.EXPLANATION3 = string.Empty;


                            // The shipment, with its plate, drivers and despatch type, is stored
                            // as JSON in EXPLANATION3, replacing the empty string set just above.
                            main.EXPLANATION3 = ship.ToJson().ToString();

                            // Appends the first driver's name, surname and TC separated by spaces.
                            // With no driver, three spaces are appended; for example "Load"
                            // becomes "Load   ".
                            main.EXPLANATION += " " + (ship?.Drivers?.FirstOrDefault()?.Name) + " " + (ship?.Drivers?.FirstOrDefault()?.Surname) + " " + (ship?.Drivers?.FirstOrDefault()?.TC);
                            main.VOUCHERLINES = lines;
                            // The voucher is inserted before the weighing line is updated, so
                            // VOUCHERID is saved by the update below. A null insert result leaves
                            // the line unlinked but does not change the result code.
                            var res = hkYaz.InsertVOUCHER(main);
                            if (res != null && hareket != null)
                            {
                                hareket.VOUCHERID = res.ID;
                            }
                        }
                        // For lookup value "102" with no order, `addFiche` runs with the same
                        // repository before the line update.
                        if ((lookIslemTipi.EditValue?.ToString() ?? "") == "102"
                            && order == null
                            )
                        {
                            addFiche(hkYaz);
                        }
                        // Only this update decides "1"; the voucher and `addFiche` steps do not
                        // affect the result code.
                        if (hkYaz.updateBASCULELINES(hareket) != null)
                        {
                            e.Result = "1";
                        }
                    }
                    else
                    {
                        e.Result = "3";
                    }
                }

            }
            catch (Exception ex)
            {
                // Exceptions are logged to two sinks and not rethrown, so the caller sees only the
                // result code, which stays at "0".
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + Environment.NewLine + ex.StackTrace, "backgroundWorkerSave_DoWork", "object", Name);
            }
        }
        #endregion
    }
}
