namespace RalreMex.Forms.Common.Stock
{
    partial class BarkodluStoklarGeneral
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bbiNew = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnGor = new DevExpress.XtraBars.BarCheckItem();
            this.btnTuret = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDelete = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPrintPreview = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnStockFiche = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barToggleSwitchItem1 = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.btnBazaarBilgi = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnPriceUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.btnSendProductsToTrendyol = new DevExpress.XtraBars.BarButtonItem();
            this.btnSendProductsToHepsiburada = new DevExpress.XtraBars.BarButtonItem();
            this.btnSendProductsToN11 = new DevExpress.XtraBars.BarButtonItem();
            this.SendRgsButton = new DevExpress.XtraBars.BarButtonItem();
            this.btnSendNop = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.btnTest = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.bsiRecordsCount = new DevExpress.XtraBars.BarStaticItem();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.repositoryItemRadioGroup2 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bARCODESTOCKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSERINO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMAINSTOCK1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMAINKind = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSPEC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQUANTITY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrendYolQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHepsiburadaQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colN11Quantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRGSQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOWNER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRODUCER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRODUCEDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMODEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGRAM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCOLOR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBOSAGIRLIK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCALISMABASINCI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colETKALINLIK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDOLUMBASINCI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGAZAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFULLNESS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAKTIF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTakipNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEXPLANATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCREATEDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookKIND = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.mAINSTOCK_KINDBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.mAINSTOCK_SPECBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.backgroundWorkerLoad = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerDelete = new System.ComponentModel.BackgroundWorker();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bARCODESTOCKBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookKIND)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAINSTOCK_KINDBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAINSTOCK_SPECBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiNew,
            this.bbiEdit,
            this.btnGor,
            this.btnTuret,
            this.bbiDelete,
            this.bbiRefresh,
            this.bbiPrintPreview,
            this.barButtonItem1,
            this.btnStockFiche,
            this.barButtonItem3,
            this.barToggleSwitchItem1,
            this.btnBazaarBilgi,
            this.barButtonItem2,
            this.btnPriceUpdate,
            this.btnSendProductsToTrendyol,
            this.btnSendProductsToHepsiburada,
            this.btnSendProductsToN11,
            this.SendRgsButton,
            this.btnSendNop,
            this.barButtonItem4,
            this.btnTest,
            this.barEditItem1,
            this.bsiRecordsCount});
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRadioGroup1,
            this.repositoryItemRadioGroup2});
            this.ribbonControl.Click += new System.EventHandler(this.ribbonControl_Click);
            // 
            // bbiNew
            // 
            this.bbiNew.Caption = "Yeni";
            this.bbiNew.Name = "bbiNew";
            this.bbiNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiNew_ItemClick);
            // 
            // bbiEdit
            // 
            this.bbiEdit.Caption = "Düzenle";
            this.bbiEdit.Name = "bbiEdit";
            this.bbiEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEdit_ItemClick);
            // 
            // btnGor
            // 
            this.btnGor.Caption = "Gör";
            this.btnGor.Name = "btnGor";
            this.btnGor.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGor_CheckedChanged);
            // 
            // btnTuret
            // 
            this.btnTuret.Caption = "Türet";
            this.btnTuret.Name = "btnTuret";
            this.btnTuret.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTuret_ItemClick);
            // 
            // bbiDelete
            // 
            this.bbiDelete.Caption = "Sil";
            this.bbiDelete.Name = "bbiDelete";
            this.bbiDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDelete_ItemClick);
            // 
            // bbiRefresh
            // 
            this.bbiRefresh.Caption = "Yenile";
            this.bbiRefresh.Name = "bbiRefresh";
            this.bbiRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRefresh_ItemClick);
            // 
            // bbiPrintPreview
            // 
            this.bbiPrintPreview.Caption = "Önizleme";
            this.bbiPrintPreview.Name = "bbiPrintPreview";
            this.bbiPrintPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPrintPreview_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Barkod Yazdır";
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // btnStockFiche
            // 
            this.btnStockFiche.Caption = "Stok Üzerinden Açılış";
            this.btnStockFiche.Name = "btnStockFiche";
            this.btnStockFiche.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStockFiche_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Dış Veritabanından Aktar";
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barToggleSwitchItem1
            // 
            this.barToggleSwitchItem1.Name = "barToggleSwitchItem1";
            this.barToggleSwitchItem1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barToggleSwitchItem1_CheckedChanged);
            // 
            // btnBazaarBilgi
            // 
            this.btnBazaarBilgi.Caption = "Pazaryeri Bilgilerini Al";
            this.btnBazaarBilgi.Name = "btnBazaarBilgi";
            this.btnBazaarBilgi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBazaarBilgi_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Pazaryerine Gönder";
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // btnPriceUpdate
            // 
            this.btnPriceUpdate.Caption = "Fiyat Güncelle";
            this.btnPriceUpdate.Name = "btnPriceUpdate";
            this.btnPriceUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPriceUpdate_ItemClick);
            // 
            // btnSendProductsToTrendyol
            // 
            this.btnSendProductsToTrendyol.Caption = "Trendyol'a Gönder";
            this.btnSendProductsToTrendyol.Name = "btnSendProductsToTrendyol";
            this.btnSendProductsToTrendyol.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSendProductsToTrendyol_ItemClick);
            // 
            // btnSendProductsToHepsiburada
            // 
            this.btnSendProductsToHepsiburada.Caption = "Hepsiburada'ya Gönder";
            this.btnSendProductsToHepsiburada.Name = "btnSendProductsToHepsiburada";
            this.btnSendProductsToHepsiburada.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSendProductsToHepsiburada_ItemClick);
            // 
            // btnSendProductsToN11
            // 
            this.btnSendProductsToN11.Caption = "N11'e Gönder";
            this.btnSendProductsToN11.Name = "btnSendProductsToN11";
            this.btnSendProductsToN11.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSendProductsToN11_ItemClick);
            // 
            // SendRgsButton
            // 
            this.SendRgsButton.Caption = "RGS'ye Gönder";
            this.SendRgsButton.Name = "SendRgsButton";
            this.SendRgsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SendRgsButton_ItemClick);
            // 
            // btnSendNop
            // 
            this.btnSendNop.Caption = "Nop'a Gönder";
            this.btnSendNop.Name = "btnSendNop";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Ürün Eşleştir";
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // btnTest
            // 
            this.btnTest.Caption = "Test";
            this.btnTest.Name = "btnTest";
            this.btnTest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTest_ItemClick);
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "Trendyol";
            this.barEditItem1.Edit = this.repositoryItemRadioGroup2;
            this.barEditItem1.EditValue = -1;
            this.barEditItem1.EditWidth = 300;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.EditValueChanged += new System.EventHandler(this.barEditItem1_EditValueChanged);
            // 
            // bsiRecordsCount
            // 
            this.bsiRecordsCount.Name = "bsiRecordsCount";
            // 
            // repositoryItemRadioGroup2
            // 
            this.repositoryItemRadioGroup2.Columns = 3;
            this.repositoryItemRadioGroup2.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(-1, "Hepsi"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Trendyol Fazla"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Stok Fazla")});
            this.repositoryItemRadioGroup2.Name = "repositoryItemRadioGroup2";
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.ribbonPageGroup4,
            this.ribbonPageGroup5});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Barkodlu Stoklar";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiNew);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiEdit);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnGor);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnTuret);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiDelete);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiRefresh);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Kayıt";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.bbiPrintPreview);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Yazdır";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnStockFiche);
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup3.ItemLinks.Add(this.barToggleSwitchItem1);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Stok";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnBazaarBilgi);
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem2);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnPriceUpdate);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnSendProductsToTrendyol);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnSendProductsToHepsiburada);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnSendProductsToN11);
            this.ribbonPageGroup4.ItemLinks.Add(this.SendRgsButton);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnSendNop);
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem4);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnTest);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Pazaryeri";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.barEditItem1);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "Filtre";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bARCODESTOCKBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookKIND,
            this.repositoryItemLookUpEdit2});
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bARCODESTOCKBindingSource
            // 
            this.bARCODESTOCKBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.BARCODESTOCK);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSERINO,
            this.colMAINSTOCK1,
            this.colMAINKind,
            this.colSPEC,
            this.colQUANTITY,
            this.colTrendYolQuantity,
            this.colHepsiburadaQuantity,
            this.colN11Quantity,
            this.colRGSQuantity,
            this.colOWNER,
            this.colPRODUCER,
            this.colPRODUCEDATE,
            this.colMODEL,
            this.colGRAM,
            this.colCOLOR,
            this.colBOSAGIRLIK,
            this.colCALISMABASINCI,
            this.colETKALINLIK,
            this.colDOLUMBASINCI,
            this.colGAZAMOUNT,
            this.colFULLNESS,
            this.colAKTIF,
            this.colSTATUS,
            this.colTakipNo,
            this.colEXPLANATION,
            this.colGUID,
            this.colCREATEDATE,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.AsyncCompleted += new System.EventHandler(this.gridView1_AsyncCompleted);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText_1);
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick_1);
            this.gridView1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView1_RowCellClick);
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridView1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView1_RowClick);
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            // 
            // colSERINO
            // 
            this.colSERINO.Caption = "Seri No";
            this.colSERINO.FieldName = "SERINO";
            this.colSERINO.Name = "colSERINO";
            this.colSERINO.Visible = true;
            this.colSERINO.VisibleIndex = 0;
            // 
            // colMAINSTOCK1
            // 
            this.colMAINSTOCK1.Caption = "Stok";
            this.colMAINSTOCK1.FieldName = "MAINSTOCK1";
            this.colMAINSTOCK1.Name = "colMAINSTOCK1";
            this.colMAINSTOCK1.Visible = true;
            this.colMAINSTOCK1.VisibleIndex = 1;
            // 
            // colMAINKind
            // 
            this.colMAINKind.Caption = "Tür";
            this.colMAINKind.FieldName = "MAINSTOCK1.MAINSTOCK_KIND";
            this.colMAINKind.Name = "colMAINKind";
            this.colMAINKind.Visible = true;
            this.colMAINKind.VisibleIndex = 2;
            // 
            // colSPEC
            // 
            this.colSPEC.Caption = "Özellik";
            this.colSPEC.ColumnEdit = this.repositoryItemLookUpEdit2;
            this.colSPEC.FieldName = "SPEC";
            this.colSPEC.Name = "colSPEC";
            this.colSPEC.Visible = true;
            this.colSPEC.VisibleIndex = 3;
            // 
            // colQUANTITY
            // 
            this.colQUANTITY.Caption = "Miktar";
            this.colQUANTITY.FieldName = "QUANTITY";
            this.colQUANTITY.Name = "colQUANTITY";
            this.colQUANTITY.Visible = true;
            this.colQUANTITY.VisibleIndex = 4;
            // 
            // colTrendYolQuantity
            // 
            this.colTrendYolQuantity.Caption = "Trendyol";
            this.colTrendYolQuantity.FieldName = "TrendYolQuantity";
            this.colTrendYolQuantity.Name = "colTrendYolQuantity";
            this.colTrendYolQuantity.Visible = true;
            this.colTrendYolQuantity.VisibleIndex = 5;
            // 
            // colHepsiburadaQuantity
            // 
            this.colHepsiburadaQuantity.Caption = "Hepsiburada";
            this.colHepsiburadaQuantity.FieldName = "HepsiburadaQuantity";
            this.colHepsiburadaQuantity.Name = "colHepsiburadaQuantity";
            this.colHepsiburadaQuantity.Visible = true;
            this.colHepsiburadaQuantity.VisibleIndex = 6;
            // 
            // colN11Quantity
            // 
            this.colN11Quantity.Caption = "N11";
            this.colN11Quantity.FieldName = "N11Quantity";
            this.colN11Quantity.Name = "colN11Quantity";
            this.colN11Quantity.Visible = true;
            this.colN11Quantity.VisibleIndex = 7;
            // 
            // colRGSQuantity
            // 
            this.colRGSQuantity.Caption = "RGS";
            this.colRGSQuantity.FieldName = "RGSQuantity";
            this.colRGSQuantity.Name = "colRGSQuantity";
            this.colRGSQuantity.Visible = true;
            this.colRGSQuantity.VisibleIndex = 8;
            // 
            // colOWNER
            // 
            this.colOWNER.Caption = "Sahibi";
            this.colOWNER.FieldName = "CARDS.NAME";
            this.colOWNER.Name = "colOWNER";
            this.colOWNER.Visible = true;
            this.colOWNER.VisibleIndex = 9;
            // 
            // colPRODUCER
            // 
            this.colPRODUCER.Caption = "Üretici";
            this.colPRODUCER.FieldName = "IMPORTERPRODUCER.AD";
            this.colPRODUCER.Name = "colPRODUCER";
            this.colPRODUCER.Visible = true;
            this.colPRODUCER.VisibleIndex = 10;
            // 
            // colPRODUCEDATE
            // 
            this.colPRODUCEDATE.Caption = "Üretim Tarihi";
            this.colPRODUCEDATE.FieldName = "PRODUCEDATE";
            this.colPRODUCEDATE.Name = "colPRODUCEDATE";
            this.colPRODUCEDATE.Visible = true;
            this.colPRODUCEDATE.VisibleIndex = 11;
            // 
            // colMODEL
            // 
            this.colMODEL.Caption = "Model";
            this.colMODEL.FieldName = "MODEL";
            this.colMODEL.Name = "colMODEL";
            this.colMODEL.Visible = true;
            this.colMODEL.VisibleIndex = 12;
            // 
            // colGRAM
            // 
            this.colGRAM.Caption = "Gram";
            this.colGRAM.FieldName = "GRAM";
            this.colGRAM.Name = "colGRAM";
            this.colGRAM.Visible = true;
            this.colGRAM.VisibleIndex = 13;
            // 
            // colCOLOR
            // 
            this.colCOLOR.Caption = "Renk";
            this.colCOLOR.FieldName = "COLOR";
            this.colCOLOR.Name = "colCOLOR";
            this.colCOLOR.Visible = true;
            this.colCOLOR.VisibleIndex = 14;
            // 
            // colBOSAGIRLIK
            // 
            this.colBOSAGIRLIK.Caption = "Boş Ağırlık";
            this.colBOSAGIRLIK.FieldName = "BOSAGIRLIK";
            this.colBOSAGIRLIK.Name = "colBOSAGIRLIK";
            this.colBOSAGIRLIK.Visible = true;
            this.colBOSAGIRLIK.VisibleIndex = 15;
            // 
            // colCALISMABASINCI
            // 
            this.colCALISMABASINCI.Caption = "Çalışma Basıncı";
            this.colCALISMABASINCI.FieldName = "CALISMABASINCI";
            this.colCALISMABASINCI.Name = "colCALISMABASINCI";
            this.colCALISMABASINCI.Visible = true;
            this.colCALISMABASINCI.VisibleIndex = 16;
            // 
            // colETKALINLIK
            // 
            this.colETKALINLIK.Caption = "Et Kalınlığı";
            this.colETKALINLIK.FieldName = "ETKALINLIK";
            this.colETKALINLIK.Name = "colETKALINLIK";
            this.colETKALINLIK.Visible = true;
            this.colETKALINLIK.VisibleIndex = 17;
            // 
            // colDOLUMBASINCI
            // 
            this.colDOLUMBASINCI.Caption = "Dolum Basıncı";
            this.colDOLUMBASINCI.FieldName = "DOLUMBASINCI";
            this.colDOLUMBASINCI.Name = "colDOLUMBASINCI";
            this.colDOLUMBASINCI.Visible = true;
            this.colDOLUMBASINCI.VisibleIndex = 18;
            // 
            // colGAZAMOUNT
            // 
            this.colGAZAMOUNT.Caption = "Gaz Miktarı";
            this.colGAZAMOUNT.FieldName = "GAZAMOUNT";
            this.colGAZAMOUNT.Name = "colGAZAMOUNT";
            this.colGAZAMOUNT.Visible = true;
            this.colGAZAMOUNT.VisibleIndex = 19;
            // 
            // colFULLNESS
            // 
            this.colFULLNESS.Caption = "Doluluk";
            this.colFULLNESS.FieldName = "FULLNESS";
            this.colFULLNESS.Name = "colFULLNESS";
            this.colFULLNESS.Visible = true;
            this.colFULLNESS.VisibleIndex = 20;
            // 
            // colAKTIF
            // 
            this.colAKTIF.Caption = "Aktif";
            this.colAKTIF.FieldName = "AKTIF";
            this.colAKTIF.Name = "colAKTIF";
            this.colAKTIF.Visible = true;
            this.colAKTIF.VisibleIndex = 21;
            // 
            // colSTATUS
            // 
            this.colSTATUS.Caption = "Durum";
            this.colSTATUS.FieldName = "STATUS";
            this.colSTATUS.Name = "colSTATUS";
            this.colSTATUS.Visible = true;
            this.colSTATUS.VisibleIndex = 22;
            // 
            // colTakipNo
            // 
            this.colTakipNo.Caption = "Takip No";
            this.colTakipNo.FieldName = "TakipNo";
            this.colTakipNo.Name = "colTakipNo";
            this.colTakipNo.Visible = true;
            this.colTakipNo.VisibleIndex = 23;
            // 
            // colEXPLANATION
            // 
            this.colEXPLANATION.Caption = "Açıklama";
            this.colEXPLANATION.FieldName = "EXPLANATION";
            this.colEXPLANATION.Name = "colEXPLANATION";
            this.colEXPLANATION.Visible = true;
            this.colEXPLANATION.VisibleIndex = 24;
            // 
            // colGUID
            // 
            this.colGUID.Caption = "GUID";
            this.colGUID.FieldName = "GUID";
            this.colGUID.Name = "colGUID";
            this.colGUID.Visible = true;
            this.colGUID.VisibleIndex = 25;
            // 
            // colCREATEDATE
            // 
            this.colCREATEDATE.Caption = "Kayıt Tarihi";
            this.colCREATEDATE.FieldName = "CREATEDATE";
            this.colCREATEDATE.Name = "colCREATEDATE";
            this.colCREATEDATE.Visible = true;
            this.colCREATEDATE.VisibleIndex = 26;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Name = "gridColumn5";
            // 
            // repositoryItemLookKIND
            // 
            this.repositoryItemLookKIND.DataSource = this.mAINSTOCK_KINDBindingSource;
            this.repositoryItemLookKIND.DisplayMember = "KIND";
            this.repositoryItemLookKIND.Name = "repositoryItemLookKIND";
            this.repositoryItemLookKIND.NullText = "";
            this.repositoryItemLookKIND.ValueMember = "ID";
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.DataSource = this.mAINSTOCK_SPECBindingSource;
            this.repositoryItemLookUpEdit2.DisplayMember = "SPEC";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.NullText = "";
            this.repositoryItemLookUpEdit2.ValueMember = "ID";
            // 
            // backgroundWorkerLoad
            // 
            this.backgroundWorkerLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerLoad_DoWork);
            this.backgroundWorkerLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerLoad_RunWorkerCompleted);
            // 
            // backgroundWorkerDelete
            // 
            this.backgroundWorkerDelete.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerDelete_DoWork);
            this.backgroundWorkerDelete.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerDelete_RunWorkerCompleted);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.progressPanel1.Caption = "Lütfen Bekleyiniz";
            this.progressPanel1.Description = "Yükleniyor";
            this.progressPanel1.Location = new System.Drawing.Point(500, 300);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(250, 66);
            this.progressPanel1.Visible = false;
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Visible = false;
            // 
            // BarkodluStoklarGeneral
            // 
            this.ClientSize = new System.Drawing.Size(1250, 700);
            this.Controls.Add(this.progressPanel1);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.marqueeProgressBarControl1);
            this.Controls.Add(this.ribbonControl);
            this.KeyPreview = true;
            this.Name = "BarkodluStoklarGeneral";
            this.Ribbon = this.ribbonControl;
            this.Text = "Barkodlu Stoklar";
            this.Load += new System.EventHandler(this.BarkodluStoklar_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BarkodluStoklar_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bARCODESTOCKBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookKIND)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAINSTOCK_KINDBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAINSTOCK_SPECBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
