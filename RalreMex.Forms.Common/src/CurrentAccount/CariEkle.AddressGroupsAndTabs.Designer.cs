using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList.Columns;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.CurrentAccount
{
  public partial class CariEkle : DevExpress.XtraEditors.XtraForm
  {
    private void InitializeComponentPart3()
    {
      ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (CariEkle));
      EditorButtonImageOptions buttonImageOptions1 = new EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject appearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject appearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject appearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject appearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
      EditorButtonImageOptions buttonImageOptions2 = new EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject appearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject appearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject appearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject appearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
      EditorButtonImageOptions buttonImageOptions3 = new EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject appearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject appearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject appearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject appearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
      EditorButtonImageOptions buttonImageOptions4 = new EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject appearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject appearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject appearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject appearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
      checkEfatura.Location = new System.Drawing.Point(325, 518);
      checkEfatura.Name = "checkEfatura";
      checkEfatura.Properties.Caption = "E-fatura Müşterisi";
      checkEfatura.Size = new System.Drawing.Size(123, 20);
      checkEfatura.TabIndex = 18;
      checkEfatura.Visible = false;
      txtKorY.Location = new System.Drawing.Point(400, 429);
      txtKorY.Name = "txtKorY";
      txtKorY.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f);
      txtKorY.Properties.Appearance.Options.UseFont = true;
      txtKorY.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
      txtKorY.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
      txtKorY.Properties.AppearanceFocused.Options.UseBackColor = true;
      txtKorY.Properties.AppearanceFocused.Options.UseForeColor = true;
      txtKorY.Properties.CharacterCasing = CharacterCasing.Upper;
      txtKorY.Properties.Mask.EditMask = "n12";
      txtKorY.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      txtKorY.Size = new System.Drawing.Size(32, 28);
      txtKorY.TabIndex = 11;
      txtKorY.Visible = false;
      txtKorx.Location = new System.Drawing.Point(400, 463);
      txtKorx.Name = "txtKorx";
      txtKorx.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f);
      txtKorx.Properties.Appearance.Options.UseFont = true;
      txtKorx.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
      txtKorx.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
      txtKorx.Properties.AppearanceFocused.Options.UseBackColor = true;
      txtKorx.Properties.AppearanceFocused.Options.UseForeColor = true;
      txtKorx.Properties.CharacterCasing = CharacterCasing.Upper;
      txtKorx.Properties.Mask.EditMask = "n12";
      txtKorx.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      txtKorx.Size = new System.Drawing.Size(37, 28);
      txtKorx.TabIndex = 10;
      txtKorx.Visible = false;
      labelControl27.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 162);
      labelControl27.Appearance.Options.UseFont = true;
      labelControl27.Location = new System.Drawing.Point(11, 386);
      labelControl27.Name = "labelControl27";
      labelControl27.Size = new System.Drawing.Size(61, 21);
      labelControl27.TabIndex = 51;
      labelControl27.Text = "Kayıt Trh";
      txtFaturaAdres.Location = new System.Drawing.Point(90, 64);
      txtFaturaAdres.Name = "txtFaturaAdres";
      txtFaturaAdres.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
      txtFaturaAdres.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
      txtFaturaAdres.Properties.AppearanceFocused.Options.UseBackColor = true;
      txtFaturaAdres.Properties.AppearanceFocused.Options.UseForeColor = true;
      txtFaturaAdres.Size = new System.Drawing.Size(292, 56);
      txtFaturaAdres.TabIndex = 1;
      lblFaturaAdres.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 162);
      lblFaturaAdres.Appearance.Options.UseFont = true;
      lblFaturaAdres.Appearance.Options.UseTextOptions = true;
      lblFaturaAdres.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      lblFaturaAdres.AutoSizeMode = LabelAutoSizeMode.None;
      lblFaturaAdres.Location = new System.Drawing.Point(11, 65);
      lblFaturaAdres.Name = "lblFaturaAdres";
      lblFaturaAdres.Size = new System.Drawing.Size(65, 51);
      lblFaturaAdres.TabIndex = 49;
      lblFaturaAdres.Text = "Fatura Adres";
      txtAdres.Location = new System.Drawing.Point(90, 26);
      txtAdres.Name = "txtAdres";
      txtAdres.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
      txtAdres.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
      txtAdres.Properties.AppearanceFocused.Options.UseBackColor = true;
      txtAdres.Properties.AppearanceFocused.Options.UseForeColor = true;
      txtAdres.Size = new System.Drawing.Size(292, 32);
      txtAdres.TabIndex = 0;
      txtAdres.EditValueChanged += new System.EventHandler(txtAdres_EditValueChanged);
      labelControl25.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 162);
      labelControl25.Appearance.Options.UseFont = true;
      labelControl25.Location = new System.Drawing.Point(11, 27);
      labelControl25.Name = "labelControl25";
      labelControl25.Size = new System.Drawing.Size(40, 21);
      labelControl25.TabIndex = 47;
      labelControl25.Text = "Adres";
      lookUlke.Location = new System.Drawing.Point(90, 160);
      lookUlke.Name = "lookUlke";
      lookUlke.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(byte.MaxValue, byte.MaxValue, 192);
      lookUlke.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 162);
      lookUlke.Properties.Appearance.Options.UseBackColor = true;
      lookUlke.Properties.Appearance.Options.UseFont = true;
      lookUlke.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
      lookUlke.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
      lookUlke.Properties.AppearanceFocused.Options.UseBackColor = true;
      lookUlke.Properties.AppearanceFocused.Options.UseForeColor = true;
      lookUlke.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo)
      });
      lookUlke.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[1]
      {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Country1", "Ülke")
      });
      lookUlke.Properties.DataSource = cOUNTRYBindingSource;
      lookUlke.Properties.DisplayMember = "Country1";
      lookUlke.Properties.NullText = "Seçiniz";
      lookUlke.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
      lookUlke.Properties.ValueMember = "ID";
      lookUlke.Size = new System.Drawing.Size(292, 28);
      lookUlke.TabIndex = 4;
      lookUlke.EditValueChanged += new System.EventHandler(lookUlke_EditValueChanged);
      cOUNTRYBindingSource.DataSource = typeof (RalreMex.Data.Model.Model.COUNTRY);
      labelControl15.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 162);
      labelControl15.Appearance.Options.UseFont = true;
      labelControl15.Location = new System.Drawing.Point(11, 163);
      labelControl15.Name = "labelControl15";
      labelControl15.Size = new System.Drawing.Size(31, 21);
      labelControl15.TabIndex = 44;
      labelControl15.Text = "Ülke";
      labelControl15.Visible = false;
      labelControl14.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 162);
      labelControl14.Appearance.Options.UseFont = true;
      labelControl14.Location = new System.Drawing.Point(11, 129);
      labelControl14.Name = "labelControl14";
      labelControl14.Size = new System.Drawing.Size(49, 21);
      labelControl14.TabIndex = 42;
      labelControl14.Text = "İL / İlçe";
      lookIlce.Location = new System.Drawing.Point(224, 126);
      lookIlce.Name = "lookIlce";
      lookIlce.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(byte.MaxValue, byte.MaxValue, 192);
      lookIlce.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 162);
      lookIlce.Properties.Appearance.Options.UseBackColor = true;
      lookIlce.Properties.Appearance.Options.UseFont = true;
      lookIlce.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
      lookIlce.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
      lookIlce.Properties.AppearanceFocused.Options.UseBackColor = true;
      lookIlce.Properties.AppearanceFocused.Options.UseForeColor = true;
      buttonImageOptions1.SvgImageSize = new System.Drawing.Size(14, 14);
      buttonImageOptions4.ImageUri.Uri = "Add";
      buttonImageOptions4.SvgImage = (DevExpress.Utils.Svg.SvgImage) componentResourceManager.GetObject("editorButtonImageOptions5.SvgImage");
      buttonImageOptions4.SvgImageSize = new System.Drawing.Size(20, 20);
      lookIlce.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[2]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo, "", -1, true, true, false, buttonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), appearanceObject1, appearanceObject2, appearanceObject3, appearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
        new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Glyph, "Ekle", -1, true, true, false, buttonImageOptions4, new DevExpress.Utils.KeyShortcut(Keys.None), appearanceObject5, appearanceObject6, appearanceObject7, appearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)
      });
      lookIlce.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[1]
      {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ILCE", "İLÇE")
      });
      lookIlce.Properties.DataSource = iLCE_TABLEBindingSource;
      lookIlce.Properties.DisplayMember = "ILCE";
      lookIlce.Properties.NullText = "Seçiniz";
      lookIlce.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
      lookIlce.Properties.ValueMember = "ID";
      lookIlce.Size = new System.Drawing.Size(158, 28);
      lookIlce.TabIndex = 3;
      lookIlce.ButtonClick += new ButtonPressedEventHandler(lookIlce_ButtonClick);
      iLCE_TABLEBindingSource.DataSource = typeof (RalreMex.Data.Model.Model.ILCE_TABLE);
      lookIl.Location = new System.Drawing.Point(90, 126);
      lookIl.Name = "lookIl";
      lookIl.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(byte.MaxValue, byte.MaxValue, 192);
      lookIl.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 162);
      lookIl.Properties.Appearance.Options.UseBackColor = true;
      lookIl.Properties.Appearance.Options.UseFont = true;
      lookIl.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
      lookIl.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
      lookIl.Properties.AppearanceFocused.Options.UseBackColor = true;
      lookIl.Properties.AppearanceFocused.Options.UseForeColor = true;
      lookIl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo)
      });
      lookIl.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[1]
      {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IL", "İL")
      });
      lookIl.Properties.DataSource = iL_TABLEBindingSource;
      lookIl.Properties.DisplayMember = "IL";
      lookIl.Properties.NullText = "Seçiniz";
      lookIl.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
      lookIl.Properties.ValueMember = "ID";
      lookIl.Size = new System.Drawing.Size(123, 28);
      lookIl.TabIndex = 2;
      lookIl.EditValueChanged += new System.EventHandler(lookIl_EditValueChanged);
      txtUyari.Location = new System.Drawing.Point(90, 306);
      txtUyari.Name = "txtUyari";
      txtUyari.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
      txtUyari.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
      txtUyari.Properties.AppearanceFocused.Options.UseBackColor = true;
      txtUyari.Properties.AppearanceFocused.Options.UseForeColor = true;
      txtUyari.Size = new System.Drawing.Size(292, 38);
      txtUyari.TabIndex = 9;
      labelControl24.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 162);
      labelControl24.Appearance.Options.UseFont = true;
      labelControl24.Location = new System.Drawing.Point(11, 307);
      labelControl24.Name = "labelControl24";
      labelControl24.Size = new System.Drawing.Size(37, 21);
      labelControl24.TabIndex = 22;
      labelControl24.Text = "Uyarı";
      txtExplanation.Location = new System.Drawing.Point(90, 258);
      txtExplanation.Name = "txtExplanation";
      txtExplanation.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
      txtExplanation.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
      txtExplanation.Properties.AppearanceFocused.Options.UseBackColor = true;
      txtExplanation.Properties.AppearanceFocused.Options.UseForeColor = true;
      txtExplanation.Size = new System.Drawing.Size(292, 42);
      txtExplanation.TabIndex = 8;
      lblKod.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 162);
      lblKod.Appearance.Options.UseFont = true;
      lblKod.Location = new System.Drawing.Point(11, 488);
      lblKod.Name = "lblKod";
      lblKod.Size = new System.Drawing.Size(62, 21);
      lblKod.TabIndex = 13;
      lblKod.Text = "Özel Kod";
      labelControl5.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 162);
      labelControl5.Appearance.Options.UseFont = true;
      labelControl5.Location = new System.Drawing.Point(11, 259);
      labelControl5.Name = "labelControl5";
      labelControl5.Size = new System.Drawing.Size(63, 21);
      labelControl5.TabIndex = 12;
      labelControl5.Text = "Açıklama";
      txtSpecialCode.Location = new System.Drawing.Point(90, 485);
      txtSpecialCode.Name = "txtSpecialCode";
      txtSpecialCode.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f);
      txtSpecialCode.Properties.Appearance.Options.UseFont = true;
      txtSpecialCode.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
      txtSpecialCode.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
      txtSpecialCode.Properties.AppearanceFocused.Options.UseBackColor = true;
      txtSpecialCode.Properties.AppearanceFocused.Options.UseForeColor = true;
      txtSpecialCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo)
      });
      txtSpecialCode.Properties.CharacterCasing = CharacterCasing.Upper;
      txtSpecialCode.Properties.MaxLength = 50;
      txtSpecialCode.Size = new System.Drawing.Size(292, 28);
      txtSpecialCode.TabIndex = 16;
      dxErrorProvider1.ContainerControl = this;
      this.backgroundWorkerSave.DoWork += new DoWorkEventHandler(this.backgroundWorkerSave_DoWork);
      this.backgroundWorkerSave.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorkerSave_RunWorkerCompleted);
      this.backgroundWorkerLoad.DoWork += new DoWorkEventHandler(this.backgroundWorkerLoad_DoWork);
      this.backgroundWorkerLoad.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorkerLoad_RunWorkerCompleted);
      groupControl3.Controls.Add(this.gridControl2);
      groupControl3.Location = new System.Drawing.Point(894, 0);
      groupControl3.Name = "groupControl3";
      groupControl3.Size = new System.Drawing.Size(307, 204);
      groupControl3.TabIndex = 5;
      groupControl3.Text = "Cari Gruplar";
      this.gridControl2.DataSource = this.cARDGROUPBindingSource;
      this.gridControl2.Dock = DockStyle.Fill;
      this.gridControl2.Location = new System.Drawing.Point(2, 23);
      this.gridControl2.MainView = this.gridView2;
      this.gridControl2.Name = "gridControl2";
      this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[3]
      {
        this.repositoryItemLookUpEdit1,
        this.repositoryItemButtonEdit2,
        this.repositoryItemLookUpEdit2
      });
      this.gridControl2.Size = new System.Drawing.Size(303, 179);
      this.gridControl2.TabIndex = 2;
      this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
      {
        this.gridView2
      });
      this.cARDGROUPBindingSource.DataSource = typeof (RalreMex.Data.Model.Model.CARDGROUP);
      this.gridView2.Appearance.TopNewRow.BackColor = System.Drawing.Color.FromArgb(128, (int) byte.MaxValue, 128);
      this.gridView2.Appearance.TopNewRow.Options.UseBackColor = true;
      this.gridView2.Columns.AddRange(new GridColumn[4]
      {
        this.colMAINSTOCK_KIND,
        this.colSPEC,
        this.gridColumn2,
        this.colEX1
      });
      this.gridView2.GridControl = this.gridControl2;
      this.gridView2.Name = "gridView2";
      this.gridView2.NewItemRowText = "Özellik Ekle";
      this.gridView2.OptionsBehavior.AutoExpandAllGroups = true;
      this.gridView2.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
      this.gridView2.OptionsView.ShowGroupedColumns = true;
      this.gridView2.OptionsView.ShowGroupPanel = false;
      this.colMAINSTOCK_KIND.AppearanceCell.BackColor = System.Drawing.Color.FromArgb((int) byte.MaxValue, 224, 192);
      this.colMAINSTOCK_KIND.AppearanceCell.Options.UseBackColor = true;
      this.colMAINSTOCK_KIND.Caption = "Döviz tip";
      this.colMAINSTOCK_KIND.ColumnEdit = this.repositoryItemLookUpEdit2;
      this.colMAINSTOCK_KIND.FieldName = "CURRENCYID";
      this.colMAINSTOCK_KIND.Name = "colMAINSTOCK_KIND";
      this.colMAINSTOCK_KIND.Visible = true;
      this.colMAINSTOCK_KIND.VisibleIndex = 0;
      this.colMAINSTOCK_KIND.Width = 60;
      this.repositoryItemLookUpEdit2.AutoHeight = false;
      this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo)
      });
      this.repositoryItemLookUpEdit2.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[1]
      {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CURRENCYNAME", "Döviz")
      });
      this.repositoryItemLookUpEdit2.DataSource = this.cURRENCIESBindingSource;
      this.repositoryItemLookUpEdit2.DisplayMember = "CURRENCYNAME";
      this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
      this.repositoryItemLookUpEdit2.NullText = "";
      this.repositoryItemLookUpEdit2.ValueMember = "ID";
      this.cURRENCIESBindingSource.DataSource = typeof (RalreMex.Data.Model.Model.CURRENCIES);
      this.colSPEC.Caption = "Muhasebe Kod";
      this.colSPEC.FieldName = "COD";
      this.colSPEC.Name = "colSPEC";
      this.colSPEC.Visible = true;
      this.colSPEC.VisibleIndex = 1;
      this.colSPEC.Width = 99;
      this.gridColumn2.Caption = "SİL";
      this.gridColumn2.ColumnEdit = this.repositoryItemButtonEdit2;
      this.gridColumn2.Name = "gridColumn2";
      this.gridColumn2.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
      this.gridColumn2.Visible = true;
      this.gridColumn2.VisibleIndex = 3;
      this.gridColumn2.Width = 46;
      this.repositoryItemButtonEdit2.AutoHeight = false;
      buttonImageOptions2.SvgImageSize = new System.Drawing.Size(24, 24);
      this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Glyph, "", 40, true, true, true, buttonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.None), appearanceObject9, appearanceObject10, appearanceObject11, appearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)
      });
      this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
      this.repositoryItemButtonEdit2.TextEditStyle = TextEditStyles.HideTextEditor;
      this.repositoryItemButtonEdit2.Click += new System.EventHandler(this.repositoryItemButtonEdit2_Click);
      this.colEX1.Caption = "Açıklama";
      this.colEX1.FieldName = "EX1";
      this.colEX1.Name = "colEX1";
      this.colEX1.Visible = true;
      this.colEX1.VisibleIndex = 2;
      this.repositoryItemLookUpEdit1.AutoHeight = false;
      this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo)
      });
      this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[1]
      {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KIND", "Tür")
      });
      this.repositoryItemLookUpEdit1.DisplayMember = "KIND";
      this.repositoryItemLookUpEdit1.KeyMember = "ID";
      this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
      this.repositoryItemLookUpEdit1.NullText = "Tür Seçiniz";
      this.repositoryItemLookUpEdit1.ValueMember = "ID";
      this.progressPanel1.AnimationSpeed = 6f;
      this.progressPanel1.Appearance.BackColor = System.Drawing.Color.LightGray;
      this.progressPanel1.Appearance.Options.UseBackColor = true;
      this.progressPanel1.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI Black", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 162);
      this.progressPanel1.AppearanceCaption.Options.UseFont = true;
      this.progressPanel1.AppearanceDescription.ForeColor = System.Drawing.Color.Gray;
      this.progressPanel1.AppearanceDescription.Options.UseForeColor = true;
      this.progressPanel1.Caption = "Yükleniyor";
      this.progressPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.progressPanel1.Description = "Lütfen Bekleyin...";
      this.progressPanel1.LineAnimationElementHeight = 8;
      this.progressPanel1.Location = new System.Drawing.Point(135, 44);
      this.progressPanel1.Name = "progressPanel1";
      this.progressPanel1.Size = new System.Drawing.Size(246, 101);
      this.progressPanel1.TabIndex = 9;
      this.progressPanel1.Visible = false;
      this.progressPanel1.WaitAnimationType = DevExpress.Utils.Animation.WaitingAnimatorType.Line;
      groupControl5.Controls.Add(this.simpleButton2);
      groupControl5.Controls.Add(this.pictureEdit2);
      groupControl5.Location = new System.Drawing.Point(894, 477);
      groupControl5.Name = "groupControl5";
      groupControl5.Size = new System.Drawing.Size(305, 208);
      groupControl5.TabIndex = 10;
      groupControl5.Text = "Kart Vizit";
      this.simpleButton2.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) componentResourceManager.GetObject("simpleButton2.ImageOptions.SvgImage");
      this.simpleButton2.Location = new System.Drawing.Point(265, 23);
      this.simpleButton2.Name = "simpleButton2";
      this.simpleButton2.Size = new System.Drawing.Size(38, 35);
      this.simpleButton2.TabIndex = 5;
      this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
      this.pictureEdit2.Dock = DockStyle.Fill;
      this.pictureEdit2.Location = new System.Drawing.Point(2, 23);
      this.pictureEdit2.Name = "pictureEdit2";
      this.pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
      this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
      this.pictureEdit2.Size = new System.Drawing.Size(301, 183);
      this.pictureEdit2.TabIndex = 4;
      this.pictureEdit2.Click += new System.EventHandler(this.pictureEdit2_Click);
      this.browse_Pic.FileName = "Image files|*.bmp;*.jpg;*.jpeg;*.gif;*.png;*.tif|All files|*.*";
      this.browse_CardPic.FileName = "Image files|*.bmp;*.jpg;*.jpeg;*.gif;*.png;*.tif|All files|*.*";
      tabPane1.Controls.Add(this.tabNavigationPage1);
      tabPane1.Controls.Add(this.tabNavigationPage2);
      tabPane1.Controls.Add(this.tabNavigationPage4);
      tabPane1.Controls.Add(this.tabNavigationPage3);
      tabPane1.Controls.Add(this.tabNavigationPage5);
      tabPane1.Controls.Add(this.tabNavigationPage6);
      tabPane1.Location = new System.Drawing.Point(451, 0);
      tabPane1.Name = "tabPane1";
      tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[6]
      {
        this.tabNavigationPage1,
        this.tabNavigationPage2,
        this.tabNavigationPage3,
        this.tabNavigationPage4,
        this.tabNavigationPage5,
        this.tabNavigationPage6
      });
      tabPane1.RegularSize = new System.Drawing.Size(437, 685);
      tabPane1.SelectedPage = this.tabNavigationPage1;
      tabPane1.Size = new System.Drawing.Size(437, 685);
      tabPane1.TabIndex = 11;
      tabPane1.Text = "tabPane1";
      this.tabNavigationPage1.Caption = "Detaylar";
      this.tabNavigationPage1.Controls.Add(groupControl2);
      this.tabNavigationPage1.Name = "tabNavigationPage1";
      this.tabNavigationPage1.Size = new System.Drawing.Size(437, 652);
      this.tabNavigationPage2.Caption = "Plasiyer";
      this.tabNavigationPage2.Controls.Add(this.gridControl1);
      this.tabNavigationPage2.Name = "tabNavigationPage2";
      this.tabNavigationPage2.Size = new System.Drawing.Size(437, 652);
      this.gridControl1.DataSource = this.sALESPERSONBindingSource;
      this.gridControl1.Dock = DockStyle.Fill;
      this.gridControl1.Location = new System.Drawing.Point(0, 0);
      this.gridControl1.MainView = this.gridView1;
      this.gridControl1.Name = "gridControl1";
      this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[2]
      {
        this.repositoryItemButtonEdit1,
        this.repositoryItemLookUpEdit3
      });
      this.gridControl1.Size = new System.Drawing.Size(437, 652);
      this.gridControl1.TabIndex = 3;
      this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
      {
        this.gridView1
      });
      this.sALESPERSONBindingSource.DataSource = typeof (RalreMex.Data.Model.Model.SALESPERSON);
      this.gridView1.Appearance.TopNewRow.BackColor = System.Drawing.Color.FromArgb(128, (int) byte.MaxValue, 128);
      this.gridView1.Appearance.TopNewRow.Options.UseBackColor = true;
      this.gridView1.Columns.AddRange(new GridColumn[4]
      {
        this.gridColumn4,
        this.colUSERS,
        this.colPARTICIPATEDATE,
        this.colCOMMISIONPER
      });
      this.gridView1.GridControl = this.gridControl1;
      this.gridView1.Name = "gridView1";
      this.gridView1.NewItemRowText = "Özellik Ekle";
      this.gridView1.OptionsBehavior.AutoExpandAllGroups = true;
      this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
      this.gridView1.OptionsView.ShowGroupedColumns = true;
      this.gridView1.OptionsView.ShowGroupPanel = false;
      this.gridView1.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView1_InitNewRow);
      this.gridColumn4.Caption = "SİL";
      this.gridColumn4.ColumnEdit = this.repositoryItemButtonEdit1;
      this.gridColumn4.Name = "gridColumn4";
      this.gridColumn4.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
      this.gridColumn4.Visible = true;
      this.gridColumn4.VisibleIndex = 0;
      this.gridColumn4.Width = 62;
      this.repositoryItemButtonEdit1.AutoHeight = false;
      buttonImageOptions3.SvgImage = (DevExpress.Utils.Svg.SvgImage) componentResourceManager.GetObject("editorButtonImageOptions7.SvgImage");
      buttonImageOptions3.SvgImageSize = new System.Drawing.Size(24, 24);
      this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Glyph, "", 40, true, true, true, buttonImageOptions3, new DevExpress.Utils.KeyShortcut(Keys.None), appearanceObject13, appearanceObject14, appearanceObject15, appearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)
      });
      this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
      this.repositoryItemButtonEdit1.TextEditStyle = TextEditStyles.HideTextEditor;
      this.repositoryItemButtonEdit1.ButtonClick += new ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
      this.colUSERS.Caption = "Plasiyer";
      this.colUSERS.ColumnEdit = this.repositoryItemLookUpEdit3;
      this.colUSERS.FieldName = "SALESPERSONUSER";
      this.colUSERS.Name = "colUSERS";
      this.colUSERS.Visible = true;
      this.colUSERS.VisibleIndex = 1;
      this.colUSERS.Width = 135;
      this.repositoryItemLookUpEdit3.AutoHeight = false;
      this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo)
      });
      this.repositoryItemLookUpEdit3.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[2]
      {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USERNAME", "Plasiyer"),
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TEL", "Tel")
      });
      this.repositoryItemLookUpEdit3.DataSource = this.uSERSBindingSource;
      this.repositoryItemLookUpEdit3.DisplayMember = "USERNAME";
      this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
      this.repositoryItemLookUpEdit3.NullText = "Seçiniz";
      this.repositoryItemLookUpEdit3.ValueMember = "ID";
      this.repositoryItemLookUpEdit3.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEdit3_EditValueChanged);
      this.uSERSBindingSource.DataSource = typeof (RalreMex.Data.Model.Model.USERS);
      this.colPARTICIPATEDATE.Caption = "Tarih";
      this.colPARTICIPATEDATE.FieldName = "PARTICIPATEDATE";
      this.colPARTICIPATEDATE.Name = "colPARTICIPATEDATE";
      this.colPARTICIPATEDATE.Visible = true;
      this.colPARTICIPATEDATE.VisibleIndex = 2;
      this.colPARTICIPATEDATE.Width = 91;
      this.colCOMMISIONPER.Caption = "Yüzde";
      this.colCOMMISIONPER.FieldName = "COMMISIONPER";
      this.colCOMMISIONPER.Name = "colCOMMISIONPER";
      this.colCOMMISIONPER.Visible = true;
      this.colCOMMISIONPER.VisibleIndex = 3;
      this.colCOMMISIONPER.Width = 80;
      this.tabNavigationPage4.Caption = "Son Hareket";
      this.tabNavigationPage4.Controls.Add(this.labelControl26);
      this.tabNavigationPage4.Name = "tabNavigationPage4";
      this.tabNavigationPage4.PageVisible = false;
      this.tabNavigationPage4.Size = new System.Drawing.Size(437, 685);
      this.labelControl26.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 162);
      this.labelControl26.Appearance.Options.UseFont = true;
      this.labelControl26.Location = new System.Drawing.Point(153, 263);
      this.labelControl26.Name = "labelControl26";
      this.labelControl26.Size = new System.Drawing.Size(86, 21);
      this.labelControl26.TabIndex = 46;
      this.labelControl26.Text = "Çok Yakında";
      this.labelControl26.Visible = false;
      this.tabNavigationPage3.Caption = "Özel Fiyatlar";
      this.tabNavigationPage3.Controls.Add(this.grid_ayarlar);
      this.tabNavigationPage3.Controls.Add(this.labelControl31);
      this.tabNavigationPage3.Name = "tabNavigationPage3";
      this.tabNavigationPage3.Size = new System.Drawing.Size(437, 652);
      this.grid_ayarlar.DataSource = this.pRICENOAGREEMENTBindingSource;
      this.grid_ayarlar.Dock = DockStyle.Fill;
      this.grid_ayarlar.EmbeddedNavigator.Buttons.Append.Visible = false;
      this.grid_ayarlar.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
      this.grid_ayarlar.EmbeddedNavigator.Buttons.Edit.Visible = false;
      this.grid_ayarlar.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
      this.grid_ayarlar.EmbeddedNavigator.Buttons.First.Hint = "En Başa Git";
      this.grid_ayarlar.EmbeddedNavigator.Buttons.Last.Hint = "En Sona Git";
      this.grid_ayarlar.EmbeddedNavigator.Buttons.Next.Hint = "Sonraki";
      this.grid_ayarlar.EmbeddedNavigator.Buttons.NextPage.Hint = "Sonraki Sayfa";
      this.grid_ayarlar.EmbeddedNavigator.Buttons.Prev.Hint = "Önceki";
      this.grid_ayarlar.EmbeddedNavigator.Buttons.PrevPage.Hint = "Önceki Sayfa";
      this.grid_ayarlar.EmbeddedNavigator.Buttons.Remove.Hint = "Satırı Seç ve Sil";
      this.grid_ayarlar.Location = new System.Drawing.Point(0, 0);
      this.grid_ayarlar.MainView = this.gridViewPriceNoAgreement;
      this.grid_ayarlar.Name = "grid_ayarlar";
      this.grid_ayarlar.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[4]
      {
        this.repositoryItemLookUpEdit4,
        this.repositoryItemButtonEdit3,
        this.searchedMainStock,
        this.repositoryItemLookUpEdit6
      });
      this.grid_ayarlar.Size = new System.Drawing.Size(437, 652);
      this.grid_ayarlar.TabIndex = 47;
      this.grid_ayarlar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
      {
        this.gridViewPriceNoAgreement
      });
      this.pRICENOAGREEMENTBindingSource.DataSource = typeof (RalreMex.Data.Model.Model.PRICENOAGREEMENT);
      this.gridViewPriceNoAgreement.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(162, 194, 102);
      this.gridViewPriceNoAgreement.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(162, 194, 102);
      this.gridViewPriceNoAgreement.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
      this.gridViewPriceNoAgreement.Appearance.ColumnFilterButton.Options.UseBackColor = true;
      this.gridViewPriceNoAgreement.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
      this.gridViewPriceNoAgreement.Appearance.ColumnFilterButton.Options.UseForeColor = true;
      this.gridViewPriceNoAgreement.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(223, 240, 163);
      this.gridViewPriceNoAgreement.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(223, 240, 163);
      this.gridViewPriceNoAgreement.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
      this.gridViewPriceNoAgreement.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
      this.gridViewPriceNoAgreement.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
      this.gridViewPriceNoAgreement.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
      this.gridViewPriceNoAgreement.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(207, 229, 128);
      this.gridViewPriceNoAgreement.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
      this.gridViewPriceNoAgreement.Appearance.Empty.Options.UseBackColor = true;
      this.gridViewPriceNoAgreement.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(248, 249, 173);
      this.gridViewPriceNoAgreement.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(248, 249, 173);
      this.gridViewPriceNoAgreement.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
      this.gridViewPriceNoAgreement.Appearance.EvenRow.Options.UseBackColor = true;
      this.gridViewPriceNoAgreement.Appearance.EvenRow.Options.UseBorderColor = true;
      this.gridViewPriceNoAgreement.Appearance.EvenRow.Options.UseForeColor = true;
      this.gridViewPriceNoAgreement.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(162, 194, 102);
      this.gridViewPriceNoAgreement.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(162, 194, 102);
      this.gridViewPriceNoAgreement.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
      this.gridViewPriceNoAgreement.Appearance.FilterCloseButton.Options.UseBackColor = true;
      this.gridViewPriceNoAgreement.Appearance.FilterCloseButton.Options.UseBorderColor = true;
      this.gridViewPriceNoAgreement.Appearance.FilterCloseButton.Options.UseForeColor = true;
      this.gridViewPriceNoAgreement.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(207, 229, 128);
      this.gridViewPriceNoAgreement.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
      this.gridViewPriceNoAgreement.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
      this.gridViewPriceNoAgreement.Appearance.FilterPanel.Options.UseBackColor = true;
      this.gridViewPriceNoAgreement.Appearance.FilterPanel.Options.UseForeColor = true;
      this.gridViewPriceNoAgreement.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(139, 159, 69);
      this.gridViewPriceNoAgreement.Appearance.FixedLine.Options.UseBackColor = true;
      this.gridViewPriceNoAgreement.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
      this.gridViewPriceNoAgreement.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
      this.gridViewPriceNoAgreement.Appearance.FocusedCell.Options.UseBackColor = true;
      this.gridViewPriceNoAgreement.Appearance.FocusedCell.Options.UseForeColor = true;
      this.gridViewPriceNoAgreement.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(129, 152, 49);
      this.gridViewPriceNoAgreement.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(144, 167, 62);
      this.gridViewPriceNoAgreement.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
      this.gridViewPriceNoAgreement.Appearance.FocusedRow.Options.UseBackColor = true;
      this.gridViewPriceNoAgreement.Appearance.FocusedRow.Options.UseBorderColor = true;
      this.gridViewPriceNoAgreement.Appearance.FocusedRow.Options.UseForeColor = true;
      this.gridViewPriceNoAgreement.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(162, 194, 102);
      this.gridViewPriceNoAgreement.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(162, 194, 102);
      this.gridViewPriceNoAgreement.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
      this.gridViewPriceNoAgreement.Appearance.FooterPanel.Options.UseBackColor = true;
      this.gridViewPriceNoAgreement.Appearance.FooterPanel.Options.UseBorderColor = true;
      this.gridViewPriceNoAgreement.Appearance.FooterPanel.Options.UseForeColor = true;
      this.gridViewPriceNoAgreement.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(162, 194, 102);
      this.gridViewPriceNoAgreement.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(162, 194, 102);
      this.gridViewPriceNoAgreement.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
      this.gridViewPriceNoAgreement.Appearance.GroupButton.Options.UseBackColor = true;
      this.gridViewPriceNoAgreement.Appearance.GroupButton.Options.UseBorderColor = true;
      this.gridViewPriceNoAgreement.Appearance.GroupButton.Options.UseForeColor = true;
      this.gridViewPriceNoAgreement.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(207, 229, 128);
      this.gridViewPriceNoAgreement.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(207, 229, 128);
      this.gridViewPriceNoAgreement.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
      this.gridViewPriceNoAgreement.Appearance.GroupFooter.Options.UseBackColor = true;
      this.gridViewPriceNoAgreement.Appearance.GroupFooter.Options.UseBorderColor = true;
      this.gridViewPriceNoAgreement.Appearance.GroupFooter.Options.UseForeColor = true;
      this.gridViewPriceNoAgreement.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(207, 229, 128);
      this.gridViewPriceNoAgreement.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
      this.gridViewPriceNoAgreement.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
      this.gridViewPriceNoAgreement.Appearance.GroupPanel.Options.UseBackColor = true;
      this.gridViewPriceNoAgreement.Appearance.GroupPanel.Options.UseForeColor = true;
      this.gridViewPriceNoAgreement.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(207, 229, 128);
      this.gridViewPriceNoAgreement.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(207, 229, 128);
      this.gridViewPriceNoAgreement.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
      this.gridViewPriceNoAgreement.Appearance.GroupRow.Options.UseBackColor = true;
      this.gridViewPriceNoAgreement.Appearance.GroupRow.Options.UseBorderColor = true;
      this.gridViewPriceNoAgreement.Appearance.GroupRow.Options.UseForeColor = true;
    }
  }
}
