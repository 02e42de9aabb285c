/*
 * Drives part of a receipt form's UI. Choosing a card group sets the exchange rate, the currency
 * and the agreement list. The extra-address checkbox and button open a dialog whose result is
 * saved as JSON into the EXTRAS of the ORDER or VOUCHER held in main. Drivers are read from the
 * repository's Drivers extras, shown in a list panel and tracked in selectedDrivers through grid
 * selection. The isPop flag is raised while the popup re-selects stored drivers, and the selection
 * handler returns early while it is set, so those selections do not rebuild selectedDrivers.
 * Failures in several handlers are logged through Logger and logop rather than rethrown.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using RalreMex.Common;
using RalreMex.Common.Shared;
using static RalreMex.Data.eDOCUMENT.EFATURA.Despatch;
using RalreMex.Data.Model;
using RalreMex.Data.Model.CustomModels;
using RalreMex.Data.Model.Model;
using CustomClass = RalreMex.Data.Model.Model.CustomClass;
using RalreMex.Forms.Extras;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Receipt
{
    public partial class FastWorkerFis : DevExpress.XtraEditors.XtraForm
    {
        #region Events
        /// <summary>
        /// Looks up the chosen group in crdn.CARDGROUP and, unless look is set, picks the rate from
        /// the cached USD or EUR tuple by the group's CURRENCYID. For example, a group with
        /// currency 1 under company currency 2 takes the USD rate, while a group with currency 2
        /// takes the USD rate whatever the company currency is.
        /// </summary>
        private void lookCardG_EditValueChanged(object sender, EventArgs e)
        {
            try
            {

                if (lookCardG.EditValue == null)
                    return;
                // The unboxing cast requires EditValue to hold an int, and crdn must be set;
                // otherwise the exception is logged by the catch below.
                CARDGROUP grup = crdn.CARDGROUP.FirstOrDefault(y => y.ID == (int)lookCardG.EditValue);
                if (lookCardG.EditValue != null && !look)
                {


                    if (grup?.CURRENCYID == 1)
                    {
                        // For group currency 1, a company currency other than 2 or 3 leaves
                        // txtRate unchanged.
                        if (SingleSharedComplex.config.CompanyCurrencyID == 2)
                        {
                            txtRate.EditValue = CustomClass.GetMBCurrency.usdTuple?.Item2;
                        }
                        else if (SingleSharedComplex.config.CompanyCurrencyID == 3)
                        {
                            txtRate.EditValue = CustomClass.GetMBCurrency.euroTuple?.Item2;
                        }
                    }
                    else if (grup?.CURRENCYID == 2)
                    {
                        txtRate.EditValue = CustomClass.GetMBCurrency.usdTuple?.Item2;
                    }
                    else if (grup?.CURRENCYID == 3)
                        txtRate.EditValue = CustomClass.GetMBCurrency.euroTuple?.Item2;

                    // When no group matched, grup is null, so the currency lookup is cleared.
                    lookCurrency.EditValue = grup?.CURRENCYID;

                    // Keeps agreements in the group's currency plus those with no currency at all.
                    if (listAgremment != null) aGREEMENTSBindingSource.DataSource = listAgremment.Where(x => x.CURRENCYTID == grup.CURRENCYID || x.CURRENCYTID == null).ToList();

                }
            }
            catch (Exception er)
            {
                Logger.AddLog(er);
                logop.DataErors(er.Message + "\n" + er.StackTrace, System.Reflection.MethodInfo.GetCurrentMethod().Name, "object", Name);
            }
        }

        private void checkAnotherAddress_CheckedChanged(object sender, EventArgs e)
        {
            // Acts only when the checkbox has focus, so a Checked change made from code while
            // another control has focus neither opens the dialog nor toggles the button.
            if (checkAnotherAddress.Focused)
            {
                if (checkAnotherAddress.Checked)
                {
                    btnAdressDetay.Enabled = true;
                    // Checking the box opens the address dialog at once, with no second click on
                    // the button.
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
                // The dialog is seeded with any address already stored on main, then its fields
                // are prefilled from the current card crdn.
                additionalAddress add = new additionalAddress();

                ORDER_EXTRA_ADDRESS extraBilling = null;
                if (main is ORDER)
                {
                    extraBilling = (main as ORDER).getExtraAddress?.addressExtra;
                }
                else if (main is VOUCHER)
                {
                    extraBilling = (main as VOUCHER).getExtraAddress?.addressExtra;
                }

                if (extraBilling != null)
                {
                    add.ads = extraBilling;
                }
                add.txtVd.EditValue = crdn?.VD;
                add.txtCep.EditValue = crdn?.CEP;
                add.txtAdres.EditValue = crdn?.FADRES;
                add.lookIl.EditValue = crdn?.IL;
                add.lookIl.Text = crdn?.IL_TABLE?.IL;
                add.lookIlce.EditValue = crdn?.ILCE;
                add.lookIlce.Text = crdn?.ILCE_TABLE?.ILCE;
                // Uses TCN as the tax number when VGN is null.
                add.txtVergiNo.EditValue = crdn?.VGN ?? crdn?.TCN;
                add.btnName.EditValue = crdn?.NAME;

                // Any result other than OK leaves EXTRAS untouched.
                if (add.ShowDialog() != DialogResult.OK) return;


                // When the dialog is confirmed, a fresh address is built from its fields and
                // replaces EXTRAS as JSON, so any earlier EXTRAS content is replaced.
                ORDER_EXTRA_MODEL extraPrimany = new ORDER_EXTRA_MODEL();
                ORDER_EXTRA_ADDRESS extra = new ORDER_EXTRA_ADDRESS();
                extraPrimany.addressExtra = extra;
                // City and district are stored as the lookups' display texts, not their edit
                // values.
                extra.cityID = add.lookIl.Text;
                extra.subCityID = add.lookIlce.Text;
                // The phone value is read from the txtCep field.
                extra.phone = add.txtCep.Text;
                extra.address = add.txtAdres.Text;
                extra.vgnTCN = add.txtVergiNo.Text;
                extra.taxOffice = add.txtVd.Text;
                extra.name = add.btnName.Text;
                if (main is ORDER)
                {
                    (main as ORDER).EXTRAS = extraPrimany.toJson();
                }
                else if (main is VOUCHER)
                {
                    (main as VOUCHER).EXTRAS = extraPrimany.toJson();
                }

            }
            catch (Exception err)
            {
                Logger.AddLog(err);
                logop.DataErors(err.Message + "\n" + err.StackTrace, System.Reflection.MethodInfo.GetCurrentMethod().Name, "object", Name);
            }

        }

        private void buttonEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            // With no card selected, any key press in the editor runs the same handler as its
            // button.
            if (crdn == null)
            {
                buttonEdit1_ButtonClick(null, null);
            }
        }

        private void cmb_Drivers_Popup(object sender, EventArgs e)
        {
            // isPop stays set for the whole loop so that SelectRow calls are ignored by the grid
            // selection handler.
            isPop = true;
            foreach (Driver item in selectedDrivers)
            {
                int row = searchLookUpEdit1View.LocateByValue("TC", item.TC);
                searchLookUpEdit1View.SelectRow(row);
            }
            isPop = false;
        }

        private void cmb_Drivers_EditValueChanged(object sender, EventArgs e)
        {
        }

        private async void btn_EditDrivers_Click(object sender, EventArgs e)
        {
            try
            {
                // The button toggles the panel, and the driver list is reloaded each time the
                // panel is shown.
                if (driverList1.Visible)
                {
                    driverList1.Visible = false;
                }
                else
                {
                    List<Driver> drvrs = new List<Driver>();

                    // Loading runs on the thread pool, and drvrs is handed to the control only
                    // after the await resumes.
                    await Task.Run(() =>
                    {
                        garleniaRepository garleniaRepository = new garleniaRepository();
                        var drivers = garleniaRepository.GetExtras(ExtraTypes.Drivers);

                        foreach (var item in drivers)
                        {
                            // A malformed Data string makes Parse throw, which is logged and
                            // leaves the panel hidden.
                            JObject jsonObj = JObject.Parse(item.Data);
                            // Writes the record ID into the parsed object, so the JSON given to
                            // Driver.FromJson carries it along with the stored Data.
                            jsonObj["ID"] = item.ID;

                            drvrs.Add(Driver.FromJson(jsonObj));
                        }

                    });
                    driverList1.Drivers = drvrs;

                    driverList1.BringToFront();
                    driverList1.Visible = true;

                }




            }
            catch (Exception er)
            {
                Logger.AddLog(er);
                logop.DataErors(er.Message + "\n" + er.StackTrace, "btn_EditDrivers_Click", "object", Name);
            }
        }

        private void gridView2_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            try
            {
                // Ignores selection changes made while the popup is restoring the selection.
                if (isPop) return;
                lbl_driverCount.Text = gridView2.SelectedRowsCount.ToString() ?? "";
                // selectedDrivers is rebuilt from every selected row each time, so it mirrors the
                // grid's current selection rather than tracking single changes.
                selectedDrivers.Clear();
                foreach (int item in gridView2.GetSelectedRows())
                {
                    Driver o = (Driver)gridView2.GetRow(item); 
                    selectedDrivers.Add(o);
                }
            }
            catch (Exception er)
            {

            }
        }

        private void driverList1_Closed(object sender, HandledEventArgs e)
        {
            // Handled marks that drivers were changed in the list, so the data is reloaded, and
            // the panel is hidden in both cases.
            if (e.Handled)
            {
                RefreshDrivers();
            }
            driverList1.Visible = false;
        }
        #endregion

        #region Functions
        /// <summary>
        /// Loads the same Drivers extras as the edit button but feeds driverBindingSource. Being
        /// async void, callers cannot await it, so exceptions are caught here.
        /// </summary>
        public async void RefreshDrivers()
        {
            try
            {
                BindingList<Driver> drvrs = new BindingList<Driver>();
                await Task.Run(() =>
                {
                    garleniaRepository garleniaRepository = new garleniaRepository();
                    var drivers = garleniaRepository.GetExtras(ExtraTypes.Drivers);

                    foreach (var item in drivers)
                    {
                        JObject jsonObj = JObject.Parse(item.Data);
                        jsonObj["ID"] = item.ID;

                        drvrs.Add(Driver.FromJson(jsonObj));
                    }

                });
                // The BindingList only gathers results, and the binding source receives a plain
                // list sorted by Name.
                driverBindingSource.DataSource = drvrs.OrderBy(x => x.Name).ToList();

            }
            catch (Exception er)
            {
                Logger.AddLog(er);
                logop.DataErors(er.Message + "\n" + er.StackTrace, "RefreshDrivers", "object", Name);
            }
        }
        #endregion

        private void txtExpireDay_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // IsEditorActive limits the update to user typing, so setting the day count from
                // code leaves the date alone.
                if (txtExpireDay.EditValue != null && txtExpireDay.IsEditorActive)
                {
                    int day = 0;

                    // Text that does not parse leaves day at 0, so the expiry date becomes now.
                    // For example, "30" sets the date to now plus 30 days.
                    int.TryParse(txtExpireDay.Text, out day);
                    txtExpireDate.EditValue = DateTime.Now.AddDays(day);
                }
            }
            catch (Exception er)
            {
                Logger.AddLog(er);
                logop.DataErors(er.Message + "\n" + er.StackTrace, System.Reflection.MethodInfo.GetCurrentMethod().Name, "object", Name);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
