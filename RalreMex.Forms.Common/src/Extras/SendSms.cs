/*
 * Sends one text message from a small form whose name, number and message boxes are public, so a
 * caller can fill them before showing it. Gönder checks that the number and message are filled in,
 * then sends them asynchronously with the SMS user name and password from the shared config. After
 * a send it shows the service's answer, returns OK and closes. An exception is logged and shown,
 * and the form stays open for another try.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GarleNia.Common.Entity.SMS;
using GarleNia.Common.SMS;
using RalreMex.Common;
using RalreMex.Common.Shared;

namespace RalreMex.Forms.Common.Extras
{
    /// <summary>
    /// A text to one account (B2BSiparisler's "SMS", KvPayCreator's payment link): the caller fills
    /// the name, mobile number and message; Gönder sends it through the company's SMS account.
    /// </summary>
    public class SendSms : XtraForm
    {
        public TextEdit txtName = new TextEdit { Name = "txtName", Dock = DockStyle.Top };
        public TextEdit txtCep = new TextEdit { Name = "txtCep", Dock = DockStyle.Top };
        public MemoEdit txtMessage = new MemoEdit { Name = "txtMessage", Dock = DockStyle.Fill };
        private readonly SimpleButton btnSend = new SimpleButton { Name = "btnSend", Text = "Gönder", Dock = DockStyle.Bottom };

        public SendSms()
        {
            Text = "SMS Gönder";
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(420, 320);
            // The Fill box is added first and the button last, so docking places the button at the
            // bottom, txtName above txtCep at the top, and the message in the space left between
            // them.
            Controls.Add(txtMessage);
            Controls.Add(txtCep);
            Controls.Add(txtName);
            Controls.Add(btnSend);
            btnSend.Click += btnSend_Click;
        }

        private async void btnSend_Click(object sender, EventArgs e)
        {
            // Only number and message are required; the name box is never read, and text of only
            // spaces counts as empty.
            if (string.IsNullOrWhiteSpace(txtCep.Text) || string.IsNullOrWhiteSpace(txtMessage.Text))
            {
                XtraMessageBox.Show("Numara ve Mesaj Giriniz!");
                return;
            }
            try
            {
                // Disabled while the send is awaited, so a second click cannot start another send
                // meanwhile.
                btnSend.Enabled = false;
                var sms = new SmsSender(SingleSharedComplex.config.SMSUSERNAME, SingleSharedComplex.config.SMSPASS);
                // The number is trimmed but the message goes as typed, as the only request in the
                // list.
                var res = await sms.SendSSMSsAsync(new List<SmsSendRequest> { new SmsSendRequest { Number = txtCep.Text.Trim(), Message = txtMessage.Text } });
                // A null response still shows a message and closes with OK; only an exception
                // keeps the form open.
                XtraMessageBox.Show(res?.Result ?? "Gönderilemedi");
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                XtraMessageBox.Show("Gönderilemedi!\n" + ex.Message);
            }
            finally
            {
                btnSend.Enabled = true;
            }
        }
    }
}
