using CefSharp;
using DevExpress.Utils.Extensions;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraBars.Viewing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraWaitForm;
using FluentFTP;
using RalreMex.Common.Data.EDI;
using RalreMex.Common.Shared;
using RalreMex.Data.Model;
using RalreMex.Data.Model.Model;
using RalreMex.ExchangeRates;
using RalreMex.Forms.B2B;
using RalreMex.Forms.Common;
using RalreMex.Forms.Common.B2B;
using RalreMex.Forms.Common.Bascule;
using RalreMex.Forms.Common.CurrentAccount;
using RalreMex.Forms.Common.Extras;
using RalreMex.Forms.Common.Finance.Banka;
using RalreMex.Forms.Common.Finance.BankingModel;
using RalreMex.Forms.Common.Finance.CekSenet;
using RalreMex.Forms.Common.Finance.Kasa;
using RalreMex.Forms.Common.Finance.OdemePlan;
using RalreMex.Forms.Common.Muhasebe;
using RalreMex.Forms.Common.Options;
using RalreMex.Forms.Common.Order;
using RalreMex.Forms.Common.Portals;
using RalreMex.Forms.Common.Price;
using RalreMex.Forms.Common.Price.Baglanti;
using RalreMex.Forms.Common.Production;
using RalreMex.Forms.Common.Receipt;
using RalreMex.Forms.Common.Reports;
using RalreMex.Forms.Common.Shortcuts;
using RalreMex.Forms.Common.Stock;
using RalreMex.Forms.Definitions;
using RalreMex.Forms.Extras.ExternalAppForms;
using RalreMex.Forms.Finance.Banka;
using RalreMex.Forms.Finance.CekSenet;
using RalreMex.Forms.Finance.Kasa;
using RalreMex.Forms.Options;
using RalreMex.Forms.Options.DATALOAD;
using RalreMex.Forms.Options.DataMigration;
using RalreMex.Forms.Options.settings;
using RalreMex.Forms.Options.Vendors;
using RalreMex.Forms.Price;
using RalreMex.Forms.Price.Baglanti;
using RalreMex.Forms.Production;
using RalreMex.Forms.Reports;
using RalreMex.Forms.Stock;
using Newtonsoft.Json.Linq;
using NReco.PdfGenerator;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Policy;
using System.Threading;
using System.Threading.Tasks.Dataflow;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Interop;
using CefSharp.Wpf;

namespace RalreMex
{
    public partial class MainPage : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Each window field here and in the Forms region holds the single open instance of one
        /// work window. It is null until first opened and keeps pointing at the disposed form after
        /// the window is closed, until the next click replaces it.
        /// </summary>
        public RalreMex.Forms.Common.Order.Orders bOrder;
        public RalreMex.Forms.Common.B2B.SevkiyatYap b2bOrdersSevkiyat;
        BarkodluStoklarGeneral bStokGeneral;
        ExRates eRate;
        DateTime lastClick;
        InvPortal port;
#if SCREEN_NOT_WRITTEN // its screen is left out (README)
        SMSRapor smsR;
#endif
        ProductionAreaSettings pSettings;
        ProductionReport prodR;
        ProductionModel productionM;
        KullaniciMenu kMenu;
        PazaryeriMenu bazarMenu;
        OnlineBank kbank;

        public string userName { get; set; }
        public string psx { get; set; }
        public KantarMenu kantarMenu { get; set; }
        public static MainPage MainPageInstance { get; set; } = null;

        private static EdiHub ediHubInstance = null;
        /// <summary>
        /// Built on first read and then cached, so the hub keeps the GLN it was created with even
        /// if config.EdiGLN changes later. While the GLN is blank, every read returns null and
        /// nothing is cached, so a later read can still create the hub once a GLN is configured.
        /// Callers must handle a null result.
        /// </summary>
        public static EdiHub EdiHubInstance
        {
            get
            {
                if (ediHubInstance != null) return ediHubInstance;
                else if (string.IsNullOrWhiteSpace(RalreMex.Common.SingleSharedComplex.config?.EdiGLN))
                {
                    // No hub is created for a null config or a blank GLN; the ?. on config means a
                    // missing config lands here instead of throwing.
                    return null;
                }
                else return ediHubInstance = new EdiHub(RalreMex.Common.SingleSharedComplex.config?.EdiGLN);
            }
        }

