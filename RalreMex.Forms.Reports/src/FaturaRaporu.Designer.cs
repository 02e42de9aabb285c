namespace RalreMex.Forms.Reports
{
    partial class FaturaRaporu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FaturaRaporu));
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
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.radioIF = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.btnTasarimClear = new DevExpress.XtraBars.BarButtonItem();
            this.btnTLRapor = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.txtTarih2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.iNVOICELINESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCARDID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVOUCHERTYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colORDERNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSERINO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMAINSTOKID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQUANTITY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCONNECTEDPRICEID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCURRENCYID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTAXAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTAXPER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTAXINCLUDEDAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLINEEXTENSIONAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVOUCHER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEx1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBRANCH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTAXABLEAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCARDS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVOUCHER1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCARDS2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTRCODEMODELS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMAINSTOCK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMAINSTOCK1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.backgroundWorkerLoad = new System.ComponentModel.BackgroundWorker();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceInvoice = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewHeader = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIMPORTANCE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colORDERNUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDISPATCHDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDOCUMENTNUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRECEIVERNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTOTALTAX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPUBLISHED = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTAXEXAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSERI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInvoice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDISCOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCURRENCIES = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEXPLANATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLASTUPDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCURRENCYRATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPAYMENTTYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUSERS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWAREHOUSE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUSERS1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPLK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTRACKINGCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colACCEPTED = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBazaars = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEXPRATIONDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEXPRATIONDAY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnCep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioIF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarih2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iNVOICELINESBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.tabNavigationPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHeader)).BeginInit();
            this.tabNavigationPage2.SuspendLayout();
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
            this.barEditItem1,
            this.btnTasarimClear,
            this.btnTLRapor});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 36;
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
            this.repositoryItemRadioGroup2,
            this.radioIF});
            this.ribbonControl.RibbonCaptionAlignment = DevExpress.XtraBars.Ribbon.RibbonCaptionAlignment.Right;
            this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.Size = new System.Drawing.Size(1728, 141);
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
            this.btnGor.Id = 29;
            this.btnGor.Name = "btnGor";
            // 
            // btnNew
            // 
            this.btnNew.Id = 30;
            this.btnNew.Name = "btnNew";
            // 
            // btnEdit
            // 
            this.btnEdit.Id = 31;
            this.btnEdit.Name = "btnEdit";
            // 
            // btnDelete
            // 
            this.btnDelete.Id = 32;
            this.btnDelete.Name = "btnDelete";
            // 
            // btnYenile
            // 
            this.btnYenile.Caption = "Yenile";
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
            this.radioDurum.EditValue = -1;
            this.radioDurum.EditWidth = 210;
            this.radioDurum.Id = 25;
            this.radioDurum.Name = "radioDurum";
            this.radioDurum.EditValueChanged += new System.EventHandler(this.date1_EditValueChanged);
            // 
            // repositoryItemRadioGroup1
            // 
            this.repositoryItemRadioGroup1.Columns = 3;
            this.repositoryItemRadioGroup1.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(-1, "Hepsi"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Açık"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Kapalı")});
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
            // barEditItem1
            // 
            this.barEditItem1.Edit = this.radioIF;
            this.barEditItem1.EditHeight = 100;
            this.barEditItem1.EditValue = 1;
            this.barEditItem1.EditWidth = 100;
            this.barEditItem1.Id = 33;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.barEditItem1.EditValueChanged += new System.EventHandler(this.barEditItem1_EditValueChanged);
            this.barEditItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barEditItem1_ItemClick_1);
            // 
            // radioIF
            // 
            this.radioIF.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Alış"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Satış")});
            this.radioIF.Name = "radioIF";
            // 
            // btnTasarimClear
            // 
            this.btnTasarimClear.Caption = "Tasarım Temizle";
            this.btnTasarimClear.Id = 34;
            this.btnTasarimClear.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTasarimClear.ImageOptions.SvgImage")));
            this.btnTasarimClear.Name = "btnTasarimClear";
            this.btnTasarimClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTasarimClear_ItemClick);
            // 
            // btnTLRapor
            // 
            this.btnTLRapor.Caption = "TL RAPOR";
            this.btnTLRapor.Id = 35;
            this.btnTLRapor.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTLRapor.ImageOptions.SvgImage")));
            this.btnTLRapor.Name = "btnTLRapor";
            this.btnTLRapor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTLRapor_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup3,
            this.ribbonPageGroup2,
            this.ribbonPageGroup4,
            this.ribbonPageGroup5,
            this.ribbonPageGroup6});
            this.ribbonPage1.MergeOrder = 0;
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Giriş";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnYenile);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup3.ItemLinks.Add(this.date1);
            this.ribbonPageGroup3.ItemLinks.Add(this.date2);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup2.ItemLinks.Add(this.btnReport);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnTLRapor);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Print and Export";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.Enabled = false;
            this.ribbonPageGroup4.ItemLinks.Add(this.radioDurum);
            this.ribbonPageGroup4.ItemLinks.Add(this.radioBaski);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "ribbonPageGroup4";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.barEditItem1);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "İrsaliye / Fatura";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ribbonPageGroup6.ImageOptions.SvgImage")));
            this.ribbonPageGroup6.ItemLinks.Add(this.btnTasarimClear);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "Tasarım Temizle";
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
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 811);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbonControl;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1728, 24);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1728, 637);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "Fatura Satırlar";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.iNVOICELINESBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 23);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.ribbonControl;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1724, 612);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // iNVOICELINESBindingSource
            // 
            this.iNVOICELINESBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.INVOICELINES);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.ViewCaption.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.gridView1.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDATE,
            this.colCARDID,
            this.colVOUCHERTYPE,
            this.colORDERNO,
            this.colSERINO,
            this.colMAINSTOKID,
            this.colQUANTITY,
            this.colUNIT,
            this.colPRICE,
            this.colCONNECTEDPRICEID,
            this.colCURRENCYID,
            this.colTAXAMOUNT,
            this.colTAXPER,
            this.colTAXINCLUDEDAMOUNT,
            this.colLINEEXTENSIONAMOUNT,
            this.colVOUCHER,
            this.gridColumn1,
            this.colEx1,
            this.gridColumn2,
            this.gridColumn3,
            this.colBRANCH,
            this.colTAXABLEAMOUNT,
            this.colCARDS,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.colVOUCHER1,
            this.gridColumn7,
            this.gridColumn8,
            this.colCARDS2,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.colTRCODEMODELS,
            this.gridColumn13,
            this.gridColumn14,
            this.colMAINSTOCK,
            this.gridColumn15,
            this.colMAINSTOCK1});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupPanelText = "Gruplama için sürükleyin";
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TAXINCLUDEDAMOUNT", this.colTAXINCLUDEDAMOUNT, "{0:n2}", 0D),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "DATE", this.colDATE, "{0}", 0),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TAXABLEAMOUNT", this.colTAXABLEAMOUNT, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TAXAMOUNT", this.colTAXAMOUNT, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QUANTITY", this.colQUANTITY, "{0:n2}", 0D)});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDATE, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText_1);
            this.gridView1.LayoutUpgrade += new DevExpress.Utils.LayoutUpgradeEventHandler(this.gridView1_LayoutUpgrade);
            // 
            // colDATE
            // 
            this.colDATE.Caption = "Tarih";
            this.colDATE.FieldName = "INVOICE.DATE";
            this.colDATE.Name = "colDATE";
            this.colDATE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "DATE", "Adet: {0}", 0)});
            this.colDATE.Visible = true;
            this.colDATE.VisibleIndex = 2;
            this.colDATE.Width = 50;
            // 
            // colCARDID
            // 
            this.colCARDID.Caption = "Firma";
            this.colCARDID.FieldName = "CARDS.NAME";
            this.colCARDID.Name = "colCARDID";
            this.colCARDID.Visible = true;
            this.colCARDID.VisibleIndex = 5;
            this.colCARDID.Width = 46;
            // 
            // colVOUCHERTYPE
            // 
            this.colVOUCHERTYPE.AppearanceCell.Options.UseTextOptions = true;
            this.colVOUCHERTYPE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colVOUCHERTYPE.Caption = "Tip";
            this.colVOUCHERTYPE.FieldName = "TRCODE";
            this.colVOUCHERTYPE.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colVOUCHERTYPE.Name = "colVOUCHERTYPE";
            this.colVOUCHERTYPE.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colVOUCHERTYPE.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colVOUCHERTYPE.Visible = true;
            this.colVOUCHERTYPE.VisibleIndex = 0;
            this.colVOUCHERTYPE.Width = 34;
            // 
            // colORDERNO
            // 
            this.colORDERNO.Caption = "Sipariş No";
            this.colORDERNO.FieldName = "ORDERNO";
            this.colORDERNO.Name = "colORDERNO";
            // 
            // colSERINO
            // 
            this.colSERINO.Caption = "Seri No";
            this.colSERINO.FieldName = "SERINO";
            this.colSERINO.Name = "colSERINO";
            this.colSERINO.Visible = true;
            this.colSERINO.VisibleIndex = 7;
            this.colSERINO.Width = 33;
            // 
            // colMAINSTOKID
            // 
            this.colMAINSTOKID.Caption = "Stok";
            this.colMAINSTOKID.FieldName = "MAINSTOCK.PRODUCT";
            this.colMAINSTOKID.Name = "colMAINSTOKID";
            this.colMAINSTOKID.Visible = true;
            this.colMAINSTOKID.VisibleIndex = 8;
            this.colMAINSTOKID.Width = 33;
            // 
            // colQUANTITY
            // 
            this.colQUANTITY.Caption = "Miktar";
            this.colQUANTITY.FieldName = "QUANTITY";
            this.colQUANTITY.Name = "colQUANTITY";
            this.colQUANTITY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QUANTITY", "{0:n2}")});
            this.colQUANTITY.Visible = true;
            this.colQUANTITY.VisibleIndex = 9;
            this.colQUANTITY.Width = 33;
            // 
            // colUNIT
            // 
            this.colUNIT.Caption = "Birim";
            this.colUNIT.FieldName = "UNITS.UNIT";
            this.colUNIT.Name = "colUNIT";
            this.colUNIT.Visible = true;
            this.colUNIT.VisibleIndex = 10;
            this.colUNIT.Width = 33;
            // 
            // colPRICE
            // 
            this.colPRICE.Caption = "Fiyat";
            this.colPRICE.DisplayFormat.FormatString = "n3";
            this.colPRICE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPRICE.FieldName = "PRICE";
            this.colPRICE.Name = "colPRICE";
            this.colPRICE.Visible = true;
            this.colPRICE.VisibleIndex = 11;
            this.colPRICE.Width = 33;
            // 
            // colCONNECTEDPRICEID
            // 
            this.colCONNECTEDPRICEID.Caption = "Anlaşma";
            this.colCONNECTEDPRICEID.FieldName = "CONNECTEDPRICEID";
            this.colCONNECTEDPRICEID.Name = "colCONNECTEDPRICEID";
            this.colCONNECTEDPRICEID.Visible = true;
            this.colCONNECTEDPRICEID.VisibleIndex = 16;
            this.colCONNECTEDPRICEID.Width = 33;
            // 
            // colCURRENCYID
            // 
            this.colCURRENCYID.Caption = "Döviz";
            this.colCURRENCYID.FieldName = "CURRENCIES.CURRENCYNAME";
            this.colCURRENCYID.Name = "colCURRENCYID";
            this.colCURRENCYID.Visible = true;
            this.colCURRENCYID.VisibleIndex = 12;
            this.colCURRENCYID.Width = 33;
            // 
            // colTAXAMOUNT
            // 
            this.colTAXAMOUNT.Caption = "Vergi Miktarı";
            this.colTAXAMOUNT.DisplayFormat.FormatString = "n2";
            this.colTAXAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTAXAMOUNT.FieldName = "TAXAMOUNT";
            this.colTAXAMOUNT.Name = "colTAXAMOUNT";
            this.colTAXAMOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TAXAMOUNT", "{0:n2}", 0D)});
            this.colTAXAMOUNT.Visible = true;
            this.colTAXAMOUNT.VisibleIndex = 13;
            this.colTAXAMOUNT.Width = 33;
            // 
            // colTAXPER
            // 
            this.colTAXPER.Caption = "Vergi %";
            this.colTAXPER.FieldName = "TAXPER";
            this.colTAXPER.Name = "colTAXPER";
            this.colTAXPER.Width = 45;
            // 
            // colTAXINCLUDEDAMOUNT
            // 
            this.colTAXINCLUDEDAMOUNT.Caption = "Vergili Top";
            this.colTAXINCLUDEDAMOUNT.DisplayFormat.FormatString = "n2";
            this.colTAXINCLUDEDAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTAXINCLUDEDAMOUNT.FieldName = "TAXINCLUDEDAMOUNT";
            this.colTAXINCLUDEDAMOUNT.Name = "colTAXINCLUDEDAMOUNT";
            this.colTAXINCLUDEDAMOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TAXINCLUDEDAMOUNT", "{0:n2}", 0D)});
            this.colTAXINCLUDEDAMOUNT.Visible = true;
            this.colTAXINCLUDEDAMOUNT.VisibleIndex = 15;
            this.colTAXINCLUDEDAMOUNT.Width = 33;
            // 
            // colLINEEXTENSIONAMOUNT
            // 
            this.colLINEEXTENSIONAMOUNT.Caption = "Toplam";
            this.colLINEEXTENSIONAMOUNT.DisplayFormat.FormatString = "n2";
            this.colLINEEXTENSIONAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLINEEXTENSIONAMOUNT.FieldName = "LINEEXTENSIONAMOUNT";
            this.colLINEEXTENSIONAMOUNT.Name = "colLINEEXTENSIONAMOUNT";
            this.colLINEEXTENSIONAMOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "LINEEXTENSIONAMOUNT", "{0:n2}", 0D)});
            this.colLINEEXTENSIONAMOUNT.Visible = true;
            this.colLINEEXTENSIONAMOUNT.VisibleIndex = 14;
            this.colLINEEXTENSIONAMOUNT.Width = 33;
            // 
            // colVOUCHER
            // 
            this.colVOUCHER.Caption = "Fatura No";
            this.colVOUCHER.FieldName = "INVOICE.invoiceSerial";
            this.colVOUCHER.Name = "colVOUCHER";
            this.colVOUCHER.Visible = true;
            this.colVOUCHER.VisibleIndex = 3;
            this.colVOUCHER.Width = 61;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Tür";
            this.gridColumn1.FieldName = "MAINSTOCK.MAINSTOCK_KIND.KIND";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 6;
            this.gridColumn1.Width = 43;
            // 
            // colEx1
            // 
            this.colEx1.Caption = "Açıklama";
            this.colEx1.FieldName = "Ex1";
            this.colEx1.Name = "colEx1";
            this.colEx1.Visible = true;
            this.colEx1.VisibleIndex = 17;
            this.colEx1.Width = 43;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Fatura Açıklama 1";
            this.gridColumn2.FieldName = "INVOICE.EXPLANATION";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 18;
            this.gridColumn2.Width = 42;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Fatura Açıklama 2";
            this.gridColumn3.FieldName = "INVOICE.EXPLANATION2";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 19;
            this.gridColumn3.Width = 41;
            // 
            // colBRANCH
            // 
            this.colBRANCH.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colBRANCH.AppearanceCell.Options.UseBackColor = true;
            this.colBRANCH.Caption = "Şube";
            this.colBRANCH.FieldName = "BRANCH.SUBENAME";
            this.colBRANCH.Name = "colBRANCH";
            this.colBRANCH.Width = 78;
            // 
            // colTAXABLEAMOUNT
            // 
            this.colTAXABLEAMOUNT.Caption = "Matrah";
            this.colTAXABLEAMOUNT.FieldName = "TAXABLEAMOUNT";
            this.colTAXABLEAMOUNT.Name = "colTAXABLEAMOUNT";
            this.colTAXABLEAMOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TAXABLEAMOUNT", "{0:n2}")});
            this.colTAXABLEAMOUNT.Visible = true;
            this.colTAXABLEAMOUNT.VisibleIndex = 20;
            this.colTAXABLEAMOUNT.Width = 57;
            // 
            // colCARDS
            // 
            this.colCARDS.Caption = "Cari Kod";
            this.colCARDS.FieldName = "CARDS.CODE";
            this.colCARDS.Name = "colCARDS";
            this.colCARDS.Visible = true;
            this.colCARDS.VisibleIndex = 21;
            this.colCARDS.Width = 57;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "SERİ";
            this.gridColumn4.FieldName = "INVOICE.SERI";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 22;
            this.gridColumn4.Width = 57;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "SIRA";
            this.gridColumn5.FieldName = "INVOICE.DOCUMENTNUMBER";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 23;
            this.gridColumn5.Width = 57;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Yetkili";
            this.gridColumn6.FieldName = "INVOICE.USERS.USERNAME";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // colVOUCHER1
            // 
            this.colVOUCHER1.Caption = "PLK";
            this.colVOUCHER1.FieldName = "VOUCHER.PLK";
            this.colVOUCHER1.Name = "colVOUCHER1";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Dövizli";
            this.gridColumn7.DisplayFormat.FormatString = "n2";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "gridColumn7";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gridColumn7", "{0:n2}", 0F)});
            this.gridColumn7.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 24;
            this.gridColumn7.Width = 57;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "VGN/TCN";
            this.gridColumn8.FieldName = "gridColumn8";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.UnboundExpression = "Iif([CARDS.TCN] + \'\' = \'\', [CARDS.VGN], [CARDS.TCN])";
            this.gridColumn8.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 25;
            this.gridColumn8.Width = 57;
            // 
            // colCARDS2
            // 
            this.colCARDS2.Caption = "Cari Grup";
            this.colCARDS2.FieldName = "CARDS.GRUP";
            this.colCARDS2.Name = "colCARDS2";
            this.colCARDS2.Visible = true;
            this.colCARDS2.VisibleIndex = 4;
            this.colCARDS2.Width = 57;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Plasiyer";
            this.gridColumn9.FieldName = "VOUCHER.USERS1";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 26;
            this.gridColumn9.Width = 57;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Hammadde";
            this.gridColumn10.DisplayFormat.FormatString = "n2";
            this.gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn10.FieldName = "gridColumn10";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gridColumn10", "{0}")});
            this.gridColumn10.UnboundExpression = "[MAINSTOCK.hammadeAgirlik] * [QUANTITY]";
            this.gridColumn10.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 27;
            this.gridColumn10.Width = 57;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Palet";
            this.gridColumn11.FieldName = "gridColumn11";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gridColumn11", "{0}")});
            this.gridColumn11.UnboundExpression = "[QUANTITY] / [MAINSTOCK.koliAdet] / [MAINSTOCK.PaletAdet]";
            this.gridColumn11.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 28;
            this.gridColumn11.Width = 57;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Koli";
            this.gridColumn12.FieldName = "gridColumn12";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gridColumn12", "{0}")});
            this.gridColumn12.UnboundExpression = "[QUANTITY] / [MAINSTOCK.koliAdet]";
            this.gridColumn12.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 29;
            this.gridColumn12.Width = 57;
            // 
            // colTRCODEMODELS
            // 
            this.colTRCODEMODELS.Caption = "Model";
            this.colTRCODEMODELS.FieldName = "TRCODEMODELS.MODEL";
            this.colTRCODEMODELS.Name = "colTRCODEMODELS";
            this.colTRCODEMODELS.Visible = true;
            this.colTRCODEMODELS.VisibleIndex = 1;
            this.colTRCODEMODELS.Width = 58;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Vade Gün";
            this.gridColumn13.FieldName = "INVOICE.EXPRATIONDAY";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 30;
            this.gridColumn13.Width = 57;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Vade Tarih";
            this.gridColumn14.FieldName = "INVOICE.EXPRATIONDATE";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 31;
            this.gridColumn14.Width = 57;
            // 
            // colMAINSTOCK
            // 
            this.colMAINSTOCK.Caption = "Kategori";
            this.colMAINSTOCK.FieldName = "MAINSTOCK.MAINSTOCK_SPEC.SPEC";
            this.colMAINSTOCK.Name = "colMAINSTOCK";
            this.colMAINSTOCK.Visible = true;
            this.colMAINSTOCK.VisibleIndex = 32;
            this.colMAINSTOCK.Width = 57;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Stok Kod";
            this.gridColumn15.FieldName = "MAINSTOCK.CODE";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 33;
            this.gridColumn15.Width = 57;
            // 
            // colMAINSTOCK1
            // 
            this.colMAINSTOCK1.Caption = "Kategori 2";
            this.colMAINSTOCK1.FieldName = "MAINSTOCK.SPEC2";
            this.colMAINSTOCK1.Name = "colMAINSTOCK1";
            this.colMAINSTOCK1.Visible = true;
            this.colMAINSTOCK1.VisibleIndex = 34;
            this.colMAINSTOCK1.Width = 98;
            // 
            // backgroundWorkerLoad
            // 
            this.backgroundWorkerLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerLoad_DoWork);
            this.backgroundWorkerLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerLoad_RunWorkerCompleted);
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ribbonPageGroup7.ImageOptions.SvgImage")));
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "Tasarım Temizle";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ribbonPageGroup8.ImageOptions.SvgImage")));
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.Text = "Tasarım Temizle";
            // 
            // tabPane1
            // 
            this.tabPane1.Controls.Add(this.tabNavigationPage1);
            this.tabPane1.Controls.Add(this.tabNavigationPage2);
            this.tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane1.Location = new System.Drawing.Point(0, 141);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage1,
            this.tabNavigationPage2});
            this.tabPane1.RegularSize = new System.Drawing.Size(1728, 670);
            this.tabPane1.SelectedPage = this.tabNavigationPage1;
            this.tabPane1.Size = new System.Drawing.Size(1728, 670);
            this.tabPane1.TabIndex = 6;
            this.tabPane1.Text = "tabPane1";
            // 
            // tabNavigationPage1
            // 
            this.tabNavigationPage1.Caption = "Fatura Başlıklar";
            this.tabNavigationPage1.Controls.Add(this.gridControl);
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            this.tabNavigationPage1.Size = new System.Drawing.Size(1728, 637);
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.bindingSourceInvoice;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridViewHeader;
            this.gridControl.MenuManager = this.ribbonControl;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1728, 637);
            this.gridControl.TabIndex = 3;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHeader});
            // 
            // bindingSourceInvoice
            // 
            this.bindingSourceInvoice.DataSource = typeof(RalreMex.Data.Model.Model.INVOICE);
            // 
            // gridViewHeader
            // 
            this.gridViewHeader.Appearance.FocusedRow.Font = new System.Drawing.Font("Segoe UI Black", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gridViewHeader.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewHeader.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.gridViewHeader.Appearance.Row.Options.UseFont = true;
            this.gridViewHeader.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.gridViewHeader.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewHeader.Appearance.ViewCaption.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.gridViewHeader.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewHeader.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIMPORTANCE,
            this.colSTATUS,
            this.colORDERNUMBER,
            this.colDISPATCHDATE,
            this.colDOCUMENTNUMBER,
            this.colRECEIVERNAME,
            this.colTOTALTAX,
            this.colAMOUNT,
            this.colPUBLISHED,
            this.colTAXEXAMOUNT,
            this.gridColumn16,
            this.gridColumn17,
            this.colSERI,
            this.colTIME,
            this.gridColumn18,
            this.gridColumnInvoice,
            this.colDISCOUNT,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.colCURRENCIES,
            this.colEXPLANATION,
            this.gridColumn22,
            this.colLASTUPDATE,
            this.colCURRENCYRATE,
            this.colEStatus,
            this.gridColumn23,
            this.colPAYMENTTYPE,
            this.colUSERS,
            this.gridColumn24,
            this.colWAREHOUSE,
            this.gridColumn25,
            this.colUSERS1,
            this.colPLK,
            this.colTRACKINGCODE,
            this.colACCEPTED,
            this.colBazaars,
            this.colEXPRATIONDATE,
            this.colEXPRATIONDAY,
            this.columnCep});
            this.gridViewHeader.GridControl = this.gridControl;
            this.gridViewHeader.GroupPanelText = "Gruplama için sürükleyin";
            this.gridViewHeader.LevelIndent = 0;
            this.gridViewHeader.Name = "gridViewHeader";
            this.gridViewHeader.OptionsBehavior.CacheValuesOnRowUpdating = DevExpress.Data.CacheRowValuesMode.Disabled;
            this.gridViewHeader.OptionsBehavior.Editable = false;
            this.gridViewHeader.OptionsBehavior.ReadOnly = true;
            this.gridViewHeader.OptionsCustomization.AllowRowSizing = true;
            this.gridViewHeader.OptionsCustomization.CustomizationFormSearchBoxVisible = true;
            this.gridViewHeader.OptionsCustomization.CustomizationFormSnapMode = DevExpress.Utils.Controls.SnapMode.All;
            this.gridViewHeader.OptionsFind.AlwaysVisible = true;
            this.gridViewHeader.OptionsFind.FindDelay = 100;
            this.gridViewHeader.OptionsPrint.PrintFilterInfo = true;
            this.gridViewHeader.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewHeader.OptionsSelection.MultiSelect = true;
            this.gridViewHeader.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewHeader.OptionsView.ShowAutoFilterRow = true;
            this.gridViewHeader.OptionsView.ShowFooter = true;
            this.gridViewHeader.PreviewIndent = 0;
            this.gridViewHeader.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDISPATCHDATE, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridViewHeader.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewHeader_RowCellStyle);
            this.gridViewHeader.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewHeader_CustomUnboundColumnData);
            this.gridViewHeader.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewHeader_CustomColumnDisplayText);
            // 
            // colIMPORTANCE
            // 
            this.colIMPORTANCE.Caption = "Önem";
            this.colIMPORTANCE.FieldName = "IMPORTANCE";
            this.colIMPORTANCE.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colIMPORTANCE.Name = "colIMPORTANCE";
            this.colIMPORTANCE.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.True;
            this.colIMPORTANCE.Visible = true;
            this.colIMPORTANCE.VisibleIndex = 10;
            this.colIMPORTANCE.Width = 50;
            // 
            // colSTATUS
            // 
            this.colSTATUS.Caption = "Ödeme";
            this.colSTATUS.FieldName = "STATUS";
            this.colSTATUS.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colSTATUS.Name = "colSTATUS";
            this.colSTATUS.Visible = true;
            this.colSTATUS.VisibleIndex = 4;
            this.colSTATUS.Width = 70;
            // 
            // colORDERNUMBER
            // 
            this.colORDERNUMBER.Caption = "Sipariş No";
            this.colORDERNUMBER.FieldName = "ORDERNUMBER";
            this.colORDERNUMBER.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colORDERNUMBER.Name = "colORDERNUMBER";
            this.colORDERNUMBER.Width = 39;
            // 
            // colDISPATCHDATE
            // 
            this.colDISPATCHDATE.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.colDISPATCHDATE.AppearanceCell.Options.UseBackColor = true;
            this.colDISPATCHDATE.Caption = "Tarih";
            this.colDISPATCHDATE.FieldName = "DATE";
            this.colDISPATCHDATE.Name = "colDISPATCHDATE";
            this.colDISPATCHDATE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "DISPATCHDATE", "Adet : {0}", 0)});
            this.colDISPATCHDATE.Visible = true;
            this.colDISPATCHDATE.VisibleIndex = 1;
            this.colDISPATCHDATE.Width = 78;
            // 
            // colDOCUMENTNUMBER
            // 
            this.colDOCUMENTNUMBER.Caption = "Sıra No";
            this.colDOCUMENTNUMBER.FieldName = "DOCUMENTNUMBER";
            this.colDOCUMENTNUMBER.Name = "colDOCUMENTNUMBER";
            this.colDOCUMENTNUMBER.Visible = true;
            this.colDOCUMENTNUMBER.VisibleIndex = 12;
            this.colDOCUMENTNUMBER.Width = 60;
            // 
            // colRECEIVERNAME
            // 
            this.colRECEIVERNAME.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colRECEIVERNAME.AppearanceCell.Options.UseBackColor = true;
            this.colRECEIVERNAME.Caption = "Firma Adı";
            this.colRECEIVERNAME.FieldName = "RECEIVERNAME";
            this.colRECEIVERNAME.Name = "colRECEIVERNAME";
            this.colRECEIVERNAME.Visible = true;
            this.colRECEIVERNAME.VisibleIndex = 9;
            this.colRECEIVERNAME.Width = 198;
            // 
            // colTOTALTAX
            // 
            this.colTOTALTAX.Caption = "Vergi";
            this.colTOTALTAX.DisplayFormat.FormatString = "n2";
            this.colTOTALTAX.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTOTALTAX.FieldName = "TOTALTAX";
            this.colTOTALTAX.Name = "colTOTALTAX";
            this.colTOTALTAX.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TOTALTAX", "{0:n2}", 0D)});
            this.colTOTALTAX.Width = 47;
            // 
            // colAMOUNT
            // 
            this.colAMOUNT.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.colAMOUNT.AppearanceCell.Options.UseBackColor = true;
            this.colAMOUNT.Caption = "Toplam";
            this.colAMOUNT.DisplayFormat.FormatString = "n2";
            this.colAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAMOUNT.FieldName = "AMOUNT";
            this.colAMOUNT.Name = "colAMOUNT";
            this.colAMOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AMOUNT", "{0:n2}", 0D)});
            this.colAMOUNT.Width = 57;
            // 
            // colPUBLISHED
            // 
            this.colPUBLISHED.AppearanceCell.Options.UseTextOptions = true;
            this.colPUBLISHED.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colPUBLISHED.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.colPUBLISHED.AppearanceHeader.Options.UseFont = true;
            this.colPUBLISHED.Caption = "Durum";
            this.colPUBLISHED.FieldName = "PUBLISHED";
            this.colPUBLISHED.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colPUBLISHED.Name = "colPUBLISHED";
            this.colPUBLISHED.Visible = true;
            this.colPUBLISHED.VisibleIndex = 2;
            this.colPUBLISHED.Width = 73;
            // 
            // colTAXEXAMOUNT
            // 
            this.colTAXEXAMOUNT.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colTAXEXAMOUNT.AppearanceCell.Options.UseBackColor = true;
            this.colTAXEXAMOUNT.Caption = "NET";
            this.colTAXEXAMOUNT.DisplayFormat.FormatString = "n2";
            this.colTAXEXAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTAXEXAMOUNT.FieldName = "TAXEXAMOUNT";
            this.colTAXEXAMOUNT.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colTAXEXAMOUNT.Name = "colTAXEXAMOUNT";
            this.colTAXEXAMOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TAXEXAMOUNT", "{0:n2}", 0D)});
            this.colTAXEXAMOUNT.Visible = true;
            this.colTAXEXAMOUNT.VisibleIndex = 13;
            this.colTAXEXAMOUNT.Width = 54;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Cari Grup";
            this.gridColumn16.FieldName = "CARDS.GRUP";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 7;
            this.gridColumn16.Width = 80;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Cari Kod";
            this.gridColumn17.FieldName = "CARDS.CODE";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 8;
            this.gridColumn17.Width = 74;
            // 
            // colSERI
            // 
            this.colSERI.Caption = "Seri";
            this.colSERI.FieldName = "SERI";
            this.colSERI.Name = "colSERI";
            this.colSERI.Visible = true;
            this.colSERI.VisibleIndex = 11;
            this.colSERI.Width = 40;
            // 
            // colTIME
            // 
            this.colTIME.Caption = "Saat";
            this.colTIME.FieldName = "TIME";
            this.colTIME.Name = "colTIME";
            this.colTIME.Width = 53;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Gönderim Tipi";
            this.gridColumn18.FieldName = "sentType";
            this.gridColumn18.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 3;
            this.gridColumn18.Width = 106;
            // 
            // gridColumnInvoice
            // 
            this.gridColumnInvoice.Caption = "Tip";
            this.gridColumnInvoice.FieldName = "invoiceType";
            this.gridColumnInvoice.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumnInvoice.Name = "gridColumnInvoice";
            this.gridColumnInvoice.Visible = true;
            this.gridColumnInvoice.VisibleIndex = 5;
            this.gridColumnInvoice.Width = 43;
            // 
            // colDISCOUNT
            // 
            this.colDISCOUNT.Caption = "İndirim";
            this.colDISCOUNT.DisplayFormat.FormatString = "n2";
            this.colDISCOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDISCOUNT.FieldName = "DISCOUNT";
            this.colDISCOUNT.Name = "colDISCOUNT";
            this.colDISCOUNT.Width = 55;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "E-Posta";
            this.gridColumn19.FieldName = "CARDS.MAIL";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Width = 60;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "TCN";
            this.gridColumn20.FieldName = "CARDS.TCN";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Width = 103;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "VGN";
            this.gridColumn21.FieldName = "CARDS.VGN";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Width = 86;
            // 
            // colCURRENCIES
            // 
            this.colCURRENCIES.Caption = "DÖVİZ";
            this.colCURRENCIES.FieldName = "CURRENCIES.CURRENCYNAME";
            this.colCURRENCIES.Name = "colCURRENCIES";
            this.colCURRENCIES.Visible = true;
            this.colCURRENCIES.VisibleIndex = 14;
            this.colCURRENCIES.Width = 57;
            // 
            // colEXPLANATION
            // 
            this.colEXPLANATION.Caption = "Açıklama";
            this.colEXPLANATION.FieldName = "EXPLANATION";
            this.colEXPLANATION.Name = "colEXPLANATION";
            this.colEXPLANATION.Visible = true;
            this.colEXPLANATION.VisibleIndex = 16;
            this.colEXPLANATION.Width = 66;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Dövizli Tutar";
            this.gridColumn22.DisplayFormat.FormatString = "n2";
            this.gridColumn22.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn22.FieldName = "gridColumn9";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gridColumn9", "{0}", 0D)});
            this.gridColumn22.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 15;
            this.gridColumn22.Width = 90;
            // 
            // colLASTUPDATE
            // 
            this.colLASTUPDATE.Caption = "Güncelleme";
            this.colLASTUPDATE.FieldName = "LASTUPDATE";
            this.colLASTUPDATE.Name = "colLASTUPDATE";
            this.colLASTUPDATE.Width = 47;
            // 
            // colCURRENCYRATE
            // 
            this.colCURRENCYRATE.Caption = "Kur";
            this.colCURRENCYRATE.FieldName = "CURRENCYRATE";
            this.colCURRENCYRATE.Name = "colCURRENCYRATE";
            // 
            // colEStatus
            // 
            this.colEStatus.Caption = "E-Durum";
            this.colEStatus.FieldName = "EStatus";
            this.colEStatus.Name = "colEStatus";
            this.colEStatus.Visible = true;
            this.colEStatus.VisibleIndex = 20;
            this.colEStatus.Width = 107;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "TCN/VKN";
            this.gridColumn23.FieldName = "gridColumn10";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.UnboundExpression = "Iif([CARDS.TCN] + \'\' = \'\', [CARDS.VGN], [CARDS.TCN])";
            this.gridColumn23.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 17;
            this.gridColumn23.Width = 71;
            // 
            // colPAYMENTTYPE
            // 
            this.colPAYMENTTYPE.AppearanceCell.Options.UseTextOptions = true;
            this.colPAYMENTTYPE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPAYMENTTYPE.Caption = "Ödeme Tipi";
            this.colPAYMENTTYPE.FieldName = "colPAYMENTTYPE";
            this.colPAYMENTTYPE.Name = "colPAYMENTTYPE";
            this.colPAYMENTTYPE.UnboundExpression = "Iif([PAYMENTTYPE] + \'\' = \'\' Or [PAYMENTTYPE] + \'\' = \'-1\', \'\', \'Ödeme Yapıldı\')";
            this.colPAYMENTTYPE.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colPAYMENTTYPE.Width = 76;
            // 
            // colUSERS
            // 
            this.colUSERS.Caption = "Yetkili";
            this.colUSERS.FieldName = "USERS.USERNAME";
            this.colUSERS.Name = "colUSERS";
            this.colUSERS.Visible = true;
            this.colUSERS.VisibleIndex = 18;
            this.colUSERS.Width = 51;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "Model";
            this.gridColumn24.FieldName = "TRCODEMODELS.MODEL";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 6;
            this.gridColumn24.Width = 81;
            // 
            // colWAREHOUSE
            // 
            this.colWAREHOUSE.Caption = "Depo";
            this.colWAREHOUSE.FieldName = "WAREHOUSES.WAREHOUSE";
            this.colWAREHOUSE.Name = "colWAREHOUSE";
            this.colWAREHOUSE.Visible = true;
            this.colWAREHOUSE.VisibleIndex = 19;
            this.colWAREHOUSE.Width = 47;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Ödeme Gecikmesi";
            this.gridColumn25.FieldName = "gridColumn11";
            this.gridColumn25.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.UnboundExpression = "0";
            this.gridColumn25.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.gridColumn25.Width = 44;
            // 
            // colUSERS1
            // 
            this.colUSERS1.Caption = "Plasiyer";
            this.colUSERS1.FieldName = "USERS1.USERNAME";
            this.colUSERS1.Name = "colUSERS1";
            this.colUSERS1.Visible = true;
            this.colUSERS1.VisibleIndex = 21;
            this.colUSERS1.Width = 81;
            // 
            // colPLK
            // 
            this.colPLK.FieldName = "PLK";
            this.colPLK.Name = "colPLK";
            this.colPLK.Width = 50;
            // 
            // colTRACKINGCODE
            // 
            this.colTRACKINGCODE.Caption = "Sevkiyat Adı";
            this.colTRACKINGCODE.FieldName = "TRACKINGCODE";
            this.colTRACKINGCODE.Name = "colTRACKINGCODE";
            this.colTRACKINGCODE.Width = 65;
            // 
            // colACCEPTED
            // 
            this.colACCEPTED.Caption = "Teslim";
            this.colACCEPTED.FieldName = "ACCEPTED";
            this.colACCEPTED.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colACCEPTED.Name = "colACCEPTED";
            this.colACCEPTED.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colACCEPTED.Width = 73;
            // 
            // colBazaars
            // 
            this.colBazaars.Caption = "Pazar";
            this.colBazaars.FieldName = "Bazaars.Name";
            this.colBazaars.Name = "colBazaars";
            this.colBazaars.Width = 183;
            // 
            // colEXPRATIONDATE
            // 
            this.colEXPRATIONDATE.Caption = "Vade Tarihi";
            this.colEXPRATIONDATE.FieldName = "EXPRATIONDATE";
            this.colEXPRATIONDATE.Name = "colEXPRATIONDATE";
            this.colEXPRATIONDATE.Width = 48;
            // 
            // colEXPRATIONDAY
            // 
            this.colEXPRATIONDAY.Caption = "Vade Gün";
            this.colEXPRATIONDAY.FieldName = "EXPRATIONDAY";
            this.colEXPRATIONDAY.Name = "colEXPRATIONDAY";
            this.colEXPRATIONDAY.Width = 92;
            // 
            // columnCep
            // 
            this.columnCep.Caption = "Cep";
            this.columnCep.FieldName = "CARDS.CEP";
            this.columnCep.Name = "columnCep";
            // 
            // tabNavigationPage2
            // 
            this.tabNavigationPage2.Caption = "Fatura Satırlar";
            this.tabNavigationPage2.Controls.Add(this.groupControl1);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            this.tabNavigationPage2.Size = new System.Drawing.Size(1728, 637);
            // 
            // FaturaRaporu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1728, 835);
            this.Controls.Add(this.tabPane1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbonControl);
            this.IconOptions.ShowIcon = false;
            this.KeyPreview = true;
            this.Name = "FaturaRaporu";
            this.Ribbon = this.ribbonControl;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Faturalar Raporu";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FaturaRaporu_FormClosed);
            this.Load += new System.EventHandler(this.Vouchers_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Vouchers_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioIF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarih2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iNVOICELINESBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.tabNavigationPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHeader)).EndInit();
            this.tabNavigationPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.BarButtonItem btnReport;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarStaticItem bsiRecordsCount;
        private DevExpress.XtraBars.BarButtonItem btnGor;
        private DevExpress.XtraBars.BarButtonItem btnNew;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraEditors.GroupControl groupControl1;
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
        private DevExpress.XtraBars.BarButtonItem btnPrint;
        private DevExpress.XtraBars.BarButtonItem btnFaturaBul;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup radioIF;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colCARDID;
        private DevExpress.XtraGrid.Columns.GridColumn colVOUCHERTYPE;
        private DevExpress.XtraGrid.Columns.GridColumn colORDERNO;
        private DevExpress.XtraGrid.Columns.GridColumn colSERINO;
        private DevExpress.XtraGrid.Columns.GridColumn colMAINSTOKID;
        private DevExpress.XtraGrid.Columns.GridColumn colQUANTITY;
        private DevExpress.XtraGrid.Columns.GridColumn colUNIT;
        private DevExpress.XtraGrid.Columns.GridColumn colPRICE;
        private DevExpress.XtraGrid.Columns.GridColumn colCONNECTEDPRICEID;
        private DevExpress.XtraGrid.Columns.GridColumn colCURRENCYID;
        private DevExpress.XtraGrid.Columns.GridColumn colTAXAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colTAXPER;
        private DevExpress.XtraGrid.Columns.GridColumn colTAXINCLUDEDAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colLINEEXTENSIONAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colVOUCHER;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colEx1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colBRANCH;
        private DevExpress.XtraGrid.Columns.GridColumn colTAXABLEAMOUNT;
        private System.Windows.Forms.BindingSource iNVOICELINESBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCARDS;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn colVOUCHER1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraBars.BarButtonItem btnTasarimClear;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraBars.BarButtonItem btnTLRapor;
        private DevExpress.XtraGrid.Columns.GridColumn colCARDS2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn colTRCODEMODELS;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn colMAINSTOCK;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn colMAINSTOCK1;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private DevExpress.XtraGrid.GridControl gridControl;
        private System.Windows.Forms.BindingSource bindingSourceInvoice;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHeader;
        private DevExpress.XtraGrid.Columns.GridColumn colIMPORTANCE;
        private DevExpress.XtraGrid.Columns.GridColumn colSTATUS;
        private DevExpress.XtraGrid.Columns.GridColumn colORDERNUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn colDISPATCHDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colDOCUMENTNUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn colRECEIVERNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colTOTALTAX;
        private DevExpress.XtraGrid.Columns.GridColumn colAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colPUBLISHED;
        private DevExpress.XtraGrid.Columns.GridColumn colTAXEXAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn colSERI;
        private DevExpress.XtraGrid.Columns.GridColumn colTIME;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInvoice;
        private DevExpress.XtraGrid.Columns.GridColumn colDISCOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn colCURRENCIES;
        private DevExpress.XtraGrid.Columns.GridColumn colEXPLANATION;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn colLASTUPDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colCURRENCYRATE;
        private DevExpress.XtraGrid.Columns.GridColumn colEStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn colPAYMENTTYPE;
        private DevExpress.XtraGrid.Columns.GridColumn colUSERS;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn colWAREHOUSE;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn colUSERS1;
        private DevExpress.XtraGrid.Columns.GridColumn colPLK;
        private DevExpress.XtraGrid.Columns.GridColumn colTRACKINGCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colACCEPTED;
        private DevExpress.XtraGrid.Columns.GridColumn colBazaars;
        private DevExpress.XtraGrid.Columns.GridColumn colEXPRATIONDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colEXPRATIONDAY;
        private DevExpress.XtraGrid.Columns.GridColumn columnCep;
    }
}
