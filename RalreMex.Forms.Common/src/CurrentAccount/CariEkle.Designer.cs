using System;

namespace RalreMex.Forms.Common.CurrentAccount
{
	public partial class CariEkle : DevExpress.XtraEditors.XtraForm
	{
		private void InitializeComponentPart2()
		{
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			this.labelControl22.Appearance.Options.UseFont = true;
			this.labelControl22.Location = new System.Drawing.Point(16, 236);
			this.labelControl22.Name = "labelControl22";
			this.labelControl22.Size = new System.Drawing.Size(71, 21);
			this.labelControl22.TabIndex = 26;
			this.labelControl22.Text = "Mersis No";
			// 
			// txtVergiDairesi
			// 
			this.txtVergiDairesi.Location = new System.Drawing.Point(93, 199);
			this.txtVergiDairesi.Name = "txtVergiDairesi";
			this.txtVergiDairesi.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.txtVergiDairesi.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.txtVergiDairesi.Properties.Appearance.Options.UseBackColor = true;
			this.txtVergiDairesi.Properties.Appearance.Options.UseFont = true;
			this.txtVergiDairesi.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
			this.txtVergiDairesi.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
			this.txtVergiDairesi.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtVergiDairesi.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.txtVergiDairesi.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtVergiDairesi.Size = new System.Drawing.Size(337, 28);
			this.txtVergiDairesi.TabIndex = 5;
			// 
			// txtMail
			// 
			this.txtMail.Location = new System.Drawing.Point(93, 404);
			this.txtMail.Name = "txtMail";
			this.txtMail.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.txtMail.Properties.Appearance.Options.UseFont = true;
			this.txtMail.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
			this.txtMail.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
			this.txtMail.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtMail.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.txtMail.Size = new System.Drawing.Size(337, 28);
			this.txtMail.TabIndex = 12;
			// 
			// labelControl13
			// 
			this.labelControl13.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.labelControl13.Appearance.Options.UseFont = true;
			this.labelControl13.Location = new System.Drawing.Point(16, 407);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new System.Drawing.Size(44, 21);
			this.labelControl13.TabIndex = 36;
			this.labelControl13.Text = "E-Mail";
			// 
			// txtFax
			// 
			this.txtFax.Location = new System.Drawing.Point(93, 370);
			this.txtFax.Name = "txtFax";
			this.txtFax.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.txtFax.Properties.Appearance.Options.UseFont = true;
			this.txtFax.Properties.Appearance.Options.UseTextOptions = true;
			this.txtFax.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.txtFax.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
			this.txtFax.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
			this.txtFax.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtFax.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.txtFax.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtFax.Size = new System.Drawing.Size(141, 28);
			this.txtFax.TabIndex = 11;
			// 
			// labelControl9
			// 
			this.labelControl9.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.labelControl9.Appearance.Options.UseFont = true;
			this.labelControl9.Location = new System.Drawing.Point(16, 373);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(23, 21);
			this.labelControl9.TabIndex = 39;
			this.labelControl9.Text = "Fax";
			// 
			// txtCep
			// 
			this.txtCep.EditValue = "";
			this.txtCep.Location = new System.Drawing.Point(93, 336);
			this.txtCep.Name = "txtCep";
			this.txtCep.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.txtCep.Properties.Appearance.Options.UseFont = true;
			this.txtCep.Properties.Appearance.Options.UseTextOptions = true;
			this.txtCep.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.txtCep.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
			this.txtCep.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
			this.txtCep.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtCep.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.txtCep.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtCep.Size = new System.Drawing.Size(141, 28);
			this.txtCep.TabIndex = 8;
			// 
			// txtTel2
			// 
			this.txtTel2.Location = new System.Drawing.Point(289, 370);
			this.txtTel2.Name = "txtTel2";
			this.txtTel2.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.txtTel2.Properties.Appearance.Options.UseFont = true;
			this.txtTel2.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
			this.txtTel2.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
			this.txtTel2.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtTel2.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.txtTel2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtTel2.Properties.Mask.EditMask = "(\\d?\\d?\\d?) \\d\\d\\d-\\d\\d\\d\\d";
			this.txtTel2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
			this.txtTel2.Size = new System.Drawing.Size(141, 28);
			this.txtTel2.TabIndex = 10;
			// 
			// labelControl8
			// 
			this.labelControl8.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.labelControl8.Appearance.Options.UseFont = true;
			this.labelControl8.Location = new System.Drawing.Point(16, 339);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(55, 21);
			this.labelControl8.TabIndex = 32;
			this.labelControl8.Text = "Cep TEL";
			// 
			// labelControl19
			// 
			this.labelControl19.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.labelControl19.Appearance.Options.UseFont = true;
			this.labelControl19.Location = new System.Drawing.Point(16, 202);
			this.labelControl19.Name = "labelControl19";
			this.labelControl19.Size = new System.Drawing.Size(65, 21);
			this.labelControl19.TabIndex = 23;
			this.labelControl19.Text = "V. Dairesi";
			// 
			// txtTel1
			// 
			this.txtTel1.Location = new System.Drawing.Point(289, 336);
			this.txtTel1.Name = "txtTel1";
			this.txtTel1.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.txtTel1.Properties.Appearance.Options.UseFont = true;
			this.txtTel1.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
			this.txtTel1.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
			this.txtTel1.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtTel1.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.txtTel1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtTel1.Properties.Mask.EditMask = "(\\d?\\d?\\d?) \\d\\d\\d-\\d\\d\\d\\d";
			this.txtTel1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
			this.txtTel1.Size = new System.Drawing.Size(141, 28);
			this.txtTel1.TabIndex = 9;
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(93, 97);
			this.txtName.Name = "txtName";
			this.txtName.Properties.Appearance.BackColor = System.Drawing.Color.Gold;
			this.txtName.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.txtName.Properties.Appearance.Options.UseBackColor = true;
			this.txtName.Properties.Appearance.Options.UseFont = true;
			this.txtName.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
			this.txtName.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
			this.txtName.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtName.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.txtName.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtName.Size = new System.Drawing.Size(337, 28);
			this.txtName.TabIndex = 2;
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.labelControl1.Appearance.Options.UseFont = true;
			this.labelControl1.Location = new System.Drawing.Point(16, 101);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(55, 21);
			this.labelControl1.TabIndex = 21;
			this.labelControl1.Text = "Cari Adı";
			// 
			// labelControl7
			// 
			this.labelControl7.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.labelControl7.Appearance.Options.UseFont = true;
			this.labelControl7.Location = new System.Drawing.Point(242, 339);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(39, 21);
			this.labelControl7.TabIndex = 30;
			this.labelControl7.Text = "Tel -1";
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.labelControl2.Appearance.Options.UseFont = true;
			this.labelControl2.Location = new System.Drawing.Point(16, 67);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(59, 21);
			this.labelControl2.TabIndex = 9;
			this.labelControl2.Text = "Cari Kod";
			// 
			// labelControl21
			// 
			this.labelControl21.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.labelControl21.Appearance.Options.UseFont = true;
			this.labelControl21.Location = new System.Drawing.Point(16, 575);
			this.labelControl21.Name = "labelControl21";
			this.labelControl21.Size = new System.Drawing.Size(49, 21);
			this.labelControl21.TabIndex = 19;
			this.labelControl21.Text = "Durum";
			// 
			// labelControl4
			// 
			this.labelControl4.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.labelControl4.Appearance.Options.UseFont = true;
			this.labelControl4.Location = new System.Drawing.Point(16, 134);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(42, 21);
			this.labelControl4.TabIndex = 7;
			this.labelControl4.Text = "TCNO";
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.labelControl3.Appearance.Options.UseFont = true;
			this.labelControl3.Location = new System.Drawing.Point(16, 168);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(62, 21);
			this.labelControl3.TabIndex = 4;
			this.labelControl3.Text = "Vergi No";
			// 
			// txtTCNO
			// 
			this.txtTCNO.Location = new System.Drawing.Point(93, 131);
			this.txtTCNO.Name = "txtTCNO";
			this.txtTCNO.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.txtTCNO.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.txtTCNO.Properties.Appearance.Options.UseBackColor = true;
			this.txtTCNO.Properties.Appearance.Options.UseFont = true;
			this.txtTCNO.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
			this.txtTCNO.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
			this.txtTCNO.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtTCNO.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.txtTCNO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																							 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search)});
			this.txtTCNO.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtTCNO.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.txtTCNO.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.txtTCNO.Properties.Mask.EditMask = "\\d+(\\d)*";
			this.txtTCNO.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtTCNO.Properties.MaxLength = 11;
			this.txtTCNO.Size = new System.Drawing.Size(337, 30);
			this.txtTCNO.TabIndex = 3;
			this.txtTCNO.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtTCNO_ButtonClick);
			this.txtTCNO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTCNO_KeyDown);
			// 
			// txtVergiNo
			// 
			this.txtVergiNo.Location = new System.Drawing.Point(93, 165);
			this.txtVergiNo.Name = "txtVergiNo";
			this.txtVergiNo.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.txtVergiNo.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.txtVergiNo.Properties.Appearance.Options.UseBackColor = true;
			this.txtVergiNo.Properties.Appearance.Options.UseFont = true;
			this.txtVergiNo.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
			this.txtVergiNo.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
			this.txtVergiNo.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtVergiNo.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.txtVergiNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																							 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search)});
			this.txtVergiNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtVergiNo.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.txtVergiNo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.txtVergiNo.Properties.Mask.EditMask = "\\d+(\\d)*";
			this.txtVergiNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtVergiNo.Properties.MaxLength = 10;
			this.txtVergiNo.Size = new System.Drawing.Size(337, 30);
			this.txtVergiNo.TabIndex = 4;
			this.txtVergiNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtVergiNo_ButtonClick);
			this.txtVergiNo.EditValueChanged += new System.EventHandler(this.txtVergiNo_EditValueChanged);
			this.txtVergiNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVergiNo_KeyDown);
			// 
			// txtCode
			// 
			this.txtCode.Enabled = false;
			this.txtCode.Location = new System.Drawing.Point(93, 63);
			this.txtCode.Name = "txtCode";
			this.txtCode.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.txtCode.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.txtCode.Properties.Appearance.Options.UseBackColor = true;
			this.txtCode.Properties.Appearance.Options.UseFont = true;
			this.txtCode.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
			this.txtCode.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
			this.txtCode.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtCode.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.txtCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																							 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", 20, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.txtCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtCode.Size = new System.Drawing.Size(337, 28);
			this.txtCode.TabIndex = 1;
			this.txtCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCode_ButtonClick);
			this.txtCode.EditValueChanged += new System.EventHandler(this.txtCode_EditValueChanged);
			// 
			// iL_TABLEBindingSource
			// 
			this.iL_TABLEBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.IL_TABLE);
			// 
			// lookUNIT
			// 
			this.lookUNIT.Enabled = false;
			this.lookUNIT.Location = new System.Drawing.Point(242, 225);
			this.lookUNIT.Name = "lookUNIT";
			this.lookUNIT.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.lookUNIT.Properties.Appearance.Options.UseFont = true;
			this.lookUNIT.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
			this.lookUNIT.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
			this.lookUNIT.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.lookUNIT.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.lookUNIT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookUNIT.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UNIT", "Birim")});
			this.lookUNIT.Properties.DisplayMember = "UNIT";
			this.lookUNIT.Properties.NullText = "Birim Seçiniz";
			this.lookUNIT.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
			this.lookUNIT.Properties.ValueMember = "UNIT";

			this.lookUNIT.Size = new System.Drawing.Size(140, 28);
			this.lookUNIT.TabIndex = 7;
			// 
			// txtLimit
			// 
			this.txtLimit.EditValue = "0";
			this.txtLimit.Location = new System.Drawing.Point(90, 225);
			this.txtLimit.Name = "txtLimit";
			this.txtLimit.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtLimit.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.txtLimit.Properties.Appearance.Options.UseBackColor = true;
			this.txtLimit.Properties.Appearance.Options.UseFont = true;
			this.txtLimit.Properties.Appearance.Options.UseTextOptions = true;
			this.txtLimit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.txtLimit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
			this.txtLimit.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
			this.txtLimit.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtLimit.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.txtLimit.Properties.Mask.EditMask = "n2";
			this.txtLimit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtLimit.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtLimit.Size = new System.Drawing.Size(146, 28);
			this.txtLimit.TabIndex = 6;
			// 
			// labelControl20
			// 
			this.labelControl20.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.labelControl20.Appearance.Options.UseFont = true;
			this.labelControl20.Location = new System.Drawing.Point(11, 228);
			this.labelControl20.Name = "labelControl20";
			this.labelControl20.Size = new System.Drawing.Size(65, 21);
			this.labelControl20.TabIndex = 18;
			this.labelControl20.Text = "Limit (TL)";
			// 
			// groupControl2
			// 
			this.groupControl2.Controls.Add(this.labelControl38);
			this.groupControl2.Controls.Add(this.txtExternalCode);
			this.groupControl2.Controls.Add(this.labelControl37);
			this.groupControl2.Controls.Add(this.txtInvoiceNote);
			this.groupControl2.Controls.Add(this.txtExpDay);
			this.groupControl2.Controls.Add(this.labelControl36);
			this.groupControl2.Controls.Add(this.comboRG);
			this.groupControl2.Controls.Add(this.txtPostCode);
			this.groupControl2.Controls.Add(this.labelControl32);
			this.groupControl2.Controls.Add(this.BtnDetay2);
			this.groupControl2.Controls.Add(this.txtExtras4);
			this.groupControl2.Controls.Add(this.labelControl29);
			this.groupControl2.Controls.Add(this.txtExtras3);
			this.groupControl2.Controls.Add(this.labelControl30);
			this.groupControl2.Controls.Add(this.txtExtras2_2);
			this.groupControl2.Controls.Add(this.labelControl17);
			this.groupControl2.Controls.Add(this.txtExtras2_1);
			this.groupControl2.Controls.Add(this.labelControl18);
			this.groupControl2.Controls.Add(this.txtExtras1);
			this.groupControl2.Controls.Add(this.labelControl16);
			this.groupControl2.Controls.Add(this.txtExtras5);
			this.groupControl2.Controls.Add(this.checkBayiCansee);
			this.groupControl2.Controls.Add(this.checkEfatura);
			this.groupControl2.Controls.Add(this.txtKorY);
			this.groupControl2.Controls.Add(this.txtKorx);
			this.groupControl2.Controls.Add(this.labelControl27);
			this.groupControl2.Controls.Add(this.txtFaturaAdres);
			this.groupControl2.Controls.Add(this.lblFaturaAdres);
			this.groupControl2.Controls.Add(this.txtAdres);
			this.groupControl2.Controls.Add(this.labelControl25);
			this.groupControl2.Controls.Add(this.lookUlke);
			this.groupControl2.Controls.Add(this.labelControl15);
			this.groupControl2.Controls.Add(this.labelControl14);
			this.groupControl2.Controls.Add(this.lookIlce);
			this.groupControl2.Controls.Add(this.lookIl);
			this.groupControl2.Controls.Add(this.txtUyari);
			this.groupControl2.Controls.Add(this.labelControl24);
			this.groupControl2.Controls.Add(this.lookUNIT);
			this.groupControl2.Controls.Add(this.txtLimit);
			this.groupControl2.Controls.Add(this.labelControl20);
			this.groupControl2.Controls.Add(this.txtExplanation);
			this.groupControl2.Controls.Add(this.lblKod);
			this.groupControl2.Controls.Add(this.labelControl5);
			this.groupControl2.Controls.Add(this.txtSpecialCode);
			this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl2.Location = new System.Drawing.Point(0, 0);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new System.Drawing.Size(437, 652);
			this.groupControl2.TabIndex = 1;
			this.groupControl2.Text = "Detay";
			// 
			// labelControl38
			// 
			this.labelControl38.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.labelControl38.Appearance.Options.UseFont = true;
			this.labelControl38.Location = new System.Drawing.Point(11, 552);
			this.labelControl38.Name = "labelControl38";
			this.labelControl38.Size = new System.Drawing.Size(74, 21);
			this.labelControl38.TabIndex = 73;
			this.labelControl38.Text = "Muh Ek Kd";
			// 
			// txtExternalCode
			// 
			this.txtExternalCode.Location = new System.Drawing.Point(90, 549);
			this.txtExternalCode.Name = "txtExternalCode";
			this.txtExternalCode.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.txtExternalCode.Properties.Appearance.Options.UseFont = true;
			this.txtExternalCode.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
			this.txtExternalCode.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
			this.txtExternalCode.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtExternalCode.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.txtExternalCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtExternalCode.Size = new System.Drawing.Size(292, 28);
			this.txtExternalCode.TabIndex = 72;
			// 
			// labelControl37
			// 
			this.labelControl37.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.labelControl37.Appearance.Options.UseFont = true;
			this.labelControl37.Location = new System.Drawing.Point(11, 353);
			this.labelControl37.Name = "labelControl37";
			this.labelControl37.Size = new System.Drawing.Size(47, 21);
			this.labelControl37.TabIndex = 71;
			this.labelControl37.Text = "F Notu";
			// 
			// txtInvoiceNote
			// 
			this.txtInvoiceNote.Location = new System.Drawing.Point(90, 350);
			this.txtInvoiceNote.Name = "txtInvoiceNote";
			this.txtInvoiceNote.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.txtInvoiceNote.Properties.Appearance.Options.UseFont = true;
			this.txtInvoiceNote.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
			this.txtInvoiceNote.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
			this.txtInvoiceNote.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtInvoiceNote.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.txtInvoiceNote.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtInvoiceNote.Size = new System.Drawing.Size(292, 28);
			this.txtInvoiceNote.TabIndex = 70;
			// 
			// txtExpDay
			// 
			this.txtExpDay.EditValue = "0";
			this.txtExpDay.Location = new System.Drawing.Point(90, 584);
			this.txtExpDay.Name = "txtExpDay";
			this.txtExpDay.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtExpDay.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.txtExpDay.Properties.Appearance.Options.UseBackColor = true;
			this.txtExpDay.Properties.Appearance.Options.UseFont = true;
			this.txtExpDay.Properties.Appearance.Options.UseTextOptions = true;
			this.txtExpDay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.txtExpDay.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
			this.txtExpDay.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
			this.txtExpDay.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtExpDay.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.txtExpDay.Properties.Mask.EditMask = "n0";
			this.txtExpDay.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtExpDay.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtExpDay.Size = new System.Drawing.Size(146, 28);
			this.txtExpDay.TabIndex = 68;
			// 
			// labelControl36
			// 
			this.labelControl36.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.labelControl36.Appearance.Options.UseFont = true;
			this.labelControl36.Location = new System.Drawing.Point(11, 587);
			this.labelControl36.Name = "labelControl36";
			this.labelControl36.Size = new System.Drawing.Size(74, 21);
			this.labelControl36.TabIndex = 69;
			this.labelControl36.Text = "Vade(Gün)";
			// 
			// comboRG
			// 
			this.comboRG.EditValue = "R";
			this.comboRG.Location = new System.Drawing.Point(90, 519);
			this.comboRG.Name = "comboRG";
			this.comboRG.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.comboRG.Properties.Appearance.Options.UseFont = true;
			this.comboRG.Properties.Appearance.Options.UseTextOptions = true;
			this.comboRG.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.comboRG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboRG.Properties.Items.AddRange(new object[] {
			"R",
			"G"});
			this.comboRG.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboRG.Size = new System.Drawing.Size(110, 24);
			this.comboRG.TabIndex = 67;
			this.comboRG.SelectedIndexChanged += new System.EventHandler(this.comboRG_SelectedIndexChanged);
			// 
			// txtPostCode
			// 
			this.txtPostCode.Location = new System.Drawing.Point(90, 192);
			this.txtPostCode.Name = "txtPostCode";
			this.txtPostCode.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.txtPostCode.Properties.Appearance.Options.UseFont = true;
			this.txtPostCode.Properties.Appearance.Options.UseTextOptions = true;
			this.txtPostCode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.txtPostCode.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
			this.txtPostCode.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
			this.txtPostCode.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtPostCode.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.txtPostCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtPostCode.Size = new System.Drawing.Size(146, 28);
			this.txtPostCode.TabIndex = 5;
			// 
			// labelControl32
			// 
			this.labelControl32.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.labelControl32.Appearance.Options.UseFont = true;
			this.labelControl32.Location = new System.Drawing.Point(11, 195);
			this.labelControl32.Name = "labelControl32";
			this.labelControl32.Size = new System.Drawing.Size(69, 21);
			this.labelControl32.TabIndex = 66;
			this.labelControl32.Text = "Posta Kod";
			// 
			// BtnDetay2
			// 
			this.BtnDetay2.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
			this.BtnDetay2.Appearance.Options.UseFont = true;
			this.BtnDetay2.Location = new System.Drawing.Point(90, 618);
			this.BtnDetay2.Name = "BtnDetay2";
			this.BtnDetay2.Size = new System.Drawing.Size(292, 32);
			this.BtnDetay2.TabIndex = 19;
			this.BtnDetay2.Text = "Dış Muhasebeden Aktar";
			this.BtnDetay2.Visible = false;
			this.BtnDetay2.Click += new System.EventHandler(this.BtnDetay2_Click);
			// 
			// txtExtras4
			// 
			this.txtExtras4.Location = new System.Drawing.Point(283, 451);
			this.txtExtras4.Name = "txtExtras4";
			this.txtExtras4.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f);
			this.txtExtras4.Properties.Appearance.Options.UseFont = true;
			this.txtExtras4.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
			this.txtExtras4.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
			this.txtExtras4.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtExtras4.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.txtExtras4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtExtras4.Size = new System.Drawing.Size(99, 28);
			this.txtExtras4.TabIndex = 15;


			this.labelControl29.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.labelControl29.Appearance.Options.UseFont = true;
			this.labelControl29.Location = new System.Drawing.Point(206, 454);
			this.labelControl29.Name = "labelControl29";
			this.labelControl29.Size = new System.Drawing.Size(61, 21);
			this.labelControl29.TabIndex = 63;
			this.labelControl29.Text = "Oda Sicil";
			// 
			// txtExtras3
			// 
			this.txtExtras3.Location = new System.Drawing.Point(90, 451);
			this.txtExtras3.Name = "txtExtras3";
			this.txtExtras3.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f);
			this.txtExtras3.Properties.Appearance.Options.UseFont = true;
			this.txtExtras3.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
			this.txtExtras3.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
			this.txtExtras3.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtExtras3.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.txtExtras3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtExtras3.Size = new System.Drawing.Size(110, 28);
			this.txtExtras3.TabIndex = 14;


			this.labelControl30.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.labelControl30.Appearance.Options.UseFont = true;
			this.labelControl30.Location = new System.Drawing.Point(11, 454);
			this.labelControl30.Name = "labelControl30";
			this.labelControl30.Size = new System.Drawing.Size(49, 21);
			this.labelControl30.TabIndex = 61;
			this.labelControl30.Text = "Meslek";
			// 
			// txtExtras2_2
			// 
			this.txtExtras2_2.Location = new System.Drawing.Point(283, 417);
			this.txtExtras2_2.Name = "txtExtras2_2";
			this.txtExtras2_2.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.txtExtras2_2.Properties.Appearance.Options.UseFont = true;
			this.txtExtras2_2.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
			this.txtExtras2_2.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
			this.txtExtras2_2.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtExtras2_2.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.txtExtras2_2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtExtras2_2.Size = new System.Drawing.Size(99, 28);
			this.txtExtras2_2.TabIndex = 13;
			this.labelControl17.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.labelControl17.Appearance.Options.UseFont = true;
			this.labelControl17.Location = new System.Drawing.Point(206, 420);
			this.labelControl17.Name = "labelControl17";
			this.labelControl17.Size = new System.Drawing.Size(70, 21);
			this.labelControl17.TabIndex = 59;
			this.labelControl17.Text = "Doğm Yer";

			this.txtExtras2_1.Location = new System.Drawing.Point(90, 417);
			this.txtExtras2_1.Name = "txtExtras2_1";
			this.txtExtras2_1.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f);
			this.txtExtras2_1.Properties.Appearance.Options.UseFont = true;
			this.txtExtras2_1.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
			this.txtExtras2_1.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
			this.txtExtras2_1.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtExtras2_1.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.txtExtras2_1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtExtras2_1.Size = new System.Drawing.Size(110, 28);
			this.txtExtras2_1.TabIndex = 12;
			this.labelControl18.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.labelControl18.Appearance.Options.UseFont = true;
			this.labelControl18.Location = new System.Drawing.Point(11, 420);
			this.labelControl18.Name = "labelControl18";
			this.labelControl18.Size = new System.Drawing.Size(70, 21);
			this.labelControl18.TabIndex = 57;
			this.labelControl18.Text = "Doğm Trh";

			this.txtExtras1.Location = new System.Drawing.Point(283, 383);
			this.txtExtras1.Name = "txtExtras1";
			this.txtExtras1.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f);
			this.txtExtras1.Properties.Appearance.Options.UseFont = true;
			this.txtExtras1.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
			this.txtExtras1.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
			this.txtExtras1.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtExtras1.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.txtExtras1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtExtras1.Size = new System.Drawing.Size(99, 28);
			this.txtExtras1.TabIndex = 11;
			this.labelControl16.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.labelControl16.Appearance.Options.UseFont = true;
			this.labelControl16.Location = new System.Drawing.Point(206, 386);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Size = new System.Drawing.Size(61, 21);
			this.labelControl16.TabIndex = 55;
			this.labelControl16.Text = "Baba Adi";
			this.txtExtras5.Location = new System.Drawing.Point(90, 383);
			this.txtExtras5.Name = "txtExtras5";
			this.txtExtras5.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f);
			this.txtExtras5.Properties.Appearance.Options.UseFont = true;
			this.txtExtras5.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
			this.txtExtras5.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
			this.txtExtras5.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtExtras5.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.txtExtras5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtExtras5.Size = new System.Drawing.Size(110, 28);
			this.txtExtras5.TabIndex = 10;
			this.checkBayiCansee.Location = new System.Drawing.Point(206, 518);
			this.checkBayiCansee.Name = "checkBayiCansee";
			this.checkBayiCansee.Properties.Caption = "Bayiler Görebilir";
			this.checkBayiCansee.Size = new System.Drawing.Size(123, 20);
			this.checkBayiCansee.TabIndex = 17;
		}
	}
}
