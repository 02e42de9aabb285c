namespace RalreMex.Forms.Common.Stock
{
    partial class AnaStokKayitlar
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
            this.btnDeleteKind = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteSpec = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlKind = new DevExpress.XtraGrid.GridControl();
            this.gridViewKind = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlSpec = new DevExpress.XtraGrid.GridControl();
            this.gridViewSpec = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemLookUpIO = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpKind = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.SuspendLayout();
            this.panelButtons.AutoSize = true;
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButtons.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnYenile, this.btnSave, this.btnDeleteKind, this.btnDeleteSpec });
            this.btnYenile.Name = "btnYenile";
            this.btnYenile.Text = "Yenile";
            this.btnYenile.Click += new System.EventHandler(this.btnYenile_Click);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnDeleteKind.AutoSize = true;
            this.btnDeleteKind.Name = "btnDeleteKind";
            this.btnDeleteKind.Text = "Tür Sil";
            this.btnDeleteKind.Click += new System.EventHandler(this.btnDeleteKind_Click);
            this.btnDeleteSpec.AutoSize = true;
            this.btnDeleteSpec.Name = "btnDeleteSpec";
            this.btnDeleteSpec.Text = "Özellik Sil";
            this.btnDeleteSpec.Click += new System.EventHandler(this.btnDeleteSpec_Click);
            this.repositoryItemLookUpIO.DisplayMember = "NAME";
            this.repositoryItemLookUpIO.ValueMember = "ID";
            this.repositoryItemLookUpKind.DisplayMember = "KIND";
            this.repositoryItemLookUpKind.ValueMember = "ID";
            this.gridControlKind.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridControlKind.MainView = this.gridViewKind;
            this.gridControlKind.Name = "gridControlKind";
            this.gridControlKind.Width = 450;
            this.gridControlKind.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemLookUpIO });
            this.gridViewKind.GridControl = this.gridControlKind;
            this.gridViewKind.Name = "gridViewKind";
            this.gridViewKind.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridViewKind.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            Column("Kod", "CODE", null), Column("Stok Türü", "KIND", null), Column("Giriş / Çıkış", "IO", this.repositoryItemLookUpIO) });
            this.gridControlSpec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSpec.MainView = this.gridViewSpec;
            this.gridControlSpec.Name = "gridControlSpec";
            this.gridControlSpec.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemLookUpKind });
            this.gridViewSpec.GridControl = this.gridControlSpec;
            this.gridViewSpec.Name = "gridViewSpec";
            this.gridViewSpec.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridViewSpec.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            Column("Stok Türü", "KINDID", this.repositoryItemLookUpKind), Column("Özellik", "SPEC", null) });
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.gridControlSpec);
            this.Controls.Add(this.gridControlKind);
            this.Controls.Add(this.panelButtons);
            this.Name = "AnaStokKayitlar";
            this.Text = "Ana Stok Kayıtları";
            this.Load += new System.EventHandler(this.AnaStokKayitlar_Load);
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
        private DevExpress.XtraEditors.SimpleButton btnDeleteKind;
        private DevExpress.XtraEditors.SimpleButton btnDeleteSpec;
        private DevExpress.XtraGrid.GridControl gridControlKind;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewKind;
        private DevExpress.XtraGrid.GridControl gridControlSpec;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSpec;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpIO;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpKind;
    }
}
