namespace RalreMex.Forms.Common.Portals
{
    partial class OBSPortal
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
            this.obsController1 = new RalreMex.Forms.Extras.OBSController();
            this.SuspendLayout();
            this.obsController1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.obsController1.Name = "obsController1";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.obsController1);
            this.Name = "OBSPortal";
            this.Text = "OBS Portalı";
            this.ResumeLayout(false);
        }

        private RalreMex.Forms.Extras.OBSController obsController1;
    }
}
