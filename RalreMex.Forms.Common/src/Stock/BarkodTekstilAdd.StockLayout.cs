/*
 * Builds the form's tabbed layout, editors, grids, binding sources and background workers.
 */
namespace RalreMex.Forms.Common.Stock
{
    partial class BarkodTekstilAdd
    {
        /// <summary>
        /// Creates every control before calling the three continuation parts that configure them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraPrinting.BarCode.QRCodeGenerator qrCodeGenerator1 = new DevExpress.XtraPrinting.BarCode.QRCodeGenerator();
            this.wAREHOUSESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pRODUCESTDSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.mAINSTOCK_SPECBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceGazMainStock = new System.Windows.Forms.BindingSource(this.components);
            this.uNITSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.mAINSTOCKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceProducer = new System.Windows.Forms.BindingSource(this.components);
            this.iMPORTERBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cARDSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gAZTYPEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.backgroundWorkerSave = new System.ComponentModel.BackgroundWorker();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl14 = new DevExpress.XtraEditors.GroupControl();
            this.txtBarkod = new DevExpress.XtraEditors.BarCodeControl();
            this.panelControl12 = new DevExpress.XtraEditors.PanelControl();
            this.txtSpecialCode = new DevExpress.XtraEditors.TextEdit();
            this.txtModel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.lookCurrency = new DevExpress.XtraEditors.LookUpEdit();
            this.cURRENCIESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtDoluAgirlik = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtBosAgirlik = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtCalismaBasinc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtEtKalinligi = new DevExpress.XtraEditors.TextEdit();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.txtRenk = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtGram = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtTakipNo = new DevExpress.XtraEditors.TextEdit();
            this.txtQantity = new DevExpress.XtraEditors.TextEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl10 = new DevExpress.XtraEditors.GroupControl();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.lookDepo = new DevExpress.XtraEditors.LookUpEdit();
            this.comboStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.comboFULLNESS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtExplanation = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.comboAktif = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.txtSeriNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtTxGUID = new DevExpress.XtraEditors.ButtonEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.lookStokSpec = new DevExpress.XtraEditors.LookUpEdit();
            this.comboGrup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.txtKDV = new DevExpress.XtraEditors.TextEdit();
            this.txtCODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.lookMainStok = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCODE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRODUCT1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKIND = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNIT1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREALNAME1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEXPLAIN1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMIX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnProducer = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.txtProduceDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bUNDLESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMAINSTOCK_KIND = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSPEC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colEXPLANATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCHECKTTS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBUNDLEDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnDemeteEkle = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.txtDemetAciklama = new DevExpress.XtraEditors.MemoEdit();
            this.lookDemetBul = new DevExpress.XtraEditors.LookUpEdit();
            this.bARCODESTOCKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.lookDemet = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtKapasiteDemet = new DevExpress.XtraEditors.TextEdit();
            this.lookBirimDemet = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtTarihDemet = new DevExpress.XtraEditors.DateEdit();
            this.tabNavigationPage3 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.tESTSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl9 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.mUAYENEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMUAYENEDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGECERLILIKDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonSil = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colBEYANDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKURUMID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnKurum = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colACIKLAMA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKURUMID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemSearchLookCards = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCODE2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
            this.lookMuayeneKurum = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.txtGecerlilik = new DevExpress.XtraEditors.DateEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.txtBeyanTarih = new DevExpress.XtraEditors.DateEdit();
            this.txtMuayeneAciklama = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.txtMuayeneTarih = new DevExpress.XtraEditors.DateEdit();
            this.tabNavigationPage4 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.tabNavigationPage5 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceTup_hareket = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewHareket = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCariKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCariUnvan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDOCUMENTNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTRCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDEBIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRODUCT2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKIND1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQUANTITY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNIT2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWAREHOUSE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEX1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCURRENCY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.btnRapor = new DevExpress.XtraEditors.SimpleButton();
            this.btnGetir = new DevExpress.XtraEditors.SimpleButton();
            this.txtDate2 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.txtDate1 = new DevExpress.XtraEditors.DateEdit();
            this.tab_Bazaar = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.bazaarProductControl1 = new RalreMex.Forms.Extras.Bazaar.Product.BazaarProductControl();
            this.backgroundWorkerFind = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerLoad = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerSetBundle = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerDelete = new System.ComponentModel.BackgroundWorker();
            this.backgroundMuayene = new System.ComponentModel.BackgroundWorker();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.backgroundWorkerGet = new System.ComponentModel.BackgroundWorker();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.CheckSeri = new DevExpress.XtraEditors.CheckButton();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.wAREHOUSESBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRODUCESTDSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAINSTOCK_SPECBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceGazMainStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uNITSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAINSTOCKBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProducer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iMPORTERBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cARDSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gAZTYPEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.tabNavigationPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl14)).BeginInit();
            this.groupControl14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).BeginInit();
            this.panelControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpecialCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cURRENCIESBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDoluAgirlik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBosAgirlik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalismaBasinc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEtKalinligi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).BeginInit();
            this.panelControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRenk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGram.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTakipNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).BeginInit();
            this.groupControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookDepo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboFULLNESS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExplanation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboAktif.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeriNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxGUID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookStokSpec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboGrup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKDV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookMainStok.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnProducer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduceDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduceDate.Properties)).BeginInit();
            this.tabNavigationPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bUNDLESBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDemetAciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookDemetBul.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bARCODESTOCKBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookDemet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKapasiteDemet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookBirimDemet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarihDemet.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarihDemet.Properties)).BeginInit();
            this.tabNavigationPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tESTSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).BeginInit();
            this.groupControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUAYENEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonSil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnKurum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookCards)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
            this.groupControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookMuayeneKurum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGecerlilik.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGecerlilik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeyanTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeyanTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMuayeneAciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMuayeneTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMuayeneTarih.Properties)).BeginInit();
            this.tabNavigationPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.tabNavigationPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTup_hareket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHareket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate1.Properties)).BeginInit();
            this.tab_Bazaar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).BeginInit();
            this.panelControl11.SuspendLayout();
            this.SuspendLayout();
            // 
            // wAREHOUSESBindingSource
            // 
            this.wAREHOUSESBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.WAREHOUSES);
            // 
            // pRODUCESTDSBindingSource
            // 
            this.pRODUCESTDSBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.PRODUCESTDS);
            // 
            // mAINSTOCK_SPECBindingSource
            // 
            this.mAINSTOCK_SPECBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.MAINSTOCK_SPEC);
            // 
            // bindingSourceGazMainStock
            // 
            this.bindingSourceGazMainStock.DataSource = typeof(RalreMex.Data.Model.Model.MAINSTOCK);
            // 
            // uNITSBindingSource
            // 
            this.uNITSBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.UNITS);
            // 
            // mAINSTOCKBindingSource
            // 
            this.mAINSTOCKBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.MAINSTOCK);
            // 
            // bindingSourceProducer
            // 
            this.bindingSourceProducer.DataSource = typeof(RalreMex.Data.Model.Model.IMPORTERPRODUCER);
            // 
            // iMPORTERBindingSource
            // 
            this.iMPORTERBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.IMPORTERPRODUCER);
            // 
            // cARDSBindingSource
            // 
            this.cARDSBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.CARDS);
            // 
            // gAZTYPEBindingSource
            // 
            this.gAZTYPEBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.GAZTYPE);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // backgroundWorkerSave
            // 
            this.backgroundWorkerSave.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerSave_DoWork);
            this.backgroundWorkerSave.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerSave_RunWorkerCompleted);
            // 
            // tabPane1
            // 
            this.tabPane1.AllowHtmlDraw = true;
            this.tabPane1.AppearanceButton.Hovered.Font = new System.Drawing.Font("Segoe UI Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tabPane1.AppearanceButton.Hovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.tabPane1.AppearanceButton.Hovered.Options.UseFont = true;
            this.tabPane1.AppearanceButton.Pressed.Font = new System.Drawing.Font("Segoe UI Black", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tabPane1.AppearanceButton.Pressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tabPane1.AppearanceButton.Pressed.Options.UseFont = true;
            this.tabPane1.AppearanceButton.Pressed.Options.UseForeColor = true;
            this.tabPane1.Controls.Add(this.tabNavigationPage1);
            this.tabPane1.Controls.Add(this.tabNavigationPage2);
            this.tabPane1.Controls.Add(this.tabNavigationPage3);
            this.tabPane1.Controls.Add(this.tabNavigationPage4);
            this.tabPane1.Controls.Add(this.tabNavigationPage5);
            this.tabPane1.Controls.Add(this.tab_Bazaar);
            this.tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane1.Location = new System.Drawing.Point(0, 0);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage1,
            this.tabNavigationPage2,
            this.tabNavigationPage3,
            this.tabNavigationPage4,
            this.tabNavigationPage5,
            this.tab_Bazaar});
            this.tabPane1.RegularSize = new System.Drawing.Size(962, 654);
            this.tabPane1.SelectedPage = this.tabNavigationPage1;
            this.tabPane1.Size = new System.Drawing.Size(962, 654);
            this.tabPane1.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.tabPane1.TabIndex = 0;
            this.tabPane1.Text = "tabPane1";
            this.tabPane1.TransitionType = DevExpress.Utils.Animation.Transitions.ReelHorizontal;
            this.tabPane1.SelectedPageChanging += new DevExpress.XtraBars.Navigation.SelectedPageChangingEventHandler(this.tabPane1_SelectedPageChanging);
            // 
            // tabNavigationPage1
            // 
            this.tabNavigationPage1.Caption = "Detayları";
            this.tabNavigationPage1.Controls.Add(this.groupControl1);
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            this.tabNavigationPage1.Size = new System.Drawing.Size(962, 625);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.groupControl14);
            this.groupControl1.Controls.Add(this.panelControl12);
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Controls.Add(this.panelControl10);
            this.groupControl1.Controls.Add(this.groupControl10);
            this.groupControl1.Controls.Add(this.groupControl3);
            this.groupControl1.Controls.Add(this.panelControl5);
            this.groupControl1.Controls.Add(this.panelControl3);
            this.groupControl1.Controls.Add(this.panelControl2);
            this.groupControl1.Controls.Add(this.panelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(962, 625);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Stok Bilgileri";
            // 
            // groupControl14
            // 
            this.groupControl14.Controls.Add(this.txtBarkod);
            this.groupControl14.Location = new System.Drawing.Point(739, 27);
            this.groupControl14.Name = "groupControl14";
            this.groupControl14.Size = new System.Drawing.Size(211, 212);
            this.groupControl14.TabIndex = 38;
            this.groupControl14.Text = "Barkod";
            // 
            // txtBarkod
            // 
            this.txtBarkod.AutoModule = true;
            this.txtBarkod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBarkod.Location = new System.Drawing.Point(2, 23);
            this.txtBarkod.Module = 10D;
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Padding = new System.Windows.Forms.Padding(10, 2, 10, 0);
            this.txtBarkod.Size = new System.Drawing.Size(207, 187);
            qrCodeGenerator1.Version = DevExpress.XtraPrinting.BarCode.QRCodeVersion.Version1;
            this.txtBarkod.Symbology = qrCodeGenerator1;
            this.txtBarkod.TabIndex = 0;
            // 
            // panelControl12
            // 
            this.panelControl12.Controls.Add(this.txtSpecialCode);
            this.panelControl12.Controls.Add(this.txtModel);
            this.panelControl12.Controls.Add(this.labelControl36);
            this.panelControl12.Controls.Add(this.labelControl37);
            this.panelControl12.Location = new System.Drawing.Point(5, 336);
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(438, 83);
            this.panelControl12.TabIndex = 4;
            // 
            // txtSpecialCode
            // 
            this.txtSpecialCode.Location = new System.Drawing.Point(85, 47);
            this.txtSpecialCode.Name = "txtSpecialCode";
            this.txtSpecialCode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSpecialCode.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtSpecialCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtSpecialCode.Properties.Appearance.Options.UseFont = true;
            this.txtSpecialCode.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtSpecialCode.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtSpecialCode.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtSpecialCode.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtSpecialCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSpecialCode.Size = new System.Drawing.Size(343, 28);
            this.txtSpecialCode.TabIndex = 1;
            this.txtSpecialCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lookMainStok_KeyDown);
            // 
            // txtModel
            // 
            this.txtModel.Location = new System.Drawing.Point(85, 13);
            this.txtModel.Name = "txtModel";
            this.txtModel.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtModel.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtModel.Properties.Appearance.Options.UseBackColor = true;
            this.txtModel.Properties.Appearance.Options.UseFont = true;
            this.txtModel.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtModel.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtModel.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtModel.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtModel.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtModel.Size = new System.Drawing.Size(342, 28);
            this.txtModel.TabIndex = 0;
            this.txtModel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lookMainStok_KeyDown);
            // 
            // labelControl36
            // 
            this.labelControl36.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl36.Appearance.Options.UseFont = true;
            this.labelControl36.Location = new System.Drawing.Point(12, 16);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(44, 21);
            this.labelControl36.TabIndex = 15;
            this.labelControl36.Text = "Model";
            // 
            // labelControl37
            // 
            this.labelControl37.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl37.Appearance.Options.UseFont = true;
            this.labelControl37.Location = new System.Drawing.Point(12, 51);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(62, 21);
            this.labelControl37.TabIndex = 11;
            this.labelControl37.Text = "Özel Kod";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.lookCurrency);
            this.groupControl2.Controls.Add(this.labelControl19);
            this.groupControl2.Controls.Add(this.labelControl11);
            this.groupControl2.Controls.Add(this.txtDoluAgirlik);
            this.groupControl2.Controls.Add(this.labelControl10);
            this.groupControl2.Controls.Add(this.txtBosAgirlik);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.txtCalismaBasinc);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.txtEtKalinligi);
            this.groupControl2.Location = new System.Drawing.Point(5, 425);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(438, 143);
            this.groupControl2.TabIndex = 6;
            this.groupControl2.Text = "Fiyatlar";
            // 
            // lookCurrency
            // 
            this.lookCurrency.Location = new System.Drawing.Point(82, 32);
            this.lookCurrency.Name = "lookCurrency";
            this.lookCurrency.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lookCurrency.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lookCurrency.Properties.Appearance.Options.UseBackColor = true;
            this.lookCurrency.Properties.Appearance.Options.UseFont = true;
            this.lookCurrency.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.lookCurrency.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.lookCurrency.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.lookCurrency.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.lookCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.lookCurrency.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CURRENCYNAME", "Birim")});
            this.lookCurrency.Properties.DataSource = this.cURRENCIESBindingSource;
            this.lookCurrency.Properties.DisplayMember = "CURRENCYNAME";
            this.lookCurrency.Properties.NullText = "Birim Seçiniz";
            this.lookCurrency.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookCurrency.Properties.ValueMember = "ID";
            this.lookCurrency.Size = new System.Drawing.Size(118, 28);
            this.lookCurrency.TabIndex = 0;
            this.lookCurrency.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lookMainStok_KeyDown);
            // 
            // cURRENCIESBindingSource
            // 
            this.cURRENCIESBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.CURRENCIES);
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Location = new System.Drawing.Point(11, 35);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(57, 21);
            this.labelControl19.TabIndex = 9;
            this.labelControl19.Text = "P. Birimi";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new System.Drawing.Point(233, 110);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(53, 21);
            this.labelControl11.TabIndex = 21;
            this.labelControl11.Text = "Ek Fiyat";
            // 
            // txtDoluAgirlik
            // 
            this.txtDoluAgirlik.EditValue = "0";
            this.txtDoluAgirlik.Location = new System.Drawing.Point(314, 108);
            this.txtDoluAgirlik.Name = "txtDoluAgirlik";
            this.txtDoluAgirlik.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtDoluAgirlik.Properties.Appearance.Options.UseFont = true;
            this.txtDoluAgirlik.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDoluAgirlik.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtDoluAgirlik.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtDoluAgirlik.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtDoluAgirlik.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtDoluAgirlik.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtDoluAgirlik.Properties.Mask.EditMask = "n2";
            this.txtDoluAgirlik.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDoluAgirlik.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDoluAgirlik.Size = new System.Drawing.Size(112, 28);
            this.txtDoluAgirlik.TabIndex = 4;
            this.txtDoluAgirlik.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lookMainStok_KeyDown);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(11, 111);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(65, 21);
            this.labelControl10.TabIndex = 19;
            this.labelControl10.Text = "Kredi Stış";
            // 
            // txtBosAgirlik
            // 
            this.txtBosAgirlik.EditValue = "0";
            this.txtBosAgirlik.Location = new System.Drawing.Point(82, 108);
            this.txtBosAgirlik.Name = "txtBosAgirlik";
            this.txtBosAgirlik.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtBosAgirlik.Properties.Appearance.Options.UseFont = true;
            this.txtBosAgirlik.Properties.Appearance.Options.UseTextOptions = true;
            this.txtBosAgirlik.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtBosAgirlik.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtBosAgirlik.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtBosAgirlik.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtBosAgirlik.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtBosAgirlik.Properties.Mask.EditMask = "n2";
            this.txtBosAgirlik.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtBosAgirlik.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtBosAgirlik.Size = new System.Drawing.Size(116, 28);
            this.txtBosAgirlik.TabIndex = 2;
            this.txtBosAgirlik.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lookMainStok_KeyDown);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(233, 76);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(74, 21);
            this.labelControl9.TabIndex = 17;
            this.labelControl9.Text = "Peşin Satış";
            // 
            // txtCalismaBasinc
            // 
            this.txtCalismaBasinc.EditValue = "0";
            this.txtCalismaBasinc.Location = new System.Drawing.Point(314, 74);
            this.txtCalismaBasinc.Name = "txtCalismaBasinc";
            this.txtCalismaBasinc.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtCalismaBasinc.Properties.Appearance.Options.UseFont = true;
            this.txtCalismaBasinc.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCalismaBasinc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtCalismaBasinc.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtCalismaBasinc.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtCalismaBasinc.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtCalismaBasinc.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtCalismaBasinc.Properties.Mask.EditMask = "n2";
            this.txtCalismaBasinc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCalismaBasinc.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtCalismaBasinc.Size = new System.Drawing.Size(112, 28);
            this.txtCalismaBasinc.TabIndex = 3;
            this.txtCalismaBasinc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lookMainStok_KeyDown);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(11, 76);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(51, 21);
            this.labelControl7.TabIndex = 13;
            this.labelControl7.Text = "Maliyet";
            // 
            // txtEtKalinligi
            // 
            this.txtEtKalinligi.EditValue = "0";
            this.txtEtKalinligi.Location = new System.Drawing.Point(82, 74);
            this.txtEtKalinligi.Name = "txtEtKalinligi";
            this.txtEtKalinligi.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtEtKalinligi.Properties.Appearance.Options.UseFont = true;
            this.txtEtKalinligi.Properties.Appearance.Options.UseTextOptions = true;
            this.txtEtKalinligi.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtEtKalinligi.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtEtKalinligi.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtEtKalinligi.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtEtKalinligi.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtEtKalinligi.Properties.Mask.EditMask = "n2";
            this.txtEtKalinligi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtEtKalinligi.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtEtKalinligi.Size = new System.Drawing.Size(116, 28);
            this.txtEtKalinligi.TabIndex = 1;
            this.txtEtKalinligi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lookMainStok_KeyDown);
            // 
            // panelControl10
            // 
            this.panelControl10.Controls.Add(this.txtRenk);
            this.panelControl10.Controls.Add(this.labelControl14);
            this.panelControl10.Controls.Add(this.labelControl12);
            this.panelControl10.Controls.Add(this.txtGram);
            this.panelControl10.Controls.Add(this.labelControl13);
            this.panelControl10.Controls.Add(this.txtTakipNo);
            this.panelControl10.Controls.Add(this.txtQantity);
            this.panelControl10.Controls.Add(this.labelControl33);
            this.panelControl10.Location = new System.Drawing.Point(5, 247);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(438, 83);
            this.panelControl10.TabIndex = 3;
            // 
            // txtRenk
            // 
            this.txtRenk.Location = new System.Drawing.Point(315, 47);
            this.txtRenk.Name = "txtRenk";
            this.txtRenk.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtRenk.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtRenk.Properties.Appearance.Options.UseBackColor = true;
            this.txtRenk.Properties.Appearance.Options.UseFont = true;
            this.txtRenk.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtRenk.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtRenk.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtRenk.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtRenk.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRenk.Size = new System.Drawing.Size(114, 28);
            this.txtRenk.TabIndex = 3;
            this.txtRenk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lookMainStok_KeyDown);
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Location = new System.Drawing.Point(234, 15);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(68, 21);
            this.labelControl14.TabIndex = 17;
            this.labelControl14.Text = "Miktar/Gr";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
