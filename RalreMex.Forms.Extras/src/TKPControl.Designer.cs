namespace RalreMex.Forms.Extras
{
    partial class TKPControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TKPControl));
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.txt_Code = new DevExpress.XtraEditors.TextEdit();
            this.txt_TC = new DevExpress.XtraEditors.TextEdit();
            this.txt_Date = new DevExpress.XtraEditors.DateEdit();
            this.pic_Captcha = new System.Windows.Forms.PictureBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btn_Check = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Refresh = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_Msg = new DevExpress.XtraEditors.LabelControl();
            this.pnl_Loading = new DevExpress.XtraWaitForm.ProgressPanel();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Date.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Captcha)).BeginInit();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(395, 3);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.Size = new System.Drawing.Size(544, 367);
            this.webBrowser1.TabIndex = 1;
            this.webBrowser1.Url = new System.Uri("https://uyg.sgk.gov.tr/TAKEP/Welcome.do", System.UriKind.Absolute);
            this.webBrowser1.Visible = false;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // txt_Code
            // 
            this.txt_Code.Location = new System.Drawing.Point(189, 147);
            this.txt_Code.Name = "txt_Code";
            this.txt_Code.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txt_Code.Properties.Appearance.Options.UseFont = true;
            this.txt_Code.Size = new System.Drawing.Size(200, 28);
            this.txt_Code.TabIndex = 3;
            // 
            // txt_TC
            // 
            this.txt_TC.Location = new System.Drawing.Point(189, 3);
            this.txt_TC.Name = "txt_TC";
            this.txt_TC.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txt_TC.Properties.Appearance.Options.UseFont = true;
            this.txt_TC.Properties.MaxLength = 11;
            this.txt_TC.Size = new System.Drawing.Size(200, 28);
            this.txt_TC.TabIndex = 3;
            this.txt_TC.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txt_TC_MouseUp);
            // 
            // txt_Date
            // 
            this.txt_Date.EditValue = null;
            this.txt_Date.Location = new System.Drawing.Point(189, 37);
            this.txt_Date.Name = "txt_Date";
            this.txt_Date.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txt_Date.Properties.Appearance.Options.UseFont = true;
            this.txt_Date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Date.Size = new System.Drawing.Size(200, 28);
            this.txt_Date.TabIndex = 4;
            // 
            // pic_Captcha
            // 
            this.pic_Captcha.Location = new System.Drawing.Point(189, 71);
            this.pic_Captcha.Name = "pic_Captcha";
            this.pic_Captcha.Size = new System.Drawing.Size(200, 70);
            this.pic_Captcha.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_Captcha.TabIndex = 2;
            this.pic_Captcha.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(18, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(162, 21);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Üretici T.C. Kimlik No";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(54, 40);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(126, 21);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Ürün Alım Tarihi";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(3, 150);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(177, 21);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Resimdeki Kodu Giriniz";
            // 
            // btn_Check
            // 
            this.btn_Check.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold);
            this.btn_Check.Appearance.Options.UseFont = true;
            this.btn_Check.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn_Check.ImageOptions.SvgImage")));
            this.btn_Check.Location = new System.Drawing.Point(3, 181);
            this.btn_Check.Name = "btn_Check";
            this.btn_Check.Size = new System.Drawing.Size(386, 51);
            this.btn_Check.TabIndex = 6;
            this.btn_Check.Text = "Sorgula";
            this.btn_Check.Click += new System.EventHandler(this.btn_Check_Click);
            // 
            // btn_Refresh
            // 
            this.btn_Refresh.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold);
            this.btn_Refresh.Appearance.Options.UseFont = true;
            this.btn_Refresh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Refresh.ImageOptions.Image")));
            this.btn_Refresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btn_Refresh.Location = new System.Drawing.Point(138, 90);
            this.btn_Refresh.Name = "btn_Refresh";
            this.btn_Refresh.Size = new System.Drawing.Size(42, 36);
            this.btn_Refresh.TabIndex = 6;
            this.btn_Refresh.Click += new System.EventHandler(this.btn_Refresh_Click);
            // 
            // lbl_Msg
            // 
            this.lbl_Msg.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lbl_Msg.Appearance.Options.UseFont = true;
            this.lbl_Msg.Appearance.Options.UseTextOptions = true;
            this.lbl_Msg.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lbl_Msg.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Msg.Location = new System.Drawing.Point(3, 238);
            this.lbl_Msg.Name = "lbl_Msg";
            this.lbl_Msg.Size = new System.Drawing.Size(386, 132);
            this.lbl_Msg.TabIndex = 7;
            // 
            // pnl_Loading
            // 
            this.pnl_Loading.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Loading.Appearance.Options.UseBackColor = true;
            this.pnl_Loading.Caption = "Lütfen Bekleyin";
            this.pnl_Loading.Description = "Yükleniyor";
            this.pnl_Loading.Location = new System.Drawing.Point(67, 99);
            this.pnl_Loading.Name = "pnl_Loading";
            this.pnl_Loading.Size = new System.Drawing.Size(246, 66);
            this.pnl_Loading.TabIndex = 8;
            this.pnl_Loading.Text = "Lütfen Bekleyin";
            // 
            // TKPControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.OldLace;
            this.Controls.Add(this.pnl_Loading);
            this.Controls.Add(this.lbl_Msg);
            this.Controls.Add(this.btn_Refresh);
            this.Controls.Add(this.btn_Check);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txt_Date);
            this.Controls.Add(this.txt_TC);
            this.Controls.Add(this.txt_Code);
            this.Controls.Add(this.pic_Captcha);
            this.Controls.Add(this.webBrowser1);
            this.Name = "TKPControl";
            this.Size = new System.Drawing.Size(397, 375);
            this.Load += new System.EventHandler(this.TKPControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Date.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Captcha)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox pic_Captcha;
        private DevExpress.XtraEditors.TextEdit txt_Code;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btn_Check;
        private DevExpress.XtraEditors.SimpleButton btn_Refresh;
        private DevExpress.XtraEditors.LabelControl lbl_Msg;
        private DevExpress.XtraWaitForm.ProgressPanel pnl_Loading;
        public DevExpress.XtraEditors.TextEdit txt_TC;
        public DevExpress.XtraEditors.DateEdit txt_Date;
        public System.Windows.Forms.WebBrowser webBrowser1;
    }
}
