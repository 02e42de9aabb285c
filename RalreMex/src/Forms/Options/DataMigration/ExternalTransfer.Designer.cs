namespace RalreMex.Forms.Options.DataMigration
{
    partial class ExternalTransfer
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
            this.comboType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.date1 = new DevExpress.XtraEditors.DateEdit();
            this.date2 = new DevExpress.XtraEditors.DateEdit();
            this.btnYenile = new DevExpress.XtraEditors.SimpleButton();
            this.btnXml = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.panelButtons.AutoSize = true;
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButtons.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.comboType, new DevExpress.XtraEditors.LabelControl { Text = "Başlangıç", AutoSize = true }, this.date1,
            new DevExpress.XtraEditors.LabelControl { Text = "Bitiş", AutoSize = true }, this.date2, this.btnYenile, this.btnXml });
            this.comboType.Name = "comboType";
            this.comboType.Properties.Items.AddRange(new object[] { "Satış İrsaliyeleri", "Satış Faturaları", "Kasa Hareketleri", "Banka Hareketleri" });
            this.comboType.SelectedIndexChanged += new System.EventHandler(this.btnYenile_Click);
            this.date1.Name = "date1";
            this.date2.Name = "date2";
            this.btnYenile.Name = "btnYenile";
            this.btnYenile.Text = "Listele";
            this.btnYenile.Click += new System.EventHandler(this.btnYenile_Click);
            this.btnXml.Name = "btnXml";
            this.btnXml.Text = "XML Oluştur";
            this.btnXml.Click += new System.EventHandler(this.btnXml_Click);
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.colName.Caption = "Cari";
            this.colName.FieldName = "RECEIVERNAME";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Tarih", FieldName = "DATE", Name = "colDATE", Visible = true }, this.colName,
            new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Tutar", FieldName = "AMOUNT", Name = "colAMOUNT", Visible = true } });
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelButtons);
            this.Name = "ExternalTransfer";
            this.Text = "Muhasebe Aktarımı";
            this.Load += new System.EventHandler(this.ExternalTransfer_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.FlowLayoutPanel panelButtons;
        private DevExpress.XtraEditors.ComboBoxEdit comboType;
        private DevExpress.XtraEditors.DateEdit date1;
        private DevExpress.XtraEditors.DateEdit date2;
        private DevExpress.XtraEditors.SimpleButton btnYenile;
        private DevExpress.XtraEditors.SimpleButton btnXml;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
    }
}
