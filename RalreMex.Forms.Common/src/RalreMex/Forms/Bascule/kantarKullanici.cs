/*
 * Dialog that finds a user by a typed code. Enter or the button looks the code up through the
 * repository and closes with OK when a user is found, or with Cancel otherwise. The caller reads
 * foundUser after an OK result.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using System;
using System.Windows.Forms;

namespace RalreMex.Forms.Bascule
{
    /// <summary>
    /// The user check of the weighbridge and loading screens: the user's special code (card or PIN)
    /// finds the user. foundUser is the user found, null when the check was not passed.
    /// </summary>
    public class kantarKullanici : XtraForm
    {
        public USERS foundUser;
        private TextEdit txtCode;
        private SimpleButton btnOk;

        public kantarKullanici()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            txtCode = new TextEdit();
            btnOk = new SimpleButton();
            SuspendLayout();
            txtCode.Dock = DockStyle.Top;
            txtCode.PasswordChar = '*';
            txtCode.KeyDown += txtCode_KeyDown;
            btnOk.Dock = DockStyle.Bottom;
            btnOk.Height = 40;
            btnOk.Text = "Giriş";
            btnOk.Click += btnOk_Click;
            ClientSize = new System.Drawing.Size(300, 80);
            Controls.Add(btnOk);
            Controls.Add(txtCode);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Kullanıcı Kodu";
            ResumeLayout(false);
        }

        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnOk_Click(sender, e);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Blank input skips the lookup, so foundUser keeps its earlier value, which is
                // null on a new dialog.
                if (!string.IsNullOrWhiteSpace(txtCode.Text))
                    foundUser = new garleniaRepository().GetUSERSForBascule(txtCode.Text);
            }
            catch (Exception ex)
            { Logger.AddLog(ex); }
            // A failed lookup is only logged and ends as Cancel, the same as an unknown code.
            DialogResult = foundUser == null ? DialogResult.Cancel : DialogResult.OK;
            Close();
        }
    }
}
