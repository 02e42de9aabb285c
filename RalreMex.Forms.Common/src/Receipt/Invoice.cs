/*
 * Partial ribbon form for entering and viewing an invoice. It holds the invoice state, the
 * controls with their columns, editors and binding sources, three constructor paths (the two
 * defined here and the property read), and caption(). caption() uses the public trcode field to
 * choose an entry in SingleSharedComplex.trcodes. From that entry it sets the window title and the
 * list of models to pick from, and it also fills the sales-person list from the shared user list.
 * So trcode must hold a matching code before caption() runs.
 */
using DevExpress.XtraBars.Ribbon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors.DXErrorProvider;
using RalreMex.Data.Model.Model;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using RalreMex.Common;
using RalreMex.Common.Shared;
using CustomClass = RalreMex.Data.Model.Model.CustomClass;

namespace RalreMex.Forms.Common.Receipt
{
    public partial class Invoice : RibbonForm
    {
        /// <summary>
        /// Reads SingleSharedPrimal.ISAPIUSER again on every access rather than keeping a copy, so
        /// a change to the shared flag shows up the next time this property is read.
        /// </summary>
        private bool IsAPIUser => SingleSharedPrimal.ISAPIUSER;
        /// <summary>
        /// Parameterless path: only builds the components, so SpecCode3 keeps its field initializer
        /// value of an empty string.
        /// </summary>
        public Invoice()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Explanation defaults to an empty string, so a caller that passes only speccode still
        /// writes an empty string into txtEx1.Text.
        /// </summary>
        public Invoice(string speccode, string Explanation = "")
        {
            // Field initializers run before any constructor body, so this assignment replaces the
            // empty-string initializer of SpecCode3 before InitializeComponent is called.
            SpecCode3 = speccode;
            InitializeComponent();
            // The explanation goes into the memo editor only after InitializeComponent, so txtEx1
            // has already been set up when its Text is assigned.
            txtEx1.Text = Explanation;
        }

        /// <summary>
        /// Empty unless the second constructor supplies a value; the parameterless constructor
        /// never changes it.
        /// </summary>
        private string SpecCode3 = "";
        List<DOCUMENTNOS> dNos;
        /// <summary>
        /// A bool field with no initializer starts as false until code assigns it.
        /// </summary>
        bool firststart;
        List<AGREEMENTS> listAgremment;
        List<CustomClass.DebitModel> listDebit;
        logOperator logop;
        object mainAktar;
        /// <summary>
        /// A DateTime field with no initializer holds DateTime.MinValue until a value is assigned.
        /// </summary>
        DateTime dtNow;
        /// <summary>
        /// The public fields from here down can be set by the code that creates the form; look and
        /// update start as false, trcode starts as 0, and main, vCopy and crdn start as null.
        /// </summary>
        public bool look;
        public INVOICE main;
        /// <summary>
        /// caption() looks up this code in SingleSharedComplex.trcodes, so it must equal the TRCODE
        /// of an existing entry before that method is called.
        /// </summary>
        public int trcode;
        public bool update;
        public VOUCHER vCopy;

        /// <summary>
        /// Starts at zero.
        /// </summary>
        private double oldTotal = 0;

        /// <summary>
        /// Holds invoice lines and stays null until it is assigned.
        /// </summary>
        private List<INVOICELINES> vl;

        public CARDS crdn;

