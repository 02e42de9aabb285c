using System;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Price.Baglanti {
    public partial class BaglantiEkle : DevExpress.XtraEditors.XtraForm {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaglantiEkle));
            this.txtTeminSuresi.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTeminSuresi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTeminSuresi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTeminSuresi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtTeminSuresi.Size = new System.Drawing.Size(365, 28);
            this.txtTeminSuresi.TabIndex = 2;
            this.txtTeminSuresi.EditValueChanged += new System.EventHandler(this.txtTeminSuresi_EditValueChanged);
            this.txtTeminSuresi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboPriceModel_KeyDown);
            // 
            // comboVadeTipi
            // 
            this.comboVadeTipi.Location = new System.Drawing.Point(635, 120);
            this.comboVadeTipi.Name = "comboVadeTipi";
            this.comboVadeTipi.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboVadeTipi.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.comboVadeTipi.Properties.Appearance.Options.UseFont = true;
            this.comboVadeTipi.Properties.Appearance.Options.UseForeColor = true;
            this.comboVadeTipi.Properties.Appearance.Options.UseTextOptions = true;
            this.comboVadeTipi.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comboVadeTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboVadeTipi.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.comboVadeTipi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboVadeTipi.Size = new System.Drawing.Size(85, 28);
            this.comboVadeTipi.TabIndex = 5;
            this.comboVadeTipi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboPriceModel_KeyDown);
            // 
            // textEdit1
            // 
            this.textEdit1.EditValue = "Yakında";
            this.textEdit1.Enabled = false;
            this.textEdit1.Location = new System.Drawing.Point(120, 81);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Size = new System.Drawing.Size(365, 28);
            this.textEdit1.TabIndex = 1;
            this.textEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboPriceModel_KeyDown);
            // 
            // labelControl32
            // 
            this.labelControl32.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl32.Appearance.Options.UseFont = true;
            this.labelControl32.Location = new System.Drawing.Point(19, 84);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(81, 21);
            this.labelControl32.TabIndex = 102;
            this.labelControl32.Text = "Çıkış Adresi";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Location = new System.Drawing.Point(534, 123);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(64, 21);
            this.labelControl16.TabIndex = 45;
            this.labelControl16.Text = "Vade Tipi";
            // 
            // comboDeliveryType
            // 
            this.comboDeliveryType.Location = new System.Drawing.Point(804, 120);
            this.comboDeliveryType.Name = "comboDeliveryType";
            this.comboDeliveryType.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.comboDeliveryType.Properties.Appearance.Options.UseFont = true;
            this.comboDeliveryType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboDeliveryType.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.comboDeliveryType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboDeliveryType.Size = new System.Drawing.Size(196, 28);
            this.comboDeliveryType.TabIndex = 6;
            this.comboDeliveryType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboPriceModel_KeyDown);
            // 
            // txtVadeGun
            // 
            this.txtVadeGun.EditValue = "0";
            this.txtVadeGun.Location = new System.Drawing.Point(635, 77);
            this.txtVadeGun.Name = "txtVadeGun";
            this.txtVadeGun.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtVadeGun.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtVadeGun.Properties.Appearance.Options.UseBackColor = true;
            this.txtVadeGun.Properties.Appearance.Options.UseFont = true;
            this.txtVadeGun.Properties.Appearance.Options.UseTextOptions = true;
            this.txtVadeGun.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtVadeGun.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtVadeGun.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtVadeGun.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtVadeGun.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtVadeGun.Properties.Mask.EditMask = "n0";
            this.txtVadeGun.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtVadeGun.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtVadeGun.Size = new System.Drawing.Size(85, 28);
            this.txtVadeGun.TabIndex = 3;
            this.txtVadeGun.EditValueChanged += new System.EventHandler(this.txtVadeGun_EditValueChanged);
            this.txtVadeGun.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboPriceModel_KeyDown);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(728, 123);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(58, 21);
            this.labelControl9.TabIndex = 95;
            this.labelControl9.Text = "Teslimat";
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl31.Appearance.Options.UseFont = true;
            this.labelControl31.Location = new System.Drawing.Point(728, 78);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(62, 21);
            this.labelControl31.TabIndex = 100;
            this.labelControl31.Text = "Vade Trh";
            // 
            // lookWareHouse
            // 
            this.lookWareHouse.Location = new System.Drawing.Point(120, 38);
            this.lookWareHouse.Name = "lookWareHouse";
            this.lookWareHouse.Properties.Appearance.BackColor = System.Drawing.Color.Gold;
            this.lookWareHouse.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lookWareHouse.Properties.Appearance.Options.UseBackColor = true;
            this.lookWareHouse.Properties.Appearance.Options.UseFont = true;
            this.lookWareHouse.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.lookWareHouse.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.lookWareHouse.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.lookWareHouse.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.lookWareHouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookWareHouse.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WAREHOUSE", "Tür")});
            this.lookWareHouse.Properties.DataSource = this.wAREHOUSESBindingSource;
            this.lookWareHouse.Properties.DisplayMember = "WAREHOUSE";
            this.lookWareHouse.Properties.NullText = "Depo Seçiniz";
            this.lookWareHouse.Properties.ValueMember = "ID";
            this.lookWareHouse.Size = new System.Drawing.Size(365, 28);
            this.lookWareHouse.TabIndex = 0;
            this.lookWareHouse.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboPriceModel_KeyDown);
            // 
            // wAREHOUSESBindingSource
            // 
            this.wAREHOUSESBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.WAREHOUSES);
            // 
            // txtVadeDate
            // 
            this.txtVadeDate.EditValue = null;
            this.txtVadeDate.Location = new System.Drawing.Point(804, 77);
            this.txtVadeDate.Name = "txtVadeDate";
            this.txtVadeDate.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.txtVadeDate.Properties.Appearance.Options.UseFont = true;
            this.txtVadeDate.Properties.Appearance.Options.UseTextOptions = true;
            this.txtVadeDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtVadeDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtVadeDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtVadeDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtVadeDate.Size = new System.Drawing.Size(196, 28);
            this.txtVadeDate.TabIndex = 4;
            this.txtVadeDate.EditValueChanged += new System.EventHandler(this.txtVadeDate_EditValueChanged);
            this.txtVadeDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboPriceModel_KeyDown);
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl29.Appearance.Options.UseFont = true;
            this.labelControl29.Location = new System.Drawing.Point(19, 41);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(37, 21);
            this.labelControl29.TabIndex = 97;
            this.labelControl29.Text = "Depo";
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl30.Appearance.Options.UseFont = true;
            this.labelControl30.Location = new System.Drawing.Point(534, 80);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(68, 21);
            this.labelControl30.TabIndex = 99;
            this.labelControl30.Text = "Vade Gün";
            // 
            // groupControl8
            // 
            this.groupControl8.Controls.Add(this.txtOrderNo);
            this.groupControl8.Controls.Add(this.labelControl35);
            this.groupControl8.Controls.Add(this.txtBaglantiAdi);
            this.groupControl8.Controls.Add(this.txtEX2);
            this.groupControl8.Controls.Add(this.labelControl4);
            this.groupControl8.Controls.Add(this.labelControl6);
            this.groupControl8.Controls.Add(this.comboPriceModel);
            this.groupControl8.Controls.Add(this.labelControl19);
            this.groupControl8.Location = new System.Drawing.Point(13, 161);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new System.Drawing.Size(688, 184);
            this.groupControl8.TabIndex = 1;
            this.groupControl8.Text = "Detay";
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.Location = new System.Drawing.Point(120, 138);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.txtOrderNo.Properties.Appearance.Options.UseFont = true;
            this.txtOrderNo.Size = new System.Drawing.Size(543, 28);
            this.txtOrderNo.TabIndex = 3;
            this.txtOrderNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboPriceModel_KeyDown);
            // 
            // labelControl35
            // 
            this.labelControl35.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl35.Appearance.Options.UseFont = true;
            this.labelControl35.Location = new System.Drawing.Point(19, 141);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(72, 21);
            this.labelControl35.TabIndex = 31;
            this.labelControl35.Text = "Sipariş No";
            // 
            // txtBaglantiAdi
            // 
            this.txtBaglantiAdi.Location = new System.Drawing.Point(120, 70);
            this.txtBaglantiAdi.Name = "txtBaglantiAdi";
            this.txtBaglantiAdi.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.txtBaglantiAdi.Properties.Appearance.Options.UseFont = true;
            this.txtBaglantiAdi.Size = new System.Drawing.Size(543, 28);
            this.txtBaglantiAdi.TabIndex = 1;
            this.txtBaglantiAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboPriceModel_KeyDown);
            // 
            // txtEX2
            // 
            this.txtEX2.Location = new System.Drawing.Point(120, 104);
            this.txtEX2.Name = "txtEX2";
            this.txtEX2.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.txtEX2.Properties.Appearance.Options.UseFont = true;
            this.txtEX2.Size = new System.Drawing.Size(543, 28);
            this.txtEX2.TabIndex = 2;
            this.txtEX2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboPriceModel_KeyDown);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(19, 73);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(40, 21);
            this.labelControl4.TabIndex = 28;
            this.labelControl4.Text = "Detay";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(19, 107);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(63, 21);
            this.labelControl6.TabIndex = 29;
            this.labelControl6.Text = "Açıklama";
            // 
            // comboPriceModel
            // 
            this.comboPriceModel.EditValue = "Satış";
            this.comboPriceModel.Enabled = false;
            this.comboPriceModel.Location = new System.Drawing.Point(120, 36);
            this.comboPriceModel.Name = "comboPriceModel";
            this.comboPriceModel.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.comboPriceModel.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboPriceModel.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.comboPriceModel.Properties.Appearance.Options.UseBackColor = true;
            this.comboPriceModel.Properties.Appearance.Options.UseFont = true;
            this.comboPriceModel.Properties.Appearance.Options.UseForeColor = true;
            this.comboPriceModel.Properties.Appearance.Options.UseTextOptions = true;
            this.comboPriceModel.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comboPriceModel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboPriceModel.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.comboPriceModel.Properties.Items.AddRange(new object[] {
            "Satış",
            "Satınalma"});
            this.comboPriceModel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboPriceModel.Size = new System.Drawing.Size(543, 28);
            this.comboPriceModel.TabIndex = 0;
            this.comboPriceModel.SelectedIndexChanged += new System.EventHandler(this.comboPriceModel_SelectedIndexChanged);
            this.comboPriceModel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboPriceModel_KeyDown);
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Location = new System.Drawing.Point(19, 39);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(21, 21);
            this.labelControl19.TabIndex = 15;
            this.labelControl19.Text = "Tip";
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.buttonEdit1);
            this.groupControl7.Controls.Add(this.lookCardG);
            this.groupControl7.Controls.Add(this.lookupUser);
            this.groupControl7.Controls.Add(this.labelControl33);
            this.groupControl7.Controls.Add(this.txtCardCode);
            this.groupControl7.Location = new System.Drawing.Point(13, 38);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(688, 117);
            this.groupControl7.TabIndex = 0;
            this.groupControl7.Text = "Cari";
            // 
            // buttonEdit1
            // 
            this.buttonEdit1.Location = new System.Drawing.Point(19, 36);
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.buttonEdit1.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.buttonEdit1.Properties.Appearance.Options.UseFont = true;
            this.buttonEdit1.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.buttonEdit1.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.buttonEdit1.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.buttonEdit1.Properties.AppearanceFocused.Options.UseForeColor = true;
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions ımageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            ımageOptions3.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            ımageOptions3.SvgImageSize = new System.Drawing.Size(18, 18);
            serializableAppearanceObject1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            serializableAppearanceObject1.Options.UseFont = true;
            this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "BUL", -1, true, true, false, ımageOptions3, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.buttonEdit1.Properties.NullText = "Cari Seçiniz";
            this.buttonEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.buttonEdit1.Size = new System.Drawing.Size(644, 26);
            this.buttonEdit1.TabIndex = 0;
            this.buttonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick);
            this.buttonEdit1.Click += new System.EventHandler(this.buttonEdit1_Click);
            this.buttonEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonEdit1_KeyDown);
            // 
            // lookCardG
            // 
            this.lookCardG.Location = new System.Drawing.Point(18, 78);
            this.lookCardG.Name = "lookCardG";
            this.lookCardG.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lookCardG.Properties.Appearance.Options.UseFont = true;
            this.lookCardG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookCardG.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EX1", "Açıklama"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("COD", "Kod"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CURRENCIES.CURRENCYNAME", "Döviz")});
            this.lookCardG.Properties.DisplayMember = "COD";
            this.lookCardG.Properties.NullText = "";
            this.lookCardG.Properties.ValueMember = "ID";
            this.lookCardG.Size = new System.Drawing.Size(190, 24);
            this.lookCardG.TabIndex = 1;
            this.lookCardG.EditValueChanged += new System.EventHandler(this.lookCardG_EditValueChanged);
            this.lookCardG.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboPriceModel_KeyDown);
            // 
            // lookupUser
            // 
            this.lookupUser.Location = new System.Drawing.Point(503, 76);
            this.lookupUser.Name = "lookupUser";
            this.lookupUser.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lookupUser.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lookupUser.Properties.Appearance.Options.UseBackColor = true;
            this.lookupUser.Properties.Appearance.Options.UseFont = true;
            this.lookupUser.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.lookupUser.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.lookupUser.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.lookupUser.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.lookupUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupUser.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USERNAME", "Düzenleyen"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MAIL", "Mail")});
            this.lookupUser.Properties.DataSource = this.uSERSBindingSource;
            this.lookupUser.Properties.DisplayMember = "USERNAME";
            this.lookupUser.Properties.NullText = "Personel Seçiniz";
            this.lookupUser.Properties.ValueMember = "ID";
            this.lookupUser.Size = new System.Drawing.Size(163, 28);
            this.lookupUser.TabIndex = 3;
            this.lookupUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboPriceModel_KeyDown);
            // 
            // uSERSBindingSource
            // 
            this.uSERSBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.USERS);
            // 
            // labelControl33
            // 
            this.labelControl33.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl33.Appearance.Options.UseFont = true;
            this.labelControl33.Location = new System.Drawing.Point(443, 79);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(54, 21);
            this.labelControl33.TabIndex = 103;
            this.labelControl33.Text = "Plasiyer";
            // 
            // txtCardCode
            // 
            this.txtCardCode.Enabled = false;
            this.txtCardCode.Location = new System.Drawing.Point(214, 78);
            this.txtCardCode.Name = "txtCardCode";
            this.txtCardCode.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtCardCode.Properties.Appearance.Options.UseFont = true;
            this.txtCardCode.Size = new System.Drawing.Size(214, 24);
            this.txtCardCode.TabIndex = 2;
            this.txtCardCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboPriceModel_KeyDown);
            // 
            // comboAktif
            // 
            this.comboAktif.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.comboAktif.Location = new System.Drawing.Point(2, 585);
            this.comboAktif.Name = "comboAktif";
            this.comboAktif.Properties.Appearance.BackColor = System.Drawing.Color.DarkGreen;
            this.comboAktif.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboAktif.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.comboAktif.Properties.Appearance.Options.UseBackColor = true;
            this.comboAktif.Properties.Appearance.Options.UseFont = true;
            this.comboAktif.Properties.Appearance.Options.UseForeColor = true;
            this.comboAktif.Properties.Appearance.Options.UseTextOptions = true;
            this.comboAktif.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comboAktif.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboAktif.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.comboAktif.Properties.ReadOnly = true;
            this.comboAktif.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboAktif.Size = new System.Drawing.Size(1269, 28);
            this.comboAktif.TabIndex = 11;
            this.comboAktif.SelectedIndexChanged += new System.EventHandler(this.comboAktif_SelectedIndexChanged);
            // 
            // groupControl11
            // 
            this.groupControl11.Controls.Add(this.labelControl3);
            this.groupControl11.Controls.Add(this.txtPrice);
            this.groupControl11.Controls.Add(this.labelControl20);
            this.groupControl11.Controls.Add(this.checkStokLimit);
            this.groupControl11.Controls.Add(this.txtCredit);
            this.groupControl11.Controls.Add(this.txtTonaj);
            this.groupControl11.Controls.Add(this.labelControl8);
            this.groupControl11.Controls.Add(this.txtCurrencyRate);
            this.groupControl11.Controls.Add(this.lblKur);
            this.groupControl11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl11.Location = new System.Drawing.Point(2, 505);
            this.groupControl11.Name = "groupControl11";
            this.groupControl11.Size = new System.Drawing.Size(1269, 108);
            this.groupControl11.TabIndex = 1;
            this.groupControl11.Text = "Miktar / Döviz / Kur";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(576, 37);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(95, 21);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Tutar (KDV D)";
            // 
            // txtPrice
            // 
            this.txtPrice.EditValue = "0";
            this.txtPrice.Location = new System.Drawing.Point(690, 34);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPrice.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtPrice.Properties.Appearance.Options.UseBackColor = true;
            this.txtPrice.Properties.Appearance.Options.UseFont = true;
            this.txtPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtPrice.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtPrice.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtPrice.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtPrice.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtPrice.Properties.Mask.EditMask = "n3";
            this.txtPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPrice.Size = new System.Drawing.Size(342, 28);
            this.txtPrice.TabIndex = 2;
            this.txtPrice.EditValueChanged += new System.EventHandler(this.txtPrice_EditValueChanged);
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Location = new System.Drawing.Point(576, 71);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(95, 21);
            this.labelControl20.TabIndex = 18;
            this.labelControl20.Text = "Kredi (KDV D)";
            // 
            // checkStokLimit
            // 
            this.checkStokLimit.EditValue = true;
            this.checkStokLimit.Location = new System.Drawing.Point(25, 68);
            this.checkStokLimit.Name = "checkStokLimit";
            this.checkStokLimit.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.checkStokLimit.Properties.Appearance.Options.UseFont = true;
            this.checkStokLimit.Properties.Caption = "Stok Limiti Kullan";
            this.checkStokLimit.Size = new System.Drawing.Size(200, 29);
            this.checkStokLimit.TabIndex = 5;
            // 
            // txtCredit
            // 
            this.txtCredit.EditValue = "0";
            this.txtCredit.Location = new System.Drawing.Point(690, 68);
            this.txtCredit.Name = "txtCredit";
            this.txtCredit.Properties.Appearance.BackColor = System.Drawing.Color.Orange;
            this.txtCredit.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtCredit.Properties.Appearance.Options.UseBackColor = true;
            this.txtCredit.Properties.Appearance.Options.UseFont = true;
            this.txtCredit.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCredit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtCredit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtCredit.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtCredit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtCredit.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtCredit.Properties.Mask.EditMask = "n2";
            this.txtCredit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCredit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtCredit.Size = new System.Drawing.Size(342, 28);
            this.txtCredit.TabIndex = 3;
            this.txtCredit.ToolTip = "Kredi ; Müşterinin Toplam Bağlantı limiti aşıldığında ek olarak nekadar (-) duru" +
    "ma düşeceğini belirler";
            // 
            // txtTonaj
            // 
            this.txtTonaj.EditValue = "0";
            this.txtTonaj.Location = new System.Drawing.Point(139, 34);
            this.txtTonaj.Name = "txtTonaj";
            this.txtTonaj.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtTonaj.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI Black", 12F, System.Drawing.FontStyle.Bold);
            this.txtTonaj.Properties.Appearance.Options.UseBackColor = true;
            this.txtTonaj.Properties.Appearance.Options.UseFont = true;
            this.txtTonaj.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTonaj.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTonaj.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtTonaj.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtTonaj.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtTonaj.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtTonaj.Properties.Mask.EditMask = "n3";
            this.txtTonaj.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTonaj.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTonaj.Size = new System.Drawing.Size(136, 28);
            this.txtTonaj.TabIndex = 4;
            this.txtTonaj.EditValueChanged += new System.EventHandler(this.txtTonaj_EditValueChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(25, 37);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(80, 21);
            this.labelControl8.TabIndex = 33;
            this.labelControl8.Text = "Stok Miktar";
            // 
            // txtCurrencyRate
            // 
            this.txtCurrencyRate.EditValue = "0";
            this.txtCurrencyRate.Location = new System.Drawing.Point(344, 34);
            this.txtCurrencyRate.Name = "txtCurrencyRate";
            this.txtCurrencyRate.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCurrencyRate.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtCurrencyRate.Properties.Appearance.Options.UseBackColor = true;
            this.txtCurrencyRate.Properties.Appearance.Options.UseFont = true;
            this.txtCurrencyRate.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCurrencyRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtCurrencyRate.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtCurrencyRate.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtCurrencyRate.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtCurrencyRate.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtCurrencyRate.Properties.Mask.EditMask = "n6";
            this.txtCurrencyRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCurrencyRate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtCurrencyRate.Size = new System.Drawing.Size(181, 28);
            this.txtCurrencyRate.TabIndex = 1;
            // 
            // lblKur
            // 
            this.lblKur.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblKur.Appearance.Options.UseFont = true;
            this.lblKur.Location = new System.Drawing.Point(296, 37);
            this.lblKur.Name = "lblKur";
            this.lblKur.Size = new System.Drawing.Size(24, 21);
            this.lblKur.TabIndex = 4;
            this.lblKur.Text = "Kur";
            // 
            // lookCurrency
            // 
            this.lookCurrency.Location = new System.Drawing.Point(59, 7);
            this.lookCurrency.Name = "lookCurrency";
            this.lookCurrency.Properties.Appearance.BackColor = System.Drawing.Color.Red;
            this.lookCurrency.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI Black", 12F, System.Drawing.FontStyle.Bold);
            this.lookCurrency.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.lookCurrency.Properties.Appearance.Options.UseBackColor = true;
            this.lookCurrency.Properties.Appearance.Options.UseFont = true;
            this.lookCurrency.Properties.Appearance.Options.UseForeColor = true;
            this.lookCurrency.Properties.Appearance.Options.UseTextOptions = true;
            this.lookCurrency.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lookCurrency.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.lookCurrency.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.lookCurrency.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.lookCurrency.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.lookCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookCurrency.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CURRENCYNAME", "Birim")});
            this.lookCurrency.Properties.DataSource = this.cURRENCIESBindingSource;
            this.lookCurrency.Properties.DisplayMember = "CURRENCYNAME";
            this.lookCurrency.Properties.NullText = "Birim Seçiniz";
            this.lookCurrency.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookCurrency.Properties.ValueMember = "ID";
            this.lookCurrency.Size = new System.Drawing.Size(154, 28);
            this.lookCurrency.TabIndex = 0;
            this.lookCurrency.EditValueChanged += new System.EventHandler(this.lookCurrency_EditValueChanged);
            // 
            // cURRENCIESBindingSource
            // 
            this.cURRENCIESBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.CURRENCIES);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(5, 10);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(39, 21);
            this.labelControl5.TabIndex = 23;
            this.labelControl5.Text = "Döviz";
            // 
            // btnKaydet
            // 
            this.btnKaydet.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKaydet.Appearance.Options.UseFont = true;
            this.btnKaydet.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnKaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnKaydet.ImageOptions.SvgImage")));
            this.btnKaydet.Location = new System.Drawing.Point(0, 644);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(1273, 39);
            this.btnKaydet.TabIndex = 0;
            this.btnKaydet.Text = "Kaydet - F2";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // cARDSBindingSource
            // 
            this.cARDSBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.CARDS);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            //
            // backgroundWorkerSave
            //
            this.backgroundWorkerSave.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerSave_DoWork);
            this.backgroundWorkerSave.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerSave_RunWorkerCompleted);
        }

        #endregion
    }
}