        #region Controls
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer1;
        private DevExpress.XtraEditors.Controls.CalendarControl calendarControl1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement elementMalzemeler;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlCariler;
        private DevExpress.XtraBars.Navigation.AccordionControlElement foldersDrafts;
        private DevExpress.XtraBars.Navigation.AccordionControlElement foldersSentItems;
        private DevExpress.XtraBars.Navigation.AccordionControlElement elementCalendar;
        private DevExpress.XtraBars.Navigation.AccordionControlElement elementNewEvent;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement7;
        private DevExpress.XtraBars.Navigation.AccordionControlElement elementPeople;
        private DevExpress.XtraBars.Navigation.AccordionControlElement elementSettings;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement2;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement9;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement14;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement10;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement13;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement6;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement8;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement11;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement12;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement16;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement17;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionFinanceTransactions;
        private System.IO.FileSystemWatcher fileSystemWatcher1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarDockingMenuItem barDockingMenuItem1;
        private DevExpress.XtraBars.SkinDropDownButtonItem skinDropDownButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSparklineEdit repositoryItemSparklineEdit1;
        private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator2;
        private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator3;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement23;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator4;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionKasa;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionKasalar;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionKasaFisleri;
        private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator5;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement26;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionBanks;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement29;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionBankFiches;
        private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator7;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionCekSenet;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionCekSenetListesi;
        private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator8;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionProduction;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement36;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategory1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarToggleSwitchItem barToggleSwitchItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement39;
        private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement42;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement43;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement44;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement45;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement46;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement47;
        private DevExpress.XtraBars.BarHeaderItem lblSaat;
        private DevExpress.XtraBars.BarHeaderItem lblTarih;
        private System.Windows.Forms.Timer timerSaat;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
        private DevExpress.XtraBars.Docking2010.Views.NoDocuments.NoDocumentsView noDocumentsView1;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement4;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement5;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement15;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement41;
        private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator9;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement51;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement53;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement52;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement54;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement56;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement48;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement55;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement32;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement58;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement62;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement59;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement60;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement61;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement57;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement63;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionVeriAktarim;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionBankAccounts;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlTasarim;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement24;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement25;
        private DevExpress.XtraBars.BarStaticItem lbl_version;
        private System.ComponentModel.BackgroundWorker backgroundWorkerLoad;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraBars.BarStaticItem lblUSD;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement31;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlAmbar;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement37;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement38;
        private DevExpress.XtraBars.BarStaticItem barDbName;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionCekSenetFisleri;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionCekSenetKasalari;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement64;
        private DevExpress.XtraBars.BarStaticItem barEfatura;
        private DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel repositoryItemHypertextLabel1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraBars.BarEditItem barKDVGuncel;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoGuncelKdv;
        private DevExpress.XtraBars.BarButtonItem btnYenile;
        private DevExpress.XtraEditors.Repository.RepositoryItemRatingControl repositoryItemRatingControl1;
        private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator10;
        private System.Windows.Forms.BindingSource taxTotalYearBindingSource;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraBars.BarEditItem btnYearKDV;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionMuhasebe;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionKDV;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionBA;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionBS;
        private DevExpress.XtraBars.BarEditItem lookDepo;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryDepo;
        private DevExpress.XtraBars.BarEditItem barEditItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement65;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraBars.BarButtonItem btnKisaYol;
        private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator11;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement3;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionCariHareket;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionOdemeTahsilatPlani;
        private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator12;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionMuhasebeAKtarim;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement50;
        private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator13;
        private DevExpress.XtraBars.BarButtonItem barBtn_Help;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement66;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement67;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlB2B;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionSanalPosTransactions;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionB2BSiparis;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionB2BUsers;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlPosTaksitSettings;
        private DevExpress.XtraBars.BarButtonItem lblMerkez;
        private DevExpress.XtraBars.BarButtonItem lblOto;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlKur;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timerLoader;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlSanalPos;
        private DevExpress.XtraBars.BarButtonItem btnB2B;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlKantar;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement68;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement69;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionEnvanterRapor;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionStokHareket;
        private DevExpress.XtraBars.BarButtonItem lblSpecialCurrency;
        private DevExpress.XtraBars.BarButtonItem lblSpecialCurrency2;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionFisRaporlari;
        private DevExpress.XtraBars.BarButtonItem testButton;
        private DevExpress.XtraBars.BarButtonItem btnFasProduction;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionSMS;
        private DevExpress.XtraBars.BarButtonItem btnSMS;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionProductionArea;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement35;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionProductinReport;
        private DevExpress.XtraBars.BarButtonItem btnHelp;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionBazars;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionB2BExchangeRates;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement71;
        private DevExpress.XtraBars.BarButtonItem btnMarket;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionSanalPosAyar;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnRaporRalvaro;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement72;
        private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator14;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement73;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement74;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionDiscount;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlProductionPlan;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement75;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionBelvaroBank;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement76;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement77;
        private DevExpress.XtraBars.BarButtonItem btnKKPAY;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionBelvaroPaySettings;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlExRate;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement78;

