using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace RalreMex.Forms.Stock
{
    /// <summary>
    /// Shows one serial number as a barcode, large, so it can be read from the screen.
    /// </summary>
    public class ShowBarcode : XtraForm
    {
        public BarCodeControl txtBarcode;

        public ShowBarcode()
        {
            txtBarcode = new BarCodeControl();
            SuspendLayout();
            txtBarcode.Dock = DockStyle.Fill;
            txtBarcode.Font = new Font("Segoe UI", 24F);
            txtBarcode.Name = "txtBarcode";
            ClientSize = new Size(500, 250);
            Controls.Add(txtBarcode);
            KeyPreview = true;
            Name = "ShowBarcode";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Barkod";
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
            ResumeLayout(false);
        }
    }
}
