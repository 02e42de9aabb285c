/*
 * Lays out the stock form's lookup, party-picker and technical-detail editors, sending most
 * KeyDown events to one shared handler.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Stock
{
    public partial class BarkodluStokEkle : XtraForm
    {
        /// <summary>
        /// The controls must already exist before this runs, because it only sets their properties
        /// and never creates them.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BarkodluStokEkle));
            EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions2 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject5 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject6 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject7 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject8 = new SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions3 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject9 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject10 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject11 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject12 = new SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions4 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject13 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject14 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject15 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject16 = new SerializableAppearanceObject();
            // 
            // txtTTSGUID
            // 
            txtTTSGUID.Properties.AppearanceFocused.ForeColor = Color.White;
            txtTTSGUID.Properties.AppearanceFocused.Options.UseBackColor = true;
            txtTTSGUID.Properties.AppearanceFocused.Options.UseForeColor = true;
            editorButtonImageOptions1.Location = ImageLocation.TopCenter;
            editorButtonImageOptions1.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("editorButtonImageOptions1.SvgImage");
            editorButtonImageOptions1.SvgImageSize = new Size(22, 22);
            txtTTSGUID.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Glyph, "TTS'den Getir", -1, true, true, false, editorButtonImageOptions1, new KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, ToolTipAnchor.Default)});
            txtTTSGUID.Properties.ButtonsStyle = BorderStyles.HotFlat;
            txtTTSGUID.Properties.CharacterCasing = CharacterCasing.Upper;
            txtTTSGUID.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            txtTTSGUID.Properties.ReadOnly = true;
            txtTTSGUID.Size = new Size(323, 28);
            txtTTSGUID.TabIndex = 1;
            txtTTSGUID.KeyDown += new KeyEventHandler(lookMainStok_KeyDown);
            // 
            // panelControl3
            // 
            panelControl3.Controls.Add(labelControl24);
            panelControl3.Controls.Add(lookStokSpec);
            panelControl3.Controls.Add(labelControl1);
            panelControl3.Controls.Add(lookGazTipi);
            panelControl3.Location = new Point(5, 112);
            panelControl3.Name = "panelControl3";
            panelControl3.Size = new Size(412, 75);
            panelControl3.TabIndex = 1;
            // 
            // labelControl24
            // 
            labelControl24.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            labelControl24.Appearance.Options.UseFont = true;
            labelControl24.Location = new Point(13, 43);
            labelControl24.Name = "labelControl24";
            labelControl24.Size = new Size(55, 21);
            labelControl24.TabIndex = 4;
            labelControl24.Text = "Gaz Tipi";
            // 
            // lookStokSpec
            // 
            lookStokSpec.Location = new Point(84, 5);
            lookStokSpec.Name = "lookStokSpec";
            lookStokSpec.Properties.Appearance.BackColor = Color.LawnGreen;
            lookStokSpec.Properties.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            lookStokSpec.Properties.Appearance.Options.UseBackColor = true;
            lookStokSpec.Properties.Appearance.Options.UseFont = true;
            lookStokSpec.Properties.AppearanceFocused.BackColor = Color.Black;
            lookStokSpec.Properties.AppearanceFocused.ForeColor = Color.White;
            lookStokSpec.Properties.AppearanceFocused.Options.UseBackColor = true;
            lookStokSpec.Properties.AppearanceFocused.Options.UseForeColor = true;
            lookStokSpec.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            lookStokSpec.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("SPEC", "Özellik")});
            lookStokSpec.Properties.DataSource = mAINSTOCK_SPECBindingSource;
            lookStokSpec.Properties.DisplayMember = "SPEC";
            lookStokSpec.Properties.NullText = "Özellik Seçiniz";
            lookStokSpec.Properties.ValueMember = "ID";
            lookStokSpec.Size = new Size(323, 28);
            lookStokSpec.TabIndex = 0;
            lookStokSpec.KeyDown += new KeyEventHandler(lookMainStok_KeyDown);
            // 
            // mAINSTOCK_SPECBindingSource
            // 
            mAINSTOCK_SPECBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.MAINSTOCK_SPEC);
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new Point(13, 8);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(47, 21);
            labelControl1.TabIndex = 2;
            labelControl1.Text = "Özellik";
            // 
            // lookGazTipi
            // 
            lookGazTipi.Location = new Point(84, 40);
            lookGazTipi.Name = "lookGazTipi";
            lookGazTipi.Properties.Appearance.BackColor = Color.Turquoise;
            lookGazTipi.Properties.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            lookGazTipi.Properties.Appearance.Options.UseBackColor = true;
            lookGazTipi.Properties.Appearance.Options.UseFont = true;
            lookGazTipi.Properties.AppearanceFocused.BackColor = Color.Black;
            lookGazTipi.Properties.AppearanceFocused.ForeColor = Color.White;
            lookGazTipi.Properties.AppearanceFocused.Options.UseBackColor = true;
            lookGazTipi.Properties.AppearanceFocused.Options.UseForeColor = true;
            lookGazTipi.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            lookGazTipi.Properties.DataSource = bindingSourceGazMainStock;
            lookGazTipi.Properties.DisplayMember = "PRODUCT";
            lookGazTipi.Properties.NullText = "Gaz Tipi Seçiniz";
            lookGazTipi.Properties.PopupView = searchLookUpEdit1View;
            lookGazTipi.Properties.ValueMember = "ID";
            lookGazTipi.Size = new Size(323, 28);
            lookGazTipi.TabIndex = 1;
            lookGazTipi.KeyDown += new KeyEventHandler(lookMainStok_KeyDown);
            // 
            // bindingSourceGazMainStock
            // 
            bindingSourceGazMainStock.DataSource = typeof(RalreMex.Data.Model.Model.MAINSTOCK);
            // 
            // searchLookUpEdit1View
            // 
            searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colCODE,
            colREALNAME,
            colPRODUCT,
            colEXPLAIN,
            colMIXING,
            colUNIT});
            searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colCODE
            // 
            colCODE.Caption = "Kod";
            colCODE.FieldName = "CODE";
            colCODE.Name = "colCODE";
            colCODE.Visible = true;
            colCODE.VisibleIndex = 0;
            colCODE.Width = 49;
            // 
            // colREALNAME
            // 
            colREALNAME.Caption = "Resmi Ad";
            colREALNAME.FieldName = "REALNAME";
            colREALNAME.Name = "colREALNAME";
            colREALNAME.Visible = true;
            colREALNAME.VisibleIndex = 2;
            colREALNAME.Width = 49;
            // 
            // colPRODUCT
            // 
            colPRODUCT.Caption = "Ürün";
            colPRODUCT.FieldName = "PRODUCT";
            colPRODUCT.Name = "colPRODUCT";
            colPRODUCT.Visible = true;
            colPRODUCT.VisibleIndex = 1;
            colPRODUCT.Width = 125;
            // 
            // colEXPLAIN
            // 
            colEXPLAIN.Caption = "Açıklama";
            colEXPLAIN.FieldName = "EXPLAIN";
            colEXPLAIN.Name = "colEXPLAIN";
            colEXPLAIN.Visible = true;
            colEXPLAIN.VisibleIndex = 4;
            colEXPLAIN.Width = 49;
            // 
            // colMIXING
            // 
            colMIXING.Caption = "Karışım";
            colMIXING.FieldName = "MIXING";
            colMIXING.Name = "colMIXING";
            colMIXING.Visible = true;
            colMIXING.VisibleIndex = 5;
            colMIXING.Width = 49;
            // 
            // colUNIT
            // 
            colUNIT.Caption = "Birim";
            colUNIT.FieldName = "UNITS.UNIT";
            colUNIT.Name = "colUNIT";
            colUNIT.Visible = true;
            colUNIT.VisibleIndex = 3;
            colUNIT.Width = 56;
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(labelControl20);
            panelControl2.Controls.Add(labelControl22);
            panelControl2.Controls.Add(txtCapacity);
            panelControl2.Controls.Add(lookCUNIT);
            panelControl2.Controls.Add(lookMainStok);
            panelControl2.Location = new Point(5, 26);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new Size(412, 80);
            panelControl2.TabIndex = 0;
            // 
            // labelControl20
            // 
            labelControl20.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            labelControl20.Appearance.Options.UseFont = true;
            labelControl20.Location = new Point(13, 49);
            labelControl20.Name = "labelControl20";
            labelControl20.Size = new Size(58, 21);
            labelControl20.TabIndex = 18;
            labelControl20.Text = "Kapasite";
            // 
            // labelControl22
            // 
            labelControl22.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            labelControl22.Appearance.Options.UseFont = true;
            labelControl22.Location = new Point(13, 14);
            labelControl22.Name = "labelControl22";
            labelControl22.Size = new Size(67, 21);
            labelControl22.TabIndex = 21;
            labelControl22.Text = "Stok Kartı";
            // 
            // txtCapacity
            // 
            txtCapacity.EditValue = "0";
            txtCapacity.Enabled = false;
            txtCapacity.Location = new Point(84, 46);
            txtCapacity.Name = "txtCapacity";
            txtCapacity.Properties.Appearance.BackColor = Color.Orange;
            txtCapacity.Properties.Appearance.Font = new Font("Segoe UI", 12F);
            txtCapacity.Properties.Appearance.Options.UseBackColor = true;
            txtCapacity.Properties.Appearance.Options.UseFont = true;
            txtCapacity.Properties.Appearance.Options.UseTextOptions = true;
            txtCapacity.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            txtCapacity.Properties.AppearanceDisabled.BackColor = Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            txtCapacity.Properties.AppearanceDisabled.Options.UseBackColor = true;
            txtCapacity.Properties.AppearanceFocused.BackColor = Color.Black;
            txtCapacity.Properties.AppearanceFocused.ForeColor = Color.White;
            txtCapacity.Properties.AppearanceFocused.Options.UseBackColor = true;
            txtCapacity.Properties.AppearanceFocused.Options.UseForeColor = true;
            txtCapacity.Properties.Mask.EditMask = "n2";
            txtCapacity.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtCapacity.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtCapacity.Size = new Size(146, 28);
            txtCapacity.TabIndex = 1;
            txtCapacity.KeyDown += new KeyEventHandler(lookMainStok_KeyDown);
            // 
            // lookCUNIT
            // 
            lookCUNIT.Enabled = false;
            lookCUNIT.Location = new Point(236, 46);
            lookCUNIT.Name = "lookCUNIT";
            lookCUNIT.Properties.Appearance.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            lookCUNIT.Properties.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            lookCUNIT.Properties.Appearance.Options.UseBackColor = true;
            lookCUNIT.Properties.Appearance.Options.UseFont = true;
            lookCUNIT.Properties.AppearanceDisabled.BackColor = Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lookCUNIT.Properties.AppearanceDisabled.Options.UseBackColor = true;
            lookCUNIT.Properties.AppearanceFocused.BackColor = Color.Black;
            lookCUNIT.Properties.AppearanceFocused.ForeColor = Color.White;
            lookCUNIT.Properties.AppearanceFocused.Options.UseBackColor = true;
            lookCUNIT.Properties.AppearanceFocused.Options.UseForeColor = true;
            lookCUNIT.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            lookCUNIT.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("UNIT", "Birim")});
            lookCUNIT.Properties.DataSource = uNITSBindingSource;
            lookCUNIT.Properties.DisplayMember = "UNIT";
            lookCUNIT.Properties.NullText = "Birim Seçiniz";
            lookCUNIT.Properties.PopupFilterMode = PopupFilterMode.StartsWith;
            lookCUNIT.Properties.ValueMember = "UNIT";
            lookCUNIT.Size = new Size(171, 28);
            lookCUNIT.TabIndex = 2;
            lookCUNIT.KeyDown += new KeyEventHandler(lookMainStok_KeyDown);
            // 
            // uNITSBindingSource
            // 
            uNITSBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.UNITS);
            // 
            // lookMainStok
            // 
            lookMainStok.Location = new Point(84, 11);
            lookMainStok.Name = "lookMainStok";
            lookMainStok.Properties.Appearance.BackColor = Color.Gold;
            lookMainStok.Properties.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            lookMainStok.Properties.Appearance.Options.UseBackColor = true;
            lookMainStok.Properties.Appearance.Options.UseFont = true;
            lookMainStok.Properties.AppearanceFocused.BackColor = Color.Black;
            lookMainStok.Properties.AppearanceFocused.ForeColor = Color.White;
            lookMainStok.Properties.AppearanceFocused.Options.UseBackColor = true;
            lookMainStok.Properties.AppearanceFocused.Options.UseForeColor = true;
            lookMainStok.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            lookMainStok.Properties.DataSource = mAINSTOCKBindingSource;
            lookMainStok.Properties.DisplayMember = "PRODUCT";
            lookMainStok.Properties.NullText = "Stok Türü Seçiniz";
            lookMainStok.Properties.PopupView = gridView3;
            lookMainStok.Properties.ValueMember = "ID";
            lookMainStok.Size = new Size(323, 28);
            lookMainStok.TabIndex = 0;
            lookMainStok.EditValueChanged += new EventHandler(lookSpec_EditValueChanged);
            lookMainStok.KeyDown += new KeyEventHandler(lookMainStok_KeyDown);
            // 
            // mAINSTOCKBindingSource
            // 
            mAINSTOCKBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.MAINSTOCK);
            // 
            // gridView3
            // 
            gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colCODE1,
            colPRODUCT1,
            colKIND,
            colUNIT1,
            colREALNAME1,
            colEXPLAIN1,
            colMIX});
            gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView3.Name = "gridView3";
            gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // colCODE1
            // 
            colCODE1.Caption = "Kod";
            colCODE1.FieldName = "CODE";
            colCODE1.Name = "colCODE1";
            colCODE1.Visible = true;
            colCODE1.VisibleIndex = 0;
            colCODE1.Width = 53;
            // 
            // colPRODUCT1
            // 
            colPRODUCT1.Caption = "Ürün";
            colPRODUCT1.FieldName = "PRODUCT";
            colPRODUCT1.Name = "colPRODUCT1";
            colPRODUCT1.Visible = true;
            colPRODUCT1.VisibleIndex = 1;
            colPRODUCT1.Width = 125;
            // 
            // colKIND
            // 
            colKIND.Caption = "Tür";
            colKIND.FieldName = "MAINSTOCK_KIND.KIND";
            colKIND.Name = "colKIND";
            colKIND.Visible = true;
            colKIND.VisibleIndex = 2;
            colKIND.Width = 38;
            // 
            // colUNIT1
            // 
            colUNIT1.Caption = "Birim";
            colUNIT1.FieldName = "UNITS.UNIT";
            colUNIT1.Name = "colUNIT1";
            colUNIT1.Visible = true;
            colUNIT1.VisibleIndex = 3;
            colUNIT1.Width = 38;
            // 
            // colREALNAME1
            // 
            colREALNAME1.Caption = "Resmi Ad";
            colREALNAME1.FieldName = "REALNAME";
            colREALNAME1.Name = "colREALNAME1";
            colREALNAME1.Visible = true;
            colREALNAME1.VisibleIndex = 4;
            colREALNAME1.Width = 38;
            // 
            // colEXPLAIN1
            // 
            colEXPLAIN1.Caption = "Açıklama";
            colEXPLAIN1.FieldName = "EXPLAIN";
            colEXPLAIN1.Name = "colEXPLAIN1";
            colEXPLAIN1.Visible = true;
            colEXPLAIN1.VisibleIndex = 5;
            colEXPLAIN1.Width = 38;
            // 
            // colMIX
            // 
            colMIX.Caption = "Demet";
            colMIX.FieldName = "MIX";
            colMIX.Name = "colMIX";
            colMIX.Visible = true;
            colMIX.VisibleIndex = 6;
            colMIX.Width = 47;
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(btnProducer);
            panelControl1.Controls.Add(btnImporter);
            panelControl1.Controls.Add(buttonEdit1);
            panelControl1.Controls.Add(labelControl25);
            panelControl1.Controls.Add(txtProduceDate);
            panelControl1.Controls.Add(labelControl27);
            panelControl1.Controls.Add(labelControl26);
            panelControl1.Controls.Add(radioGroup1);
            panelControl1.Controls.Add(labelControl23);
            panelControl1.Location = new Point(5, 193);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(412, 180);
            panelControl1.TabIndex = 2;
            // 
            // btnProducer
            // 
            btnProducer.EditValue = "Üretici Seçiniz";
            btnProducer.Location = new Point(84, 114);
            btnProducer.Name = "btnProducer";
            btnProducer.Properties.Appearance.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            btnProducer.Properties.Appearance.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            btnProducer.Properties.Appearance.Options.UseBackColor = true;
            btnProducer.Properties.Appearance.Options.UseFont = true;
            btnProducer.Properties.AppearanceFocused.BackColor = Color.Black;
            btnProducer.Properties.AppearanceFocused.ForeColor = Color.White;
            btnProducer.Properties.AppearanceFocused.Options.UseBackColor = true;
            btnProducer.Properties.AppearanceFocused.Options.UseForeColor = true;
            editorButtonImageOptions2.Location = ImageLocation.TopCenter;
            editorButtonImageOptions2.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("editorButtonImageOptions2.SvgImage");
            editorButtonImageOptions2.SvgImageSize = new Size(18, 18);
            serializableAppearanceObject5.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            serializableAppearanceObject5.Options.UseFont = true;
            btnProducer.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Glyph, "BUL", -1, true, true, false, editorButtonImageOptions2, new KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, ToolTipAnchor.Default)});
            btnProducer.Properties.NullText = "Cari Seçiniz";
            btnProducer.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            btnProducer.Size = new Size(323, 26);
            btnProducer.TabIndex = 3;
            btnProducer.ButtonClick += new ButtonPressedEventHandler(btnProducer_ButtonClick);
            // 
            // btnImporter
            // 
            btnImporter.EditValue = "İthalatcı Seçiniz";
            btnImporter.Location = new Point(84, 79);
            btnImporter.Name = "btnImporter";
            btnImporter.Properties.Appearance.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            btnImporter.Properties.Appearance.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            btnImporter.Properties.Appearance.Options.UseBackColor = true;
            btnImporter.Properties.Appearance.Options.UseFont = true;
            btnImporter.Properties.AppearanceFocused.BackColor = Color.Black;
            btnImporter.Properties.AppearanceFocused.ForeColor = Color.White;
            btnImporter.Properties.AppearanceFocused.Options.UseBackColor = true;
            btnImporter.Properties.AppearanceFocused.Options.UseForeColor = true;
            editorButtonImageOptions3.Location = ImageLocation.TopCenter;
            editorButtonImageOptions3.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("editorButtonImageOptions3.SvgImage");
            editorButtonImageOptions3.SvgImageSize = new Size(18, 18);
            serializableAppearanceObject9.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            serializableAppearanceObject9.Options.UseFont = true;
            btnImporter.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Glyph, "BUL", -1, true, true, false, editorButtonImageOptions3, new KeyShortcut(Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, ToolTipAnchor.Default)});
            btnImporter.Properties.NullText = "Cari Seçiniz";
            btnImporter.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            btnImporter.Size = new Size(323, 26);
            btnImporter.TabIndex = 2;
            btnImporter.ButtonClick += new ButtonPressedEventHandler(btnImporter_ButtonClick);
            // 
            // buttonEdit1
            // 
            buttonEdit1.Location = new Point(84, 46);
            buttonEdit1.Name = "buttonEdit1";
            buttonEdit1.Properties.Appearance.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            buttonEdit1.Properties.Appearance.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            buttonEdit1.Properties.Appearance.Options.UseBackColor = true;
            buttonEdit1.Properties.Appearance.Options.UseFont = true;
            buttonEdit1.Properties.AppearanceFocused.BackColor = Color.Black;
            buttonEdit1.Properties.AppearanceFocused.ForeColor = Color.White;
            buttonEdit1.Properties.AppearanceFocused.Options.UseBackColor = true;
            buttonEdit1.Properties.AppearanceFocused.Options.UseForeColor = true;
            editorButtonImageOptions4.Location = ImageLocation.TopCenter;
            editorButtonImageOptions4.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("editorButtonImageOptions4.SvgImage");
            editorButtonImageOptions4.SvgImageSize = new Size(18, 18);
            serializableAppearanceObject13.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            serializableAppearanceObject13.Options.UseFont = true;
            buttonEdit1.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Glyph, "BUL", -1, true, true, false, editorButtonImageOptions4, new KeyShortcut(Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, ToolTipAnchor.Default)});
            buttonEdit1.Properties.NullText = "Cari Seçiniz";
            buttonEdit1.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            buttonEdit1.Size = new Size(323, 26);
            buttonEdit1.TabIndex = 1;
            buttonEdit1.ButtonClick += new ButtonPressedEventHandler(buttonEdit1_ButtonClick);
            buttonEdit1.Click += new EventHandler(buttonEdit1_Click);
            buttonEdit1.KeyDown += new KeyEventHandler(buttonEdit1_KeyDown);
            // 
            // labelControl25
            // 
            labelControl25.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            labelControl25.Appearance.Options.UseFont = true;
            labelControl25.Location = new Point(13, 150);
            labelControl25.Name = "labelControl25";
            labelControl25.Size = new Size(58, 21);
            labelControl25.TabIndex = 30;
            labelControl25.Text = "İmalat T.";
            // 
            // txtProduceDate
            // 
            txtProduceDate.EditValue = null;
            txtProduceDate.Location = new Point(84, 147);
            txtProduceDate.Name = "txtProduceDate";
            txtProduceDate.Properties.Appearance.Font = new Font("Segoe UI", 12F);
            txtProduceDate.Properties.Appearance.Options.UseFont = true;
            txtProduceDate.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            txtProduceDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            txtProduceDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            txtProduceDate.Size = new Size(323, 28);
            txtProduceDate.TabIndex = 4;
            txtProduceDate.KeyDown += new KeyEventHandler(lookMainStok_KeyDown);
            // 
            // labelControl27
            // 
            labelControl27.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            labelControl27.Appearance.Options.UseFont = true;
            labelControl27.Location = new Point(13, 116);
            labelControl27.Name = "labelControl27";
            labelControl27.Size = new Size(45, 21);
            labelControl27.TabIndex = 28;
            labelControl27.Text = "Üretici";
            // 
            // labelControl26
            // 
            labelControl26.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            labelControl26.Appearance.Options.UseFont = true;
            labelControl26.Location = new Point(13, 82);
            labelControl26.Name = "labelControl26";
            labelControl26.Size = new Size(54, 21);
            labelControl26.TabIndex = 26;
            labelControl26.Text = "İthalatcı";
            // 
            // radioGroup1
            // 
            radioGroup1.Location = new Point(84, 9);
            radioGroup1.Name = "radioGroup1";
            radioGroup1.Properties.Items.AddRange(new RadioGroupItem[] {
            new RadioGroupItem(0, "Bu Firmaya Ait"),
            new RadioGroupItem(1, "Yabancıya Ait")});
            radioGroup1.Size = new Size(323, 30);
            radioGroup1.TabIndex = 0;
            radioGroup1.SelectedIndexChanged += new EventHandler(radioGroup1_SelectedIndexChanged);
            radioGroup1.KeyDown += new KeyEventHandler(lookMainStok_KeyDown);
            // 
            // labelControl23
            // 
            labelControl23.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            labelControl23.Appearance.Options.UseFont = true;
            labelControl23.Location = new Point(13, 48);
            labelControl23.Name = "labelControl23";
            labelControl23.Size = new Size(43, 21);
            labelControl23.TabIndex = 23;
            labelControl23.Text = "Sahibi";
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(lblGazmiktr);
            groupControl2.Controls.Add(txtGazMiktari);
            groupControl2.Controls.Add(labelControl13);
            groupControl2.Controls.Add(txtBakimAraligi);
            groupControl2.Controls.Add(labelControl12);
            groupControl2.Controls.Add(txtTestBasinc);
            groupControl2.Controls.Add(labelControl11);
            groupControl2.Controls.Add(txtDoluAgirlik);
            groupControl2.Controls.Add(labelControl10);
            groupControl2.Controls.Add(txtBosAgirlik);
            groupControl2.Controls.Add(labelControl9);
            groupControl2.Controls.Add(txtCalismaBasinc);
            groupControl2.Controls.Add(lblDlm);
            groupControl2.Controls.Add(txtDolumBasinci);
            groupControl2.Controls.Add(labelControl7);
            groupControl2.Controls.Add(txtEtKalinligi);
            groupControl2.Location = new Point(423, 26);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new Size(475, 184);
            groupControl2.TabIndex = 4;
            groupControl2.Text = "Teknik Detay";
            // 
            // lblGazmiktr
            // 
            lblGazmiktr.Appearance.Font = new Font("Segoe UI", 17F, FontStyle.Bold);
            lblGazmiktr.Appearance.Options.UseFont = true;
            lblGazmiktr.Appearance.Options.UseTextOptions = true;
            lblGazmiktr.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            lblGazmiktr.AutoSizeMode = LabelAutoSizeMode.Vertical;
            lblGazmiktr.Location = new Point(242, 119);
            lblGazmiktr.Name = "lblGazmiktr";
            lblGazmiktr.Size = new Size(102, 62);
            lblGazmiktr.TabIndex = 27;
            lblGazmiktr.Text = "Gaz Miktarı";
            // 
            // txtGazMiktari
            // 
            txtGazMiktari.EditValue = "0";
            txtGazMiktari.Location = new Point(363, 131);
            txtGazMiktari.Name = "txtGazMiktari";
            txtGazMiktari.Properties.Appearance.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            txtGazMiktari.Properties.Appearance.Font = new Font("Segoe UI", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            txtGazMiktari.Properties.Appearance.Options.UseBackColor = true;
            txtGazMiktari.Properties.Appearance.Options.UseFont = true;
            txtGazMiktari.Properties.Appearance.Options.UseTextOptions = true;
            txtGazMiktari.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            txtGazMiktari.Properties.AppearanceFocused.BackColor = Color.Black;
            txtGazMiktari.Properties.AppearanceFocused.ForeColor = Color.White;
            txtGazMiktari.Properties.AppearanceFocused.Options.UseBackColor = true;
            txtGazMiktari.Properties.AppearanceFocused.Options.UseForeColor = true;
            txtGazMiktari.Properties.Mask.EditMask = "n2";
            txtGazMiktari.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtGazMiktari.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtGazMiktari.Size = new Size(100, 38);
            txtGazMiktari.TabIndex = 7;
            txtGazMiktari.KeyDown += new KeyEventHandler(lookMainStok_KeyDown);
            // 
            // labelControl13
            // 
            labelControl13.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            labelControl13.Appearance.Options.UseFont = true;
            labelControl13.Location = new Point(242, 96);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new Size(111, 21);
            labelControl13.TabIndex = 25;
            labelControl13.Text = "Bakım Aralığı(Y)";
            // 
            // txtBakimAraligi
            // 
            txtBakimAraligi.EditValue = "0";
            txtBakimAraligi.Location = new Point(363, 93);
            txtBakimAraligi.Name = "txtBakimAraligi";
            txtBakimAraligi.Properties.Appearance.Font = new Font("Segoe UI", 12F);
            txtBakimAraligi.Properties.Appearance.Options.UseFont = true;
            txtBakimAraligi.Properties.Appearance.Options.UseTextOptions = true;
            txtBakimAraligi.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            txtBakimAraligi.Properties.AppearanceFocused.BackColor = Color.Black;
            txtBakimAraligi.Properties.AppearanceFocused.ForeColor = Color.White;
            txtBakimAraligi.Properties.AppearanceFocused.Options.UseBackColor = true;
            txtBakimAraligi.Properties.AppearanceFocused.Options.UseForeColor = true;
            txtBakimAraligi.Properties.Mask.EditMask = "d";
            txtBakimAraligi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtBakimAraligi.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtBakimAraligi.Size = new Size(100, 28);
            txtBakimAraligi.TabIndex = 5;
            txtBakimAraligi.EditValueChanged += new EventHandler(txtBakimAraligi_EditValueChanged);
            txtBakimAraligi.KeyDown += new KeyEventHandler(lookMainStok_KeyDown);
            // 
            // labelControl12
            // 
            labelControl12.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            labelControl12.Appearance.Options.UseFont = true;
            labelControl12.Location = new Point(17, 96);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new Size(80, 21);
            labelControl12.TabIndex = 23;
            labelControl12.Text = "Test Basıncı";
            // 
            // txtTestBasinc
            // 
            txtTestBasinc.EditValue = "0";
            txtTestBasinc.Location = new Point(121, 93);
            txtTestBasinc.Name = "txtTestBasinc";
            txtTestBasinc.Properties.Appearance.Font = new Font("Segoe UI", 12F);
            txtTestBasinc.Properties.Appearance.Options.UseFont = true;
            txtTestBasinc.Properties.Appearance.Options.UseTextOptions = true;
            txtTestBasinc.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            txtTestBasinc.Properties.AppearanceFocused.BackColor = Color.Black;
            txtTestBasinc.Properties.AppearanceFocused.ForeColor = Color.White;
            txtTestBasinc.Properties.AppearanceFocused.Options.UseBackColor = true;
            txtTestBasinc.Properties.AppearanceFocused.Options.UseForeColor = true;
            txtTestBasinc.Properties.Mask.EditMask = "n2";
            txtTestBasinc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtTestBasinc.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtTestBasinc.Size = new Size(100, 28);
            txtTestBasinc.TabIndex = 4;
            txtTestBasinc.KeyDown += new KeyEventHandler(lookMainStok_KeyDown);
            // 
            // labelControl11
            // 
            labelControl11.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            labelControl11.Appearance.Options.UseFont = true;
            labelControl11.Location = new Point(242, 61);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new Size(82, 21);
            labelControl11.TabIndex = 21;
            labelControl11.Text = "Dolu Ağırlık";
            // 
            // txtDoluAgirlik
            // 
            txtDoluAgirlik.EditValue = "0";
            txtDoluAgirlik.Location = new Point(363, 59);
            txtDoluAgirlik.Name = "txtDoluAgirlik";
            txtDoluAgirlik.Properties.Appearance.Font = new Font("Segoe UI", 12F);
            txtDoluAgirlik.Properties.Appearance.Options.UseFont = true;
            txtDoluAgirlik.Properties.Appearance.Options.UseTextOptions = true;
            txtDoluAgirlik.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            txtDoluAgirlik.Properties.AppearanceFocused.BackColor = Color.Black;
            txtDoluAgirlik.Properties.AppearanceFocused.ForeColor = Color.White;
            txtDoluAgirlik.Properties.AppearanceFocused.Options.UseBackColor = true;
            txtDoluAgirlik.Properties.AppearanceFocused.Options.UseForeColor = true;
            txtDoluAgirlik.Properties.Mask.EditMask = "n2";
            txtDoluAgirlik.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtDoluAgirlik.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtDoluAgirlik.Size = new Size(100, 28);
            txtDoluAgirlik.TabIndex = 3;
            txtDoluAgirlik.KeyDown += new KeyEventHandler(lookMainStok_KeyDown);
            // 
            // labelControl10
            // 
            labelControl10.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            labelControl10.Appearance.Options.UseFont = true;
            labelControl10.Location = new Point(17, 62);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new Size(74, 21);
            labelControl10.TabIndex = 19;
            labelControl10.Text = "Boş Ağırlık";
            // 
            // txtBosAgirlik
            // 
            txtBosAgirlik.EditValue = "0";
            txtBosAgirlik.Location = new Point(121, 59);
            txtBosAgirlik.Name = "txtBosAgirlik";
            txtBosAgirlik.Properties.Appearance.Font = new Font("Segoe UI", 12F);
            txtBosAgirlik.Properties.Appearance.Options.UseFont = true;
            txtBosAgirlik.Properties.Appearance.Options.UseTextOptions = true;
            txtBosAgirlik.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            txtBosAgirlik.Properties.AppearanceFocused.BackColor = Color.Black;
            txtBosAgirlik.Properties.AppearanceFocused.ForeColor = Color.White;
            txtBosAgirlik.Properties.AppearanceFocused.Options.UseBackColor = true;
            txtBosAgirlik.Properties.AppearanceFocused.Options.UseForeColor = true;
            txtBosAgirlik.Properties.Mask.EditMask = "n2";
            txtBosAgirlik.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtBosAgirlik.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtBosAgirlik.Size = new Size(100, 28);
            txtBosAgirlik.TabIndex = 2;
        }
    }
}