        /// <summary>
        /// Container for the form's components; it is null until something assigns it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Control, grid column, repository editor and binding source fields of the form; they stay
        /// null until the component setup assigns them.
        /// </summary>
        private RibbonPage ribbonPage2;
        private RibbonControl ribbonControl1;
        private RibbonPage ribbonPage3;
        private GroupControl groupControlGrid;
        private TabPane tabPane1;
        private TabNavigationPage tabNavigationPage1;
        private TabNavigationPage tabNavigationPage2;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn colSERINO;
        private GridColumn colMAINSTOKID;
        private GridColumn colDebit;
        private GridColumn colQUANTITY;
        private GridColumn colUNIT;
        private GridColumn colDISCOUNTPER;
        private GridColumn colDISCOUNTAMOUNT;
        private GridColumn colPRICE;
        private GridColumn colTAXAMOUNT;
        private GridColumn colTAXID;
        private GridColumn colTAXPER;
        private GridColumn colTAXINCLUDEDAMOUNT;
        private GridColumn colLINEEXTENSIONAMOUNT;
        private GridColumn colWAREHOUSE;
        private GridColumn colCONNECTEDPRICEID;
        private RepositoryItemButtonEdit btnFindBarcode;
        private RepositoryItemLookUpEdit repositoryItemLookUpDEBIT;
        public BindingSource uNITSBindingSource;
        private RepositoryItemLookUpEdit repositoryItemLookUpUnit;
        private GridColumn gridColumn1;
        private RepositoryItemButtonEdit repositoryItemBtnDel;
        private LabelControl labelControl5;
        private DateEdit txtDate;
        private LabelControl labelControl4;
        private TextEdit txtExpireDay;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        private DateEdit txtExpireDate;
        private PanelControl panelControl4;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private TextEdit txtProjectName;
        private PanelControl panelControl3;
        private PanelControl panelControl2;
        private PanelControl panelControl1;
        private LabelControl labelControl9;
        private LabelControl labelControl8;
        private PanelControl panelControl5;
        private TabNavigationPage tabNavigationPage3;
        private GroupControl groupControl2;
        private PanelControl panelControl8;
        private LabelControl labelControl16;
        private TextEdit txtDiscountPer;
        private LabelControl labelControl14;
        private LabelControl labelControl15;
        private TextEdit txtDiscount;
        private TextEdit txtOrderNo;
        private PanelControl panelControl6;
        private TabNavigationPage tabNavigationPage4;
        private PanelControl panelControl12;
        private LabelControl labelControl22;
        private TextEdit txtCargoCode;
        private LabelControl labelControl23;
        private TextEdit txtCargo;
        private PanelControl panelControl11;
        private LabelControl labelControl17;
        private PanelControl panelControl10;
        private LabelControl labelControl21;
        private TextEdit txtTrackingCode;
        private LabelControl labelControl19;
        private TextEdit txtPlk;
        private PanelControl panelControl9;
        private LabelControl labelControl20;
        private DateEdit txtDeliveryDate;
        private LabelControl labelControl18;
        private LabelControl labelControl25;
        private LookUpEdit lookCurrency;
        private TextEdit txtRate;
        private LabelControl labelControl24;
        private PanelControl panelControl13;
        private LabelControl labelControl27;
        private ComboBoxEdit comboStatus;
        private LabelControl labelControl28;
        public LookUpEdit lookWareHouse;
        private CheckButton btnLock;
        public BindingSource cURRENCIESBindingSource;
        public BindingSource mAINSTOCKBindingSource;
        public BindingSource dEBITTYPESBindingSource;
        private BindingSource aGREEMENTSBindingSource;
        private RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit1;
        private GridView repositoryItemSearchLookUpEdit1View;
        private GridColumn colMAINSTOCK_KIND;
        private GridColumn colPRODUCT;
        private GridColumn gridColumn3;
        private GridColumn colINKDV;
        private GridColumn colOUTKDV;
        private GridColumn colUNIT1;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private RepositoryItemLookUpEdit repositoryItemLookTAX;
        public BindingSource tAXESBindingSource;
        private RepositoryItemLookUpEdit repositoryItemLookAgreemnts;
        private RepositoryItemLookUpEdit repositoryItemLookWareHouse;
        public BindingSource wAREHOUSESBindingSource;
        /// <summary>
        /// Four BackgroundWorker fields (agreement, price, save and load) are declared among the
        /// controls. Any work they do runs off the UI thread, and each worker reports back through
        /// its own events.
        /// </summary>
        private BackgroundWorker backgroundWorkerAgreement;
        private BackgroundWorker backgroundWorkerGetPrice;
        private SimpleButton btnSave;
        private BackgroundWorker backgroundWorkerSave;
        private ComboBoxEdit comboDeliveryType;
        private PanelControl panelControl15;
        private LabelControl labelControl29;
        private LabelControl labelControl30;
        private TextEdit txtNet;
        private TextEdit txtTotalAmount;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private TextEdit txtTaxAmount;
        private TextEdit txtIskonto;
        private PanelControl panelControl7;
        private GridColumn colLINEINFO;
        private SimpleButton btnAktar;
        private GridColumn colID;
        private GridColumn colDocumentNo;
        private TabNavigationPage tabNavigationPage5;
        private PanelControl panelControl17;
        private LabelControl labelControl33;
        private ComboBoxEdit comboFaturaSenaryo;
        private LabelControl labelControl32;
        private ComboBoxEdit comboFaturaTip;
        private PanelControl panelControl16;
        private LabelControl labelControl31;
        private LabelControl labelControl2;
        private ComboBoxEdit comtoEarsivGonderimTipi;
        private ComboBoxEdit comboGonderimTuru;
        private PanelControl panelControl18;
        private LabelControl labelControl35;
        private TextEdit txtEttn;
        private GridColumn colINVOICEID;
        private BindingSource iNVOICELINESBindingSource;
        private TextEdit txtSeri;
        private TextEdit txtSira;
        private BackgroundWorker backgroundWorkerLoad;
        private BindingSource bindingSourceDebits;
        public LookUpEdit lookTaxException;
        private BindingSource taxExceptionNotesBindingSource;
        private LabelControl labelControl3;
        private GridColumn colODOCUMENTNO;
        private GridColumn gridColumn2;
        public ComboBoxEdit comboRG;
        private GridColumn colEx1;
        private CheckEdit checkIrsaliyeli;
        private LookUpEdit lookCardG;
        private GridColumn colCURRENCIES;
        private ComboBoxEdit comboPaymentType;
        private RepositoryItemLookUpEdit repositoryItemLookUpCurrency;
        private LookUpEdit cmbSeri;
        private ButtonEdit buttonEdit1;
        private GridControl grid_ayarlar;
        private GridView gridViewAyarlar;
        private GridColumn kodColumn;
        private GridColumn gridColumnFiyatlar;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private GridColumn gridD;
        private LabelControl labelControl45;
        private LabelControl labelControl44;
        private TextEdit txtKurMain;
        private TextEdit txtDovizli;
        private DateEdit txtDateEdit;
        private LabelControl labelControl36;
        public LookUpEdit lookupUser;
        private BindingSource uSERSBindingSource;
        private MemoExEdit txtEx1;
        public SearchLookUpEdit lookModel;
        private GridView gridView2;
        private GridColumn gridColumn6;
        private BindingSource tRCODEMODELSBindingSource;
        private SimpleButton btnHareket;
        private ComboBoxEdit comboPublish;
        private MemoExEdit txtEx2;
        private LabelControl labelControl1;
        public LookUpEdit lookSalesPerson;
        private LabelControl labelControl26;
        private TextEdit txtCardCode;
        private BindingSource salesBindingSource;
        public LookUpEdit lookpazar;
        private BindingSource bazaarsBindingSource;
        private LabelControl labelControl34;
        private SimpleButton btnFastAdd;
        private TabPane tabPane2;
        private TabNavigationPage tabNavigationPage6;
        private TabNavigationPage tabNavigationPage7;
        private GridControl gridControl2;
        private BindingSource vOUCHERLINESBindingSource;
        private GridView gridView3;
        private GridColumn gridColumn4;
        private GridColumn colMAINSTOCK;
        private GridColumn gridColumn5;
        private GridColumn colDEBTTYPE;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn colCLOSEDPARCEL;
        private GridColumn gridColumn20;
        private GridColumn colTAXABLEAMOUNT;
        private GridColumn gridColumn21;
        private GridColumn colWAREHOUSES;
        private GridColumn colMAINSTOCK1;
        private GridColumn colTRCODEMODELS1;
        private GroupControl groupHizli;
        private RadioGroup radioGroup1;
        private LabelControl labelControl37;
        private TextEdit totalTax;
        private LabelControl labelControl38;
        private PanelControl panelControl14;
        private LabelControl labelControl39;
        private LabelControl labelControl40;
        private TextEdit txtSbt2;
        private TextEdit txtSbt1;
        private TextEdit txtKdvKod1;
        private TextEdit txtKdvKod2;
        private LabelControl labelControl41;
        private LabelControl labelControl42;
        private TextEdit txtKdvStok1;
        public LookUpEdit lookMain2;
        private TextEdit txtKdvStok2;
        private LabelControl labelControl43;
        public LookUpEdit lookStok;
        private LabelControl labelControl46;
        private TextEdit txtMiktar;
        private LabelControl lblMiktarFast;
        private SimpleButton btnAdd;
        public TextEdit txtFiyat;
        private GridColumn colEANCODE;
        public SimpleButton btnFastStock;
        private TextEdit txtUpdateUser;
        private TextEdit txtCreatedUser;
        private LabelControl labelControl48;
        private DateEdit txtDateCreate;

        /// <summary>
        /// Sets the window title, the list of trcode models and the list of sales people from
        /// shared data; it reads trcode and makes no other change to the form's state.
        /// </summary>
        private void caption()
        {
            // FirstOrDefault returns the first entry whose TRCODE equals trcode, and its EX1
            // becomes the form title; for example, with trcode 5 and an entry whose TRCODE is 5,
            // Text takes that entry's EX1. The result is used directly, so a matching entry must
            // exist.
            this.Text = SingleSharedComplex.trcodes.FirstOrDefault(x => x.TRCODE == trcode).EX1;
            // The same search over trcodes is run a second time, and the TRCODEMODELS of the entry
            // it finds becomes the source for the model lookup's binding source.
            tRCODEMODELSBindingSource.DataSource = SingleSharedComplex.trcodes
                .FirstOrDefault(x => x.TRCODE == trcode).TRCODEMODELS;
            // Only users whose USERTYPE equals 10 are kept, and ToList copies them into a new
            // list, so later changes to userList do not reach this binding until caption() runs
            // again. If userList is null, the ?. operator yields null and DataSource is set to
            // null.
            salesBindingSource.DataSource = SingleSharedComplex.userList?.Where(y => y.USERTYPE == 10).ToList();
        }

    }
}
