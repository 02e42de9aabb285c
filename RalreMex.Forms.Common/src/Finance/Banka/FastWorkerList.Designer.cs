namespace RalreMex.Forms.Common.Finance.Banka
{
    partial class FastWorkerList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FastWorkerList));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnReport = new DevExpress.XtraBars.BarButtonItem();
            this.bsiRecordsCount = new DevExpress.XtraBars.BarStaticItem();
            this.btnGor = new DevExpress.XtraBars.BarButtonItem();
            this.btnNew = new DevExpress.XtraBars.BarButtonItem();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnYenile = new DevExpress.XtraBars.BarButtonItem();
            this.date1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.date2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.radioDurum = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.radioBaski = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRadioGroup2 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.btnPrint = new DevExpress.XtraBars.BarButtonItem();
            this.btnFaturaBul = new DevExpress.XtraBars.BarButtonItem();
            this.btnFis = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnFastAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnExternalAppInsert = new DevExpress.XtraBars.BarButtonItem();
            this.btnCopy2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnBankaHesaplar = new DevExpress.XtraBars.BarButtonItem();
            this.btnKasalar = new DevExpress.XtraBars.BarButtonItem();
            this.btnExtre = new DevExpress.XtraBars.BarButtonItem();
            this.btnChangeAgreement = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.txtTarih2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.bANKLINESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.backgroundWorkerLoad = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerGet = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerDelete = new System.ComponentModel.BackgroundWorker();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridControlDetail = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceKASAHAREKET = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewLines = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTRCODES = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVIRMANNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.radioGroupDoviz = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.btnCurrency = new DevExpress.XtraEditors.ButtonEdit();
            this.btnBankDraw = new DevExpress.XtraEditors.SimpleButton();
            this.btnBankDeposit = new DevExpress.XtraEditors.SimpleButton();
            this.btnSafeDraw = new DevExpress.XtraEditors.SimpleButton();
            this.btnSafeDeposit = new DevExpress.XtraEditors.SimpleButton();
            this.btnKurOto = new DevExpress.XtraEditors.ButtonEdit();
            this.popupMenuGeneral = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarih2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bANKLINESBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.tabNavigationPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceKASAHAREKET)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupDoviz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnKurOto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            this.ribbonControl.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.ribbonControl.SearchEditItem,
            this.btnReport,
            this.bsiRecordsCount,
            this.btnGor,
            this.btnNew,
            this.btnEdit,
            this.btnDelete,
            this.btnYenile,
            this.date1,
            this.date2,
            this.radioDurum,
            this.radioBaski,
            this.btnPrint,
            this.btnFaturaBul,
            this.btnFis,
            this.barButtonItem1,
            this.btnFastAdd,
            this.btnExternalAppInsert,
            this.btnCopy2,
            this.btnBankaHesaplar,
            this.btnKasalar,
            this.btnExtre,
            this.btnChangeAgreement});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 38;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.OptionsPageCategories.ShowCaptions = false;
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtTarih2,
            this.repositoryItemCalcEdit2,
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemRadioGroup1,
            this.repositoryItemRadioGroup2});
            this.ribbonControl.RibbonCaptionAlignment = DevExpress.XtraBars.Ribbon.RibbonCaptionAlignment.Right;
            this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.Size = new System.Drawing.Size(1246, 143);
            this.ribbonControl.StatusBar = this.ribbonStatusBar;
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbonControl.Click += new System.EventHandler(this.ribbonControl_Click);
            this.btnReport.Caption = "Rapor";
            this.btnReport.Id = 14;
            this.btnReport.ImageOptions.ImageUri.Uri = "Preview";
            this.btnReport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnReport.ImageOptions.SvgImage")));
            this.btnReport.Name = "btnReport";
            this.btnReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReport_ItemClick);
            this.bsiRecordsCount.Caption = "--";
            this.bsiRecordsCount.Id = 15;
            this.bsiRecordsCount.Name = "bsiRecordsCount";
            this.btnGor.Caption = "İncele";
            this.btnGor.Id = 16;
            this.btnGor.ImageOptions.ImageUri.Uri = "New";
            this.btnGor.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGor.ImageOptions.SvgImage")));
            this.btnGor.Name = "btnGor";
            this.btnGor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGor_ItemClick);
            this.btnNew.Caption = "Ekle";
            this.btnNew.Id = 17;
            this.btnNew.ImageOptions.ImageUri.Uri = "Edit";
            this.btnNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNew.ImageOptions.SvgImage")));
            this.btnNew.Name = "btnNew";
            this.btnNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNew_ItemClick);
            this.btnEdit.Caption = "Düzenle";
            this.btnEdit.Id = 18;
            this.btnEdit.ImageOptions.ImageUri.Uri = "Delete";
            this.btnEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEdit.ImageOptions.SvgImage")));
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            this.btnDelete.Caption = "Sil";
            this.btnDelete.Id = 19;
            this.btnDelete.ImageOptions.ImageUri.Uri = "Refresh";
            this.btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelete.ImageOptions.SvgImage")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            this.btnYenile.Caption = "Yenile";
            this.btnYenile.Id = 20;
            this.btnYenile.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnYenile.ImageOptions.SvgImage")));
            this.btnYenile.Name = "btnYenile";
            this.btnYenile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYenile_ItemClick);
            this.date1.Caption = "Başlangıç ";
            this.date1.Edit = this.repositoryItemDateEdit1;
            this.date1.EditWidth = 110;
            this.date1.Id = 23;
            this.date1.Name = "date1";
            this.date1.EditValueChanged += new System.EventHandler(this.date1_EditValueChanged);
            this.repositoryItemDateEdit1.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.repositoryItemDateEdit1.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.repositoryItemDateEdit1.Appearance.Options.UseBackColor = true;
            this.repositoryItemDateEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemDateEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemDateEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Fluent;
            this.repositoryItemDateEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.repositoryItemDateEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.date2.Caption = "Bitiş         ";
            this.date2.Edit = this.repositoryItemDateEdit2;
            this.date2.EditWidth = 110;
            this.date2.Id = 24;
            this.date2.Name = "date2";
            this.date2.EditValueChanged += new System.EventHandler(this.date1_EditValueChanged);
            this.repositoryItemDateEdit2.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.repositoryItemDateEdit2.Appearance.Options.UseBackColor = true;
            this.repositoryItemDateEdit2.Appearance.Options.UseTextOptions = true;
            this.repositoryItemDateEdit2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Fluent;
            this.repositoryItemDateEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.repositoryItemDateEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            this.repositoryItemDateEdit2.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.radioDurum.Edit = this.repositoryItemRadioGroup1;
            this.radioDurum.EditHeight = 70;
            this.radioDurum.EditValue = -1;
            this.radioDurum.EditWidth = 300;
            this.radioDurum.Id = 25;
            this.radioDurum.Name = "radioDurum";
            this.radioDurum.EditValueChanged += new System.EventHandler(this.date1_EditValueChanged);
            this.radioDurum.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barEditItem1_ItemClick);
            this.repositoryItemRadioGroup1.Columns = 3;
            this.repositoryItemRadioGroup1.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(-1, "Hepsi")});
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            this.radioBaski.Caption = "Baskı  ";
            this.radioBaski.Edit = this.repositoryItemRadioGroup2;
            this.radioBaski.EditValue = -1;
            this.radioBaski.EditWidth = 215;
            this.radioBaski.Id = 26;
            this.radioBaski.Name = "radioBaski";
            this.radioBaski.EditValueChanged += new System.EventHandler(this.date1_EditValueChanged);
            this.repositoryItemRadioGroup2.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(-1, "Hepsi"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Basılı"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Basılmadı")});
            this.repositoryItemRadioGroup2.Name = "repositoryItemRadioGroup2";
            this.btnPrint.Caption = "Yazdır";
            this.btnPrint.Id = 27;
            this.btnPrint.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPrint.ImageOptions.SvgImage")));
            this.btnPrint.Name = "btnPrint";
            this.btnFaturaBul.Caption = "Fatura Bul";
            this.btnFaturaBul.Id = 28;
            this.btnFaturaBul.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFaturaBul.ImageOptions.SvgImage")));
            this.btnFaturaBul.Name = "btnFaturaBul";
            this.btnFis.Caption = "Fiş Göster";
            this.btnFis.Id = 29;
            this.btnFis.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFis.ImageOptions.SvgImage")));
            this.btnFis.Name = "btnFis";
            this.btnFis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFis_ItemClick);
            this.barButtonItem1.Caption = "Cari Hareket";
            this.barButtonItem1.Id = 30;
            this.barButtonItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem1.ImageOptions.SvgImage")));
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            this.btnFastAdd.Caption = "Hızlı Tahsilat";
            this.btnFastAdd.Id = 31;
            this.btnFastAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFastAdd.ImageOptions.SvgImage")));
            this.btnFastAdd.Name = "btnFastAdd";
            this.btnFastAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnFastAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFastAdd_ItemClick);
            this.btnExternalAppInsert.Caption = "Muhasebe İşle";
            this.btnExternalAppInsert.Id = 32;
            this.btnExternalAppInsert.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExternalAppInsert.ImageOptions.SvgImage")));
            this.btnExternalAppInsert.Name = "btnExternalAppInsert";
            this.btnExternalAppInsert.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnExternalAppInsert.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExternalAppInsert_ItemClick);
            this.btnCopy2.Caption = "Kopyala";
            this.btnCopy2.Id = 33;
            this.btnCopy2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCopy2.ImageOptions.SvgImage")));
            this.btnCopy2.Name = "btnCopy2";
            this.btnCopy2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnCopy2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCopy2_ItemClick);
            this.btnBankaHesaplar.Caption = "Banka Hesaplar";
            this.btnBankaHesaplar.Id = 34;
            this.btnBankaHesaplar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBankaHesaplar.ImageOptions.SvgImage")));
            this.btnBankaHesaplar.Name = "btnBankaHesaplar";
            this.btnBankaHesaplar.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnBankaHesaplar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBankaHesaplar_ItemClick);
            this.btnKasalar.Caption = "Nakit Kasalar";
            this.btnKasalar.Id = 35;
            this.btnKasalar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnKasalar.ImageOptions.SvgImage")));
            this.btnKasalar.Name = "btnKasalar";
            this.btnKasalar.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnKasalar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKasalar_ItemClick);
            this.btnExtre.Caption = "Extre";
            this.btnExtre.Id = 36;
            this.btnExtre.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExtre.ImageOptions.SvgImage")));
            this.btnExtre.Name = "btnExtre";
            this.btnExtre.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExtre_ItemClick);
            this.btnChangeAgreement.Caption = "Bağlantı Değiştir";
            this.btnChangeAgreement.Enabled = false;
            this.btnChangeAgreement.Id = 37;
            this.btnChangeAgreement.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnChangeAgreement.ImageOptions.SvgImage")));
            this.btnChangeAgreement.Name = "btnChangeAgreement";
            this.btnChangeAgreement.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnChangeAgreement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChangeAgreement_ItemClick);
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3,
            this.ribbonPageGroup1,
            this.ribbonPageGroup5,
            this.ribbonPageGroup2,
            this.ribbonPageGroup4});
            this.ribbonPage1.MergeOrder = 0;
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Giriş";
            this.ribbonPageGroup3.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup3.ItemLinks.Add(this.date1);
            this.ribbonPageGroup3.ItemLinks.Add(this.date2);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFastAdd);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnYenile);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnGor);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnNew);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnEdit);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDelete);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCopy2);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnExternalAppInsert);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Tasks";
            this.ribbonPageGroup5.ItemLinks.Add(this.btnChangeAgreement);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnBankaHesaplar);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnKasalar);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "ribbonPageGroup5";
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup2.ItemLinks.Add(this.btnExtre);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnReport);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnPrint);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnFis);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Print and Export";
            this.ribbonPageGroup4.ItemLinks.Add(this.radioDurum);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Tipler";
            this.txtTarih2.AutoHeight = false;
            this.txtTarih2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTarih2.Name = "txtTarih2";
            this.repositoryItemCalcEdit2.AutoHeight = false;
            this.repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
            this.ribbonStatusBar.ItemLinks.Add(this.bsiRecordsCount);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 672);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbonControl;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1246, 22);
            this.bANKLINESBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.BANKLINES);
            this.backgroundWorkerLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerLoad_DoWork);
            this.backgroundWorkerLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerLoad_RunWorkerCompleted);
            this.backgroundWorkerGet.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerGet_DoWork);
            this.backgroundWorkerGet.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerGet_RunWorkerCompleted);
            this.backgroundWorkerDelete.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerDelete_DoWork);
            this.backgroundWorkerDelete.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerDelete_RunWorkerCompleted);
            this.tabPane1.Controls.Add(this.tabNavigationPage1);
            this.tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane1.Location = new System.Drawing.Point(0, 143);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage1});
            this.tabPane1.RegularSize = new System.Drawing.Size(1246, 529);
            this.tabPane1.SelectedPage = this.tabNavigationPage1;
            this.tabPane1.Size = new System.Drawing.Size(1246, 529);
            this.tabPane1.TabIndex = 7;
            this.tabPane1.Text = "tabPane1";
            this.tabNavigationPage1.Caption = "Detaylar";
            this.tabNavigationPage1.Controls.Add(this.gridControlDetail);
            this.tabNavigationPage1.Controls.Add(this.radioGroupDoviz);
            this.tabNavigationPage1.Controls.Add(this.groupControl3);
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            this.tabNavigationPage1.Size = new System.Drawing.Size(1246, 492);
            this.gridControlDetail.DataSource = this.bindingSourceKASAHAREKET;
            this.gridControlDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDetail.Location = new System.Drawing.Point(0, 40);
            this.gridControlDetail.MainView = this.gridViewLines;
            this.gridControlDetail.MenuManager = this.ribbonControl;
            this.gridControlDetail.Name = "gridControlDetail";
            this.gridControlDetail.Size = new System.Drawing.Size(1246, 378);
            this.gridControlDetail.TabIndex = 3;
            this.gridControlDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLines});
            this.gridControlDetail.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridControl2_MouseUp);
            this.bindingSourceKASAHAREKET.DataSource = typeof(RalreMex.Data.Model.Model.KASAHAREKET);
            this.gridViewLines.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewLines.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.colTRCODES,
            this.gridColumn15,
            this.colVIRMANNO});
            this.gridViewLines.GridControl = this.gridControlDetail;
            this.gridViewLines.GroupPanelText = "Gruplama için sürükleyin";
            this.gridViewLines.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CURRENCYPRICE", this.gridColumn9, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AMOUNT", this.gridColumn3, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "DATE", this.gridColumn12, "{0}")});
            this.gridViewLines.Name = "gridViewLines";
            this.gridViewLines.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewLines.OptionsBehavior.Editable = false;
            this.gridViewLines.OptionsBehavior.ReadOnly = true;
            this.gridViewLines.OptionsView.ShowAutoFilterRow = true;
            this.gridViewLines.OptionsView.ShowFooter = true;
            this.gridViewLines.OptionsView.ShowGroupedColumns = true;
            this.gridViewLines.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn12, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridViewLines.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewLines_RowStyle);
            this.gridColumn1.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gridColumn1.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn1.Caption = "Firma";
            this.gridColumn1.FieldName = "VIRMANNAME";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CARDS.NAME", "{0}", 0)});
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 8;
            this.gridColumn1.Width = 76;
            this.gridColumn2.Caption = "Açıklama";
            this.gridColumn2.FieldName = "EX1";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 9;
            this.gridColumn2.Width = 76;
            this.gridColumn3.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.gridColumn3.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn3.Caption = "Miktar";
            this.gridColumn3.DisplayFormat.FormatString = "n3";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "AMOUNT";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AMOUNT", "{0:n2}", 0D)});
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 6;
            this.gridColumn3.Width = 76;
            this.gridColumn4.Caption = "Bağlantı No";
            this.gridColumn4.FieldName = "EXPLANATION";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 12;
            this.gridColumn4.Width = 74;
            this.gridColumn5.Caption = "Fiş No";
            this.gridColumn5.FieldName = "FICHENO";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 76;
            this.gridColumn6.Caption = "Banka/Kasa";
            this.gridColumn6.FieldName = "KASA";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 76;
            this.gridColumn7.Caption = "Model";
            this.gridColumn7.FieldName = "MODEL";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.Width = 76;
            this.gridColumn8.Caption = "Kur";
            this.gridColumn8.DisplayFormat.FormatString = "n5";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.FieldName = "CURRENCYRATE";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 10;
            this.gridColumn8.Width = 76;
            this.gridColumn9.Caption = "Net";
            this.gridColumn9.DisplayFormat.FormatString = "n3";
            this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn9.FieldName = "CURRENCYPRICE";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CURRENCYPRICE", "{0:n2}", 0D)});
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 11;
            this.gridColumn9.Width = 83;
            this.gridColumn10.Caption = "Döviz";
            this.gridColumn10.FieldName = "CURRENCYNAME";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 13;
            this.gridColumn10.Width = 74;
            this.gridColumn11.Caption = "Belge No";
            this.gridColumn11.FieldName = "DOCNO";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 3;
            this.gridColumn11.Width = 76;
            this.gridColumn12.Caption = "Tarih";
            this.gridColumn12.FieldName = "DATE";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 0;
            this.gridColumn12.Width = 76;
            this.gridColumn13.Caption = "Kullanıcı";
            this.gridColumn13.FieldName = "UPDATEDUSER";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Width = 74;
            this.colTRCODES.Caption = "İşlem";
            this.colTRCODES.FieldName = "TRCODEEX";
            this.colTRCODES.Name = "colTRCODES";
            this.colTRCODES.Visible = true;
            this.colTRCODES.VisibleIndex = 1;
            this.colTRCODES.Width = 76;
            this.gridColumn15.Caption = "Depo";
            this.gridColumn15.FieldName = "WAREHOUSE";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 14;
            this.gridColumn15.Width = 82;
            this.colVIRMANNO.Caption = "Cari Kod";
            this.colVIRMANNO.FieldName = "VIRMANNO";
            this.colVIRMANNO.Name = "colVIRMANNO";
            this.colVIRMANNO.Visible = true;
            this.colVIRMANNO.VisibleIndex = 7;
            this.colVIRMANNO.Width = 76;
            this.radioGroupDoviz.Dock = System.Windows.Forms.DockStyle.Top;
            this.radioGroupDoviz.EditValue = ((short)(1));
            this.radioGroupDoviz.Location = new System.Drawing.Point(0, 0);
            this.radioGroupDoviz.MenuManager = this.ribbonControl;
            this.radioGroupDoviz.Name = "radioGroupDoviz";
            this.radioGroupDoviz.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.radioGroupDoviz.Properties.Appearance.Options.UseFont = true;
            this.radioGroupDoviz.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "₺ (TL Hesaplar)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), "$  (USD Hesaplar)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(3)), "€  (EUR Hesaplar)")});
            this.radioGroupDoviz.Size = new System.Drawing.Size(1246, 40);
            this.radioGroupDoviz.TabIndex = 10;
            this.radioGroupDoviz.SelectedIndexChanged += new System.EventHandler(this.radioGroupDoviz_SelectedIndexChanged);
            this.groupControl3.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupControl3.AppearanceCaption.Options.UseFont = true;
            this.groupControl3.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl3.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl3.Controls.Add(this.btnCurrency);
            this.groupControl3.Controls.Add(this.btnBankDraw);
            this.groupControl3.Controls.Add(this.btnBankDeposit);
            this.groupControl3.Controls.Add(this.btnSafeDraw);
            this.groupControl3.Controls.Add(this.btnSafeDeposit);
            this.groupControl3.Controls.Add(this.btnKurOto);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl3.Location = new System.Drawing.Point(0, 418);
            this.groupControl3.LookAndFeel.SkinName = "DevExpress Style";
            this.groupControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(1246, 74);
            this.groupControl3.TabIndex = 11;
            this.groupControl3.Text = "İşlemler";
            this.btnCurrency.EditValue = "";
            this.btnCurrency.Enabled = false;
            this.btnCurrency.Location = new System.Drawing.Point(1121, 34);
            this.btnCurrency.Name = "btnCurrency";
            this.btnCurrency.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnCurrency.Properties.Appearance.Options.UseFont = true;
            this.btnCurrency.Properties.Appearance.Options.UseTextOptions = true;
            this.btnCurrency.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnCurrency.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnCurrency.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.btnCurrency.Properties.Mask.EditMask = "n5";
            this.btnCurrency.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.btnCurrency.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.btnCurrency.Size = new System.Drawing.Size(120, 32);
            this.btnCurrency.TabIndex = 4;
            this.btnCurrency.EditValueChanged += new System.EventHandler(this.btnCurrency_EditValueChanged);
            this.btnBankDraw.Appearance.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnBankDraw.Appearance.Options.UseFont = true;
            this.btnBankDraw.Appearance.Options.UseTextOptions = true;
            this.btnBankDraw.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnBankDraw.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBankDraw.ImageOptions.SvgImage")));
            this.btnBankDraw.Location = new System.Drawing.Point(669, 33);
            this.btnBankDraw.LookAndFeel.SkinName = "Springtime";
            this.btnBankDraw.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnBankDraw.Name = "btnBankDraw";
            this.btnBankDraw.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnBankDraw.Size = new System.Drawing.Size(240, 34);
            this.btnBankDraw.TabIndex = 3;
            this.btnBankDraw.Text = "C-Bankaya Ödeme";
            this.btnBankDraw.Click += new System.EventHandler(this.btnBankDraw_Click);
            this.btnBankDeposit.Appearance.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnBankDeposit.Appearance.Options.UseFont = true;
            this.btnBankDeposit.Appearance.Options.UseTextOptions = true;
            this.btnBankDeposit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnBankDeposit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBankDeposit.ImageOptions.SvgImage")));
            this.btnBankDeposit.Location = new System.Drawing.Point(423, 32);
            this.btnBankDeposit.LookAndFeel.SkinName = "Valentine";
            this.btnBankDeposit.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnBankDeposit.Name = "btnBankDeposit";
            this.btnBankDeposit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnBankDeposit.Size = new System.Drawing.Size(240, 34);
            this.btnBankDeposit.TabIndex = 2;
            this.btnBankDeposit.Text = "Y- Banka Tahsilat";
            this.btnBankDeposit.Click += new System.EventHandler(this.btnBankDeposit_Click);
            this.btnSafeDraw.Appearance.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSafeDraw.Appearance.Options.UseFont = true;
            this.btnSafeDraw.Appearance.Options.UseTextOptions = true;
            this.btnSafeDraw.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnSafeDraw.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSafeDraw.ImageOptions.SvgImage")));
            this.btnSafeDraw.Location = new System.Drawing.Point(217, 32);
            this.btnSafeDraw.LookAndFeel.SkinName = "Springtime";
            this.btnSafeDraw.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSafeDraw.Name = "btnSafeDraw";
            this.btnSafeDraw.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSafeDraw.Size = new System.Drawing.Size(200, 34);
            this.btnSafeDraw.TabIndex = 1;
            this.btnSafeDraw.Text = "O-ÖDEME";
            this.btnSafeDraw.Click += new System.EventHandler(this.btnSafeDraw_Click);
            this.btnSafeDeposit.Appearance.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSafeDeposit.Appearance.Options.UseFont = true;
            this.btnSafeDeposit.Appearance.Options.UseTextOptions = true;
            this.btnSafeDeposit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnSafeDeposit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSafeDeposit.ImageOptions.SvgImage")));
            this.btnSafeDeposit.Location = new System.Drawing.Point(11, 32);
            this.btnSafeDeposit.LookAndFeel.SkinName = "Valentine";
            this.btnSafeDeposit.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSafeDeposit.Name = "btnSafeDeposit";
            this.btnSafeDeposit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSafeDeposit.Size = new System.Drawing.Size(200, 34);
            this.btnSafeDeposit.TabIndex = 0;
            this.btnSafeDeposit.Text = "T-TAHSİLAT";
            this.btnSafeDeposit.Click += new System.EventHandler(this.btnSafeDeposit_Click);
            this.btnKurOto.EditValue = "SABİT KUR";
            this.btnKurOto.Location = new System.Drawing.Point(981, 34);
            this.btnKurOto.Name = "btnKurOto";
            this.btnKurOto.Properties.Appearance.BackColor = System.Drawing.Color.Red;
            this.btnKurOto.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI Black", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnKurOto.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnKurOto.Properties.Appearance.Options.UseBackColor = true;
            this.btnKurOto.Properties.Appearance.Options.UseFont = true;
            this.btnKurOto.Properties.Appearance.Options.UseForeColor = true;
            this.btnKurOto.Properties.Appearance.Options.UseTextOptions = true;
            this.btnKurOto.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnKurOto.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Red;
            this.btnKurOto.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.White;
            this.btnKurOto.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.btnKurOto.Properties.AppearanceDisabled.Options.UseForeColor = true;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnKurOto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnKurOto.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnKurOto.Size = new System.Drawing.Size(137, 32);
            this.btnKurOto.TabIndex = 74;
            this.btnKurOto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnKurOto_ButtonClick);
            this.btnKurOto.EditValueChanged += new System.EventHandler(this.btnKurOto_EditValueChanged);
            this.btnKurOto.Click += new System.EventHandler(this.btnKurOto_Click);
            this.popupMenuGeneral.ItemLinks.Add(this.barButtonItem1);
            this.popupMenuGeneral.Name = "popupMenuGeneral";
            this.popupMenuGeneral.Ribbon = this.ribbonControl;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.StatusBar = this.bar3;
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1246, 0);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 694);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1246, 19);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 694);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1246, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 694);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1246, 713);
            this.Controls.Add(this.tabPane1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbonControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.ShowIcon = false;
            this.KeyPreview = true;
            this.Name = "FastWorkerList";
            this.Ribbon = this.ribbonControl;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "İşlemler";
            this.Load += new System.EventHandler(this.Vouchers_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Vouchers_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarih2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bANKLINESBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.tabNavigationPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceKASAHAREKET)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupDoviz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnKurOto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnReport;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarStaticItem bsiRecordsCount;
        private DevExpress.XtraBars.BarButtonItem btnGor;
        private DevExpress.XtraBars.BarButtonItem btnNew;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnYenile;
        private System.ComponentModel.BackgroundWorker backgroundWorkerLoad;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit txtTarih2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private DevExpress.XtraBars.BarEditItem date1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem date2;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarEditItem radioDurum;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraBars.BarEditItem radioBaski;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup2;
        private System.ComponentModel.BackgroundWorker backgroundWorkerGet;
        private System.ComponentModel.BackgroundWorker backgroundWorkerDelete;
        private DevExpress.XtraBars.BarButtonItem btnPrint;
        private DevExpress.XtraBars.BarButtonItem btnFaturaBul;
        private System.Windows.Forms.BindingSource bANKLINESBindingSource;
        private DevExpress.XtraBars.BarButtonItem btnFis;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraGrid.GridControl gridControlDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLines;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn colTRCODES;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.PopupMenu popupMenuGeneral;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnFastAdd;
        private DevExpress.XtraBars.BarButtonItem btnExternalAppInsert;
        private DevExpress.XtraEditors.RadioGroup radioGroupDoviz;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.ButtonEdit btnCurrency;
        private DevExpress.XtraEditors.SimpleButton btnBankDraw;
        private DevExpress.XtraEditors.SimpleButton btnBankDeposit;
        private DevExpress.XtraEditors.SimpleButton btnSafeDraw;
        private DevExpress.XtraEditors.SimpleButton btnSafeDeposit;
        private DevExpress.XtraBars.BarButtonItem btnCopy2;
        private DevExpress.XtraBars.BarButtonItem btnBankaHesaplar;
        private DevExpress.XtraBars.BarButtonItem btnKasalar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem btnExtre;
        private DevExpress.XtraBars.BarButtonItem btnChangeAgreement;
        private System.Windows.Forms.BindingSource bindingSourceKASAHAREKET;
        private DevExpress.XtraGrid.Columns.GridColumn colVIRMANNO;
        private DevExpress.XtraEditors.ButtonEdit btnKurOto;
    }
}
