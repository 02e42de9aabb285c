/*
 * A data-entry form for one weighbridge record. It works in two modes: `giris` true is a vehicle
 * entry with a single weighing, and false is an exit that also shows the second weighing and the
 * net. The caller sets the public fields before showing the form, either with `hareket` for an
 * existing record or with `depo` for a new one, and optionally `copyHrkt` to pre-fill. Load binds
 * the lookups, locks the input groups and starts `backgroundWorkerLoad`; its completion handler
 * unlocks them, fills the controls and starts the order lookup. `control()` gates saving,
 * rejecting at the first failed rule, and checks order price-agreement tonnage and amount limits
 * on exit.
 */
using RalreMex.Data.Model;
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using ExtraCodes = RalreMex.Common.Shared.ExtraCodes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Bazaar;
using RalreMex.Data.Local;
using RalreMex.Data.Model.Model.CustomClass;
using static RalreMex.Data.eDOCUMENT.EFATURA.Despatch;
using Newtonsoft.Json;
using DevExpress.Data.Helpers;
using RalreMex.Forms.Common;
using static RalreMex.Data.eDOCUMENT.EFATURA.Invoice;
using System.IO.Ports;
using System.Threading;
using RalreMex.Data.Model.CustomModels;



namespace RalreMex.Forms.Common.Bascule
{
    public partial class KantarGC : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// When true and `copyHrkt` is set, the copied record's second weighing becomes this
        /// record's first weighing.
        /// </summary>
        public bool siparisAdd = false;
        bool firststart;
        logOperator logop;
        public int TRCode;
        /// <summary>
        /// Edit mode. It passes `true` to the order lookup, keeps the stored exit date instead of
        /// stamping the current time, lets permitted users edit the exit date, and relabels the
        /// save button.
        /// </summary>
        public bool update;
        public bool look;
        /// <summary>
        /// The record being shown or edited. When null the form treats the entry as new and reads
        /// its series values from `depo`, so `depo` must then be set.
        /// </summary>
        public BASCULELINES hareket;
        /// <summary>
        /// The linked order, used by `control()`. A null order with transaction type "100" needs
        /// the VoucherAdd permission. A non-null order with a nonzero `CONNECTEDPRICEID` triggers
        /// the limit checks.
        /// </summary>
        public ORDERLINES order;
        public WAREHOUSES depo;
        /// <summary>
        /// Its BasculeTon permission unlocks manual editing of the weighbridge and the active
        /// weight field. It is dereferenced without a null check, so callers must set it.
        /// </summary>
        public USERS k;
        /// <summary>
        /// Bound as the material lookup's data source during Load, so it must be assigned before
        /// the form loads.
        /// </summary>
        public List<MAINSTOCK> malzemeler;
        public BASCULELINES copyHrkt;
        /// <summary>
        /// Bound to the driver binding source during Load.
        /// </summary>
        public List<Driver> driverGC;
        /// <summary>
        /// Entry versus exit mode. On entry the account, driver, material and delivery-type checks
        /// are skipped, and the second weighing, net and their labels are hidden.
        /// </summary>
        public bool giris;
        private SerialPort s;
        /// <summary>
        /// Agreement used by the limit checks in `control()`. When null, both the tonnage and the
        /// amount checks are skipped.
        /// </summary>
        PRICEAGREEMENT orderPriceAgreement;
        /// <summary>
        /// Selected account. It is filled from `hareket` or `copyHrkt` and is required on exit.
        /// </summary>
        public CARDS crdn;
        /// <summary>
        /// Read once from the selected profile when the form is constructed, so a later profile
        /// change does not reach an open form.
        /// </summary>
        private int fisAdedi = KiviProfileManager.SelectedProfileConfig.fisAdedi;
        ORDER_EXTRA_ADDRESS ads = null;

