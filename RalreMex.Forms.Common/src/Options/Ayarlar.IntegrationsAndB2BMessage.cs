/*
 * Handles the integration and B2B message events of the Ayarlar settings form: connecting to the
 * notification service with a 2FA code, picking a cash customer card, loading company, period and
 * branch lists through a Connector, mirroring a B2B message between a text editor and a browser
 * preview, updating EDI user credentials and starting a manual NEBIM product sync. The conn field
 * is created in btnGetDia_Click and then used by Start and txtFirma_SelectedIndexChanged, so the
 * company list must be loaded before a company is picked. The internalChange flag and two timers
 * keep the text and HTML copies of the message from feeding back into each other.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DiaLib;
using RalreMex.Common;
using RalreMex.Common.Data.EDI;
using RalreMex.Common.Data.NEBIM;
using RalreMex.Common.Shared;
using RalreMex.Forms.Common.NotificationService.Data;
using RalreMex.Forms.Common.ServerSide;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Options
{
    public partial class Ayarlar : XtraForm
    {
        public double LastBalance { get; set; }

        /// <summary>
        /// Setting this updates lblUsage with the difference from LastBalance before storing the
        /// value; for example, with LastBalance 100 and a new value of 92.5 the label shows -7.5.
        /// </summary>
        public double NowBalance
        {
            get { return nowBalance; }
            set
            {
                lblUsage.Text = (value - LastBalance).ToString();
                nowBalance = value;
            }
        }


        /// <summary>
        /// Stops early if the shared NotifyCore is already connected.
        /// </summary>
        private void connectToNotify_Click(object sender, System.EventArgs e)
        {
            if (SingleSharedForms.NotifyCoreInstance.IsSet == true)
            {
                System.Windows.MessageBox.Show("Bildirim Servisine Zaten Bağlısınız!");
                this.pnl_Notify.Visible = false;
                return;
            }
            // When not connected, it first creates a NotifyCore from the user's TxGUID alone,
            // whose completion hides the panel on success, and then carries on to the TOTP check
            // below.
            if (SingleSharedForms.NotifyCoreInstance.IsSet == false)
            {
                SingleSharedForms.NotifyCoreInstance = new NotifyCore(RalreMex.Common.SingleSharedComplex.usrr.TxGUID);
                SingleSharedForms.NotifyCoreInstance.StartComplate += delegate (object o, NotifyEventArgs args)
                {
                    if (args.IsSet == true)
                    {
                        this.pnl_Notify.Visible = false;
                        return;
                    }
                    if (args.IsSet == false)
                    {
                        System.Windows.MessageBox.Show("Bağlantı Sorunu Daha Sonra Tekrar Deneyiniz!");
                    }
                };
            }
            string totp = this.txt_NotifyTOTP.Text;
            // A blank code returns here and leaves the instance created above as the shared one.
            if (string.IsNullOrWhiteSpace(totp))
            {
                System.Windows.MessageBox.Show("Lütfen 2FA Kodunuzu Giriniz!");
                return;
            }
            // Replaces the shared instance with one built from both the TxGUID and the entered 2FA
            // code; its handler only reports a failure.
            SingleSharedForms.NotifyCoreInstance = new NotifyCore(RalreMex.Common.SingleSharedComplex.usrr.TxGUID, totp);
            SingleSharedForms.NotifyCoreInstance.StartComplate += delegate (object o, NotifyEventArgs args)
            {
                if (args.IsSet == true)
                {
                    return;
                }
                System.Windows.MessageBox.Show("Bağlantı Sorunu Daha Sonra Tekrar Deneyiniz!");
            };
        }

        /// <summary>
        /// Opens the customer picker and, only on OK, shows the card's NAME and keeps the card in
        /// pesincrdn.
        /// </summary>
        private void buttonEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                carilerServer srv = new carilerServer();
                srv.ShowDialog();
                if (srv.DialogResult == DialogResult.OK)
                {
                    this.buttonEdit2.Text = srv.crd.NAME;
                    this.pesincrdn = srv.crd;
                }
            }
            catch (Exception ex)
            {

                RalreMex.Common.Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "buttonEdit1_ButtonClick", "object", this.Name);
            }
        }

        private void comboMuhasebe_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The button is shown only for index 8. Picking another entry later does not hide it
            // again.
            if(this.comboMuhasebe.SelectedIndex + 1 == 9)
            {
                this.btnGetDia.Visible = true;
            }
        }

        private void labelControl9_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// The button stays disabled while Start runs. Because Start is async void and not awaited,
        /// its errors are handled inside Start, which also re-enables the button in its finally
        /// block.
        /// </summary>
        private void btnGetDia_Click(object sender, EventArgs e)
        {
            try
            {
                this.btnGetDia.Enabled = false;
                conn = new Connector(txtUser.Text, txtPass.Text, txtServer.Text, txtApiKey.Text);
                sistemGuncellme = true;
                Start();
            }
            catch (Exception exc)
            {

                XtraMessageBox.Show(exc.Message);
            }

        }

        /// <summary>
        /// Reads the starting balance into both LastBalance and NowBalance, so lblUsage starts at
        /// 0, then fills txtFirma with the connector's company names.
        /// </summary>
        public async void Start()
        {
            try
            {
                this.btnGetDia.Enabled = false;
                LastBalance = await conn.GetBalance();
                NowBalance = LastBalance;
                this.txtFirma.Properties.Items.Clear();
                this.txtFirma.Properties.Items.AddRange(conn.GetCompNames().ToArray());
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message);
            }
            finally
            {
                this.btnGetDia.Enabled = true;
            }
        }

        private void txtFirma_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(this.txtFirma.SelectedItem?.ToString()))
                    return;
                // Each item is expected to read "code | name", and the part before the first " | "
                // is parsed as the company code; for example, "123 | Acme" gives 123. A parse
                // failure lands in the empty catch and leaves the lists as they are.
                var comp = long.Parse(this.txtFirma.SelectedItem.ToString().Split(new string[] { " | " }, StringSplitOptions.None).First());
                // The company code is set before periods and branches are fetched for it.
                conn.SetCompCode(comp);
                this.txtDonem.Properties.Items.Clear();
                this.txtDonem.Properties.Items.AddRange(conn.GetCompDonems().ToArray());
                this.txtDb.Properties.Items.Clear();
                var tl = new List<Cardo>();
                // Each branch object is wrapped in a Cardo so the combo stores it as Value.
                foreach (object ofs in conn.GetCompBranches())
                {
                    tl.Add(new Cardo
                    {
                        Value = ofs
                    });
                }
                this.txtDb.Properties.Items.AddRange(tl.ToArray());
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Debounces typing: each edit restarts the 100 ms timer, so the preview updates only after
        /// a pause. Changes written by the HTML tracker are ignored through internalChange.
        /// </summary>
        private void b2bMessageTxt_EditValueChanged(object sender, EventArgs e)
        {
            if (internalChange) return;
            b2bMessagechangeTrackerTxt.Stop();
            b2bMessagechangeTrackerTxt.Interval = 100;
            b2bMessagechangeTrackerTxt.Start();
        }

        private void B2bMessageBrowserOnDisposed(object sender, EventArgs e)
        {
            b2bMessagechangeTrackerHtml.Stop();
        }

        /// <summary>
        /// HTML polling runs while the browser has focus or after the text box is left, and stops
        /// when the text box is entered so typing is not overwritten.
        /// </summary>
        private void B2bMessageBrowserOnGotFocus(object sender, EventArgs e)
        {
            b2bMessagechangeTrackerHtml.Start();
        }

        /// <summary>
        /// Does nothing until the browser document has a body.
        /// </summary>
        private void B2bMessagechangeTrackerTxtOnTick(object sender, EventArgs e)
        {
            b2bMessagechangeTrackerTxt.Stop();
            if (b2bMessageBrowser?.Document?.Body == null) return;
            b2bMessageBrowser.Document.Body.InnerHtml = this.b2bMessageTxt.Text;
        }

        /// <summary>
        /// A one-shot tick that rearms itself at the end, so it acts as a 100 ms polling loop.
        /// </summary>
        private void B2bMessagechangeTrackerHtmlOnTick(object sender, EventArgs e)
        {
            b2bMessagechangeTrackerHtml.Stop();
            var html = b2bMessageBrowser?.Document?.Body?.InnerHtml ?? "";
            try
            {
                // Adds a newline after line breaks and between adjacent paragraphs so the raw HTML
                // reads line by line in the text box.
                html = html
                    .Replace("<br/>", "<br/>" + Environment.NewLine)
                    .Replace("<br>", "<br>" + Environment.NewLine)
                    .Replace("</p><p>", "</p>" + Environment.NewLine + "<p>");
            }
            catch (Exception)
            {
            }


            // Writes back only on a real difference, with internalChange set so the text edit does
            // not restart the text-to-browser timer.
            if (html != this.b2bMessageTxt.Text)
            {
                internalChange = true;
                this.b2bMessageTxt.Text = html;
                internalChange = false;
            }

            b2bMessagechangeTrackerHtml.Interval = 100;
            b2bMessagechangeTrackerHtml.Start();
        }

        private void b2bMessageTxt_Enter(object sender, EventArgs e)
        {
            b2bMessagechangeTrackerHtml.Stop();
        }

        private void b2bMessageTxt_Leave(object sender, EventArgs e)
        {
            b2bMessagechangeTrackerHtml.Interval = 100;
            b2bMessagechangeTrackerHtml.Start();
        }

        private async void btnSaveEdi_Click(object sender, EventArgs e)
        {
            try
            {
                EDIReceiver er = new EDIReceiver();
                // Combines the stored EDI GLN and password from config with the typed user name
                // and password, and sends UserType 1.
                var dtomig = new ChangePwDTO
                {
                    GLN = SingleSharedComplex.config.EdiGLN,
                    Pass = SingleSharedComplex.config.EdiPass,
                    UserName = this.txtMgUser.Text,
                    Password = this.txtMgPass.Text,
                    UserType = 1
                };
                // A false result and an exception both lead to a failure message; only the
                // exception is logged.
                bool res = await er.ChangeUserPass(dtomig);
                if (res)
                {
                    System.Windows.MessageBox.Show("Edi Kullancı Güncellendi!");
                }
                else
                {
                    System.Windows.MessageBox.Show("Kayıt Edilemedi");
                }

            }
            catch (Exception exception)
            {
                await RalreMex.Common.Shared.Logger.AddLogAsync(exception);
                System.Windows.MessageBox.Show("Kayıt Edilemedi! Hata!");
            }
        }

        private async void btnSyncNebimProds_Click(object sender, EventArgs e)
        {
            // Answering No cancels the sync before anything else runs.
            if (System.Windows.MessageBox.Show("Manuel Güncelleme Yapmak İstediğinize Emin Misiniz?", "UYARI", MessageBoxButton.YesNo) == MessageBoxResult.No)
                return;

            try
            {
                // The button is disabled for the whole sync and re-enabled in finally, even if the
                // sync fails.
                this.btnSyncNebimProds.Enabled = false;
                await NebimProductSync.Instance.SyncProds(true);
            }
            catch (Exception exception)
            {
                System.Windows.MessageBox.Show("Bir hata oluştu. Lütfen sistem yöneticinize başvurun");
                RalreMex.Common.Shared.Logger.AddLog(exception);
            }
            finally
            {
                this.btnSyncNebimProds.Enabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on explicit disposal, before the base
            // form cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
