namespace RalreMex.Forms.Common.Portals
{
    partial class TKPPortal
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
            this.tkpControl1 = new RalreMex.Forms.Extras.TKPControl();
            this.SuspendLayout();
            this.tkpControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tkpControl1.Name = "tkpControl1";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.tkpControl1);
            this.Name = "TKPPortal";
            this.Text = "TKP Portalı";
            this.ResumeLayout(false);
        }

        private RalreMex.Forms.Extras.TKPControl tkpControl1;
    }
}
