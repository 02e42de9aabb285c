/*
 * Runs the waybill entry screen. On load it fills the combos and binding sources, reading stocks,
 * accounts and drivers on a worker thread. It then either shows the passed `main` or sets defaults
 * for a new voucher, and binds the grid to a `BindingList` that wraps `vl`. Grid edits reprice and
 * recompute each line through `CalcLine`. Save keeps only rows with a product, checks account,
 * currency and lines, and hands off to `backgroundWorkerSave`. Printing reloads the account and
 * builds one `irsaliyeClass` row per line for the despatch layout.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.CustomModels;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using RalreMex.Forms.Common.ServerSide;
using RalreMex.Forms.Design;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static RalreMex.Data.eDOCUMENT.EFATURA.Despatch;

namespace RalreMex.Forms.Common.Receipt
{
    /// <summary>
    /// Waybill entry: the parts the first commit lacks (fields, constructor, load, lines, print).
    /// The save worker in Voucher.cs writes main from these controls.
    /// </summary>
    public partial class Voucher
    {
        /// <summary>
        /// The voucher being edited; it is replaced by a fresh `VOUCHER` on load unless `update` is
        /// set and a voucher was passed in.
        /// </summary>
        public VOUCHER main;
        public int trcode;
        /// <summary>
        /// Read on load only together with `main`: with `main` null a new voucher is started even
        /// when this is true.
        /// </summary>
        public bool update;
        /// <summary>
        /// The selected account; set by the opener, by the picker, or from `main.CARDS`. Pricing
        /// and saving both need it.
        /// </summary>
        public CARDS crdn;
        /// <summary>
        /// Lines behind the grid; replaced on save by the rows that have a product.
        /// </summary>
        List<VOUCHERLINES> vl;
        List<FICHES> fisler;
        logOperator logop;
        DateTime dtNow;
        /// <summary>
        /// Drivers read from the voucher's shipment JSON in `ShowVoucher`; empty for a new voucher.
        /// </summary>
        List<Driver> selectedDrivers = new List<Driver>();

        public Voucher()
        {
            InitializeComponent();
        }

        private async void Voucher_Load(object sender, EventArgs e)
        {
            logop = new logOperator();
            dtNow = DateTime.Now;
            try
            {
                // Falls back to the designer caption when the trcode is not in the shared list.
                Text = SingleSharedComplex.trcodes?.FirstOrDefault(IsCurrentTrcode)?.EX1 ?? Text;
                comboDeliveryType.Properties.Items.AddRange(DeliveryTypesStatic.GetDataSource().Select(x => x.NAME).ToArray());
                comboPaymentType.Properties.Items.AddRange(statusTypes.GetDataSourcePaymentTypes().Select(x => x.NAME).ToArray());
                comboVehicleType.Properties.Items.AddRange(statusTypes.GetDataSourceVehicleTypes().Select(x => x.NAME).ToArray());
                comboStatus.Properties.Items.AddRange(statusTypes.GetDataSourceOrder().Select(x => x.NAME).ToArray());
                // The opener hands in the shared lists (as the shortcut tiles do); what it leaves
                // empty is filled here.
                if (!(cURRENCIESBindingSource.DataSource is IList)) cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                if (!(wAREHOUSESBindingSource.DataSource is IList)) wAREHOUSESBindingSource.DataSource = SingleSharedComplex.warehouses;
                if (!(tAXESBindingSource.DataSource is IList)) tAXESBindingSource.DataSource = SingleSharedComplex.taxs;
                // Unlike the sources above, the user list is always reset from the shared list.
                uSERSBindingSource.DataSource = SingleSharedComplex.userList;
                // Null when the trcode is unknown, which leaves the model lookup empty.
                tRCODEMODELSBindingSource.DataSource = SingleSharedComplex.trcodes?.FirstOrDefault(IsCurrentTrcode)?.TRCODEMODELS?.ToList();
                List<MAINSTOCK> stocks = mAINSTOCKBindingSource.DataSource as List<MAINSTOCK>;
                List<CARDS> cards = null;
                List<Driver> drivers = new List<Driver>();
                // Only repository reads run off the UI thread; the awaited continuation assigns
                // the binding sources back on the form's thread.
                await Task.Run(() =>
                {
                    using (garleniaRepository rp = new garleniaRepository())
                    {
                        // A stock list handed in by the opener is kept; otherwise it is read here.
                        stocks = stocks ?? rp.GetMainStok(1);
                        cards = rp.GetCards();
                        foreach (var item in rp.GetExtras(ExtraTypes.Drivers))
                        {
                            // Each driver extra holds JSON; the record's own ID is written into it
                            // before parsing, so the `Driver` carries the database ID.
                            var json = Newtonsoft.Json.Linq.JObject.Parse(item.Data);
                            json["ID"] = item.ID;
                            drivers.Add(Driver.FromJson(json));
                        }
                    }
                });
                mAINSTOCKBindingSource.DataSource = stocks;
                cARDSBindingSource.DataSource = cards;
                driverBindingSource.DataSource = drivers;
                // Opens its own repository on the UI thread after the worker has finished.
                getProducementList();
                if (main != null && update)
                    ShowVoucher();
                else
                {
                    main = new VOUCHER();
                    txtDate.EditValue = DateTime.Now;
                    txtDeliveryDate.EditValue = DateTime.Now;
                    // A new voucher starts in currency ID 1 at rate 1.0.
                    lookCurrency.EditValue = 1;
                    txtRate.EditValue = 1.0;
                    comboRG.SelectedIndex = 0;
                    comboStatus.SelectedIndex = 0;
                    comboPublish.SelectedIndex = 0;
                    comboPaymentType.SelectedIndex = 0;
                    comboDeliveryType.SelectedIndex = 0;
                    eIrType.SelectedIndex = 0;
                    // With no logged-in user both lookups are left null.
                    lookWareHouse.EditValue = SingleSharedComplex.usrr?.DEFAULTDEPO;
                    lookSalesPerson.EditValue = SingleSharedComplex.usrr?.ID;
                    vl = new List<VOUCHERLINES>();
                    fisler = new List<FICHES>();
                }
                // Covers an account passed by the opener for a new voucher too, filling its card
                // groups and code.
                if (crdn != null) cardSelected();
                // Set after both branches, because each one assigns `vl`. The `BindingList` wraps
                // `vl` rather than copying it, so rows added in the grid land in the list.
                gridControl1.DataSource = new BindingList<VOUCHERLINES>(vl);
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "Voucher_Load", "object", Name);
            }
        }

        /// <summary>
        /// Copies every header field of `main` into the controls, then takes the lines, fiches and
        /// account from it.
        /// </summary>
        void ShowVoucher()
        {
            txtSeri.Text = main.SERI;
            txtSira.Text = main.DOCUMENTNUMBER;
            // Null stored choices fall back to the first item, except vehicle type, where -1
            // leaves nothing selected.
            comboRG.SelectedIndex = main.IMPORTANCE ?? 0;
            comboStatus.SelectedIndex = main.STATUS ?? 0;
            comboPublish.SelectedIndex = main.PUBLISHED ?? 0;
            comboPaymentType.SelectedIndex = main.PAYMENTTYPE ?? 0;
            comboDeliveryType.SelectedIndex = main.DELIVERYTYPE ?? 0;
            comboVehicleType.SelectedIndex = main.VEHICLETYPE ?? -1;
            // Date and time are stored apart and joined here, e.g. 01.03 plus 14:30 shows 01.03
            // 14:30. A null date stays null.
            txtDate.EditValue = main.DATE?.Add(main.TIME ?? TimeSpan.Zero);
            txtDeliveryDate.EditValue = main.DELIVERYDATE;
            txtExpireDate.EditValue = main.EXPRATIONDATE;
            txtExpireDay.EditValue = main.EXPRATIONDAY;
            lookCurrency.EditValue = main.CURRENCYID;
            txtRate.EditValue = main.CURRENCYRATE;
            txtCargo.Text = main.CARGO;
            txtCargoCode.Text = main.CARGOTRACKING;
            txtTrackingCode.Text = main.TRACKINGCODE;
            txtEx1.Text = main.EXPLANATION;
            txtEx2.Text = main.EXPLANATION2;
            lookModel.EditValue = main.ModelID;
            checkAnotherAddress.Checked = main.ADDRESSUSE == 1;
            txtPlk.Text = main.PLK;
            txtPlk2.Text = main.PLK2;
            txtSpecCode3.EditValue = main.SPECCODE3;
            txtTxGuid.Text = main.TxGUID?.ToString();
            btnLock.Checked = main.LOCK == true;
            txtOrderNo.Text = main.ORDERNUMBER;
            txtProjectName.Text = main.PROJECTNAME;
            lookWareHouse.EditValue = main.WAREHOUSE;
            lookSalesPerson.EditValue = main.SalesPersonID;
            // The shipment JSON in `EXPLANATION3` feeds the e-despatch fields. A blank value
            // leaves them all null with index 0.
            var shipment = string.IsNullOrWhiteSpace(main.EXPLANATION3) ? null : Shipment.FromJson(main.EXPLANATION3);
            eIrType.SelectedIndex = shipment?.DespType == "MATBUDAN" ? 1 : 0;
            eIrNo.Text = shipment?.MatID;
            eIrDate.EditValue = shipment?.MatDate;
            eIrTime.EditValue = shipment?.MatTime;
            look_CargoCard.EditValue = shipment?.Carrier?.ID;
            selectedDrivers = shipment?.Drivers ?? new List<Driver>();
            vl = main.VOUCHERLINES?.ToList() ?? new List<VOUCHERLINES>();
            fisler = main.FICHES?.ToList() ?? new List<FICHES>();
            // An account handed in by the opener wins over the one stored on the voucher.
            crdn = crdn ?? main.CARDS;
            if (crdn != null) cardSelected();
            // Set after `cardSelected` so the card group lookup already has its data source. The
            // code box is then overwritten with the stored receiver number.
            lookCardG.EditValue = main.CardGroupID;
            txtCardCode.Text = main.RECEIVERNO;
        }

        /// <summary>Loads the producement types offered as tracking codes.</summary>
        void getProducementList()
        {
            using (garleniaRepository rp = new garleniaRepository())
            {
                // Clearing first lets `ReloadProducementList` call this again without doubling the
                // items. A null result adds nothing.
                txtTrackingCode.Properties.Items.Clear();
                txtTrackingCode.Properties.Items.AddRange(rp.GetProducementTypes()?.ToArray() ?? new string[0]);
            }
        }

        void cardSelected()
        {
            // Only the account's own card groups are offered.
            lookCardG.Properties.DataSource = crdn.CARDGROUP?.ToList();
            txtCardCode.Text = crdn.CODE;
        }

        private void txtCardCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var picker = new carilerServer();
            // A cancelled picker keeps the current account. Lines already priced are not repriced.
            if (picker.ShowDialog() == DialogResult.OK)
            {
                crdn = picker.crd;
                cardSelected();
            }
        }

        /// <summary>
        /// A line's amounts from its quantity, price, discount rate and tax rate: 6 × 5 = 30, a 10%
        /// discount 3, taxable 27, 20% tax 5.4, 32.4 in all (the rule SevkiyatYap applies).
        /// </summary>
        public static void CalcLine(VOUCHERLINES item)
        {
            item.LINEEXTENSIONAMOUNT = item.QUANTITY * item.PRICE;
            item.DISCOUNTAMOUNT = Convert.ToDouble(item.QUANTITY * item.PRICE * item.DISCOUNTPER) / 100;
            item.TAXABLEAMOUNT = item.LINEEXTENSIONAMOUNT - item.DISCOUNTAMOUNT;
            // With no tax rate, the tax and tax-included amounts keep whatever they held before.
            if (item.TAXPER != null)
            {
                item.TAXAMOUNT = item.TAXABLEAMOUNT * item.TAXPER / 100;
                item.TAXINCLUDEDAMOUNT = item.TAXABLEAMOUNT + item.TAXAMOUNT;
            }
        }

        /// <summary>
        /// A product's price for the account as the repository finds it: the agreement's price,
        /// else the account's direct price, else the standard (retail) list less the account's
        /// discounts; 0 when none is found.
        /// </summary>
        internal static double FindPrice(int cardID, MAINSTOCK stock, int? agreementID)
        {
            // A null price group or agreement is passed as 0.
            using (garleniaRepository rp = new garleniaRepository())
                return rp.GetFINDPRICE(stock.PRICEGROUP ?? 0, agreementID ?? 0, cardID, 0, stock.ID);
        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Rows that are not `VOUCHERLINES` are ignored.
            if (!(gridView1.GetRow(e.RowHandle) is VOUCHERLINES line)) return;
            if (e.Column.FieldName == "MAINSTOKID")
            {
                // A new product brings its unit, the tax of the voucher's direction and its price for the account.
                var stock = (mAINSTOCKBindingSource.DataSource as List<MAINSTOCK>)?.FirstOrDefault(x => x.ID == line.MAINSTOKID);
                line.UNIT = stock?.UNIT;
                // A purchase despatch takes the stock's incoming tax; every other trcode takes its
                // outgoing tax.
                line.TAXID = trcode == (int)TRCODEENM.ALIM_IRSALIYESI ? stock?.TAXINID : stock?.TAXOUTID;
                // The rate is null when the tax ID is not in the tax list, and `CalcLine` then
                // leaves the tax amounts unchanged.
                line.TAXPER = (tAXESBindingSource.DataSource as List<TAXES>)?.FirstOrDefault(x => x.ID == line.TAXID)?.TAXPER;
                line.WAREHOUSE = (int?)lookWareHouse.EditValue;
                if (stock != null && crdn != null)
                {
                    // The line's `CONNECTEDPRICEID` serves as the agreement. A result of 0 keeps
                    // the price already on the line.
                    double price = FindPrice(crdn.ID, stock, line.CONNECTEDPRICEID);
                    if (price != 0) line.PRICE = price;
                }
            }
            // Runs for any edited column, so changing quantity, price or a rate recomputes the
            // whole line.
            CalcLine(line);
            gridView1.RefreshData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited so the focused row's last value is included.
            gridView1.UpdateCurrentRow();
            // Rows without a product, such as a blank new row, are dropped.
            vl = (gridControl1.DataSource as BindingList<VOUCHERLINES>)?.Where(x => x.MAINSTOKID != null).ToList() ?? new List<VOUCHERLINES>();
            if (crdn == null || vl.Count == 0 || lookCurrency.EditValue == null)
            {
                XtraMessageBox.Show("Cari, Döviz ve Satırlar Boş Olamaz");
                return;
            }
            // Disabled before the worker starts, so a second click cannot start it again while it
            // runs.
            btnSave.Enabled = false;
            gridView1.LoadingPanelVisible = true;
            backgroundWorkerSave.RunWorkerAsync();
        }

        /// <summary>Prints the waybill (type 1) through the despatch layout, as the account screens print one.</summary>
        void print(int type)
        {
            if (type != 1 || main == null) return;
            try
            {
                List<irsaliyeClass> items;
                using (garleniaRepository rp = new garleniaRepository())
                {
                    CARDS card = rp.GetCard(crdn.ID);
                    // Prints the tax number when present, otherwise the identity number.
                    string number = !string.IsNullOrWhiteSpace(card.VGN) ? card.VGN : card.TCN;
                    string payment = main.PAYMENTTYPE == null ? "" : statusTypes.GetDataSourcePaymentTypes().FirstOrDefault(x => x.ID == main.PAYMENTTYPE)?.NAME;
                    DateTime date = main.DATE.Value.Add(main.TIME ?? TimeSpan.Zero);
                    // One report row per line, each carrying the account, date and document
                    // header. The delivery date falls back to the document date. The two direction
                    // flags are 1,0 for a purchase despatch and 0,1 otherwise.
                    items = vl.Select(x => new irsaliyeClass(card.NAME + "", card.FADRES, card.IL_TABLE?.IL, card.ILCE_TABLE?.ILCE, card.VD, number, date, main.DELIVERYDATE ?? date,
                        x.MAINSTOCK?.CODE + "", x.MAINSTOCK?.PRODUCT + "  " + x.SERINO, x.QUANTITY ?? 0, "", "", "", trcode == (int)TRCODEENM.ALIM_IRSALIYESI ? 1 : 0, trcode == (int)TRCODEENM.ALIM_IRSALIYESI ? 0 : 1, x.PRICE ?? 0,
                        SingleSharedComplex.units?.FirstOrDefault(u => u.ID == x.UNIT)?.UNIT, x.LINEEXTENSIONAMOUNT ?? 0, main.SERI, main.DOCUMENTNUMBER, card.TELEFON, payment, x.DISCOUNTAMOUNT ?? 0, main.EXPLANATION)).ToList();
                }
                irsaliyeTasarim rapor = new irsaliyeTasarim { DataSource = items };
                // The same rows go to both the report and its object data source.
                rapor.objectDataSource1.DataSource = items;
                new raporTasarim { raporType = "irsaliye", rapor = rapor }.ShowDialog();
            }
            catch (Exception ex)
            {
                // Any failure while building the rows or showing the report ends here, and nothing
                // is shown.
                XtraMessageBox.Show("İrsaliye Oluşturulamadı ! \n\n" + ex.Message);
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "print", "object", Name);
            }
        }
    }
}
