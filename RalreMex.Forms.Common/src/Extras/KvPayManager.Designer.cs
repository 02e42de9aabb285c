namespace RalreMex.Forms.Common.Extras
{
    partial class KvPayManager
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KvPayManager));
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.btnYenile = new DevExpress.XtraEditors.SimpleButton();
            this.grp_Account = new DevExpress.XtraEditors.GroupControl();
            this.btn_Save_Account = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ApiSecret = new DevExpress.XtraEditors.TextEdit();
            this.txt_ApiKey = new DevExpress.XtraEditors.TextEdit();
            this.pnl_Options = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.instanceDTOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosInfoId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommission = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstanceCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaturityDays = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLineOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComSet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisplayData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grp_InstanceEdıt = new DevExpress.XtraEditors.GroupControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.btn_Del = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_ID = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.btn_New = new DevExpress.XtraEditors.SimpleButton();
            this.btn_SaveInstance = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lkp_Instance = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.pOSTAKSITBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_TKName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_DisplayName = new DevExpress.XtraEditors.TextEdit();
            this.txt_InstanceCount = new DevExpress.XtraEditors.SpinEdit();
            this.txt_Commission = new DevExpress.XtraEditors.SpinEdit();
            this.txt_MaturityDays = new DevExpress.XtraEditors.SpinEdit();
            this.lkp_Bank = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bankWithPosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.loadPanel = new DevExpress.XtraWaitForm.ProgressPanel();
            this.txt_LineOrder = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grp_Account)).BeginInit();
            this.grp_Account.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ApiSecret.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ApiKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Options)).BeginInit();
            this.pnl_Options.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.instanceDTOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_InstanceEdıt)).BeginInit();
            this.grp_InstanceEdıt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkp_Instance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pOSTAKSITBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DisplayName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InstanceCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Commission.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MaturityDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkp_Bank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankWithPosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LineOrder.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.btnYenile);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(2, 2);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1381, 73);
            this.groupControl2.TabIndex = 61;
            // 
            // btnYenile
            // 
            this.btnYenile.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.btnYenile.Appearance.Options.UseFont = true;
            this.btnYenile.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnYenile.ImageOptions.SvgImage")));
            this.btnYenile.Location = new System.Drawing.Point(9, 26);
            this.btnYenile.Name = "btnYenile";
            this.btnYenile.Size = new System.Drawing.Size(87, 37);
            this.btnYenile.TabIndex = 47;
            this.btnYenile.Text = "YENİLE";
            this.btnYenile.Click += new System.EventHandler(this.btnYenile_Click);
            // 
            // grp_Account
            // 
            this.grp_Account.Controls.Add(this.btn_Save_Account);
            this.grp_Account.Controls.Add(this.labelControl2);
            this.grp_Account.Controls.Add(this.labelControl1);
            this.grp_Account.Controls.Add(this.txt_ApiSecret);
            this.grp_Account.Controls.Add(this.txt_ApiKey);
            this.grp_Account.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp_Account.Location = new System.Drawing.Point(0, 0);
            this.grp_Account.Name = "grp_Account";
            this.grp_Account.Size = new System.Drawing.Size(1385, 94);
            this.grp_Account.TabIndex = 48;
            this.grp_Account.Text = "KvPay Hesabı";
            this.grp_Account.Visible = false;
            // 
            // btn_Save_Account
            // 
            this.btn_Save_Account.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.btn_Save_Account.Appearance.Options.UseFont = true;
            this.btn_Save_Account.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Save_Account.ImageOptions.Image")));
            this.btn_Save_Account.Location = new System.Drawing.Point(425, 25);
            this.btn_Save_Account.Name = "btn_Save_Account";
            this.btn_Save_Account.Size = new System.Drawing.Size(123, 59);
            this.btn_Save_Account.TabIndex = 2;
            this.btn_Save_Account.Text = "Kaydet";
            this.btn_Save_Account.Click += new System.EventHandler(this.btn_Save_Account_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(12, 29);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(57, 19);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "ApiKey";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 61);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(79, 19);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "ApiSecret";
            // 
            // txt_ApiSecret
            // 
            this.txt_ApiSecret.EditValue = "";
            this.txt_ApiSecret.Location = new System.Drawing.Point(103, 58);
            this.txt_ApiSecret.Name = "txt_ApiSecret";
            this.txt_ApiSecret.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txt_ApiSecret.Properties.Appearance.Options.UseFont = true;
            this.txt_ApiSecret.Properties.PasswordChar = '*';
            this.txt_ApiSecret.Size = new System.Drawing.Size(316, 26);
            this.txt_ApiSecret.TabIndex = 0;
            // 
            // txt_ApiKey
            // 
            this.txt_ApiKey.Location = new System.Drawing.Point(103, 26);
            this.txt_ApiKey.Name = "txt_ApiKey";
            this.txt_ApiKey.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txt_ApiKey.Properties.Appearance.Options.UseFont = true;
            this.txt_ApiKey.Size = new System.Drawing.Size(316, 26);
            this.txt_ApiKey.TabIndex = 0;
            // 
            // pnl_Options
            // 
            this.pnl_Options.Controls.Add(this.gridControl1);
            this.pnl_Options.Controls.Add(this.grp_InstanceEdıt);
            this.pnl_Options.Controls.Add(this.groupControl2);
            this.pnl_Options.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Options.Location = new System.Drawing.Point(0, 94);
            this.pnl_Options.Name = "pnl_Options";
            this.pnl_Options.Size = new System.Drawing.Size(1385, 869);
            this.pnl_Options.TabIndex = 62;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.instanceDTOBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(393, 75);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(990, 792);
            this.gridControl1.TabIndex = 64;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // instanceDTOBindingSource
            // 
            this.instanceDTOBindingSource.DataSource = typeof(RalreMex.Data.Pay.KvPay.InstanceDTO);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBank,
            this.colId,
            this.colUserId,
            this.colPosInfoId,
            this.colDisplayName,
            this.colCommission,
            this.colStatus,
            this.colInstanceCount,
            this.colMaturityDays,
            this.colLineOrder,
            this.colExtra,
            this.colComSet,
            this.colDisplayData});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // colBank
            // 
            this.colBank.Caption = "Banka";
            this.colBank.FieldName = "Bank";
            this.colBank.Name = "colBank";
            this.colBank.Visible = true;
            this.colBank.VisibleIndex = 0;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colUserId
            // 
            this.colUserId.FieldName = "UserId";
            this.colUserId.Name = "colUserId";
            // 
            // colPosInfoId
            // 
            this.colPosInfoId.FieldName = "PosInfoId";
            this.colPosInfoId.Name = "colPosInfoId";
            // 
            // colDisplayName
            // 
            this.colDisplayName.Caption = "Taksit İsmi";
            this.colDisplayName.FieldName = "DisplayName";
            this.colDisplayName.Name = "colDisplayName";
            this.colDisplayName.Visible = true;
            this.colDisplayName.VisibleIndex = 1;
            // 
            // colCommission
            // 
            this.colCommission.Caption = "Komisyon Yüzdesi";
            this.colCommission.FieldName = "Commission";
            this.colCommission.Name = "colCommission";
            this.colCommission.Visible = true;
            this.colCommission.VisibleIndex = 4;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Taksit Tipi";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 2;
            // 
            // colInstanceCount
            // 
            this.colInstanceCount.Caption = "Taksit Sayısı";
            this.colInstanceCount.FieldName = "InstanceCount";
            this.colInstanceCount.Name = "colInstanceCount";
            this.colInstanceCount.Visible = true;
            this.colInstanceCount.VisibleIndex = 3;
            // 
            // colMaturityDays
            // 
            this.colMaturityDays.Caption = "Vadegün";
            this.colMaturityDays.FieldName = "MaturityDays";
            this.colMaturityDays.Name = "colMaturityDays";
            this.colMaturityDays.Visible = true;
            this.colMaturityDays.VisibleIndex = 5;
            // 
            // colLineOrder
            // 
            this.colLineOrder.FieldName = "LineOrder";
            this.colLineOrder.Name = "colLineOrder";
            // 
            // colExtra
            // 
            this.colExtra.FieldName = "Extra";
            this.colExtra.Name = "colExtra";
            this.colExtra.Visible = true;
            this.colExtra.VisibleIndex = 6;
            // 
            // colComSet
            // 
            this.colComSet.FieldName = "ComSet";
            this.colComSet.Name = "colComSet";
            // 
            // colDisplayData
            // 
            this.colDisplayData.FieldName = "DisplayData";
            this.colDisplayData.Name = "colDisplayData";
            this.colDisplayData.OptionsColumn.ReadOnly = true;
            // 
            // grp_InstanceEdıt
            // 
            this.grp_InstanceEdıt.Controls.Add(this.labelControl9);
            this.grp_InstanceEdıt.Controls.Add(this.btn_Del);
            this.grp_InstanceEdıt.Controls.Add(this.lbl_ID);
            this.grp_InstanceEdıt.Controls.Add(this.labelControl8);
            this.grp_InstanceEdıt.Controls.Add(this.btn_New);
            this.grp_InstanceEdıt.Controls.Add(this.btn_SaveInstance);
            this.grp_InstanceEdıt.Controls.Add(this.labelControl7);
            this.grp_InstanceEdıt.Controls.Add(this.labelControl10);
            this.grp_InstanceEdıt.Controls.Add(this.labelControl6);
            this.grp_InstanceEdıt.Controls.Add(this.labelControl5);
            this.grp_InstanceEdıt.Controls.Add(this.labelControl4);
            this.grp_InstanceEdıt.Controls.Add(this.labelControl3);
            this.grp_InstanceEdıt.Controls.Add(this.lkp_Instance);
            this.grp_InstanceEdıt.Controls.Add(this.txt_DisplayName);
            this.grp_InstanceEdıt.Controls.Add(this.txt_InstanceCount);
            this.grp_InstanceEdıt.Controls.Add(this.txt_Commission);
            this.grp_InstanceEdıt.Controls.Add(this.txt_LineOrder);
            this.grp_InstanceEdıt.Controls.Add(this.txt_MaturityDays);
            this.grp_InstanceEdıt.Controls.Add(this.lkp_Bank);
            this.grp_InstanceEdıt.Dock = System.Windows.Forms.DockStyle.Left;
            this.grp_InstanceEdıt.Location = new System.Drawing.Point(2, 75);
            this.grp_InstanceEdıt.Name = "grp_InstanceEdıt";
            this.grp_InstanceEdıt.Size = new System.Drawing.Size(391, 792);
            this.grp_InstanceEdıt.TabIndex = 63;
            this.grp_InstanceEdıt.Text = "Taksit Ayarı";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(9, 99);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(51, 19);
            this.labelControl9.TabIndex = 75;
            this.labelControl9.Text = "Banka";
            // 
            // btn_Del
            // 
            this.btn_Del.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.btn_Del.Appearance.Options.UseFont = true;
            this.btn_Del.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn_Del.ImageOptions.SvgImage")));
            this.btn_Del.Location = new System.Drawing.Point(78, 288);
            this.btn_Del.Name = "btn_Del";
            this.btn_Del.Size = new System.Drawing.Size(85, 37);
            this.btn_Del.TabIndex = 73;
            this.btn_Del.Text = "Sil";
            this.btn_Del.Click += new System.EventHandler(this.btn_Del_Click);
            // 
            // lbl_ID
            // 
            this.lbl_ID.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbl_ID.Appearance.Options.UseFont = true;
            this.lbl_ID.Location = new System.Drawing.Point(256, 33);
            this.lbl_ID.Name = "lbl_ID";
            this.lbl_ID.Size = new System.Drawing.Size(31, 19);
            this.lbl_ID.TabIndex = 72;
            this.lbl_ID.Text = "Yeni";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(169, 33);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(81, 19);
            this.labelControl8.TabIndex = 71;
            this.labelControl8.Text = "Taksit ID:";
            // 
            // btn_New
            // 
            this.btn_New.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.btn_New.Appearance.Options.UseFont = true;
            this.btn_New.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn_New.ImageOptions.SvgImage")));
            this.btn_New.Location = new System.Drawing.Point(38, 26);
            this.btn_New.Name = "btn_New";
            this.btn_New.Size = new System.Drawing.Size(125, 35);
            this.btn_New.TabIndex = 47;
            this.btn_New.Text = "Yeni Taksit";
            this.btn_New.Click += new System.EventHandler(this.btn_New_Click);
            // 
            // btn_SaveInstance
            // 
            this.btn_SaveInstance.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.btn_SaveInstance.Appearance.Options.UseFont = true;
            this.btn_SaveInstance.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn_SaveInstance.ImageOptions.SvgImage")));
            this.btn_SaveInstance.Location = new System.Drawing.Point(169, 288);
            this.btn_SaveInstance.Name = "btn_SaveInstance";
            this.btn_SaveInstance.Size = new System.Drawing.Size(204, 37);
            this.btn_SaveInstance.TabIndex = 47;
            this.btn_SaveInstance.Text = "KAYDET";
            this.btn_SaveInstance.Click += new System.EventHandler(this.btn_SaveInstance_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(9, 195);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(146, 19);
            this.labelControl7.TabIndex = 70;
            this.labelControl7.Text = "Komisyon Yüzdesi";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(9, 227);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(71, 19);
            this.labelControl6.TabIndex = 70;
            this.labelControl6.Text = "Vadegün";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(9, 163);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(103, 19);
            this.labelControl5.TabIndex = 70;
            this.labelControl5.Text = "Taksit Sayısı";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(9, 131);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(83, 19);
            this.labelControl4.TabIndex = 70;
            this.labelControl4.Text = "Taksit Adı";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(9, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(154, 19);
            this.labelControl3.TabIndex = 69;
            this.labelControl3.Text = "B2B Taksit Karşılğı";
            // 
            // lkp_Instance
            // 
            this.lkp_Instance.Location = new System.Drawing.Point(169, 64);
            this.lkp_Instance.Name = "lkp_Instance";
            this.lkp_Instance.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lkp_Instance.Properties.Appearance.Options.UseFont = true;
            this.lkp_Instance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkp_Instance.Properties.DataSource = this.pOSTAKSITBindingSource;
            this.lkp_Instance.Properties.DisplayMember = "TAKSITNAME";
            this.lkp_Instance.Properties.NullText = "";
            this.lkp_Instance.Properties.PopupView = this.searchLookUpEdit1View;
            this.lkp_Instance.Properties.ValueMember = "ID";
            this.lkp_Instance.Size = new System.Drawing.Size(204, 26);
            this.lkp_Instance.TabIndex = 68;
            this.lkp_Instance.EditValueChanged += new System.EventHandler(this.lkp_Instance_EditValueChanged);
            // 
            // pOSTAKSITBindingSource
            // 
            this.pOSTAKSITBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.POSTAKSIT);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_TKName,
            this.gridColumn1,
            this.gridColumn2});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // col_TKName
            // 
            this.col_TKName.Caption = "Taksit Adı";
            this.col_TKName.FieldName = "TAKSITNAME";
            this.col_TKName.Name = "col_TKName";
            this.col_TKName.Visible = true;
            this.col_TKName.VisibleIndex = 0;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Banka";
            this.gridColumn1.FieldName = "BANK_NAME";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Taksit Sayısı";
            this.gridColumn2.FieldName = "TAKSIT";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // txt_DisplayName
            // 
            this.txt_DisplayName.Location = new System.Drawing.Point(169, 128);
            this.txt_DisplayName.Name = "txt_DisplayName";
            this.txt_DisplayName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txt_DisplayName.Properties.Appearance.Options.UseFont = true;
            this.txt_DisplayName.Size = new System.Drawing.Size(204, 26);
            this.txt_DisplayName.TabIndex = 65;
            // 
            // txt_InstanceCount
            // 
            this.txt_InstanceCount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_InstanceCount.Location = new System.Drawing.Point(169, 160);
            this.txt_InstanceCount.Name = "txt_InstanceCount";
            this.txt_InstanceCount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txt_InstanceCount.Properties.Appearance.Options.UseFont = true;
            this.txt_InstanceCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_InstanceCount.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_InstanceCount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txt_InstanceCount.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.txt_InstanceCount.Size = new System.Drawing.Size(204, 26);
            this.txt_InstanceCount.TabIndex = 65;
            // 
            // txt_Commission
            // 
            this.txt_Commission.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Commission.Location = new System.Drawing.Point(168, 192);
            this.txt_Commission.Name = "txt_Commission";
            this.txt_Commission.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txt_Commission.Properties.Appearance.Options.UseFont = true;
            this.txt_Commission.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Commission.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_Commission.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.txt_Commission.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txt_Commission.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txt_Commission.Size = new System.Drawing.Size(204, 26);
            this.txt_Commission.TabIndex = 65;
            // 
            // txt_MaturityDays
            // 
            this.txt_MaturityDays.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_MaturityDays.Location = new System.Drawing.Point(169, 224);
            this.txt_MaturityDays.Name = "txt_MaturityDays";
            this.txt_MaturityDays.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txt_MaturityDays.Properties.Appearance.Options.UseFont = true;
            this.txt_MaturityDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_MaturityDays.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_MaturityDays.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txt_MaturityDays.Properties.MaxValue = new decimal(new int[] {
            720,
            0,
            0,
            0});
            this.txt_MaturityDays.Size = new System.Drawing.Size(204, 26);
            this.txt_MaturityDays.TabIndex = 65;
            // 
            // lkp_Bank
            // 
            this.lkp_Bank.Location = new System.Drawing.Point(168, 96);
            this.lkp_Bank.Name = "lkp_Bank";
            this.lkp_Bank.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lkp_Bank.Properties.Appearance.Options.UseFont = true;
            this.lkp_Bank.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkp_Bank.Properties.DataSource = this.bankWithPosBindingSource;
            this.lkp_Bank.Properties.DisplayMember = "Bank";
            this.lkp_Bank.Properties.NullText = "";
            this.lkp_Bank.Properties.PopupView = this.gridView2;
            this.lkp_Bank.Properties.ValueMember = "ID";
            this.lkp_Bank.Size = new System.Drawing.Size(204, 26);
            this.lkp_Bank.TabIndex = 74;
            // 
            // bankWithPosBindingSource
            // 
            this.bankWithPosBindingSource.DataSource = typeof(RalreMex.Data.Pay.KvPay.BankWithPos);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Banka";
            this.gridColumn3.FieldName = "Bank";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            // 
            // loadPanel
            // 
            this.loadPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.loadPanel.Appearance.Options.UseBackColor = true;
            this.loadPanel.Location = new System.Drawing.Point(442, 421);
            this.loadPanel.Name = "loadPanel";
            this.loadPanel.Size = new System.Drawing.Size(246, 66);
            this.loadPanel.TabIndex = 63;
            this.loadPanel.Text = "progressPanel1";
            // 
            // txt_LineOrder
            // 
            this.txt_LineOrder.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_LineOrder.Location = new System.Drawing.Point(168, 256);
            this.txt_LineOrder.Name = "txt_LineOrder";
            this.txt_LineOrder.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txt_LineOrder.Properties.Appearance.Options.UseFont = true;
            this.txt_LineOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_LineOrder.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_LineOrder.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.txt_LineOrder.Size = new System.Drawing.Size(204, 26);
            this.txt_LineOrder.TabIndex = 65;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(8, 259);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(89, 19);
            this.labelControl10.TabIndex = 70;
            this.labelControl10.Text = "Liste Sırası";
            // 
            // KvPayManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1385, 963);
            this.Controls.Add(this.loadPanel);
            this.Controls.Add(this.pnl_Options);
            this.Controls.Add(this.grp_Account);
            this.Name = "KvPayManager";
            this.Text = "KvPayManager";
            this.Load += new System.EventHandler(this.KvPayManager_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grp_Account)).EndInit();
            this.grp_Account.ResumeLayout(false);
            this.grp_Account.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ApiSecret.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ApiKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Options)).EndInit();
            this.pnl_Options.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.instanceDTOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_InstanceEdıt)).EndInit();
            this.grp_InstanceEdıt.ResumeLayout(false);
            this.grp_InstanceEdıt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkp_Instance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pOSTAKSITBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DisplayName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InstanceCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Commission.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MaturityDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkp_Bank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankWithPosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LineOrder.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton btn_SaveInstance;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btnYenile;
        private DevExpress.XtraEditors.GroupControl grp_Account;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_ApiSecret;
        private DevExpress.XtraEditors.TextEdit txt_ApiKey;
        private DevExpress.XtraEditors.SimpleButton btn_Save_Account;
        private DevExpress.XtraEditors.PanelControl pnl_Options;
        private DevExpress.XtraEditors.GroupControl grp_InstanceEdıt;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource instanceDTOBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colUserId;
        private DevExpress.XtraGrid.Columns.GridColumn colPosInfoId;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
        private DevExpress.XtraGrid.Columns.GridColumn colCommission;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colInstanceCount;
        private DevExpress.XtraGrid.Columns.GridColumn colMaturityDays;
        private DevExpress.XtraGrid.Columns.GridColumn colLineOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colExtra;
        private DevExpress.XtraGrid.Columns.GridColumn colBank;
        private DevExpress.XtraGrid.Columns.GridColumn colComSet;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayData;
        private DevExpress.XtraEditors.SearchLookUpEdit lkp_Instance;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.TextEdit txt_DisplayName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.BindingSource pOSTAKSITBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn col_TKName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.LabelControl lbl_ID;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton btn_Del;
        private DevExpress.XtraEditors.SimpleButton btn_New;
        private DevExpress.XtraWaitForm.ProgressPanel loadPanel;
        private DevExpress.XtraEditors.SpinEdit txt_InstanceCount;
        private DevExpress.XtraEditors.SpinEdit txt_Commission;
        private DevExpress.XtraEditors.SpinEdit txt_MaturityDays;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.BindingSource bankWithPosBindingSource;
        private DevExpress.XtraEditors.SearchLookUpEdit lkp_Bank;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SpinEdit txt_LineOrder;
    }
}
