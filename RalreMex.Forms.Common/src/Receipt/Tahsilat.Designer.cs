namespace RalreMex.Forms.Common.Receipt
{
    partial class Tahsilat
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
            this.btnKasa = new DevExpress.XtraEditors.SimpleButton();
            this.btnBank = new DevExpress.XtraEditors.SimpleButton();
            this.backgroundWorkerload = new System.ComponentModel.BackgroundWorker();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.btnCek = new DevExpress.XtraEditors.SimpleButton();
            this.btnVirman = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // btnKasa
            // 
            this.btnKasa.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKasa.Appearance.Options.UseFont = true;
            this.btnKasa.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnKasa.Location = new System.Drawing.Point(12, 3);
            this.btnKasa.Name = "btnKasa";
            this.btnKasa.Size = new System.Drawing.Size(124, 81);
            this.btnKasa.TabIndex = 0;
            this.btnKasa.Text = "Nakit Tahsilat";
            this.btnKasa.Click += new System.EventHandler(this.btnKasa_Click);
            // 
            // btnBank
            // 
            this.btnBank.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnBank.Appearance.Options.UseFont = true;
            this.btnBank.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnBank.Location = new System.Drawing.Point(142, 3);
            this.btnBank.Name = "btnBank";
            this.btnBank.Size = new System.Drawing.Size(124, 81);
            this.btnBank.TabIndex = 1;
            this.btnBank.Text = "Banka Tahsilat";
            this.btnBank.Click += new System.EventHandler(this.btnBank_Click);
            // 
            // backgroundWorkerload
            // 
            this.backgroundWorkerload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerload_DoWork);
            this.backgroundWorkerload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerload_RunWorkerCompleted);
            // 
            // progressPanel1
            // 
            this.progressPanel1.AnimationSpeed = 6F;
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.progressPanel1.AppearanceCaption.Options.UseFont = true;
            this.progressPanel1.AppearanceDescription.ForeColor = System.Drawing.Color.Gray;
            this.progressPanel1.AppearanceDescription.Options.UseForeColor = true;
            this.progressPanel1.Caption = "Yükleniyor";
            this.progressPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.progressPanel1.Description = "Lütfen Bekleyin...";
            this.progressPanel1.LineAnimationElementHeight = 8;
            this.progressPanel1.Location = new System.Drawing.Point(45, 14);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(170, 57);
            this.progressPanel1.TabIndex = 9;
            this.progressPanel1.Visible = false;
            this.progressPanel1.WaitAnimationType = DevExpress.Utils.Animation.WaitingAnimatorType.Line;
            // 
            // btnCek
            // 
            this.btnCek.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnCek.Appearance.Options.UseFont = true;
            this.btnCek.Enabled = false;
            this.btnCek.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnCek.Location = new System.Drawing.Point(272, 3);
            this.btnCek.Name = "btnCek";
            this.btnCek.Size = new System.Drawing.Size(124, 81);
            this.btnCek.TabIndex = 10;
            this.btnCek.Text = "Çek Tahsilat";
            // 
            // btnVirman
            // 
            this.btnVirman.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnVirman.Appearance.Options.UseFont = true;
            this.btnVirman.Enabled = false;
            this.btnVirman.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnVirman.Location = new System.Drawing.Point(402, 3);
            this.btnVirman.Name = "btnVirman";
            this.btnVirman.Size = new System.Drawing.Size(124, 81);
            this.btnVirman.TabIndex = 11;
            this.btnVirman.Text = "Virman";
            // 
            // Tahsilat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(538, 95);
            this.Controls.Add(this.btnVirman);
            this.Controls.Add(this.btnCek);
            this.Controls.Add(this.progressPanel1);
            this.Controls.Add(this.btnBank);
            this.Controls.Add(this.btnKasa);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Tahsilat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tahsilat Tipi";
            this.Load += new System.EventHandler(this.Tahsilat_Load);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton btnKasa;
        private DevExpress.XtraEditors.SimpleButton btnBank;
        private System.ComponentModel.BackgroundWorker backgroundWorkerload;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraEditors.SimpleButton btnCek;
        private DevExpress.XtraEditors.SimpleButton btnVirman;
    }
}
