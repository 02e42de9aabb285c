namespace RalreMex.Forms.Options
{
    partial class ExcelAktarim
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RalreMex.Forms.Options.ExcelAktarim));
            btnUploadBarcodeStockExcel = new DevExpress.XtraEditors.SimpleButton();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            btnSelectBarcodeStockImagesFolder = new DevExpress.XtraEditors.SimpleButton();
            btnDownloadBarcodeStockReferenceExcel = new DevExpress.XtraEditors.SimpleButton();
            tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            gridControlBarcodeStock = new DevExpress.XtraGrid.GridControl();
            gridViewBarcodeStock = new DevExpress.XtraGrid.Views.Grid.GridView();
            EanCode = new DevExpress.XtraGrid.Columns.GridColumn();
            Barcode = new DevExpress.XtraGrid.Columns.GridColumn();
            ProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            StockAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            StockUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            GoldContent = new DevExpress.XtraGrid.Columns.GridColumn();
            Weight = new DevExpress.XtraGrid.Columns.GridColumn();
            WeightUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            Cost = new DevExpress.XtraGrid.Columns.GridColumn();
            CostUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            SellPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            SellPriceUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            ImageName = new DevExpress.XtraGrid.Columns.GridColumn();
            IncomeKdvRation = new DevExpress.XtraGrid.Columns.GridColumn();
            OutgoingKdvRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            SpecsTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            SpecsValue = new DevExpress.XtraGrid.Columns.GridColumn();
            MainCategoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            SubCategoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            BarcodeStockBad = new DevExpress.XtraGrid.Columns.GridColumn();
            btnImportBarcodeStock = new DevExpress.XtraEditors.SimpleButton();
            tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            groupControl4 = new DevExpress.XtraEditors.GroupControl();
            gridControlCard = new DevExpress.XtraGrid.GridControl();
            gridViewCard = new DevExpress.XtraGrid.Views.Grid.GridView();
            CardGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            CardCode = new DevExpress.XtraGrid.Columns.GridColumn();
            CardName = new DevExpress.XtraGrid.Columns.GridColumn();
            CardVKNTCKN = new DevExpress.XtraGrid.Columns.GridColumn();
            CardTaxOffice = new DevExpress.XtraGrid.Columns.GridColumn();
            CardMersisNo = new DevExpress.XtraGrid.Columns.GridColumn();
            CardRelatedPerson = new DevExpress.XtraGrid.Columns.GridColumn();
            CardMobilePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            CardLandPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            CardFaxNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            CardMailAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            CardAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            CardInvoiceAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            CardCity = new DevExpress.XtraGrid.Columns.GridColumn();
            CardSubCity = new DevExpress.XtraGrid.Columns.GridColumn();
            CardPostCode = new DevExpress.XtraGrid.Columns.GridColumn();
            CardDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            CardSpecialCode = new DevExpress.XtraGrid.Columns.GridColumn();
            CardExpiry = new DevExpress.XtraGrid.Columns.GridColumn();
            CardAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            CardCurrencyType = new DevExpress.XtraGrid.Columns.GridColumn();
            CardCurrencyRate = new DevExpress.XtraGrid.Columns.GridColumn();
            CardIsPayee = new DevExpress.XtraGrid.Columns.GridColumn();
            CardBad = new DevExpress.XtraGrid.Columns.GridColumn();
            btnImportCard = new DevExpress.XtraEditors.SimpleButton();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            toggleCustomer = new DevExpress.XtraEditors.ToggleSwitch();
            btnDownloadCardExcel = new DevExpress.XtraEditors.SimpleButton();
            btnUploadCardExcel = new DevExpress.XtraEditors.SimpleButton();
            tabNavigationPage3 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            groupControl6 = new DevExpress.XtraEditors.GroupControl();
            gridControlVoucher = new DevExpress.XtraGrid.GridControl();
            gridViewVoucher = new DevExpress.XtraGrid.Views.Grid.GridView();
            No = new DevExpress.XtraGrid.Columns.GridColumn();
            NameandSurname = new DevExpress.XtraGrid.Columns.GridColumn();
            VknTckn = new DevExpress.XtraGrid.Columns.GridColumn();
            Price = new DevExpress.XtraGrid.Columns.GridColumn();
            PriceUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            TaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            City = new DevExpress.XtraGrid.Columns.GridColumn();
            SubCity = new DevExpress.XtraGrid.Columns.GridColumn();
            Address = new DevExpress.XtraGrid.Columns.GridColumn();
            StockName = new DevExpress.XtraGrid.Columns.GridColumn();
            CurrencyRate = new DevExpress.XtraGrid.Columns.GridColumn();
            UnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            TaxExemptionCode = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            btnImportVoucher = new DevExpress.XtraEditors.SimpleButton();
            groupControl5 = new DevExpress.XtraEditors.GroupControl();
            btnExportVoucherExcel = new DevExpress.XtraEditors.SimpleButton();
            btnImportVoucherExcel = new DevExpress.XtraEditors.SimpleButton();
            bindingSource1 = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tabPane1).BeginInit();
            tabPane1.SuspendLayout();
            tabNavigationPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlBarcodeStock).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewBarcodeStock).BeginInit();
            tabNavigationPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl4).BeginInit();
            groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlCard).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCard).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)toggleCustomer.Properties).BeginInit();
            tabNavigationPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl6).BeginInit();
            groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlVoucher).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewVoucher).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl5).BeginInit();
            groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).BeginInit();
            SuspendLayout();
            // 
            // btnUploadBarcodeStockExcel
            // 
            btnUploadBarcodeStockExcel.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnUploadBarcodeStockExcel.Appearance.Options.UseFont = true;
            btnUploadBarcodeStockExcel.CausesValidation = false;
            btnUploadBarcodeStockExcel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnUploadBarcodeStockExcel.ImageOptions.SvgImage");
            btnUploadBarcodeStockExcel.Location = new System.Drawing.Point(10, 35);
            btnUploadBarcodeStockExcel.Name = "btnUploadBarcodeStockExcel";
            btnUploadBarcodeStockExcel.Size = new System.Drawing.Size(158, 28);
            btnUploadBarcodeStockExcel.TabIndex = 39;
            btnUploadBarcodeStockExcel.Text = "Excel'i Yükle";
            btnUploadBarcodeStockExcel.Click += btnUploadBarcodeStockExcel_Click;
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(btnSelectBarcodeStockImagesFolder);
            groupControl1.Controls.Add(btnDownloadBarcodeStockReferenceExcel);
            groupControl1.Controls.Add(btnUploadBarcodeStockExcel);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl1.Location = new System.Drawing.Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(1359, 78);
            groupControl1.TabIndex = 40;
            groupControl1.Text = "Detaylar";
            // 
            // btnSelectBarcodeStockImagesFolder
            // 
            btnSelectBarcodeStockImagesFolder.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnSelectBarcodeStockImagesFolder.Appearance.Options.UseFont = true;
            btnSelectBarcodeStockImagesFolder.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSelectBarcodeStockImagesFolder.ImageOptions.SvgImage");
            btnSelectBarcodeStockImagesFolder.Location = new System.Drawing.Point(342, 35);
            btnSelectBarcodeStockImagesFolder.Name = "btnSelectBarcodeStockImagesFolder";
            btnSelectBarcodeStockImagesFolder.Size = new System.Drawing.Size(251, 28);
            btnSelectBarcodeStockImagesFolder.TabIndex = 43;
            btnSelectBarcodeStockImagesFolder.Text = "Resim Klasörünü Seç";
            btnSelectBarcodeStockImagesFolder.Click += btnSelectBarcodeStockImagesFolder_Click;
            // 
            // btnDownloadBarcodeStockReferenceExcel
            // 
            btnDownloadBarcodeStockReferenceExcel.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnDownloadBarcodeStockReferenceExcel.Appearance.Options.UseFont = true;
            btnDownloadBarcodeStockReferenceExcel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnDownloadBarcodeStockReferenceExcel.ImageOptions.SvgImage");
            btnDownloadBarcodeStockReferenceExcel.Location = new System.Drawing.Point(174, 35);
            btnDownloadBarcodeStockReferenceExcel.Name = "btnDownloadBarcodeStockReferenceExcel";
            btnDownloadBarcodeStockReferenceExcel.Size = new System.Drawing.Size(162, 28);
            btnDownloadBarcodeStockReferenceExcel.TabIndex = 42;
            btnDownloadBarcodeStockReferenceExcel.Text = "Taslak İndir";
            btnDownloadBarcodeStockReferenceExcel.Click += btnDownloadBarcodeStockReferenceExcel_Click;
            // 
            // tabPane1
            // 
            tabPane1.Controls.Add(tabNavigationPage1);
            tabPane1.Controls.Add(tabNavigationPage2);
            tabPane1.Controls.Add(tabNavigationPage3);
            tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabPane1.Location = new System.Drawing.Point(0, 0);
            tabPane1.Name = "tabPane1";
            tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] { tabNavigationPage1, tabNavigationPage2, tabNavigationPage3 });
            tabPane1.RegularSize = new System.Drawing.Size(1359, 704);
            tabPane1.SelectedPage = tabNavigationPage2;
            tabPane1.Size = new System.Drawing.Size(1359, 704);
            tabPane1.TabIndex = 44;
            tabPane1.Text = "Alım İrsaliyesi Aktar";
            // 
            // tabNavigationPage1
            // 
            tabNavigationPage1.Caption = "Barkodlu Stok";
            tabNavigationPage1.Controls.Add(groupControl2);
            tabNavigationPage1.Controls.Add(groupControl1);
            tabNavigationPage1.Name = "tabNavigationPage1";
            tabNavigationPage1.Size = new System.Drawing.Size(1359, 675);
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(gridControlBarcodeStock);
            groupControl2.Controls.Add(btnImportBarcodeStock);
            groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl2.Location = new System.Drawing.Point(0, 78);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(1359, 597);
            groupControl2.TabIndex = 41;
            groupControl2.Text = "Stok Aktarım";
            // 
            // gridControlBarcodeStock
            // 
            gridControlBarcodeStock.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControlBarcodeStock.Location = new System.Drawing.Point(2, 23);
            gridControlBarcodeStock.MainView = gridViewBarcodeStock;
            gridControlBarcodeStock.Name = "gridControlBarcodeStock";
            gridControlBarcodeStock.Size = new System.Drawing.Size(1355, 534);
            gridControlBarcodeStock.TabIndex = 5;
            gridControlBarcodeStock.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewBarcodeStock });
            // 
            // gridViewBarcodeStock
            // 
            gridViewBarcodeStock.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 10F);
            gridViewBarcodeStock.Appearance.Row.Options.UseFont = true;
            gridViewBarcodeStock.Appearance.ViewCaption.Font = new System.Drawing.Font("Segoe UI", 10F);
            gridViewBarcodeStock.Appearance.ViewCaption.Options.UseFont = true;
            gridViewBarcodeStock.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gridViewBarcodeStock.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { EanCode, Barcode, ProductName, StockAmount, StockUnit, GoldContent, Weight, WeightUnit, Cost, CostUnit, SellPrice, SellPriceUnit, ImageName, IncomeKdvRation, OutgoingKdvRatio, SpecsTitle, SpecsValue, MainCategoryName, SubCategoryName, gridColumn1, BarcodeStockBad });
            gridViewBarcodeStock.GridControl = gridControlBarcodeStock;
            gridViewBarcodeStock.GroupPanelText = "Gruplama için sürükleyin";
            gridViewBarcodeStock.Name = "gridViewBarcodeStock";
            gridViewBarcodeStock.OptionsBehavior.AutoExpandAllGroups = true;
            gridViewBarcodeStock.OptionsBehavior.Editable = false;
            gridViewBarcodeStock.OptionsBehavior.ReadOnly = true;
            gridViewBarcodeStock.OptionsFind.AlwaysVisible = true;
            gridViewBarcodeStock.OptionsFind.FindDelay = 100;
            gridViewBarcodeStock.OptionsFind.FindNullPrompt = "Aramak İçin Yazın";
            gridViewBarcodeStock.OptionsSelection.MultiSelect = true;
            gridViewBarcodeStock.OptionsView.ShowAutoFilterRow = true;
            gridViewBarcodeStock.OptionsView.ShowFooter = true;
            gridViewBarcodeStock.RowCellStyle += gridViewgridViewImportStocks_RowCellStyle;
            // 
            // EanCode
            // 
            EanCode.Caption = "EAN Kodu";
            EanCode.FieldName = "EanCode";
            EanCode.Name = "EanCode";
            EanCode.Visible = true;
            EanCode.VisibleIndex = 0;
            // 
            // Barcode
            // 
            Barcode.Caption = "Barkod";
            Barcode.FieldName = "Barcode";
            Barcode.Name = "Barcode";
            Barcode.Visible = true;
            Barcode.VisibleIndex = 1;
            // 
            // ProductName
            // 
            ProductName.Caption = "Ürün Adı";
            ProductName.FieldName = "ProductName";
            ProductName.Name = "ProductName";
            ProductName.Visible = true;
            ProductName.VisibleIndex = 2;
            // 
            // StockAmount
            // 
            StockAmount.Caption = "Stok Adedi";
            StockAmount.FieldName = "StockAmount";
            StockAmount.Name = "StockAmount";
            StockAmount.Visible = true;
            StockAmount.VisibleIndex = 3;
            // 
            // StockUnit
            // 
            StockUnit.Caption = "Stok Birimi";
            StockUnit.FieldName = "StockUnit";
            StockUnit.Name = "StockUnit";
            StockUnit.Visible = true;
            StockUnit.VisibleIndex = 4;
            // 
            // GoldContent
            // 
            GoldContent.Caption = "Altın Ayarı";
            GoldContent.FieldName = "GoldContent";
            GoldContent.Name = "GoldContent";
            GoldContent.Visible = true;
            GoldContent.VisibleIndex = 5;
            // 
            // Weight
            // 
            Weight.Caption = "Ağırlık";
            Weight.FieldName = "Weight";
            Weight.Name = "Weight";
            Weight.Visible = true;
            Weight.VisibleIndex = 6;
            // 
            // WeightUnit
            // 
            WeightUnit.Caption = "Ağırlık Birimi";
            WeightUnit.FieldName = "WeightUnit";
            WeightUnit.Name = "WeightUnit";
            WeightUnit.Visible = true;
            WeightUnit.VisibleIndex = 7;
            // 
            // Cost
            // 
            Cost.Caption = "Maliyet";
            Cost.FieldName = "Cost";
            Cost.Name = "Cost";
            Cost.Visible = true;
            Cost.VisibleIndex = 8;
            // 
            // CostUnit
            // 
            CostUnit.Caption = "Maliyet Birimi";
            CostUnit.FieldName = "CostUnit";
            CostUnit.Name = "CostUnit";
            CostUnit.Visible = true;
            CostUnit.VisibleIndex = 9;
            // 
            // SellPrice
            // 
            SellPrice.Caption = "Satış Fiyatı";
            SellPrice.FieldName = "SellPrice";
            SellPrice.Name = "SellPrice";
            SellPrice.Visible = true;
            SellPrice.VisibleIndex = 10;
            // 
            // SellPriceUnit
            // 
            SellPriceUnit.Caption = "Satış Fiyatı Birimi";
            SellPriceUnit.FieldName = "SellPriceUnit";
            SellPriceUnit.Name = "SellPriceUnit";
            SellPriceUnit.Visible = true;
            SellPriceUnit.VisibleIndex = 11;
            // 
            // ImageName
            // 
            ImageName.Caption = "Resim Adı";
            ImageName.FieldName = "ImageName";
            ImageName.Name = "ImageName";
            ImageName.Visible = true;
            ImageName.VisibleIndex = 12;
            // 
            // IncomeKdvRation
            // 
            IncomeKdvRation.Caption = "Alış Kdv Oranı";
            IncomeKdvRation.FieldName = "IncomeKdvRatio";
            IncomeKdvRation.Name = "IncomeKdvRation";
            IncomeKdvRation.Visible = true;
            IncomeKdvRation.VisibleIndex = 13;
            // 
            // OutgoingKdvRatio
            // 
            OutgoingKdvRatio.Caption = "Satış Kdv Oranı";
            OutgoingKdvRatio.FieldName = "OutgoingKdvRatio";
            OutgoingKdvRatio.Name = "OutgoingKdvRatio";
            OutgoingKdvRatio.Visible = true;
            OutgoingKdvRatio.VisibleIndex = 14;
            // 
            // SpecsTitle
            // 
            SpecsTitle.Caption = "Özellik Başlıkları";
            SpecsTitle.FieldName = "SpecsTitle";
            SpecsTitle.Name = "SpecsTitle";
            SpecsTitle.Visible = true;
            SpecsTitle.VisibleIndex = 15;
            // 
            // SpecsValue
            // 
            SpecsValue.Caption = "Özellik Değerleri";
            SpecsValue.FieldName = "SpecsValue";
            SpecsValue.Name = "SpecsValue";
            SpecsValue.Visible = true;
            SpecsValue.VisibleIndex = 16;
            // 
            // MainCategoryName
            // 
            MainCategoryName.Caption = "Ana Kategori Adı";
            MainCategoryName.FieldName = "MainCategoryName";
            MainCategoryName.Name = "MainCategoryName";
            MainCategoryName.Visible = true;
            MainCategoryName.VisibleIndex = 17;
            // 
            // SubCategoryName
            // 
            SubCategoryName.Caption = "Alt Kategori Adı";
            SubCategoryName.FieldName = "SubCategoryName";
            SubCategoryName.Name = "SubCategoryName";
            SubCategoryName.Visible = true;
            SubCategoryName.VisibleIndex = 18;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Kargo Firması";
            gridColumn1.FieldName = "Cargo";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 19;
            // 
            // BarcodeStockBad
            // 
            BarcodeStockBad.Caption = "Hata Kodu";
            BarcodeStockBad.FieldName = "BadRow";
            BarcodeStockBad.Name = "BarcodeStockBad";
            // 
            // btnImportBarcodeStock
            // 
            btnImportBarcodeStock.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnImportBarcodeStock.Appearance.Options.UseFont = true;
            btnImportBarcodeStock.Dock = System.Windows.Forms.DockStyle.Bottom;
            btnImportBarcodeStock.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnImportBarcodeStock.ImageOptions.SvgImage");
            btnImportBarcodeStock.Location = new System.Drawing.Point(2, 557);
            btnImportBarcodeStock.Name = "btnImportBarcodeStock";
            btnImportBarcodeStock.Size = new System.Drawing.Size(1355, 38);
            btnImportBarcodeStock.TabIndex = 42;
            btnImportBarcodeStock.Text = "İçeri Aktar";
            btnImportBarcodeStock.Click += btnImportBarcodeStock_Click;
            // 
            // tabNavigationPage2
            // 
            tabNavigationPage2.Caption = "Cari Aktar";
            tabNavigationPage2.Controls.Add(groupControl4);
            tabNavigationPage2.Controls.Add(groupControl3);
            tabNavigationPage2.Name = "tabNavigationPage2";
            tabNavigationPage2.Size = new System.Drawing.Size(1359, 675);
            // 
            // groupControl4
            // 
            groupControl4.Controls.Add(gridControlCard);
            groupControl4.Controls.Add(btnImportCard);
            groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl4.Location = new System.Drawing.Point(0, 78);
            groupControl4.Name = "groupControl4";
            groupControl4.Size = new System.Drawing.Size(1359, 597);
            groupControl4.TabIndex = 42;
            groupControl4.Text = "Cari Aktarım";
            // 
            // gridControlCard
            // 
            gridControlCard.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControlCard.Location = new System.Drawing.Point(2, 23);
            gridControlCard.MainView = gridViewCard;
            gridControlCard.Name = "gridControlCard";
            gridControlCard.Size = new System.Drawing.Size(1355, 534);
            gridControlCard.TabIndex = 5;
            gridControlCard.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewCard });
            // 
            // gridViewCard
            // 
            gridViewCard.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 10F);
            gridViewCard.Appearance.Row.Options.UseFont = true;
            gridViewCard.Appearance.ViewCaption.Font = new System.Drawing.Font("Segoe UI", 10F);
            gridViewCard.Appearance.ViewCaption.Options.UseFont = true;
            gridViewCard.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gridViewCard.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { CardGroup, CardCode, CardName, CardVKNTCKN, CardTaxOffice, CardMersisNo, CardRelatedPerson, CardMobilePhone, CardLandPhone, CardFaxNumber, CardMailAddress, CardAddress, CardInvoiceAddress, CardCity, CardSubCity, CardPostCode, CardDescription, CardSpecialCode, CardExpiry, CardAmount, CardCurrencyType, CardCurrencyRate, CardIsPayee, CardBad });
            gridViewCard.GridControl = gridControlCard;
            gridViewCard.GroupPanelText = "Gruplama için sürükleyin";
            gridViewCard.Name = "gridViewCard";
            gridViewCard.OptionsBehavior.AutoExpandAllGroups = true;
            gridViewCard.OptionsBehavior.Editable = false;
            gridViewCard.OptionsBehavior.ReadOnly = true;
            gridViewCard.OptionsFind.AlwaysVisible = true;
            gridViewCard.OptionsFind.FindDelay = 100;
            gridViewCard.OptionsFind.FindNullPrompt = "Aramak İçin Yazın";
            gridViewCard.OptionsSelection.MultiSelect = true;
            gridViewCard.OptionsView.ShowAutoFilterRow = true;
            gridViewCard.OptionsView.ShowFooter = true;
            gridViewCard.RowCellStyle += gridViewCard_RowCellStyle;
            // 
            // CardGroup
            // 
            CardGroup.Caption = "Grubu";
            CardGroup.FieldName = "CardGroup";
            CardGroup.Name = "CardGroup";
            CardGroup.Visible = true;
            CardGroup.VisibleIndex = 0;
            // 
            // CardCode
            // 
            CardCode.Caption = "Kodu";
            CardCode.FieldName = "CardCode";
            CardCode.Name = "CardCode";
            CardCode.Visible = true;
            CardCode.VisibleIndex = 1;
            // 
            // CardName
            // 
            CardName.Caption = "Adı";
            CardName.FieldName = "CardName";
            CardName.Name = "CardName";
            CardName.Visible = true;
            CardName.VisibleIndex = 4;
            // 
            // CardVKNTCKN
            // 
            CardVKNTCKN.Caption = "VKN/TCKN";
            CardVKNTCKN.FieldName = "CardVKNTCKN";
            CardVKNTCKN.Name = "CardVKNTCKN";
            CardVKNTCKN.Visible = true;
            CardVKNTCKN.VisibleIndex = 2;
            // 
            // CardTaxOffice
            // 
            CardTaxOffice.Caption = "Vergi Dairesi";
            CardTaxOffice.FieldName = "CardTaxOffice";
            CardTaxOffice.Name = "CardTaxOffice";
            CardTaxOffice.Visible = true;
            CardTaxOffice.VisibleIndex = 3;
            // 
            // CardMersisNo
            // 
            CardMersisNo.Caption = "Mersis Numarası";
            CardMersisNo.FieldName = "CardMersisNo";
            CardMersisNo.Name = "CardMersisNo";
            CardMersisNo.Visible = true;
            CardMersisNo.VisibleIndex = 5;
            // 
            // CardRelatedPerson
            // 
            CardRelatedPerson.Caption = "İlgili Kişi";
            CardRelatedPerson.FieldName = "CardRelatedPerson";
            CardRelatedPerson.Name = "CardRelatedPerson";
            CardRelatedPerson.Visible = true;
            CardRelatedPerson.VisibleIndex = 7;
            // 
            // CardMobilePhone
            // 
            CardMobilePhone.Caption = "Cep Telefonu";
            CardMobilePhone.FieldName = "CardMobilePhone";
            CardMobilePhone.Name = "CardMobilePhone";
            CardMobilePhone.Visible = true;
            CardMobilePhone.VisibleIndex = 6;
            // 
            // CardLandPhone
            // 
            CardLandPhone.Caption = "Sabit Telefon";
            CardLandPhone.FieldName = "CardLandPhone";
            CardLandPhone.Name = "CardLandPhone";
            CardLandPhone.Visible = true;
            CardLandPhone.VisibleIndex = 8;
            // 
            // CardFaxNumber
            // 
            CardFaxNumber.Caption = "Fax Numarası";
            CardFaxNumber.FieldName = "CardFaxNumber";
            CardFaxNumber.Name = "CardFaxNumber";
            CardFaxNumber.Visible = true;
            CardFaxNumber.VisibleIndex = 9;
            // 
            // CardMailAddress
            // 
            CardMailAddress.Caption = "Mail Adresi";
            CardMailAddress.FieldName = "CardMailAddress";
            CardMailAddress.Name = "CardMailAddress";
            CardMailAddress.Visible = true;
            CardMailAddress.VisibleIndex = 10;
            // 
            // CardAddress
            // 
            CardAddress.Caption = "Adresi";
            CardAddress.FieldName = "CardAddress";
            CardAddress.Name = "CardAddress";
            CardAddress.Visible = true;
            CardAddress.VisibleIndex = 11;
            // 
            // CardInvoiceAddress
            // 
            CardInvoiceAddress.Caption = "Fatura Adresi";
            CardInvoiceAddress.FieldName = "CardInvoiceAddress";
            CardInvoiceAddress.Name = "CardInvoiceAddress";
            CardInvoiceAddress.Visible = true;
            CardInvoiceAddress.VisibleIndex = 12;
            // 
            // CardCity
            // 
            CardCity.Caption = "İl";
            CardCity.FieldName = "CardCity";
            CardCity.Name = "CardCity";
            CardCity.Visible = true;
            CardCity.VisibleIndex = 13;
            // 
            // CardSubCity
            // 
            CardSubCity.Caption = "İlçe";
            CardSubCity.FieldName = "CardSubCity";
            CardSubCity.Name = "CardSubCity";
            CardSubCity.Visible = true;
            CardSubCity.VisibleIndex = 14;
            // 
            // CardPostCode
            // 
            CardPostCode.Caption = "Posta Kodu";
            CardPostCode.FieldName = "CardPostCode";
            CardPostCode.Name = "CardPostCode";
            CardPostCode.Visible = true;
            CardPostCode.VisibleIndex = 15;
            // 
            // CardDescription
            // 
            CardDescription.Caption = "Açıklama";
            CardDescription.FieldName = "CardDescription";
            CardDescription.Name = "CardDescription";
            CardDescription.Visible = true;
            CardDescription.VisibleIndex = 16;
            // 
            // CardSpecialCode
            // 
            CardSpecialCode.Caption = "Özel Kod";
            CardSpecialCode.FieldName = "CardSpecialCode";
            CardSpecialCode.Name = "CardSpecialCode";
            CardSpecialCode.Visible = true;
            CardSpecialCode.VisibleIndex = 17;
            // 
            // CardExpiry
            // 
            CardExpiry.Caption = "Vade (Gün)";
            CardExpiry.FieldName = "CardExpiry";
            CardExpiry.Name = "CardExpiry";
            CardExpiry.Visible = true;
            CardExpiry.VisibleIndex = 18;
            // 
            // CardAmount
            // 
            CardAmount.Caption = "Bakiye";
            CardAmount.FieldName = "CardAmount";
            CardAmount.Name = "CardAmount";
            CardAmount.Visible = true;
            CardAmount.VisibleIndex = 19;
            // 
            // CardCurrencyType
            // 
            CardCurrencyType.Caption = "Bakiye Para Birimi";
            CardCurrencyType.FieldName = "CardCurrencyType";
            CardCurrencyType.Name = "CardCurrencyType";
            CardCurrencyType.Visible = true;
            CardCurrencyType.VisibleIndex = 20;
            // 
            // CardCurrencyRate
            // 
            CardCurrencyRate.Caption = "Kur";
            CardCurrencyRate.FieldName = "CardCurrencyRate";
            CardCurrencyRate.Name = "CardCurrencyRate";
            CardCurrencyRate.Visible = true;
            CardCurrencyRate.VisibleIndex = 21;
            // 
            // CardIsPayee
            // 
            CardIsPayee.Caption = "Alacaklı Mı Borçlu Mu";
            CardIsPayee.FieldName = "CardIsPayee";
            CardIsPayee.Name = "CardIsPayee";
            CardIsPayee.Visible = true;
            CardIsPayee.VisibleIndex = 22;
            // 
            // CardBad
            // 
            CardBad.Caption = "Hata Kodu";
            CardBad.FieldName = "BadRow";
            CardBad.Name = "CardBad";
            CardBad.Visible = true;
            CardBad.VisibleIndex = 23;
            // 
            // btnImportCard
            // 
            btnImportCard.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnImportCard.Appearance.Options.UseFont = true;
            btnImportCard.Dock = System.Windows.Forms.DockStyle.Bottom;
            btnImportCard.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnImportCard.ImageOptions.SvgImage");
            btnImportCard.Location = new System.Drawing.Point(2, 557);
            btnImportCard.Name = "btnImportCard";
            btnImportCard.Size = new System.Drawing.Size(1355, 38);
            btnImportCard.TabIndex = 42;
            btnImportCard.Text = "İçeri Aktar";
            btnImportCard.Click += btnImportCard_Click;
            // 
            // groupControl3
            // 
            groupControl3.Controls.Add(toggleCustomer);
            groupControl3.Controls.Add(btnDownloadCardExcel);
            groupControl3.Controls.Add(btnUploadCardExcel);
            groupControl3.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl3.Location = new System.Drawing.Point(0, 0);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new System.Drawing.Size(1359, 78);
            groupControl3.TabIndex = 41;
            groupControl3.Text = "Detaylar";
            // 
            // toggleCustomer
            // 
            toggleCustomer.Location = new System.Drawing.Point(342, 28);
            toggleCustomer.Name = "toggleCustomer";
            toggleCustomer.Properties.AutoHeight = false;
            toggleCustomer.Properties.OffText = "Müşteri Aktarımı";
            toggleCustomer.Properties.OnText = "Tedarikçi Aktarımı";
            toggleCustomer.Size = new System.Drawing.Size(158, 45);
            toggleCustomer.TabIndex = 43;
            // 
            // btnDownloadCardExcel
            // 
            btnDownloadCardExcel.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnDownloadCardExcel.Appearance.Options.UseFont = true;
            btnDownloadCardExcel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnDownloadCardExcel.ImageOptions.SvgImage");
            btnDownloadCardExcel.Location = new System.Drawing.Point(174, 35);
            btnDownloadCardExcel.Name = "btnDownloadCardExcel";
            btnDownloadCardExcel.Size = new System.Drawing.Size(162, 28);
            btnDownloadCardExcel.TabIndex = 42;
            btnDownloadCardExcel.Text = "Taslak İndir";
            btnDownloadCardExcel.Click += btnDownloadCardExcel_Click;
            // 
            // btnUploadCardExcel
            // 
            btnUploadCardExcel.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnUploadCardExcel.Appearance.Options.UseFont = true;
            btnUploadCardExcel.CausesValidation = false;
            btnUploadCardExcel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnUploadCardExcel.ImageOptions.SvgImage");
            btnUploadCardExcel.Location = new System.Drawing.Point(10, 35);
            btnUploadCardExcel.Name = "btnUploadCardExcel";
            btnUploadCardExcel.Size = new System.Drawing.Size(158, 28);
            btnUploadCardExcel.TabIndex = 39;
            btnUploadCardExcel.Text = "Excel'i Yükle";
            btnUploadCardExcel.Click += btnUploadCardExcel_Click;
            // 
            // tabNavigationPage3
            // 
            tabNavigationPage3.Caption = "Alım İrsaliyesi Aktar";
            tabNavigationPage3.Controls.Add(groupControl6);
            tabNavigationPage3.Controls.Add(groupControl5);
            tabNavigationPage3.Name = "tabNavigationPage3";
            tabNavigationPage3.Size = new System.Drawing.Size(1359, 675);
            // 
            // groupControl6
            // 
            groupControl6.Controls.Add(gridControlVoucher);
            groupControl6.Controls.Add(btnImportVoucher);
            groupControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl6.Location = new System.Drawing.Point(0, 78);
            groupControl6.Name = "groupControl6";
            groupControl6.Size = new System.Drawing.Size(1359, 597);
            groupControl6.TabIndex = 43;
            groupControl6.Text = "Alım İrsaliyesi Aktar";
            // 
            // gridControlVoucher
            // 
            gridControlVoucher.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControlVoucher.Location = new System.Drawing.Point(2, 23);
            gridControlVoucher.MainView = gridViewVoucher;
            gridControlVoucher.Name = "gridControlVoucher";
            gridControlVoucher.Size = new System.Drawing.Size(1355, 534);
            gridControlVoucher.TabIndex = 5;
            gridControlVoucher.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewVoucher });
            // 
            // gridViewVoucher
            // 
            gridViewVoucher.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 10F);
            gridViewVoucher.Appearance.Row.Options.UseFont = true;
            gridViewVoucher.Appearance.ViewCaption.Font = new System.Drawing.Font("Segoe UI", 10F);
            gridViewVoucher.Appearance.ViewCaption.Options.UseFont = true;
            gridViewVoucher.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gridViewVoucher.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { No, NameandSurname, VknTckn, Price, PriceUnit, TaxRate, City, SubCity, Address, StockName, CurrencyRate, UnitPrice, TaxExemptionCode, gridColumn25 });
            gridViewVoucher.GridControl = gridControlVoucher;
            gridViewVoucher.GroupPanelText = "Gruplama için sürükleyin";
            gridViewVoucher.Name = "gridViewVoucher";
            gridViewVoucher.OptionsBehavior.AutoExpandAllGroups = true;
            gridViewVoucher.OptionsBehavior.Editable = false;
            gridViewVoucher.OptionsBehavior.ReadOnly = true;
            gridViewVoucher.OptionsFind.AlwaysVisible = true;
            gridViewVoucher.OptionsFind.FindDelay = 100;
            gridViewVoucher.OptionsFind.FindNullPrompt = "Aramak İçin Yazın";
            gridViewVoucher.OptionsSelection.MultiSelect = true;
            gridViewVoucher.OptionsView.ShowAutoFilterRow = true;
            gridViewVoucher.OptionsView.ShowFooter = true;
            // 
            // No
            // 
            No.Caption = "No";
            No.FieldName = "No";
            No.Name = "No";
            No.Visible = true;
            No.VisibleIndex = 10;
            // 
            // NameandSurname
            // 
            NameandSurname.Caption = "Adı ve Soyadı";
            NameandSurname.FieldName = "NameandSurname";
            NameandSurname.Name = "NameandSurname";
            NameandSurname.Visible = true;
            NameandSurname.VisibleIndex = 1;
            // 
            // VknTckn
            // 
            VknTckn.Caption = "VKN/TCKN";
            VknTckn.FieldName = "VknTckn";
            VknTckn.Name = "VknTckn";
            VknTckn.Visible = true;
            VknTckn.VisibleIndex = 2;
            // 
            // Price
            // 
            Price.Caption = "Fiyat";
            Price.FieldName = "Price";
            Price.Name = "Price";
            Price.Visible = true;
            Price.VisibleIndex = 3;
            // 
            // PriceUnit
            // 
            PriceUnit.Caption = "Para Birimi";
            PriceUnit.FieldName = "PriceUnit";
            PriceUnit.Name = "PriceUnit";
            PriceUnit.Visible = true;
            PriceUnit.VisibleIndex = 4;
            // 
            // TaxRate
            // 
            TaxRate.Caption = "Kdv Oranı";
            TaxRate.FieldName = "TaxRate";
            TaxRate.Name = "TaxRate";
            TaxRate.Visible = true;
            TaxRate.VisibleIndex = 11;
            // 
            // City
            // 
            City.Caption = "İl";
            City.FieldName = "City";
            City.Name = "City";
            City.Visible = true;
            City.VisibleIndex = 6;
            // 
            // SubCity
            // 
            SubCity.Caption = "İlçe";
            SubCity.FieldName = "SubCity";
            SubCity.Name = "SubCity";
            SubCity.Visible = true;
            SubCity.VisibleIndex = 7;
            // 
            // Address
            // 
            Address.Caption = "Adres";
            Address.FieldName = "Address";
            Address.Name = "Address";
            Address.Visible = true;
            Address.VisibleIndex = 8;
            // 
            // StockName
            // 
            StockName.Caption = "StokAdı";
            StockName.FieldName = "StockName";
            StockName.Name = "StockName";
            StockName.Visible = true;
            StockName.VisibleIndex = 9;
            // 
            // CurrencyRate
            // 
            CurrencyRate.Caption = "Kur";
            CurrencyRate.FieldName = "CurrencyRate";
            CurrencyRate.Name = "CurrencyRate";
            CurrencyRate.Visible = true;
            CurrencyRate.VisibleIndex = 5;
            // 
            // UnitPrice
            // 
            UnitPrice.Caption = "Birim Fiyat";
            UnitPrice.FieldName = "UnitPrice";
            UnitPrice.Name = "UnitPrice";
            UnitPrice.Visible = true;
            UnitPrice.VisibleIndex = 12;
            // 
            // TaxExemptionCode
            // 
            TaxExemptionCode.Caption = "Kdv Kodu";
            TaxExemptionCode.FieldName = "TaxExemptionCode";
            TaxExemptionCode.Name = "TaxExemptionCode";
            TaxExemptionCode.Visible = true;
            TaxExemptionCode.VisibleIndex = 13;
            // 
            // gridColumn25
            // 
            gridColumn25.Caption = "Hata Kodu";
            gridColumn25.FieldName = "BadRow";
            gridColumn25.Name = "gridColumn25";
            gridColumn25.Visible = true;
            gridColumn25.VisibleIndex = 0;
            // 
            // btnImportVoucher
            // 
            btnImportVoucher.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnImportVoucher.Appearance.Options.UseFont = true;
            btnImportVoucher.Dock = System.Windows.Forms.DockStyle.Bottom;
            btnImportVoucher.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnImportVoucher.ImageOptions.SvgImage");
            btnImportVoucher.Location = new System.Drawing.Point(2, 557);
            btnImportVoucher.Name = "btnImportVoucher";
            btnImportVoucher.Size = new System.Drawing.Size(1355, 38);
            btnImportVoucher.TabIndex = 42;
            btnImportVoucher.Text = "İçeri Aktar";
            btnImportVoucher.Click += btnImportVoucher_Click_1;
            // 
            // groupControl5
            // 
            groupControl5.Controls.Add(btnExportVoucherExcel);
            groupControl5.Controls.Add(btnImportVoucherExcel);
            groupControl5.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl5.Location = new System.Drawing.Point(0, 0);
            groupControl5.Name = "groupControl5";
            groupControl5.Size = new System.Drawing.Size(1359, 78);
            groupControl5.TabIndex = 42;
            groupControl5.Text = "Detaylar";
            // 
            // btnExportVoucherExcel
            // 
            btnExportVoucherExcel.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnExportVoucherExcel.Appearance.Options.UseFont = true;
            btnExportVoucherExcel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnExportVoucherExcel.ImageOptions.SvgImage");
            btnExportVoucherExcel.Location = new System.Drawing.Point(174, 35);
            btnExportVoucherExcel.Name = "btnExportVoucherExcel";
            btnExportVoucherExcel.Size = new System.Drawing.Size(162, 28);
            btnExportVoucherExcel.TabIndex = 42;
            btnExportVoucherExcel.Text = "Taslak İndir";
            btnExportVoucherExcel.Click += btnExportVoucherExcel_Click;
            // 
            // btnImportVoucherExcel
            // 
            btnImportVoucherExcel.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnImportVoucherExcel.Appearance.Options.UseFont = true;
            btnImportVoucherExcel.CausesValidation = false;
            btnImportVoucherExcel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnImportVoucherExcel.ImageOptions.SvgImage");
            btnImportVoucherExcel.Location = new System.Drawing.Point(10, 35);
            btnImportVoucherExcel.Name = "btnImportVoucherExcel";
            btnImportVoucherExcel.Size = new System.Drawing.Size(158, 28);
            btnImportVoucherExcel.TabIndex = 39;
            btnImportVoucherExcel.Text = "Excel'i Yükle";
            btnImportVoucherExcel.Click += btnImportVoucherExcel_Click;
            // 
            // ExcelAktarim
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1359, 704);
            Controls.Add(tabPane1);
            IconOptions.ShowIcon = false;
            Name = "ExcelAktarim";
            Text = "Excel Aktarım";
            Load += ExcelAktarim_Load;
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tabPane1).EndInit();
            tabPane1.ResumeLayout(false);
            tabNavigationPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlBarcodeStock).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewBarcodeStock).EndInit();
            tabNavigationPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl4).EndInit();
            groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlCard).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCard).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)toggleCustomer.Properties).EndInit();
            tabNavigationPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl6).EndInit();
            groupControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlVoucher).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewVoucher).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl5).EndInit();
            groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)bindingSource1).EndInit();
            ResumeLayout(false);
        }
    }
}
