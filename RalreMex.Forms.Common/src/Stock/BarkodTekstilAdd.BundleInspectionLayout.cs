/*
 * Lays out the hidden bundle and inspection tab pages. Their grids are bound by type to bundle,
 * test and inspection records and have delete-button columns, and handlers are attached to the
 * bundle lookups and the inspection grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace RalreMex.Forms.Common.Stock
{
    public partial class BarkodTekstilAdd : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Resources are read only for two SVG images, and the bundle's stock, capacity and unit
        /// editors start disabled inside panelControl6.
        /// </summary>
        private void InitializeComponentPart3()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof (BarkodTekstilAdd));
      this.txtProduceDate.Name = nameof (txtProduceDate);
      this.txtProduceDate.Properties.Appearance.Font = new Font("Segoe UI", 12f);
      this.txtProduceDate.Properties.Appearance.Options.UseFont = true;
      this.txtProduceDate.Properties.Buttons.AddRange(new EditorButton[1]{ new EditorButton(ButtonPredefines.Combo) });
      this.txtProduceDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[1]{ new EditorButton(ButtonPredefines.Combo) });
      this.txtProduceDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
      this.txtProduceDate.Size = new Size(402, 28);
      this.txtProduceDate.TabIndex = 2;
      this.txtProduceDate.KeyDown += new KeyEventHandler(this.lookMainStok_KeyDown);
      this.labelControl27.Appearance.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 162);
      this.labelControl27.Appearance.Options.UseFont = true;
      this.labelControl27.Location = new Point(13, 43);
      this.labelControl27.Name = nameof (labelControl27);
      this.labelControl27.Size = new Size(45, 21);
      this.labelControl27.TabIndex = 28;
      this.labelControl27.Text = "Üretici";
      this.labelControl23.Appearance.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 162);
      this.labelControl23.Appearance.Options.UseFont = true;
      this.labelControl23.Location = new Point(13, 11);
      this.labelControl23.Name = nameof (labelControl23);
      this.labelControl23.Size = new Size(43, 21);
      this.labelControl23.TabIndex = 23;
      this.labelControl23.Text = "Sahibi";
      this.tabNavigationPage2.Caption = "Demet İşlemleri";
      this.tabNavigationPage2.Controls.Add((Control) this.groupControl5);
      this.tabNavigationPage2.Controls.Add((Control) this.panelControl4);
      this.tabNavigationPage2.Font = new Font("Segoe UI Black", 8.25f, FontStyle.Bold);
      this.tabNavigationPage2.Name = "tabNavigationPage2";
      this.tabNavigationPage2.PageVisible = false;
      this.tabNavigationPage2.Size = new Size(962, 543);
      this.groupControl5.Controls.Add((Control) this.gridControl2);
      this.groupControl5.Dock = DockStyle.Fill;
      this.groupControl5.Location = new Point(433, 0);
      this.groupControl5.Name = "groupControl5";
      this.groupControl5.Size = new Size(529, 543);
      this.groupControl5.TabIndex = 27;
      this.groupControl5.Text = "Demet İçindeki Ürünler";
      this.gridControl2.DataSource = (object) this.bUNDLESBindingSource;
      this.gridControl2.Dock = DockStyle.Fill;
      this.gridControl2.Location = new Point(2, 23);
      this.gridControl2.MainView = (DevExpress.XtraGrid.Views.Base.BaseView) this.gridView2;
      this.gridControl2.Name = "gridControl2";
      this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[2]
      {
        (DevExpress.XtraEditors.Repository.RepositoryItem) this.repositoryItemLookUpEdit1,
        (DevExpress.XtraEditors.Repository.RepositoryItem) this.repositoryItemButtonEdit2
      });
      this.gridControl2.Size = new Size(525, 518);
      this.gridControl2.TabIndex = 2;
      this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
      {
        (DevExpress.XtraGrid.Views.Base.BaseView) this.gridView2
      });
      this.bUNDLESBindingSource.DataSource = (object) typeof (RalreMex.Data.Model.Model.BUNDLES);
      this.gridView2.Appearance.TopNewRow.BackColor = Color.FromArgb(128 /*0x80*/, (int) byte.MaxValue, 128 /*0x80*/);
      this.gridView2.Appearance.TopNewRow.Options.UseBackColor = true;
      this.gridView2.Columns.AddRange(new GridColumn[6]
      {
        (GridColumn) this.colMAINSTOCK_KIND,
        (GridColumn) this.colSPEC,
        (GridColumn) this.gridColumn2,
        (GridColumn) this.colEXPLANATION,
        (GridColumn) this.colCHECKTTS,
        (GridColumn) this.colBUNDLEDATE
      });
      this.gridView2.GridControl = this.gridControl2;
      this.gridView2.GroupCount = 1;
      this.gridView2.Name = "gridView2";
      this.gridView2.NewItemRowText = "Özellik Ekle";
      this.gridView2.OptionsBehavior.AutoExpandAllGroups = true;
      this.gridView2.OptionsCustomization.AllowGroup = false;
      this.gridView2.OptionsView.ShowGroupedColumns = true;
      this.gridView2.OptionsView.ShowGroupPanel = false;
      this.gridView2.SortInfo.AddRange(new GridColumnSortInfo[2]
      {
        new GridColumnSortInfo(this.colSPEC, DevExpress.Data.ColumnSortOrder.Ascending),
        new GridColumnSortInfo(this.colMAINSTOCK_KIND, DevExpress.Data.ColumnSortOrder.Ascending)
      });
      this.colMAINSTOCK_KIND.AppearanceCell.BackColor = Color.FromArgb(byte.MaxValue, 224 /*0xE0*/, 192 /*0xC0*/);
      this.colMAINSTOCK_KIND.AppearanceCell.Options.UseBackColor = true;
      this.colMAINSTOCK_KIND.Caption = "Ürün Seri No";
      this.colMAINSTOCK_KIND.FieldName = "SERINO";
      this.colMAINSTOCK_KIND.Name = "colMAINSTOCK_KIND";
      this.colMAINSTOCK_KIND.OptionsColumn.AllowEdit = false;
      this.colMAINSTOCK_KIND.Visible = true;
      this.colMAINSTOCK_KIND.VisibleIndex = 0;
      this.colMAINSTOCK_KIND.Width = 150;
      this.colSPEC.Caption = "Demet Seri NO";
      this.colSPEC.FieldName = "BUNDLESERINO";
      this.colSPEC.Name = "colSPEC";
      this.colSPEC.OptionsColumn.AllowEdit = false;
      this.colSPEC.Visible = true;
      this.colSPEC.VisibleIndex = 1;
      this.colSPEC.Width = 150;
      this.gridColumn2.Caption = "SİL";
      this.gridColumn2.ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem) this.repositoryItemButtonEdit2;
      this.gridColumn2.Name = "gridColumn2";
      this.gridColumn2.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
      this.gridColumn2.Visible = true;
      this.gridColumn2.VisibleIndex = 3;
      this.gridColumn2.Width = 85;
      this.repositoryItemButtonEdit2.AutoHeight = false;
      EditorButtonImageOptions bundleDeleteImageOptions = new EditorButtonImageOptions();
      bundleDeleteImageOptions.SvgImageSize = new Size(24, 24);
      this.repositoryItemButtonEdit2.Buttons.AddRange(new EditorButton[1]{ new EditorButton(ButtonPredefines.Glyph, "", 40, true, true, true, bundleDeleteImageOptions, new KeyShortcut(Keys.None), (AppearanceObject) new SerializableAppearanceObject(), (AppearanceObject) new SerializableAppearanceObject(), (AppearanceObject) new SerializableAppearanceObject(), (AppearanceObject) new SerializableAppearanceObject(), "", (object) null, (SuperToolTip) null, ToolTipAnchor.Default) });
      this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
      this.repositoryItemButtonEdit2.TextEditStyle = TextEditStyles.HideTextEditor;
      this.repositoryItemButtonEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit2_ButtonClick);
      this.colEXPLANATION.Caption = "Açıklama";
      this.colEXPLANATION.FieldName = "EXPLANATION";
      this.colEXPLANATION.Name = "colEXPLANATION";
      this.colEXPLANATION.OptionsColumn.AllowEdit = false;
      this.colEXPLANATION.Visible = true;
      this.colEXPLANATION.VisibleIndex = 2;
      this.colCHECKTTS.Caption = "TTS";
      this.colCHECKTTS.FieldName = "CHECKTTS";
      this.colCHECKTTS.Name = "colCHECKTTS";
      this.colBUNDLEDATE.Caption = "Demet Tarihi";
      this.colBUNDLEDATE.FieldName = "BUNDLEDATE";
      this.colBUNDLEDATE.Name = "colBUNDLEDATE";
      this.repositoryItemLookUpEdit1.AutoHeight = false;
      this.repositoryItemLookUpEdit1.Buttons.AddRange(new EditorButton[1]{ new EditorButton(ButtonPredefines.Combo) });
      this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[1]
      {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KIND", "Tür")
      });
      this.repositoryItemLookUpEdit1.DisplayMember = "KIND";
      this.repositoryItemLookUpEdit1.KeyMember = "ID";
      this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
      this.repositoryItemLookUpEdit1.NullText = "Tür Seçiniz";
      this.repositoryItemLookUpEdit1.ValueMember = "ID";
      this.panelControl4.Controls.Add((Control) this.btnDemeteEkle);
      this.panelControl4.Controls.Add((Control) this.groupControl6);
      this.panelControl4.Dock = DockStyle.Left;
      this.panelControl4.Location = new Point(0, 0);
      this.panelControl4.Name = "panelControl4";
      this.panelControl4.Size = new Size(433, 543);
      this.panelControl4.TabIndex = 28;
      this.btnDemeteEkle.Appearance.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 162);
      this.btnDemeteEkle.Appearance.Options.UseFont = true;
      this.btnDemeteEkle.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("btnDemeteEkle.ImageOptions.SvgImage");
      this.btnDemeteEkle.Location = new Point(5, 288);
      this.btnDemeteEkle.Name = "btnDemeteEkle";
      this.btnDemeteEkle.Size = new Size(415, 57);
      this.btnDemeteEkle.TabIndex = 28;
      this.btnDemeteEkle.Text = "Demete Ekle";
      this.btnDemeteEkle.Click += new EventHandler(this.btnDemeteEkle_Click);
      this.groupControl6.Controls.Add((Control) this.txtDemetAciklama);
      this.groupControl6.Controls.Add((Control) this.lookDemetBul);
      this.groupControl6.Controls.Add((Control) this.labelControl18);
      this.groupControl6.Controls.Add((Control) this.panelControl6);
      this.groupControl6.Controls.Add((Control) this.labelControl17);
      this.groupControl6.Controls.Add((Control) this.txtTarihDemet);
      this.groupControl6.Location = new Point(3, 5);
      this.groupControl6.Name = "groupControl6";
      this.groupControl6.Size = new Size(421, 277);
      this.groupControl6.TabIndex = 27;
      this.groupControl6.Text = "Demet Bilgileri";
      this.txtDemetAciklama.Location = new Point(90, 197);
      this.txtDemetAciklama.Name = "txtDemetAciklama";
      this.txtDemetAciklama.Properties.AppearanceFocused.BackColor = Color.Black;
      this.txtDemetAciklama.Properties.AppearanceFocused.ForeColor = Color.White;
      this.txtDemetAciklama.Properties.AppearanceFocused.Options.UseBackColor = true;
      this.txtDemetAciklama.Properties.AppearanceFocused.Options.UseForeColor = true;
      this.txtDemetAciklama.Properties.MaxLength = 200;
      this.txtDemetAciklama.Size = new Size(328, 75);
      this.txtDemetAciklama.TabIndex = 33;
      this.lookDemetBul.Location = new Point(6, 26);
      this.lookDemetBul.Name = "lookDemetBul";
      this.lookDemetBul.Properties.Appearance.BackColor = Color.YellowGreen;
      this.lookDemetBul.Properties.Appearance.Font = new Font("Segoe UI", 15.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 162);
      this.lookDemetBul.Properties.Appearance.Options.UseBackColor = true;
      this.lookDemetBul.Properties.Appearance.Options.UseFont = true;
      this.lookDemetBul.Properties.AppearanceFocused.BackColor = Color.Black;
      this.lookDemetBul.Properties.AppearanceFocused.ForeColor = Color.White;
      this.lookDemetBul.Properties.AppearanceFocused.Options.UseBackColor = true;
      this.lookDemetBul.Properties.AppearanceFocused.Options.UseForeColor = true;
      EditorButtonImageOptions findButtonImageOptions = new EditorButtonImageOptions();
      findButtonImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
      findButtonImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("editorButtonImageOptions6.SvgImage");
      this.lookDemetBul.Properties.Buttons.AddRange(new EditorButton[2]
      {
        new EditorButton(ButtonPredefines.Combo, "", -1, true, false, false, new EditorButtonImageOptions(), new KeyShortcut(Keys.None), (AppearanceObject) new SerializableAppearanceObject(), (AppearanceObject) new SerializableAppearanceObject(), (AppearanceObject) new SerializableAppearanceObject(), (AppearanceObject) new SerializableAppearanceObject(), "", (object) null, (SuperToolTip) null, ToolTipAnchor.Default),
        new EditorButton(ButtonPredefines.Glyph, "BUL", -1, true, true, false, findButtonImageOptions, new KeyShortcut(Keys.None), (AppearanceObject) new SerializableAppearanceObject()
        {
          Font = new Font("Segoe UI", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 162),
          GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal,
          Options = { UseFont = true }
        }, (AppearanceObject) new SerializableAppearanceObject(), (AppearanceObject) new SerializableAppearanceObject(), (AppearanceObject) new SerializableAppearanceObject(), "", (object) null, (SuperToolTip) null, ToolTipAnchor.Default)
      });
      this.lookDemetBul.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[5]
      {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PRODUCT", "Stok"),
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CODE", "Kod"),
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("QUANTITY", "Miktar"),
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CAPACITY", "Kapasite"),
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CUNIT", "Br")
      });
      this.lookDemetBul.Properties.DataSource = (object) this.bARCODESTOCKBindingSource;
      this.lookDemetBul.Properties.DisplayMember = "SERINO";
      this.lookDemetBul.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.lookDemetBul.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
      this.lookDemetBul.Properties.NullText = "Demet Seri No";
      this.lookDemetBul.Properties.TextEditStyle = TextEditStyles.Standard;
      this.lookDemetBul.Properties.ValueMember = "ID";
      this.lookDemetBul.Size = new Size(410, 40);
      this.lookDemetBul.TabIndex = 27;
      this.lookDemetBul.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookDemetBul_ButtonClick);
      this.lookDemetBul.KeyDown += new KeyEventHandler(this.lookDemetBul_KeyDown);
      this.bARCODESTOCKBindingSource.DataSource = (object) typeof (RalreMex.Data.Model.Model.BARCODESTOCK);
      this.labelControl18.Appearance.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 162);
      this.labelControl18.Appearance.Options.UseFont = true;
      this.labelControl18.Location = new Point(7, 193);
      this.labelControl18.Name = "labelControl18";
      this.labelControl18.Size = new Size(63 /*0x3F*/, 21);
      this.labelControl18.TabIndex = 34;
      this.labelControl18.Text = "Açıklama";
      this.panelControl6.Controls.Add((Control) this.lookDemet);
      this.panelControl6.Controls.Add((Control) this.labelControl6);
      this.panelControl6.Controls.Add((Control) this.labelControl16);
      this.panelControl6.Controls.Add((Control) this.txtKapasiteDemet);
      this.panelControl6.Controls.Add((Control) this.lookBirimDemet);
      this.panelControl6.Enabled = false;
      this.panelControl6.Location = new Point(6, 72);
      this.panelControl6.Name = "panelControl6";
      this.panelControl6.Size = new Size(412, 80 /*0x50*/);
      this.panelControl6.TabIndex = 26;
      this.lookDemet.Location = new Point(84, 11);
      this.lookDemet.Name = "lookDemet";
      this.lookDemet.Properties.Appearance.BackColor = Color.Gold;
      this.lookDemet.Properties.Appearance.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 162);
      this.lookDemet.Properties.Appearance.Options.UseBackColor = true;
      this.lookDemet.Properties.Appearance.Options.UseFont = true;
      this.lookDemet.Properties.AppearanceFocused.BackColor = Color.Black;
      this.lookDemet.Properties.AppearanceFocused.ForeColor = Color.White;
      this.lookDemet.Properties.AppearanceFocused.Options.UseBackColor = true;
      this.lookDemet.Properties.AppearanceFocused.Options.UseForeColor = true;
      this.lookDemet.Properties.Buttons.AddRange(new EditorButton[1]{ new EditorButton(ButtonPredefines.Combo) });
      this.lookDemet.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[5]
      {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PRODUCT", "Stok"),
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CODE", "Kod"),
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("QUANTITY", "Miktar"),
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CAPACITY", "Kapasite"),
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CUNIT", "Br")
      });
      this.lookDemet.Properties.DisplayMember = "PRODUCT";
      this.lookDemet.Properties.NullText = "Stok Türü Seçiniz";
      this.lookDemet.Properties.ValueMember = "ID";
      this.lookDemet.Size = new Size(323, 28);
      this.lookDemet.TabIndex = 0;
      this.lookDemet.EditValueChanged += new EventHandler(this.lookDemet_EditValueChanged);
      this.labelControl6.Appearance.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 162);
      this.labelControl6.Appearance.Options.UseFont = true;
      this.labelControl6.Location = new Point(13, 49);
      this.labelControl6.Name = "labelControl6";
      this.labelControl6.Size = new Size(58, 21);
      this.labelControl6.TabIndex = 18;
      this.labelControl6.Text = "Kapasite";
      this.labelControl16.Appearance.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 162);
      this.labelControl16.Appearance.Options.UseFont = true;
      this.labelControl16.Location = new Point(13, 14);
      this.labelControl16.Name = "labelControl16";
      this.labelControl16.Size = new Size(46, 21);
      this.labelControl16.TabIndex = 21;
      this.labelControl16.Text = "Demet";
      this.txtKapasiteDemet.EditValue = (object) "0";
      this.txtKapasiteDemet.Enabled = false;
      this.txtKapasiteDemet.Location = new Point(84, 46);
      this.txtKapasiteDemet.Name = "txtKapasiteDemet";
      this.txtKapasiteDemet.Properties.Appearance.BackColor = Color.Orange;
      this.txtKapasiteDemet.Properties.Appearance.Font = new Font("Segoe UI", 12f);
      this.txtKapasiteDemet.Properties.Appearance.Options.UseBackColor = true;
      this.txtKapasiteDemet.Properties.Appearance.Options.UseFont = true;
      this.txtKapasiteDemet.Properties.Appearance.Options.UseTextOptions = true;
      this.txtKapasiteDemet.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.txtKapasiteDemet.Properties.AppearanceDisabled.BackColor = Color.FromArgb(224 /*0xE0*/, 224 /*0xE0*/, 224 /*0xE0*/);
      this.txtKapasiteDemet.Properties.AppearanceDisabled.Options.UseBackColor = true;
      this.txtKapasiteDemet.Properties.AppearanceFocused.BackColor = Color.Black;
      this.txtKapasiteDemet.Properties.AppearanceFocused.ForeColor = Color.White;
      this.txtKapasiteDemet.Properties.AppearanceFocused.Options.UseBackColor = true;
      this.txtKapasiteDemet.Properties.AppearanceFocused.Options.UseForeColor = true;
      this.txtKapasiteDemet.Properties.Mask.EditMask = "n2";
      this.txtKapasiteDemet.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.txtKapasiteDemet.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.txtKapasiteDemet.Size = new Size(146, 28);
      this.txtKapasiteDemet.TabIndex = 1;
      this.lookBirimDemet.Enabled = false;
      this.lookBirimDemet.Location = new Point(236, 46);
      this.lookBirimDemet.Name = "lookBirimDemet";
      this.lookBirimDemet.Properties.Appearance.BackColor = Color.FromArgb((int) byte.MaxValue, 128 /*0x80*/, 0);
      this.lookBirimDemet.Properties.Appearance.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 162);
      this.lookBirimDemet.Properties.Appearance.Options.UseBackColor = true;
      this.lookBirimDemet.Properties.Appearance.Options.UseFont = true;
      this.lookBirimDemet.Properties.AppearanceDisabled.BackColor = Color.FromArgb(224 /*0xE0*/, 224 /*0xE0*/, 224 /*0xE0*/);
      this.lookBirimDemet.Properties.AppearanceDisabled.Options.UseBackColor = true;
      this.lookBirimDemet.Properties.AppearanceFocused.BackColor = Color.Black;
      this.lookBirimDemet.Properties.AppearanceFocused.ForeColor = Color.White;
      this.lookBirimDemet.Properties.AppearanceFocused.Options.UseBackColor = true;
      this.lookBirimDemet.Properties.AppearanceFocused.Options.UseForeColor = true;
      this.lookBirimDemet.Properties.Buttons.AddRange(new EditorButton[1]{ new EditorButton(ButtonPredefines.Combo) });
      this.lookBirimDemet.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[1]
      {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UNIT", "Birim")
      });
      this.lookBirimDemet.Properties.DataSource = (object) this.uNITSBindingSource;
      this.lookBirimDemet.Properties.DisplayMember = "UNIT";
      this.lookBirimDemet.Properties.NullText = "Birim Seçiniz";
      this.lookBirimDemet.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
      this.lookBirimDemet.Properties.ValueMember = "UNIT";
      this.lookBirimDemet.Size = new Size(171, 28);
      this.lookBirimDemet.TabIndex = 2;
      this.labelControl17.Appearance.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 162);
      this.labelControl17.Appearance.Options.UseFont = true;
      this.labelControl17.Location = new Point(7, 161);
      this.labelControl17.Name = "labelControl17";
      this.labelControl17.Size = new Size(73, 21);
      this.labelControl17.TabIndex = 32;
      this.labelControl17.Text = "Demet Trh";
      this.txtTarihDemet.EditValue = (object) null;
      this.txtTarihDemet.Location = new Point(90, 158);
      this.txtTarihDemet.Name = "txtTarihDemet";
      this.txtTarihDemet.Properties.Appearance.Font = new Font("Segoe UI", 12f);
      this.txtTarihDemet.Properties.Appearance.Options.UseFont = true;
      this.txtTarihDemet.Properties.Appearance.Options.UseTextOptions = true;
      this.txtTarihDemet.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.txtTarihDemet.Properties.Buttons.AddRange(new EditorButton[1]{ new EditorButton(ButtonPredefines.Combo) });
      this.txtTarihDemet.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[1]{ new EditorButton(ButtonPredefines.Combo) });
      this.txtTarihDemet.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
      this.txtTarihDemet.Size = new Size(328, 28);
      this.txtTarihDemet.TabIndex = 31;
      this.tabNavigationPage3.Caption = "Muayene İşlemleri";
      this.tabNavigationPage3.Controls.Add((Control) this.groupControl7);
      this.tabNavigationPage3.Controls.Add((Control) this.panelControl7);
      this.tabNavigationPage3.Font = new Font("Segoe UI Black", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 162);
      this.tabNavigationPage3.Name = "tabNavigationPage3";
      this.tabNavigationPage3.PageVisible = false;
      this.tabNavigationPage3.Size = new Size(962, 543);
      this.groupControl7.Controls.Add((Control) this.gridControl1);
      this.groupControl7.Dock = DockStyle.Fill;
      this.groupControl7.Enabled = false;
      this.groupControl7.Location = new Point(672, 0);
      this.groupControl7.Name = "groupControl7";
      this.groupControl7.Size = new Size(290, 543);
      this.groupControl7.TabIndex = 28;
      this.groupControl7.Text = "Test Bilgileri";
      this.gridControl1.DataSource = (object) this.tESTSBindingSource;
      this.gridControl1.Dock = DockStyle.Fill;
      this.gridControl1.Location = new Point(2, 23);
      this.gridControl1.MainView = (DevExpress.XtraGrid.Views.Base.BaseView) this.gridView1;
      this.gridControl1.Name = "gridControl1";
      this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[2]
      {
        (DevExpress.XtraEditors.Repository.RepositoryItem) this.repositoryItemLookUpEdit2,
        (DevExpress.XtraEditors.Repository.RepositoryItem) this.repositoryItemButtonEdit1
      });
      this.gridControl1.Size = new Size(286, 518);
      this.gridControl1.TabIndex = 2;
      this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
      {
        (DevExpress.XtraGrid.Views.Base.BaseView) this.gridView1
      });
      this.tESTSBindingSource.DataSource = (object) typeof (RalreMex.Data.Model.Model.TESTS);
      this.gridView1.Appearance.TopNewRow.BackColor = Color.FromArgb(128 /*0x80*/, (int) byte.MaxValue, 128 /*0x80*/);
      this.gridView1.Appearance.TopNewRow.Options.UseBackColor = true;
      this.gridView1.Columns.AddRange(new GridColumn[4]
      {
        this.gridColumn1,
        this.gridColumn4,
        this.gridColumn5,
        this.gridColumn3
      });
      this.gridView1.GridControl = this.gridControl1;
      this.gridView1.Name = "gridView1";
      this.gridView1.NewItemRowText = "Özellik Ekle";
      this.gridView1.OptionsBehavior.AutoExpandAllGroups = true;
      this.gridView1.OptionsCustomization.AllowGroup = false;
      this.gridView1.OptionsView.ShowGroupedColumns = true;
      this.gridView1.OptionsView.ShowGroupPanel = false;
      this.gridColumn1.AppearanceCell.BackColor = Color.FromArgb(byte.MaxValue, 224 /*0xE0*/, 192 /*0xC0*/);
      this.gridColumn1.AppearanceCell.Options.UseBackColor = true;
      this.gridColumn1.Caption = "Test Bilgisi";
      this.gridColumn1.FieldName = "TEST";
      this.gridColumn1.Name = "gridColumn1";
      this.gridColumn1.OptionsColumn.AllowEdit = false;
      this.gridColumn1.Visible = true;
      this.gridColumn1.VisibleIndex = 0;
      this.gridColumn1.Width = 251;
      this.gridColumn4.Caption = "SİL";
      this.gridColumn4.ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem) this.repositoryItemButtonEdit1;
      this.gridColumn4.Name = "gridColumn4";
      this.gridColumn4.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
      this.gridColumn4.Width = 85;
      this.repositoryItemButtonEdit1.AutoHeight = false;
      EditorButtonImageOptions testDeleteImageOptions = new EditorButtonImageOptions();
      testDeleteImageOptions.SvgImageSize = new Size(24, 24);
      this.repositoryItemButtonEdit1.Buttons.AddRange(new EditorButton[1]{ new EditorButton(ButtonPredefines.Glyph, "", 40, true, true, true, testDeleteImageOptions, new KeyShortcut(Keys.None), (AppearanceObject) new SerializableAppearanceObject(), (AppearanceObject) new SerializableAppearanceObject(), (AppearanceObject) new SerializableAppearanceObject(), (AppearanceObject) new SerializableAppearanceObject(), "", (object) null, (SuperToolTip) null, ToolTipAnchor.Default) });
      this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
      this.repositoryItemButtonEdit1.TextEditStyle = TextEditStyles.HideTextEditor;
      this.gridColumn5.Caption = "Bakanlık GUID";
      this.gridColumn5.FieldName = "GUID";
      this.gridColumn5.Name = "gridColumn5";
      this.gridColumn5.OptionsColumn.AllowEdit = false;
      this.gridColumn5.Width = 192;
      this.gridColumn3.Caption = "Durum";
      this.gridColumn3.Name = "gridColumn3";
      this.gridColumn3.Visible = true;
      this.gridColumn3.VisibleIndex = 1;
      this.repositoryItemLookUpEdit2.AutoHeight = false;
      this.repositoryItemLookUpEdit2.Buttons.AddRange(new EditorButton[1]{ new EditorButton(ButtonPredefines.Combo) });
      this.repositoryItemLookUpEdit2.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[1]
      {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KIND", "Tür")
      });
      this.repositoryItemLookUpEdit2.DisplayMember = "KIND";
      this.repositoryItemLookUpEdit2.KeyMember = "ID";
      this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
      this.repositoryItemLookUpEdit2.NullText = "Tür Seçiniz";
      this.repositoryItemLookUpEdit2.ValueMember = "ID";
      this.panelControl7.Controls.Add((Control) this.groupControl9);
      this.panelControl7.Controls.Add((Control) this.groupControl8);
      this.panelControl7.Dock = DockStyle.Left;
      this.panelControl7.Location = new Point(0, 0);
      this.panelControl7.Name = "panelControl7";
      this.panelControl7.Size = new Size(672, 543);
      this.panelControl7.TabIndex = 29;
      this.groupControl9.Controls.Add((Control) this.gridControl3);
      this.groupControl9.Dock = DockStyle.Fill;
      this.groupControl9.Location = new Point(2, 2);
      this.groupControl9.Name = "groupControl9";
      this.groupControl9.Size = new Size(668, 539);
      this.groupControl9.TabIndex = 30;
      this.groupControl9.Text = "Muayene Detayları";
      this.gridControl3.DataSource = (object) this.mUAYENEBindingSource;
      this.gridControl3.Dock = DockStyle.Fill;
      this.gridControl3.Location = new Point(2, 23);
      this.gridControl3.MainView = (DevExpress.XtraGrid.Views.Base.BaseView) this.gridView4;
      this.gridControl3.Name = "gridControl3";
      this.gridControl3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[4]
      {
        (DevExpress.XtraEditors.Repository.RepositoryItem) this.repositoryItemLookUpEdit3,
        (DevExpress.XtraEditors.Repository.RepositoryItem) this.repositoryItemButtonSil,
        (DevExpress.XtraEditors.Repository.RepositoryItem) this.repositoryItemSearchLookCards,
        (DevExpress.XtraEditors.Repository.RepositoryItem) this.btnKurum
      });
      this.gridControl3.Size = new Size(664, 514);
      this.gridControl3.TabIndex = 28;
      this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
      {
        (DevExpress.XtraGrid.Views.Base.BaseView) this.gridView4
      });
      this.mUAYENEBindingSource.DataSource = (object) typeof (RalreMex.Data.Model.Model.MUAYENE);
      this.gridView4.Appearance.TopNewRow.BackColor = Color.FromArgb(128 /*0x80*/, (int) byte.MaxValue, 128 /*0x80*/);
      this.gridView4.Appearance.TopNewRow.Options.UseBackColor = true;
      this.gridView4.Columns.AddRange(new GridColumn[7]
      {
        (GridColumn) this.colMUAYENEDATE,
        (GridColumn) this.colGECERLILIKDATE,
        (GridColumn) this.gridColumn6,
        (GridColumn) this.colBEYANDATE,
        (GridColumn) this.colKURUMID,
        (GridColumn) this.colACIKLAMA,
        (GridColumn) this.colKURUMID1
      });
      this.gridView4.GridControl = this.gridControl3;
      this.gridView4.Name = "gridView4";
      this.gridView4.NewItemRowText = "Ekle";
      this.gridView4.OptionsBehavior.AutoExpandAllGroups = true;
      this.gridView4.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
      this.gridView4.OptionsCustomization.AllowGroup = false;
      this.gridView4.OptionsView.NewItemRowPosition = NewItemRowPosition.Top;
      this.gridView4.OptionsView.ShowGroupedColumns = true;
      this.gridView4.OptionsView.ShowGroupPanel = false;
      this.gridView4.RowClick += new RowClickEventHandler(this.gridView4_RowClick);
      this.gridView4.RowCellClick += new RowCellClickEventHandler(this.gridView4_RowCellClick);
      this.gridView4.InitNewRow += new InitNewRowEventHandler(this.gridView4_InitNewRow);
      this.gridView4.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView4_CellValueChanged);
      this.gridView4.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView4_CustomColumnDisplayText);
      this.gridView4.Click += new EventHandler(this.gridView4_Click);
      this.colMUAYENEDATE.Caption = "Muayene Zamanı";
      this.colMUAYENEDATE.FieldName = "MUAYENEDATE";
      this.colMUAYENEDATE.Name = "colMUAYENEDATE";
      this.colMUAYENEDATE.Visible = true;
      this.colMUAYENEDATE.VisibleIndex = 0;
      this.colGECERLILIKDATE.Caption = "Geçerlilik Zamanı";
      this.colGECERLILIKDATE.FieldName = "GECERLILIKDATE";
      this.colGECERLILIKDATE.Name = "colGECERLILIKDATE";
      this.colGECERLILIKDATE.Visible = true;
      this.colGECERLILIKDATE.VisibleIndex = 1;
      this.gridColumn6.Caption = "Sil";
      this.gridColumn6.ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem) this.repositoryItemButtonSil;
      this.gridColumn6.Name = "gridColumn6";
      this.gridColumn6.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
      this.gridColumn6.Visible = true;
      this.gridColumn6.VisibleIndex = 5;
      this.repositoryItemButtonSil.AutoHeight = false;
      EditorButtonImageOptions inspectionDeleteImageOptions = new EditorButtonImageOptions();
      inspectionDeleteImageOptions.SvgImageSize = new Size(24, 24);
      this.repositoryItemButtonSil.Buttons.AddRange(new EditorButton[1]{ new EditorButton(ButtonPredefines.Glyph, "", 40, true, true, true, inspectionDeleteImageOptions, new KeyShortcut(Keys.None), (AppearanceObject) new SerializableAppearanceObject(), (AppearanceObject) new SerializableAppearanceObject(), (AppearanceObject) new SerializableAppearanceObject(), (AppearanceObject) new SerializableAppearanceObject(), "", (object) null, (SuperToolTip) null, ToolTipAnchor.Default) });
      this.repositoryItemButtonSil.Name = "repositoryItemButtonSil";
      this.repositoryItemButtonSil.TextEditStyle = TextEditStyles.HideTextEditor;
      this.repositoryItemButtonSil.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonSil_ButtonClick);
      this.colBEYANDATE.Caption = "Beyan Tarihi";
      this.colBEYANDATE.FieldName = "BEYANDATE";
      this.colBEYANDATE.Name = "colBEYANDATE";
      this.colBEYANDATE.Visible = true;
      this.colBEYANDATE.VisibleIndex = 2;
      this.colKURUMID.Caption = "Kurum";
      this.colKURUMID.ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem) this.btnKurum;
      this.colKURUMID.FieldName = "CARDS.NAME";
      this.colKURUMID.Name = "colKURUMID";
      this.colKURUMID.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
      this.colKURUMID.Visible = true;
      this.colKURUMID.VisibleIndex = 3;
      this.btnKurum.AutoHeight = false;
      this.btnKurum.Buttons.AddRange(new EditorButton[1]{ new EditorButton(ButtonPredefines.Search) });
      this.btnKurum.Name = "btnKurum";
      this.btnKurum.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnKurum_ButtonClick);
      this.colACIKLAMA.FieldName = "ACIKLAMA";
      this.colACIKLAMA.Name = "colACIKLAMA";
      this.colACIKLAMA.Visible = true;
      this.colACIKLAMA.VisibleIndex = 4;
      this.colKURUMID1.FieldName = "KURUMID";
      this.colKURUMID1.Name = "colKURUMID1";
      this.colKURUMID1.Visible = true;
      this.colKURUMID1.VisibleIndex = 6;
      this.repositoryItemLookUpEdit3.AutoHeight = false;
      this.repositoryItemLookUpEdit3.Buttons.AddRange(new EditorButton[1]{ new EditorButton(ButtonPredefines.Combo) });
      this.repositoryItemLookUpEdit3.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[1]
      {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KIND", "Tür")
      });
      this.repositoryItemLookUpEdit3.DisplayMember = "KIND";
      this.repositoryItemLookUpEdit3.KeyMember = "ID";
      this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
      this.repositoryItemLookUpEdit3.NullText = "Tür Seçiniz";
      this.repositoryItemLookUpEdit3.ValueMember = "ID";
      this.repositoryItemSearchLookCards.AutoHeight = false;
      this.repositoryItemSearchLookCards.Buttons.AddRange(new EditorButton[1]{ new EditorButton(ButtonPredefines.Combo) });
      this.repositoryItemSearchLookCards.DataSource = (object) this.cARDSBindingSource;
      this.repositoryItemSearchLookCards.DisplayMember = "NAME";
      this.repositoryItemSearchLookCards.Name = "repositoryItemSearchLookCards";
      this.repositoryItemSearchLookCards.NullText = "";
      this.repositoryItemSearchLookCards.PopupView = (DevExpress.XtraGrid.Views.Base.ColumnView) this.repositoryItemSearchLookUpEdit1View;
      this.repositoryItemSearchLookCards.ValueMember = "ID";
      this.repositoryItemSearchLookUpEdit1View.Columns.AddRange(new GridColumn[2]
      {
        this.colNAME,
        this.colCODE2
      });
      this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
      this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
      this.colNAME.Caption = "Firma";
      this.colNAME.FieldName = "NAME";
      this.colNAME.Name = "colNAME";
      this.colNAME.Visible = true;
      this.colNAME.VisibleIndex = 0;
      this.colCODE2.Caption = "Kod";
      this.colCODE2.FieldName = "CODE";
      this.colCODE2.Name = "colCODE2";
      this.colCODE2.Visible = true;
      this.colCODE2.VisibleIndex = 1;
      this.groupControl8.Controls.Add((Control) this.lookMuayeneKurum);
      this.groupControl8.Controls.Add((Control) this.labelControl32);
      this.groupControl8.Controls.Add((Control) this.labelControl31);
      this.groupControl8.Controls.Add((Control) this.txtGecerlilik);
      this.groupControl8.Controls.Add((Control) this.labelControl30);
      this.groupControl8.Controls.Add((Control) this.txtBeyanTarih);
      this.groupControl8.Controls.Add((Control) this.txtMuayeneAciklama);
      this.groupControl8.Controls.Add((Control) this.labelControl3);
      this.groupControl8.Controls.Add((Control) this.labelControl29);
      this.groupControl8.Controls.Add((Control) this.txtMuayeneTarih);
      this.groupControl8.Location = new Point(642, 426);
      this.groupControl8.Name = "groupControl8";
      this.groupControl8.Size = new Size(434, 246);
      this.groupControl8.TabIndex = 27;
      this.groupControl8.Text = "Muayene Bilgileri";
      this.lookMuayeneKurum.Location = new Point(128, 128);
      this.lookMuayeneKurum.Name = "lookMuayeneKurum";
      this.lookMuayeneKurum.Properties.Appearance.BackColor = Color.SkyBlue;
      this.lookMuayeneKurum.Properties.Appearance.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 162);
      this.lookMuayeneKurum.Properties.Appearance.Options.UseBackColor = true;
      this.lookMuayeneKurum.Properties.Appearance.Options.UseFont = true;
      this.lookMuayeneKurum.Properties.AppearanceFocused.BackColor = Color.Black;
      this.lookMuayeneKurum.Properties.AppearanceFocused.ForeColor = Color.White;
      this.lookMuayeneKurum.Properties.AppearanceFocused.Options.UseBackColor = true;
      this.lookMuayeneKurum.Properties.AppearanceFocused.Options.UseForeColor = true;
      this.lookMuayeneKurum.Properties.Buttons.AddRange(new EditorButton[1]{ new EditorButton(ButtonPredefines.Combo) });
      this.lookMuayeneKurum.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[5]
      {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Cari", 100, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CODE", "Kod"),
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TELEFON", "Telefon"),
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VGN", "Vergi No"),
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ADRES", "Adres")
      });
      this.lookMuayeneKurum.Properties.DataSource = (object) this.cARDSBindingSource;
      this.lookMuayeneKurum.Properties.DisplayMember = "NAME";
      this.lookMuayeneKurum.Properties.NullText = "Muayene Eden Kurum Seçiniz";
      this.lookMuayeneKurum.Properties.ValueMember = "ID";
      this.lookMuayeneKurum.Size = new Size(296, 28);
      this.lookMuayeneKurum.TabIndex = 39;
      this.labelControl32.Appearance.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte) 162);
      this.labelControl32.Appearance.Options.UseFont = true;
      this.labelControl32.Location = new Point(15, 131);
      this.labelControl32.Name = "labelControl32";
      this.labelControl32.Size = new Size(106, 21);
    }
    }
}