        private SerialPort serialPort1;
        private System.ComponentModel.BackgroundWorker backgroundWorkerLoad;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private System.ComponentModel.BackgroundWorker backgroundWorkerSave;
        private System.ComponentModel.BackgroundWorker backgroundWorkerDoldur;
        private System.ComponentModel.BackgroundWorker backgroundWorkerFindOrder;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private GroupControl groupControl3;
        private TextEdit txtIrsaliye;
        private LabelControl labelControl13;
        private GroupControl groupTorba;
        public CheckButton checkTorba;
        private LabelControl labelControl4;
        private SpinEdit txtTorba;
        private LabelControl labelControl12;
        private SimpleButton btnSave;
        private TextEdit txtHead;
        private GroupControl groupControl2;
        private SimpleButton btnKantar;
        private TextEdit txtTartimNet;
        private LabelControl lblNet;
        private TextEdit txtTartim2;
        private LabelControl lbltart2;
        private LookUpEdit lookKantar;
        private LabelControl labelControl6;
        private TextEdit txtTartim1;
        private LabelControl labelControl5;
        private LookUpEdit lookIslemTipi;
        private GroupControl groupControl1;
        private LabelControl labelControl11;
        private LabelControl labelControl10;
        private TextEdit txtMiktar;
        private LabelControl lblSiparisTon;
        private LabelControl labelControl8;
        private LabelControl labelControl1;
        private DateEdit txtDate2;
        private TextEdit txtPlaka;
        private LabelControl labelControl7;
        private TextEdit txtAciklama;
        private LabelControl labelControl3;
        private LookUpEdit lookNakliyeci;
        private LabelControl labelControl2;
        private DateEdit txtDate;
        public BindingSource b2BUSERSBindingSource;
        private LookUpEdit lookMalzemeler;
        public BindingSource kantarlarBindingSource;
        private LabelControl labelControl14;
        private TextEdit txtSeriNo;
        private LabelControl lblHata;
        private LabelControl labelControl15;
        private TextEdit txtSipAck;
        private LabelControl labelControl16;
        private LabelControl labelControl17;
        private LabelControl labelControl18;
        private RalreMex.Forms.Extras.DriverList driverList1;
        private BindingSource bindingSourceDrivers;
        private BindingSource tRCODESBindingSource;
        private BindingSource mAINSTOCKBindingSource;
        private ButtonEdit buttonEdit1;
        private TextEdit txtEx2;
        private LabelControl labelControl19;
        private TextEdit txtTrackingCode;
        private LabelControl labelControl20;
        private DateEdit txtDeliveryDate;
        private LookUpEdit lookTorba;
        private GroupControl groupControl4;
        private LabelControl labelControl21;
        private TextEdit txtSeri;
        private TextEdit txtDocumentNo;
        private LabelControl labelControl22;
        public ButtonEdit txtBarkod;
        private SearchLookUpEdit lookDriver;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private TextEdit txtPLK2;
        private LabelControl labelControl23;
        private ComboBoxEdit comboVehicleType;
        private GroupControl groupAdres;
        private SimpleButton btnAdressDetay;
        private CheckBox checkAnotherAddress;
        private LabelControl lblWareHouseDestination;
        public LookUpEdit lookWareHouseDestination;
        public BindingSource wAREHOUSESBindingSource;
        private System.ComponentModel.IContainer components = null;


