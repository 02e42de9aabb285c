namespace RalreMex.Forms.Common.Finance.OdemePlan
{
    partial class PayPlan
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
            this.flow = new System.Windows.Forms.FlowLayoutPanel();
            this.txtTotalAmount = new DevExpress.XtraEditors.TextEdit();
            this.lookCurrency = new DevExpress.XtraEditors.LookUpEdit();
            this.txtRate = new DevExpress.XtraEditors.TextEdit();
            this.spinCount = new DevExpress.XtraEditors.SpinEdit();
            this.txtDate = new DevExpress.XtraEditors.DateEdit();
            this.btnCreate = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.gridLines = new DevExpress.XtraGrid.GridControl();
            this.gridViewLines = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPayDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            // 
            // flow
            // 
            this.flow.AutoSize = true;
            this.flow.Dock = System.Windows.Forms.DockStyle.Top;
            this.flow.Name = "flow";
            this.flow.Controls.AddRange(new System.Windows.Forms.Control[] {
            new DevExpress.XtraEditors.LabelControl { Text = "Toplam", AutoSize = true }, this.txtTotalAmount,
            new DevExpress.XtraEditors.LabelControl { Text = "Döviz", AutoSize = true }, this.lookCurrency,
            new DevExpress.XtraEditors.LabelControl { Text = "Kur", AutoSize = true }, this.txtRate,
            new DevExpress.XtraEditors.LabelControl { Text = "Taksit", AutoSize = true }, this.spinCount,
            new DevExpress.XtraEditors.LabelControl { Text = "Tarih", AutoSize = true }, this.txtDate,
            this.btnCreate, this.btnSave });
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.lookCurrency.Name = "lookCurrency";
            this.lookCurrency.Properties.DisplayMember = "CURRENCYNAME";
            this.lookCurrency.Properties.ValueMember = "ID";
            this.txtRate.Name = "txtRate";
            this.txtRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.spinCount.Name = "spinCount";
            this.spinCount.Properties.MinValue = 1;
            this.spinCount.Properties.MaxValue = 120;
            this.txtDate.Name = "txtDate";
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Text = "Oluştur";
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gridLines
            // 
            this.gridLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLines.MainView = this.gridViewLines;
            this.gridLines.Name = "gridLines";
            this.gridViewLines.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colPayDate, this.colAmount });
            this.gridViewLines.GridControl = this.gridLines;
            this.gridViewLines.Name = "gridViewLines";
            this.colPayDate.Caption = "Tarih";
            this.colPayDate.FieldName = "PayDate";
            this.colPayDate.Name = "colPayDate";
            this.colPayDate.Visible = true;
            this.colAmount.Caption = "Miktar";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.Visible = true;
            // 
            // PayPlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.gridLines);
            this.Controls.Add(this.flow);
            this.Name = "PayPlan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.PayPlan_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.FlowLayoutPanel flow;
        public DevExpress.XtraEditors.TextEdit txtTotalAmount;
        public DevExpress.XtraEditors.LookUpEdit lookCurrency;
        public DevExpress.XtraEditors.TextEdit txtRate;
        private DevExpress.XtraEditors.SpinEdit spinCount;
        private DevExpress.XtraEditors.DateEdit txtDate;
        private DevExpress.XtraEditors.SimpleButton btnCreate;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraGrid.GridControl gridLines;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLines;
        private DevExpress.XtraGrid.Columns.GridColumn colPayDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
    }
}
