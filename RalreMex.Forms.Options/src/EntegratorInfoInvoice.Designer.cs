namespace RalreMex.Forms.Options
{
    partial class EntegratorInfoInvoice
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntegratorInfoInvoice));
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblSMS = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblAdet = new DevExpress.XtraEditors.LabelControl();
            this.lblCari = new DevExpress.XtraEditors.LabelControl();
            this.lblisim = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtSenaryo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtGonderimTip = new DevExpress.XtraEditors.TextEdit();
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.backgroundWorkerLoad = new System.ComponentModel.BackgroundWorker();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDANGERCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEXPLAIN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookKIND = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenaryo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGonderimTip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookKIND)).BeginInit();
            this.SuspendLayout();
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnPrint.Appearance.ForeColor = System.Drawing.Color.OrangeRed;
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Appearance.Options.UseForeColor = true;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnPrint.Enabled = false;
            this.btnPrint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.ImageOptions.Image")));
            this.btnPrint.Location = new System.Drawing.Point(0, 269);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(1002, 37);
            this.btnPrint.TabIndex = 45;
            this.btnPrint.Text = "Faturala";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblSMS);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.lblAdet);
            this.groupControl1.Controls.Add(this.lblCari);
            this.groupControl1.Controls.Add(this.lblisim);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.txtSenaryo);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txtGonderimTip);
            this.groupControl1.Controls.Add(this.lblInfo);
            this.groupControl1.Controls.Add(this.pictureEdit1);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtUserName);
            this.groupControl1.Location = new System.Drawing.Point(6, 5);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(525, 258);
            this.groupControl1.TabIndex = 44;
            this.groupControl1.Text = "Bilgiler";
            // 
            // lblSMS
            // 
            this.lblSMS.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblSMS.Appearance.Options.UseFont = true;
            this.lblSMS.Location = new System.Drawing.Point(369, 31);
            this.lblSMS.Name = "lblSMS";
            this.lblSMS.Size = new System.Drawing.Size(77, 21);
            this.lblSMS.TabIndex = 14;
            this.lblSMS.Text = "SMS Kntr :";
            this.lblSMS.Visible = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(10, 164);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 21);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "Adet";
            // 
            // lblAdet
            // 
            this.lblAdet.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblAdet.Appearance.Options.UseFont = true;
            this.lblAdet.Appearance.Options.UseTextOptions = true;
            this.lblAdet.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblAdet.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAdet.Location = new System.Drawing.Point(94, 164);
            this.lblAdet.Name = "lblAdet";
            this.lblAdet.Size = new System.Drawing.Size(426, 21);
            this.lblAdet.TabIndex = 11;
            this.lblAdet.Text = "0/1";
            // 
            // lblCari
            // 
            this.lblCari.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblCari.Appearance.Options.UseFont = true;
            this.lblCari.Appearance.Options.UseTextOptions = true;
            this.lblCari.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCari.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblCari.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCari.Location = new System.Drawing.Point(7, 212);
            this.lblCari.Name = "lblCari";
            this.lblCari.Size = new System.Drawing.Size(513, 39);
            this.lblCari.TabIndex = 10;
            this.lblCari.Text = "Efatura Cari Başlık :";
            this.lblCari.Visible = false;
            // 
            // lblisim
            // 
            this.lblisim.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblisim.Appearance.Options.UseFont = true;
            this.lblisim.Appearance.Options.UseTextOptions = true;
            this.lblisim.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblisim.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblisim.Location = new System.Drawing.Point(5, 190);
            this.lblisim.Name = "lblisim";
            this.lblisim.Size = new System.Drawing.Size(515, 21);
            this.lblisim.TabIndex = 9;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(10, 31);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(53, 21);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "Durum";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(10, 133);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(62, 21);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "Senaryo";
            // 
            // txtSenaryo
            // 
            this.txtSenaryo.Enabled = false;
            this.txtSenaryo.Location = new System.Drawing.Point(94, 130);
            this.txtSenaryo.Name = "txtSenaryo";
            this.txtSenaryo.Properties.Appearance.BackColor = System.Drawing.Color.Red;
            this.txtSenaryo.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.txtSenaryo.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.txtSenaryo.Properties.Appearance.Options.UseBackColor = true;
            this.txtSenaryo.Properties.Appearance.Options.UseFont = true;
            this.txtSenaryo.Properties.Appearance.Options.UseForeColor = true;
            this.txtSenaryo.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Red;
            this.txtSenaryo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.White;
            this.txtSenaryo.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtSenaryo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSenaryo.Size = new System.Drawing.Size(426, 28);
            this.txtSenaryo.TabIndex = 6;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(10, 99);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(76, 21);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Gönderim";
            // 
            // txtGonderimTip
            // 
            this.txtGonderimTip.Enabled = false;
            this.txtGonderimTip.Location = new System.Drawing.Point(94, 96);
            this.txtGonderimTip.Name = "txtGonderimTip";
            this.txtGonderimTip.Properties.Appearance.BackColor = System.Drawing.Color.Red;
            this.txtGonderimTip.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.txtGonderimTip.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.txtGonderimTip.Properties.Appearance.Options.UseBackColor = true;
            this.txtGonderimTip.Properties.Appearance.Options.UseFont = true;
            this.txtGonderimTip.Properties.Appearance.Options.UseForeColor = true;
            this.txtGonderimTip.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Red;
            this.txtGonderimTip.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.White;
            this.txtGonderimTip.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtGonderimTip.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtGonderimTip.Size = new System.Drawing.Size(426, 28);
            this.txtGonderimTip.TabIndex = 4;
            // 
            // lblInfo
            // 
            this.lblInfo.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblInfo.Appearance.Options.UseFont = true;
            this.lblInfo.Location = new System.Drawing.Point(132, 31);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(12, 21);
            this.lblInfo.TabIndex = 3;
            this.lblInfo.Text = "...";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = RalreMex.Common.Shared.Properties.Resources.PROCESS_PROCESSING;
            this.pictureEdit1.Location = new System.Drawing.Point(94, 28);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Size = new System.Drawing.Size(31, 28);
            this.pictureEdit1.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(10, 65);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(67, 21);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Kullanıcı";
            // 
            // txtUserName
            // 
            this.txtUserName.Enabled = false;
            this.txtUserName.Location = new System.Drawing.Point(94, 62);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtUserName.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.txtUserName.Properties.Appearance.Options.UseBackColor = true;
            this.txtUserName.Properties.Appearance.Options.UseFont = true;
            this.txtUserName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtUserName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtUserName.Size = new System.Drawing.Size(426, 28);
            this.txtUserName.TabIndex = 0;
            // 
            // backgroundWorkerLoad
            // 
            this.backgroundWorkerLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerLoad_DoWork);
            this.backgroundWorkerLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerLoad_RunWorkerCompleted);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridControl1);
            this.groupControl2.Controls.Add(this.simpleButton1);
            this.groupControl2.Location = new System.Drawing.Point(538, 5);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(452, 258);
            this.groupControl2.TabIndex = 46;
            this.groupControl2.Text = "Detaylar";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 23);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookKIND});
            this.gridControl1.Size = new System.Drawing.Size(448, 206);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDANGERCODE,
            this.colEXPLAIN,
            this.colGUID,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupPanelText = "Gruplama İçin Sütünü Buraya Sürükleyiniz";
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowGroupExpandAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colDANGERCODE
            // 
            this.colDANGERCODE.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colDANGERCODE.AppearanceCell.Options.UseBackColor = true;
            this.colDANGERCODE.Caption = "Durum";
            this.colDANGERCODE.FieldName = "durum";
            this.colDANGERCODE.Name = "colDANGERCODE";
            this.colDANGERCODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "DANGERCODE", "Adet : {0}", 0)});
            this.colDANGERCODE.Visible = true;
            this.colDANGERCODE.VisibleIndex = 0;
            // 
            // colEXPLAIN
            // 
            this.colEXPLAIN.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colEXPLAIN.AppearanceCell.Options.UseBackColor = true;
            this.colEXPLAIN.Caption = "Ünvan";
            this.colEXPLAIN.FieldName = "unvan";
            this.colEXPLAIN.Name = "colEXPLAIN";
            this.colEXPLAIN.Visible = true;
            this.colEXPLAIN.VisibleIndex = 1;
            // 
            // colGUID
            // 
            this.colGUID.Caption = "Gönderim";
            this.colGUID.FieldName = "gonderimtip";
            this.colGUID.Name = "colGUID";
            this.colGUID.Visible = true;
            this.colGUID.VisibleIndex = 2;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Senaryo";
            this.gridColumn1.FieldName = "senaryotip";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Açıklama";
            this.gridColumn2.FieldName = "hata";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Hata";
            this.gridColumn3.FieldName = "hata";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 5;
            // 
            // repositoryItemLookKIND
            // 
            this.repositoryItemLookKIND.AutoHeight = false;
            this.repositoryItemLookKIND.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookKIND.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KIND", "TÜR")});
            this.repositoryItemLookKIND.DisplayMember = "KIND";
            this.repositoryItemLookKIND.KeyMember = "ID";
            this.repositoryItemLookKIND.Name = "repositoryItemLookKIND";
            this.repositoryItemLookKIND.NullText = "Tür Seçiniz";
            this.repositoryItemLookKIND.ValueMember = "ID";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.simpleButton1.Location = new System.Drawing.Point(2, 229);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(448, 27);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "Rapor";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // EntegratorInfoInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1002, 306);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EntegratorInfoInvoice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Entegrator Bilgileri";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EntegratorInfo_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EntegratorInfoInvoice_FormClosed);
            this.Load += new System.EventHandler(this.EntegratorInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenaryo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGonderimTip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookKIND)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblCari;
        private DevExpress.XtraEditors.LabelControl lblisim;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtSenaryo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtGonderimTip;
        private DevExpress.XtraEditors.LabelControl lblInfo;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private System.ComponentModel.BackgroundWorker backgroundWorkerLoad;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lblAdet;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colDANGERCODE;
        private DevExpress.XtraGrid.Columns.GridColumn colEXPLAIN;
        private DevExpress.XtraGrid.Columns.GridColumn colGUID;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookKIND;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.LabelControl lblSMS;
    }
}
