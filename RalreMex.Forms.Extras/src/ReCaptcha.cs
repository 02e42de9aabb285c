/*
 * Shows a DevExpress form that asks the user to retype a random four-character code, which is
 * generated on Load. While the user types, the code turns red or green. Save sets IsPassed and
 * closes the form only on an exact, case-sensitive match, and a mismatch leaves the form open.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Linq;

namespace RalreMex.Forms.Extras
{
    public partial class ReCaptcha : XtraForm
    {
        public bool IsPassed = false;
        public ReCaptcha(string confirmText) {
            InitializeComponent();
            lblConfirmation.Text = confirmText;
        }

        private void ReCaptcha_Load(object sender, EventArgs e)
        {
            lblRecaptcha.Text = GenerateRandomString(4);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if(txtRecaptcha.Text == lblRecaptcha.Text) {
                IsPassed = true;
                this.Close();
            }
        }

        /// <summary>
        /// Each character is drawn independently from 62 letters and digits, so repeats can occur;
        /// a length of 4 gives 62^4 = 14,776,336 possible codes.
        /// </summary>
        string GenerateRandomString(int length)
        {
            Random random = new Random();
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
            return new string(Enumerable.Repeat(chars, length)
              .Select(s => s[random.Next(s.Length)]).ToArray());
        }

        private void txtRecaptcha_EditValueChanged(object sender, EventArgs e)
        {
            if(((TextEdit)sender).Text != lblRecaptcha.Text)
                lblRecaptcha.ForeColor = System.Drawing.Color.Red;
            else lblRecaptcha.ForeColor = System.Drawing.Color.Green;
        }
    }
}
