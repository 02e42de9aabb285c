namespace RalreMex.Forms.Common.Shortcuts
{
    partial class shortcut10
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(shortcut10));
            tileBar1 = new DevExpress.XtraBars.Navigation.TileBar();
            tileBarGroup1 = new DevExpress.XtraBars.Navigation.TileBarGroup();
            tileBarItem1 = new DevExpress.XtraBars.Navigation.TileBarItem();
            tileBarGroup6 = new DevExpress.XtraBars.Navigation.TileBarGroup();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            grid_fatura = new DevExpress.XtraGrid.GridControl();
            importedFilesBindingSource = new System.Windows.Forms.BindingSource(components);
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colType = new DevExpress.XtraGrid.Columns.GridColumn();
            colFileName = new DevExpress.XtraGrid.Columns.GridColumn();
            colUnSentInvs = new DevExpress.XtraGrid.Columns.GridColumn();
            colSentInvs = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            colLastEditTime = new DevExpress.XtraGrid.Columns.GridColumn();
            colSentTime = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            btn_gor = new DevExpress.XtraEditors.SimpleButton();
            btn_SMS = new DevExpress.XtraEditors.SimpleButton();
            btn_Refresh = new DevExpress.XtraEditors.SimpleButton();
            btn_Negs = new DevExpress.XtraEditors.SimpleButton();
            btn_OBS_Click = new DevExpress.XtraEditors.SimpleButton();
            btn_delete = new DevExpress.XtraEditors.SimpleButton();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            filterSwitch = new DevExpress.XtraEditors.ToggleSwitch();
            switchChangePath = new DevExpress.XtraEditors.ToggleSwitch();
            lbl_LastFilePath = new DevExpress.XtraEditors.LabelControl();
            separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            grid_Files = new DevExpress.XtraGrid.GridControl();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            importDetailsControl1 = new RalreMex.Forms.Extras.ImportDetailsControl();
            xtraOpenFileDialog1 = new DevExpress.XtraEditors.XtraOpenFileDialog(components);
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grid_fatura).BeginInit();
            ((System.ComponentModel.ISupportInitialize)importedFilesBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)filterSwitch.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)switchChangePath.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)separatorControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grid_Files).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).BeginInit();
            SuspendLayout();
            // 
            // tileBar1
            // 
            tileBar1.AppearanceGroupText.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            tileBar1.AppearanceGroupText.Options.UseFont = true;
            tileBar1.AppearanceText.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            tileBar1.AppearanceText.Options.UseFont = true;
            tileBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            tileBar1.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileBar1.Groups.Add(tileBarGroup1);
            tileBar1.Groups.Add(tileBarGroup6);
            tileBar1.Location = new System.Drawing.Point(0, 0);
            tileBar1.Name = "tileBar1";
            tileBar1.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            tileBar1.Size = new System.Drawing.Size(240, 150);
            tileBar1.TabIndex = 0;
            // 
            // tileBarGroup1
            // 
            tileBarGroup1.Items.Add(tileBarItem1);
            tileBarGroup1.Name = "tileBarGroup1";
            // 
            // tileBarItem1
            // 
            tileBarItem1.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.Text = "Cari Hızlı İşlem";
            tileBarItem1.Elements.Add(tileItemElement1);
            tileBarItem1.Id = 4;
            tileBarItem1.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Medium;
            tileBarItem1.Name = "tileBarItem1";
            // 
            // tileBarGroup6
            // 
            tileBarGroup6.Name = "tileBarGroup6";
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(grid_fatura);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            groupControl1.Location = new System.Drawing.Point(0, 342);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(1020, 163);
            groupControl1.TabIndex = 8;
            groupControl1.Text = "İçeri Alınan Json Dosyaları";
            // 
            // grid_fatura
            // 
            grid_fatura.DataSource = importedFilesBindingSource;
            grid_fatura.Dock = System.Windows.Forms.DockStyle.Fill;
            grid_fatura.EmbeddedNavigator.Buttons.Append.Visible = false;
            grid_fatura.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            grid_fatura.EmbeddedNavigator.Buttons.Edit.Visible = false;
            grid_fatura.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            grid_fatura.EmbeddedNavigator.Buttons.First.Hint = "En Başa Git";
            grid_fatura.EmbeddedNavigator.Buttons.Last.Hint = "En Sona Git";
            grid_fatura.EmbeddedNavigator.Buttons.Next.Hint = "Sonraki";
            grid_fatura.EmbeddedNavigator.Buttons.NextPage.Hint = "Sonraki Sayfa";
            grid_fatura.EmbeddedNavigator.Buttons.Prev.Hint = "Önceki";
            grid_fatura.EmbeddedNavigator.Buttons.PrevPage.Hint = "Önceki Sayfa";
            grid_fatura.EmbeddedNavigator.Buttons.Remove.Hint = "Satırı Seç ve Sil";
            grid_fatura.Location = new System.Drawing.Point(2, 23);
            grid_fatura.MainView = gridView1;
            grid_fatura.Name = "grid_fatura";
            grid_fatura.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCheckEdit1, repositoryItemTextEdit1, repositoryItemCheckEdit2 });
            grid_fatura.Size = new System.Drawing.Size(1016, 138);
            grid_fatura.TabIndex = 66;
            grid_fatura.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            grid_fatura.DoubleClick += grid_fatura_DoubleClick;
            // 
            // importedFilesBindingSource
            // 
            importedFilesBindingSource.DataSource = typeof(Data.Local.ImportedFiles);
            // 
            // gridView1
            // 
            gridView1.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(162, 194, 102);
            gridView1.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(162, 194, 102);
            gridView1.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            gridView1.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            gridView1.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            gridView1.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            gridView1.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(223, 240, 163);
            gridView1.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(223, 240, 163);
            gridView1.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            gridView1.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            gridView1.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            gridView1.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            gridView1.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(207, 229, 128);
            gridView1.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            gridView1.Appearance.Empty.Options.UseBackColor = true;
            gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(248, 249, 173);
            gridView1.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(248, 249, 173);
            gridView1.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            gridView1.Appearance.EvenRow.Options.UseBorderColor = true;
            gridView1.Appearance.EvenRow.Options.UseForeColor = true;
            gridView1.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(162, 194, 102);
            gridView1.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(162, 194, 102);
            gridView1.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            gridView1.Appearance.FilterCloseButton.Options.UseBackColor = true;
            gridView1.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            gridView1.Appearance.FilterCloseButton.Options.UseForeColor = true;
            gridView1.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(207, 229, 128);
            gridView1.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            gridView1.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            gridView1.Appearance.FilterPanel.Options.UseBackColor = true;
            gridView1.Appearance.FilterPanel.Options.UseForeColor = true;
            gridView1.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(139, 159, 69);
            gridView1.Appearance.FixedLine.Options.UseBackColor = true;
            gridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            gridView1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
            gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(129, 152, 49);
            gridView1.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(144, 167, 62);
            gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            gridView1.Appearance.FocusedRow.Options.UseBorderColor = true;
            gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            gridView1.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(162, 194, 102);
            gridView1.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(162, 194, 102);
            gridView1.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            gridView1.Appearance.FooterPanel.Options.UseBackColor = true;
            gridView1.Appearance.FooterPanel.Options.UseBorderColor = true;
            gridView1.Appearance.FooterPanel.Options.UseForeColor = true;
            gridView1.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(162, 194, 102);
            gridView1.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(162, 194, 102);
            gridView1.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            gridView1.Appearance.GroupButton.Options.UseBackColor = true;
            gridView1.Appearance.GroupButton.Options.UseBorderColor = true;
            gridView1.Appearance.GroupButton.Options.UseForeColor = true;
            gridView1.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(207, 229, 128);
            gridView1.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(207, 229, 128);
            gridView1.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            gridView1.Appearance.GroupFooter.Options.UseBackColor = true;
            gridView1.Appearance.GroupFooter.Options.UseBorderColor = true;
            gridView1.Appearance.GroupFooter.Options.UseForeColor = true;
            gridView1.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(207, 229, 128);
            gridView1.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            gridView1.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            gridView1.Appearance.GroupPanel.Options.UseBackColor = true;
            gridView1.Appearance.GroupPanel.Options.UseForeColor = true;
            gridView1.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(207, 229, 128);
            gridView1.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(207, 229, 128);
            gridView1.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            gridView1.Appearance.GroupRow.Options.UseBackColor = true;
            gridView1.Appearance.GroupRow.Options.UseBorderColor = true;
            gridView1.Appearance.GroupRow.Options.UseForeColor = true;
            gridView1.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(180, 214, 115);
            gridView1.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(180, 214, 115);
            gridView1.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
            gridView1.Appearance.HeaderPanel.Options.UseBorderColor = true;
            gridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
            gridView1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(155, 176, 84);
            gridView1.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            gridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gridView1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gridView1.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(162, 194, 102);
            gridView1.Appearance.HorzLine.Options.UseBackColor = true;
            gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(223, 240, 163);
            gridView1.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(223, 240, 163);
            gridView1.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            gridView1.Appearance.OddRow.Options.UseBackColor = true;
            gridView1.Appearance.OddRow.Options.UseBorderColor = true;
            gridView1.Appearance.OddRow.Options.UseForeColor = true;
            gridView1.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(128, 64, 64);
            gridView1.Appearance.Preview.BackColor2 = System.Drawing.Color.FromArgb(192, 0, 0);
            gridView1.Appearance.Preview.BorderColor = System.Drawing.Color.FromArgb(252, 255, 220);
            gridView1.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            gridView1.Appearance.Preview.ForeColor = System.Drawing.Color.White;
            gridView1.Appearance.Preview.Options.UseBackColor = true;
            gridView1.Appearance.Preview.Options.UseBorderColor = true;
            gridView1.Appearance.Preview.Options.UseFont = true;
            gridView1.Appearance.Preview.Options.UseForeColor = true;
            gridView1.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(248, 249, 173);
            gridView1.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            gridView1.Appearance.Row.Options.UseBackColor = true;
            gridView1.Appearance.Row.Options.UseForeColor = true;
            gridView1.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(207, 229, 128);
            gridView1.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            gridView1.Appearance.RowSeparator.Options.UseBackColor = true;
            gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(144, 167, 62);
            gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            gridView1.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            gridView1.Appearance.TopNewRow.Options.UseBackColor = true;
            gridView1.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(162, 194, 102);
            gridView1.Appearance.VertLine.Options.UseBackColor = true;
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colType, colFileName, colUnSentInvs, colSentInvs, colCreateTime, colLastEditTime, colSentTime });
            gridView1.GridControl = grid_fatura;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsCustomization.AllowFilter = false;
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsDetail.AllowZoomDetail = false;
            gridView1.OptionsDetail.EnableMasterViewMode = false;
            gridView1.OptionsDetail.ShowDetailTabs = false;
            gridView1.OptionsMenu.EnableColumnMenu = false;
            gridView1.OptionsMenu.EnableFooterMenu = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            gridView1.OptionsPrint.EnableAppearanceEvenRow = true;
            gridView1.OptionsPrint.PrintPreview = true;
            gridView1.OptionsView.EnableAppearanceEvenRow = true;
            gridView1.OptionsView.EnableAppearanceOddRow = true;
            gridView1.OptionsView.ShowDetailButtons = false;
            gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.RowCellStyle += gridView1_RowCellStyle;
            // 
            // colType
            // 
            colType.FieldName = "Type";
            colType.Name = "colType";
            colType.Visible = true;
            colType.VisibleIndex = 0;
            // 
            // colFileName
            // 
            colFileName.FieldName = "FileName";
            colFileName.Name = "colFileName";
            colFileName.OptionsColumn.ReadOnly = true;
            colFileName.Visible = true;
            colFileName.VisibleIndex = 1;
            // 
            // colUnSentInvs
            // 
            colUnSentInvs.FieldName = "UnSentInvs";
            colUnSentInvs.Name = "colUnSentInvs";
            colUnSentInvs.Visible = true;
            colUnSentInvs.VisibleIndex = 2;
            // 
            // colSentInvs
            // 
            colSentInvs.FieldName = "SentInvs";
            colSentInvs.Name = "colSentInvs";
            colSentInvs.Visible = true;
            colSentInvs.VisibleIndex = 3;
            // 
            // colCreateTime
            // 
            colCreateTime.FieldName = "CreateTime";
            colCreateTime.Name = "colCreateTime";
            colCreateTime.OptionsColumn.ReadOnly = true;
            colCreateTime.Visible = true;
            colCreateTime.VisibleIndex = 4;
            // 
            // colLastEditTime
            // 
            colLastEditTime.FieldName = "LastEditTime";
            colLastEditTime.Name = "colLastEditTime";
            colLastEditTime.OptionsColumn.ReadOnly = true;
            colLastEditTime.Visible = true;
            colLastEditTime.VisibleIndex = 5;
            // 
            // colSentTime
            // 
            colSentTime.FieldName = "SentTime";
            colSentTime.Name = "colSentTime";
            colSentTime.Visible = true;
            colSentTime.VisibleIndex = 6;
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.Caption = "C";
            repositoryItemCheckEdit1.DisplayValueChecked = "Çıkan İade";
            repositoryItemCheckEdit1.DisplayValueUnchecked = "Gelen İade";
            repositoryItemCheckEdit1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            repositoryItemCheckEdit1.ValueChecked = "Çıkan İade";
            repositoryItemCheckEdit1.ValueGrayed = "";
            repositoryItemCheckEdit1.ValueUnchecked = "Gelen İade";
            // 
            // repositoryItemTextEdit1
            // 
            repositoryItemTextEdit1.Appearance.ForeColor = System.Drawing.Color.Red;
            repositoryItemTextEdit1.Appearance.Options.UseForeColor = true;
            repositoryItemTextEdit1.AutoHeight = false;
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemCheckEdit2
            // 
            repositoryItemCheckEdit2.AutoHeight = false;
            repositoryItemCheckEdit2.DisplayValueChecked = "Nah";
            repositoryItemCheckEdit2.DisplayValueGrayed = "a";
            repositoryItemCheckEdit2.DisplayValueUnchecked = "Msh";
            repositoryItemCheckEdit2.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
            repositoryItemCheckEdit2.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
            repositoryItemCheckEdit2.LookAndFeel.SkinName = "Metropolis";
            repositoryItemCheckEdit2.LookAndFeel.UseDefaultLookAndFeel = false;
            repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // groupControl2
            // 
            groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            groupControl2.AppearanceCaption.Options.UseFont = true;
            groupControl2.Controls.Add(btn_gor);
            groupControl2.Controls.Add(btn_SMS);
            groupControl2.Controls.Add(btn_Refresh);
            groupControl2.Controls.Add(btn_Negs);
            groupControl2.Controls.Add(btn_OBS_Click);
            groupControl2.Controls.Add(btn_delete);
            groupControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            groupControl2.Location = new System.Drawing.Point(0, 505);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(1020, 70);
            groupControl2.TabIndex = 65;
            groupControl2.Text = "İşlemler";
            // 
            // btn_gor
            // 
            btn_gor.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            btn_gor.Appearance.Options.UseFont = true;
            btn_gor.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btn_gor.ImageOptions.SvgImage");
            btn_gor.Location = new System.Drawing.Point(10, 27);
            btn_gor.Name = "btn_gor";
            btn_gor.Size = new System.Drawing.Size(297, 37);
            btn_gor.TabIndex = 20;
            btn_gor.Text = "AÇ";
            btn_gor.Click += btn_gor_Click;
            // 
            // btn_SMS
            // 
            btn_SMS.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            btn_SMS.Appearance.Options.UseFont = true;
            btn_SMS.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btn_SMS.ImageOptions.SvgImage");
            btn_SMS.Location = new System.Drawing.Point(510, 27);
            btn_SMS.Name = "btn_SMS";
            btn_SMS.Size = new System.Drawing.Size(134, 37);
            btn_SMS.TabIndex = 18;
            btn_SMS.Text = "Sms Extre";
            btn_SMS.Click += btn_SMS_Click;
            // 
            // btn_Refresh
            // 
            btn_Refresh.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            btn_Refresh.Appearance.Options.UseFont = true;
            btn_Refresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btn_Refresh.ImageOptions.SvgImage");
            btn_Refresh.Location = new System.Drawing.Point(313, 27);
            btn_Refresh.Name = "btn_Refresh";
            btn_Refresh.Size = new System.Drawing.Size(191, 37);
            btn_Refresh.TabIndex = 18;
            btn_Refresh.Text = "Yenile";
            btn_Refresh.Click += btn_Refresh_Click;
            // 
            // btn_Negs
            // 
            btn_Negs.Anchor = System.Windows.Forms.AnchorStyles.Right;
            btn_Negs.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            btn_Negs.Appearance.Options.UseFont = true;
            btn_Negs.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btn_Negs.ImageOptions.SvgImage");
            btn_Negs.Location = new System.Drawing.Point(889, 28);
            btn_Negs.Name = "btn_Negs";
            btn_Negs.Size = new System.Drawing.Size(126, 37);
            btn_Negs.TabIndex = 18;
            btn_Negs.Text = "Eksi Faturalar";
            btn_Negs.Click += btn_Negs_Click;
            // 
            // btn_OBS_Click
            // 
            btn_OBS_Click.Anchor = System.Windows.Forms.AnchorStyles.Right;
            btn_OBS_Click.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            btn_OBS_Click.Appearance.Options.UseFont = true;
            btn_OBS_Click.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btn_OBS_Click.ImageOptions.SvgImage");
            btn_OBS_Click.Location = new System.Drawing.Point(744, 28);
            btn_OBS_Click.Name = "btn_OBS_Click";
            btn_OBS_Click.Size = new System.Drawing.Size(139, 37);
            btn_OBS_Click.TabIndex = 18;
            btn_OBS_Click.Text = "OBS iade";
            btn_OBS_Click.Click += btn_OBS_Click_Click;
            // 
            // btn_delete
            // 
            btn_delete.Anchor = System.Windows.Forms.AnchorStyles.Left;
            btn_delete.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            btn_delete.Appearance.Options.UseFont = true;
            btn_delete.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btn_delete.ImageOptions.SvgImage");
            btn_delete.Location = new System.Drawing.Point(650, 28);
            btn_delete.Name = "btn_delete";
            btn_delete.Size = new System.Drawing.Size(88, 37);
            btn_delete.TabIndex = 18;
            btn_delete.Text = "Sil";
            btn_delete.Click += btn_delete_Click;
            // 
            // panelControl1
            // 
            panelControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            panelControl1.Controls.Add(simpleButton2);
            panelControl1.Controls.Add(labelControl2);
            panelControl1.Controls.Add(filterSwitch);
            panelControl1.Controls.Add(switchChangePath);
            panelControl1.Controls.Add(lbl_LastFilePath);
            panelControl1.Controls.Add(separatorControl1);
            panelControl1.Controls.Add(grid_Files);
            panelControl1.Controls.Add(simpleButton1);
            panelControl1.Controls.Add(panelControl2);
            panelControl1.Location = new System.Drawing.Point(16, 1);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(1002, 334);
            panelControl1.TabIndex = 9;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(404, 32);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(85, 13);
            labelControl2.TabIndex = 25;
            labelControl2.Text = "İşlenmiş Faturalar";
            // 
            // filterSwitch
            // 
            filterSwitch.Location = new System.Drawing.Point(500, 29);
            filterSwitch.Name = "filterSwitch";
            filterSwitch.Properties.OffText = "Kapalı";
            filterSwitch.Properties.OnText = "Açık";
            filterSwitch.Size = new System.Drawing.Size(92, 18);
            filterSwitch.TabIndex = 24;
            filterSwitch.Toggled += filterSwitch_Toggled;
            // 
            // switchChangePath
            // 
            switchChangePath.Anchor = System.Windows.Forms.AnchorStyles.None;
            switchChangePath.Location = new System.Drawing.Point(942, 11);
            switchChangePath.Name = "switchChangePath";
            switchChangePath.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 6F);
            switchChangePath.Properties.Appearance.Options.UseFont = true;
            switchChangePath.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            switchChangePath.Properties.OffText = "";
            switchChangePath.Properties.OnText = "";
            switchChangePath.Properties.ShowText = false;
            switchChangePath.Size = new System.Drawing.Size(41, 15);
            switchChangePath.TabIndex = 23;
            // 
            // lbl_LastFilePath
            // 
            lbl_LastFilePath.Anchor = System.Windows.Forms.AnchorStyles.None;
            lbl_LastFilePath.Appearance.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            lbl_LastFilePath.Appearance.ForeColor = System.Drawing.Color.Teal;
            lbl_LastFilePath.Appearance.Options.UseFont = true;
            lbl_LastFilePath.Appearance.Options.UseForeColor = true;
            lbl_LastFilePath.Appearance.Options.UseTextOptions = true;
            lbl_LastFilePath.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lbl_LastFilePath.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lbl_LastFilePath.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lbl_LastFilePath.Location = new System.Drawing.Point(404, 4);
            lbl_LastFilePath.Name = "lbl_LastFilePath";
            lbl_LastFilePath.Size = new System.Drawing.Size(532, 22);
            lbl_LastFilePath.TabIndex = 22;
            lbl_LastFilePath.Text = "C:\\Users\\XXXXX\\Downloads";
            // 
            // separatorControl1
            // 
            separatorControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            separatorControl1.LineOrientation = System.Windows.Forms.Orientation.Vertical;
            separatorControl1.Location = new System.Drawing.Point(377, -14);
            separatorControl1.Name = "separatorControl1";
            separatorControl1.Size = new System.Drawing.Size(21, 587);
            separatorControl1.TabIndex = 21;
            // 
            // grid_Files
            // 
            grid_Files.Anchor = System.Windows.Forms.AnchorStyles.None;
            grid_Files.Location = new System.Drawing.Point(404, 51);
            grid_Files.MainView = gridView2;
            grid_Files.Name = "grid_Files";
            grid_Files.Size = new System.Drawing.Size(579, 234);
            grid_Files.TabIndex = 3;
            grid_Files.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView2 });
            // 
            // gridView2
            // 
            gridView2.ActiveFilterString = "[Status] = 'İşlenmemiş'";
            gridView2.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(162, 194, 102);
            gridView2.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(162, 194, 102);
            gridView2.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            gridView2.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            gridView2.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            gridView2.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            gridView2.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(223, 240, 163);
            gridView2.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(223, 240, 163);
            gridView2.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            gridView2.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            gridView2.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            gridView2.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            gridView2.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(207, 229, 128);
            gridView2.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            gridView2.Appearance.Empty.Options.UseBackColor = true;
            gridView2.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(248, 249, 173);
            gridView2.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(248, 249, 173);
            gridView2.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            gridView2.Appearance.EvenRow.Options.UseBackColor = true;
            gridView2.Appearance.EvenRow.Options.UseBorderColor = true;
            gridView2.Appearance.EvenRow.Options.UseForeColor = true;
            gridView2.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(162, 194, 102);
            gridView2.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(162, 194, 102);
            gridView2.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            gridView2.Appearance.FilterCloseButton.Options.UseBackColor = true;
            gridView2.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            gridView2.Appearance.FilterCloseButton.Options.UseForeColor = true;
            gridView2.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(207, 229, 128);
            gridView2.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            gridView2.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            gridView2.Appearance.FilterPanel.Options.UseBackColor = true;
            gridView2.Appearance.FilterPanel.Options.UseForeColor = true;
            gridView2.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(139, 159, 69);
            gridView2.Appearance.FixedLine.Options.UseBackColor = true;
            gridView2.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            gridView2.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            gridView2.Appearance.FocusedCell.Options.UseBackColor = true;
            gridView2.Appearance.FocusedCell.Options.UseForeColor = true;
            gridView2.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(129, 152, 49);
            gridView2.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(144, 167, 62);
            gridView2.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            gridView2.Appearance.FocusedRow.Options.UseBackColor = true;
            gridView2.Appearance.FocusedRow.Options.UseBorderColor = true;
            gridView2.Appearance.FocusedRow.Options.UseForeColor = true;
            gridView2.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(162, 194, 102);
            gridView2.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(162, 194, 102);
            gridView2.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            gridView2.Appearance.FooterPanel.Options.UseBackColor = true;
            gridView2.Appearance.FooterPanel.Options.UseBorderColor = true;
            gridView2.Appearance.FooterPanel.Options.UseForeColor = true;
            gridView2.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(162, 194, 102);
            gridView2.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(162, 194, 102);
            gridView2.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            gridView2.Appearance.GroupButton.Options.UseBackColor = true;
            gridView2.Appearance.GroupButton.Options.UseBorderColor = true;
            gridView2.Appearance.GroupButton.Options.UseForeColor = true;
            gridView2.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(207, 229, 128);
            gridView2.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(207, 229, 128);
            gridView2.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            gridView2.Appearance.GroupFooter.Options.UseBackColor = true;
            gridView2.Appearance.GroupFooter.Options.UseBorderColor = true;
            gridView2.Appearance.GroupFooter.Options.UseForeColor = true;
            gridView2.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(207, 229, 128);
            gridView2.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            gridView2.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            gridView2.Appearance.GroupPanel.Options.UseBackColor = true;
            gridView2.Appearance.GroupPanel.Options.UseForeColor = true;
            gridView2.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(207, 229, 128);
            gridView2.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(207, 229, 128);
            gridView2.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            gridView2.Appearance.GroupRow.Options.UseBackColor = true;
            gridView2.Appearance.GroupRow.Options.UseBorderColor = true;
            gridView2.Appearance.GroupRow.Options.UseForeColor = true;
            gridView2.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(180, 214, 115);
            gridView2.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(180, 214, 115);
            gridView2.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            gridView2.Appearance.HeaderPanel.Options.UseBackColor = true;
            gridView2.Appearance.HeaderPanel.Options.UseBorderColor = true;
            gridView2.Appearance.HeaderPanel.Options.UseForeColor = true;
            gridView2.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(155, 176, 84);
            gridView2.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            gridView2.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gridView2.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gridView2.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(162, 194, 102);
            gridView2.Appearance.HorzLine.Options.UseBackColor = true;
            gridView2.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(223, 240, 163);
            gridView2.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(223, 240, 163);
            gridView2.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            gridView2.Appearance.OddRow.Options.UseBackColor = true;
            gridView2.Appearance.OddRow.Options.UseBorderColor = true;
            gridView2.Appearance.OddRow.Options.UseForeColor = true;
            gridView2.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(128, 64, 64);
            gridView2.Appearance.Preview.BackColor2 = System.Drawing.Color.FromArgb(192, 0, 0);
            gridView2.Appearance.Preview.BorderColor = System.Drawing.Color.FromArgb(252, 255, 220);
            gridView2.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F);
            gridView2.Appearance.Preview.ForeColor = System.Drawing.Color.White;
            gridView2.Appearance.Preview.Options.UseBackColor = true;
            gridView2.Appearance.Preview.Options.UseBorderColor = true;
            gridView2.Appearance.Preview.Options.UseFont = true;
            gridView2.Appearance.Preview.Options.UseForeColor = true;
            gridView2.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(248, 249, 173);
            gridView2.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            gridView2.Appearance.Row.Options.UseBackColor = true;
            gridView2.Appearance.Row.Options.UseForeColor = true;
            gridView2.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(207, 229, 128);
            gridView2.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            gridView2.Appearance.RowSeparator.Options.UseBackColor = true;
            gridView2.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(144, 167, 62);
            gridView2.Appearance.SelectedRow.Options.UseBackColor = true;
            gridView2.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            gridView2.Appearance.TopNewRow.Options.UseBackColor = true;
            gridView2.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(162, 194, 102);
            gridView2.Appearance.VertLine.Options.UseBackColor = true;
            gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, gridColumn2 });
            gridView2.GridControl = grid_Files;
            gridView2.Name = "gridView2";
            gridView2.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridView2.OptionsView.ShowGroupPanel = false;
            gridView2.RowCellStyle += gridView2_RowCellStyle;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Durum";
            gridColumn1.FieldName = "Status";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            gridColumn1.OptionsColumn.AllowMove = false;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 171;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Dosya Adı";
            gridColumn2.FieldName = "FileName";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowEdit = false;
            gridColumn2.OptionsColumn.AllowMove = false;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            gridColumn2.Width = 830;
            // 
            // simpleButton1
            // 
            simpleButton1.Anchor = System.Windows.Forms.AnchorStyles.None;
            simpleButton1.Appearance.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold);
            simpleButton1.Appearance.Options.UseFont = true;
            simpleButton1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton1.ImageOptions.SvgImage");
            simpleButton1.Location = new System.Drawing.Point(404, 291);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new System.Drawing.Size(534, 37);
            simpleButton1.TabIndex = 20;
            simpleButton1.Text = "İçeri Al";
            simpleButton1.Click += simpleButton1_Click;
            // 
            // panelControl2
            // 
            panelControl2.AllowDrop = true;
            panelControl2.Anchor = System.Windows.Forms.AnchorStyles.None;
            panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl2.Controls.Add(pictureEdit1);
            panelControl2.Controls.Add(labelControl1);
            panelControl2.Location = new System.Drawing.Point(19, 21);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(352, 307);
            panelControl2.TabIndex = 2;
            panelControl2.Click += panelControl2_Click;
            panelControl2.DragDrop += panelControl2_DragDrop;
            panelControl2.DragOver += panelControl2_DragOver;
            panelControl2.Paint += panelControl2_Paint;
            // 
            // pictureEdit1
            // 
            pictureEdit1.Anchor = System.Windows.Forms.AnchorStyles.None;
            pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            pictureEdit1.Location = new System.Drawing.Point(60, 30);
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            pictureEdit1.Size = new System.Drawing.Size(237, 160);
            pictureEdit1.TabIndex = 0;
            pictureEdit1.Click += panelControl2_Click;
            // 
            // labelControl1
            // 
            labelControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            labelControl1.Appearance.Font = new System.Drawing.Font("Times New Roman", 17F, System.Drawing.FontStyle.Bold);
            labelControl1.Appearance.ForeColor = System.Drawing.Color.Teal;
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Appearance.Options.UseForeColor = true;
            labelControl1.Location = new System.Drawing.Point(7, 208);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(339, 50);
            labelControl1.TabIndex = 1;
            labelControl1.Text = "Turkuvaz Sisteminden İndirdiğiniz \r\nJson Dosyasını Buraya Sürükleyin";
            labelControl1.Click += panelControl2_Click;
            // 
            // importDetailsControl1
            // 
            importDetailsControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            importDetailsControl1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            importDetailsControl1.FileName = null;
            importDetailsControl1.InvBillRefs = null;
            importDetailsControl1.Location = new System.Drawing.Point(155, 40);
            importDetailsControl1.Name = "importDetailsControl1";
            importDetailsControl1.Size = new System.Drawing.Size(715, 395);
            importDetailsControl1.TabIndex = 24;
            importDetailsControl1.Visible = false;
            importDetailsControl1.TakeIn += importDetailsControl1_TakeIn;
            importDetailsControl1.Close += importDetailsControl1_Close;
            // 
            // xtraOpenFileDialog1
            // 
            xtraOpenFileDialog1.FileName = "Satış/İade Faturaları .json";
            xtraOpenFileDialog1.Filter = "Json Dosyaları (*.json)|*.json|Tüm Dosyalar (*.*)|*.*";
            xtraOpenFileDialog1.Multiselect = true;
            xtraOpenFileDialog1.Title = "Satış/İade Faturaları JSON dosyalarını seçin";
            // 
            // simpleButton2
            // 
            simpleButton2.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            simpleButton2.Appearance.Options.UseFont = true;
            simpleButton2.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton2.ImageOptions.SvgImage");
            simpleButton2.Location = new System.Drawing.Point(944, 291);
            simpleButton2.Name = "simpleButton2";
            simpleButton2.Size = new System.Drawing.Size(39, 37);
            simpleButton2.TabIndex = 26;
            simpleButton2.Click += btn_Refresh_Click;
            // 
            // shortcut10
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1020, 575);
            Controls.Add(panelControl1);
            Controls.Add(groupControl1);
            Controls.Add(groupControl2);
            Controls.Add(importDetailsControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "shortcut10";
            Text = "Turkuvaz DBS";
            Load += shortcut10_Load;
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grid_fatura).EndInit();
            ((System.ComponentModel.ISupportInitialize)importedFilesBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)filterSwitch.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)switchChangePath.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)separatorControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)grid_Files).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
