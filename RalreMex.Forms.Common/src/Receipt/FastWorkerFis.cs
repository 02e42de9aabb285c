/*
 * A DevExpress form that collects one receipt for the card in crdn and validates it before saving.
 * The object in main decides the rules: a VOUCHER uses its first line in vl, and an ORDER asks the
 * repository what has already been drawn against the selected agreement. To save, btnKaydet_Click
 * asks for confirmation, control() validates the inputs, loadingpane(true) locks the editors, and
 * backgroundWorkerSave runs the save. GetDrivers separately fills the group list and the driver
 * list from the repository.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraWaitForm;
using RalreMex.Common;
using RalreMex.Common.Shared;
using static RalreMex.Data.eDOCUMENT.EFATURA.Despatch;
using RalreMex.Data.Model;
using RalreMex.Data.Model.CustomModels;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Receipt
{
    public partial class FastWorkerFis : XtraForm
    {
        public bool look = false;
        public int? trCodeFast = null;
        double price = 0;
        List<DOCUMENTNOS> dNos;
        logOperator logop;
        /// <summary>
        /// control() tests main for VOUCHER or ORDER to pick which line list and which extra checks
        /// apply; any other type skips both branches.
        /// </summary>
        public object main, mainCopy;
        List<TRCODEMODELS> models;
        /// <summary>
        /// vl is read only through its first element, which supplies the quantity and tax-included
        /// amount added back to the agreement limits in control().
        /// </summary>
        List<VOUCHERLINES> vl;
        /// <summary>
        /// Only the ID of the first entry in vls is used, as the order line passed to the agreement
        /// amount query.
        /// </summary>
        List<ORDERLINES> vls;
        List<INVOICELINES> vlf;
        List<FICHELINES> vlfis;
        public int trcode;
        public bool update;
        DateTime dtNow;
        public int productID_priceAgreement = 0;
        public int mainstockID_priceAgreement = 0;
        List<string> grups;
        /// <summary>
        /// Rebuilt from scratch on every GetDrivers call, so each call produces a new list object.
        /// </summary>
        BindingList<Driver> drvrs;
        List<Driver> selectedDrivers;
        double ExpireDay = 0;
        bool isPop = false;
        public int? agreementID = null;
        public double agreementmainstokID = 0;

        List<DebitModel> listDebit;
        List<AGREEMENTS> listAgremment;

        public List<MAINSTOCK> mainStockList;

        /// <summary>
        /// Must be assigned before saving; control() rejects a null card first, before any other
        /// check.
        /// </summary>
        public CARDS crdn;

        private IContainer components = null;
        private GroupControl groupControl1;
        private MemoEdit txtEx1;
        private SimpleButton btnSave;
        private BackgroundWorker backgroundWorkerSave;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        public BindingSource uNITSBindingSource;
        private LabelControl labelControl5;
        private LabelControl labelControl8;
        private BindingSource bindingSourceIO;
        public BindingSource cURRENCIESBindingSource;
        private BindingSource tRCODESBindingSource;
        private GridColumn gridColumn4;
        private GridColumn colSAFENAME;
        private GridColumn colSPECCODE;
        private GridColumn colEX;
        private GridColumn colAMOUNT;
        private GridColumn colCURRENCYID;
        private GridColumn colBRANCH;
        private SearchLookUpEdit searchLookTRCODE;
        private GridView gridView3;
        private GridColumn colTRCODENAME;
        private LabelControl labelControl2;
        private TextEdit txtSeri;
        private LabelControl labelControl26;
        private TextEdit txtSira;
        private LabelControl labelControl34;
        private PanelControl panelControl6;
        private LabelControl labelControl25;
        private LookUpEdit lookCurrency;
        private TextEdit txtRate;
        private LabelControl labelControl24;
        private ProgressPanel progressPanel1;
        private BackgroundWorker backgroundWorkerLoad;
        private BindingSource tRCODEMODELSBindingSource;
        public TextEdit txtMiktar;
        private GroupControl groupControl2;
        private GroupControl groupControl4;
        private LabelControl labelControl9;
        public TextEdit txtKDV;
        private LabelControl labelControl7;
        public TextEdit txtToplam;
        private LabelControl labelControl6;
        public TextEdit txtBirimFiyat;
        private LabelControl labelControl1;
        private LabelControl labelControl28;
        public LookUpEdit lookWareHouse;
        private LabelControl labelControl10;
        private ComboBoxEdit comboRG;
        private DateEdit txtDate;
        private LabelControl labelControl3;
        private ComboBoxEdit comboPaymentType;
        private LabelControl labelControl17;
        private LabelControl labelControl19;
        private BindingSource aGREEMENTSBindingSource;
        private LabelControl labelControl22;
        private SearchLookUpEdit lookMainStok;
        private GridView gridView1;
        private GridColumn colCODE1;
        private GridColumn colPRODUCT1;
        private GridColumn colKIND;
        private GridColumn colUNIT1;
        private GridColumn colREALNAME1;
        private GridColumn colEXPLAIN1;
        private GridColumn colMIX;
        private GroupControl groupControl3;
        private TextEdit txtSerial;
        private LabelControl labelControl4;
        private ComboBoxEdit comboOdeme;
        private LabelControl labelControl11;
        private ComboBoxEdit comboStatus;
        private LabelControl labelControl27;
        private LookUpEdit lookCardG;
        public BindingSource wAREHOUSESBindingSource;
        public RadioGroup radioGroup1;
        private DateEdit txtExpireDate;
        private LabelControl labelControl12;
        public ComboBoxEdit comboGirisCikis;
        private LabelControl labelControl13;
        public TextEdit txtTaxincludedAmount;
        private GridControl grid_ayarlar;
        private GridView gridViewAyarlar;
        private GridColumn kodColumn;
        private GridColumn gridColumnFiyatlar;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private GridColumn gridD;
        private GroupControl groupControl5;
        private CheckEdit checkGiris;
        public TextEdit txtGiris;
        private LabelControl labelControl14;
        public LookUpEdit lookStokGiris;
        private LabelControl labelControl15;
        private ButtonEdit buttonEdit1;
        private TextEdit txtPlaka;
        private LabelControl labelControl18;
        private LabelControl labelControl16;
        private LabelControl labelControl20;
        private DateEdit txtDeliveryDate;
        private ComboBoxEdit comboDeliveryType;
        private GridView searchLookUpEdit1View;
        private GridColumn colEXPLANATION;
        private GridColumn colAMOUNT1;
        private GridColumn colCREDIT;
        private GridColumn colCURRENCIES;
        private GridColumn colDATE;
        private GridColumn colSFID;
        private BindingSource mAINSTOCKBindingSource;
        public LookUpEdit lookupUser;
        private BindingSource uSERSBindingSource;
        private System.Windows.Forms.CheckBox checkAnotherAddress;
        private GroupControl groupAdres;
        private SimpleButton btnAdressDetay;
        private LabelControl labelControl23;
        private ComboBoxEdit comboVehicleType;
        private TextEdit txtPlk2;
        private LabelControl labelControl21;
        private GridColumn colSTOCKAMOUNT;
        private BindingSource driverBindingSource;
        private GroupControl groupControl6;
        private LabelControl labelControl29;
        private LabelControl lbl_driverCount;
        private SimpleButton btn_EditDrivers;
        private SearchLookUpEdit cmb_Drivers;
        private GridView gridView2;
        private RalreMex.Forms.Extras.DriverList driverList1;
        private SearchLookUpEdit look_CargoCard;
        private GridView gridView4;
        private GridColumn gridColumn2;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn colEX2;
        private LabelControl lblagreement;
        public SearchLookUpEdit lookBaglantilar;
        private LabelControl labelControl30;
        private ComboBoxEdit txtTrackingCode;
        private TextEdit txtExpireDay;

        public FastWorkerFis()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Passing true disables the save button and the main group so a second save cannot start
        /// while the worker runs. Passing false re-enables both and returns focus to the stock
        /// lookup for the next entry.
        /// </summary>
        void loadingpane(bool tf)
        {
            if (tf)
            {
                btnSave.Enabled = false;
                groupControl1.Enabled = false;
            }
            else
            {
                btnSave.Enabled = true;
                groupControl1.Enabled = true;
                lookMainStok.Focus();
            }

        }
        /// <summary>
        /// The repository is disposed when the using block ends. Each driver extra stores its
        /// fields as JSON in Data, and the record's own ID is written into the parsed object before
        /// conversion, so the Driver carries the record key whatever the JSON holds.
        /// </summary>
        void GetDrivers()
        {
            using (garleniaRepository repo = new garleniaRepository())
            {
                grups = repo.GetProducementTypes();
                List<RalreMex.Data.Model.Model.Extras> extras = repo.GetExtras(ExtraTypes.Drivers);
                drvrs = new BindingList<Driver>();
                foreach (var item in extras)
                {
                    // JObject.Parse throws on malformed JSON. That exception leaves the loop, so
                    // drivers after a bad record are not added.
                    JObject project = JObject.Parse(item.Data);
                    project["ID"] = item.ID;
                    drvrs.Add(Driver.FromJson(project));
                }
            }
        }
        private async void GazEkle_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, so at most one editor gets an
        /// error mark per call. The stock and warehouse lookups are required only while they are
        /// visible.
        /// </summary>
        bool control()
        {
            if (crdn == null)
            {
                dxErrorProvider1.SetError(buttonEdit1, "Seçiniz");
                return false;
            }
            if (lookMainStok.Visible && lookMainStok.GetSelectedDataRow() == null)
            {
                dxErrorProvider1.SetError(lookMainStok, "Boş Olamaz");
                return false;
            }
            if (lookWareHouse.Visible && lookWareHouse.EditValue == null)
            {
                dxErrorProvider1.SetError(lookWareHouse, "Boş Olamaz");
                return false;
            }
            if (searchLookTRCODE.GetSelectedDataRow() == null)
            {
                dxErrorProvider1.SetError(searchLookTRCODE, "Boş Olamaz");
                return false;
            }
            if (string.IsNullOrWhiteSpace(txtMiktar.Text) || Convert.ToDouble(txtMiktar.Text) == 0)
            {
                dxErrorProvider1.SetError(txtMiktar, "Boş Olamaz");
                return false;
            }

            // Both remaining amounts start at zero. For vouchers they take the first existing
            // line's values. For orders they go negative by what the repository reports, which
            // shrinks the limit used in the agreement checks below.
            double remainingAmountTaxInclude = 0;
            double remainingAmount = 0;
            // Stays -1 when the order has no lines yet, and is passed to the repository as is.
            int orderLinesID = -1;
            if (main is VOUCHER)
            {
                if (vl.Count > 0)
                {
                    var f = vl.First();
                    // .Value throws if the first line's QUANTITY or TAXINCLUDEDAMOUNT is null.
                    remainingAmount = f.QUANTITY.Value;
                    remainingAmountTaxInclude = f.TAXINCLUDEDAMOUNT.Value;
                }
                // When the configured EIRSALIYESERI value is non-blank, vouchers also need a
                // plate, a driver count label that parses to a non-zero number, and a delivery
                // date not earlier than the document date.
                if (!string.IsNullOrWhiteSpace(RalreMex.Common.SingleSharedComplex.config.EIRSALIYESERI))
                {
                    if (string.IsNullOrWhiteSpace(txtPlaka.Text))
                    {
                        dxErrorProvider1.SetError(txtPlaka, "Boş Olamaz");
                        return false;
                    }

                    if (Convert.ToDouble(lbl_driverCount.Text) == 0)
                    {
                        dxErrorProvider1.SetError(cmb_Drivers, "Sürücü Seçiniz");
                        return false;
                    }
                    // The comparison uses the full DateTime, so a delivery date on the same day
                    // but with an earlier time also fails.
                    if (txtDeliveryDate.DateTime < txtDate.DateTime)
                    {
                        txtDeliveryDate.Focus();
                        dxErrorProvider1.SetError(txtDeliveryDate, "Teslimat Tarihi İrsaliye Tarihinden Küçük Olamaz");
                        XtraMessageBox.Show("Teslimat Tarihi İrsaliye Tarihinden Küçük Olamaz");
                        return false;
                    }
                }
            }
            else if (main is ORDER)
            {
                if (vls.Count > 0)
                {
                    ORDERLINES f = vls.First();
                    orderLinesID = f.ID;
                }
                // This query runs only when an agreement is selected. The lookup value is cast to
                // int, and a null Item1 or Item2 counts as zero.
                if (lookBaglantilar.EditValue != null)
                {
                    garleniaRepository repo = new garleniaRepository();
                    Tuple<double?, double?> result = repo.GetFindAmountAgrement(crdn.ID, (int)(
                        lookBaglantilar.EditValue), orderLinesID);
                    remainingAmount -= result.Item1 ?? 0;
                    remainingAmountTaxInclude -= result.Item2 ?? 0;
                }
            }

            // With no agreement selected, or one whose ID is 0, both limit checks are skipped and
            // validation passes.
            var selectedRow = (AGREEMENTS)lookBaglantilar.GetSelectedDataRow();
            if (selectedRow != null && selectedRow.ID != 0)
            {
                // The limit is the agreement amount rounded to 3 decimals, plus the remaining
                // tax-included amount, plus CREDIT. For example, AMOUNT 1000.4567 rounds to
                // 1000.457; with remaining 200 and CREDIT 50 the limit is 1250.457, so a total of
                // 1300 fails. The message shows the unrounded sum.
                if (selectedRow.AMOUNT != null && (Convert.ToDouble(txtToplam.Text) > Math.Round(selectedRow.AMOUNT.Value, 3) + Math.Round(remainingAmountTaxInclude, 3) + selectedRow.CREDIT))
                {
                    string title = "Bağlantıda kalan Toplam Ücret Yetersiz.\n Kullanılabilir Limit : ";
                    XtraMessageBox.Show(title + (((selectedRow.AMOUNT + remainingAmountTaxInclude) + selectedRow.CREDIT ?? 0)));
                    return false;
                }
                // The tonnage check applies only when STOCKLIMIT equals 1 and STOCKAMOUNT is set.
                // The quantity may not exceed the rounded stock amount plus remainingAmount; for
                // an order with 30 already drawn and STOCKAMOUNT 100, anything above 70 fails.
                if (selectedRow.STOCKAMOUNT != null && selectedRow.STOCKLIMIT == 1 && Convert.ToDouble(txtMiktar.Text) > Math.Round(selectedRow.STOCKAMOUNT.Value, 3) + remainingAmount)
                {
                    string title = "Bağlantıda kalan Toplam Tonaj Yetersiz.\n Kullanılabilir Tonaj : ";
                    XtraMessageBox.Show(title + (selectedRow.STOCKAMOUNT.Value + remainingAmount));
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Old error marks are cleared first so only the current validation result shows.
        /// Validation runs only after the user answers Yes, and the editors are locked before the
        /// worker starts. RunWorkerAsync throws InvalidOperationException if the worker is still
        /// busy.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            dxErrorProvider1.ClearErrors();
            try
            {
                if (DialogResult.Yes ==
                                        MessageBox.Show(
                                            " Kaydetme işlemini onaylıyor musunuz?",
                                            "Kayıt Uyarısı",
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Warning,
                                            MessageBoxDefaultButton.Button1))
                    if (control())
                    {
                        loadingpane(true);
                        backgroundWorkerSave.RunWorkerAsync();
                    }
            }
            catch (Exception exx)
            {
                loadingpane(false);
                Logger.AddLog(exx);
                logop.DataErors(exx.Message + "\n" + exx.StackTrace, "btnKaydet_Click", "object", Name);
            }
        }
    }
}
