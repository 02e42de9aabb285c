namespace RalreMex.Forms.Common.CurrentAccount
{
    partial class CariEkle
    {
        /// <summary>
        /// Creates the controls and lays out those InitializeComponentPart2 to Part4 do not: the
        /// account column (groupControl1, with the account kinds in panelControl1), the logo
        /// (groupControl4), the save button; then the three parts finish the setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BtnDetay2 = new DevExpress.XtraEditors.SimpleButton();
            this.CheckSeri = new DevExpress.XtraEditors.CheckButton();
            this.backgroundWorkerLoad = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerSave = new System.ComponentModel.BackgroundWorker();
            this.browse_CardPic = new System.Windows.Forms.OpenFileDialog();
            this.browse_Pic = new System.Windows.Forms.OpenFileDialog();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.cARDGROUPBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cOUNTRYBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cURRENCIESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.checkBayi = new DevExpress.XtraEditors.CheckEdit();
            this.checkBayiCansee = new DevExpress.XtraEditors.CheckEdit();
            this.checkEfatura = new DevExpress.XtraEditors.CheckEdit();
            this.checkMasraf = new DevExpress.XtraEditors.CheckEdit();
            this.checkMusteri = new DevExpress.XtraEditors.CheckEdit();
            this.checkTedarikci = new DevExpress.XtraEditors.CheckEdit();
            this.checkUretici = new DevExpress.XtraEditors.CheckEdit();
            this.colCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCOMMISIONPER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCURRENCYID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommission = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEX1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMAINSTOCK_KIND = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainStockID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPARTICIPATEDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOSTAKSIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRICEPRODUCTS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRODUCT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRODUCTID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSPEC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTAXES1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUSERS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.comboAktif = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboFaturaSenaryo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboGrup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboRG = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBirimFark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSonFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridViewPriceNoAgreement = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grid_ayarlar = new DevExpress.XtraGrid.GridControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.iLCE_TABLEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.iL_TABLEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lblFaturaAdres = new DevExpress.XtraEditors.LabelControl();
            this.lblKod = new DevExpress.XtraEditors.LabelControl();
            this.lookDiscountGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.lookIl = new DevExpress.XtraEditors.LookUpEdit();
            this.lookIlce = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUNIT = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUlke = new DevExpress.XtraEditors.LookUpEdit();
            this.mAINSTOCKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pRICEDISCOUNTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pRICENOAGREEMENTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sALESPERSONBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.searchedMainStock = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage3 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage4 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage5 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage6 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.txtAdres = new DevExpress.XtraEditors.MemoEdit();
            this.txtCep = new DevExpress.XtraEditors.TextEdit();
            this.txtCode = new DevExpress.XtraEditors.ButtonEdit();
            this.txtEfaturaPK = new DevExpress.XtraEditors.TextEdit();
            this.txtExpDay = new DevExpress.XtraEditors.TextEdit();
            this.txtExplanation = new DevExpress.XtraEditors.MemoEdit();
            this.txtExternalCode = new DevExpress.XtraEditors.TextEdit();
            this.txtExtras1 = new DevExpress.XtraEditors.TextEdit();
            this.txtExtras2_1 = new DevExpress.XtraEditors.TextEdit();
            this.txtExtras2_2 = new DevExpress.XtraEditors.TextEdit();
            this.txtExtras3 = new DevExpress.XtraEditors.TextEdit();
            this.txtExtras4 = new DevExpress.XtraEditors.TextEdit();
            this.txtExtras5 = new DevExpress.XtraEditors.TextEdit();
            this.txtFaturaAdres = new DevExpress.XtraEditors.MemoEdit();
            this.txtFax = new DevExpress.XtraEditors.TextEdit();
            this.txtIlgili = new DevExpress.XtraEditors.TextEdit();
            this.txtInvoiceNote = new DevExpress.XtraEditors.TextEdit();
            this.txtKep = new DevExpress.XtraEditors.TextEdit();
            this.txtKorY = new DevExpress.XtraEditors.TextEdit();
            this.txtKorx = new DevExpress.XtraEditors.TextEdit();
            this.txtLimit = new DevExpress.XtraEditors.TextEdit();
            this.txtMail = new DevExpress.XtraEditors.TextEdit();
            this.txtMersis = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtPostCode = new DevExpress.XtraEditors.TextEdit();
            this.txtSpecialCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtTCNO = new DevExpress.XtraEditors.ButtonEdit();
            this.txtTel1 = new DevExpress.XtraEditors.TextEdit();
            this.txtTel2 = new DevExpress.XtraEditors.TextEdit();
            this.txtUyari = new DevExpress.XtraEditors.MemoEdit();
            this.txtVergiDairesi = new DevExpress.XtraEditors.TextEdit();
            this.txtVergiNo = new DevExpress.XtraEditors.ButtonEdit();
            this.uSERSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.userCommissionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboFaturaSenaryo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookDiscountGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRICEDISCOUNTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEfaturaPK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboGrup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboAktif.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMasraf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMusteri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTedarikci.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUretici.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBayi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIlgili.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMersis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVergiDairesi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCNO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVergiNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iL_TABLEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUNIT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExternalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExpDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboRG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtras4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtras3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtras2_2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtras2_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtras1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtras5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBayiCansee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEfatura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKorY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKorx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaturaAdres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUlke.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cOUNTRYBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookIlce.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iLCE_TABLEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookIl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUyari.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExplanation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpecialCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cARDGROUPBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cURRENCIESBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sALESPERSONBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uSERSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_ayarlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRICENOAGREEMENTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPriceNoAgreement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchedMainStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAINSTOCKBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userCommissionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit5)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.groupControl3.SuspendLayout();
            this.groupControl4.SuspendLayout();
            this.groupControl5.SuspendLayout();
            this.panelControl1.SuspendLayout();
            this.tabPane1.SuspendLayout();
            this.tabNavigationPage1.SuspendLayout();
            this.tabNavigationPage2.SuspendLayout();
            this.tabNavigationPage3.SuspendLayout();
            this.tabNavigationPage4.SuspendLayout();
            this.tabNavigationPage5.SuspendLayout();
            this.tabNavigationPage6.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txtCode);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtName);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.txtTCNO);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.txtVergiNo);
            this.groupControl1.Controls.Add(this.labelControl19);
            this.groupControl1.Controls.Add(this.txtVergiDairesi);
            this.groupControl1.Controls.Add(this.labelControl22);
            this.groupControl1.Controls.Add(this.txtMersis);
            this.groupControl1.Controls.Add(this.txtIlgili);
            this.groupControl1.Controls.Add(this.panelControl1);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.txtCep);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.txtTel1);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.txtFax);
            this.groupControl1.Controls.Add(this.txtTel2);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.txtMail);
            this.groupControl1.Controls.Add(this.txtKep);
            this.groupControl1.Controls.Add(this.txtEfaturaPK);
            this.groupControl1.Controls.Add(this.buttonEdit1);
            this.groupControl1.Controls.Add(this.comboGrup);
            this.groupControl1.Controls.Add(this.labelControl21);
            this.groupControl1.Controls.Add(this.comboAktif);
            this.groupControl1.Controls.Add(this.lookDiscountGroup);
            this.groupControl1.Controls.Add(this.comboFaturaSenaryo);
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(445, 696);
            this.groupControl1.Text = "Cari";
            // 
            // txtMersis
            // 
            this.txtMersis.Location = new System.Drawing.Point(93, 233);
            this.txtMersis.Name = "txtMersis";
            this.txtMersis.Size = new System.Drawing.Size(337, 28);
            // 
            // txtIlgili
            // 
            this.txtIlgili.Location = new System.Drawing.Point(93, 267);
            this.txtIlgili.Name = "txtIlgili";
            this.txtIlgili.Properties.NullValuePrompt = "İlgili";
            this.txtIlgili.Size = new System.Drawing.Size(337, 28);
            // 
            // txtKep
            // 
            this.txtKep.Location = new System.Drawing.Point(93, 438);
            this.txtKep.Name = "txtKep";
            this.txtKep.Properties.NullValuePrompt = "KEP Adresi";
            this.txtKep.Size = new System.Drawing.Size(337, 28);
            // 
            // txtEfaturaPK
            // 
            this.txtEfaturaPK.Location = new System.Drawing.Point(93, 472);
            this.txtEfaturaPK.Name = "txtEfaturaPK";
            this.txtEfaturaPK.Properties.NullValuePrompt = "E-Fatura PK";
            this.txtEfaturaPK.Size = new System.Drawing.Size(337, 28);
            // 
            // buttonEdit1
            // 
            this.buttonEdit1.Location = new System.Drawing.Point(93, 506);
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.NullValuePrompt = "Firma";
            this.buttonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick);
            this.buttonEdit1.Size = new System.Drawing.Size(337, 28);
            // 
            // comboGrup
            // 
            this.comboGrup.Location = new System.Drawing.Point(93, 540);
            this.comboGrup.Name = "comboGrup";
            this.comboGrup.Properties.NullValuePrompt = "Grup";
            this.comboGrup.Size = new System.Drawing.Size(337, 28);
            // 
            // comboAktif
            // 
            this.comboAktif.Location = new System.Drawing.Point(93, 572);
            this.comboAktif.Name = "comboAktif";
            this.comboAktif.Properties.Items.AddRange(new object[] {
            "PASİF",
            "AKTİF"});
            this.comboAktif.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboAktif.SelectedIndexChanged += new System.EventHandler(this.comboAktif_SelectedIndexChanged);
            this.comboAktif.Size = new System.Drawing.Size(337, 28);
            // 
            // lookDiscountGroup
            // 
            this.lookDiscountGroup.Location = new System.Drawing.Point(93, 606);
            this.lookDiscountGroup.Name = "lookDiscountGroup";
            this.lookDiscountGroup.Properties.NullValuePrompt = "İskonto Grubu";
            this.lookDiscountGroup.Properties.DataSource = this.pRICEDISCOUNTBindingSource;
            this.lookDiscountGroup.Properties.DisplayMember = "DISCOUNTNAME";
            this.lookDiscountGroup.Properties.NullText = "İskonto Grubu";
            this.lookDiscountGroup.Properties.ValueMember = "ID";
            this.lookDiscountGroup.Size = new System.Drawing.Size(337, 28);
            // 
            // comboFaturaSenaryo
            // 
            this.comboFaturaSenaryo.Location = new System.Drawing.Point(93, 640);
            this.comboFaturaSenaryo.Name = "comboFaturaSenaryo";
            this.comboFaturaSenaryo.Properties.NullValuePrompt = "Fatura Senaryosu";
            this.comboFaturaSenaryo.Properties.Items.AddRange(new object[] {
            "TEMEL FATURA",
            "KAĞIT",
            "TİCARİ FATURA"});
            this.comboFaturaSenaryo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboFaturaSenaryo.Size = new System.Drawing.Size(337, 28);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.checkMusteri);
            this.panelControl1.Controls.Add(this.checkTedarikci);
            this.panelControl1.Controls.Add(this.checkBayi);
            this.panelControl1.Controls.Add(this.checkUretici);
            this.panelControl1.Controls.Add(this.checkMasraf);
            this.panelControl1.Location = new System.Drawing.Point(93, 301);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(337, 30);
            // 
            // checkMusteri
            // 
            this.checkMusteri.Location = new System.Drawing.Point(0, 4);
            this.checkMusteri.Name = "checkMusteri";
            this.checkMusteri.Properties.Caption = "Müşteri";
            this.checkMusteri.Size = new System.Drawing.Size(67, 22);
            // 
            // checkTedarikci
            // 
            this.checkTedarikci.Location = new System.Drawing.Point(67, 4);
            this.checkTedarikci.Name = "checkTedarikci";
            this.checkTedarikci.Properties.Caption = "Tedarikçi";
            this.checkTedarikci.Size = new System.Drawing.Size(67, 22);
            // 
            // checkBayi
            // 
            this.checkBayi.Location = new System.Drawing.Point(134, 4);
            this.checkBayi.Name = "checkBayi";
            this.checkBayi.Properties.Caption = "Bayi";
            this.checkBayi.Size = new System.Drawing.Size(67, 22);
            // 
            // checkUretici
            // 
            this.checkUretici.Location = new System.Drawing.Point(201, 4);
            this.checkUretici.Name = "checkUretici";
            this.checkUretici.Properties.Caption = "Üretici";
            this.checkUretici.Size = new System.Drawing.Size(67, 22);
            // 
            // checkMasraf
            // 
            this.checkMasraf.Location = new System.Drawing.Point(268, 4);
            this.checkMasraf.Name = "checkMasraf";
            this.checkMasraf.Properties.Caption = "Masraf";
            this.checkMasraf.Size = new System.Drawing.Size(67, 22);
            this.checkMasraf.CheckedChanged += new System.EventHandler(this.checkMasraf_CheckedChanged);
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.pictureEdit1);
            this.groupControl4.Location = new System.Drawing.Point(894, 204);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(307, 210);
            this.groupControl4.Text = "Logo";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(894, 420);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(150, 50);
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // CheckSeri
            // 
            this.CheckSeri.Location = new System.Drawing.Point(1050, 420);
            this.CheckSeri.Name = "CheckSeri";
            this.CheckSeri.Size = new System.Drawing.Size(150, 50);
            this.CheckSeri.Text = "Seri Kayıt";
            // 
            // binding sources
            // 
            this.iL_TABLEBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.IL_TABLE);
            this.iLCE_TABLEBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.ILCE_TABLE);
            this.cOUNTRYBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.COUNTRY);
            this.cARDGROUPBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.CARDGROUP);
            this.cURRENCIESBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.CURRENCIES);
            this.sALESPERSONBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.SALESPERSON);
            this.uSERSBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.USERS);
            this.pRICENOAGREEMENTBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.PRICENOAGREEMENT);
            this.pRICEDISCOUNTBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.PRICEDISCOUNT);
            this.mAINSTOCKBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.MAINSTOCK);
            // 
            // browse_Pic, browse_CardPic
            // 
            this.browse_Pic.Filter = "Resim|*.jpg;*.jpeg;*.png;*.bmp";
            this.browse_CardPic.Filter = "Resim|*.jpg;*.jpeg;*.png;*.bmp";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        private DevExpress.XtraEditors.SimpleButton BtnDetay2;
        private DevExpress.XtraEditors.CheckButton CheckSeri;
        private System.ComponentModel.BackgroundWorker backgroundWorkerLoad;
        private System.ComponentModel.BackgroundWorker backgroundWorkerSave;
        private System.Windows.Forms.OpenFileDialog browse_CardPic;
        private System.Windows.Forms.OpenFileDialog browse_Pic;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private System.Windows.Forms.BindingSource cARDGROUPBindingSource;
        private System.Windows.Forms.BindingSource cOUNTRYBindingSource;
        private System.Windows.Forms.BindingSource cURRENCIESBindingSource;
        private DevExpress.XtraEditors.CheckEdit checkBayi;
        private DevExpress.XtraEditors.CheckEdit checkBayiCansee;
        private DevExpress.XtraEditors.CheckEdit checkEfatura;
        private DevExpress.XtraEditors.CheckEdit checkMasraf;
        private DevExpress.XtraEditors.CheckEdit checkMusteri;
        private DevExpress.XtraEditors.CheckEdit checkTedarikci;
        private DevExpress.XtraEditors.CheckEdit checkUretici;
        private DevExpress.XtraGrid.Columns.GridColumn colCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colCOMMISIONPER;
        private DevExpress.XtraGrid.Columns.GridColumn colCURRENCYID;
        private DevExpress.XtraGrid.Columns.GridColumn colCommission;
        private DevExpress.XtraGrid.Columns.GridColumn colEX1;
        private DevExpress.XtraGrid.Columns.GridColumn colMAINSTOCK_KIND;
        private DevExpress.XtraGrid.Columns.GridColumn colMainStockID;
        private DevExpress.XtraGrid.Columns.GridColumn colPARTICIPATEDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colPOSTAKSIT;
        private DevExpress.XtraGrid.Columns.GridColumn colPRICEPRODUCTS;
        private DevExpress.XtraGrid.Columns.GridColumn colPRODUCT;
        private DevExpress.XtraGrid.Columns.GridColumn colPRODUCTID;
        private DevExpress.XtraGrid.Columns.GridColumn colSPEC;
        private DevExpress.XtraGrid.Columns.GridColumn colTAXES1;
        private DevExpress.XtraGrid.Columns.GridColumn colUSERS;
        private DevExpress.XtraEditors.ComboBoxEdit comboAktif;
        private DevExpress.XtraEditors.ComboBoxEdit comboFaturaSenaryo;
        private DevExpress.XtraEditors.ComboBoxEdit comboGrup;
        private DevExpress.XtraEditors.ComboBoxEdit comboRG;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBirimFark;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSonFiyat;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPriceNoAgreement;
        private DevExpress.XtraGrid.GridControl grid_ayarlar;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private System.Windows.Forms.BindingSource iLCE_TABLEBindingSource;
        private System.Windows.Forms.BindingSource iL_TABLEBindingSource;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl lblFaturaAdres;
        private DevExpress.XtraEditors.LabelControl lblKod;
        private DevExpress.XtraEditors.LookUpEdit lookDiscountGroup;
        private DevExpress.XtraEditors.LookUpEdit lookIl;
        private DevExpress.XtraEditors.LookUpEdit lookIlce;
        private DevExpress.XtraEditors.LookUpEdit lookUNIT;
        private DevExpress.XtraEditors.LookUpEdit lookUlke;
        private System.Windows.Forms.BindingSource mAINSTOCKBindingSource;
        private System.Windows.Forms.BindingSource pRICEDISCOUNTBindingSource;
        private System.Windows.Forms.BindingSource pRICENOAGREEMENTBindingSource;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit6;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private System.Windows.Forms.BindingSource sALESPERSONBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit searchedMainStock;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage3;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage4;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage5;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage6;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraEditors.MemoEdit txtAdres;
        private DevExpress.XtraEditors.TextEdit txtCep;
        private DevExpress.XtraEditors.ButtonEdit txtCode;
        private DevExpress.XtraEditors.TextEdit txtEfaturaPK;
        private DevExpress.XtraEditors.TextEdit txtExpDay;
        private DevExpress.XtraEditors.MemoEdit txtExplanation;
        private DevExpress.XtraEditors.TextEdit txtExternalCode;
        private DevExpress.XtraEditors.TextEdit txtExtras1;
        private DevExpress.XtraEditors.TextEdit txtExtras2_1;
        private DevExpress.XtraEditors.TextEdit txtExtras2_2;
        private DevExpress.XtraEditors.TextEdit txtExtras3;
        private DevExpress.XtraEditors.TextEdit txtExtras4;
        private DevExpress.XtraEditors.TextEdit txtExtras5;
        private DevExpress.XtraEditors.MemoEdit txtFaturaAdres;
        private DevExpress.XtraEditors.TextEdit txtFax;
        private DevExpress.XtraEditors.TextEdit txtIlgili;
        private DevExpress.XtraEditors.TextEdit txtInvoiceNote;
        private DevExpress.XtraEditors.TextEdit txtKep;
        private DevExpress.XtraEditors.TextEdit txtKorY;
        private DevExpress.XtraEditors.TextEdit txtKorx;
        private DevExpress.XtraEditors.TextEdit txtLimit;
        private DevExpress.XtraEditors.TextEdit txtMail;
        private DevExpress.XtraEditors.TextEdit txtMersis;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtPostCode;
        private DevExpress.XtraEditors.ComboBoxEdit txtSpecialCode;
        private DevExpress.XtraEditors.ButtonEdit txtTCNO;
        private DevExpress.XtraEditors.TextEdit txtTel1;
        private DevExpress.XtraEditors.TextEdit txtTel2;
        private DevExpress.XtraEditors.MemoEdit txtUyari;
        private DevExpress.XtraEditors.TextEdit txtVergiDairesi;
        private DevExpress.XtraEditors.ButtonEdit txtVergiNo;
        private System.Windows.Forms.BindingSource uSERSBindingSource;
        private System.Windows.Forms.BindingSource userCommissionBindingSource;

        private System.ComponentModel.IContainer components = null;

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
