namespace RalreMex.Forms.Common.Stock
{
    partial class StokKartlari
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
            this.btnYenile = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnBarkodluStoklar = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemLookUpKind = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpUnit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.SuspendLayout();
            this.panelButtons.AutoSize = true;
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButtons.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnYenile, this.btnSave, this.btnDelete, this.btnBarkodluStoklar });
            this.btnYenile.Name = "btnYenile";
            this.btnYenile.Text = "Yenile";
            this.btnYenile.Click += new System.EventHandler(this.btnYenile_Click);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Sil";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnBarkodluStoklar.AutoSize = true;
            this.btnBarkodluStoklar.Name = "btnBarkodluStoklar";
            this.btnBarkodluStoklar.Text = "Barkodlu Stoklar";
            this.btnBarkodluStoklar.Click += new System.EventHandler(this.btnBarkodluStoklar_Click);
            this.repositoryItemLookUpKind.DisplayMember = "KIND";
            this.repositoryItemLookUpKind.ValueMember = "ID";
            this.repositoryItemLookUpUnit.DisplayMember = "UNIT";
            this.repositoryItemLookUpUnit.ValueMember = "ID";
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemLookUpKind, this.repositoryItemLookUpUnit });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            Column("Kod", "CODE", null), Column("Ürün", "PRODUCT", null), Column("Tür", "KIND", this.repositoryItemLookUpKind), Column("Birim", "UNIT", this.repositoryItemLookUpUnit), Column("Miktar", "QUANTITY", null),
            Column("Alış Fiyatı", "INPrice", null), Column("Satış Fiyatı", "OUTPrice", null), Column("Özel Kod", "SPECIALCODE", null), Column("Aktif", "ACTIVE", null) });
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelButtons);
            this.Name = "StokKartlari";
            this.Text = "Stok Kartları";
            this.Load += new System.EventHandler(this.StokKartlari_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        static DevExpress.XtraGrid.Columns.GridColumn Column(string caption, string field, DevExpress.XtraEditors.Repository.RepositoryItem edit)
        {
            return new DevExpress.XtraGrid.Columns.GridColumn { Caption = caption, FieldName = field, Name = "col" + field, ColumnEdit = edit, Visible = true };
        }

        private System.Windows.Forms.FlowLayoutPanel panelButtons;
        private DevExpress.XtraEditors.SimpleButton btnYenile;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnBarkodluStoklar;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpKind;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpUnit;
    }
}
