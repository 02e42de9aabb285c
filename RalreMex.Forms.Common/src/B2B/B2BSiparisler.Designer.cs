namespace RalreMex.Forms.Common.B2B
{
    partial class B2BSiparisler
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B2BSiparisler));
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
            this.btnOrderPrint = new DevExpress.XtraBars.BarButtonItem();
            this.btnOnayla = new DevExpress.XtraBars.BarButtonItem();
            this.btnSendMail = new DevExpress.XtraBars.BarButtonItem();
            this.btnSMS = new DevExpress.XtraBars.BarButtonItem();
            this.btnTart = new DevExpress.XtraBars.BarButtonItem();
            this.btnTartimFis = new DevExpress.XtraBars.BarButtonItem();
            this.btnIrsaliyeGor = new DevExpress.XtraBars.BarButtonItem();
            this.btnFisGor = new DevExpress.XtraBars.BarButtonItem();
            this.btnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.txtTarih2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.bindingDetailLines = new System.Windows.Forms.BindingSource();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colM_MALZEME_AD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAMBARID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMIKTAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBIRIM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBIRIMFIYAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTOPLAMFIYAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCURRENCYID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEX1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAGREEMENTID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPLAKA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUSERID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKANTARBELGENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRICEMODEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCONNECTEDPRICEID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCLOSEDPARCEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCARDS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBASCULELINES = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookKIND = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.backgroundWorkerLoad = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerGet = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerDelete = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerSlipPrint = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerMailSend = new System.ComponentModel.BackgroundWorker();
            this.colDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarih2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingDetailLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookKIND)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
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
            this.btnOrderPrint,
            this.btnOnayla,
            this.btnSendMail,
            this.btnSMS,
            this.btnTart,
            this.btnTartimFis,
            this.btnIrsaliyeGor,
            this.btnFisGor,
            this.btnCopy});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 39;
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
            this.ribbonControl.Size = new System.Drawing.Size(1310, 141);
            this.ribbonControl.StatusBar = this.ribbonStatusBar;
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbonControl.Click += new System.EventHandler(this.ribbonControl_Click);
            // 
            // btnReport
            // 
            this.btnReport.Caption = "Rapor";
            this.btnReport.Id = 14;
            this.btnReport.ImageOptions.ImageUri.Uri = "Preview";
            this.btnReport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnReport.ImageOptions.SvgImage")));
            this.btnReport.Name = "btnReport";
            this.btnReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReport_ItemClick);
            // 
            // bsiRecordsCount
            // 
            this.bsiRecordsCount.Caption = "--";
            this.bsiRecordsCount.Id = 15;
            this.bsiRecordsCount.Name = "bsiRecordsCount";
            // 
            // btnGor
            // 
            this.btnGor.Caption = "Sevkiyat İncele";
            this.btnGor.Id = 16;
            this.btnGor.ImageOptions.ImageUri.Uri = "New";
            this.btnGor.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGor.ImageOptions.SvgImage")));
            this.btnGor.Name = "btnGor";
            this.btnGor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGor_ItemClick);
            // 
            // btnNew
            // 
            this.btnNew.Caption = "Sevkiyat Ekle";
            this.btnNew.Id = 17;
            this.btnNew.ImageOptions.ImageUri.Uri = "Edit";
            this.btnNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNew.ImageOptions.SvgImage")));
            this.btnNew.Name = "btnNew";
            this.btnNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNew_ItemClick);
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "Sipariş Düzenle";
            this.btnEdit.Id = 18;
            this.btnEdit.ImageOptions.ImageUri.Uri = "Delete";
            this.btnEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEdit.ImageOptions.SvgImage")));
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Sipariş Sil";
            this.btnDelete.Id = 19;
            this.btnDelete.ImageOptions.ImageUri.Uri = "Refresh";
            this.btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelete.ImageOptions.SvgImage")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnYenile
            // 
            this.btnYenile.Caption = "Sevkiyat Yenile";
            this.btnYenile.Id = 20;
            this.btnYenile.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnYenile.ImageOptions.SvgImage")));
            this.btnYenile.Name = "btnYenile";
            this.btnYenile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYenile_ItemClick);
            // 
            // date1
            // 
            this.date1.Caption = "Bşlngıç Tarihi    ";
            this.date1.Edit = this.repositoryItemDateEdit1;
            this.date1.EditWidth = 110;
            this.date1.Id = 23;
            this.date1.Name = "date1";
            this.date1.EditValueChanged += new System.EventHandler(this.date1_EditValueChanged);
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
            // 
            // date2
            // 
            this.date2.Caption = "Bitiş Tarihi         ";
            this.date2.Edit = this.repositoryItemDateEdit2;
            this.date2.EditWidth = 110;
            this.date2.Id = 24;
            this.date2.Name = "date2";
            this.date2.EditValueChanged += new System.EventHandler(this.date1_EditValueChanged);
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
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
            // 
            // radioDurum
            // 
            this.radioDurum.Caption = "Durum";
            this.radioDurum.Edit = this.repositoryItemRadioGroup1;
            this.radioDurum.EditHeight = 200;
            this.radioDurum.EditValue = -1;
            this.radioDurum.EditWidth = 210;
            this.radioDurum.Id = 25;
            this.radioDurum.Name = "radioDurum";
            this.radioDurum.EditValueChanged += new System.EventHandler(this.date1_EditValueChanged);
            this.radioDurum.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barEditItem1_ItemClick);
            // 
            // repositoryItemRadioGroup1
            // 
            this.repositoryItemRadioGroup1.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.repositoryItemRadioGroup1.Appearance.Options.UseFont = true;
            this.repositoryItemRadioGroup1.AppearanceFocused.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.repositoryItemRadioGroup1.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemRadioGroup1.Columns = 1;
            this.repositoryItemRadioGroup1.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(-1, "Hepsi"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Teslim Edilmiş"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Teslim Edilmemiş")});
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            // 
            // radioBaski
            // 
            this.radioBaski.Caption = "Baskı  ";
            this.radioBaski.Edit = this.repositoryItemRadioGroup2;
            this.radioBaski.EditValue = -1;
            this.radioBaski.EditWidth = 215;
            this.radioBaski.Id = 26;
            this.radioBaski.Name = "radioBaski";
            this.radioBaski.EditValueChanged += new System.EventHandler(this.date1_EditValueChanged);
            // 
            // repositoryItemRadioGroup2
            // 
            this.repositoryItemRadioGroup2.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(-1, "Hepsi"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Basılı"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Basılmadı")});
            this.repositoryItemRadioGroup2.Name = "repositoryItemRadioGroup2";
            // 
            // btnPrint
            // 
            this.btnPrint.Caption = "Yazdır";
            this.btnPrint.Id = 27;
            this.btnPrint.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPrint.ImageOptions.SvgImage")));
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrint_ItemClick);
            // 
            // btnFaturaBul
            // 
            this.btnFaturaBul.Caption = "Fatura Bul";
            this.btnFaturaBul.Id = 28;
            this.btnFaturaBul.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFaturaBul.ImageOptions.SvgImage")));
            this.btnFaturaBul.Name = "btnFaturaBul";
            // 
            // btnOrderPrint
            // 
            this.btnOrderPrint.Caption = "Sevkiyat Yazdır";
            this.btnOrderPrint.Id = 30;
            this.btnOrderPrint.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOrderPrint.ImageOptions.SvgImage")));
            this.btnOrderPrint.Name = "btnOrderPrint";
            this.btnOrderPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOrderPrint_ItemClick);
            // 
            // btnOnayla
            // 
            this.btnOnayla.Caption = "Sevkiyati Onayla";
            this.btnOnayla.Id = 31;
            this.btnOnayla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOnayla.ImageOptions.SvgImage")));
            this.btnOnayla.Name = "btnOnayla";
            this.btnOnayla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOnayla_ItemClick);
            // 
            // btnSendMail
            // 
            this.btnSendMail.Caption = "Sahibine Mail Gönder";
            this.btnSendMail.Id = 32;
            this.btnSendMail.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSendMail.ImageOptions.SvgImage")));
            this.btnSendMail.Name = "btnSendMail";
            this.btnSendMail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSendMail_ItemClick);
            // 
            // btnSMS
            // 
            this.btnSMS.Caption = "Sahibine SMS Gönder";
            this.btnSMS.Id = 33;
            this.btnSMS.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSMS.ImageOptions.SvgImage")));
            this.btnSMS.Name = "btnSMS";
            this.btnSMS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSMS_ItemClick);
            // 
            // btnTart
            // 
            this.btnTart.Caption = "Sevkiyat Tart";
            this.btnTart.Id = 34;
            this.btnTart.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTart.ImageOptions.SvgImage")));
            this.btnTart.Name = "btnTart";
            this.btnTart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTart_ItemClick);
            // 
            // btnTartimFis
            // 
            this.btnTartimFis.Caption = "Tartım Fişi";
            this.btnTartimFis.Id = 35;
            this.btnTartimFis.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTartimFis.ImageOptions.SvgImage")));
            this.btnTartimFis.Name = "btnTartimFis";
            this.btnTartimFis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTartimFis_ItemClick);
            // 
            // btnIrsaliyeGor
            // 
            this.btnIrsaliyeGor.Caption = "İrsaliye Gör";
            this.btnIrsaliyeGor.Id = 36;
            this.btnIrsaliyeGor.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnIrsaliyeGor.ImageOptions.SvgImage")));
            this.btnIrsaliyeGor.Name = "btnIrsaliyeGor";
            this.btnIrsaliyeGor.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnIrsaliyeGor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIrsaliyeGor_ItemClick);
            // 
            // btnFisGor
            // 
            this.btnFisGor.Caption = "Sevkiyat Gör";
            this.btnFisGor.Id = 37;
            this.btnFisGor.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFisGor.ImageOptions.SvgImage")));
            this.btnFisGor.Name = "btnFisGor";
            this.btnFisGor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFisGor_ItemClick);
            // 
            // btnCopy
            // 
            this.btnCopy.Caption = "Sipariş Türet";
            this.btnCopy.Id = 38;
            this.btnCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCopy.ImageOptions.SvgImage")));
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCopy_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3,
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup4});
            this.ribbonPage1.MergeOrder = 0;
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Giriş";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup3.ItemLinks.Add(this.date1);
            this.ribbonPageGroup3.ItemLinks.Add(this.date2);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnYenile);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnGor);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnNew);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnEdit);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDelete);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCopy);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Tasks";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup2.ItemLinks.Add(this.btnOnayla);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnFisGor);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnOrderPrint);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnSendMail);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnSMS);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnReport);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnTart);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnTartimFis);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnIrsaliyeGor);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Print and Export";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.radioDurum);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.ribbonPageGroup4.Text = "ribbonPageGroup4";
            // 
            // txtTarih2
            // 
            this.txtTarih2.AutoHeight = false;
            this.txtTarih2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTarih2.Name = "txtTarih2";
            // 
            // repositoryItemCalcEdit2
            // 
            this.repositoryItemCalcEdit2.AutoHeight = false;
            this.repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.bsiRecordsCount);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 689);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbonControl;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1310, 24);
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.bindingDetailLines;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 141);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookKIND});
            this.gridControl.Size = new System.Drawing.Size(1310, 548);
            this.gridControl.TabIndex = 14;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // bindingDetailLines
            // 
            this.bindingDetailLines.DataSource = typeof(RalreMex.Data.Model.Model.ORDERLINES);
            // 
            // gridView
            // 
            this.gridView.Appearance.Row.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gridView.Appearance.Row.Options.UseFont = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colM_MALZEME_AD,
            this.colAMBARID,
            this.colMIKTAR,
            this.colBIRIM,
            this.colBIRIMFIYAT,
            this.colTOPLAMFIYAT,
            this.colCURRENCYID,
            this.gridColumn8,
            this.colEX1,
            this.colAGREEMENTID,
            this.colPLAKA,
            this.colUSERID,
            this.colKANTARBELGENO,
            this.gridColumn10,
            this.gridColumn11,
            this.colPRICEMODEL,
            this.gridColumn9,
            this.gridColumn1,
            this.colCONNECTEDPRICEID,
            this.gridColumn2,
            this.gridColumn28,
            this.gridColumn27,
            this.gridColumn3,
            this.colCLOSEDPARCEL,
            this.gridColumn4,
            this.colCARDS,
            this.colBASCULELINES,
            this.colDATE});
            this.gridView.CustomizationFormBounds = new System.Drawing.Rectangle(2308, 578, 252, 266);
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupPanelText = "Gruplama İçin Sütünü Buraya Sürükleyiniz";
            this.gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TOPLAMFIYAT", this.colTOPLAMFIYAT, "Toplam: {0:n2}", 0D),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ID", this.colM_MALZEME_AD, "({0})", 0),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "", this.gridColumn27, "{0:n2}", 0D),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gridColumn28", this.gridColumn28, "(Palet Adedi: SUM={0:n2})", 0D),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QUANTITY", this.colMIKTAR, "(Miktar: SUM={0:n2})", 0D)});
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.OptionsView.ShowGroupedColumns = true;
            this.gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle_1);
            this.gridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText_1);
            // 
            // colM_MALZEME_AD
            // 
            this.colM_MALZEME_AD.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colM_MALZEME_AD.AppearanceCell.Options.UseBackColor = true;
            this.colM_MALZEME_AD.Caption = "Malzeme";
            this.colM_MALZEME_AD.FieldName = "MAINSTOCK.PRODUCT";
            this.colM_MALZEME_AD.Name = "colM_MALZEME_AD";
            this.colM_MALZEME_AD.Visible = true;
            this.colM_MALZEME_AD.VisibleIndex = 4;
            this.colM_MALZEME_AD.Width = 73;
            // 
            // colAMBARID
            // 
            this.colAMBARID.AppearanceCell.BackColor = System.Drawing.Color.GreenYellow;
            this.colAMBARID.AppearanceCell.Options.UseBackColor = true;
            this.colAMBARID.Caption = "Ambar";
            this.colAMBARID.FieldName = "WAREHOUSES.WAREHOUSE";
            this.colAMBARID.Name = "colAMBARID";
            this.colAMBARID.Visible = true;
            this.colAMBARID.VisibleIndex = 6;
            this.colAMBARID.Width = 73;
            // 
            // colMIKTAR
            // 
            this.colMIKTAR.Caption = "Miktar";
            this.colMIKTAR.DisplayFormat.FormatString = "n2";
            this.colMIKTAR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMIKTAR.FieldName = "QUANTITY";
            this.colMIKTAR.Name = "colMIKTAR";
            this.colMIKTAR.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QUANTITY", "{0:n2}", 0D)});
            this.colMIKTAR.Visible = true;
            this.colMIKTAR.VisibleIndex = 7;
            this.colMIKTAR.Width = 73;
            // 
            // colBIRIM
            // 
            this.colBIRIM.Caption = "Birim";
            this.colBIRIM.FieldName = "UNITS.UNIT";
            this.colBIRIM.Name = "colBIRIM";
            this.colBIRIM.Visible = true;
            this.colBIRIM.VisibleIndex = 10;
            this.colBIRIM.Width = 73;
            // 
            // colBIRIMFIYAT
            // 
            this.colBIRIMFIYAT.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.colBIRIMFIYAT.AppearanceCell.Options.UseBackColor = true;
            this.colBIRIMFIYAT.Caption = "Br Fiyat";
            this.colBIRIMFIYAT.DisplayFormat.FormatString = "n2";
            this.colBIRIMFIYAT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBIRIMFIYAT.FieldName = "colBIRIMFIYAT";
            this.colBIRIMFIYAT.Name = "colBIRIMFIYAT";
            this.colBIRIMFIYAT.UnboundExpression = "[TAXINCLUDEDAMOUNT] / [QUANTITY]";
            this.colBIRIMFIYAT.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colBIRIMFIYAT.Visible = true;
            this.colBIRIMFIYAT.VisibleIndex = 11;
            this.colBIRIMFIYAT.Width = 73;
            // 
            // colTOPLAMFIYAT
            // 
            this.colTOPLAMFIYAT.Caption = "Toplam";
            this.colTOPLAMFIYAT.DisplayFormat.FormatString = "n2";
            this.colTOPLAMFIYAT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTOPLAMFIYAT.FieldName = "TAXINCLUDEDAMOUNT";
            this.colTOPLAMFIYAT.Name = "colTOPLAMFIYAT";
            this.colTOPLAMFIYAT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TAXINCLUDEDAMOUNT", "{0:n2}", 0D)});
            this.colTOPLAMFIYAT.Visible = true;
            this.colTOPLAMFIYAT.VisibleIndex = 12;
            this.colTOPLAMFIYAT.Width = 73;
            // 
            // colCURRENCYID
            // 
            this.colCURRENCYID.Caption = "Döviz";
            this.colCURRENCYID.FieldName = "CURRENCIES.CURRENCYNAME";
            this.colCURRENCYID.Name = "colCURRENCYID";
            this.colCURRENCYID.Visible = true;
            this.colCURRENCYID.VisibleIndex = 13;
            this.colCURRENCYID.Width = 73;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Sevk Tarihi";
            this.gridColumn8.FieldName = "ORDER.DELIVERYDATE";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 2;
            this.gridColumn8.Width = 79;
            // 
            // colEX1
            // 
            this.colEX1.Caption = "Açıklama";
            this.colEX1.FieldName = "ORDER.EXPLANATION";
            this.colEX1.Name = "colEX1";
            this.colEX1.Visible = true;
            this.colEX1.VisibleIndex = 14;
            this.colEX1.Width = 73;
            // 
            // colAGREEMENTID
            // 
            this.colAGREEMENTID.Caption = "Anlaşma";
            this.colAGREEMENTID.FieldName = "AGREEMENTID";
            this.colAGREEMENTID.Name = "colAGREEMENTID";
            this.colAGREEMENTID.Width = 73;
            // 
            // colPLAKA
            // 
            this.colPLAKA.Caption = "Plaka";
            this.colPLAKA.FieldName = "ORDER.PLK";
            this.colPLAKA.Name = "colPLAKA";
            this.colPLAKA.Visible = true;
            this.colPLAKA.VisibleIndex = 5;
            this.colPLAKA.Width = 73;
            // 
            // colUSERID
            // 
            this.colUSERID.Caption = "Kullanıcı";
            this.colUSERID.FieldName = "ORDER.USERS.USERNAME";
            this.colUSERID.Name = "colUSERID";
            this.colUSERID.Visible = true;
            this.colUSERID.VisibleIndex = 15;
            this.colUSERID.Width = 85;
            // 
            // colKANTARBELGENO
            // 
            this.colKANTARBELGENO.Caption = "Kantar Belge No";
            this.colKANTARBELGENO.FieldName = "KANTARBELGENO";
            this.colKANTARBELGENO.Name = "colKANTARBELGENO";
            this.colKANTARBELGENO.Width = 73;
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.Caption = "Sipariş / Sevkiyat No";
            this.gridColumn10.FieldName = "ID";
            this.gridColumn10.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn10.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ID", "Adet: {0}", 0)});
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            this.gridColumn10.Width = 73;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridColumn11.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn11.Caption = "Cari";
            this.gridColumn11.FieldName = "CARDS.NAME";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 3;
            // 
            // colPRICEMODEL
            // 
            this.colPRICEMODEL.AppearanceCell.BackColor = System.Drawing.Color.Black;
            this.colPRICEMODEL.AppearanceCell.ForeColor = System.Drawing.Color.White;
            this.colPRICEMODEL.AppearanceCell.Options.UseBackColor = true;
            this.colPRICEMODEL.AppearanceCell.Options.UseForeColor = true;
            this.colPRICEMODEL.Caption = "Tip";
            this.colPRICEMODEL.FieldName = "MAINSTOCK.MAINSTOCK_KIND.KIND";
            this.colPRICEMODEL.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colPRICEMODEL.Name = "colPRICEMODEL";
            this.colPRICEMODEL.Visible = true;
            this.colPRICEMODEL.VisibleIndex = 17;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn9.Caption = "Durum";
            this.gridColumn9.FieldName = "gridColumn9";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.UnboundExpression = "Iif([CLOSED] = 0, 'TESLİM EDİLMEDİ', 'TESLİMEDİLDİ')";
            this.gridColumn9.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 1;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Ön Sipariş / Bağlantı";
            this.gridColumn1.FieldName = "AgreementName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 16;
            // 
            // colCONNECTEDPRICEID
            // 
            this.colCONNECTEDPRICEID.Caption = "Ön Sipariş No";
            this.colCONNECTEDPRICEID.FieldName = "CONNECTEDPRICEID";
            this.colCONNECTEDPRICEID.Name = "colCONNECTEDPRICEID";
            this.colCONNECTEDPRICEID.Visible = true;
            this.colCONNECTEDPRICEID.VisibleIndex = 18;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Sevkiyat Adı";
            this.gridColumn2.FieldName = "ORDER.TRACKINGCODE";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 19;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Palet Adedi";
            this.gridColumn28.DisplayFormat.FormatString = "n2";
            this.gridColumn28.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn28.FieldName = "gridColumn28";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gridColumn28", "{0:n2}", 0D)});
            this.gridColumn28.UnboundExpression = "[QUANTITY] / [MAINSTOCK.koliAdet] / [MAINSTOCK.PaletAdet]";
            this.gridColumn28.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 21;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Koli Adet";
            this.gridColumn27.DisplayFormat.FormatString = "n0";
            this.gridColumn27.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn27.FieldName = "gridColumn27";
            this.gridColumn27.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gridColumn27", "{0:n2}", 0D)});
            this.gridColumn27.UnboundExpression = "[QUANTITY] / [MAINSTOCK.koliAdet]";
            this.gridColumn27.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 20;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Bürüt KG";
            this.gridColumn3.DisplayFormat.FormatString = "n2";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "gridColumn3";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gridColumn3", "{0}")});
            this.gridColumn3.UnboundExpression = "[QUANTITY] * [MAINSTOCK.brutAgirlik]";
            this.gridColumn3.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 22;
            // 
            // colCLOSEDPARCEL
            // 
            this.colCLOSEDPARCEL.Caption = "Sevk Edilen";
            this.colCLOSEDPARCEL.DisplayFormat.FormatString = "n2";
            this.colCLOSEDPARCEL.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCLOSEDPARCEL.FieldName = "CLOSEDPARCEL";
            this.colCLOSEDPARCEL.Name = "colCLOSEDPARCEL";
            this.colCLOSEDPARCEL.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CLOSEDPARCEL", "{0:n2}")});
            this.colCLOSEDPARCEL.Visible = true;
            this.colCLOSEDPARCEL.VisibleIndex = 8;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Bekleyen";
            this.gridColumn4.FieldName = "gridColumn4";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gridColumn4", "{0:n2}")});
            this.gridColumn4.UnboundExpression = "[QUANTITY] - [CLOSEDPARCEL]";
            this.gridColumn4.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 9;
            // 
            // colCARDS
            // 
            this.colCARDS.Caption = "Kod";
            this.colCARDS.FieldName = "CARDS.CODE";
            this.colCARDS.Name = "colCARDS";
            this.colCARDS.Visible = true;
            this.colCARDS.VisibleIndex = 23;
            // 
            // colBASCULELINES
            // 
            this.colBASCULELINES.Caption = "Birinci Tartim";
            this.colBASCULELINES.FieldName = "BasculeStatus";
            this.colBASCULELINES.Name = "colBASCULELINES";
            this.colBASCULELINES.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colBASCULELINES.Visible = true;
            this.colBASCULELINES.VisibleIndex = 24;
            // 
            // repositoryItemLookKIND
            // 
            this.repositoryItemLookKIND.AutoHeight = false;
            this.repositoryItemLookKIND.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookKIND.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KIND", "TÜR")});
            this.repositoryItemLookKIND.DisplayMember = "KIND";
            this.repositoryItemLookKIND.KeyMember = "ID";
            this.repositoryItemLookKIND.Name = "repositoryItemLookKIND";
            this.repositoryItemLookKIND.NullText = "Tür Seçiniz";
            this.repositoryItemLookKIND.ValueMember = "ID";
            // 
            // backgroundWorkerLoad
            // 
            this.backgroundWorkerLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerLoad_DoWork);
            this.backgroundWorkerLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerLoad_RunWorkerCompleted);
            // 
            // backgroundWorkerGet
            // 
            this.backgroundWorkerGet.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerGet_DoWork);
            this.backgroundWorkerGet.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerGet_RunWorkerCompleted);
            // 
            // backgroundWorkerDelete
            // 
            this.backgroundWorkerDelete.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerDelete_DoWork);
            this.backgroundWorkerDelete.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerDelete_RunWorkerCompleted);
            // 
            // backgroundWorkerSlipPrint
            // 
            this.backgroundWorkerSlipPrint.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerSlipPrint_DoWork);
            this.backgroundWorkerSlipPrint.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerSlipPrint_RunWorkerCompleted);
            // 
            // backgroundWorkerMailSend
            // 
            this.backgroundWorkerMailSend.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerMailSend_DoWork);
            this.backgroundWorkerMailSend.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerMailSend_RunWorkerCompleted);
            // 
            // colDATE
            // 
            this.colDATE.Caption = "Tarih";
            this.colDATE.FieldName = "DATE";
            this.colDATE.Name = "colDATE";
            this.colDATE.Visible = true;
            this.colDATE.VisibleIndex = 25;
            // 
            // B2BSiparisler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1310, 713);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbonControl);
            this.IconOptions.ShowIcon = false;
            this.KeyPreview = true;
            this.Name = "B2BSiparisler";
            this.Ribbon = this.ribbonControl;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "B2B Detaylı Sipariş Sevkiyatları";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Fiches_FormClosed);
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
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingDetailLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookKIND)).EndInit();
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
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colM_MALZEME_AD;
        private DevExpress.XtraGrid.Columns.GridColumn colAMBARID;
        private DevExpress.XtraGrid.Columns.GridColumn colMIKTAR;
        private DevExpress.XtraGrid.Columns.GridColumn colBIRIM;
        private DevExpress.XtraGrid.Columns.GridColumn colBIRIMFIYAT;
        private DevExpress.XtraGrid.Columns.GridColumn colTOPLAMFIYAT;
        private DevExpress.XtraGrid.Columns.GridColumn colCURRENCYID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn colEX1;
        private DevExpress.XtraGrid.Columns.GridColumn colAGREEMENTID;
        private DevExpress.XtraGrid.Columns.GridColumn colPLAKA;
        private DevExpress.XtraGrid.Columns.GridColumn colUSERID;
        private DevExpress.XtraGrid.Columns.GridColumn colKANTARBELGENO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn colPRICEMODEL;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookKIND;
        private System.Windows.Forms.BindingSource bindingDetailLines;
        private DevExpress.XtraBars.BarButtonItem btnOrderPrint;
        private System.ComponentModel.BackgroundWorker backgroundWorkerSlipPrint;
        private DevExpress.XtraBars.BarButtonItem btnOnayla;
        private DevExpress.XtraBars.BarButtonItem btnSendMail;
        private System.ComponentModel.BackgroundWorker backgroundWorkerMailSend;
        private DevExpress.XtraBars.BarButtonItem btnSMS;
        private DevExpress.XtraBars.BarButtonItem btnTart;
        private DevExpress.XtraBars.BarButtonItem btnTartimFis;
        private DevExpress.XtraBars.BarButtonItem btnIrsaliyeGor;
        private DevExpress.XtraBars.BarButtonItem btnFisGor;
        private DevExpress.XtraBars.BarButtonItem btnCopy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colCONNECTEDPRICEID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colCLOSEDPARCEL;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colCARDS;
        private DevExpress.XtraGrid.Columns.GridColumn colBASCULELINES;
        private DevExpress.XtraGrid.Columns.GridColumn colDATE;
    }
}
