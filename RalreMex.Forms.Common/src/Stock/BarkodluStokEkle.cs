/*
 * Drives a DevExpress form that adds or edits one barcoded stock item, a BARCODESTOCK, against its
 * MAINSTOCK product definition. The caller sets main to edit an existing record, turet to copy
 * template values into a new one, or neither for a blank entry, and can set look for read-only
 * viewing; all of these must be set before the form loads. The Load handler copies record fields
 * into the editors, picks the owner card, and fills default dates. Setting MainStock pushes the
 * product into the embedded Bazaar product control. Picking a main stock fills capacity, unit and
 * the spec list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraWaitForm;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;

namespace RalreMex.Forms.Common.Stock
{
    public partial class BarkodluStokEkle : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Working lists for the form's grids and lookups; my holds the inspection rows and is
        /// bound to mUAYENEBindingSource at the end of Load.
        /// </summary>
        List<BUNDLES> bundles;
        /// <summary>
        /// Created at the start of Load, so every catch block that calls logop.DataErors relies on
        /// Load having run first.
        /// </summary>
        logOperator logop;
        /// <summary>
        /// main is the record being edited and turns on update mode in Load; turet is a template
        /// whose type-level values are copied into a new entry. Both are public and must be
        /// assigned before the form loads, because Load reads them once.
        /// </summary>
        public BARCODESTOCK main, turet;
        List<MUAYENE> my;
        List<MAINSTOCK_SPEC> specs;
        List<Tup_Movement> tuphareket;
        private MAINSTOCK _main;
        /// <summary>
        /// Wraps _main so that every assignment, including assigning the same object again, calls
        /// onMainChange and refreshes the Bazaar control.
        /// </summary>
        public MAINSTOCK MainStock
        {
            get => _main;
            set
            {
                _main = value;
                onMainChange();
            }
        }
        /// <summary>
        /// The owner's current account card (crdn) and the importer and producer entities; their
        /// names are shown as text in the matching button editors.
        /// </summary>
        public CARDS crdn;
        public IMPORTERPRODUCER importer, producer;
        IOverlaySplashScreenHandle handle = null;

        private CheckButton CheckSeri;
        private SimpleButton btnKaydet;
        private GroupControl groupControl1;
        private LabelControl labelControl21;
        private ComboBoxEdit comboAktif;
        private LookUpEdit lookCUNIT;
        private TextEdit txtCapacity;
        private LabelControl labelControl20;
        private LabelControl labelControl19;
        private LookUpEdit lookUretimSTD;
        private GroupControl groupControl2;
        private LabelControl labelControl9;
        private TextEdit txtCalismaBasinc;
        private LabelControl lblDlm;
        private TextEdit txtDolumBasinci;
        private LabelControl labelControl7;
        private TextEdit txtEtKalinligi;
        private LabelControl labelControl5;
        private MemoEdit txtExplanation;
        private LabelControl labelControl2;
        private TextEdit txtSeriNo;
        private LabelControl labelControl4;
        private LabelControl labelControl22;
        private LabelControl labelControl1;
        public LookUpEdit lookStokSpec;
        public BindingSource mAINSTOCKBindingSource;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private BackgroundWorker backgroundWorkerSave;
        public BindingSource uNITSBindingSource;
        private PanelControl panelControl2;
        private PanelControl panelControl1;
        private RadioGroup radioGroup1;
        private LabelControl labelControl23;
        private PanelControl panelControl5;
        private PanelControl panelControl3;
        private LabelControl labelControl24;
        private LabelControl labelControl25;
        private DateEdit txtProduceDate;
        private LabelControl labelControl27;
        private LabelControl labelControl26;
        private GroupControl groupControl3;
        private LabelControl labelControl14;
        private LabelControl labelControl13;
        private TextEdit txtBakimAraligi;
        private LabelControl labelControl12;
        private TextEdit txtTestBasinc;
        private LabelControl labelControl11;
        private TextEdit txtDoluAgirlik;
        private LabelControl labelControl10;
        private TextEdit txtBosAgirlik;
        private LabelControl labelControl15;
        private ComboBoxEdit comboFULLNESS;
        private TabPane tabPane1;
        private TabNavigationPage tabNavigationPage1;
        private TabNavigationPage tabNavigationPage2;
        private PanelControl panelControl4;
        private TabNavigationPage tabNavigationPage3;
        public BindingSource mAINSTOCK_SPECBindingSource;
        public BindingSource bindingSourceProducer;
        public BindingSource gAZTYPEBindingSource;
        public BindingSource cARDSBindingSource;
        public BindingSource iMPORTERBindingSource;
        private ComboBoxEdit comboUygunluk;
        private ButtonEdit txtTTSGUID;
        public BindingSource pRODUCESTDSBindingSource;
        private LabelControl lblGazmiktr;
        private TextEdit txtGazMiktari;
        private PanelControl panelControl6;
        public LookUpEdit lookDemet;
        private LabelControl labelControl6;
        private LabelControl labelControl16;
        private TextEdit txtKapasiteDemet;
        private LookUpEdit lookBirimDemet;
        private GroupControl groupControl5;
        private GridControl gridControl2;
        private GridView gridView2;
        private GridColumn colMAINSTOCK_KIND;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private GridColumn colSPEC;
        private GridColumn gridColumn2;
        private RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private LabelControl labelControl17;
        private DateEdit txtTarihDemet;
        private GroupControl groupControl6;
        private MemoEdit txtDemetAciklama;
        private LabelControl labelControl18;
        public LookUpEdit lookDemetBul;
        public BindingSource bARCODESTOCKBindingSource;
        private SimpleButton btnDemeteEkle;
        private BindingSource bUNDLESBindingSource;
        private GridColumn colEXPLANATION;
        private GridColumn colCHECKTTS;
        private GridColumn colBUNDLEDATE;
        private TabNavigationPage tabNavigationPage4;
        private GroupControl groupControl4;
        private PictureEdit pictureEdit1;
        private SimpleButton simpleButton1;
        private BackgroundWorker backgroundWorkerFind;
        private BackgroundWorker backgroundWorkerLoad;
        private BackgroundWorker backgroundWorkerSetBundle;
        private BackgroundWorker backgroundWorkerDelete;
        private GroupControl groupControl7;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn4;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private GridColumn gridColumn5;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private GridColumn gridColumn3;
        private PanelControl panelControl7;
        private GroupControl groupControl8;
        private LabelControl labelControl31;
        private DateEdit txtGecerlilik;
        private LabelControl labelControl30;
        private DateEdit txtBeyanTarih;
        private MemoEdit txtMuayeneAciklama;
        private LabelControl labelControl3;
        private LabelControl labelControl29;
        private DateEdit txtMuayeneTarih;
        public LookUpEdit lookMuayeneKurum;
        private LabelControl labelControl32;
        public BindingSource tESTSBindingSource;
        public LookUpEdit lookDepo;
        private LabelControl labelControl8;
        public BindingSource wAREHOUSESBindingSource;
        public BindingSource bindingSourceGazMainStock;
        private SearchLookUpEdit lookGazTipi;
        private GridView searchLookUpEdit1View;
        private GridColumn colREALNAME;
        private GridColumn colPRODUCT;
        private GridColumn colEXPLAIN;
        private GridColumn colCODE;
        private GridColumn colMIXING;
        private GridColumn colUNIT;
        private SearchLookUpEdit lookMainStok;
        private GridView gridView3;
        private GridColumn colKIND;
        private GridColumn colUNIT1;
        private GridColumn colREALNAME1;
        private GridColumn colPRODUCT1;
        private GridColumn colEXPLAIN1;
        private GridColumn colCODE1;
        private GridColumn colMIX;
        private LabelControl labelControl28;
        private ComboBoxEdit comboStatus;
        private GridControl gridControl3;
        private GridView gridView4;
        private RepositoryItemButtonEdit repositoryItemButtonSil;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private BindingSource mUAYENEBindingSource;
        private GridColumn colMUAYENEDATE;
        private GridColumn colGECERLILIKDATE;
        private GridColumn gridColumn6;
        private GroupControl groupControl9;
        private GridColumn colBEYANDATE;
        private GridColumn colKURUMID;
        private RepositoryItemSearchLookUpEdit repositoryItemSearchLookCards;
        private GridView repositoryItemSearchLookUpEdit1View;
        private GridColumn colACIKLAMA;
        private GridColumn colNAME;
        private GridColumn colCODE2;
        private BackgroundWorker backgroundMuayene;
        private TextEdit txtTakipNo;
        private LabelControl labelControl33;
        private ProgressPanel progressPanel1;
        private TabNavigationPage tabNavigationPage5;
        private PanelControl panelControl8;
        private PanelControl panelControl9;
        private DateEdit txtDate2;
        private LabelControl labelControl34;
        private DateEdit txtDate1;
        private SimpleButton btnGetir;
        private GridControl gridControl4;
        private GridView gridViewHareket;
        private BackgroundWorker backgroundWorkerGet;
        private BindingSource bindingSourceTup_hareket;
        private GridColumn colCariKod;
        private GridColumn colCariUnvan;
        private GridColumn colDATE;
        private GridColumn colDOCUMENTNO;
        private GridColumn colTRCODE;
        private GridColumn colIO;
        private GridColumn colDEBIT;
        private GridColumn colPRODUCT2;
        private GridColumn colKIND1;
        private GridColumn colQUANTITY;
        private GridColumn colPRICE;
        private GridColumn colUNIT2;
        private GridColumn colWAREHOUSE;
        private GridColumn colEX1;
        private GridColumn colCURRENCY;
        private SimpleButton btnRapor;
        private GridColumn colTime;
        private ButtonEdit buttonEdit1;
        private ButtonEdit btnProducer;
        private ButtonEdit btnImporter;
        private RepositoryItemButtonEdit btnKurum;
        private GridColumn colKURUMID1;
        private TabNavigationPage tab_Bazaar;
        private RalreMex.Forms.Extras.Bazaar.Product.BazaarProductControl bazaarProductControl1;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent builds every control and binding source used below, so it has to run
        /// before any handler touches them.
        /// </summary>
        public BarkodluStokEkle()
        {
            InitializeComponent();
        }

        #region ON - MAIN

        /// <summary>
        /// A null MainStock is ignored, so the Bazaar control keeps whatever product it was last
        /// given rather than being cleared.
        /// </summary>
        public void onMainChange()
        {
            if (MainStock == null) return;

            bazaarProductControl1.Mainstock = MainStock;
        }

        #endregion

        /// <summary>
        /// When true, Load hides the save and serial-check buttons and disables the first group,
        /// which turns the form into a viewer; F2 then does nothing because the save button is
        /// hidden.
        /// </summary>
        public bool look = false;
        /// <summary>
        /// Although its name says spec, this handler reads the main-stock search lookup: it takes
        /// the selected MAINSTOCK row and copies its default capacity and unit, then makes that
        /// product kind's specs the choices for lookStokSpec.
        /// </summary>
        private void lookSpec_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (lookMainStok.EditValue != null)
                {
                    // GetSelectedDataRow returns the bound row object, or null when the EditValue
                    // matches no row, which is why the null check follows.
                    MAINSTOCK mstr = (MAINSTOCK)lookMainStok.GetSelectedDataRow();
                    if (mstr != null)
                    {

                        txtCapacity.EditValue = mstr.CAPACITY;
                        lookCUNIT.EditValue = mstr.CUNIT;
                        mAINSTOCK_SPECBindingSource.DataSource = mstr.MAINSTOCK_KIND.MAINSTOCK_SPEC;
                        // MIX is a nullable bool, so a null value makes .Value throw and lands in
                        // the catch below. The second tab is shown only for products that are not
                        // mixed, and this handler never hides it again once shown.
                        if (!mstr.MIX.Value)
                        {
                            tabNavigationPage2.PageVisible = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "lookSpec_EditValueChanged", "object", this.Name);
            }
        }
        /// <summary>
        /// Escape closes the form. F2 runs the same handler as the save button, but only while that
        /// button is visible, so view mode cannot save through the keyboard.
        /// </summary>
        private void BarkodluStokEkle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
            if (e.KeyCode == Keys.F2)
            {
                if (btnKaydet.Visible)
                {
                    btnKaydet_Click(null, null);
                }
            }
        }
        private void BarkodluStokEkle_Load(object sender, EventArgs e)
        {

            logop = new logOperator();
            try
            {
                // The gas type picker and its label are hidden for program type 0, and lookGazTipi
                // is still assigned later but not shown.
                if (SingleSharedComplex.config.PROGRAMTYPE == 0)
                {
                    lookGazTipi.Visible = false;
                    labelControl24.Visible = false;
                }
                // Sets the movement-report range to the whole current day, from 00:00:00.000 to
                // 23:59:59.001.
                txtDate1.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0, 0);
                txtDate2.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59, 1);
                // Clears the spec list and hides the second tab before any record is applied.
                // Setting lookMainStok further down can fill them again through the
                // selection-change handler, so both start from a known state.
                mAINSTOCK_SPECBindingSource.DataSource = null;
                tabNavigationPage2.PageVisible = false;

                if (main != null)
                {
                    lookMainStok.EditValue = main.MAINSTOCK;
                    lookStokSpec.EditValue = main.SPEC;
                    lookGazTipi.EditValue = main.GAZTYPE;
                    crdn = main.CARDS;
                    buttonEdit1.Text = crdn?.NAME;
                    importer = main.IMPORTERPRODUCER;
                    btnImporter.Text = main.IMPORTERPRODUCER?.AD;
                    producer = main.IMPORTERPRODUCER1;
                    btnProducer.Text = main.IMPORTERPRODUCER1?.AD;
                    // The owner check maps to the radio group: 0 means the record belongs to our
                    // own card and the card picker is locked, 1 means another card that the user
                    // may change.
                    if (main.OWNER == SingleSharedPrimal.ourCardID)
                    {
                        radioGroup1.EditValue = 0;
                        buttonEdit1.Enabled = false;
                    }
                    else
                    {
                        radioGroup1.EditValue = 1;
                        buttonEdit1.Enabled = true;
                    }
                    txtExplanation.EditValue = main.EXPLANATION;
                    txtProduceDate.EditValue = main.PRODUCEDATE;
                    txtSeriNo.EditValue = main.SERINO;
                    txtTTSGUID.EditValue = main.GUID;
                    txtEtKalinligi.EditValue = main.ETKALINLIK;
                    txtCalismaBasinc.EditValue = main.CALISMABASINCI;
                    txtBosAgirlik.EditValue = main.BOSAGIRLIK;
                    txtDoluAgirlik.EditValue = main.DOLUAGIRLIK;
                    txtTestBasinc.EditValue = main.TESTBASINCI;
                    txtDolumBasinci.EditValue = main.DOLUMBASINCI;
                    txtGazMiktari.EditValue = main.GAZAMOUNT;
                    // Convert.ToInt32 turns each stored value into a combo index, so the item
                    // order in comboUygunluk, comboAktif, comboFULLNESS and comboStatus must match
                    // the stored numbering.
                    comboUygunluk.SelectedIndex = Convert.ToInt32(main.UYGUNLUKISARETI);
                    comboAktif.SelectedIndex = Convert.ToInt32(main.AKTIF);
                    comboFULLNESS.SelectedIndex = Convert.ToInt32(main.FULLNESS);
                    lookUretimSTD.EditValue = main.URETIMSTDNO;
                    lookDepo.EditValue = main.WAREHOUSE;
                    comboStatus.SelectedIndex = Convert.ToInt32(main.STATUS);
                    txtTakipNo.Text = main.TakipNo;
                    // ToList copies the inspections into a separate list, so grid edits change
                    // this list and not the entity collection directly.
                    my = main.MUAYENE.ToList();
                    txtBakimAraligi.EditValue = main.BAKIMARALIGI;
                    // Starts the load worker only after every editor has been filled.
                    // RunWorkerAsync throws if that worker is already busy, so Load must not run
                    // twice on one instance.
                    backgroundWorkerLoad.RunWorkerAsync();
                    btnKaydet.Text = "Güncelle";

                    // Reads the barcode-level extras for this record by its ID and wraps their
                    // StockExtras in a MAINSTOCK_Extras entry attached to MainStock, so the Bazaar
                    // control shows the item's own extras.
                    garleniaRepository rep = new garleniaRepository();
                    BARCODESTOCK_Extras barcodeExdData = rep.GetBarcodeStockExtra(main.ID);

                    var stockExtra = new MAINSTOCK_Extras
                    {
                        StockExtras = barcodeExdData.StockExtras
                    };

                    // If the caller gave no MainStock, an empty one is created to carry the
                    // extras; this assignment already goes through the setter.
                    if (MainStock == null)
                    {
                        MainStock = new MAINSTOCK();
                    }

                    MainStock.MAINSTOCK_Extras = new List<MAINSTOCK_Extras>() {stockExtra};

                    // Assigning the property to itself is deliberate: it runs the setter again so
                    // onMainChange passes the product, now with the extras list added, to the
                    // Bazaar control.
                    MainStock = MainStock;

                    CheckSeri.Visible = false;
                }
                else
                {
                    // New entry defaults: the owner is our own card, and the declaration and
                    // inspection times are set to now, rounded down to the minute.
                    radioGroup1.EditValue = 0;
                    txtBeyanTarih.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, 0, 0);
                    txtMuayeneTarih.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, 0, 0);
                    // Validity is set to now plus the maintenance interval in years, so with 5 in
                    // the interval box it falls on the same day and minute five years ahead. If
                    // the box does not hold an integer, Convert throws and the catch logs it,
                    // leaving the later defaults unset.
                    txtGecerlilik.EditValue = new DateTime(DateTime.Now.Year + Convert.ToInt32(txtBakimAraligi.Text), DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, 0, 0);
                    my = new List<MUAYENE>();
                    // Preselects warehouse key 1 and the first status. The progress panel is
                    // hidden only here, because no load worker runs for a new entry.
                    lookDepo.EditValue = 1;
                    comboStatus.SelectedIndex = 0;
                    progressPanel1.Visible = false;
                }
                // Runs after the main/new branch, so template values override anything set above.
                // It copies product, spec, gas type, owner, parties, weights, pressures and
                // standard. It leaves serial number, GUID, dates, gas amount and status to the
                // user, then puts focus on the serial box.
                if (turet != null)
                {

                    lookMainStok.EditValue = turet.MAINSTOCK;
                    lookStokSpec.EditValue = turet.SPEC;
                    lookGazTipi.EditValue = turet.GAZTYPE;
                    txtTestBasinc.EditValue = turet.TESTBASINCI;
                    txtBakimAraligi.EditValue = turet.BAKIMARALIGI;
                    txtDolumBasinci.EditValue = turet.DOLUMBASINCI;
                    lookUretimSTD.EditValue = turet.URETIMSTDNO;
                    importer = turet.IMPORTERPRODUCER;
                    btnImporter.Text = turet.IMPORTERPRODUCER?.AD;
                    producer = turet.IMPORTERPRODUCER1;
                    btnProducer.Text = turet.IMPORTERPRODUCER1?.AD;
                    // The owner here is compared with the ID of SingleSharedComplex.ourCARD,
                    // whereas the edit branch compares with SingleSharedPrimal.ourCardID. If
                    // ourCARD is null, the comparison is with null and any non-null owner selects
                    // 1.
                    if (turet.OWNER != SingleSharedComplex.ourCARD?.ID)
                    {
                        radioGroup1.EditValue = 1;
                    }
                    else
                    {
                        radioGroup1.EditValue = 0;
                    }
                    // crdn is assigned after the radio group, so the template's card is the one
                    // kept in crdn and in the button text.
                    crdn = turet.CARDS;
                    buttonEdit1.Text = crdn?.NAME;
                    txtEtKalinligi.EditValue = turet.ETKALINLIK;
                    txtCalismaBasinc.EditValue = turet.CALISMABASINCI;
                    txtBosAgirlik.EditValue = turet.BOSAGIRLIK;
                    txtDoluAgirlik.EditValue = turet.DOLUAGIRLIK;
                    txtTestBasinc.EditValue = turet.TESTBASINCI;
                    txtBakimAraligi.EditValue = turet.BAKIMARALIGI;
                    txtDolumBasinci.EditValue = turet.DOLUMBASINCI;
                    lookUretimSTD.EditValue = turet.URETIMSTDNO;
                    comboUygunluk.SelectedIndex = Convert.ToInt32(turet.UYGUNLUKISARETI);
                    txtSeriNo.Focus();
                }
                // Binds the inspection grid to whichever list the branches above produced: the
                // copied list when editing, an empty one otherwise.
                mUAYENEBindingSource.DataSource = my;
                if (look)
                {
                    btnKaydet.Visible = false;
                    CheckSeri.Visible = false;
                    groupControl1.Enabled = false;
                }


            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "StokKartEkle_Load", "object", this.Name);
            }
        }

        /// <summary>
        /// Keeps crdn in step with the owner choice. Option 0 forces our own card and locks the
        /// picker. Option 1 restores the edited record's card, or clears crdn and shows a prompt in
        /// the button until a card is picked. The picker is unlocked in both of those cases.
        /// </summary>
        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The cast unboxes EditValue as int, so a null or non-int value throws and is
                // logged by the catch below.
                if (((int)radioGroup1.EditValue) == 0)
                {
                    crdn = SingleSharedComplex.ourCARD;
                    buttonEdit1.Text = crdn?.NAME;
                    buttonEdit1.Enabled = false;
                }
                else
                {
                    if (main != null)
                    {
                        crdn = main.CARDS;
                        buttonEdit1.Text = crdn?.NAME;
                    }
                    else
                    {
                        crdn = null;
                        buttonEdit1.Text = "Cari Seçiniz";
                    }
                    buttonEdit1.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "radioGroup1_SelectedIndexChanged", "object", this.Name);
            }
        }
    }
}
