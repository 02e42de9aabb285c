namespace RalreMex.Forms.Common.CurrentAccount
{
    partial class CariEkle
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CariEkle));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();

            // 
            // gridViewPriceNoAgreement
            // 
            this.gridViewPriceNoAgreement.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(180, 214, 115);
            this.gridViewPriceNoAgreement.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(180, 214, 115);
            this.gridViewPriceNoAgreement.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewPriceNoAgreement.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewPriceNoAgreement.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewPriceNoAgreement.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewPriceNoAgreement.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(155, 176, 84);
            this.gridViewPriceNoAgreement.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPriceNoAgreement.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPriceNoAgreement.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPriceNoAgreement.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(162, 194, 102);
            this.gridViewPriceNoAgreement.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewPriceNoAgreement.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(223, 240, 163);
            this.gridViewPriceNoAgreement.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(223, 240, 163);
            this.gridViewPriceNoAgreement.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewPriceNoAgreement.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewPriceNoAgreement.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewPriceNoAgreement.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewPriceNoAgreement.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.gridViewPriceNoAgreement.Appearance.Preview.BackColor2 = System.Drawing.Color.FromArgb(192, 192, 0);
            this.gridViewPriceNoAgreement.Appearance.Preview.BorderColor = System.Drawing.Color.FromArgb(252, 255, 220);
            this.gridViewPriceNoAgreement.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gridViewPriceNoAgreement.Appearance.Preview.ForeColor = System.Drawing.Color.White;
            this.gridViewPriceNoAgreement.Appearance.Preview.Options.UseBackColor = true;
            this.gridViewPriceNoAgreement.Appearance.Preview.Options.UseBorderColor = true;
            this.gridViewPriceNoAgreement.Appearance.Preview.Options.UseFont = true;
            this.gridViewPriceNoAgreement.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewPriceNoAgreement.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(248, 249, 173);
            this.gridViewPriceNoAgreement.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewPriceNoAgreement.Appearance.Row.Options.UseBackColor = true;
            this.gridViewPriceNoAgreement.Appearance.Row.Options.UseForeColor = true;
            this.gridViewPriceNoAgreement.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(207, 229, 128);
            this.gridViewPriceNoAgreement.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewPriceNoAgreement.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewPriceNoAgreement.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(144, 167, 62);
            this.gridViewPriceNoAgreement.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewPriceNoAgreement.Appearance.TopNewRow.BackColor = System.Drawing.Color.Olive;
            this.gridViewPriceNoAgreement.Appearance.TopNewRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPriceNoAgreement.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewPriceNoAgreement.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gridViewPriceNoAgreement.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(162, 194, 102);
            this.gridViewPriceNoAgreement.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewPriceNoAgreement.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colMainStockID,
            this.gridColumnBirimFark,
            this.gridColumnSonFiyat,
            this.colPRODUCTID,
            this.colPRICEPRODUCTS,
            this.colCURRENCYID});
            this.gridViewPriceNoAgreement.GridControl = this.grid_ayarlar;
            this.gridViewPriceNoAgreement.Name = "gridViewPriceNoAgreement";
            this.gridViewPriceNoAgreement.NewItemRowText = "Stok Eklemek İçin Tıklayın";
            this.gridViewPriceNoAgreement.OptionsCustomization.AllowFilter = false;
            this.gridViewPriceNoAgreement.OptionsCustomization.AllowGroup = false;
            this.gridViewPriceNoAgreement.OptionsCustomization.AllowSort = false;
            this.gridViewPriceNoAgreement.OptionsDetail.AllowZoomDetail = false;
            this.gridViewPriceNoAgreement.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewPriceNoAgreement.OptionsDetail.ShowDetailTabs = false;
            this.gridViewPriceNoAgreement.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewPriceNoAgreement.OptionsHint.ShowCellHints = false;
            this.gridViewPriceNoAgreement.OptionsHint.ShowColumnHeaderHints = false;
            this.gridViewPriceNoAgreement.OptionsHint.ShowFooterHints = false;
            this.gridViewPriceNoAgreement.OptionsMenu.EnableColumnMenu = false;
            this.gridViewPriceNoAgreement.OptionsMenu.EnableFooterMenu = false;
            this.gridViewPriceNoAgreement.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewPriceNoAgreement.OptionsPrint.EnableAppearanceEvenRow = true;
            this.gridViewPriceNoAgreement.OptionsPrint.PrintPreview = true;
            this.gridViewPriceNoAgreement.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridViewPriceNoAgreement.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewPriceNoAgreement.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewPriceNoAgreement.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridViewPriceNoAgreement.OptionsView.ShowDetailButtons = false;
            this.gridViewPriceNoAgreement.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPriceNoAgreement.OptionsView.ShowFooter = true;
            this.gridViewPriceNoAgreement.OptionsView.ShowGroupPanel = false;
            this.gridViewPriceNoAgreement.OptionsView.ShowIndicator = false;
            this.gridViewPriceNoAgreement.OptionsView.ShowPreview = true;
            this.gridViewPriceNoAgreement.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Sil";
            this.gridColumn1.ColumnEdit = this.repositoryItemButtonEdit3;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 58;
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            editorButtonImageOptions8.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            editorButtonImageOptions8.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions8.SvgImage")));
            editorButtonImageOptions8.SvgImageSize = new System.Drawing.Size(12, 12);
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit3.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit3_ButtonClick);
            // 
            // colMainStockID
            // 
            this.colMainStockID.Caption = "Ürün";
            this.colMainStockID.ColumnEdit = this.searchedMainStock;
            this.colMainStockID.FieldName = "MainStockID";
            this.colMainStockID.Name = "colMainStockID";
            this.colMainStockID.Visible = true;
            this.colMainStockID.VisibleIndex = 1;
            this.colMainStockID.Width = 260;
            // 
            // searchedMainStock
            // 
            this.searchedMainStock.AutoHeight = false;
            this.searchedMainStock.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchedMainStock.DataSource = this.mAINSTOCKBindingSource;
            this.searchedMainStock.DisplayMember = "PRODUCT";
            this.searchedMainStock.Name = "searchedMainStock";
            this.searchedMainStock.NullText = "Stok Seçiniz";
            this.searchedMainStock.PopupView = this.repositoryItemSearchLookUpEdit1View;
            this.searchedMainStock.ValueMember = "ID";
            this.searchedMainStock.EditValueChanged += new System.EventHandler(this.searchedMainStock_EditValueChanged);
            // 
            // mAINSTOCKBindingSource
            // 
            this.mAINSTOCKBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.MAINSTOCK);
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCODE,
            this.colPRODUCT,
            this.colTAXES1});
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colCODE
            // 
            this.colCODE.Caption = "Kod";
            this.colCODE.FieldName = "CODE";
            this.colCODE.Name = "colCODE";
            this.colCODE.Visible = true;
            this.colCODE.VisibleIndex = 0;
            // 
            // colPRODUCT
            // 
            this.colPRODUCT.Caption = "Ürün";
            this.colPRODUCT.FieldName = "PRODUCT";
            this.colPRODUCT.Name = "colPRODUCT";
            this.colPRODUCT.Visible = true;
            this.colPRODUCT.VisibleIndex = 1;
            // 
            // colTAXES1
            // 
            this.colTAXES1.Caption = "Vergi";
            this.colTAXES1.FieldName = "TAXES1.TAXPER";
            this.colTAXES1.Name = "colTAXES1";
            this.colTAXES1.Visible = true;
            this.colTAXES1.VisibleIndex = 2;
            // 
            // gridColumnBirimFark
            // 
            this.gridColumnBirimFark.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.gridColumnBirimFark.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gridColumnBirimFark.AppearanceCell.Options.UseBackColor = true;
            this.gridColumnBirimFark.AppearanceCell.Options.UseFont = true;
            this.gridColumnBirimFark.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnBirimFark.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnBirimFark.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.gridColumnBirimFark.AppearanceHeader.Options.UseFont = true;
            this.gridColumnBirimFark.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnBirimFark.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnBirimFark.Caption = "Birim Fark";
            this.gridColumnBirimFark.DisplayFormat.FormatString = "n4";
            this.gridColumnBirimFark.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnBirimFark.FieldName = "ozelFiyat";
            this.gridColumnBirimFark.Name = "gridColumnBirimFark";
            this.gridColumnBirimFark.Width = 110;
            // 
            // gridColumnSonFiyat
            // 
            this.gridColumnSonFiyat.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gridColumnSonFiyat.AppearanceCell.Options.UseBackColor = true;
            this.gridColumnSonFiyat.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnSonFiyat.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnSonFiyat.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnSonFiyat.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnSonFiyat.Caption = "Fiyat KDV Hariç";
            this.gridColumnSonFiyat.DisplayFormat.FormatString = "n5";
            this.gridColumnSonFiyat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnSonFiyat.FieldName = "PRICE";
            this.gridColumnSonFiyat.Name = "gridColumnSonFiyat";
            this.gridColumnSonFiyat.Visible = true;
            this.gridColumnSonFiyat.VisibleIndex = 2;
            this.gridColumnSonFiyat.Width = 117;
            // 
            // colPRODUCTID
            // 
            this.colPRODUCTID.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.colPRODUCTID.AppearanceCell.Options.UseBackColor = true;
            this.colPRODUCTID.AppearanceCell.Options.UseTextOptions = true;
            this.colPRODUCTID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colPRODUCTID.Caption = "Ürün";
            this.colPRODUCTID.FieldName = "MAINSTOCK.PRODUCT";
            this.colPRODUCTID.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colPRODUCTID.Name = "colPRODUCTID";
            this.colPRODUCTID.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "PRODUCTID", "Adet {0}")});
            this.colPRODUCTID.Width = 116;
            // 
            // colPRICEPRODUCTS
            // 
            this.colPRICEPRODUCTS.Caption = "Liste Ürünü";
            this.colPRICEPRODUCTS.FieldName = "PRICEPRODUCTS.PRODUCT";
            this.colPRICEPRODUCTS.Name = "colPRICEPRODUCTS";
            this.colPRICEPRODUCTS.Width = 140;
            // 
            // colCURRENCYID
            // 
            this.colCURRENCYID.Caption = "Döviz";
            this.colCURRENCYID.ColumnEdit = this.repositoryItemLookUpEdit6;
            this.colCURRENCYID.FieldName = "CURRENCYID";
            this.colCURRENCYID.Name = "colCURRENCYID";
            this.colCURRENCYID.Visible = true;
            this.colCURRENCYID.VisibleIndex = 3;
            // 
            // repositoryItemLookUpEdit6
            // 
            this.repositoryItemLookUpEdit6.AutoHeight = false;
            this.repositoryItemLookUpEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit6.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CURRENCYNAME", "Döviz")});
            this.repositoryItemLookUpEdit6.DataSource = this.cURRENCIESBindingSource;
            this.repositoryItemLookUpEdit6.DisplayMember = "CURRENCYNAME";
            this.repositoryItemLookUpEdit6.Name = "repositoryItemLookUpEdit6";
            this.repositoryItemLookUpEdit6.NullText = "";
            this.repositoryItemLookUpEdit6.ValueMember = "ID";
            // 
            // repositoryItemLookUpEdit4
            // 
            this.repositoryItemLookUpEdit4.AutoHeight = false;
            this.repositoryItemLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit4.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PRODUCT", "Ürün"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CODE", "Kod")});
            this.repositoryItemLookUpEdit4.DisplayMember = "PRODUCT";
            this.repositoryItemLookUpEdit4.Name = "repositoryItemLookUpEdit4";
            this.repositoryItemLookUpEdit4.NullText = "Ürün Seçiniz";
            this.repositoryItemLookUpEdit4.PopupFormMinSize = new System.Drawing.Size(600, 0);
            this.repositoryItemLookUpEdit4.ValueMember = "ID";
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl31.Appearance.Options.UseFont = true;
            this.labelControl31.Location = new System.Drawing.Point(153, 263);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(86, 21);
            this.labelControl31.TabIndex = 46;
            this.labelControl31.Text = "Çok Yakında";
            this.labelControl31.Visible = false;
            // 
            // tabNavigationPage5
            // 
            this.tabNavigationPage5.Caption = "Limitler";
            this.tabNavigationPage5.Controls.Add(this.labelControl6);
            this.tabNavigationPage5.Name = "tabNavigationPage5";
            this.tabNavigationPage5.PageVisible = false;
            this.tabNavigationPage5.Size = new System.Drawing.Size(437, 685);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(153, 263);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(86, 21);
            this.labelControl6.TabIndex = 46;
            this.labelControl6.Text = "Çok Yakında";
            this.labelControl6.Visible = false;
            // 
            // tabNavigationPage6
            // 
            this.tabNavigationPage6.Caption = "B2B Komisyon";
            this.tabNavigationPage6.Controls.Add(this.gridControl3);
            this.tabNavigationPage6.Name = "tabNavigationPage6";
            this.tabNavigationPage6.Size = new System.Drawing.Size(437, 652);
            // 
            // gridControl3
            // 
            this.gridControl3.DataSource = this.userCommissionBindingSource;
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl3.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl3.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl3.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl3.EmbeddedNavigator.Buttons.First.Hint = "En Başa Git";
            this.gridControl3.EmbeddedNavigator.Buttons.Last.Hint = "En Sona Git";
            this.gridControl3.EmbeddedNavigator.Buttons.Next.Hint = "Sonraki";
            this.gridControl3.EmbeddedNavigator.Buttons.NextPage.Hint = "Sonraki Sayfa";
            this.gridControl3.EmbeddedNavigator.Buttons.Prev.Hint = "Önceki";
            this.gridControl3.EmbeddedNavigator.Buttons.PrevPage.Hint = "Önceki Sayfa";
            this.gridControl3.EmbeddedNavigator.Buttons.Remove.Hint = "Satırı Seç ve Sil";
            this.gridControl3.Location = new System.Drawing.Point(0, 0);
            this.gridControl3.MainView = this.gridView3;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit5,
            this.repositoryItemButtonEdit4});
            this.gridControl3.Size = new System.Drawing.Size(437, 652);
            this.gridControl3.TabIndex = 48;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // userCommissionBindingSource
            // 
            this.userCommissionBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.UserCommission);
            // 
            // gridView3
            // 
            this.gridView3.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(162, 194, 102);
            this.gridView3.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(162, 194, 102);
            this.gridView3.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridView3.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView3.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView3.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView3.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(223, 240, 163);
            this.gridView3.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(223, 240, 163);
            this.gridView3.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridView3.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView3.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView3.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView3.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(207, 229, 128);
            this.gridView3.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridView3.Appearance.Empty.Options.UseBackColor = true;
            this.gridView3.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(248, 249, 173);
            this.gridView3.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(248, 249, 173);
            this.gridView3.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridView3.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView3.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView3.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView3.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(162, 194, 102);
            this.gridView3.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(162, 194, 102);
            this.gridView3.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridView3.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView3.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView3.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView3.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(207, 229, 128);
            this.gridView3.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView3.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView3.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView3.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView3.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(139, 159, 69);
            this.gridView3.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView3.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridView3.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridView3.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView3.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView3.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(129, 152, 49);
            this.gridView3.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(144, 167, 62);
            this.gridView3.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridView3.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView3.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView3.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView3.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(162, 194, 102);
            this.gridView3.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(162, 194, 102);
            this.gridView3.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView3.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView3.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView3.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView3.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(162, 194, 102);
            this.gridView3.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(162, 194, 102);
            this.gridView3.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.gridView3.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView3.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView3.Appearance.GroupButton.Options.UseForeColor = true;
            this.gridView3.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(207, 229, 128);
            this.gridView3.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(207, 229, 128);
            this.gridView3.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridView3.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView3.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView3.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView3.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(207, 229, 128);
            this.gridView3.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView3.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView3.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView3.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView3.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(207, 229, 128);
            this.gridView3.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(207, 229, 128);
            this.gridView3.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridView3.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView3.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridView3.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView3.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(180, 214, 115);
            this.gridView3.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(180, 214, 115);
            this.gridView3.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView3.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView3.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView3.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView3.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(155, 176, 84);
            this.gridView3.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridView3.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView3.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView3.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(162, 194, 102);
            this.gridView3.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView3.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(223, 240, 163);
            this.gridView3.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(223, 240, 163);
            this.gridView3.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridView3.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView3.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView3.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView3.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.gridView3.Appearance.Preview.BackColor2 = System.Drawing.Color.FromArgb(192, 192, 0);
            this.gridView3.Appearance.Preview.BorderColor = System.Drawing.Color.FromArgb(252, 255, 220);
            this.gridView3.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gridView3.Appearance.Preview.ForeColor = System.Drawing.Color.White;
            this.gridView3.Appearance.Preview.Options.UseBackColor = true;
            this.gridView3.Appearance.Preview.Options.UseBorderColor = true;
            this.gridView3.Appearance.Preview.Options.UseFont = true;
            this.gridView3.Appearance.Preview.Options.UseForeColor = true;
            this.gridView3.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(248, 249, 173);
            this.gridView3.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridView3.Appearance.Row.Options.UseBackColor = true;
            this.gridView3.Appearance.Row.Options.UseForeColor = true;
            this.gridView3.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(207, 229, 128);
            this.gridView3.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridView3.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView3.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(144, 167, 62);
            this.gridView3.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView3.Appearance.TopNewRow.BackColor = System.Drawing.Color.Olive;
            this.gridView3.Appearance.TopNewRow.ForeColor = System.Drawing.Color.White;
            this.gridView3.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridView3.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gridView3.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(162, 194, 102);
            this.gridView3.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.colCommission,
            this.colPOSTAKSIT});
            this.gridView3.GridControl = this.gridControl3;
            this.gridView3.Name = "gridView3";
            this.gridView3.NewItemRowText = "Stok Eklemek İçin Tıklayın";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsCustomization.AllowFilter = false;
            this.gridView3.OptionsCustomization.AllowGroup = false;
            this.gridView3.OptionsCustomization.AllowSort = false;
            this.gridView3.OptionsDetail.AllowZoomDetail = false;
            this.gridView3.OptionsDetail.EnableMasterViewMode = false;
            this.gridView3.OptionsDetail.ShowDetailTabs = false;
            this.gridView3.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView3.OptionsHint.ShowCellHints = false;
            this.gridView3.OptionsHint.ShowColumnHeaderHints = false;
            this.gridView3.OptionsHint.ShowFooterHints = false;
            this.gridView3.OptionsMenu.EnableColumnMenu = false;
            this.gridView3.OptionsMenu.EnableFooterMenu = false;
            this.gridView3.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView3.OptionsPrint.EnableAppearanceEvenRow = true;
            this.gridView3.OptionsPrint.PrintPreview = true;
            this.gridView3.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridView3.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView3.OptionsView.EnableAppearanceOddRow = true;
            this.gridView3.OptionsView.ShowDetailButtons = false;
            this.gridView3.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView3.OptionsView.ShowFooter = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.OptionsView.ShowIndicator = false;
            this.gridView3.OptionsView.ShowPreview = true;
            this.gridView3.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Sil";
            this.gridColumn3.ColumnEdit = this.repositoryItemButtonEdit4;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumn3.Width = 28;
            // 
            // repositoryItemButtonEdit4
            // 
            this.repositoryItemButtonEdit4.AutoHeight = false;
            editorButtonImageOptions9.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            editorButtonImageOptions9.SvgImageSize = new System.Drawing.Size(12, 12);
            this.repositoryItemButtonEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit4.Name = "repositoryItemButtonEdit4";
            this.repositoryItemButtonEdit4.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colCommission
            // 
            this.colCommission.Caption = "Komisyon";
            this.colCommission.FieldName = "Commission";
            this.colCommission.Name = "colCommission";
            this.colCommission.Visible = true;
            this.colCommission.VisibleIndex = 1;
            // 
            // colPOSTAKSIT
            // 
            this.colPOSTAKSIT.Caption = "Pos Taksit";
            this.colPOSTAKSIT.FieldName = "POSTAKSIT.TAKSITNAME";
            this.colPOSTAKSIT.Name = "colPOSTAKSIT";
            this.colPOSTAKSIT.Visible = true;
            this.colPOSTAKSIT.VisibleIndex = 0;
            // 
            // repositoryItemLookUpEdit5
            // 
            this.repositoryItemLookUpEdit5.AutoHeight = false;
            this.repositoryItemLookUpEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit5.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PRODUCT", "Ürün"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CODE", "Kod")});
            this.repositoryItemLookUpEdit5.DisplayMember = "TAKSITNAME";
            this.repositoryItemLookUpEdit5.Name = "repositoryItemLookUpEdit5";
            this.repositoryItemLookUpEdit5.NullText = "Seçiniz";
            this.repositoryItemLookUpEdit5.PopupFormMinSize = new System.Drawing.Size(600, 0);
            this.repositoryItemLookUpEdit5.ValueMember = "ID";
            // 
            // CariEkle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1205, 696);
            this.Controls.Add(this.groupControl5);
            this.Controls.Add(this.progressPanel1);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.tabPane1);
            this.Controls.Add(this.CheckSeri);
            this.IconOptions.ShowIcon = false;
            this.KeyPreview = true;
            this.Name = "CariEkle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cari Kart Ekle";
            this.Load += new System.EventHandler(this.CariEkle_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CariEkle_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboFaturaSenaryo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookDiscountGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRICEDISCOUNTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEfaturaPK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboGrup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboAktif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkMasraf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMusteri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTedarikci.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUretici.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBayi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIlgili.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMersis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVergiDairesi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCNO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVergiNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iL_TABLEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUNIT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtExternalCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExpDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboRG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtras4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtras3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtras2_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtras2_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtras1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtras5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBayiCansee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEfatura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKorY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKorx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaturaAdres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUlke.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cOUNTRYBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookIlce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iLCE_TABLEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookIl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUyari.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExplanation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpecialCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cARDGROUPBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cURRENCIESBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.tabNavigationPage1.ResumeLayout(false);
            this.tabNavigationPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sALESPERSONBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uSERSBindingSource)).EndInit();
            this.tabNavigationPage4.ResumeLayout(false);
            this.tabNavigationPage4.PerformLayout();
            this.tabNavigationPage3.ResumeLayout(false);
            this.tabNavigationPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_ayarlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRICENOAGREEMENTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPriceNoAgreement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchedMainStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAINSTOCKBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).EndInit();
            this.tabNavigationPage5.ResumeLayout(false);
            this.tabNavigationPage5.PerformLayout();
            this.tabNavigationPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userCommissionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit5)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
