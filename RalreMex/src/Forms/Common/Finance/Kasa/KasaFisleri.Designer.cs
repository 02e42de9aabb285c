namespace RalreMex.Forms.Common.Finance.Kasa
{
    partial class KasaFisleri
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
            this.date1 = new DevExpress.XtraEditors.DateEdit();
            this.date2 = new DevExpress.XtraEditors.DateEdit();
            this.btnYenile = new DevExpress.XtraEditors.SimpleButton();
            this.btnTahsilat = new DevExpress.XtraEditors.SimpleButton();
            this.btnOdeme = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemLookUpTrcode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.SuspendLayout();
            this.panelButtons.AutoSize = true;
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButtons.Controls.AddRange(new System.Windows.Forms.Control[] {
            new DevExpress.XtraEditors.LabelControl { Text = "Başlangıç", AutoSize = true }, this.date1,
            new DevExpress.XtraEditors.LabelControl { Text = "Bitiş", AutoSize = true }, this.date2,
            this.btnYenile, this.btnTahsilat, this.btnOdeme, this.btnEdit, this.btnDelete });
            this.date1.Name = "date1";
            this.date2.Name = "date2";
            this.btnYenile.Name = "btnYenile";
            this.btnYenile.Text = "Yenile";
            this.btnYenile.Click += new System.EventHandler(this.btnYenile_Click);
            this.btnTahsilat.Name = "btnTahsilat";
            this.btnTahsilat.Text = "Tahsilat";
            this.btnTahsilat.Click += new System.EventHandler(this.btnTahsilat_Click);
            this.btnOdeme.Name = "btnOdeme";
            this.btnOdeme.Text = "Ödeme";
            this.btnOdeme.Click += new System.EventHandler(this.btnOdeme_Click);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "Düzenle";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Sil";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemLookUpTrcode });
            this.repositoryItemLookUpTrcode.DisplayMember = "EX1";
            this.repositoryItemLookUpTrcode.ValueMember = "TRCODE";
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            Column("Tarih", "DATE", null), Column("Fiş No", "DOCUMENTNO", null), Column("İşlem", "TRCODE", this.repositoryItemLookUpTrcode), Column("Açıklama", "EX1", null), Column("Miktar", "CURRENCYPRICE", null), Column("Tutar", "AMOUNT", null) });
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelButtons);
            this.Name = "KasaFisleri";
            this.Text = "Kasa Fişleri";
            this.Load += new System.EventHandler(this.KasaFisleri_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        static DevExpress.XtraGrid.Columns.GridColumn Column(string caption, string field, DevExpress.XtraEditors.Repository.RepositoryItem edit)
        {
            return new DevExpress.XtraGrid.Columns.GridColumn { Caption = caption, FieldName = field, Name = "col" + field, ColumnEdit = edit, Visible = true };
        }

        private System.Windows.Forms.FlowLayoutPanel panelButtons;
        private DevExpress.XtraEditors.DateEdit date1;
        private DevExpress.XtraEditors.DateEdit date2;
        private DevExpress.XtraEditors.SimpleButton btnYenile;
        private DevExpress.XtraEditors.SimpleButton btnTahsilat;
        private DevExpress.XtraEditors.SimpleButton btnOdeme;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpTrcode;
    }
}
