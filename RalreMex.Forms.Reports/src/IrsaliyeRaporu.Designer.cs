namespace RalreMex.Forms.Reports
{
    partial class IrsaliyeRaporu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IrsaliyeRaporu));
            this.vOUCHERLINESBindingSource = new System.Windows.Forms.BindingSource(this.components);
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
            this.btnTezmile = new DevExpress.XtraBars.BarButtonItem();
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
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCARDID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVOUCHERTYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colORDERNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFULNESS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSERINO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMAINSTOKID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDEBTTYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQUANTITY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCONNECTEDPRICEID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCURRENCYID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTAXAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTAXPER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTAXINCLUDEDAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLINEEXTENSIONAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWAREHOUSEDESTINATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCLOSEDPARCEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCLOSED = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVOUCHER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEx1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBRANCH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTAXABLEAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCARDS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVOUCHER1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVOUCHER2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCARDS1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWAREHOUSE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMAINSTOCK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTRCODEMODELS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCARDS2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMAINSTOCK1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkedListAmbar = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.backgroundWorkerLoad = new System.ComponentModel.BackgroundWorker();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.colMAINSTOCK2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.vOUCHERLINESBindingSource)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListAmbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // vOUCHERLINESBindingSource
            // 
            this.vOUCHERLINESBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.VOUCHERLINES);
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
            this.btnTezmile});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 35;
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
            this.ribbonControl.RibbonCaptionAlignment = DevExpress.XtraBars.Ribbon.RibbonCaptionAlignment.Center;
            this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.TabletOffice;
            this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.Size = new System.Drawing.Size(1817, 141);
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
            // btnTezmile
            // 
            this.btnTezmile.Caption = "Tasarım Temizle";
            this.btnTezmile.Id = 34;
            this.btnTezmile.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTezmile.ImageOptions.SvgImage")));
            this.btnTezmile.Name = "btnTezmile";
            this.btnTezmile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTezmile_ItemClick);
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
            this.ribbonPageGroup6.ItemLinks.Add(this.btnTezmile);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "ribbonPageGroup6";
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
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 853);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbonControl;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1817, 24);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Controls.Add(this.checkedListAmbar);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 141);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1817, 712);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "İrsaliyeler";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.vOUCHERLINESBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 88);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.ribbonControl;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1813, 622);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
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
            this.colFULNESS,
            this.colSERINO,
            this.colMAINSTOKID,
            this.colDEBTTYPE,
            this.colQUANTITY,
            this.colUNIT,
            this.colPRICE,
            this.colCONNECTEDPRICEID,
            this.colCURRENCYID,
            this.colTAXAMOUNT,
            this.colTAXPER,
            this.colTAXINCLUDEDAMOUNT,
            this.colLINEEXTENSIONAMOUNT,
            this.colWAREHOUSEDESTINATION,
            this.colCLOSEDPARCEL,
            this.colCLOSED,
            this.colVOUCHER,
            this.gridColumn1,
            this.colEx1,
            this.gridColumn2,
            this.gridColumn3,
            this.colBRANCH,
            this.colTAXABLEAMOUNT,
            this.gridColumn4,
            this.gridColumn5,
            this.colCARDS,
            this.colVOUCHER1,
            this.colVOUCHER2,
            this.gridColumn6,
            this.gridColumn7,
            this.colCARDS1,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.colWAREHOUSE,
            this.colMAINSTOCK,
            this.gridColumn13,
            this.gridColumn14,
            this.colTRCODEMODELS,
            this.gridColumn15,
            this.gridColumn16,
            this.colCARDS2,
            this.colMAINSTOCK1,
            this.colMAINSTOCK2});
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
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText_1);
            // 
            // colDATE
            // 
            this.colDATE.Caption = "Tarih";
            this.colDATE.FieldName = "DATE";
            this.colDATE.Name = "colDATE";
            this.colDATE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "DATE", "Adet: {0}", 0)});
            this.colDATE.Visible = true;
            this.colDATE.VisibleIndex = 2;
            this.colDATE.Width = 47;
            // 
            // colCARDID
            // 
            this.colCARDID.Caption = "Firma";
            this.colCARDID.FieldName = "CARDS.NAME";
            this.colCARDID.Name = "colCARDID";
            this.colCARDID.Visible = true;
            this.colCARDID.VisibleIndex = 6;
            this.colCARDID.Width = 34;
            // 
            // colVOUCHERTYPE
            // 
            this.colVOUCHERTYPE.AppearanceCell.Options.UseTextOptions = true;
            this.colVOUCHERTYPE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colVOUCHERTYPE.Caption = "Tip";
            this.colVOUCHERTYPE.FieldName = "VOUCHERTYPE";
            this.colVOUCHERTYPE.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colVOUCHERTYPE.Name = "colVOUCHERTYPE";
            this.colVOUCHERTYPE.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colVOUCHERTYPE.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colVOUCHERTYPE.Visible = true;
            this.colVOUCHERTYPE.VisibleIndex = 0;
            this.colVOUCHERTYPE.Width = 26;
            // 
            // colORDERNO
            // 
            this.colORDERNO.Caption = "Sipariş No";
            this.colORDERNO.FieldName = "ORDERNO";
            this.colORDERNO.Name = "colORDERNO";
            // 
            // colFULNESS
            // 
            this.colFULNESS.Caption = "Doluluk";
            this.colFULNESS.FieldName = "FULNESS";
            this.colFULNESS.Name = "colFULNESS";
            // 
            // colSERINO
            // 
            this.colSERINO.Caption = "Seri No";
            this.colSERINO.FieldName = "SERINO";
            this.colSERINO.Name = "colSERINO";
            this.colSERINO.Visible = true;
            this.colSERINO.VisibleIndex = 8;
            this.colSERINO.Width = 25;
            // 
            // colMAINSTOKID
            // 
            this.colMAINSTOKID.Caption = "Stok";
            this.colMAINSTOKID.FieldName = "MAINSTOCK.PRODUCT";
            this.colMAINSTOKID.Name = "colMAINSTOKID";
            this.colMAINSTOKID.Visible = true;
            this.colMAINSTOKID.VisibleIndex = 9;
            this.colMAINSTOKID.Width = 25;
            // 
            // colDEBTTYPE
            // 
            this.colDEBTTYPE.Caption = "Bakiye Tipi";
            this.colDEBTTYPE.FieldName = "DEBITTYPES.DEBITTYPE";
            this.colDEBTTYPE.Name = "colDEBTTYPE";
            this.colDEBTTYPE.Visible = true;
            this.colDEBTTYPE.VisibleIndex = 10;
            this.colDEBTTYPE.Width = 25;
            // 
            // colQUANTITY
            // 
            this.colQUANTITY.Caption = "Miktar";
            this.colQUANTITY.FieldName = "QUANTITY";
            this.colQUANTITY.Name = "colQUANTITY";
            this.colQUANTITY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QUANTITY", "{0:n2}", 0D)});
            this.colQUANTITY.Visible = true;
            this.colQUANTITY.VisibleIndex = 11;
            this.colQUANTITY.Width = 25;
            // 
            // colUNIT
            // 
            this.colUNIT.Caption = "Birim";
            this.colUNIT.FieldName = "UNITS.UNIT";
            this.colUNIT.Name = "colUNIT";
            this.colUNIT.Visible = true;
            this.colUNIT.VisibleIndex = 12;
            this.colUNIT.Width = 25;
            // 
            // colPRICE
            // 
            this.colPRICE.Caption = "Fiyat";
            this.colPRICE.DisplayFormat.FormatString = "n3";
            this.colPRICE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPRICE.FieldName = "PRICE";
            this.colPRICE.Name = "colPRICE";
            this.colPRICE.Visible = true;
            this.colPRICE.VisibleIndex = 13;
            this.colPRICE.Width = 25;
            // 
            // colCONNECTEDPRICEID
            // 
            this.colCONNECTEDPRICEID.Caption = "Anlaşma";
            this.colCONNECTEDPRICEID.FieldName = "CONNECTEDPRICEID";
            this.colCONNECTEDPRICEID.Name = "colCONNECTEDPRICEID";
            this.colCONNECTEDPRICEID.Visible = true;
            this.colCONNECTEDPRICEID.VisibleIndex = 19;
            this.colCONNECTEDPRICEID.Width = 25;
            // 
            // colCURRENCYID
            // 
            this.colCURRENCYID.Caption = "Döviz";
            this.colCURRENCYID.FieldName = "CURRENCIES.CURRENCYNAME";
            this.colCURRENCYID.Name = "colCURRENCYID";
            this.colCURRENCYID.Visible = true;
            this.colCURRENCYID.VisibleIndex = 14;
            this.colCURRENCYID.Width = 25;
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
            this.colTAXAMOUNT.VisibleIndex = 16;
            this.colTAXAMOUNT.Width = 25;
            // 
            // colTAXPER
            // 
            this.colTAXPER.Caption = "Vergi %";
            this.colTAXPER.FieldName = "TAXPER";
            this.colTAXPER.Name = "colTAXPER";
            this.colTAXPER.Visible = true;
            this.colTAXPER.VisibleIndex = 15;
            this.colTAXPER.Width = 25;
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
            this.colTAXINCLUDEDAMOUNT.VisibleIndex = 18;
            this.colTAXINCLUDEDAMOUNT.Width = 25;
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
            this.colLINEEXTENSIONAMOUNT.VisibleIndex = 17;
            this.colLINEEXTENSIONAMOUNT.Width = 25;
            // 
            // colWAREHOUSEDESTINATION
            // 
            this.colWAREHOUSEDESTINATION.Caption = "Çıkış Depo";
            this.colWAREHOUSEDESTINATION.FieldName = "WAREHOUSES1.WAREHOUSE";
            this.colWAREHOUSEDESTINATION.Name = "colWAREHOUSEDESTINATION";
            this.colWAREHOUSEDESTINATION.Visible = true;
            this.colWAREHOUSEDESTINATION.VisibleIndex = 20;
            this.colWAREHOUSEDESTINATION.Width = 25;
            // 
            // colCLOSEDPARCEL
            // 
            this.colCLOSEDPARCEL.Caption = "Satışı Yapılan Miktar";
            this.colCLOSEDPARCEL.FieldName = "CLOSEDPARCEL";
            this.colCLOSEDPARCEL.Name = "colCLOSEDPARCEL";
            this.colCLOSEDPARCEL.Visible = true;
            this.colCLOSEDPARCEL.VisibleIndex = 21;
            this.colCLOSEDPARCEL.Width = 25;
            // 
            // colCLOSED
            // 
            this.colCLOSED.Caption = "Kapalı/Açık";
            this.colCLOSED.FieldName = "CLOSED";
            this.colCLOSED.Name = "colCLOSED";
            this.colCLOSED.Width = 45;
            // 
            // colVOUCHER
            // 
            this.colVOUCHER.Caption = "İrsaliye No";
            this.colVOUCHER.FieldName = "colVOUCHER";
            this.colVOUCHER.Name = "colVOUCHER";
            this.colVOUCHER.UnboundExpression = "[VOUCHER.SERI] + [VOUCHER.DOCUMENTNUMBER]";
            this.colVOUCHER.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colVOUCHER.Visible = true;
            this.colVOUCHER.VisibleIndex = 3;
            this.colVOUCHER.Width = 46;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Tür";
            this.gridColumn1.FieldName = "MAINSTOCK.MAINSTOCK_KIND.KIND";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 7;
            this.gridColumn1.Width = 32;
            // 
            // colEx1
            // 
            this.colEx1.Caption = "Açıklama";
            this.colEx1.FieldName = "Ex1";
            this.colEx1.Name = "colEx1";
            this.colEx1.Visible = true;
            this.colEx1.VisibleIndex = 22;
            this.colEx1.Width = 32;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "İrsaliye Açıklama 1";
            this.gridColumn2.FieldName = "VOUCHER.EXPLANATION";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 23;
            this.gridColumn2.Width = 31;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "İrsaliye Açıklama 2";
            this.gridColumn3.FieldName = "VOUCHER.EXPLANATION2";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 24;
            this.gridColumn3.Width = 30;
            // 
            // colBRANCH
            // 
            this.colBRANCH.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colBRANCH.AppearanceCell.Options.UseBackColor = true;
            this.colBRANCH.Caption = "Şube";
            this.colBRANCH.FieldName = "BRANCH.SUBENAME";
            this.colBRANCH.Name = "colBRANCH";
            this.colBRANCH.Width = 45;
            // 
            // colTAXABLEAMOUNT
            // 
            this.colTAXABLEAMOUNT.Caption = "Matrah";
            this.colTAXABLEAMOUNT.FieldName = "TAXABLEAMOUNT";
            this.colTAXABLEAMOUNT.Name = "colTAXABLEAMOUNT";
            this.colTAXABLEAMOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TAXABLEAMOUNT", "{0:n2}")});
            this.colTAXABLEAMOUNT.Visible = true;
            this.colTAXABLEAMOUNT.VisibleIndex = 25;
            this.colTAXABLEAMOUNT.Width = 43;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Seri";
            this.gridColumn4.FieldName = "VOUCHER.SERI";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Yetkili";
            this.gridColumn5.FieldName = "VOUCHER.USERS.USERNAME";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 28;
            this.gridColumn5.Width = 53;
            // 
            // colCARDS
            // 
            this.colCARDS.Caption = "Cari Kod";
            this.colCARDS.FieldName = "CARDS.CODE";
            this.colCARDS.Name = "colCARDS";
            this.colCARDS.Visible = true;
            this.colCARDS.VisibleIndex = 5;
            this.colCARDS.Width = 38;
            // 
            // colVOUCHER1
            // 
            this.colVOUCHER1.Caption = "Önem";
            this.colVOUCHER1.FieldName = "VOUCHER.IMPORTANCE";
            this.colVOUCHER1.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colVOUCHER1.Name = "colVOUCHER1";
            this.colVOUCHER1.Visible = true;
            this.colVOUCHER1.VisibleIndex = 27;
            this.colVOUCHER1.Width = 49;
            // 
            // colVOUCHER2
            // 
            this.colVOUCHER2.Caption = "PLK";
            this.colVOUCHER2.FieldName = "VOUCHER.PLK";
            this.colVOUCHER2.Name = "colVOUCHER2";
            this.colVOUCHER2.Visible = true;
            this.colVOUCHER2.VisibleIndex = 26;
            this.colVOUCHER2.Width = 49;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Dövizli";
            this.gridColumn6.DisplayFormat.FormatString = "n2";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "gridColumn6";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gridColumn6", "{0:n2}", 0D)});
            this.gridColumn6.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 29;
            this.gridColumn6.Width = 49;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "VGN/TCN";
            this.gridColumn7.FieldName = "gridColumn7";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.UnboundExpression = "Iif([CARDS.TCN] + \'\' = \'\', [CARDS.VGN], [CARDS.TCN])";
            this.gridColumn7.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 30;
            this.gridColumn7.Width = 49;
            // 
            // colCARDS1
            // 
            this.colCARDS1.Caption = "Cari Grup";
            this.colCARDS1.FieldName = "CARDS.GRUP";
            this.colCARDS1.Name = "colCARDS1";
            this.colCARDS1.Visible = true;
            this.colCARDS1.VisibleIndex = 4;
            this.colCARDS1.Width = 49;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Plasiyer";
            this.gridColumn8.FieldName = "VOUCHER.USERS1";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 31;
            this.gridColumn8.Width = 49;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "PLK";
            this.gridColumn9.FieldName = "VOUCHER.PLK";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 32;
            this.gridColumn9.Width = 49;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Teslimat Tipi";
            this.gridColumn10.FieldName = "VOUCHER.DELIVERYTYPE";
            this.gridColumn10.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 33;
            this.gridColumn10.Width = 49;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Şehir";
            this.gridColumn11.FieldName = "CARDS.IL_TABLE.IL";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 34;
            this.gridColumn11.Width = 49;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "İlçe";
            this.gridColumn12.FieldName = "CARDS.ILCE_TABLE.ILCE";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 35;
            this.gridColumn12.Width = 49;
            // 
            // colWAREHOUSE
            // 
            this.colWAREHOUSE.Caption = "Çıkış Depo";
            this.colWAREHOUSE.FieldName = "WAREHOUSES.WAREHOUSE";
            this.colWAREHOUSE.Name = "colWAREHOUSE";
            this.colWAREHOUSE.Visible = true;
            this.colWAREHOUSE.VisibleIndex = 36;
            this.colWAREHOUSE.Width = 49;
            // 
            // colMAINSTOCK
            // 
            this.colMAINSTOCK.Caption = "Koli";
            this.colMAINSTOCK.FieldName = "colMAINSTOCK";
            this.colMAINSTOCK.Name = "colMAINSTOCK";
            this.colMAINSTOCK.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colMAINSTOCK", "{0}")});
            this.colMAINSTOCK.UnboundExpression = "[QUANTITY] / [MAINSTOCK.koliAdet]";
            this.colMAINSTOCK.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colMAINSTOCK.Visible = true;
            this.colMAINSTOCK.VisibleIndex = 37;
            this.colMAINSTOCK.Width = 49;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Palet";
            this.gridColumn13.FieldName = "gridColumn13";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gridColumn13", "{0}")});
            this.gridColumn13.UnboundExpression = "[QUANTITY] / [MAINSTOCK.koliAdet] / [MAINSTOCK.PaletAdet]";
            this.gridColumn13.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 38;
            this.gridColumn13.Width = 49;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Ham Madde";
            this.gridColumn14.DisplayFormat.FormatString = "n2";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn14.FieldName = "gridColumn14";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gridColumn14", "{0}", 0)});
            this.gridColumn14.UnboundExpression = "[MAINSTOCK.hammadeAgirlik] * [QUANTITY]";
            this.gridColumn14.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 39;
            this.gridColumn14.Width = 49;
            // 
            // colTRCODEMODELS
            // 
            this.colTRCODEMODELS.Caption = "Model";
            this.colTRCODEMODELS.FieldName = "TRCODEMODELS.MODEL";
            this.colTRCODEMODELS.Name = "colTRCODEMODELS";
            this.colTRCODEMODELS.Visible = true;
            this.colTRCODEMODELS.VisibleIndex = 1;
            this.colTRCODEMODELS.Width = 50;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Ön Sipariş Detay";
            this.gridColumn15.FieldName = "AGREEMENT.EXPLANATION";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 40;
            this.gridColumn15.Width = 49;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Kategori";
            this.gridColumn16.FieldName = "MAINSTOCK.MAINSTOCK_SPEC.SPEC";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 41;
            this.gridColumn16.Width = 49;
            // 
            // colCARDS2
            // 
            this.colCARDS2.Caption = "Grup";
            this.colCARDS2.FieldName = "CARDS.GRUP";
            this.colCARDS2.Name = "colCARDS2";
            this.colCARDS2.Visible = true;
            this.colCARDS2.VisibleIndex = 42;
            this.colCARDS2.Width = 49;
            // 
            // colMAINSTOCK1
            // 
            this.colMAINSTOCK1.Caption = "Stok Kodu";
            this.colMAINSTOCK1.FieldName = "MAINSTOCK.CODE";
            this.colMAINSTOCK1.Name = "colMAINSTOCK1";
            this.colMAINSTOCK1.Visible = true;
            this.colMAINSTOCK1.VisibleIndex = 43;
            this.colMAINSTOCK1.Width = 100;
            // 
            // checkedListAmbar
            // 
            this.checkedListAmbar.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Bold);
            this.checkedListAmbar.Appearance.Options.UseFont = true;
            this.checkedListAmbar.CheckOnClick = true;
            this.checkedListAmbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkedListAmbar.Location = new System.Drawing.Point(2, 23);
            this.checkedListAmbar.MultiColumn = true;
            this.checkedListAmbar.Name = "checkedListAmbar";
            this.checkedListAmbar.Size = new System.Drawing.Size(1813, 65);
            this.checkedListAmbar.TabIndex = 76;
            this.checkedListAmbar.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.checkedListAmbar_MouseDoubleClick);
            this.checkedListAmbar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedListAmbar_MouseUp);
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
            // colMAINSTOCK2
            // 
            this.colMAINSTOCK2.Caption = "Kategori 2";
            this.colMAINSTOCK2.FieldName = "MAINSTOCK.SPEC2";
            this.colMAINSTOCK2.Name = "colMAINSTOCK2";
            this.colMAINSTOCK2.Visible = true;
            this.colMAINSTOCK2.VisibleIndex = 44;
            // 
            // IrsaliyeRaporu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1817, 877);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbonControl);
            this.IconOptions.ShowIcon = false;
            this.KeyPreview = true;
            this.Name = "IrsaliyeRaporu";
            this.Ribbon = this.ribbonControl;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "İrsaliyeler Raporu";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.IrsaliyeRaporu_FormClosed);
            this.Load += new System.EventHandler(this.Vouchers_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Vouchers_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.vOUCHERLINESBindingSource)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListAmbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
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
        private System.Windows.Forms.BindingSource vOUCHERLINESBindingSource;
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
        private DevExpress.XtraGrid.Columns.GridColumn colFULNESS;
        private DevExpress.XtraGrid.Columns.GridColumn colSERINO;
        private DevExpress.XtraGrid.Columns.GridColumn colMAINSTOKID;
        private DevExpress.XtraGrid.Columns.GridColumn colDEBTTYPE;
        private DevExpress.XtraGrid.Columns.GridColumn colQUANTITY;
        private DevExpress.XtraGrid.Columns.GridColumn colUNIT;
        private DevExpress.XtraGrid.Columns.GridColumn colPRICE;
        private DevExpress.XtraGrid.Columns.GridColumn colCONNECTEDPRICEID;
        private DevExpress.XtraGrid.Columns.GridColumn colCURRENCYID;
        private DevExpress.XtraGrid.Columns.GridColumn colTAXAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colTAXPER;
        private DevExpress.XtraGrid.Columns.GridColumn colTAXINCLUDEDAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colLINEEXTENSIONAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colWAREHOUSEDESTINATION;
        private DevExpress.XtraGrid.Columns.GridColumn colCLOSEDPARCEL;
        private DevExpress.XtraGrid.Columns.GridColumn colCLOSED;
        private DevExpress.XtraGrid.Columns.GridColumn colVOUCHER;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colEx1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colBRANCH;
        private DevExpress.XtraGrid.Columns.GridColumn colTAXABLEAMOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn colCARDS;
        private DevExpress.XtraGrid.Columns.GridColumn colVOUCHER1;
        private DevExpress.XtraGrid.Columns.GridColumn colVOUCHER2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraBars.BarButtonItem btnTezmile;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn colCARDS1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn colWAREHOUSE;
        private DevExpress.XtraGrid.Columns.GridColumn colMAINSTOCK;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn colTRCODEMODELS;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn colCARDS2;
        private DevExpress.XtraGrid.Columns.GridColumn colMAINSTOCK1;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListAmbar;
        private DevExpress.XtraGrid.Columns.GridColumn colMAINSTOCK2;
    }
}
