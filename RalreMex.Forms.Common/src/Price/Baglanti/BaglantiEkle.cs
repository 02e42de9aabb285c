/*
 * Defines a DevExpress form for an agreement record (main), which belongs to a card (crdn). The
 * form keeps its controls, binding sources and working data as fields. It loads the priced-product
 * list on a background task. It reads open and delivered amount totals and the voucher lines for
 * the current agreement through garleniaRepository. The two query helpers need main and crdn to be
 * set first, and they skip the repository when main is null or not yet saved (ID 0). Escape closes
 * the form, and F2 runs the save handler when the save button is visible.
 */
using DevExpress.LookAndFeel;
using DevExpress.Pdf.Native;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using ControlExtensions = DevExpress.XtraEditors.ControlExtensions;

namespace RalreMex.Forms.Common.Price.Baglanti
{
    public partial class BaglantiEkle : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared logger used by the error handlers; RunTaskGETPricedProducts sends load failures
        /// here along with the general Logger.
        /// </summary>
        logOperator logop = new logOperator();
        /// <summary>
        /// Agreement being shown or edited. getSums and getMovementAgreement treat a null reference
        /// or ID 0 as an unsaved agreement and do not query for it.
        /// </summary>
        public AGREEMENTS main;
        public AGREEMENTS mCopy;
        public AGREEMENTS eCopy;

        public bool look = false;
        public int sfid;
        public String sfidname;
        public bool vcopyLine = false;
        /// <summary>
        /// Starts as an empty list, so code that reads it before loading finishes sees no items
        /// rather than null; RunTaskGETPricedProducts replaces the whole list.
        /// </summary>
        List<PRICEPRODUCTS> priceproductsList = new List<PRICEPRODUCTS>();
        bool firststrt = false;
        /// <summary>
        /// Starts null; holds the handle of an overlay splash screen while one is shown.
        /// </summary>
        private DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle handle = null;
        /// <summary>
        /// Stays null until getSums runs for a saved agreement; it then holds the repository result
        /// from the call whose boolean argument is false.
        /// </summary>
        private Tuple<double?, double?> acikSiparis;
        /// <summary>
        /// Filled by getSums from the same repository call as acikSiparis, but with the boolean
        /// argument set to true; null until then.
        /// </summary>
        private Tuple<double?, double?> teslimSiparis;
        public List<string> exGrups;
        private List<PRICEAGREEMENT> pAgrements;

        /// <summary>
        /// Card whose ID is passed with main.ID to the repository queries. It must be non-null
        /// whenever main has a non-zero ID, because both helpers read crdn.ID without checking it.
        /// </summary>
        public CARDS crdn;
        private List<PRICEMODEL> pmodels;
        private List<DebitModel> listDebit;

