/*
 * Sets up the barcode stock form, either for a new item, for editing an existing one (main) or for
 * copying one (turet), and keeps the state that the save, bundle and movement handlers of the same
 * class share. Load first runs getGrups on a thread-pool task, which reads the barcode groups and,
 * for a copy, the series prefix and last number into fields. After the await it fills the group
 * combo and copies either the stored item or new-item defaults into the editors. Values from the
 * copy source are applied last and override both. Assigning MainStock always passes the product to
 * the marketplace control through onMainChange. The look flag is applied after every editor is
 * filled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraWaitForm;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars.Navigation;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Extras.Bazaar.Product;
using DevExpress.XtraSplashScreen;
using RalreMex.Data.Model.Model.CustomClass;

namespace RalreMex.Forms.Common.Stock
{
    public partial class BarkodTekstilAdd : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Bundle rows for the bundle grid. The find and set-bundle workers write this on their
        /// worker threads, and their completion handlers bind it on the UI thread, so the field
        /// carries the list across threads.
        /// </summary>
        List<BUNDLES> bundles;
        /// <summary>
        /// Created at the very start of Load, so it stays null until the form's Load event has run.
        /// </summary>
        logOperator logop;
        /// <summary>
        /// The item being edited, or null when adding. The caller sets it before the form loads.
        /// The save worker replaces it with the entity the repository returns, so after a save it
        /// holds the stored copy.
        /// </summary>
        public BARCODESTOCK main;
        private IOverlaySplashScreenHandle handle = null;
        /// <summary>
        /// The list bound to the inspection grid. When editing it is a new list built from the
        /// item's records, and when adding it is an empty list. The save worker assigns it to the
        /// item and resets each entry's SONUC to 0.
        /// </summary>
        List<MUAYENE> my;
        List<MAINSTOCK_SPEC> specs;
        /// <summary>
        /// Movement rows from the last query. btnGetir clears it before each run, so a query that
        /// throws binds null rather than old rows.
        /// </summary>
        List<Tup_Movement> tuphareket;
        /// <summary>
        /// When true, Load hides the save and series controls and disables the main group once the
        /// editors are filled. F2 then cannot save either, because it checks that the button is
        /// visible.
        /// </summary>
        public bool look = false;
        /// <summary>
        /// Source item for a copy. When set, getGrups reads its series and Load overwrites most
        /// editors with its values.
        /// </summary>
        public BARCODESTOCK turet;
        private MAINSTOCK _main;
        /// <summary>
        /// Barcode group names read by getGrups. Load adds them to comboGrup only after the await,
        /// once the list is filled.
        /// </summary>
        List<string> grups;
        /// <summary>
        /// Owner card. control() refuses to save while it is null, and the save writes its ID to
        /// OWNER. Load fills it from the edited item, from the shared own card for a new item, or
        /// from the copy source.
        /// </summary>
        public CARDS crdn;
        /// <summary>
        /// Optional producer. The save stores producer?.ID, so null leaves PRODUCER null.
        /// </summary>
        public IMPORTERPRODUCER producer;

        public BindingSource mAINSTOCKBindingSource;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private BackgroundWorker backgroundWorkerSave;
        public BindingSource uNITSBindingSource;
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
        public BindingSource pRODUCESTDSBindingSource;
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
        public BindingSource wAREHOUSESBindingSource;
        public BindingSource bindingSourceGazMainStock;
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
        private RepositoryItemButtonEdit btnKurum;
        private GridColumn colKURUMID1;
        private TabNavigationPage tab_Bazaar;
        private BazaarProductControl bazaarProductControl1;
        private GroupControl groupControl1;
        private GroupControl groupControl10;
        private GroupControl groupControl3;
        private LabelControl labelControl28;
        public LookUpEdit lookDepo;
        private ComboBoxEdit comboStatus;
        private LabelControl labelControl8;
        private ComboBoxEdit comboFULLNESS;
        private MemoEdit txtExplanation;
        private LabelControl labelControl5;
        private LabelControl labelControl21;
        private ComboBoxEdit comboAktif;
        private PanelControl panelControl5;
        private TextEdit txtTakipNo;
        private LabelControl labelControl33;
        private TextEdit txtSeriNo;
        private LabelControl labelControl4;
        private LabelControl labelControl2;
        private ButtonEdit txtTxGUID;
        private PanelControl panelControl3;
        public LookUpEdit lookStokSpec;
        private LabelControl labelControl1;
        private PanelControl panelControl2;
        private LabelControl labelControl24;
        private TextEdit txtKDV;
        private TextEdit txtCODE;
        private LabelControl labelControl20;
        private LabelControl labelControl22;
        private SearchLookUpEdit lookMainStok;
        private GridView gridView3;
        private GridColumn colCODE1;
        private GridColumn colPRODUCT1;
        private GridColumn colKIND;
        private GridColumn colUNIT1;
        private GridColumn colREALNAME1;
        private GridColumn colEXPLAIN1;
        private GridColumn colMIX;
        private PanelControl panelControl1;
        private ButtonEdit btnProducer;
        private ButtonEdit buttonEdit1;
        private LabelControl labelControl25;
        private DateEdit txtProduceDate;
        private LabelControl labelControl27;
        private LabelControl labelControl23;
        private GroupControl groupControl2;
        private LabelControl labelControl11;
        private TextEdit txtDoluAgirlik;
        private LabelControl labelControl10;
        private TextEdit txtBosAgirlik;
        private LabelControl labelControl9;
        private TextEdit txtCalismaBasinc;
        private LabelControl labelControl7;
        private TextEdit txtEtKalinligi;
        private CheckButton CheckSeri;
        private SimpleButton btnKaydet;
        private TextEdit txtRenk;
        private LabelControl labelControl12;
        private PanelControl panelControl10;
        private LabelControl labelControl13;
        private TextEdit txtQantity;
        private LabelControl labelControl14;
        private TextEdit txtGram;
        private PanelControl panelControl11;
        private LabelControl labelControl15;
        private ComboBoxEdit comboGrup;
        private PanelControl panelControl12;
        private TextEdit txtSpecialCode;
        private TextEdit txtModel;
        private LabelControl labelControl36;
        private LabelControl labelControl37;
        private LookUpEdit lookCurrency;
        public BindingSource cURRENCIESBindingSource;
        private LabelControl labelControl19;
        private PictureEdit pictureEdit2;
        private GroupControl groupControl14;
        private BarCodeControl txtBarkod;
        private IContainer components = null;

        /// <summary>
        /// The setter calls onMainChange on every assignment, even when the same object is assigned
        /// again, which getGrups relies on.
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
        /// Public, so the marketplace control can be refreshed again without assigning a new
        /// product.
        /// </summary>
        public void onMainChange()
        {
            // A null product is ignored, so the marketplace panel keeps the last product it was
            // given.
            if (MainStock == null) return;
            // Any non-null assignment reaches the control, including the self-assignment in
            // getGrups after the extras list is attached.
            bazaarProductControl1.Mainstock = MainStock;
        }



        #region Constructor

        public BarkodTekstilAdd()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Proposes the next serial by collecting every digit and every non-digit of the current
        /// serial, wherever they sit, adding 1 to the digits and padding with zeros so the whole
        /// code is 8 characters. Example: "AB000123" gives prefix "AB" and 123+1 = 124, zero count
        /// 8-2-3 = 3, result "AB000124". Mixed text such as "A1B2" becomes "AB000013". A serial
        /// with no digits, or digits past the int range, throws and only gets logged, leaving the
        /// field as it was. If prefix and number already exceed 8 characters, no zeros are added
        /// and nothing is cut.
        /// </summary>
        private void kodTanimla()
        {
            try
            {
                string sayi = "";
                string prefix = "";

                string e = txtSeriNo.Text;

                double v;
                foreach (char item in e)
                {
                    // Each character is tested on its own, so a digit is collected wherever it
                    // sits in the serial and every other character counts as prefix.
                    if (double.TryParse(item.ToString(), out v))
                    {
                        sayi += item;
                    } 
                    else
                    {
                        prefix += item.ToString();
                    }
                }

                int s = Convert.ToInt32(sayi);
                s += 1;

                // Leading zeros are lost at this step: "000123" gives 124 and "124", and the
                // padding below rebuilds the width.
                string sayi3 = s.ToString();

                // Example: prefix "AB" and "124" give 8-2-3 = 3 zeros. A negative count runs the
                // loop zero times.
                int eksiksayac = 8 - prefix.Length - sayi3.Length;
                string eksikmetin = "";

                for (int i = 0; i < eksiksayac; i++)
                {
                    eksikmetin += "0";
                }

                string sonkod = prefix + eksikmetin + sayi3;
                txtSeriNo.EditValue = sonkod;

                txtSeriNo.Focus();

            }
            catch (Exception ex)
            {
                // On failure the serial field keeps its previous text.
                logop.DataErors(ex.Message, "kodTanimla()", "void", Name);
            }
        }

        #region lookEdit_EditValueChanged

        /// <summary>
        /// Reads the chosen product from lookMainStok and returns early when there is no value or
        /// no matching row. Every later step depends on that row.
        /// </summary>
        private void lookSpec_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (lookMainStok.EditValue == null) return;
                MAINSTOCK stk = (MAINSTOCK)lookMainStok.GetSelectedDataRow();
                if (stk == null) return;

                // Tax rate and code are display-only copies of the product's values. The save does
                // not read them back.
                txtKDV.EditValue = stk.OUTKDV;
                txtCODE.EditValue = stk.CODE;
                // A new card's marketplace page starts from the chosen stock.
                if (main == null) MainStock = stk;
                // An EAN code of "1" is treated like an empty one and does not replace the serial.
                if(!string.IsNullOrWhiteSpace(stk.EANCODE) && stk.EANCODE!= "1") txtSeriNo.EditValue = stk.EANCODE;

                // Wall thickness is prefilled from the product only when adding, so editing never
                // overwrites the stored value.
                if (main == null)
                {
                    // Example: adding a card and choosing a product with DYNAMICCOST 2.5 puts 2.5
                    // in the wall-thickness box.
                    txtEtKalinligi.EditValue = stk.DYNAMICCOST;

                }
                mAINSTOCK_SPECBindingSource.DataSource = stk.MAINSTOCK_KIND.MAINSTOCK_SPEC;
                // A default spec is picked only for a new or unsaved record, so opening an
                // existing item keeps its stored spec.
                if (main == null || main.ID == 0)
                {
                    lookStokSpec.EditValue = stk.MAINSTOCK_KIND?.MAINSTOCK_SPEC?.FirstOrDefault()?.ID;
                }

                if (stk.MIX.Value)
                {

                }
                else
                {

                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "lookSpec_EditValueChanged", "object", Name);
            }
        }

        #endregion

        #region BarkodluStokEkle_KeyDown

        /// <summary>
        /// F2 saves only while the save button is visible, so read-only mode cannot save by
        /// keyboard.
        /// </summary>
        private void BarkodluStokEkle_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form without saving. A successful save sets DialogResult to OK
            // before it closes.
            if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.KeyCode == Keys.F2 && btnKaydet.Visible)
                btnKaydet_Click(null, null);
        }

        #endregion

        /// <summary>
        /// Runs inside Task.Run from Load, so its repository reads stay off the UI thread. The
        /// using block disposes the repository once the groups, the series and the extras have been
        /// read.
        /// </summary>
        private void getGrups()
        {
            using (garleniaRepository repo = new garleniaRepository())
            {
                grups = repo.GetBarcodeGrups();
                // When cloning, only the non-digit characters of the source serial are kept as the
                // prefix, and the last number used in that series is read from the repository.
                if (turet != null)
                {
                    string sayi = "";
                    // Reset first, so the prefix is rebuilt from the source serial rather than
                    // appended to an earlier value.
                    karakter = "";

                    string e = turet.SERINO;

                    double v;
                    // Same character split as kodTanimla. Example: "AB000123" and "A1B2" both give
                    // the prefix "AB". Only the prefix is passed to the repository.
                    foreach (char item in e)
                    {
                        if (double.TryParse(item.ToString(), out v))
                        {
                            sayi += item;
                        }
                        else
                        {
                            karakter += item.ToString();
                        }
                    }
                    lasteanno = repo.getBarkodSerino(karakter);
                }
                if (main != null)
                {
                    // The stored extras row of the edited item. Only its StockExtras part is
                    // copied into the product-level extras object built below.
                    BARCODESTOCK_Extras se = repo.GetBarcodeStockExtra(main.ID);

                    MAINSTOCK_Extras me = new MAINSTOCK_Extras()
                    {
                        StockExtras = se.StockExtras
                    };
                    // When no product has been assigned yet, an empty MAINSTOCK is created so the
                    // extras have something to be carried on.
                    if (MainStock == null)
                    {
                        MainStock = new MAINSTOCK();
                    }

                    // Replaces any extras list the product already had with a one-item list, so
                    // the marketplace control sees only this item's extras.
                    MainStock.MAINSTOCK_Extras = new List<MAINSTOCK_Extras>() { me };
                    // Assigning the property to itself runs onMainChange again, so the marketplace
                    // panel receives the product with the extras list just attached.
                    MainStock = MainStock;

                }

            }
        }

        string karakter = "";
        /// <summary>
        /// -1 means no last number has been read. It stays -1 unless a source item was given.
        /// </summary>
        double lasteanno = -1;

        #region StokKartEkle_Load

        /// <summary>
        /// The handler is async void. Statements after the await resume on the UI thread through
        /// the Windows Forms synchronization context, and an exception from getGrups comes out of
        /// the await into the catch below.
        /// </summary>
        private async void BarkodluStokEkle_Load(object sender, EventArgs e)
        {
            // Created before the try so that the catch can always log through it.
            logop = new RalreMex.Common.Shared.logOperator();
            try
            {

                // Currency choices come from the application's shared data rather than a
                // repository call.
                cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                // Default movement range is the whole current day, 00:00:00 through 23:59:59 plus
                // 1 ms.
                this.txtDate1.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 00, 00, 0, 0);
                this.txtDate2.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59, 1);

                // The spec list stays empty until a product is chosen. The product change handler
                // then binds that product's specs.
                mAINSTOCK_SPECBindingSource.DataSource = null;
                this.tabNavigationPage2.PageVisible = false;
                // Shown while the groups load. It is hidden again at the end of the try.
                progressPanel1.Visible = true;

                // Groups, series prefix and last number are loaded off the UI thread. Awaiting
                // here ensures grups, karakter and lasteanno are filled before the combo and the
                // clone serial use them.
                await Task.Run(() => getGrups());

                // A null result from the repository leaves the group combo empty. The group text
                // can still be set from an item below.
                if (grups != null)
                {
                    foreach (string item in grups)
                    {
                        comboGrup.Properties.Items.Add(item);
                    }
                }

                if (main != null)
                {
                    lookMainStok.EditValue = main.MAINSTOCK;
                    lookStokSpec.EditValue = main.SPEC;
                    // The owner comes from the item's own card and the name is shown in the button
                    // editor. control() checks crdn, not the text.
                    crdn = main.CARDS;
                    buttonEdit1.Text = crdn?.NAME;
                    producer = main.IMPORTERPRODUCER;
                    btnProducer.Text = main.IMPORTERPRODUCER?.AD;

                    txtQantity.EditValue = main.QUANTITY;
                    txtExplanation.EditValue = main.EXPLANATION;
                    txtProduceDate.EditValue = main.PRODUCEDATE;
                    txtSeriNo.EditValue = main.SERINO;
                    txtTxGUID.EditValue = main.GUID;
                    txtEtKalinligi.EditValue = main.ETKALINLIK;
                    txtCalismaBasinc.EditValue = main.CALISMABASINCI;
                    txtBosAgirlik.EditValue = main.BOSAGIRLIK;
                    txtDoluAgirlik.EditValue = main.DOLUAGIRLIK;
                    txtRenk.EditValue = main.COLOR;
                    // Stored values map straight to combo positions. For FULLNESS, false gives 0
                    // and true gives 1, and the save turns the index back with Convert.ToBoolean,
                    // so 0 becomes false and 1 becomes true.
                    comboAktif.SelectedIndex = Convert.ToInt32(main.AKTIF);
                    comboFULLNESS.SelectedIndex = Convert.ToInt32(main.FULLNESS);
                    lookDepo.EditValue = main.WAREHOUSE;
                    comboStatus.SelectedIndex = Convert.ToInt32(main.STATUS);
                    txtTakipNo.Text = main.TakipNo;

                    // ToList gives the inspection grid its own list rather than the entity's
                    // collection.
                    my = main.MUAYENE.ToList();

                    // Asks whether this item's serial already belongs to a bundle. Its completion
                    // handler fills the bundle fields and then runs the bundle search.
                    backgroundWorkerLoad.RunWorkerAsync();

                    // The button reads as an update, and the series option is hidden because it
                    // applies only to new cards.
                    btnKaydet.Text = "Güncelle";
                    CheckSeri.Visible = false;
                    lookCurrency.EditValue = main.CURRENCYID;
                    comboGrup.Text = main.GRUP;
                    // A missing weight per gram is shown as 0.
                    txtGram.EditValue = main.GRAM ?? 0;
                    txtModel.EditValue = main.MODEL;
                    txtSpecialCode.EditValue = main.SPECIALCODE;
                }
                else
                {
                    // Declaration and inspection dates default to now, truncated to the minute.
                    txtBeyanTarih.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, 0, 0);
                    txtMuayeneTarih.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, 0, 0);
                    // A new item starts with an empty inspection list, which the save warning
                    // treats like missing tests.
                    my = new List<MUAYENE>();
                    // Defaults to the first bound warehouse. It stays null if the list is absent
                    // or empty.
                    lookDepo.EditValue = (wAREHOUSESBindingSource?.DataSource as List<WAREHOUSES>)?.FirstOrDefault()?.ID;
                    comboStatus.SelectedIndex = 0;
                    // New items default to the application's own card as owner.
                    crdn = SingleSharedComplex.ourCARD;
                    buttonEdit1.EditValue = crdn?.NAME;

                    progressPanel1.Visible = false;
                    // A fresh GUID is shown for every new item. The save parses the box back, so
                    // the stored GUID is the one shown here unless the user edits it.
                    txtTxGUID.EditValue = Guid.NewGuid();
                    comboStatus.SelectedIndex = 1;
                }
                // This block runs after the edit and new branches, so values from the source item
                // override whatever those branches set, including the owner card. Quantity is
                // reset to 1 for the copy.
                if (turet != null)
                {
                    // Product and spec come from the source item, replacing whatever the edit or
                    // new branch chose.
                    lookMainStok.EditValue = turet.MAINSTOCK;
                    lookStokSpec.EditValue = turet.SPEC;
                    try
                    {
                        // Unlike kodTanimla, the zero padding here applies to the number alone, so
                        // the proposal is the prefix plus at least 8 digits. Example: prefix "AB"
                        // and last number 123 give "AB00000124".
                        txtSeriNo.EditValue = karakter + ((lasteanno) + 1).ToString().PadLeft(8, '0');
                    }
                    catch
                    {

                    }
                    // Producer and owner are copied from the source item, and their names are
                    // shown in the matching button editors.
                    producer = turet.IMPORTERPRODUCER;
                    btnProducer.Text = turet.IMPORTERPRODUCER?.AD;
                    crdn = turet.CARDS;
                    buttonEdit1.Text = crdn?.NAME;

                    txtRenk.EditValue = turet?.COLOR;
                    txtEtKalinligi.EditValue = turet.ETKALINLIK;
                    txtCalismaBasinc.EditValue = turet.CALISMABASINCI;
                    txtBosAgirlik.EditValue = turet.BOSAGIRLIK;
                    txtDoluAgirlik.EditValue = turet.DOLUAGIRLIK;
                    lookCurrency.EditValue = turet.CURRENCYID;
                    comboGrup.Text = turet.GRUP;
                    txtModel.EditValue = turet.MODEL;
                    txtSpecialCode.EditValue = turet.SPECIALCODE;
                    txtQantity.EditValue = 1;
                    // Focus goes to the proposed serial so the user can check it before saving.
                    // The save rejects a serial that is already in use.
                    txtSeriNo.Focus();

                }


                // Bound after all three branches, so the grid shows the final list, whether it was
                // copied, new or left unchanged by a copy.
                mUAYENEBindingSource.DataSource = my;


                // Read-only mode hides saving and series options and disables the main field group
                // after all values are filled.
                if (look)
                {
                    // Applied after the editors are filled, so read-only mode still shows every
                    // stored value.
                    btnKaydet.Visible = false;
                    CheckSeri.Visible = false;
                    groupControl1.Enabled = false;
                }

                progressPanel1.Visible = false;
            }
            catch (Exception ex)
            {
                RalreMex.Common.Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "StokKartEkle_Load", "object", Name);
            }
        }
        #endregion
    }
}
