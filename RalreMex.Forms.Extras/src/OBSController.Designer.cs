namespace RalreMex.Forms.Extras
{
    partial class OBSController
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OBSController));
            this.panel1 = new System.Windows.Forms.Panel();
            this.mainControls = new System.Windows.Forms.Panel();
            this.btn_IadeGzt = new DevExpress.XtraEditors.SimpleButton();
            this.btn_PickNew = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Refresh = new DevExpress.XtraEditors.SimpleButton();
            this.pnl_Controls = new System.Windows.Forms.Panel();
            this.btn_Preview = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Captions = new DevExpress.XtraEditors.SimpleButton();
            this.pnl_MainBtns = new System.Windows.Forms.Panel();
            this.btn_Fis = new DevExpress.XtraEditors.SimpleButton();
            this.btn_MalName = new DevExpress.XtraEditors.SimpleButton();
            this.btn_MalCode = new DevExpress.XtraEditors.SimpleButton();
            this.btn_CompCode = new DevExpress.XtraEditors.SimpleButton();
            this.cmb_CompName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btn_CompName = new DevExpress.XtraEditors.SimpleButton();
            this.cmb_CompCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_MalName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btn_Mik = new DevExpress.XtraEditors.SimpleButton();
            this.cmb_MalCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_fis = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_Mik = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_Caps = new System.Windows.Forms.NumericUpDown();
            this.lst_Magazas = new DevExpress.XtraEditors.ListBoxControl();
            this.btn_Accept = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pnl_Load = new System.Windows.Forms.Panel();
            this.btn_Browse = new DevExpress.XtraEditors.SimpleButton();
            this.txt_Browse = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btn_LoadFile = new DevExpress.XtraEditors.SimpleButton();
            this.obsBrowser = new CefSharp.WinForms.ChromiumWebBrowser();
            this.openRapor = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            this.pnl_Grid = new System.Windows.Forms.Panel();
            this.excelGridControl = new DevExpress.XtraGrid.GridControl();
            this.excelGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.loadPanel = new DevExpress.XtraWaitForm.ProgressPanel();
            this.panel1.SuspendLayout();
            this.mainControls.SuspendLayout();
            this.pnl_Controls.SuspendLayout();
            this.pnl_MainBtns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_CompName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_CompCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_MalName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_MalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_fis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Mik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Caps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lst_Magazas)).BeginInit();
            this.pnl_Load.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Browse.Properties)).BeginInit();
            this.pnl_Grid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.excelGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.excelGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.mainControls);
            this.panel1.Controls.Add(this.btn_PickNew);
            this.panel1.Controls.Add(this.btn_Refresh);
            this.panel1.Controls.Add(this.pnl_Controls);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(281, 733);
            this.panel1.TabIndex = 0;
            // 
            // mainControls
            // 
            this.mainControls.Controls.Add(this.btn_IadeGzt);
            this.mainControls.Location = new System.Drawing.Point(7, 3);
            this.mainControls.Name = "mainControls";
            this.mainControls.Size = new System.Drawing.Size(267, 42);
            this.mainControls.TabIndex = 7;
            // 
            // btn_IadeGzt
            // 
            this.btn_IadeGzt.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.btn_IadeGzt.Appearance.Options.UseFont = true;
            this.btn_IadeGzt.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn_IadeGzt.ImageOptions.SvgImage")));
            this.btn_IadeGzt.Location = new System.Drawing.Point(0, 0);
            this.btn_IadeGzt.Name = "btn_IadeGzt";
            this.btn_IadeGzt.Size = new System.Drawing.Size(267, 42);
            this.btn_IadeGzt.TabIndex = 7;
            this.btn_IadeGzt.Text = "Iade Girişi";
            this.btn_IadeGzt.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btn_PickNew
            // 
            this.btn_PickNew.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.btn_PickNew.Appearance.Options.UseFont = true;
            this.btn_PickNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn_PickNew.ImageOptions.SvgImage")));
            this.btn_PickNew.Location = new System.Drawing.Point(7, 51);
            this.btn_PickNew.Name = "btn_PickNew";
            this.btn_PickNew.Size = new System.Drawing.Size(139, 28);
            this.btn_PickNew.TabIndex = 1;
            this.btn_PickNew.Text = "Dosya Seçim";
            this.btn_PickNew.Click += new System.EventHandler(this.btn_PickNew_Click);
            // 
            // btn_Refresh
            // 
            this.btn_Refresh.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.btn_Refresh.Appearance.Options.UseFont = true;
            this.btn_Refresh.ImageOptions.Image = global::RalreMex.Common.Shared.Properties.Resources.PROCESS_PROCESSING;
            this.btn_Refresh.Location = new System.Drawing.Point(150, 51);
            this.btn_Refresh.Name = "btn_Refresh";
            this.btn_Refresh.Size = new System.Drawing.Size(123, 28);
            this.btn_Refresh.TabIndex = 1;
            this.btn_Refresh.Text = "Yenile";
            this.btn_Refresh.Click += new System.EventHandler(this.btn_Refresh_Click);
            // 
            // pnl_Controls
            // 
            this.pnl_Controls.Controls.Add(this.btn_Preview);
            this.pnl_Controls.Controls.Add(this.btn_Captions);
            this.pnl_Controls.Controls.Add(this.pnl_MainBtns);
            this.pnl_Controls.Controls.Add(this.cmb_Caps);
            this.pnl_Controls.Controls.Add(this.lst_Magazas);
            this.pnl_Controls.Controls.Add(this.btn_Accept);
            this.pnl_Controls.Controls.Add(this.labelControl3);
            this.pnl_Controls.Controls.Add(this.labelControl2);
            this.pnl_Controls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Controls.Enabled = false;
            this.pnl_Controls.Location = new System.Drawing.Point(0, 0);
            this.pnl_Controls.Name = "pnl_Controls";
            this.pnl_Controls.Size = new System.Drawing.Size(281, 733);
            this.pnl_Controls.TabIndex = 5;
            // 
            // btn_Preview
            // 
            this.btn_Preview.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold);
            this.btn_Preview.Appearance.Options.UseFont = true;
            this.btn_Preview.Location = new System.Drawing.Point(2, 84);
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Size = new System.Drawing.Size(266, 20);
            this.btn_Preview.TabIndex = 1;
            this.btn_Preview.Text = "Dosyayı Önizle";
            this.btn_Preview.Click += new System.EventHandler(this.btn_Preview_Click);
            // 
            // btn_Captions
            // 
            this.btn_Captions.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold);
            this.btn_Captions.Appearance.Options.UseFont = true;
            this.btn_Captions.Location = new System.Drawing.Point(4, 178);
            this.btn_Captions.Name = "btn_Captions";
            this.btn_Captions.Size = new System.Drawing.Size(141, 20);
            this.btn_Captions.TabIndex = 1;
            this.btn_Captions.Text = "Baslangıc Satırı Düzelt";
            this.btn_Captions.Click += new System.EventHandler(this.btn_Captions_Click);
            // 
            // pnl_MainBtns
            // 
            this.pnl_MainBtns.Controls.Add(this.btn_Fis);
            this.pnl_MainBtns.Controls.Add(this.btn_MalName);
            this.pnl_MainBtns.Controls.Add(this.btn_MalCode);
            this.pnl_MainBtns.Controls.Add(this.btn_CompCode);
            this.pnl_MainBtns.Controls.Add(this.cmb_CompName);
            this.pnl_MainBtns.Controls.Add(this.btn_CompName);
            this.pnl_MainBtns.Controls.Add(this.cmb_CompCode);
            this.pnl_MainBtns.Controls.Add(this.cmb_MalName);
            this.pnl_MainBtns.Controls.Add(this.btn_Mik);
            this.pnl_MainBtns.Controls.Add(this.cmb_MalCode);
            this.pnl_MainBtns.Controls.Add(this.cmb_fis);
            this.pnl_MainBtns.Controls.Add(this.cmb_Mik);
            this.pnl_MainBtns.Enabled = false;
            this.pnl_MainBtns.Location = new System.Drawing.Point(2, 203);
            this.pnl_MainBtns.Name = "pnl_MainBtns";
            this.pnl_MainBtns.Size = new System.Drawing.Size(275, 209);
            this.pnl_MainBtns.TabIndex = 6;
            // 
            // btn_Fis
            // 
            this.btn_Fis.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold);
            this.btn_Fis.Appearance.Options.UseFont = true;
            this.btn_Fis.Location = new System.Drawing.Point(1, 3);
            this.btn_Fis.Name = "btn_Fis";
            this.btn_Fis.Size = new System.Drawing.Size(141, 29);
            this.btn_Fis.TabIndex = 1;
            this.btn_Fis.Text = "Fiş Kodu\r\nSütununu Düzelt";
            this.btn_Fis.Click += new System.EventHandler(this.btn_Fis_Click);
            // 
            // btn_MalName
            // 
            this.btn_MalName.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold);
            this.btn_MalName.Appearance.Options.UseFont = true;
            this.btn_MalName.Location = new System.Drawing.Point(3, 108);
            this.btn_MalName.Name = "btn_MalName";
            this.btn_MalName.Size = new System.Drawing.Size(141, 29);
            this.btn_MalName.TabIndex = 1;
            this.btn_MalName.Text = "Malzeme Adı\r\nSütununu Düzelt";
            this.btn_MalName.Click += new System.EventHandler(this.btn_MalName_Click);
            // 
            // btn_MalCode
            // 
            this.btn_MalCode.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold);
            this.btn_MalCode.Appearance.Options.UseFont = true;
            this.btn_MalCode.Location = new System.Drawing.Point(3, 143);
            this.btn_MalCode.Name = "btn_MalCode";
            this.btn_MalCode.Size = new System.Drawing.Size(141, 29);
            this.btn_MalCode.TabIndex = 1;
            this.btn_MalCode.Text = "Malzeme Kodu\r\nSütununu Düzelt";
            this.btn_MalCode.Click += new System.EventHandler(this.btn_MalCode_Click);
            // 
            // btn_CompCode
            // 
            this.btn_CompCode.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold);
            this.btn_CompCode.Appearance.Options.UseFont = true;
            this.btn_CompCode.Location = new System.Drawing.Point(3, 38);
            this.btn_CompCode.Name = "btn_CompCode";
            this.btn_CompCode.Size = new System.Drawing.Size(141, 29);
            this.btn_CompCode.TabIndex = 1;
            this.btn_CompCode.Text = "Mağaza Kodu\r\nSütununu Düzelt";
            this.btn_CompCode.Click += new System.EventHandler(this.btn_CompCode_Click);
            // 
            // cmb_CompName
            // 
            this.cmb_CompName.Location = new System.Drawing.Point(153, 78);
            this.cmb_CompName.Name = "cmb_CompName";
            this.cmb_CompName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_CompName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_CompName.Size = new System.Drawing.Size(119, 20);
            this.cmb_CompName.TabIndex = 4;
            this.cmb_CompName.SelectedIndexChanged += new System.EventHandler(this.cmbs_SelectedIndexChanged);
            // 
            // btn_CompName
            // 
            this.btn_CompName.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold);
            this.btn_CompName.Appearance.Options.UseFont = true;
            this.btn_CompName.Location = new System.Drawing.Point(3, 73);
            this.btn_CompName.Name = "btn_CompName";
            this.btn_CompName.Size = new System.Drawing.Size(141, 29);
            this.btn_CompName.TabIndex = 1;
            this.btn_CompName.Text = "Mağaza İsmi\r\nSütununu Düzelt";
            this.btn_CompName.Click += new System.EventHandler(this.btn_CompName_Click);
            // 
            // cmb_CompCode
            // 
            this.cmb_CompCode.Location = new System.Drawing.Point(153, 43);
            this.cmb_CompCode.Name = "cmb_CompCode";
            this.cmb_CompCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_CompCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_CompCode.Size = new System.Drawing.Size(119, 20);
            this.cmb_CompCode.TabIndex = 4;
            this.cmb_CompCode.SelectedIndexChanged += new System.EventHandler(this.cmbs_SelectedIndexChanged);
            // 
            // cmb_MalName
            // 
            this.cmb_MalName.Location = new System.Drawing.Point(153, 113);
            this.cmb_MalName.Name = "cmb_MalName";
            this.cmb_MalName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_MalName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_MalName.Size = new System.Drawing.Size(119, 20);
            this.cmb_MalName.TabIndex = 4;
            this.cmb_MalName.SelectedIndexChanged += new System.EventHandler(this.cmbs_SelectedIndexChanged);
            // 
            // btn_Mik
            // 
            this.btn_Mik.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold);
            this.btn_Mik.Appearance.Options.UseFont = true;
            this.btn_Mik.Location = new System.Drawing.Point(3, 178);
            this.btn_Mik.Name = "btn_Mik";
            this.btn_Mik.Size = new System.Drawing.Size(141, 29);
            this.btn_Mik.TabIndex = 1;
            this.btn_Mik.Text = "TDP Miktar\r\nSütununu Düzelt";
            this.btn_Mik.Click += new System.EventHandler(this.btn_Mik_Click);
            // 
            // cmb_MalCode
            // 
            this.cmb_MalCode.Location = new System.Drawing.Point(153, 147);
            this.cmb_MalCode.Name = "cmb_MalCode";
            this.cmb_MalCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_MalCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_MalCode.Size = new System.Drawing.Size(119, 20);
            this.cmb_MalCode.TabIndex = 4;
            this.cmb_MalCode.SelectedIndexChanged += new System.EventHandler(this.cmbs_SelectedIndexChanged);
            // 
            // cmb_fis
            // 
            this.cmb_fis.Location = new System.Drawing.Point(153, 8);
            this.cmb_fis.Name = "cmb_fis";
            this.cmb_fis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_fis.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_fis.Size = new System.Drawing.Size(119, 20);
            this.cmb_fis.TabIndex = 4;
            this.cmb_fis.SelectedIndexChanged += new System.EventHandler(this.cmbs_SelectedIndexChanged);
            // 
            // cmb_Mik
            // 
            this.cmb_Mik.Location = new System.Drawing.Point(153, 183);
            this.cmb_Mik.Name = "cmb_Mik";
            this.cmb_Mik.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_Mik.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_Mik.Size = new System.Drawing.Size(119, 20);
            this.cmb_Mik.TabIndex = 4;
            this.cmb_Mik.SelectedIndexChanged += new System.EventHandler(this.cmbs_SelectedIndexChanged);
            // 
            // cmb_Caps
            // 
            this.cmb_Caps.Location = new System.Drawing.Point(154, 178);
            this.cmb_Caps.Name = "cmb_Caps";
            this.cmb_Caps.Size = new System.Drawing.Size(120, 20);
            this.cmb_Caps.TabIndex = 3;
            this.cmb_Caps.ValueChanged += new System.EventHandler(this.cmb_Caps_ValueChanged);
            // 
            // lst_Magazas
            // 
            this.lst_Magazas.Enabled = false;
            this.lst_Magazas.Location = new System.Drawing.Point(4, 468);
            this.lst_Magazas.Name = "lst_Magazas";
            this.lst_Magazas.Size = new System.Drawing.Size(270, 243);
            this.lst_Magazas.TabIndex = 5;
            this.lst_Magazas.DoubleClick += new System.EventHandler(this.lst_Magazas_DoubleClick);
            // 
            // btn_Accept
            // 
            this.btn_Accept.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.btn_Accept.Appearance.Options.UseFont = true;
            this.btn_Accept.Enabled = false;
            this.btn_Accept.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn_Accept.ImageOptions.SvgImage")));
            this.btn_Accept.Location = new System.Drawing.Point(2, 418);
            this.btn_Accept.Name = "btn_Accept";
            this.btn_Accept.Size = new System.Drawing.Size(270, 23);
            this.btn_Accept.TabIndex = 1;
            this.btn_Accept.Text = "Seçimleri Onayla";
            this.btn_Accept.Click += new System.EventHandler(this.btn_Accept_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI", 7.5F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(4, 442);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(266, 25);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "İşlem Yapmak İstediğiniz Mağaza İsmine Çift Tıklayınız";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 7.5F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(5, 104);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(266, 73);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = resources.GetString("labelControl2.Text");
            // 
            // pnl_Load
            // 
            this.pnl_Load.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_Load.Controls.Add(this.btn_Browse);
            this.pnl_Load.Controls.Add(this.txt_Browse);
            this.pnl_Load.Controls.Add(this.labelControl1);
            this.pnl_Load.Controls.Add(this.btn_LoadFile);
            this.pnl_Load.Location = new System.Drawing.Point(8, 82);
            this.pnl_Load.Name = "pnl_Load";
            this.pnl_Load.Size = new System.Drawing.Size(277, 106);
            this.pnl_Load.TabIndex = 6;
            this.pnl_Load.Visible = false;
            // 
            // btn_Browse
            // 
            this.btn_Browse.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.btn_Browse.Appearance.Options.UseFont = true;
            this.btn_Browse.Location = new System.Drawing.Point(190, 5);
            this.btn_Browse.Name = "btn_Browse";
            this.btn_Browse.Size = new System.Drawing.Size(83, 28);
            this.btn_Browse.TabIndex = 1;
            this.btn_Browse.Text = "Dosya Seç";
            this.btn_Browse.Click += new System.EventHandler(this.btn_Browse_Click);
            // 
            // txt_Browse
            // 
            this.txt_Browse.Location = new System.Drawing.Point(3, 38);
            this.txt_Browse.Name = "txt_Browse";
            this.txt_Browse.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txt_Browse.Properties.Appearance.Options.UseFont = true;
            this.txt_Browse.Size = new System.Drawing.Size(270, 28);
            this.txt_Browse.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(6, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(181, 19);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Karşılaştırma Dosyası Seçin";
            // 
            // btn_LoadFile
            // 
            this.btn_LoadFile.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.btn_LoadFile.Appearance.Options.UseFont = true;
            this.btn_LoadFile.Location = new System.Drawing.Point(3, 68);
            this.btn_LoadFile.Name = "btn_LoadFile";
            this.btn_LoadFile.Size = new System.Drawing.Size(270, 28);
            this.btn_LoadFile.TabIndex = 1;
            this.btn_LoadFile.Text = "Dosyayı Kullanarak İşleme Başla";
            this.btn_LoadFile.Click += new System.EventHandler(this.btn_LoadFile_Click);
            // 
            // obsBrowser
            // 
            this.obsBrowser.ActivateBrowserOnCreation = false;
            this.obsBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.obsBrowser.Location = new System.Drawing.Point(0, 0);
            this.obsBrowser.Name = "obsBrowser";
            this.obsBrowser.Size = new System.Drawing.Size(953, 733);
            this.obsBrowser.TabIndex = 1;
            this.obsBrowser.LoadingStateChanged += new System.EventHandler<CefSharp.LoadingStateChangedEventArgs>(this.obsBrowser_LoadingStateChanged);
            this.obsBrowser.ConsoleMessage += new System.EventHandler<CefSharp.ConsoleMessageEventArgs>(this.obsBrowser_ConsoleMessage);
            // 
            // openRapor
            // 
            this.openRapor.FileName = "İrsaliye Karsılastırma Raporu";
            // 
            // pnl_Grid
            // 
            this.pnl_Grid.Controls.Add(this.excelGridControl);
            this.pnl_Grid.Location = new System.Drawing.Point(275, 83);
            this.pnl_Grid.Name = "pnl_Grid";
            this.pnl_Grid.Size = new System.Drawing.Size(960, 558);
            this.pnl_Grid.TabIndex = 2;
            this.pnl_Grid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnl_Grid_MouseDown);
            this.pnl_Grid.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnl_Grid_MouseMove);
            // 
            // excelGridControl
            // 
            this.excelGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.excelGridControl.Location = new System.Drawing.Point(0, 0);
            this.excelGridControl.MainView = this.excelGrid;
            this.excelGridControl.Name = "excelGridControl";
            this.excelGridControl.Size = new System.Drawing.Size(960, 558);
            this.excelGridControl.TabIndex = 0;
            this.excelGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.excelGrid});
            this.excelGridControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnl_Grid_MouseDown);
            this.excelGridControl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnl_Grid_MouseMove);
            // 
            // excelGrid
            // 
            this.excelGrid.ActiveFilterEnabled = false;
            this.excelGrid.GridControl = this.excelGridControl;
            this.excelGrid.Name = "excelGrid";
            this.excelGrid.OptionsBehavior.AutoSelectAllInEditor = false;
            this.excelGrid.OptionsBehavior.AutoUpdateTotalSummary = false;
            this.excelGrid.OptionsBehavior.Editable = false;
            this.excelGrid.OptionsBehavior.ReadOnly = true;
            this.excelGrid.OptionsView.ShowDetailButtons = false;
            this.excelGrid.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.excelGrid.OptionsView.ShowGroupPanel = false;
            this.excelGrid.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.excelGrid_RowCellClick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.obsBrowser);
            this.splitContainer1.Size = new System.Drawing.Size(1238, 733);
            this.splitContainer1.SplitterDistance = 281;
            this.splitContainer1.TabIndex = 3;
            // 
            // loadPanel
            // 
            this.loadPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.loadPanel.Appearance.Options.UseBackColor = true;
            this.loadPanel.Caption = "Lütfen Bekleyin";
            this.loadPanel.Description = "Yükleniyor";
            this.loadPanel.Location = new System.Drawing.Point(451, 322);
            this.loadPanel.Name = "loadPanel";
            this.loadPanel.Size = new System.Drawing.Size(246, 66);
            this.loadPanel.TabIndex = 2;
            this.loadPanel.Text = "progressPanel1";
            // 
            // OBSController
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.loadPanel);
            this.Controls.Add(this.pnl_Load);
            this.Controls.Add(this.pnl_Grid);
            this.Controls.Add(this.splitContainer1);
            this.Name = "OBSController";
            this.Size = new System.Drawing.Size(1238, 733);
            this.Load += new System.EventHandler(this.OBSController_Load);
            this.panel1.ResumeLayout(false);
            this.mainControls.ResumeLayout(false);
            this.pnl_Controls.ResumeLayout(false);
            this.pnl_MainBtns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmb_CompName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_CompCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_MalName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_MalCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_fis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Mik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Caps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lst_Magazas)).EndInit();
            this.pnl_Load.ResumeLayout(false);
            this.pnl_Load.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Browse.Properties)).EndInit();
            this.pnl_Grid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.excelGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.excelGrid)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private CefSharp.WinForms.ChromiumWebBrowser obsBrowser;
        private System.Windows.Forms.Panel pnl_Controls;
        private DevExpress.XtraEditors.SimpleButton btn_Captions;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_CompCode;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_MalCode;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Mik;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_fis;
        private DevExpress.XtraEditors.SimpleButton btn_Mik;
        private DevExpress.XtraEditors.SimpleButton btn_CompCode;
        private DevExpress.XtraEditors.SimpleButton btn_MalCode;
        private DevExpress.XtraEditors.SimpleButton btn_Fis;
        private System.Windows.Forms.NumericUpDown cmb_Caps;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_LoadFile;
        private DevExpress.XtraEditors.SimpleButton btn_Browse;
        private DevExpress.XtraEditors.TextEdit txt_Browse;
        private DevExpress.XtraEditors.XtraOpenFileDialog openRapor;
        private System.Windows.Forms.Panel pnl_Grid;
        private DevExpress.XtraGrid.GridControl excelGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView excelGrid;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel pnl_Load;
        private DevExpress.XtraEditors.SimpleButton btn_Refresh;
        private DevExpress.XtraEditors.ListBoxControl lst_Magazas;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_CompName;
        private DevExpress.XtraEditors.SimpleButton btn_CompName;
        private System.Windows.Forms.Panel pnl_MainBtns;
        private DevExpress.XtraEditors.SimpleButton btn_Accept;
        private DevExpress.XtraEditors.SimpleButton btn_PickNew;
        private DevExpress.XtraEditors.SimpleButton btn_Preview;
        private DevExpress.XtraEditors.SimpleButton btn_IadeGzt;
        private System.Windows.Forms.Panel mainControls;
        private DevExpress.XtraEditors.SimpleButton btn_MalName;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_MalName;
        private DevExpress.XtraWaitForm.ProgressPanel loadPanel;
    }
}