        private GroupControl groupControl1;
        private TextEdit txtPrice;
        private LabelControl labelControl3;
        private SimpleButton btnKaydet;
        private LabelControl labelControl19;
        private TextEdit txtCredit;
        private LabelControl labelControl20;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private BackgroundWorker backgroundWorkerSave;
        private ComboBoxEdit comboAktif;
        private LookUpEdit lookCurrency;
        private LabelControl labelControl5;
        public BindingSource cURRENCIESBindingSource;
        public ComboBoxEdit comboPriceModel;
        private TextEdit txtCurrencyRate;
        private LabelControl labelControl6;
        private LabelControl labelControl4;
        private TextEdit txtEX2;
        private TextEdit txtBaglantiAdi;
        private LabelControl lblKur;
        public BindingSource cARDSBindingSource;
        private GroupControl groupControl2;
        private GridControl grid_priceAgreements;
        private GridView gridViewPricaAgreement;
        private GridColumn gridColumnBirimFark;
        private GridColumn gridClmListeFiyati;
        private GridColumn gridColumnSonFiyat;
        private BindingSource pRICEAGREEMENTBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private BindingSource pRICEPRODUCTSBindingSource;
        private BackgroundWorker backgroundWorkerLoad;
        private ButtonEdit buttonEdit1;
        private GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private GridColumn colPRODUCTID;
        private TextEdit txtTonaj;
        private LabelControl labelControl8;
        private GridColumn colQuantity;
        private GridColumn gridColumn2;
        private TabPane tabPane1;
        private TabNavigationPage tabNavigationPage1;
        private TabNavigationPage tabNavigationPage2;
        private GroupControl groupControl10;
        private GridControl gridPayPlanLines;
        private GridView gridViewPayPlanLines;
        private GridColumn colCARDNAME;
        private GridColumn colEX11;
        private GridColumn colAMOUNT1;
        private GridColumn colTRCODEMODELID;
        private GridColumn colCurrencyID;
        private GridColumn colExp1;
        private GridColumn colCardID;
        private GridColumn colTRCODE;
        private GridColumn colClosedAmount;
        private SimpleButton btnDolumRapor;
        private PanelControl panelControl3;
        private SimpleButton btnEdit;
        private SimpleButton btnSms;
        private SimpleButton btnPayDelete;
        private SimpleButton btnPayAdd;
        private SimpleButton btnPayPlanInfo;
        private SimpleButton btnPayTahsilat;
        private PanelControl panelControl1;
        private SimpleButton btnListeGetir;
        public LookUpEdit lookSFID;
        private GroupControl groupControl3;
        private LabelControl labelControl11;
        private TextEdit txtApprovedUser;
        private DateEdit txtTarih;
        private LabelControl labelControl2;
        private DateEdit txtApprovedDate;
        private LabelControl labelControl10;
        private LabelControl labelControl13;
        private TextEdit txtEditUser;
        private DateEdit txtEditDate;
        private LabelControl labelControl12;
        private LabelControl labelControl14;
        private TextEdit txtCreatedUser;
        private LabelControl labelControl16;
        private ComboBoxEdit comboVadeTipi;
        private DateEdit txtTeminSuresi;
        private LabelControl labelControl15;
        private TextEdit txtSFID;
        private LabelControl labelControl7;
        private CheckEdit checkStokLimit;
        private GridColumn colTAXPER;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemKDV;
        public BindingSource tAXESBindingSource;
        private GridColumn colTAXPER1;
        private GroupControl groupControl4;
        private LabelControl labelControl17;
        private TextEdit txtOpenAmount;
        private LabelControl labelControl18;
        private TextEdit txtOpenQuantity;
        private LabelControl labelControl1;
        private TextEdit txtTotalAmount;
        private LabelControl labelControl23;
        private TextEdit txtTotalQuantity;
        private TextEdit txtSuitableQuantity;
        private LabelControl labelControl22;
        private LabelControl labelControl24;
        private TextEdit txtSuitableAmount;
        private LabelControl labelControl25;
        private TextEdit txtAgreementAmount;
        private LabelControl labelControl26;
        private TextEdit txtAgreementQuantity;
        private TabNavigationPage tabNavigationPage6;
        private TextEdit txtCardCode;
        private LookUpEdit lookCardG;
        private BindingSource paymentPlanLinesBindingSource;
        private GridControl gridHareket;
        private GridView gridView1;
        private GridColumn colDATE;
        private GridColumn gridColumn3;
        private GridColumn colVOUCHERTYPE;
        private GridColumn colORDERNO;
        private GridColumn colFULNESS;
        private GridColumn colSERINO;
        private GridColumn colMAINSTOKID;
        private GridColumn colDEBTTYPE;
        private GridColumn gridColumn4;
        private GridColumn colUNIT;
        private GridColumn colPRICE;
        private GridColumn colCONNECTEDPRICEID;
        private GridColumn gridColumn5;
        private GridColumn colTAXAMOUNT;
        private GridColumn gridColumn6;
        private GridColumn colTAXINCLUDEDAMOUNT;
        private GridColumn colLINEEXTENSIONAMOUNT;
        private GridColumn colWAREHOUSEDESTINATION;
        private GridColumn colCLOSEDPARCEL;
        private GridColumn colCLOSED;
        private GridColumn colVOUCHER;
        private GridColumn gridColumn7;
        private GridColumn colEx1;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn colBRANCH;
        private GridColumn colTAXABLEAMOUNT;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn colCARDS;
        private GridColumn colVOUCHER1;
        private GridColumn colVOUCHER2;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn colCARDS1;
        private BindingSource vOUCHERLINESBindingSource;
        private LabelControl labelControl9;
        private ComboBoxEdit comboDeliveryType;
        private TabNavigationPage tabNavigationPage7;
        private GroupControl groupControl5;
        private PanelControl panelControl5;
        private LabelControl labelControl28;
        private TextEdit txtKalan;
        private LabelControl labelControl27;
        private TextEdit txtAgreementAmount2;
        private PanelControl panelControl4;
        private GridControl gridBankSafes;
        private GridView gridViewTahsilat;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn colBakiye;
        private SimpleButton btnRapor;
        private SimpleButton BtnTahsilat;
        private BindingSource bindingSourceCariHareketReport;
        private SimpleButton btnB2bOpens;
        private GridColumn colKur;
        private GridColumn colDovizBakiye;
        private SimpleButton btnDeleteLine;
        public BindingSource wAREHOUSESBindingSource;
        private LabelControl labelControl29;
        public LookUpEdit lookWareHouse;
        private DateEdit txtVadeDate;
        private LabelControl labelControl30;
        private TextEdit txtVadeGun;
        private LabelControl labelControl31;
        private LabelControl labelControl32;
        private LabelControl labelControl33;
        public LookUpEdit lookupUser;
        private BindingSource uSERSBindingSource;
        private TextEdit textEdit1;
        private GridColumn gridColumn20;
        private GridColumn colMAINSTOCKID;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryMainStock;
        private GridView repositoryItemSearchLookUpEdit1View;
        private GridColumn colPRODUCT;
        private GridColumn colQUANTITY1;
        private GridColumn colCODE;
        private GridColumn colEXPLAIN;
        private TabNavigationPage tabNavigationPage8;
        private TabNavigationPage tabNavigationPage9;
        private GroupControl groupControl8;
        private GroupControl groupControl7;
        private PanelControl panelControl2;
        private LabelControl labelControl21;
        private TextEdit txtKalan2;
        private LabelControl labelControl34;
        private TextEdit txtAgreementAmount3;
        private GroupControl groupControl11;
        private GroupControl groupControl9;
        public BindingSource mAINSTOCKBindingSource;
        private GridColumn colDELIVERYCOST;
        private GroupControl groupControl6;
        private GridControl gridBakiye;
        private GridView gridViewBakiye;
        private GridColumn kodColumn;
        private GridColumn gridColumnFiyatlar;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private GridColumn gridD;
        private TextEdit txtOrderNo;
        private LabelControl labelControl35;
        private GridColumn gridColumn21;
        private GridColumn colEX;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLookGrupEx;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repoCombo;
        private SimpleButton btnExcelExportMovement;
        private SimpleButton btnCleanPricaAgreementDesign;
        private LabelControl lblTopluEksi;
        private TextEdit txtTopluEksi;
        private SimpleButton btnTopluEksi;
        private IContainer components = null;

