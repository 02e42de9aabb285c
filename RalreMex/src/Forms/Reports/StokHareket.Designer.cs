namespace RalreMex.Forms.Reports
{
    partial class StokHareket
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
            this.btnRapor = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.panelButtons.AutoSize = true;
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButtons.Controls.AddRange(new System.Windows.Forms.Control[] { this.date1, this.date2, this.btnYenile, this.btnRapor });
            this.date1.Name = "date1";
            this.date2.Name = "date2";
            this.btnYenile.Name = "btnYenile";
            this.btnYenile.Text = "Yenile";
            this.btnYenile.Click += new System.EventHandler(this.btnYenile_Click);
            this.btnRapor.Name = "btnRapor";
            this.btnRapor.Text = "Rapor";
            this.btnRapor.Click += new System.EventHandler(this.btnRapor_Click);
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            Column("Tarih", "DATE"), Column("Fiş Türü", "TRCODEEX"), Column("Belge No", "DOCUMENTNO"), Column("Cari", "CARDNAME"), Column("Stok Kodu", "CODE"), Column("Ürün", "PRODUCT"),
            Column("Seri No", "SERINO"), Column("Miktar", "QUANTITY"), Column("Birim", "UNITN"), Column("Fiyat", "PRICE"), Column("Döviz", "CURRENCYNAME"), Column("Çıkış Depo", "WAREHOUSESOURCE"),
            Column("Giriş Depo", "WAREHOUSEDESTINATION") });
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelButtons);
            this.Name = "StokHareket";
            this.Text = "Stok Hareketleri";
            this.Load += new System.EventHandler(this.StokHareket_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        static DevExpress.XtraGrid.Columns.GridColumn Column(string caption, string field)
        {
            return new DevExpress.XtraGrid.Columns.GridColumn { Caption = caption, FieldName = field, Name = "col" + field.Replace(".", ""), Visible = true };
        }

        private System.Windows.Forms.FlowLayoutPanel panelButtons;
        private DevExpress.XtraEditors.DateEdit date1;
        private DevExpress.XtraEditors.DateEdit date2;
        private DevExpress.XtraEditors.SimpleButton btnYenile;
        private DevExpress.XtraEditors.SimpleButton btnRapor;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