        #endregion Controls

        #region Forms

        /// <summary>
        /// These are read only through the "field != null &amp;&amp; field.Created" check, so a
        /// stale reference to a closed form is expected and harmless to that check.
        /// </summary>
        AnaStokKayitlar aKayit { get; set; }
        FaturaRaporu aRapor { get; set; }
        Forms.Common.Options.Ayarlar ayer { get; set; }
        BABS baForm { get; set; }
        Bankalar banklar { get; set; }
        RalreMex.Forms.Common.Finance.Banka.BankaFisleri bfisler { get; set; }
        BaglantiliFiyatlar bfiyt { get; set; }
        BaglantisizFiyatlar bfiytsz { get; set; }
        BankaHesaplar bHesaplar { get; set; }
        Baglantilar bler { get; set; }
        BABS bsForm { get; set; }
        BarkodluStoklar bStoklar { get; set; }
       CekKasalar CekKasalar { get; set; }
        OlcuCetveliAyar cet { get; set; }
        CariHareketFisleri cfisler { get; set; }
        DebitLines dline { get; set; }
        ExternalTransfer xmlt { get; set; }
        PayPlans oPlan { get; set; }
        CekFisleri CFisleri { get; set; }
        cariler cLer { get; set; }
        CariHareket cListe { get; set; }
        CekListesi CListesi { get; set; }
        depoAyar depoAyar { get; set; }
        DepoDurum dpdurum { get; set; }
        RalreMex.Forms.Reports.DolumRaporu dRapor { get; set; }
        KarZararRaporu karRapor { get; set; }
#if SCREEN_NOT_WRITTEN // its screen is left out (README)
        uretimRaporu fRaport { get; set; }
#endif
        Fiches fisAcilis { get; set; }
        Fiches fisdolum { get; set; }
        Fiches fisGirisCikis { get; set; }
        Fiches fisTransfer { get; set; }
        EnvanterRaporu envRapor { get; set; }
        StokHareket stkHareket { get; set; }
        B2BSiparisler b2bORders { get; set; }
        KantarRaporu kantarRapor { get; set; }
        SanalPoslar sposlar { get; set; }
        PosTaksitAyar posTayar { get; set; }
        B2BCariler bCariler { get; set; }
        SanalPosAyar sAyarlari { get; set; }
        StandartListe fListe { get; set; }
        Orders fOrder { get; set; }
        RalreMex.Forms.Reports.FisRaporu fRapor { get; set; }
        Vouchers ftrAlis { get; set; }
        Vouchers ftrSatis { get; set; }
        ITargetBlock<DateTimeOffset> rateUpdateBlock { get; set; }
        CancellationTokenSource rateUpdateToken { get; set; }
       GazTanimlari gtanim { get; set; }
        ITHALURETIM ithalimpors { get; set; }
        KasaFisleri kasaFis { get; set; }
        Forms.Common.Muhasebe.KDVBeyan kBeyan { get; set; }
        Kasalar kslar { get; set; }
        OlcuBirimleri oBirim { get; set; }
#if SCREEN_NOT_WRITTEN // its screen is left out (README)
        shortcuts s { get; set; }
#endif
        shortcut10 sturkuvaz { get; set; }
        shortcutsTeam shorTeam { get; set; }
#if SCREEN_NOT_WRITTEN // its screen is left out (README)
        shortcut13 short13 { get; set; }
#endif
        StokKartlari sKart { get; set; }
        GenelHareket ghareket { get; set; }
        IrsaliyeRaporu sRapor { get; set; }
        CariBakiyelerRaporu tlcari { get; set; }
        List<TaxTotalMonth> totaltxmo { get; set; }
        List<TaxTotalYear> totaltxye { get; set; }
        TehlikeliTanimlari ttanim { get; set; }
        List<BRANCH> bracnhes { get; set; }
        Fiches uretimFisi { get; set; }
        UretimSTD urtstd { get; set; }
        ExcelAktarim veriAktar { get; set; }
        Voucher vr { get; set; }
        Vouchers vrs { get; set; }
        Vouchers vrsSatis { get; set; }
        TKPPortal wp2 { get; set; }
        OBSPortal wp3 { get; set; }

        #endregion Forms

        #region MyRegion

        int count = 0;

        bool EdiSet = false;

        logOperator logop = new logOperator();

        #endregion MyRegion

