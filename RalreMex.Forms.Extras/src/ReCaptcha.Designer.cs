namespace RalreMex.Forms.Extras
{
    partial class ReCaptcha
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtRecaptcha = new DevExpress.XtraEditors.TextEdit();
            this.lblConfirmation = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblRecaptcha = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecaptcha.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSave.Location = new System.Drawing.Point(0, 269);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(399, 32);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Onayla";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtRecaptcha
            // 
            this.txtRecaptcha.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtRecaptcha.Location = new System.Drawing.Point(0, 234);
            this.txtRecaptcha.Name = "txtRecaptcha";
            this.txtRecaptcha.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.txtRecaptcha.Properties.Appearance.Options.UseFont = true;
            this.txtRecaptcha.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRecaptcha.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtRecaptcha.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtRecaptcha.Properties.AutoHeight = false;
            this.txtRecaptcha.Properties.NullText = "Kodu Giriniz";
            this.txtRecaptcha.Size = new System.Drawing.Size(399, 35);
            this.txtRecaptcha.TabIndex = 7;
            this.txtRecaptcha.EditValueChanged += new System.EventHandler(this.txtRecaptcha_EditValueChanged);
            // 
            // lblConfirmation
            // 
            this.lblConfirmation.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.lblConfirmation.Appearance.Options.UseFont = true;
            this.lblConfirmation.Appearance.Options.UseTextOptions = true;
            this.lblConfirmation.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblConfirmation.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblConfirmation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblConfirmation.Location = new System.Drawing.Point(0, 12);
            this.lblConfirmation.Name = "lblConfirmation";
            this.lblConfirmation.Size = new System.Drawing.Size(399, 25);
            this.lblConfirmation.TabIndex = 8;
            this.lblConfirmation.Text = "Doğrulama için aşağıdaki kodu giriniz";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(0, 130);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(399, 25);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Doğrulama için aşağıdaki kodu giriniz";
            // 
            // lblRecaptcha
            // 
            this.lblRecaptcha.Appearance.Font = new System.Drawing.Font("Tahoma", 36F);
            this.lblRecaptcha.Appearance.Options.UseFont = true;
            this.lblRecaptcha.Appearance.Options.UseTextOptions = true;
            this.lblRecaptcha.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblRecaptcha.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblRecaptcha.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblRecaptcha.AppearanceDisabled.Options.UseFont = true;
            this.lblRecaptcha.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblRecaptcha.Location = new System.Drawing.Point(0, 161);
            this.lblRecaptcha.Name = "lblRecaptcha";
            this.lblRecaptcha.Size = new System.Drawing.Size(399, 58);
            this.lblRecaptcha.TabIndex = 5;
            this.lblRecaptcha.Text = "A2v2psü";
            // 
            // ReCaptcha
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(399, 301);
            this.Controls.Add(this.lblConfirmation);
            this.Controls.Add(this.txtRecaptcha);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblRecaptcha);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "ReCaptcha";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Doğrulama";
            this.Load += new System.EventHandler(this.ReCaptcha_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtRecaptcha.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.TextEdit txtRecaptcha;
        private DevExpress.XtraEditors.LabelControl lblConfirmation;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblRecaptcha;
    }
}
