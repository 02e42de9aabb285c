namespace RalreMex.Forms.Common.Price.Baglanti
{
    public partial class BaglantiEkle : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaglantiEkle));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl2.Controls.Add(this.grid_priceAgreements);
            this.groupControl2.Controls.Add(this.groupControl11);
            this.groupControl2.Controls.Add(this.panelControl1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1273, 615);
            this.groupControl2.TabIndex = 13;
            this.groupControl2.Text = "Fiyatlar";
            // 
            // grid_priceAgreements
            // 
            this.grid_priceAgreements.DataSource = this.pRICEAGREEMENTBindingSource;
            this.grid_priceAgreements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_priceAgreements.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grid_priceAgreements.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grid_priceAgreements.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grid_priceAgreements.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grid_priceAgreements.EmbeddedNavigator.Buttons.First.Hint = "En Başa Git";
            this.grid_priceAgreements.EmbeddedNavigator.Buttons.Last.Hint = "En Sona Git";
            this.grid_priceAgreements.EmbeddedNavigator.Buttons.Next.Hint = "Sonraki";
            this.grid_priceAgreements.EmbeddedNavigator.Buttons.NextPage.Hint = "Sonraki Sayfa";
            this.grid_priceAgreements.EmbeddedNavigator.Buttons.Prev.Hint = "Önceki";
            this.grid_priceAgreements.EmbeddedNavigator.Buttons.PrevPage.Hint = "Önceki Sayfa";
            this.grid_priceAgreements.EmbeddedNavigator.Buttons.Remove.Hint = "Satırı Seç ve Sil";
            this.grid_priceAgreements.Location = new System.Drawing.Point(2, 63);
            this.grid_priceAgreements.LookAndFeel.SkinName = "Office 2013";
            this.grid_priceAgreements.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grid_priceAgreements.MainView = this.gridViewPricaAgreement;
            this.grid_priceAgreements.Name = "grid_priceAgreements";
            this.grid_priceAgreements.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.repositoryItemButtonEdit1,
            this.repositoryItemKDV,
            this.repositoryMainStock,
            this.repoLookGrupEx,
            this.repoCombo});
            this.grid_priceAgreements.Size = new System.Drawing.Size(1269, 442);
            this.grid_priceAgreements.TabIndex = 35;
            this.grid_priceAgreements.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPricaAgreement});
            // 
            // pRICEAGREEMENTBindingSource
            // 
            this.pRICEAGREEMENTBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.PRICEAGREEMENT);
            // 
            // gridViewPricaAgreement
            // 
            this.gridViewPricaAgreement.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(102)))));
            this.gridViewPricaAgreement.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(102)))));
            this.gridViewPricaAgreement.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewPricaAgreement.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewPricaAgreement.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewPricaAgreement.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewPricaAgreement.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(240)))), ((int)(((byte)(163)))));
            this.gridViewPricaAgreement.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(240)))), ((int)(((byte)(163)))));
            this.gridViewPricaAgreement.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewPricaAgreement.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewPricaAgreement.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewPricaAgreement.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewPricaAgreement.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(229)))), ((int)(((byte)(128)))));
            this.gridViewPricaAgreement.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewPricaAgreement.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewPricaAgreement.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(173)))));
            this.gridViewPricaAgreement.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(173)))));
            this.gridViewPricaAgreement.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewPricaAgreement.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewPricaAgreement.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridViewPricaAgreement.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewPricaAgreement.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(102)))));
            this.gridViewPricaAgreement.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(102)))));
            this.gridViewPricaAgreement.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewPricaAgreement.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewPricaAgreement.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewPricaAgreement.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewPricaAgreement.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(229)))), ((int)(((byte)(128)))));
            this.gridViewPricaAgreement.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewPricaAgreement.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewPricaAgreement.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewPricaAgreement.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewPricaAgreement.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(159)))), ((int)(((byte)(69)))));
            this.gridViewPricaAgreement.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewPricaAgreement.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewPricaAgreement.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewPricaAgreement.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewPricaAgreement.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewPricaAgreement.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(152)))), ((int)(((byte)(49)))));
            this.gridViewPricaAgreement.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(167)))), ((int)(((byte)(62)))));
            this.gridViewPricaAgreement.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPricaAgreement.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewPricaAgreement.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridViewPricaAgreement.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewPricaAgreement.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(102)))));
            this.gridViewPricaAgreement.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(102)))));
            this.gridViewPricaAgreement.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewPricaAgreement.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewPricaAgreement.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewPricaAgreement.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewPricaAgreement.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(102)))));
            this.gridViewPricaAgreement.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(102)))));
            this.gridViewPricaAgreement.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewPricaAgreement.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewPricaAgreement.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewPricaAgreement.Appearance.GroupButton.Options.UseForeColor = true;
            this.gridViewPricaAgreement.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(229)))), ((int)(((byte)(128)))));
            this.gridViewPricaAgreement.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(229)))), ((int)(((byte)(128)))));
            this.gridViewPricaAgreement.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewPricaAgreement.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewPricaAgreement.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewPricaAgreement.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewPricaAgreement.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(229)))), ((int)(((byte)(128)))));
            this.gridViewPricaAgreement.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewPricaAgreement.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewPricaAgreement.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewPricaAgreement.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewPricaAgreement.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(229)))), ((int)(((byte)(128)))));
            this.gridViewPricaAgreement.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(229)))), ((int)(((byte)(128)))));
            this.gridViewPricaAgreement.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewPricaAgreement.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewPricaAgreement.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewPricaAgreement.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewPricaAgreement.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(214)))), ((int)(((byte)(115)))));
            this.gridViewPricaAgreement.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(214)))), ((int)(((byte)(115)))));
            this.gridViewPricaAgreement.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gridViewPricaAgreement.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewPricaAgreement.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewPricaAgreement.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewPricaAgreement.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewPricaAgreement.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewPricaAgreement.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(176)))), ((int)(((byte)(84)))));
            this.gridViewPricaAgreement.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPricaAgreement.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPricaAgreement.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPricaAgreement.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(102)))));
            this.gridViewPricaAgreement.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewPricaAgreement.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(240)))), ((int)(((byte)(163)))));
            this.gridViewPricaAgreement.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(240)))), ((int)(((byte)(163)))));
            this.gridViewPricaAgreement.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewPricaAgreement.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewPricaAgreement.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewPricaAgreement.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewPricaAgreement.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gridViewPricaAgreement.Appearance.Preview.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.gridViewPricaAgreement.Appearance.Preview.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.gridViewPricaAgreement.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gridViewPricaAgreement.Appearance.Preview.ForeColor = System.Drawing.Color.White;
            this.gridViewPricaAgreement.Appearance.Preview.Options.UseBackColor = true;
            this.gridViewPricaAgreement.Appearance.Preview.Options.UseBorderColor = true;
            this.gridViewPricaAgreement.Appearance.Preview.Options.UseFont = true;
            this.gridViewPricaAgreement.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewPricaAgreement.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(249)))), ((int)(((byte)(173)))));
            this.gridViewPricaAgreement.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gridViewPricaAgreement.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewPricaAgreement.Appearance.Row.Options.UseBackColor = true;
            this.gridViewPricaAgreement.Appearance.Row.Options.UseFont = true;
            this.gridViewPricaAgreement.Appearance.Row.Options.UseForeColor = true;
            this.gridViewPricaAgreement.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(229)))), ((int)(((byte)(128)))));
            this.gridViewPricaAgreement.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewPricaAgreement.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewPricaAgreement.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(167)))), ((int)(((byte)(62)))));
            this.gridViewPricaAgreement.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewPricaAgreement.Appearance.TopNewRow.BackColor = System.Drawing.Color.Olive;
            this.gridViewPricaAgreement.Appearance.TopNewRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPricaAgreement.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewPricaAgreement.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gridViewPricaAgreement.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(194)))), ((int)(((byte)(102)))));
            this.gridViewPricaAgreement.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewPricaAgreement.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumnBirimFark,
            this.gridClmListeFiyati,
            this.gridColumnSonFiyat,
            this.colPRODUCTID,
            this.colQuantity,
            this.gridColumn2,
            this.colTAXPER,
            this.colTAXPER1,
            this.gridColumn20,
            this.colMAINSTOCKID,
            this.colDELIVERYCOST,
            this.gridColumn21,
            this.colEX});
            this.gridViewPricaAgreement.GridControl = this.grid_priceAgreements;
            this.gridViewPricaAgreement.Name = "gridViewPricaAgreement";
            this.gridViewPricaAgreement.NewItemRowText = "Stok Eklemek İçin Tıklayın";
            this.gridViewPricaAgreement.OptionsCustomization.AllowFilter = false;
            this.gridViewPricaAgreement.OptionsCustomization.AllowGroup = false;
            this.gridViewPricaAgreement.OptionsCustomization.AllowSort = false;
            this.gridViewPricaAgreement.OptionsDetail.AllowZoomDetail = false;
            this.gridViewPricaAgreement.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewPricaAgreement.OptionsDetail.ShowDetailTabs = false;
            this.gridViewPricaAgreement.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewPricaAgreement.OptionsHint.ShowCellHints = false;
            this.gridViewPricaAgreement.OptionsHint.ShowColumnHeaderHints = false;
            this.gridViewPricaAgreement.OptionsHint.ShowFooterHints = false;
            this.gridViewPricaAgreement.OptionsMenu.EnableColumnMenu = false;
            this.gridViewPricaAgreement.OptionsMenu.EnableFooterMenu = false;
            this.gridViewPricaAgreement.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewPricaAgreement.OptionsPrint.EnableAppearanceEvenRow = true;
            this.gridViewPricaAgreement.OptionsPrint.PrintPreview = true;
            this.gridViewPricaAgreement.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridViewPricaAgreement.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewPricaAgreement.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewPricaAgreement.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridViewPricaAgreement.OptionsView.ShowDetailButtons = false;
            this.gridViewPricaAgreement.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPricaAgreement.OptionsView.ShowFooter = true;
            this.gridViewPricaAgreement.OptionsView.ShowGroupPanel = false;
            this.gridViewPricaAgreement.OptionsView.ShowIndicator = false;
            this.gridViewPricaAgreement.OptionsView.ShowPreview = true;
            this.gridViewPricaAgreement.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewPricaAgreement.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridViewAyarlar_InitNewRow);
            this.gridViewPricaAgreement.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewAyarlar_CellValueChanged);
            this.gridViewPricaAgreement.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewAyarlar_CellValueChanging);
            this.gridViewPricaAgreement.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewAyarlar_CustomColumnDisplayText);
            this.gridViewPricaAgreement.RowCountChanged += new System.EventHandler(this.gridViewAyarlar_RowCountChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Sil";
            this.gridColumn1.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 69;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            editorButtonImageOptions2.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            editorButtonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions2.SvgImage")));
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(20, 20);
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // gridColumnBirimFark
            // 
            this.gridColumnBirimFark.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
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
            // gridClmListeFiyati
            // 
            this.gridClmListeFiyati.AppearanceCell.Options.UseTextOptions = true;
            this.gridClmListeFiyati.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridClmListeFiyati.AppearanceHeader.Options.UseTextOptions = true;
            this.gridClmListeFiyati.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridClmListeFiyati.Caption = "Liste Fiyatı";
            this.gridClmListeFiyati.DisplayFormat.FormatString = "n5";
            this.gridClmListeFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridClmListeFiyati.FieldName = "gridClmListeFiyati";
            this.gridClmListeFiyati.Name = "gridClmListeFiyati";
            this.gridClmListeFiyati.OptionsColumn.AllowEdit = false;
            this.gridClmListeFiyati.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridClmListeFiyati.Visible = true;
            this.gridClmListeFiyati.VisibleIndex = 8;
            this.gridClmListeFiyati.Width = 131;
            // 
            // gridColumnSonFiyat
            // 
            this.gridColumnSonFiyat.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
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
            this.gridColumnSonFiyat.VisibleIndex = 6;
            this.gridColumnSonFiyat.Width = 109;
            // 
            // colPRODUCTID
            // 
            this.colPRODUCTID.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.colPRODUCTID.AppearanceCell.Options.UseBackColor = true;
            this.colPRODUCTID.Caption = "Ürün";
            this.colPRODUCTID.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colPRODUCTID.FieldName = "PRODUCTID";
            this.colPRODUCTID.Name = "colPRODUCTID";
            this.colPRODUCTID.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "PRODUCTID", "Adet {0}")});
            this.colPRODUCTID.Width = 158;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PRODUCT", "Ürün"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CODE", "Kod")});
            this.repositoryItemLookUpEdit1.DataSource = this.pRICEPRODUCTSBindingSource;
            this.repositoryItemLookUpEdit1.DisplayMember = "PRODUCT";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "Ürün Seçiniz";
            this.repositoryItemLookUpEdit1.PopupFormMinSize = new System.Drawing.Size(600, 0);
            this.repositoryItemLookUpEdit1.ValueMember = "ID";
            this.repositoryItemLookUpEdit1.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEdit1_EditValueChanged);
            // 
            // pRICEPRODUCTSBindingSource
            // 
            this.pRICEPRODUCTSBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.PRICEPRODUCTS);
            // 
            // colQuantity
            // 
            this.colQuantity.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.colQuantity.AppearanceCell.Options.UseBackColor = true;
            this.colQuantity.Caption = "Stk Miktarı";
            this.colQuantity.DisplayFormat.FormatString = "n3";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantity", "{0:n3}", 0D)});
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 5;
            this.colQuantity.Width = 109;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "KDV Dahil";
            this.gridColumn2.DisplayFormat.FormatString = "n3";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2.FieldName = "gridColumn2";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.UnboundExpression = "Iif([TAXPER] + \'\' = \'\', [PRICE] * 1.20, [PRICE] * (1 + [TAXPER] / 100.0))";
            this.gridColumn2.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 7;
            this.gridColumn2.Width = 119;
            // 
            // colTAXPER
            // 
            this.colTAXPER.Caption = "KDV %";
            this.colTAXPER.ColumnEdit = this.repositoryItemKDV;
            this.colTAXPER.FieldName = "TAXID";
            this.colTAXPER.Name = "colTAXPER";
            this.colTAXPER.Visible = true;
            this.colTAXPER.VisibleIndex = 9;
            this.colTAXPER.Width = 65;
            // 
            // repositoryItemKDV
            // 
            this.repositoryItemKDV.AutoHeight = false;
            this.repositoryItemKDV.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemKDV.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EXPLANATION", "KDV"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TAXEXEMPTIONCODE", "İstisna"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TAXPER", "Yüzde %")});
            this.repositoryItemKDV.DataSource = this.tAXESBindingSource;
            this.repositoryItemKDV.DisplayMember = "TAXPER";
            this.repositoryItemKDV.Name = "repositoryItemKDV";
            this.repositoryItemKDV.NullText = "Seçiniz";
            this.repositoryItemKDV.ValueMember = "ID";
            // 
            // tAXESBindingSource
            // 
            this.tAXESBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.TAXES);
            // 
            // colTAXPER1
            // 
            this.colTAXPER1.FieldName = "TAXPER";
            this.colTAXPER1.Name = "colTAXPER1";
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Serbest Stok";
            this.gridColumn20.DisplayFormat.FormatString = "n2";
            this.gridColumn20.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn20.FieldName = "gridColumn20";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 10;
            this.gridColumn20.Width = 112;
            // 
            // colMAINSTOCKID
            // 
            this.colMAINSTOCKID.Caption = "Stok";
            this.colMAINSTOCKID.ColumnEdit = this.repositoryMainStock;
            this.colMAINSTOCKID.FieldName = "MAINSTOCKID";
            this.colMAINSTOCKID.Name = "colMAINSTOCKID";
            this.colMAINSTOCKID.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "MAINSTOCKID", "Ürün : {0}", 0)});
            this.colMAINSTOCKID.Visible = true;
            this.colMAINSTOCKID.VisibleIndex = 1;
            this.colMAINSTOCKID.Width = 258;
            // 
            // repositoryMainStock
            // 
            this.repositoryMainStock.AutoHeight = false;
            this.repositoryMainStock.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryMainStock.DataSource = this.mAINSTOCKBindingSource;
            this.repositoryMainStock.DisplayMember = "PRODUCT";
            this.repositoryMainStock.Name = "repositoryMainStock";
            this.repositoryMainStock.NullText = "Stok Seçin";
            this.repositoryMainStock.PopupFormSize = new System.Drawing.Size(900, 500);
            this.repositoryMainStock.PopupView = this.repositoryItemSearchLookUpEdit1View;
            this.repositoryMainStock.ValueMember = "ID";
            this.repositoryMainStock.EditValueChanged += new System.EventHandler(this.repositoryMainStock_EditValueChanged);
            // 
            // mAINSTOCKBindingSource
            // 
            this.mAINSTOCKBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.MAINSTOCK);
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPRODUCT,
            this.colQUANTITY1,
            this.colCODE,
            this.colEXPLAIN});
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colPRODUCT
            // 
            this.colPRODUCT.Caption = "Ürün";
            this.colPRODUCT.FieldName = "PRODUCT";
            this.colPRODUCT.Name = "colPRODUCT";
            this.colPRODUCT.Visible = true;
            this.colPRODUCT.VisibleIndex = 0;
            this.colPRODUCT.Width = 200;
            // 
            // colQUANTITY1
            // 
            this.colQUANTITY1.Caption = "Miktar";
            this.colQUANTITY1.FieldName = "QUANTITY";
            this.colQUANTITY1.Name = "colQUANTITY1";
            this.colQUANTITY1.Visible = true;
            this.colQUANTITY1.VisibleIndex = 1;
            // 
            // colCODE
            // 
            this.colCODE.Caption = "Kod";
            this.colCODE.FieldName = "CODE";
            this.colCODE.Name = "colCODE";
            this.colCODE.Visible = true;
            this.colCODE.VisibleIndex = 2;
            // 
            // colEXPLAIN
            // 
            this.colEXPLAIN.Caption = "Açıklama";
            this.colEXPLAIN.FieldName = "EXPLAIN";
            this.colEXPLAIN.Name = "colEXPLAIN";
            this.colEXPLAIN.Visible = true;
            this.colEXPLAIN.VisibleIndex = 3;
            // 
            // colDELIVERYCOST
            // 
            this.colDELIVERYCOST.Caption = "Nakliye Ücrt";
            this.colDELIVERYCOST.FieldName = "DELIVERYCOST";
            this.colDELIVERYCOST.Name = "colDELIVERYCOST";
            this.colDELIVERYCOST.Visible = true;
            this.colDELIVERYCOST.VisibleIndex = 3;
            this.colDELIVERYCOST.Width = 98;
            // 
            // gridColumn21
            // 
            this.gridColumn21.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn21.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn21.Caption = "Koli";
            this.gridColumn21.DisplayFormat.FormatString = "n0";
            this.gridColumn21.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn21.FieldName = "gridColumn21";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.UnboundExpression = "[Quantity] / [MAINSTOCK.koliAdet]";
            this.gridColumn21.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 4;
            this.gridColumn21.Width = 74;
            // 
            // colEX
            // 
            this.colEX.Caption = "Açıklama";
            this.colEX.ColumnEdit = this.repoCombo;
            this.colEX.FieldName = "EX";
            this.colEX.Name = "colEX";
            this.colEX.Visible = true;
            this.colEX.VisibleIndex = 2;
            this.colEX.Width = 125;
            // 
            // repoCombo
            // 
            this.repoCombo.AutoHeight = false;
            this.repoCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoCombo.Name = "repoCombo";
            // 
            // repoLookGrupEx
            // 
            this.repoLookGrupEx.AutoHeight = false;
            this.repoLookGrupEx.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoLookGrupEx.Name = "repoLookGrupEx";
            this.repoLookGrupEx.NullText = "";
            this.repoLookGrupEx.ShowHeader = false;
            this.repoLookGrupEx.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnTopluEksi);
            this.panelControl1.Controls.Add(this.lblTopluEksi);
            this.panelControl1.Controls.Add(this.txtTopluEksi);
            this.panelControl1.Controls.Add(this.btnCleanPricaAgreementDesign);
            this.panelControl1.Controls.Add(this.lookCurrency);
            this.panelControl1.Controls.Add(this.lookSFID);
            this.panelControl1.Controls.Add(this.btnListeGetir);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(2, 23);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1269, 40);
            this.panelControl1.TabIndex = 36;
            // 
            // btnTopluEksi
            // 
            this.btnTopluEksi.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnTopluEksi.Appearance.Options.UseFont = true;
            this.btnTopluEksi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTopluEksi.ImageOptions.SvgImage")));
            this.btnTopluEksi.Location = new System.Drawing.Point(1089, 7);
            this.btnTopluEksi.Name = "btnTopluEksi";
            this.btnTopluEksi.Size = new System.Drawing.Size(39, 28);
            this.btnTopluEksi.TabIndex = 69;
            this.btnTopluEksi.Click += new System.EventHandler(this.btnTopluEksi_Click);
            // 
            // lblTopluEksi
            // 
            this.lblTopluEksi.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTopluEksi.Appearance.Options.UseFont = true;
            this.lblTopluEksi.Location = new System.Drawing.Point(933, 9);
            this.lblTopluEksi.Name = "lblTopluEksi";
            this.lblTopluEksi.Size = new System.Drawing.Size(59, 21);
            this.lblTopluEksi.TabIndex = 68;
            this.lblTopluEksi.Text = "Toplu (-)";
            // 
            // txtTopluEksi
            // 
            this.txtTopluEksi.EditValue = "0";
            this.txtTopluEksi.Location = new System.Drawing.Point(998, 7);
            this.txtTopluEksi.Name = "txtTopluEksi";
            this.txtTopluEksi.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtTopluEksi.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtTopluEksi.Properties.Appearance.Options.UseBackColor = true;
            this.txtTopluEksi.Properties.Appearance.Options.UseFont = true;
            this.txtTopluEksi.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTopluEksi.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTopluEksi.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtTopluEksi.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtTopluEksi.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtTopluEksi.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtTopluEksi.Properties.Mask.EditMask = "n2";
            this.txtTopluEksi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTopluEksi.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTopluEksi.Size = new System.Drawing.Size(85, 28);
            this.txtTopluEksi.TabIndex = 67;
            this.txtTopluEksi.EditValueChanged += new System.EventHandler(this.txtTopluEksi_EditValueChanged);
            // 
            // btnCleanPricaAgreementDesign
            // 
            this.btnCleanPricaAgreementDesign.Location = new System.Drawing.Point(1152, 7);
            this.btnCleanPricaAgreementDesign.Name = "btnCleanPricaAgreementDesign";
            this.btnCleanPricaAgreementDesign.Size = new System.Drawing.Size(107, 28);
            this.btnCleanPricaAgreementDesign.TabIndex = 34;
            this.btnCleanPricaAgreementDesign.Text = "Tasarımı Temizle";
            this.btnCleanPricaAgreementDesign.Click += new System.EventHandler(this.btnCleanPricaAgreementDesign_Click);
            // 
            // lookSFID
            // 
            this.lookSFID.Location = new System.Drawing.Point(557, 6);
            this.lookSFID.Name = "lookSFID";
            this.lookSFID.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lookSFID.Properties.Appearance.Options.UseFont = true;
            this.lookSFID.Properties.Appearance.Options.UseTextOptions = true;
            this.lookSFID.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lookSFID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookSFID.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SFID", "Liste"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FiyatGrup", "Fiyat Gurubu")});
            this.lookSFID.Properties.NullText = "Standart Liste Seçiniz";
            this.lookSFID.Size = new System.Drawing.Size(256, 28);
            this.lookSFID.TabIndex = 66;
            // 
            // btnListeGetir
            // 
            this.btnListeGetir.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnListeGetir.Appearance.Options.UseFont = true;
            this.btnListeGetir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnListeGetir.ImageOptions.SvgImage")));
            this.btnListeGetir.Location = new System.Drawing.Point(819, 6);
            this.btnListeGetir.Name = "btnListeGetir";
            this.btnListeGetir.Size = new System.Drawing.Size(92, 28);
            this.btnListeGetir.TabIndex = 40;
            this.btnListeGetir.Text = "Getir";
            this.btnListeGetir.Click += new System.EventHandler(this.btnListeGetir_Click);
            // 
            // backgroundWorkerLoad
            // 
            this.backgroundWorkerLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerLoad_DoWork);
            this.backgroundWorkerLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerLoad_RunWorkerCompleted);
            // 
            // tabPane1
            // 
            this.tabPane1.AppearanceButton.Hovered.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tabPane1.AppearanceButton.Hovered.Options.UseFont = true;
            this.tabPane1.AppearanceButton.Pressed.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tabPane1.AppearanceButton.Pressed.ForeColor = System.Drawing.Color.Brown;
            this.tabPane1.AppearanceButton.Pressed.Options.UseFont = true;
            this.tabPane1.AppearanceButton.Pressed.Options.UseForeColor = true;
            this.tabPane1.Controls.Add(this.tabNavigationPage1);
            this.tabPane1.Controls.Add(this.tabNavigationPage2);
            this.tabPane1.Controls.Add(this.tabNavigationPage6);
            this.tabPane1.Controls.Add(this.tabNavigationPage7);
            this.tabPane1.Controls.Add(this.tabNavigationPage8);
            this.tabPane1.Controls.Add(this.tabNavigationPage9);
            this.tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane1.Location = new System.Drawing.Point(0, 0);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage8,
            this.tabNavigationPage1,
            this.tabNavigationPage7,
            this.tabNavigationPage2,
            this.tabNavigationPage6,
            this.tabNavigationPage9});
            this.tabPane1.RegularSize = new System.Drawing.Size(1273, 644);
            this.tabPane1.SelectedPage = this.tabNavigationPage8;
            this.tabPane1.Size = new System.Drawing.Size(1273, 644);
            this.tabPane1.TabIndex = 14;
            this.tabPane1.Text = "tabPane1";
            // 
            // tabNavigationPage1
            // 
            this.tabNavigationPage1.Caption = "Ürünler";
            this.tabNavigationPage1.Controls.Add(this.groupControl2);
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            this.tabNavigationPage1.Size = new System.Drawing.Size(1273, 615);
            // 
            // tabNavigationPage2
            // 
            this.tabNavigationPage2.Caption = "Ödeme Planlama";
            this.tabNavigationPage2.Controls.Add(this.groupControl10);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            this.tabNavigationPage2.Size = new System.Drawing.Size(1273, 615);
            // 
            // groupControl10
            // 
            this.groupControl10.Controls.Add(this.gridPayPlanLines);
            this.groupControl10.Controls.Add(this.btnDolumRapor);
            this.groupControl10.Controls.Add(this.panelControl3);
            this.groupControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl10.Location = new System.Drawing.Point(0, 0);
            this.groupControl10.Name = "groupControl10";
            this.groupControl10.Size = new System.Drawing.Size(1273, 615);
            this.groupControl10.TabIndex = 6;
            this.groupControl10.Text = "Plan Detayı";
            // 
            // gridPayPlanLines
            // 
            this.gridPayPlanLines.DataSource = this.paymentPlanLinesBindingSource;
            this.gridPayPlanLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPayPlanLines.Location = new System.Drawing.Point(2, 63);
            this.gridPayPlanLines.MainView = this.gridViewPayPlanLines;
            this.gridPayPlanLines.Name = "gridPayPlanLines";
            this.gridPayPlanLines.Size = new System.Drawing.Size(1269, 524);
            this.gridPayPlanLines.TabIndex = 8;
            this.gridPayPlanLines.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPayPlanLines});
            // 
            // paymentPlanLinesBindingSource
            // 
            this.paymentPlanLinesBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.PaymentPlanLines);
            // 
            // gridViewPayPlanLines
            // 
            this.gridViewPayPlanLines.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewPayPlanLines.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCARDNAME,
            this.colEX11,
            this.colAMOUNT1,
            this.colTRCODEMODELID,
            this.colCurrencyID,
            this.colExp1,
            this.colCardID,
            this.colTRCODE,
            this.colClosedAmount});
            this.gridViewPayPlanLines.GridControl = this.gridPayPlanLines;
            this.gridViewPayPlanLines.GroupPanelText = "Gruplama için sürükleyin";
            this.gridViewPayPlanLines.Name = "gridViewPayPlanLines";
            this.gridViewPayPlanLines.OptionsBehavior.Editable = false;
            this.gridViewPayPlanLines.OptionsBehavior.ReadOnly = true;
            this.gridViewPayPlanLines.OptionsView.ShowAutoFilterRow = true;
            this.gridViewPayPlanLines.OptionsView.ShowFooter = true;
            this.gridViewPayPlanLines.OptionsView.ShowGroupPanel = false;
            this.gridViewPayPlanLines.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewPayPlanLines_RowCellStyle);
            // 
            // colCARDNAME
            // 
            this.colCARDNAME.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colCARDNAME.AppearanceCell.Options.UseBackColor = true;
            this.colCARDNAME.Caption = "Durum";
            this.colCARDNAME.FieldName = "colCARDNAME";
            this.colCARDNAME.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colCARDNAME.Name = "colCARDNAME";
            this.colCARDNAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CardID", "{0}", 0)});
            this.colCARDNAME.UnboundExpression = "Iif([Closed] = 1, \'TAMAMLANDI\', \'YAPILMADI\')";
            this.colCARDNAME.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colCARDNAME.Visible = true;
            this.colCARDNAME.VisibleIndex = 2;
            // 
            // colEX11
            // 
            this.colEX11.Caption = "Ödeme T.";
            this.colEX11.DisplayFormat.FormatString = "d";
            this.colEX11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colEX11.FieldName = "PayDate";
            this.colEX11.Name = "colEX11";
            this.colEX11.Visible = true;
            this.colEX11.VisibleIndex = 3;
            // 
            // colAMOUNT1
            // 
            this.colAMOUNT1.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.colAMOUNT1.AppearanceCell.Options.UseBackColor = true;
            this.colAMOUNT1.Caption = "Miktar";
            this.colAMOUNT1.DisplayFormat.FormatString = "n3";
            this.colAMOUNT1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAMOUNT1.FieldName = "Amount";
            this.colAMOUNT1.Name = "colAMOUNT1";
            this.colAMOUNT1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:n2}", 0D)});
            this.colAMOUNT1.Visible = true;
            this.colAMOUNT1.VisibleIndex = 5;
            // 
            // colTRCODEMODELID
            // 
            this.colTRCODEMODELID.AppearanceCell.BackColor = System.Drawing.Color.Black;
            this.colTRCODEMODELID.AppearanceCell.ForeColor = System.Drawing.Color.White;
            this.colTRCODEMODELID.AppearanceCell.Options.UseBackColor = true;
            this.colTRCODEMODELID.AppearanceCell.Options.UseForeColor = true;
            this.colTRCODEMODELID.Caption = "İşlem";
            this.colTRCODEMODELID.FieldName = "TRCODEMODELS.MODEL";
            this.colTRCODEMODELID.Name = "colTRCODEMODELID";
            this.colTRCODEMODELID.Visible = true;
            this.colTRCODEMODELID.VisibleIndex = 1;
            // 
            // colCurrencyID
            // 
            this.colCurrencyID.Caption = "Döviz";
            this.colCurrencyID.FieldName = "CURRENCIES.CURRENCYNAME";
            this.colCurrencyID.Name = "colCurrencyID";
            this.colCurrencyID.Visible = true;
            this.colCurrencyID.VisibleIndex = 7;
            // 
            // colExp1
            // 
            this.colExp1.Caption = "Açıklama";
            this.colExp1.FieldName = "Exp1";
            this.colExp1.Name = "colExp1";
            this.colExp1.Visible = true;
            this.colExp1.VisibleIndex = 4;
            // 
            // colCardID
            // 
            this.colCardID.Caption = "Firma";
            this.colCardID.FieldName = "CARDS.NAME";
            this.colCardID.Name = "colCardID";
            // 
            // colTRCODE
            // 
            this.colTRCODE.AppearanceCell.Options.UseTextOptions = true;
            this.colTRCODE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colTRCODE.Caption = "Tip";
            this.colTRCODE.FieldName = "TRCODES.EX1";
            this.colTRCODE.Name = "colTRCODE";
            this.colTRCODE.Visible = true;
            this.colTRCODE.VisibleIndex = 0;
            // 
            // colClosedAmount
            // 
            this.colClosedAmount.Caption = "Tamamlanan";
            this.colClosedAmount.FieldName = "ClosedAmount";
            this.colClosedAmount.Name = "colClosedAmount";
            this.colClosedAmount.Visible = true;
            this.colClosedAmount.VisibleIndex = 6;
            // 
            // btnDolumRapor
            // 
            this.btnDolumRapor.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.btnDolumRapor.Appearance.Options.UseFont = true;
            this.btnDolumRapor.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnDolumRapor.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDolumRapor.ImageOptions.SvgImage")));
            this.btnDolumRapor.Location = new System.Drawing.Point(2, 587);
            this.btnDolumRapor.Name = "btnDolumRapor";
            this.btnDolumRapor.Size = new System.Drawing.Size(1269, 26);
            this.btnDolumRapor.TabIndex = 7;
            this.btnDolumRapor.Text = "Rapor";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnEdit);
        }
    }
}
