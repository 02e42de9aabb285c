namespace RalreMex.Forms.Common.Finance.Banka
{
    partial class BankaFisi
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
            this.flow = new System.Windows.Forms.FlowLayoutPanel();
            this.lookTrcode = new DevExpress.XtraEditors.LookUpEdit();
            this.radioIO = new DevExpress.XtraEditors.RadioGroup();
            this.txtDate = new DevExpress.XtraEditors.DateEdit();
            this.txtSeri = new DevExpress.XtraEditors.TextEdit();
            this.txtDocumentNo = new DevExpress.XtraEditors.TextEdit();
            this.lookAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.txtEx1 = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemLookUpCard = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpCurrency = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.cARDSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cURRENCIESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.SuspendLayout();
            this.flow.AutoSize = true;
            this.flow.Dock = System.Windows.Forms.DockStyle.Top;
            this.flow.Name = "flow";
            this.flow.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lookTrcode, this.radioIO, new DevExpress.XtraEditors.LabelControl { Text = "Tarih", AutoSize = true }, this.txtDate,
            new DevExpress.XtraEditors.LabelControl { Text = "Fiş No", AutoSize = true }, this.txtSeri, this.txtDocumentNo,
            new DevExpress.XtraEditors.LabelControl { Text = "Banka/Kasa", AutoSize = true }, this.lookAccount,
            new DevExpress.XtraEditors.LabelControl { Text = "Açıklama", AutoSize = true }, this.txtEx1, this.btnSave });
            this.lookTrcode.Name = "lookTrcode";
            this.lookTrcode.Properties.DisplayMember = "EX1";
            this.lookTrcode.Properties.ValueMember = "TRCODE";
            this.radioIO.Name = "radioIO";
            this.radioIO.Size = new System.Drawing.Size(180, 40);
            this.radioIO.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Tahsilat"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Ödeme")});
            this.txtDate.Name = "txtDate";
            this.txtSeri.Name = "txtSeri";
            this.txtDocumentNo.Name = "txtDocumentNo";
            this.lookAccount.Name = "lookAccount";
            this.lookAccount.Properties.DisplayMember = "ACCOUNTNAME";
            this.lookAccount.Properties.ValueMember = "ID";
            this.txtEx1.Name = "txtEx1";
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.repositoryItemLookUpCard.DataSource = this.cARDSBindingSource;
            this.repositoryItemLookUpCard.DisplayMember = "NAME";
            this.repositoryItemLookUpCard.ValueMember = "ID";
            this.repositoryItemLookUpCurrency.DataSource = this.cURRENCIESBindingSource;
            this.repositoryItemLookUpCurrency.DisplayMember = "CURRENCYNAME";
            this.repositoryItemLookUpCurrency.ValueMember = "ID";
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemLookUpCard, this.repositoryItemLookUpCurrency });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            Column("Firma", "VIRMANID", this.repositoryItemLookUpCard), Column("Miktar", "CURRENCYPRICE", null),
            Column("Döviz", "CURRENCYID", this.repositoryItemLookUpCurrency), Column("Kur", "CURRENCYRATE", null), Column("Açıklama", "EX1", null) });
            this.cARDSBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.CARDS);
            this.cURRENCIESBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.CURRENCIES);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.flow);
            this.Name = "BankaFisi";
            this.Text = "Banka Fişi";
            this.Load += new System.EventHandler(this.BankaFisi_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        static DevExpress.XtraGrid.Columns.GridColumn Column(string caption, string field, DevExpress.XtraEditors.Repository.RepositoryItem edit)
        {
            return new DevExpress.XtraGrid.Columns.GridColumn { Caption = caption, FieldName = field, Name = "col" + field, ColumnEdit = edit, Visible = true };
        }

        private System.Windows.Forms.FlowLayoutPanel flow;
        private DevExpress.XtraEditors.LookUpEdit lookTrcode;
        private DevExpress.XtraEditors.RadioGroup radioIO;
        private DevExpress.XtraEditors.DateEdit txtDate;
        private DevExpress.XtraEditors.TextEdit txtSeri;
        private DevExpress.XtraEditors.TextEdit txtDocumentNo;
        private DevExpress.XtraEditors.LookUpEdit lookAccount;
        private DevExpress.XtraEditors.TextEdit txtEx1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpCard;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpCurrency;
        public System.Windows.Forms.BindingSource cARDSBindingSource;
        public System.Windows.Forms.BindingSource cURRENCIESBindingSource;
    }
}