        public KantarGC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets up the lookups and locks the input groups and the save button. The completion
        /// handler of `backgroundWorkerLoad` unlocks them again, so nothing can be typed or saved
        /// before the fields are filled.
        /// </summary>
        private void KantarGC_Load(object sender, EventArgs e)
        {
            logop = new logOperator();
            try
            {
                try
                {
                    // Items are added in source order, and `SelectedIndex` is later set from the
                    // stored `VEHICLETYPE`, so the list order must match the stored numbers. A
                    // failure here is swallowed and leaves the combo empty.
                    foreach (var item in statusTypes.GetDataSourceVehicleTypes())
                    {
                        comboVehicleType.Properties.Items.Add(item.NAME);
                    }
                }
                catch
                {

                }
                lookNakliyeci.Properties.DataSource = DeliveryTypesStatic.GetDataSource();
                if (SingleSharedComplex.ourCARD == null)
                {
                    XtraMessageBox.Show("Firma Ana kartı Seçili Değil");
                    Close();
                }
                wAREHOUSESBindingSource.DataSource = SingleSharedComplex.warehouses;
                // Only transaction codes with `TYPE` 10 are offered in the transaction-type
                // lookup.
                tRCODESBindingSource.DataSource = SingleSharedComplex.trcodes.Where(x => x.TYPE == 10).ToList();
                mAINSTOCKBindingSource.DataSource = malzemeler;
                progressPanel1.Visible = true;
                groupControl1.Enabled = false;
                groupControl2.Enabled = false;
                groupControl3.Enabled = false;
                btnSave.Enabled = false;

                bindingSourceDrivers.DataSource = driverGC;
                backgroundWorkerLoad.RunWorkerAsync();
                driverList1.BringToFront();
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message, "StokKartları_Load", "object", Name);
            }
        }

        private void backgroundWorkerLoad_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message, "backgroundWorkerLoad_DoWork", "object", Name);
            }
        }

        /// <summary>
        /// BackgroundWorker raises this on the UI thread, so controls can be touched directly. The
        /// order matters: record values are filled first, then mode-specific visibility and dates,
        /// then the `copyHrkt` pre-fill, then the update-only settings.
        /// </summary>
        private void backgroundWorkerLoad_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                progressPanel1.Visible = false;
                groupControl1.Enabled = true;
                groupControl2.Enabled = true;
                groupControl3.Enabled = true;
                btnSave.Enabled = true;
                // For a new entry, the weighbridge used last on the menu is preselected.
                if (hareket == null && giris && KantarMenu.lastkantar != null)
                {
                    lookKantar.EditValue = KantarMenu.lastkantar;
                }
                // Loads every stored field into the form. The weighbridge lookup is then locked so
                // an existing record keeps its weighbridge, unless the BasculeTon check below
                // unlocks it again.
                if (hareket != null)
                {
                    txtDocumentNo.EditValue = hareket.DOCUMENTNO;
                    txtSeri.EditValue = hareket.SERI;
                    txtBarkod.EditValue = hareket.ORDERLINEID;
                    lookIslemTipi.EditValue = hareket.TRCODE;
                    txtPlaka.EditValue = hareket.PLK;
                    crdn = hareket.CARDS;
                    buttonEdit1.Text = crdn?.NAME;
                    lookMalzemeler.EditValue = hareket.MAINSTOCKID;
                    lookNakliyeci.EditValue = hareket.DELIVERYTYPE;
                    txtDate.EditValue = hareket.GIRISTARIHI;
                    txtDate2.EditValue = hareket.CIKISTARIHI;
                    txtAciklama.EditValue = hareket.EX1;
                    txtSeriNo.EditValue = hareket.VOUCHER?.SERI;
                    txtIrsaliye.EditValue = hareket.VOUCHER?.DOCUMENTNUMBER;
                    txtTorba.EditValue = hareket.TORBAADEDI;
                    lookTorba.EditValue = hareket.TORBAID;
                    lookKantar.EditValue = hareket.BASCULEID;
                    lookKantar.Enabled = false;
                    txtTartim1.EditValue = hareket.TART1;
                    txtTartim2.EditValue = hareket.TART2;
                    lookDriver.EditValue = hareket.DRIVERID;
                    txtEx2.EditValue = hareket.EX2;
                    txtTrackingCode.EditValue = hareket.TRACKINGCODE;
                    txtDeliveryDate.EditValue = hareket.DELIVERYDATE;
                    lookTorba.EditValue = hareket.TORBAID;
                    txtPLK2.EditValue = hareket.PLK2;
                    // A non-null, nonzero `ADDRESSUSE` marks that an alternative delivery address
                    // is in use, so the checkbox is ticked and the address-detail button is
                    // enabled.
                    if (hareket.ADDRESSUSE != null && hareket.ADDRESSUSE != 0)
                    {
                        checkAnotherAddress.Checked = true;
                        btnAdressDetay.Enabled = true;

                    }
                    // A null vehicle type maps to -1, which clears the combo selection.
                    comboVehicleType.SelectedIndex = hareket.VEHICLETYPE ?? -1;
                    lookWareHouseDestination.EditValue = hareket.WAREHOUSEDESID;
                    // Shows the progress panel and resolves the linked order in the background. In
                    // update mode the worker receives `true` as its argument, otherwise it
                    // receives none.
                    if (hareket.ORDERLINEID.ToString() != "")
                    {
                        progressPanel1.Visible = true;
                        if (update)
                        {
                            backgroundWorkerFindOrder.RunWorkerAsync(true);
                        }
                        else
                            backgroundWorkerFindOrder.RunWorkerAsync();

                    }
                }
                else
                {
                    // New record: the series values come from the current warehouse.
                    txtSeri.EditValue = depo.SERI;
                    txtSeriNo.EditValue = depo.EI;

                    // A weighbridge is preselected only when exactly one weighbridge belongs to
                    // `depo`. For example, a warehouse with two weighbridges leaves the choice to
                    // the user.
                    if (kantarlarBindingSource.DataSource != null && ((List<BASCULE>)kantarlarBindingSource.DataSource)?.Where(y => y.WAREHOUSEID == depo.ID)?.ToList()?.Count == 1)
                        lookKantar.EditValue = ((List<BASCULE>)kantarlarBindingSource.DataSource)?.FirstOrDefault(y => y.WAREHOUSEID == depo.ID)?.ID;
                }
                // The permitted user may type a weight by hand, but only in the field for the
                // current mode: the first weighing on entry and the second weighing on exit.
                if (k.HasPermission(ExtraCodes.PermissionSystem.BasculeTon))
                {
                    lookKantar.Enabled = true;
                    if (giris)
                    {
                        txtTartim1.Enabled = true;

                    }
                    else
                        txtTartim2.Enabled = true;
                }
                // Entry mode stamps the entry time only for new records. Both date fields stay
                // locked.
                if (giris)
                {
                    txtHead.Text = "Araç Girişi";


                    txtTartim2.Visible = false;
                    txtTartimNet.Visible = false; ;
                    lblNet.Visible = false; ;
                    lbltart2.Visible = false; ;
                    if (hareket == null)
                    {
                        txtDate.EditValue = DateTime.Now;
                    }

                    txtDate2.Enabled = false;
                    txtDate.Enabled = false;
                }
                else
                {

                    // Exit mode stamps the exit time unless editing, so an update keeps the stored
                    // exit date.
                    txtHead.Text = "Araç Çıkışı";
                    txtTartim2.Visible = true;
                    txtTartimNet.Visible = true; ;
                    lblNet.Visible = true; ;
                    lbltart2.Visible = true; ;

                    txtDate.Enabled = false;
                    txtDate2.Enabled = false;
                    if (!update)
                    {
                        txtDate2.EditValue = DateTime.Now;
                    }
                }

                // The material is set again after the mode setup, and the focus goes to the weigh
                // button.
                if (hareket != null)
                {
                    lookMalzemeler.EditValue = hareket.MAINSTOCKID;
                    btnKantar.Focus();
                }
                // Copies party, vehicle, material, packaging and destination from another record.
                // Document numbers, dates and weights are not copied, except under `siparisAdd`.
                if (copyHrkt != null)
                {
                    lookIslemTipi.EditValue = copyHrkt.TRCODE;
                    txtPlaka.EditValue = copyHrkt.PLK;
                    crdn = copyHrkt.CARDS;
                    buttonEdit1.Text = crdn?.NAME;
                    lookMalzemeler.EditValue = copyHrkt.MAINSTOCKID;
                    lookNakliyeci.EditValue = copyHrkt.DELIVERYTYPE;
                    txtAciklama.EditValue = copyHrkt.EX1;
                    txtTorba.EditValue = copyHrkt.TORBAADEDI;
                    lookTorba.EditValue = copyHrkt.TORBAID;
                    lookKantar.EditValue = copyHrkt.BASCULEID;
                    lookDriver.EditValue = copyHrkt.DRIVERID;
                    txtEx2.EditValue = copyHrkt.EX2;
                    txtDeliveryDate.EditValue = copyHrkt.DELIVERYDATE;
                    lookTorba.EditValue = copyHrkt.TORBAID;
                    lookWareHouseDestination.EditValue = copyHrkt.WAREHOUSEDESID;
                    // Example: if the copied record's second weighing is 15000, it becomes the new
                    // first weighing of 15000.
                    if (siparisAdd)
                    {
                        txtTartim1.EditValue = copyHrkt.TART2;
                    }


                    btnKantar.Focus();
                }

                if (update)
                {
                    // This permission is read from the shared current user rather than from `k`.
                    if (SingleSharedComplex.usrr.HasPermission(ExtraCodes.PermissionSystem.BasculeDate2Edit))
                    {
                        txtDate2.Enabled = true;
                    }

                    btnSave.Text = "Güncelle";
                }

                // The last user name from the menu is appended to the window title.
                Text += " " + KantarMenu.lasUserName;

                txtBarkod.Focus();
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message, "backgroundWorkerLoad_RunWorkerCompleted", "object", Name);
            }
        }




        /// <summary>
        /// Clears earlier errors, then checks the rules in a fixed order and returns false at the
        /// first failure. Where an error is attached to a control, that control also gets the
        /// focus, so the check order decides which error the user sees. Any exception is logged and
        /// also returns false.
        /// </summary>
        private bool control()
        {
            dxErrorProvider1.ClearErrors();


            try
            {

                if (crdn == null && !giris)
                {
                    dxErrorProvider1.SetError(buttonEdit1, "Hesap Seçiniz");
                    buttonEdit1.Focus();
                    return false;

                }
                if ((lookDriver.EditValue == null || lookDriver.EditValue == DBNull.Value) && !giris)
                {
                    dxErrorProvider1.SetError(lookDriver, "E-İrsaliyede Sürücü Seçimi Zorunludur");
                    lookDriver.Focus();
                    return false;

                }
                if (lookKantar.EditValue == null)
                {
                    dxErrorProvider1.SetError(lookKantar, "Kantar Seçiniz");
                    lookKantar.Focus();
                    return false;
                }
                // Fails both when no row is selected and when the selected weighbridge has no
                // warehouse.
                if (lookKantar.EditValue != null && ((BASCULE)lookKantar.GetSelectedDataRow())?.WAREHOUSEID == null)
                {
                    dxErrorProvider1.SetError(lookKantar, "Kantar Deposu Seçili Değil");
                    lookKantar.Focus();
                    return false;
                }
                if ((lookMalzemeler.EditValue == null || lookMalzemeler.EditValue == DBNull.Value) && !giris)
                {
                    dxErrorProvider1.SetError(lookMalzemeler, "Malzeme Seçiniz");
                    lookMalzemeler.Focus();
                    return false;
                }
                if ((lookNakliyeci.EditValue == null || lookNakliyeci.EditValue == DBNull.Value) && !giris)
                {
                    dxErrorProvider1.SetError(lookNakliyeci, "Nakliye Seçiniz");
                    lookNakliyeci.Focus();
                    return false;
                }
                if (txtPlaka.Text == "")
                {
                    dxErrorProvider1.SetError(txtPlaka, "Plaka Yazınız");
                    txtPlaka.Focus();
                    return false;
                }
                if (lookIslemTipi.EditValue == null)
                {
                    dxErrorProvider1.SetError(lookIslemTipi, "İşlem Tipi Seçiniz");
                    lookIslemTipi.Focus();
                    return false;
                }
                if (Convert.ToDouble(txtTartim1.EditValue) == 0)
                {
                    dxErrorProvider1.SetError(txtTartim1, "Tartım Sıfır Olamaz");

                    return false;

                }
                if (!giris)
                {

                    // Reads the displayed text. Non-numeric text throws, which the catch turns
                    // into a false result.
                    if (Convert.ToDouble(txtTartim2.Text) <= 0)
                    {
                        XtraMessageBox.Show("2. Tartım Yapılmadan Kaydedilemez");
                        return false;
                    }

                }
                if (!giris)
                {
                    // Transaction type "100" without a linked order requires the VoucherAdd
                    // permission.
                    if (lookIslemTipi.EditValue?.ToString() == "100" && order == null && !SingleSharedComplex.usrr.HasPermission(ExtraCodes.PermissionSystem.VoucherAdd))
                    {
                        XtraMessageBox.Show("Sipariş Numarasız İrsaliye Giriş Yetkiniz Yok");
                        return false;
                    }
                    // Transaction type "102" needs a destination warehouse that differs from the
                    // weighbridge's warehouse. The cast requires that the edit value is a boxed
                    // int.
                    if (lookIslemTipi.EditValue?.ToString() == "102")
                    {
                        if (lookWareHouseDestination.EditValue == null || lookWareHouseDestination.EditValue == DBNull.Value)
                        {
                            dxErrorProvider1.SetError(lookWareHouseDestination, "Depo Seçiniz");
                            lookWareHouseDestination.Focus();
                            return false;
                        }
                        if ((int)lookWareHouseDestination.EditValue == ((BASCULE)lookKantar.GetSelectedDataRow())?.WAREHOUSEID)
                        {
                            dxErrorProvider1.SetError(lookWareHouseDestination, "Depo Aynı Olamaz");
                            lookWareHouseDestination.Focus();
                            return false;
                        }
                    }
                }
                // The limits apply only on exit and only for an order linked to a price agreement,
                // meaning a nonzero `CONNECTEDPRICEID`.
                if (!giris && order != null && order.CONNECTEDPRICEID != 0)
                {
                    double tartim = Convert.ToDouble(txtTartimNet.Text);
                    // Gross value of this load is net × unit price × (1 + tax/100). For example,
                    // net 20 × price 100 × (1 + 18/100) = 2360.
                    double yeniyuk = Convert.ToDouble(txtTartimNet.Text) * order.PRICE.GetValueOrDefault() * (1 + ((double)order.TAXPER / 100));
                    // `order.CARDS` is dereferenced here without a null check, before either limit
                    // check runs.
                    var cardLimit = order.CARDS.LIMIT.GetValueOrDefault();

                    // Tonnage limit: with `STOCKLIMIT` equal to 1, the agreement quantity rounded
                    // to 4 decimals must cover the net weight. For example, a quantity of 15
                    // against a net of 20 gives -5, and the save is rejected.
                    if (orderPriceAgreement?.AGREEMENTS?.STOCKLIMIT == 1)
                    {
                        double limit = Math.Round((double)orderPriceAgreement.Quantity, 4);
                        if (limit - tartim < 0)
                        {
                            XtraMessageBox.Show("Tonaj Limit Yetersiz. Yöneticiye bildiriniz veya aracı boşaltınız. \n\nToplam Müsait Yükleme :" + limit.ToString());
                            return false;

                        }
                    }
                    if (orderPriceAgreement != null)
                    {
                        // Amount limit: agreement amount + credit + card limit must cover the load
                        // value rounded to 1 decimal. For example, 1000 + 500 + 1000 − 2360 = 140
                        // passes. The message shows only the agreement amount.
                        double limit = Math.Round(orderPriceAgreement.AGREEMENTS.AMOUNT.GetValueOrDefault(), 2);
                        double cLimit = Math.Round(orderPriceAgreement.AGREEMENTS.CREDIT.GetValueOrDefault(), 2);
                        if (limit + cLimit + cardLimit - Math.Round(yeniyuk, 1) < 0)
                        {
                            XtraMessageBox.Show("Fiyat/Bağlantı Limit Yetersiz. Yöneticiye bildiriniz veya aracı boşaltınız. \n\nToplam Müsait Tutar :" + limit.ToString());
                            return false;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                logop.DataErors(ex.Message, "control", "object", Name);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Keyboard shortcuts call the click handlers directly with null arguments: Escape closes
        /// the form, F2 saves and F8 weighs.
        /// </summary>
        private void KantarGC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode == Keys.F2)
            {
                btnSave_Click(null, null);
            }
            else if (e.KeyCode == Keys.F8)
            {
                btnKantar_Click(null, null);
            }
        }
    }
}