        #region Create

        /// <summary>
        /// MainPageInstance is assigned last, so any code run from InitializeComponent or
        /// RepeatingUpdate that reads MainPageInstance still sees null, or a previously constructed
        /// MainPage, not this one.
        /// </summary>
        public MainPage()
        {
            InitializeComponent();
            RepeatingUpdate();
            // Both navigation panels start hidden; code elsewhere has to make them visible.
            accordionControlB2B.Visible = false;
            accordionControl.Visible = false;
            // Static and overwritten by each new MainPage, so it always points at the most
            // recently constructed main window.
            MainPageInstance = this;
        }

        #endregion Create

        #region Malzeme

        public void foldersDrafts_Click(System.Object sender, System.EventArgs e)
        {
            // Created becomes false once the form is closed and disposed. A closed window is
            // therefore rebuilt, and an open one is brought to the front instead of being opened
            // twice.
            if (sKart != null && sKart.Created)
            {
                sKart.BringToFront();
            }
            else
            {
                sKart = new StokKartlari();
                // Subscribed only when the form is created, never on reuse, so the handler runs
                // once per raise. The child asks the main window for the barcode stock window, and
                // the request goes through the same single-instance check below.
                sKart.Element14Click += accordionControlElement14_Click;
                // MdiParent is set before Show so the form opens inside the main window rather
                // than as a separate top-level window.
                sKart.MdiParent = this;
                sKart.Show();
            }
        }

        /// <summary>
        /// Same open-or-activate rule as the stock cards window; the existing window is only
        /// brought to the front, not reloaded.
        /// </summary>
        public void accordionControlCariler_Click(System.Object sender, System.EventArgs e)
        {
            if (cLer != null && cLer.Created)
            {
                cLer.BringToFront();
            }
            else
            {
                cLer = new cariler();
                cLer.MdiParent = this;
                cLer.Show();
            }
        }

        /// <summary>
        /// PROGRAMTYPE is read on every click, so the value at click time picks which window opens.
        /// The two windows are tracked in separate fields, so if the value changes while the
        /// program runs, both can be open at once.
        /// </summary>
        public void accordionControlElement14_Click(System.Object sender, System.EventArgs e)
        {
            // PROGRAMTYPE 1 opens BarkodluStoklar; any other value, including 0, opens
            // BarkodluStoklarGeneral.
            if (RalreMex.Common.SingleSharedComplex.config.PROGRAMTYPE == (int)KiviProgramType.KiviTupnet)
            {
                if (bStoklar != null && bStoklar.Created)
                {
                    bStoklar.BringToFront();
                }
                else
                {
                    // Unlike BarkodluStoklarGeneral, this window gets no Element14Click handler.
                    bStoklar = new BarkodluStoklar();
                    bStoklar.MdiParent = this;
                    bStoklar.Show();
                }
            }
            else
            {
                if (bStokGeneral != null && bStokGeneral.Created)
                {
                    bStokGeneral.BringToFront();
                }
                else
                {
                    bStokGeneral = new BarkodluStoklarGeneral();
                    // Raising Element14Click from this window comes back into this method. With
                    // the window still open, that only brings it to the front.
                    bStokGeneral.Element14Click += accordionControlElement14_Click;
                    bStokGeneral.MdiParent = this;
                    bStokGeneral.Show();
                }
            }
        }

        /// <summary>
        /// Unlike the other entries, an already open window is also refreshed, so clicking the menu
        /// item again reloads its list.
        /// </summary>
        public void accordionControlElement42_Click(System.Object sender, System.EventArgs e)
        {
            if (vrs != null && vrs.Created)
            {
                vrs.BringToFront();
                // The refresh handler is called directly with null sender and args, so it must not
                // read either of them.
                vrs.btnYenile_ItemClick(null, null);
            }
            else
            {
                vrs = new Vouchers();
                // trcode is assigned before Show so that it is already in place when the form
                // loads.
                vrs.trcode = (int)TRCODEENM.ALIM_IRSALIYESI;
                // Handlers are attached only on creation. They let this window open other work
                // windows through the main window's single-instance methods.
                vrs.B2BSiparisClicked += accordionB2BSiparis_Click;
                vrs.Element4Clicked += accordionControlElement4_Click;
                vrs.Element5Clicked += accordionControlElement5_Click;
                vrs.Element15Clicked += accordionControlElement15_Click;
                // Wired back to this same method: when the window raises it while still open, it
                // is brought to the front and refreshed rather than a second Vouchers window being
                // created.
                vrs.Element42Clicked += accordionControlElement42_Click;
                vrs.MdiParent = this;
                vrs.Show();
            }
        }

        #endregion Malzeme
    }
}