        /// <summary>
        /// Field initializers such as logop and priceproductsList run before this body, so they
        /// already exist when InitializeComponent is called.
        /// </summary>
        public BaglantiEkle()
        {
            InitializeComponent();

        }

        private void BaglantiEkle_KeyDown(object sender, KeyEventArgs e)
        {

            // Escape closes the form at once; this handler makes no save step of its own first.
            if (e.KeyCode == Keys.Escape)

                this.Close();

            else if (e.KeyCode == Keys.F2 && btnKaydet.Visible)
                btnKaydet_Click(null, null);

        }

        /// <summary>
        /// Loads the priced-product list away from the UI thread. Callers that await this method
        /// get control back once the outer task created by StartNew has completed.
        /// </summary>
        private async Task RunTaskGETPricedProducts()
        {
            // StartNew queues the lambda on the thread pool, so the repository call does not block
            // the form's message loop. The lambda contains no await, so its body runs to the end
            // inside that pool task.
            await Task.Factory.StartNew(async () =>
            {
                try
                {
                    // A new repository is created for each load, so nothing is shared with other
                    // queries in the form.
                    var rp = new garleniaRepository();
                    // The assignment runs on a pool thread, so the old list reference may still be
                    // visible to UI code until it completes. If the call throws, the field keeps
                    // its previous value.
                    priceproductsList = rp.GetPRICEPRODUCTS();
                }
                catch (Exception ex)
                {

                    // Each failure is recorded twice: once through Logger with the exception
                    // object, and once through logop with the message and stack trace joined by a
                    // newline, the tags "find" and "object", and this form's Name.
                    Logger.AddLog(ex);
                    logop.DataErors(ex.Message + "\n" + ex.StackTrace, "find", "object", this.Name);
                }
            });
        }

        /// <summary>
        /// Refreshes acikSiparis and teslimSiparis for the current agreement and card. With no
        /// agreement, or one whose ID is 0, both fields keep whatever they held before, which is
        /// null if this method never ran with a saved agreement.
        /// </summary>
        private void getSums()
        {
            // ID 0 marks a record not yet saved, so it has no totals to fetch; the null check also
            // stops main.ID from throwing.
            if (main != null && main.ID != 0)
            {
                var repository = new garleniaRepository();
                // The two calls pass the same card ID, agreement ID and -1 values and differ only
                // in the boolean. For example, with crdn.ID 12 and main.ID 5, both query card 12
                // and agreement 5, and the false and true results go into acikSiparis and
                // teslimSiparis.
                acikSiparis = repository.GetFindAmountAgrement(crdn.ID, main.ID, -1, false, -1);
                teslimSiparis = repository.GetFindAmountAgrement(crdn.ID, main.ID, -1, true, -1);
            }


        }

        /// <summary>
        /// Returns the voucher lines tied to the current agreement, or null when no agreement is
        /// saved. Callers must check for null, because this method never returns an empty list in
        /// that case.
        /// </summary>
        private List<VOUCHERLINES> getMovementAgreement()
        {
            if (main != null && main.ID != 0)
            {
                var repository = new garleniaRepository();
                // The argument order here is agreement ID then card ID, the reverse of
                // GetFindAmountAgrement, where the card ID comes first.
                return repository.GetVOUCHERLINESAgreement(main.ID, crdn.ID);
            }
            else
                return null;
        }
    }
}
