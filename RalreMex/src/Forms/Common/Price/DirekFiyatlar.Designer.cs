namespace RalreMex.Forms.Common.Price
{
    partial class DirekFiyatlar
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
            this.panelButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.lookCards = new DevExpress.XtraEditors.LookUpEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemLookUpStock = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpCurrency = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpTax = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.SuspendLayout();
            this.panelButtons.AutoSize = true;
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButtons.Controls.AddRange(new System.Windows.Forms.Control[] { this.lookCards, this.btnSave, this.btnDelete });
            this.lookCards.Name = "lookCards";
            this.lookCards.Width = 300;
            this.lookCards.Properties.DisplayMember = "NAME";
            this.lookCards.Properties.ValueMember = "ID";
            this.lookCards.Properties.NullText = "Cari Seçiniz";
            this.lookCards.EditValueChanged += new System.EventHandler(this.lookCards_EditValueChanged);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Sil";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.repositoryItemLookUpStock.DisplayMember = "PRODUCT";
            this.repositoryItemLookUpStock.ValueMember = "ID";
            this.repositoryItemLookUpCurrency.DisplayMember = "CURRENCYNAME";
            this.repositoryItemLookUpCurrency.ValueMember = "ID";
            this.repositoryItemLookUpTax.DisplayMember = "TAXPER";
            this.repositoryItemLookUpTax.ValueMember = "ID";
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemLookUpStock, this.repositoryItemLookUpCurrency, this.repositoryItemLookUpTax });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            Column("Stok", "MainStockID", this.repositoryItemLookUpStock), Column("Fiyat", "PRICE", null), Column("Döviz", "CURRENCYID", this.repositoryItemLookUpCurrency),
            Column("KDV", "TAXID", this.repositoryItemLookUpTax), Column("Açıklama", "EX1", null) });
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelButtons);
            this.Name = "DirekFiyatlar";
            this.Text = "Direkt Fiyatlar";
            this.Load += new System.EventHandler(this.DirekFiyatlar_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        static DevExpress.XtraGrid.Columns.GridColumn Column(string caption, string field, DevExpress.XtraEditors.Repository.RepositoryItem edit)
        {
            return new DevExpress.XtraGrid.Columns.GridColumn { Caption = caption, FieldName = field, Name = "col" + field, ColumnEdit = edit, Visible = true };
        }

        private System.Windows.Forms.FlowLayoutPanel panelButtons;
        private DevExpress.XtraEditors.LookUpEdit lookCards;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpStock;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpCurrency;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpTax;
    }
}
