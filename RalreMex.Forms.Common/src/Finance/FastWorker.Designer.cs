namespace RalreMex.Forms.Common.Finance
{
    partial class FastWorker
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
            this.table = new System.Windows.Forms.TableLayoutPanel();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.lookCards = new DevExpress.XtraEditors.LookUpEdit();
            this.lookSafeBank = new DevExpress.XtraEditors.LookUpEdit();
            this.txtDate = new DevExpress.XtraEditors.DateEdit();
            this.txtFisno = new DevExpress.XtraEditors.TextEdit();
            this.txtMiktar = new DevExpress.XtraEditors.TextEdit();
            this.lookCurrency = new DevExpress.XtraEditors.LookUpEdit();
            this.cURRENCIESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtRate = new DevExpress.XtraEditors.TextEdit();
            this.LookAgreements = new DevExpress.XtraEditors.LookUpEdit();
            this.txtEx1 = new DevExpress.XtraEditors.TextEdit();
            this.lblBalance = new DevExpress.XtraEditors.LabelControl();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cURRENCIESBindingSource)).BeginInit();
            this.table.SuspendLayout();
            this.SuspendLayout();
            // 
            // table
            // 
            this.table.ColumnCount = 2;
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.table.Dock = System.Windows.Forms.DockStyle.Fill;
            this.table.Name = "table";
            this.AddRow("", this.radioGroup1);
            this.AddRow("Firma", this.lookCards);
            this.AddRow("Banka/Kasa", this.lookSafeBank);
            this.AddRow("Tarih", this.txtDate);
            this.AddRow("Fiş No", this.txtFisno);
            this.AddRow("Miktar", this.txtMiktar);
            this.AddRow("Döviz", this.lookCurrency);
            this.AddRow("Kur", this.txtRate);
            this.AddRow("Bağlantı No", this.LookAgreements);
            this.AddRow("Açıklama", this.txtEx1);
            this.AddRow("", this.lblBalance);
            this.AddRow("", this.btnKaydet);
            // 
            // radioGroup1
            // 
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Height = 44;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Banka"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "Kasa")});
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // lookCards
            // 
            this.lookCards.Name = "lookCards";
            this.lookCards.Properties.DisplayMember = "NAME";
            this.lookCards.Properties.ValueMember = "ID";
            this.lookCards.EditValueChanged += new System.EventHandler(this.lookCards_EditValueChanged);
            // 
            // lookSafeBank
            // 
            this.lookSafeBank.Name = "lookSafeBank";
            this.lookSafeBank.Properties.ValueMember = "ID";
            // 
            // txtDate
            // 
            this.txtDate.Name = "txtDate";
            // 
            // txtFisno
            // 
            this.txtFisno.Name = "txtFisno";
            // 
            // txtMiktar
            // 
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // 
            // lookCurrency
            // 
            this.lookCurrency.Name = "lookCurrency";
            this.lookCurrency.Properties.DataSource = this.cURRENCIESBindingSource;
            this.lookCurrency.Properties.DisplayMember = "CURRENCYNAME";
            this.lookCurrency.Properties.ValueMember = "ID";
            this.lookCurrency.EditValueChanged += new System.EventHandler(this.lookCurrency_EditValueChanged);
            // 
            // cURRENCIESBindingSource
            // 
            this.cURRENCIESBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.CURRENCIES);
            // 
            // txtRate
            // 
            this.txtRate.Name = "txtRate";
            this.txtRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // 
            // LookAgreements
            // 
            this.LookAgreements.Name = "LookAgreements";
            this.LookAgreements.Properties.DisplayMember = "EXPLANATION";
            this.LookAgreements.Properties.ValueMember = "ID";
            // 
            // txtEx1
            // 
            this.txtEx1.Name = "txtEx1";
            // 
            // lblBalance
            // 
            this.lblBalance.Name = "lblBalance";
            // 
            // btnKaydet
            // 
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // FastWorker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 420);
            this.Controls.Add(this.table);
            this.KeyPreview = true;
            this.Name = "FastWorker";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Hızlı Tahsilat";
            this.Load += new System.EventHandler(this.FastWorker_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FastWorker_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.cURRENCIESBindingSource)).EndInit();
            this.table.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        void AddRow(string caption, System.Windows.Forms.Control control)
        {
            control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.table.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = caption, AutoSize = true }, 0, this.table.RowCount);
            this.table.Controls.Add(control, 1, this.table.RowCount++);
        }

        private System.Windows.Forms.TableLayoutPanel table;
        public DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.LookUpEdit lookCards;
        private DevExpress.XtraEditors.LookUpEdit lookSafeBank;
        private DevExpress.XtraEditors.DateEdit txtDate;
        public DevExpress.XtraEditors.TextEdit txtFisno;
        public DevExpress.XtraEditors.TextEdit txtMiktar;
        public DevExpress.XtraEditors.LookUpEdit lookCurrency;
        public System.Windows.Forms.BindingSource cURRENCIESBindingSource;
        public DevExpress.XtraEditors.TextEdit txtRate;
        public DevExpress.XtraEditors.LookUpEdit LookAgreements;
        public DevExpress.XtraEditors.TextEdit txtEx1;
        private DevExpress.XtraEditors.LabelControl lblBalance;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
    }
}
