namespace RalreMex.Forms.Common.Stock
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.Utils.Animation;
    using DevExpress.Utils.Svg;
    using DevExpress.XtraBars.Navigation;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;

    public partial class BarkodluStokEkle : XtraForm
    {
        private void InitializeComponentPart3()
        {
System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BarkodluStokEkle));
DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
this.txtBosAgirlik.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lookMainStok_KeyDown);

labelControl9.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
labelControl9.Appearance.Options.UseFont = true;
labelControl9.Location = new System.Drawing.Point(242, 27);
labelControl9.Name = "labelControl9";
labelControl9.Size = new System.Drawing.Size(107, 21);
labelControl9.TabIndex = 17;
labelControl9.Text = "Çalışma Basıncı";
txtCalismaBasinc.EditValue = "0";
txtCalismaBasinc.Location = new System.Drawing.Point(363, 25);
txtCalismaBasinc.Name = "txtCalismaBasinc";
txtCalismaBasinc.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
txtCalismaBasinc.Properties.Appearance.Options.UseFont = true;
txtCalismaBasinc.Properties.Appearance.Options.UseTextOptions = true;
txtCalismaBasinc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
txtCalismaBasinc.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
txtCalismaBasinc.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
txtCalismaBasinc.Properties.AppearanceFocused.Options.UseBackColor = true;
txtCalismaBasinc.Properties.AppearanceFocused.Options.UseForeColor = true;
txtCalismaBasinc.Properties.Mask.EditMask = "n2";
txtCalismaBasinc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
txtCalismaBasinc.Properties.Mask.UseMaskAsDisplayFormat = true;
txtCalismaBasinc.Size = new System.Drawing.Size(100, 28);
txtCalismaBasinc.TabIndex = 1;
txtCalismaBasinc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lookMainStok_KeyDown);
lblDlm.Appearance.Font = new System.Drawing.Font("Segoe UI", 17F, System.Drawing.FontStyle.Bold);
lblDlm.Appearance.Options.UseFont = true;
lblDlm.Appearance.Options.UseTextOptions = true;
lblDlm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
lblDlm.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
lblDlm.Location = new System.Drawing.Point(17, 119);
lblDlm.Name = "lblDlm";
lblDlm.Size = new System.Drawing.Size(90, 62);
lblDlm.TabIndex = 15;
lblDlm.Text = "Dolum Basıncı";
txtDolumBasinci.EditValue = "0,00";
txtDolumBasinci.Location = new System.Drawing.Point(121, 131);
txtDolumBasinci.Name = "txtDolumBasinci";
txtDolumBasinci.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
txtDolumBasinci.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
txtDolumBasinci.Properties.Appearance.Options.UseBackColor = true;
txtDolumBasinci.Properties.Appearance.Options.UseFont = true;
txtDolumBasinci.Properties.Appearance.Options.UseTextOptions = true;
txtDolumBasinci.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
txtDolumBasinci.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
txtDolumBasinci.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
txtDolumBasinci.Properties.AppearanceFocused.Options.UseBackColor = true;
txtDolumBasinci.Properties.AppearanceFocused.Options.UseForeColor = true;
txtDolumBasinci.Properties.Mask.EditMask = "n2";
txtDolumBasinci.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
txtDolumBasinci.Properties.Mask.UseMaskAsDisplayFormat = true;
txtDolumBasinci.Size = new System.Drawing.Size(100, 38);
txtDolumBasinci.TabIndex = 6;
txtDolumBasinci.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lookMainStok_KeyDown);
labelControl7.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
labelControl7.Appearance.Options.UseFont = true;
labelControl7.Location = new System.Drawing.Point(17, 28);
labelControl7.Name = "labelControl7";
labelControl7.Size = new System.Drawing.Size(72, 21);
labelControl7.TabIndex = 13;
labelControl7.Text = "Et Kalınlığı";
txtEtKalinligi.EditValue = "0";
txtEtKalinligi.Location = new System.Drawing.Point(121, 25);
txtEtKalinligi.Name = "txtEtKalinligi";
txtEtKalinligi.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
txtEtKalinligi.Properties.Appearance.Options.UseFont = true;
txtEtKalinligi.Properties.Appearance.Options.UseTextOptions = true;
txtEtKalinligi.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
txtEtKalinligi.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
txtEtKalinligi.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
txtEtKalinligi.Properties.AppearanceFocused.Options.UseBackColor = true;
txtEtKalinligi.Properties.AppearanceFocused.Options.UseForeColor = true;
txtEtKalinligi.Properties.Mask.EditMask = "n2";
txtEtKalinligi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
txtEtKalinligi.Properties.Mask.UseMaskAsDisplayFormat = true;
txtEtKalinligi.Size = new System.Drawing.Size(100, 28);
txtEtKalinligi.TabIndex = 0;
txtEtKalinligi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lookMainStok_KeyDown);
// 
// bindingSourceProducer
// 
this.bindingSourceProducer.DataSource = typeof(global::RalreMex.Data.Model.Model.IMPORTERPRODUCER);
// 
// iMPORTERBindingSource
// 
this.iMPORTERBindingSource.DataSource = typeof(global::RalreMex.Data.Model.Model.IMPORTERPRODUCER);
// 
// cARDSBindingSource
// 
this.cARDSBindingSource.DataSource = typeof(global::RalreMex.Data.Model.Model.CARDS);
// 
// gAZTYPEBindingSource
// 
this.gAZTYPEBindingSource.DataSource = typeof(global::RalreMex.Data.Model.Model.GAZTYPE);
// 
// dxErrorProvider1
// 
this.dxErrorProvider1.ContainerControl = this;
// 
// backgroundWorkerSave
// 
this.backgroundWorkerSave.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerSave_DoWork);
this.backgroundWorkerSave.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerSave_RunWorkerCompleted);
            // 
            // tabPane1
            // 
            this.tabPane1.AllowHtmlDraw = true;
            this.tabPane1.AppearanceButton.Hovered.Font = new System.Drawing.Font("Segoe UI Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tabPane1.AppearanceButton.Hovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.tabPane1.AppearanceButton.Hovered.Options.UseFont = true;
            this.tabPane1.AppearanceButton.Pressed.Font = new System.Drawing.Font("Segoe UI Black", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tabPane1.AppearanceButton.Pressed.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.tabPane1.AppearanceButton.Pressed.Options.UseFont = true;
            this.tabPane1.AppearanceButton.Pressed.Options.UseForeColor = true;
            this.tabPane1.Controls.Add(this.tabNavigationPage1);
            this.tabPane1.Controls.Add(this.tabNavigationPage2);
            this.tabPane1.Controls.Add(this.tabNavigationPage3);
            this.tabPane1.Controls.Add(this.tabNavigationPage4);
            this.tabPane1.Controls.Add(this.tabNavigationPage5);
            this.tabPane1.Controls.Add(this.tab_Bazaar);
            this.tabPane1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabPane1.Location = new System.Drawing.Point(0, 0);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage1,
            this.tabNavigationPage2,
            this.tabNavigationPage3,
            this.tabNavigationPage4,
            this.tabNavigationPage5,
            this.tab_Bazaar});
            this.tabPane1.RegularSize = new System.Drawing.Size(997, 537);
            this.tabPane1.SelectedPage = this.tabNavigationPage1;
            this.tabPane1.Size = new System.Drawing.Size(997, 537);
            this.tabPane1.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.tabPane1.TabIndex = 0;
            this.tabPane1.Text = "tabPane1";
            this.tabPane1.TransitionType = DevExpress.Utils.Animation.Transitions.SlideFade;
            this.tabPane1.SelectedPageChanging += new DevExpress.XtraBars.Navigation.SelectedPageChangingEventHandler(this.tabPane1_SelectedPageChanging);
            // 
            // tabNavigationPage1
            // 
            this.tabNavigationPage1.Caption = "Detayları";
            this.tabNavigationPage1.Controls.Add(this.groupControl1);
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            this.tabNavigationPage1.Size = new System.Drawing.Size(997, 508);
            // 
            // tabNavigationPage2
            // 
            this.tabNavigationPage2.Caption = "Demet İşlemleri";
            this.tabNavigationPage2.Controls.Add(this.groupControl5);
            this.tabNavigationPage2.Controls.Add(this.panelControl4);
            this.tabNavigationPage2.Font = new System.Drawing.Font("Segoe UI Black", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            this.tabNavigationPage2.Size = new System.Drawing.Size(997, 508);
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.gridControl2);
            this.groupControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl5.Location = new System.Drawing.Point(433, 0);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(564, 508);
            this.groupControl5.TabIndex = 27;
            this.groupControl5.Text = "Demet İçindeki Ürünler";
            this.gridControl2.DataSource = this.bUNDLESBindingSource;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(2, 23);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.repositoryItemButtonEdit2});
            this.gridControl2.Size = new System.Drawing.Size(560, 483);
            this.gridControl2.TabIndex = 2;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // bUNDLESBindingSource
            // 
            this.bUNDLESBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.BUNDLES);
            // 
            // gridView2
            // 
            this.gridView2.Appearance.TopNewRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.gridView2.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMAINSTOCK_KIND,
            this.colSPEC,
            this.gridColumn2,
            this.colEXPLANATION,
            this.colCHECKTTS,
            this.colBUNDLEDATE});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.GroupCount = 1;
            this.gridView2.Name = "gridView2";
            this.gridView2.NewItemRowText = "Özellik Ekle";
            this.gridView2.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridView2.OptionsCustomization.AllowGroup = false;
            this.gridView2.OptionsView.ShowGroupedColumns = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colSPEC, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colMAINSTOCK_KIND, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colMAINSTOCK_KIND
            // 
            this.colMAINSTOCK_KIND.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.colMAINSTOCK_KIND.AppearanceCell.Options.UseBackColor = true;
            this.colMAINSTOCK_KIND.Caption = "Ürün Seri No";
            this.colMAINSTOCK_KIND.FieldName = "SERINO";
            this.colMAINSTOCK_KIND.Name = "colMAINSTOCK_KIND";
            this.colMAINSTOCK_KIND.OptionsColumn.AllowEdit = false;
            this.colMAINSTOCK_KIND.Visible = true;
            this.colMAINSTOCK_KIND.VisibleIndex = 0;
            this.colMAINSTOCK_KIND.Width = 150;
            // 
            // colSPEC
            // 
            this.colSPEC.Caption = "Demet Seri NO";
            this.colSPEC.FieldName = "BUNDLESERINO";
            this.colSPEC.Name = "colSPEC";
            this.colSPEC.OptionsColumn.AllowEdit = false;
            this.colSPEC.Visible = true;
            this.colSPEC.VisibleIndex = 1;
            this.colSPEC.Width = 150;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "SİL";
            this.gridColumn2.ColumnEdit = this.repositoryItemButtonEdit2;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            this.gridColumn2.Width = 85;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            editorButtonImageOptions5.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions5.SvgImage")));
            editorButtonImageOptions5.SvgImageSize = new System.Drawing.Size(24, 24);
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", 40, true, true, true, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit2_ButtonClick);
            // 
            // colEXPLANATION
            // 
            this.colEXPLANATION.Caption = "Açıklama";
            this.colEXPLANATION.FieldName = "EXPLANATION";
            this.colEXPLANATION.Name = "colEXPLANATION";
            this.colEXPLANATION.OptionsColumn.AllowEdit = false;
            this.colEXPLANATION.Visible = true;
            this.colEXPLANATION.VisibleIndex = 2;
            // 
            // colCHECKTTS
            // 
            this.colCHECKTTS.Caption = "TTS";
            this.colCHECKTTS.FieldName = "CHECKTTS";
            this.colCHECKTTS.Name = "colCHECKTTS";
            // 
            // colBUNDLEDATE
            // 
            this.colBUNDLEDATE.Caption = "Demet Tarihi";
            this.colBUNDLEDATE.FieldName = "BUNDLEDATE";
            this.colBUNDLEDATE.Name = "colBUNDLEDATE";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KIND", "Tür")});
            this.repositoryItemLookUpEdit1.DisplayMember = "KIND";
            this.repositoryItemLookUpEdit1.KeyMember = "ID";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "Tür Seçiniz";
            this.repositoryItemLookUpEdit1.ValueMember = "ID";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.btnDemeteEkle);
            this.panelControl4.Controls.Add(this.groupControl6);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(433, 508);
            this.panelControl4.TabIndex = 28;
            // 
            // btnDemeteEkle
            // 
            this.btnDemeteEkle.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnDemeteEkle.Appearance.Options.UseFont = true;
            this.btnDemeteEkle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDemeteEkle.ImageOptions.SvgImage")));
            this.btnDemeteEkle.Location = new System.Drawing.Point(5, 288);
            this.btnDemeteEkle.Name = "btnDemeteEkle";
            this.btnDemeteEkle.Size = new System.Drawing.Size(415, 57);
            this.btnDemeteEkle.TabIndex = 28;
            this.btnDemeteEkle.Text = "Demete Ekle";
            this.btnDemeteEkle.Click += new System.EventHandler(this.btnDemeteEkle_Click);
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.txtDemetAciklama);
            this.groupControl6.Controls.Add(this.lookDemetBul);
            this.groupControl6.Controls.Add(this.labelControl18);
            this.groupControl6.Controls.Add(this.panelControl6);
            this.groupControl6.Controls.Add(this.labelControl17);
            this.groupControl6.Controls.Add(this.txtTarihDemet);
            this.groupControl6.Location = new System.Drawing.Point(3, 5);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(421, 277);
            this.groupControl6.TabIndex = 27;
            this.groupControl6.Text = "Demet Bilgileri";
            // 
            // txtDemetAciklama
            // 
            this.txtDemetAciklama.Location = new System.Drawing.Point(90, 197);
            this.txtDemetAciklama.Name = "txtDemetAciklama";
            this.txtDemetAciklama.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtDemetAciklama.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtDemetAciklama.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtDemetAciklama.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtDemetAciklama.Properties.MaxLength = 200;
            this.txtDemetAciklama.Size = new System.Drawing.Size(328, 75);
            this.txtDemetAciklama.TabIndex = 33;
            // 
            // lookDemetBul
            // 
            this.lookDemetBul.Location = new System.Drawing.Point(6, 26);
            this.lookDemetBul.Name = "lookDemetBul";
            this.lookDemetBul.Properties.Appearance.BackColor = System.Drawing.Color.YellowGreen;
            this.lookDemetBul.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lookDemetBul.Properties.Appearance.Options.UseBackColor = true;
            this.lookDemetBul.Properties.Appearance.Options.UseFont = true;
            this.lookDemetBul.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.lookDemetBul.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.lookDemetBul.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.lookDemetBul.Properties.AppearanceFocused.Options.UseForeColor = true;
            editorButtonImageOptions7.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            editorButtonImageOptions7.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions7.SvgImage")));
            serializableAppearanceObject17.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            serializableAppearanceObject17.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            serializableAppearanceObject17.Options.UseFont = true;
            this.lookDemetBul.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "BUL", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lookDemetBul.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PRODUCT", "Stok"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CODE", "Kod"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("QUANTITY", "Miktar"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CAPACITY", "Kapasite"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CUNIT", "Br")});
            this.lookDemetBul.Properties.DataSource = this.bARCODESTOCKBindingSource;
            this.lookDemetBul.Properties.DisplayMember = "SERINO";
            this.lookDemetBul.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.lookDemetBul.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lookDemetBul.Properties.NullText = "Demet Seri No";
            this.lookDemetBul.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookDemetBul.Properties.ValueMember = "ID";
            this.lookDemetBul.Size = new System.Drawing.Size(410, 40);
            this.lookDemetBul.TabIndex = 27;
            this.lookDemetBul.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookDemetBul_ButtonClick);
            this.lookDemetBul.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lookDemetBul_KeyDown);
            // 
            // bARCODESTOCKBindingSource
            // 
            this.bARCODESTOCKBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.BARCODESTOCK);
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Location = new System.Drawing.Point(7, 193);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(63, 21);
            this.labelControl18.TabIndex = 34;
            this.labelControl18.Text = "Açıklama";
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.lookDemet);
            this.panelControl6.Controls.Add(this.labelControl6);
            this.panelControl6.Controls.Add(this.labelControl16);
            this.panelControl6.Controls.Add(this.txtKapasiteDemet);
            this.panelControl6.Controls.Add(this.lookBirimDemet);
            this.panelControl6.Enabled = false;
            this.panelControl6.Location = new System.Drawing.Point(6, 72);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(412, 80);
            this.panelControl6.TabIndex = 26;
            // 
            // lookDemet
            // 
            this.lookDemet.Location = new System.Drawing.Point(84, 11);
            this.lookDemet.Name = "lookDemet";
            this.lookDemet.Properties.Appearance.BackColor = System.Drawing.Color.Gold;
            this.lookDemet.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lookDemet.Properties.Appearance.Options.UseBackColor = true;
            this.lookDemet.Properties.Appearance.Options.UseFont = true;
            this.lookDemet.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.lookDemet.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.lookDemet.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.lookDemet.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.lookDemet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookDemet.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PRODUCT", "Stok"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CODE", "Kod"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("QUANTITY", "Miktar"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CAPACITY", "Kapasite"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CUNIT", "Br")});
            this.lookDemet.Properties.DisplayMember = "PRODUCT";
            this.lookDemet.Properties.NullText = "Stok Türü Seçiniz";
            this.lookDemet.Properties.ValueMember = "ID";
            this.lookDemet.Size = new System.Drawing.Size(323, 28);
            this.lookDemet.TabIndex = 0;
            this.lookDemet.EditValueChanged += new System.EventHandler(this.lookDemet_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(13, 49);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(58, 21);
            this.labelControl6.TabIndex = 18;
            this.labelControl6.Text = "Kapasite";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Location = new System.Drawing.Point(13, 14);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(46, 21);
            this.labelControl16.TabIndex = 21;
            this.labelControl16.Text = "Demet";
            // 
            // txtKapasiteDemet
            // 
            this.txtKapasiteDemet.EditValue = "0";
            this.txtKapasiteDemet.Enabled = false;
            this.txtKapasiteDemet.Location = new System.Drawing.Point(84, 46);
            this.txtKapasiteDemet.Name = "txtKapasiteDemet";
            this.txtKapasiteDemet.Properties.Appearance.BackColor = System.Drawing.Color.Orange;
            this.txtKapasiteDemet.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtKapasiteDemet.Properties.Appearance.Options.UseBackColor = true;
            this.txtKapasiteDemet.Properties.Appearance.Options.UseFont = true;
            this.txtKapasiteDemet.Properties.Appearance.Options.UseTextOptions = true;
            this.txtKapasiteDemet.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtKapasiteDemet.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtKapasiteDemet.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtKapasiteDemet.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtKapasiteDemet.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtKapasiteDemet.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtKapasiteDemet.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtKapasiteDemet.Properties.Mask.EditMask = "n2";
            this.txtKapasiteDemet.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtKapasiteDemet.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtKapasiteDemet.Size = new System.Drawing.Size(146, 28);
            this.txtKapasiteDemet.TabIndex = 1;
            // 
            // lookBirimDemet
            // 
            this.lookBirimDemet.Enabled = false;
            this.lookBirimDemet.Location = new System.Drawing.Point(236, 46);
            this.lookBirimDemet.Name = "lookBirimDemet";
            this.lookBirimDemet.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lookBirimDemet.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lookBirimDemet.Properties.Appearance.Options.UseBackColor = true;
            this.lookBirimDemet.Properties.Appearance.Options.UseFont = true;
            this.lookBirimDemet.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lookBirimDemet.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.lookBirimDemet.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.lookBirimDemet.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.lookBirimDemet.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.lookBirimDemet.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.lookBirimDemet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookBirimDemet.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UNIT", "Birim")});
            this.lookBirimDemet.Properties.DataSource = this.uNITSBindingSource;
            this.lookBirimDemet.Properties.DisplayMember = "UNIT";
            this.lookBirimDemet.Properties.NullText = "Birim Seçiniz";
            this.lookBirimDemet.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookBirimDemet.Properties.ValueMember = "UNIT";
            this.lookBirimDemet.Size = new System.Drawing.Size(171, 28);
            this.lookBirimDemet.TabIndex = 2;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Location = new System.Drawing.Point(7, 161);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(73, 21);
            this.labelControl17.TabIndex = 32;
            this.labelControl17.Text = "Demet Trh";
            // 
            // txtTarihDemet
            // 
            this.txtTarihDemet.EditValue = null;
            this.txtTarihDemet.Location = new System.Drawing.Point(90, 158);
            this.txtTarihDemet.Name = "txtTarihDemet";
            this.txtTarihDemet.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtTarihDemet.Properties.Appearance.Options.UseFont = true;
            this.txtTarihDemet.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTarihDemet.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTarihDemet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTarihDemet.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTarihDemet.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtTarihDemet.Size = new System.Drawing.Size(328, 28);
            this.txtTarihDemet.TabIndex = 31;
            // 
            // tabNavigationPage3
            // 
            this.tabNavigationPage3.Caption = "Muayene İşlemleri";
            this.tabNavigationPage3.Controls.Add(this.groupControl7);
            this.tabNavigationPage3.Controls.Add(this.panelControl7);
            this.tabNavigationPage3.Font = new System.Drawing.Font("Segoe UI Black", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tabNavigationPage3.Name = "tabNavigationPage3";
            this.tabNavigationPage3.Size = new System.Drawing.Size(997, 508);
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.gridControl1);
            this.groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl7.Enabled = false;
            this.groupControl7.Location = new System.Drawing.Point(672, 0);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(325, 508);
            this.groupControl7.TabIndex = 28;
            this.groupControl7.Text = "Test Bilgileri";
            this.gridControl1.DataSource = this.tESTSBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 23);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit2,
            this.repositoryItemButtonEdit1});
            this.gridControl1.Size = new System.Drawing.Size(321, 483);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // tESTSBindingSource
            // 
            this.tESTSBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.TESTS);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.TopNewRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.gridView1.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn3});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.NewItemRowText = "Özellik Ekle";
            this.gridView1.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.gridColumn1.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn1.Caption = "Test Bilgisi";
            this.gridColumn1.FieldName = "TEST";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 251;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "SİL";
            this.gridColumn4.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumn4.Width = 85;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            editorButtonImageOptions8.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions8.SvgImage")));
            editorButtonImageOptions8.SvgImageSize = new System.Drawing.Size(24, 24);
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", 40, true, true, true, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Bakanlık GUID";
            this.gridColumn5.FieldName = "GUID";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Width = 192;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Durum";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KIND", "Tür")});
            this.repositoryItemLookUpEdit2.DisplayMember = "KIND";
            this.repositoryItemLookUpEdit2.KeyMember = "ID";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.NullText = "Tür Seçiniz";
            this.repositoryItemLookUpEdit2.ValueMember = "ID";
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.groupControl9);
            this.panelControl7.Controls.Add(this.groupControl8);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl7.Location = new System.Drawing.Point(0, 0);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(672, 508);
            this.panelControl7.TabIndex = 29;
            // 
            // groupControl9
            // 
            this.groupControl9.Controls.Add(this.gridControl3);
            this.groupControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl9.Location = new System.Drawing.Point(2, 2);
            this.groupControl9.Name = "groupControl9";
            this.groupControl9.Size = new System.Drawing.Size(668, 504);
            this.groupControl9.TabIndex = 30;
            this.groupControl9.Text = "Muayene Detayları";
            this.gridControl3.DataSource = this.mUAYENEBindingSource;
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.Location = new System.Drawing.Point(2, 23);
            this.gridControl3.MainView = this.gridView4;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit3,
            this.repositoryItemButtonSil,
            this.repositoryItemSearchLookCards,
            this.btnKurum});
            this.gridControl3.Size = new System.Drawing.Size(664, 479);
            this.gridControl3.TabIndex = 28;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            // 
            // mUAYENEBindingSource
            // 
            this.mUAYENEBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.MUAYENE);
            // 
            // gridView4
            // 
            this.gridView4.Appearance.TopNewRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.gridView4.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMUAYENEDATE,
            this.colGECERLILIKDATE,
            this.gridColumn6,
            this.colBEYANDATE,
            this.colKURUMID,
            this.colACIKLAMA,
            this.colKURUMID1});
            this.gridView4.GridControl = this.gridControl3;
            this.gridView4.Name = "gridView4";
            this.gridView4.NewItemRowText = "Ekle";
            this.gridView4.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridView4.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.gridView4.OptionsCustomization.AllowGroup = false;
            this.gridView4.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridView4.OptionsView.ShowGroupedColumns = true;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            this.gridView4.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView4_RowClick);
            this.gridView4.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView4_RowCellClick);
            this.gridView4.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView4_InitNewRow);
            this.gridView4.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView4_CellValueChanged);
            this.gridView4.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView4_CustomColumnDisplayText);
            this.gridView4.Click += new System.EventHandler(this.gridView4_Click);
            // 
            // colMUAYENEDATE
            // 
            this.colMUAYENEDATE.Caption = "Muayene Zamanı";
            this.colMUAYENEDATE.FieldName = "MUAYENEDATE";
            this.colMUAYENEDATE.Name = "colMUAYENEDATE";
            this.colMUAYENEDATE.Visible = true;
            this.colMUAYENEDATE.VisibleIndex = 0;
            // 
            // colGECERLILIKDATE
            // 
            this.colGECERLILIKDATE.Caption = "Geçerlilik Zamanı";
            this.colGECERLILIKDATE.FieldName = "GECERLILIKDATE";
            this.colGECERLILIKDATE.Name = "colGECERLILIKDATE";
            this.colGECERLILIKDATE.Visible = true;
            this.colGECERLILIKDATE.VisibleIndex = 1;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Sil";
            this.gridColumn6.ColumnEdit = this.repositoryItemButtonSil;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // repositoryItemButtonSil
            // 
            this.repositoryItemButtonSil.AutoHeight = false;
        }
    }
}
