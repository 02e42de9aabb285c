namespace RalreMex.Forms.Common.Extras
{
    partial class KvPayCreator
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KvPayCreator));
            this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pnl_B2bUser = new System.Windows.Forms.Panel();
            this.look_B2BUser = new DevExpress.XtraEditors.LookUpEdit();
            this.lookCardG = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Cur = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lock_amount = new DevExpress.XtraEditors.SvgImageBox();
            this.lock_com = new DevExpress.XtraEditors.SvgImageBox();
            this.lock_total = new DevExpress.XtraEditors.SvgImageBox();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radTak = new System.Windows.Forms.RadioButton();
            this.radTakPlus = new System.Windows.Forms.RadioButton();
            this.radFixed = new System.Windows.Forms.RadioButton();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.instanceBox = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.btnDirekt = new DevExpress.XtraEditors.SimpleButton();
            this.lookCurrency = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Expl = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Cur2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Total = new DevExpress.XtraEditors.TextEdit();
            this.txt_Amount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Comission = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ExRate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Eq = new DevExpress.XtraEditors.LabelControl();
            this.temp_unlock = new DevExpress.XtraEditors.SvgImageBox();
            this.temp_lock = new DevExpress.XtraEditors.SvgImageBox();
            this.instanceDTOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnl_Exrate = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.radAuto = new System.Windows.Forms.RadioButton();
            this.radMan = new System.Windows.Forms.RadioButton();
            this.cURRENCIESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).BeginInit();
            this.pnl_B2bUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.look_B2BUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookCardG.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lock_amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lock_com)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lock_total)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.instanceBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Expl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Total.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Comission.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ExRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.temp_unlock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.temp_lock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.instanceDTOBindingSource)).BeginInit();
            this.pnl_Exrate.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cURRENCIESBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonEdit1
            // 
            this.buttonEdit1.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonEdit1.Location = new System.Drawing.Point(0, 0);
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.buttonEdit1.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.buttonEdit1.Properties.Appearance.Options.UseFont = true;
            this.buttonEdit1.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.buttonEdit1.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.buttonEdit1.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.buttonEdit1.Properties.AppearanceFocused.Options.UseForeColor = true;
            editorButtonImageOptions1.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(18, 18);
            serializableAppearanceObject1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            serializableAppearanceObject1.Options.UseFont = true;
            this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "BUL", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.buttonEdit1.Properties.NullText = "Cari Seçiniz";
            this.buttonEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.buttonEdit1.Size = new System.Drawing.Size(595, 32);
            this.buttonEdit1.TabIndex = 31;
            this.buttonEdit1.EditValueChanged += new System.EventHandler(this.buttonEdit1_EditValueChanged);
            this.buttonEdit1.Click += new System.EventHandler(this.buttonEdit1_Click);
            // 
            // toolTipController1
            // 
            this.toolTipController1.InitialDelay = 100;
            this.toolTipController1.KeepWhileHovered = true;
            this.toolTipController1.ReshowDelay = 1;
            this.toolTipController1.Rounded = true;
            this.toolTipController1.ToolTipType = DevExpress.Utils.ToolTipType.Standard;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(3, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 21);
            this.labelControl2.TabIndex = 33;
            this.labelControl2.Text = "B2B Kullanıcısı";
            this.labelControl2.ToolTip = "Boş Bırakılabilir";
            this.labelControl2.ToolTipController = this.toolTipController1;
            this.labelControl2.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // pnl_B2bUser
            // 
            this.pnl_B2bUser.Controls.Add(this.labelControl2);
            this.pnl_B2bUser.Controls.Add(this.look_B2BUser);
            this.pnl_B2bUser.Enabled = false;
            this.pnl_B2bUser.Location = new System.Drawing.Point(3, 3);
            this.pnl_B2bUser.Name = "pnl_B2bUser";
            this.pnl_B2bUser.Size = new System.Drawing.Size(586, 33);
            this.pnl_B2bUser.TabIndex = 34;
            this.pnl_B2bUser.Visible = false;
            // 
            // look_B2BUser
            // 
            this.look_B2BUser.Location = new System.Drawing.Point(128, 3);
            this.look_B2BUser.Name = "look_B2BUser";
            this.look_B2BUser.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.look_B2BUser.Properties.Appearance.Options.UseFont = true;
            this.look_B2BUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_B2BUser.Properties.NullText = "";
            this.look_B2BUser.Size = new System.Drawing.Size(455, 26);
            this.look_B2BUser.TabIndex = 32;
            this.look_B2BUser.ToolTip = "Boş Bırakılabilir";
            this.look_B2BUser.ToolTipController = this.toolTipController1;
            this.look_B2BUser.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.look_B2BUser.EditValueChanged += new System.EventHandler(this.look_B2BUser_EditValueChanged);
            // 
            // lookCardG
            // 
            this.lookCardG.Location = new System.Drawing.Point(131, 39);
            this.lookCardG.Name = "lookCardG";
            this.lookCardG.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F);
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
            this.lookCardG.Size = new System.Drawing.Size(222, 26);
            this.lookCardG.TabIndex = 34;
            this.lookCardG.EditValueChanged += new System.EventHandler(this.lookCardG_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(6, 42);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(67, 21);
            this.labelControl3.TabIndex = 35;
            this.labelControl3.Text = "Cari Grup";
            // 
            // lbl_Cur
            // 
            this.lbl_Cur.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lbl_Cur.Appearance.Options.UseFont = true;
            this.lbl_Cur.Location = new System.Drawing.Point(360, 42);
            this.lbl_Cur.Name = "lbl_Cur";
            this.lbl_Cur.Size = new System.Drawing.Size(0, 21);
            this.lbl_Cur.TabIndex = 36;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnl_Exrate);
            this.panel1.Controls.Add(this.temp_lock);
            this.panel1.Controls.Add(this.temp_unlock);
            this.panel1.Controls.Add(this.lock_amount);
            this.panel1.Controls.Add(this.lock_com);
            this.panel1.Controls.Add(this.lock_total);
            this.panel1.Controls.Add(this.simpleButton3);
            this.panel1.Controls.Add(this.simpleButton2);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.progressPanel1);
            this.panel1.Controls.Add(this.instanceBox);
            this.panel1.Controls.Add(this.btnDirekt);
            this.panel1.Controls.Add(this.lookCurrency);
            this.panel1.Controls.Add(this.simpleButton1);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.txt_Expl);
            this.panel1.Controls.Add(this.labelControl10);
            this.panel1.Controls.Add(this.labelControl9);
            this.panel1.Controls.Add(this.lbl_Cur2);
            this.panel1.Controls.Add(this.labelControl8);
            this.panel1.Controls.Add(this.lbl_Cur);
            this.panel1.Controls.Add(this.txt_Total);
            this.panel1.Controls.Add(this.txt_Amount);
            this.panel1.Controls.Add(this.labelControl7);
            this.panel1.Controls.Add(this.labelControl6);
            this.panel1.Controls.Add(this.txt_Comission);
            this.panel1.Controls.Add(this.labelControl4);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.lookCardG);
            this.panel1.Controls.Add(this.pnl_B2bUser);
            this.panel1.Controls.Add(this.lbl_Eq);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Enabled = false;
            this.panel1.Location = new System.Drawing.Point(0, 32);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(595, 515);
            this.panel1.TabIndex = 37;
            // 
            // lock_amount
            // 
            this.lock_amount.Location = new System.Drawing.Point(131, 374);
            this.lock_amount.Name = "lock_amount";
            this.lock_amount.Size = new System.Drawing.Size(27, 27);
            this.lock_amount.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Stretch;
            this.lock_amount.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lock_amount.SvgImage")));
            this.lock_amount.TabIndex = 64;
            this.lock_amount.Text = "svgImageBox3";
            this.lock_amount.Click += new System.EventHandler(this.lock_amount_Click);
            // 
            // lock_com
            // 
            this.lock_com.Location = new System.Drawing.Point(131, 340);
            this.lock_com.Name = "lock_com";
            this.lock_com.Size = new System.Drawing.Size(27, 27);
            this.lock_com.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Stretch;
            this.lock_com.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lock_com.SvgImage")));
            this.lock_com.TabIndex = 63;
            this.lock_com.Click += new System.EventHandler(this.lock_com_Click);
            // 
            // lock_total
            // 
            this.lock_total.Location = new System.Drawing.Point(217, 408);
            this.lock_total.Name = "lock_total";
            this.lock_total.Size = new System.Drawing.Size(27, 27);
            this.lock_total.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Stretch;
            this.lock_total.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lock_total.SvgImage")));
            this.lock_total.TabIndex = 62;
            this.lock_total.Text = "svgImageBox1";
            this.lock_total.Click += new System.EventHandler(this.lock_total_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.Appearance.Options.UseTextOptions = true;
            this.simpleButton3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleButton3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton3.ImageOptions.SvgImage")));
            this.simpleButton3.Location = new System.Drawing.Point(6, 148);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(119, 30);
            this.simpleButton3.TabIndex = 61;
            this.simpleButton3.Text = "Seçimleri Kaldır";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Appearance.Options.UseTextOptions = true;
            this.simpleButton2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleButton2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton2.ImageOptions.SvgImage")));
            this.simpleButton2.Location = new System.Drawing.Point(6, 112);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(119, 30);
            this.simpleButton2.TabIndex = 60;
            this.simpleButton2.Text = "Hepsini Seç";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radTak);
            this.panel2.Controls.Add(this.radTakPlus);
            this.panel2.Controls.Add(this.radFixed);
            this.panel2.Location = new System.Drawing.Point(131, 308);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(418, 25);
            this.panel2.TabIndex = 59;
            // 
            // radTak
            // 
            this.radTak.AutoSize = true;
            this.radTak.Checked = true;
            this.radTak.Location = new System.Drawing.Point(2, 3);
            this.radTak.Name = "radTak";
            this.radTak.Size = new System.Drawing.Size(107, 17);
            this.radTak.TabIndex = 58;
            this.radTak.TabStop = true;
            this.radTak.Text = "Taksit Komisyonu";
            this.radTak.UseVisualStyleBackColor = true;
            this.radTak.CheckedChanged += new System.EventHandler(this.radTak_CheckedChanged);
            // 
            // radTakPlus
            // 
            this.radTakPlus.AutoSize = true;
            this.radTakPlus.Location = new System.Drawing.Point(221, 3);
            this.radTakPlus.Name = "radTakPlus";
            this.radTakPlus.Size = new System.Drawing.Size(193, 17);
            this.radTakPlus.TabIndex = 58;
            this.radTakPlus.Text = "Taksit Komisyonu + Sabit Komisyon";
            this.radTakPlus.UseVisualStyleBackColor = true;
            this.radTakPlus.CheckedChanged += new System.EventHandler(this.radTak_CheckedChanged);
            // 
            // radFixed
            // 
            this.radFixed.AutoSize = true;
            this.radFixed.Location = new System.Drawing.Point(118, 3);
            this.radFixed.Name = "radFixed";
            this.radFixed.Size = new System.Drawing.Size(97, 17);
            this.radFixed.TabIndex = 58;
            this.radFixed.Text = "Sabit Komisyon";
            this.radFixed.UseVisualStyleBackColor = true;
            this.radFixed.CheckedChanged += new System.EventHandler(this.radTak_CheckedChanged);
            // 
            // progressPanel1
            // 
            this.progressPanel1.AnimationSpeed = 6F;
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.progressPanel1.AppearanceCaption.Options.UseFont = true;
            this.progressPanel1.AppearanceDescription.ForeColor = System.Drawing.Color.Gray;
            this.progressPanel1.AppearanceDescription.Options.UseForeColor = true;
            this.progressPanel1.Caption = "Yükleniyor";
            this.progressPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.progressPanel1.Description = "Lütfen Bekleyin...";
            this.progressPanel1.LineAnimationElementHeight = 8;
            this.progressPanel1.Location = new System.Drawing.Point(149, 112);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(204, 122);
            this.progressPanel1.TabIndex = 38;
            this.progressPanel1.Visible = false;
            this.progressPanel1.WaitAnimationType = DevExpress.Utils.Animation.WaitingAnimatorType.Line;
            // 
            // instanceBox
            // 
            this.instanceBox.AppearanceSelected.BackColor = System.Drawing.Color.Gold;
            this.instanceBox.AppearanceSelected.Options.UseBackColor = true;
            this.instanceBox.DataSource = this.instanceDTOBindingSource;
            this.instanceBox.DisplayMember = "DisplayData";
            this.instanceBox.HorizontalScrollbar = true;
            this.instanceBox.Location = new System.Drawing.Point(131, 76);
            this.instanceBox.MultiColumn = true;
            this.instanceBox.Name = "instanceBox";
            this.instanceBox.Size = new System.Drawing.Size(458, 184);
            this.instanceBox.TabIndex = 56;
            this.instanceBox.ToolTip = "Sadece İşaretli Taksitler Ödeme Ekranında Görünür, Seçilen Taksit Taksit Ekrarnında Seçili Olarak Gelir";
            this.instanceBox.ToolTipController = this.toolTipController1;
            this.instanceBox.ValueMember = "Id";
            // 
            // btnDirekt
            // 
            this.btnDirekt.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.btnDirekt.Appearance.Options.UseFont = true;
            this.btnDirekt.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnDirekt.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDirekt.ImageOptions.SvgImage")));
            this.btnDirekt.Location = new System.Drawing.Point(316, 475);
            this.btnDirekt.Name = "btnDirekt";
            this.btnDirekt.Size = new System.Drawing.Size(279, 38);
            this.btnDirekt.TabIndex = 55;
            this.btnDirekt.Text = "Direkt Çekim";
            this.btnDirekt.Click += new System.EventHandler(this.btnDirekt_Click);
            // 
            // lookCurrency
            // 
            this.lookCurrency.Enabled = false;
            this.lookCurrency.Location = new System.Drawing.Point(425, 373);
            this.lookCurrency.Name = "lookCurrency";
            this.lookCurrency.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.lookCurrency.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lookCurrency.Properties.Appearance.Options.UseBackColor = true;
            this.lookCurrency.Properties.Appearance.Options.UseFont = true;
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
            this.lookCurrency.Size = new System.Drawing.Size(124, 28);
            this.lookCurrency.TabIndex = 54;
            this.lookCurrency.EditValueChanged += new System.EventHandler(this.lookCurrency_EditValueChanged);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton1.ImageOptions.SvgImage")));
            this.simpleButton1.Location = new System.Drawing.Point(0, 475);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(310, 38);
            this.simpleButton1.TabIndex = 50;
            this.simpleButton1.Text = "Bağlantı Oluştur";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(3, 444);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 21);
            this.labelControl1.TabIndex = 52;
            this.labelControl1.Text = "Açıklama";
            // 
            // txt_Expl
            // 
            this.txt_Expl.Location = new System.Drawing.Point(72, 441);
            this.txt_Expl.Name = "txt_Expl";
            this.txt_Expl.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txt_Expl.Properties.Appearance.Options.UseFont = true;
            this.txt_Expl.Size = new System.Drawing.Size(514, 28);
            this.txt_Expl.TabIndex = 51;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl10.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl10.Location = new System.Drawing.Point(439, 410);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(147, 21);
            this.labelControl10.TabIndex = 49;
            this.labelControl10.Text = " ₺ Tahsil Edilecektir";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl9.Location = new System.Drawing.Point(6, 410);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(181, 21);
            this.labelControl9.TabIndex = 48;
            this.labelControl9.Text = "İşlem Sonucu Kullanıcıdan";
            // 
            // lbl_Cur2
            // 
            this.lbl_Cur2.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lbl_Cur2.Appearance.Options.UseFont = true;
            this.lbl_Cur2.Location = new System.Drawing.Point(360, 376);
            this.lbl_Cur2.Name = "lbl_Cur2";
            this.lbl_Cur2.Size = new System.Drawing.Size(0, 21);
            this.lbl_Cur2.TabIndex = 47;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(6, 376);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(45, 21);
            this.labelControl8.TabIndex = 46;
            this.labelControl8.Text = "Miktar";
            // 
            // txt_Total
            // 
            this.txt_Total.EditValue = "0";
            this.txt_Total.Location = new System.Drawing.Point(249, 407);
            this.txt_Total.Name = "txt_Total";
            this.txt_Total.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txt_Total.Properties.Appearance.Options.UseFont = true;
            this.txt_Total.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Total.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_Total.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_Total.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txt_Total.Properties.MaskSettings.Set("mask", "n2");
            this.txt_Total.Size = new System.Drawing.Size(189, 28);
            this.txt_Total.TabIndex = 45;
            this.txt_Total.EditValueChanged += new System.EventHandler(this.txt_Total_EditValueChanged);
            // 
            // txt_Amount
            // 
            this.txt_Amount.EditValue = "0.000000";
            this.txt_Amount.Location = new System.Drawing.Point(164, 373);
            this.txt_Amount.Name = "txt_Amount";
            this.txt_Amount.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txt_Amount.Properties.Appearance.Options.UseFont = true;
            this.txt_Amount.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_Amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_Amount.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txt_Amount.Properties.MaskSettings.Set("mask", "N6");
            this.txt_Amount.Size = new System.Drawing.Size(255, 28);
            this.txt_Amount.TabIndex = 45;
            this.txt_Amount.EditValueChanged += new System.EventHandler(this.txt_Amount_EditValueChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(532, 342);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(13, 21);
            this.labelControl7.TabIndex = 44;
            this.labelControl7.Text = "%";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(6, 342);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(112, 21);
            this.labelControl6.TabIndex = 43;
            this.labelControl6.Text = "Komisyon Oranı";
            // 
            // txt_Comission
            // 
            this.txt_Comission.EditValue = "0.000000";
            this.txt_Comission.Enabled = false;
            this.txt_Comission.Location = new System.Drawing.Point(164, 339);
            this.txt_Comission.Name = "txt_Comission";
            this.txt_Comission.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txt_Comission.Properties.Appearance.Options.UseFont = true;
            this.txt_Comission.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Comission.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_Comission.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_Comission.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txt_Comission.Properties.MaskSettings.Set("mask", "N6");
            this.txt_Comission.Size = new System.Drawing.Size(362, 28);
            this.txt_Comission.TabIndex = 42;
            this.txt_Comission.EditValueChanged += new System.EventHandler(this.txt_Comission_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(6, 6);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(74, 21);
            this.labelControl5.TabIndex = 40;
            this.labelControl5.Text = "İşlem Kuru";
            // 
            // txt_ExRate
            // 
            this.txt_ExRate.EditValue = "0";
            this.txt_ExRate.Enabled = false;
            this.txt_ExRate.Location = new System.Drawing.Point(125, 3);
            this.txt_ExRate.Name = "txt_ExRate";
            this.txt_ExRate.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txt_ExRate.Properties.Appearance.Options.UseFont = true;
            this.txt_ExRate.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ExRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_ExRate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_ExRate.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txt_ExRate.Properties.MaskSettings.Set("mask", "n6");
            this.txt_ExRate.Size = new System.Drawing.Size(203, 28);
            this.txt_ExRate.TabIndex = 39;
            this.txt_ExRate.EditValueChanged += new System.EventHandler(this.txt_ExRate_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(6, 74);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(40, 21);
            this.labelControl4.TabIndex = 37;
            this.labelControl4.Text = "Taksit";
            // 
            // lbl_Eq
            // 
            this.lbl_Eq.Appearance.Font = new System.Drawing.Font("Segoe UI", 26F);
            this.lbl_Eq.Appearance.Options.UseFont = true;
            this.lbl_Eq.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Eq.Location = new System.Drawing.Point(192, 408);
            this.lbl_Eq.Name = "lbl_Eq";
            this.lbl_Eq.Size = new System.Drawing.Size(19, 23);
            this.lbl_Eq.TabIndex = 1;
            this.lbl_Eq.Text = "≅";
            // 
            // temp_unlock
            // 
            this.temp_unlock.Location = new System.Drawing.Point(555, 336);
            this.temp_unlock.Name = "temp_unlock";
            this.temp_unlock.Size = new System.Drawing.Size(27, 27);
            this.temp_unlock.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Stretch;
            this.temp_unlock.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("temp_unlock.SvgImage")));
            this.temp_unlock.TabIndex = 65;
            this.temp_unlock.Visible = false;
            // 
            // temp_lock
            // 
            this.temp_lock.Location = new System.Drawing.Point(555, 306);
            this.temp_lock.Name = "temp_lock";
            this.temp_lock.Size = new System.Drawing.Size(27, 27);
            this.temp_lock.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Stretch;
            this.temp_lock.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("temp_lock.SvgImage")));
            this.temp_lock.TabIndex = 66;
            this.temp_lock.Visible = false;
            // 
            // instanceDTOBindingSource
            // 
            this.instanceDTOBindingSource.DataSource = typeof(RalreMex.Data.Pay.KvPay.InstanceDTO);
            // 
            // pnl_Exrate
            // 
            this.pnl_Exrate.Controls.Add(this.panel4);
            this.pnl_Exrate.Controls.Add(this.txt_ExRate);
            this.pnl_Exrate.Controls.Add(this.labelControl5);
            this.pnl_Exrate.Location = new System.Drawing.Point(6, 269);
            this.pnl_Exrate.Name = "pnl_Exrate";
            this.pnl_Exrate.Size = new System.Drawing.Size(580, 33);
            this.pnl_Exrate.TabIndex = 67;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.radMan);
            this.panel4.Controls.Add(this.radAuto);
            this.panel4.Location = new System.Drawing.Point(340, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(148, 26);
            this.panel4.TabIndex = 40;
            // 
            // radAuto
            // 
            this.radAuto.AutoSize = true;
            this.radAuto.Checked = true;
            this.radAuto.Location = new System.Drawing.Point(3, 5);
            this.radAuto.Name = "radAuto";
            this.radAuto.Size = new System.Drawing.Size(68, 17);
            this.radAuto.TabIndex = 0;
            this.radAuto.TabStop = true;
            this.radAuto.Text = "Otomatik";
            this.radAuto.UseVisualStyleBackColor = true;
            this.radAuto.CheckedChanged += new System.EventHandler(this.radExRate_CheckedChanged);
            // 
            // radMan
            // 
            this.radMan.AutoSize = true;
            this.radMan.Location = new System.Drawing.Point(77, 5);
            this.radMan.Name = "radMan";
            this.radMan.Size = new System.Drawing.Size(59, 17);
            this.radMan.TabIndex = 0;
            this.radMan.Text = "Manuel";
            this.radMan.UseVisualStyleBackColor = true;
            // 
            // cURRENCIESBindingSource
            // 
            this.cURRENCIESBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.CURRENCIES);
            // 
            // KvPayCreator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(595, 547);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonEdit1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "KvPayCreator";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ödeme Oluşturma";
            this.Load += new System.EventHandler(this.PayCreator_Load);
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).EndInit();
            this.pnl_B2bUser.ResumeLayout(false);
            this.pnl_B2bUser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.look_B2BUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookCardG.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lock_amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lock_com)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lock_total)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.instanceBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Expl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Total.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Comission.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ExRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.temp_unlock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.temp_lock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.instanceDTOBindingSource)).EndInit();
            this.pnl_Exrate.ResumeLayout(false);
            this.pnl_Exrate.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cURRENCIESBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private System.Windows.Forms.Panel pnl_B2bUser;
        private DevExpress.XtraEditors.LookUpEdit lookCardG;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lbl_Cur;
        private DevExpress.XtraEditors.LookUpEdit look_B2BUser;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txt_ExRate;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txt_Comission;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl lbl_Cur2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txt_Total;
        private DevExpress.XtraEditors.LabelControl lbl_Eq;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_Expl;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraEditors.LookUpEdit lookCurrency;
        public System.Windows.Forms.BindingSource cURRENCIESBindingSource;
        public DevExpress.XtraEditors.TextEdit txt_Amount;
        private DevExpress.XtraEditors.SimpleButton btnDirekt;
        private DevExpress.XtraEditors.CheckedListBoxControl instanceBox;
        private System.Windows.Forms.BindingSource instanceDTOBindingSource;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton radTak;
        private System.Windows.Forms.RadioButton radTakPlus;
        private System.Windows.Forms.RadioButton radFixed;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SvgImageBox lock_amount;
        private DevExpress.XtraEditors.SvgImageBox lock_com;
        private DevExpress.XtraEditors.SvgImageBox lock_total;
        private DevExpress.XtraEditors.SvgImageBox temp_lock;
        private DevExpress.XtraEditors.SvgImageBox temp_unlock;
        private System.Windows.Forms.Panel pnl_Exrate;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton radMan;
        private System.Windows.Forms.RadioButton radAuto;
    }
}
