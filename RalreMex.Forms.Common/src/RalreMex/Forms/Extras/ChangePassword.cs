/*
 * Checks that the two new-password boxes agree and are not blank, then asks the repository to
 * change the signed-in user's password from the typed current one. A null reply is taken as a
 * wrong current password. On success the panel hides itself, so the host has to show it again to
 * reuse it, and the boxes keep their text.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;

namespace RalreMex.Forms.Extras
{
    /// <summary>
    /// The password change panel of the settings (Ayarlar shows it from "Şifre Değiştir"): the
    /// user's current password and the new one twice, changed through the repository.
    /// </summary>
    public class ChangePassword : XtraUserControl
    {
        private readonly TextEdit txtOld = new TextEdit { Name = "txtOld", Dock = DockStyle.Top };
        private readonly TextEdit txtNew = new TextEdit { Name = "txtNew", Dock = DockStyle.Top };
        private readonly TextEdit txtNew2 = new TextEdit { Name = "txtNew2", Dock = DockStyle.Top };
        private readonly SimpleButton btnChange = new SimpleButton { Name = "btnChange", Text = "Şifreyi Değiştir", Dock = DockStyle.Bottom };

        public ChangePassword()
        {
            foreach (var txt in new[] { txtOld, txtNew, txtNew2 })
                txt.Properties.PasswordChar = '*';
            // Top-docked controls are laid out last-added first. Adding them in reverse puts the
            // current-password caption and box at the top and the repeat box just above the
            // button.
            Controls.Add(txtNew2);
            Controls.Add(new LabelControl { Text = "Yeni Şifre (Tekrar)", Dock = DockStyle.Top });
            Controls.Add(txtNew);
            Controls.Add(new LabelControl { Text = "Yeni Şifre", Dock = DockStyle.Top });
            Controls.Add(txtOld);
            Controls.Add(new LabelControl { Text = "Mevcut Şifre", Dock = DockStyle.Top });
            Controls.Add(btnChange);
            btnChange.Click += btnChange_Click;
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            try
            {
                // A whitespace-only new password is refused with the same message as a mismatch,
                // and the current password is not looked at until the repository call.
                if (string.IsNullOrWhiteSpace(txtNew.Text) || txtNew.Text != txtNew2.Text)
                {
                    XtraMessageBox.Show("Yeni Şifreler Uyuşmuyor!");
                    return;
                }
                using (var repo = new garleniaRepository())
                {
                    // The user name comes from the shared signed-in user. Any exception here,
                    // including one thrown by the repository, lands in the catch below, which logs
                    // it and shows its message.
                    if (repo.ChangePW(SingleSharedComplex.usrr.USERNAME, txtOld.Text, txtNew.Text) == null)
                    {
                        XtraMessageBox.Show("Mevcut Şifre Hatalı!");
                        return;
                    }
                }
                XtraMessageBox.Show("Şifre Değiştirildi");
                Visible = false;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                XtraMessageBox.Show("Hata : \n" + ex.Message);
            }
        }
    }
}
