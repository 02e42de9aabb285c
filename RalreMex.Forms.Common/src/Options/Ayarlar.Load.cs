/*
 * Fills the settings form from the active profile configuration, the shared application
 * configuration and several remote services when the form loads. Shared configuration values pick
 * tabs, combo indexes, lookups and panels, and some blocks run only for particular program kinds.
 * Some values are fetched asynchronously: e-invoice user details and design images, EDI users, and
 * stock kinds and company cards through a repository. Embedded design images are split out of a
 * Base64 document with the form's RegEx. Any exception in the main block stops the remaining steps
 * and is shown and logged, and groupControl15 stays disabled until the method finishes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GarleNia.Common;
using RalreMex.Common;
using RalreMex.Common.Data.EDI;
using RalreMex.Common.Shared;
using ExtraCodes = RalreMex.Common.Shared.ExtraCodes;
using RalreMex.Data.eDOCUMENT.EFATURA;
using RalreMex.Data.eDOCUMENT.EFATURA.Design;
using RalreMex.Data.Model.CustomModels;

namespace RalreMex.Forms.Common.Options
{
    public partial class Ayarlar : XtraForm
    {
        /// <summary>
        /// Because the handler is async void, each await hands control back to the UI thread, so
        /// the form can be shown before loading ends. Exceptions raised after an await still land
        /// in the catch below because the await sits inside the try.
        /// </summary>
        private async void Ayarlar_Load(object sender, EventArgs e)
        {
            // Re-enabled only at the very end, after the try/catch, so it comes back whether
            // loading succeeded or failed.
            groupControl15.Enabled = false;
            try
            {
                if (setingsType == 1)
                {
                    xtraTabPage1.PageVisible = false;
                    xtraTabPage2.PageVisible = false;
                    xtraTabPage3.PageVisible = false;
                    xtraTabPage4.PageVisible = false;
                    xtraTabPage5.PageVisible = false;
                    xtraTabPage6.PageVisible = false;
                    YaziciTab.PageVisible = false;
                    if (!SingleSharedComplex.usrr.HasPermission(ExtraCodes.PermissionSystem.B2BAdmin))
                    {
                        XtraMessageBox.Show("Yetkiniz Yok");
                        this.Close();
                    }
                }
                else if (setingsType == 2)
                {
                    xtraTabPage1.PageVisible = false;
                    xtraTabPage2.PageVisible = false;
                    xtraTabPage3.PageVisible = false;
                    xtraTabPage4.PageVisible = false;
                    xtraTabPage5.PageVisible = false;
                    xtraTabPage6.PageVisible = false;
                    b2bTab.PageVisible = false;
                }
                progressPanel1.Visible = true;
                if (TestOption.TestDebugMode)
                    btn_ProcessExRate.Visible = true;
                uSERSBindingSource.DataSource = SingleSharedComplex.userList;
                // PASTINVOICECANCEL true selects index 0 and false selects index 1, so the combo's
                // item order must match this mapping.
                comboGecmis.SelectedIndex = KiviProfileManager.SelectedProfileConfig.PASTINVOICECANCEL ? 0 : 1;
                cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                comboMuhasebe.SelectedIndex = KiviProfileManager.SelectedProfileConfig.MUSAHEBE-1;
                txtServer.EditValue = KiviProfileManager.SelectedProfileConfig.LOCALDBIP;
                txtDb.EditValue = KiviProfileManager.SelectedProfileConfig.LOCALDBCATALOG;
                txtUser.EditValue = KiviProfileManager.SelectedProfileConfig.LOCALDBUSER;
                // The password is decrypted with AES only when a value is stored; a blank setting
                // leaves txtPass untouched.
                if (!string.IsNullOrWhiteSpace(KiviProfileManager.SelectedProfileConfig.LOCALDBPASS))
                    txtPass.EditValue = Encryption.Decrypt(KiviProfileManager.SelectedProfileConfig.LOCALDBPASS, GarleNia.Common.Encryption.EncType.AES);
                checkDebitEnd.Checked = Convert.ToBoolean(SingleSharedComplex.config.DebitAtEnd);

                txtUserName.EditValue = SingleSharedComplex.config.EFATURAUSERNAME;
                txtFirma.EditValue = KiviProfileManager.SelectedProfileConfig.firmaKod;
                txtDonem.EditValue = KiviProfileManager.SelectedProfileConfig.firmaDonem;

                // Every e-invoice field, the portal login and the design images are filled only
                // when an integrator is configured.
                if (SingleSharedComplex.config.EFATURAENTEGRATOR != null)
                {
                    var coreec = new coreEngine();

                    var userd = await coreec.GetUserDetails();
                    txtVgn.EditValue = userd.Vkn;
                    txtVd.EditValue = userd.TaxOffice;
                    txtUnvan.EditValue = userd.CompanyName;
                    txtAdres.EditValue = userd.District + userd.SubCity;
                    txtSehir.EditValue = userd.City;
                    txtTel.EditValue = userd.Phone;
                    txtFax.EditValue = userd.Fax;
                    txtMail.EditValue = userd.Mail;
                    txtWeb.EditValue = userd.WebSite;

                    txtEntegrator.EditValue = SingleSharedComplex.config.EFATURAENTEGRATOR == 1 ? "EDM" : string.Empty;
                    txtEfaturaSeri.EditValue = SingleSharedComplex.config.EFATURASERI;
                    txtEarsivSeri.EditValue = SingleSharedComplex.config.EARSIVSERI;

                    designuser = await coreec.GetUser();
                    if (designuser != null)
                    {
                        txtEntegrator.EditValue = designuser.ServiceProviderNavigation.Id;
                    }
                    // The null-conditional reads leave the portal boxes empty when no design user
                    // was returned.
                    txt_portalUser.Text = designuser?.Puser ?? "";
                    txt_portalPass.Text = designuser?.Ppass ?? "";
                    pnlPortalLog.Visible = true;
                    checkVGNoff.Checked = KiviProfileManager.SelectedProfileConfig.VGNErrorOff;
                    OldImages = new List<OldImg>();
                    // Any failure while decoding the design, including a null designuser or
                    // invalid Base64, is logged by the catch below and does not stop the rest of
                    // loading. OldImages keeps whatever images were added before the failure.
                    try
                    {
                        var oldimgXml = Base64Decode(designuser.UserDesign.InvDesign);
                        txtDesign.Text = oldimgXml;

                        // Each match supplies an image type in group 1 and its Base64 data in
                        // group 2.
                        var matches = RegEx.Matches(txtDesign.Text);
                        foreach (Match match in matches)
                        {
                            var oldid = new OldImg();
                            oldid.Type = match.Groups[1].Value;
                            oldid.Base64 = match.Groups[2].Value;
                            byte[] bytes = Convert.FromBase64String(oldid.Base64);
                            // The image reads from this stream for its whole life, so the stream stays open.
                            MemoryStream ms = new MemoryStream();
                            {
                                ms.Write(bytes, 0, bytes.Length);
                                ms.Seek(0, SeekOrigin.Begin);
                                oldid.Img = Image.FromStream(ms, true);
                            }
                            OldImages.Add(oldid);
                        }

                        // ToList makes a second list, so the two image boxes get separate lists
                        // that share the same OldImg objects.
                        var imageboxx = OldImages.ToList();
                        imageBox2.DataSource = OldImages;
                        imageBox1.DataSource = imageboxx;
                        // The first decoded image becomes pictureEdit1 and oldLogo, and the second
                        // becomes pictureEdit2 and oldImza. Any further matches appear only in the
                        // image boxes.
                        if (OldImages.Count > 0)
                        {
                            pictureEdit1.Image = OldImages[0].Img;
                            oldLogo = OldImages[0];
                            if (OldImages.Count > 1)
                            {
                                pictureEdit2.Image = OldImages[1].Img;
                                oldImza = OldImages[1];
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.AddLog(ex);
                    }

                }
                if (SingleSharedComplex.config.PROGRAMTYPE != 10)
                {
                    var repo = new garleniaRepository();
                    mAINSTOCK_KINDBindingSource.DataSource = repo.GetMainStokKind();
                    lookikincilStok.EditValue = KiviProfileManager.SelectedProfileConfig.ikincilStokID;
                    lookCurrency.EditValue = SingleSharedComplex.config?.CompanyCurrencyID;
                    lookCurrency2.EditValue = SingleSharedComplex.config?.CompanyCurrency2ID;


                    // The nullable ids are cast to int only after the null checks. A missing card
                    // leaves the button text null through the ?. operator.
                    if (SingleSharedComplex.config.COMPANYCARDID != null)
                    {
                        crdn = repo.GetCard((int)SingleSharedComplex.config.COMPANYCARDID);
                        buttonEdit1.Text = crdn?.NAME;
                    }
                    if (SingleSharedComplex.config.FASTSALECARD != null)
                    {
                        pesincrdn = repo.GetCard((int)SingleSharedComplex.config.FASTSALECARD);
                        buttonEdit2.Text = pesincrdn?.NAME;
                    }
                }
                if (SingleSharedComplex.config.ProgramKind == 13)
                {
                    var repo = new garleniaRepository();
                    // Only the first stored extra of this type is read, with Name filling the user
                    // box and Data the password box. The panel is shown even when no extra exists.
                    var extra = repo.GetExtras(ExtraTypes.TKPUser).FirstOrDefault();
                    if (extra != null)
                    {
                        txt_TKPuser.Text = extra.Name;
                        txt_TKPpass.Text = extra.Data;
                    }

                    pnl_TKP.Visible = true;
                }
                if (SingleSharedComplex.config.ProgramKind == 12)
                {
                    var repo = new garleniaRepository();
                    var extra = repo.GetExtras(ExtraTypes.OBSUser).FirstOrDefault();
                    if (extra != null)
                    {
                        txt_OBS_User.Text = extra.Name;
                        txt_OBS_Pass.Text = extra.Data;
                    }
                    pnlOBS.Visible = true;
                }

                checkFatura.Checked = KiviProfileManager.SelectedProfileConfig.faturaVisible;
                comboRG.SelectedIndex = KiviProfileManager.SelectedProfileConfig.resmi;
                txtUserr.Text = SingleSharedComplex.usrr.USERNAME;
                string smtp = SingleSharedComplex.config.COMPANYSMTP;
                int? port = null;
                bool SSL = true;
                // COMPANYSMTP is read as host, host:port or host:port:ssl. For example
                // "host:587:0" gives host "host", port 587 and SSL off. A value without a colon
                // keeps SSL on and leaves the port blank. A non-numeric port throws and ends
                // loading in the outer catch.
                if (SingleSharedComplex.config.COMPANYSMTP != null && SingleSharedComplex.config.COMPANYSMTP.Contains(":"))
                {
                    var ar = smtp.Split(':');
                    smtp = ar[0];
                    port = Convert.ToInt32(ar[1]);
                    if (ar.Length > 2)
                        SSL = ar[2] == "1" ? true : false;
                }
                chk_isSSL.Checked = SSL;
                txt_Smtp.Text = smtp;
                txt_Port.Text = port?.ToString() ?? "";
                txt_MailUser.Text = SingleSharedComplex.config.COMPANYMAIL;
                txt_MailPass.Text = SingleSharedComplex.config.COMPANYMAIL_PASS;
                LoadingPane.Visible = false;

                // Index 1 is selected after the image box's data source was set in the design
                // block.
                imageBox2.SelectedIndex = 1;
                // One single-column table of installed printer names backs all three lookups, and
                // each lookup shows and stores the name itself. The saved printer values are
                // assigned after the data sources, so a saved name selects its matching row.
                dtYazicilar = new DataTable();
                dtYazicilar.Columns.Add("name");
                foreach (string printer in PrinterSettings.InstalledPrinters)
                {
                    dtYazicilar.Rows.Add(printer);
                }
                lookRaporYaz.Properties.DataSource = dtYazicilar;
                lookRaporYaz.Properties.DisplayMember = "name";
                lookRaporYaz.Properties.ValueMember = "name";

                lookPosYaz.Properties.DataSource = dtYazicilar;
                lookPosYaz.Properties.DisplayMember = "name";
                lookPosYaz.Properties.ValueMember = "name";

                lookFatura.Properties.DataSource = dtYazicilar;
                lookFatura.Properties.DisplayMember = "name";
                lookFatura.Properties.ValueMember = "name";

                lookFatura.EditValue = KiviProfileManager.SelectedProfileConfig.faturaYazici;
                lookRaporYaz.EditValue = KiviProfileManager.SelectedProfileConfig.raporYazici;
                lookPosYaz.EditValue = KiviProfileManager.SelectedProfileConfig.posYazici;
                txtKantarFisAdet.EditValue = KiviProfileManager.SelectedProfileConfig.fisAdedi;
                progressPanel1.Visible = false;

                // The B2B tab stays only when B2BSTATUS is exactly 1 and the user has the B2BAdmin
                // permission. A null status, any other status, or no permission hides it, on top
                // of what setingsType already hid.
                if (SingleSharedComplex.config.B2BSTATUS == null || SingleSharedComplex.config.B2BSTATUS != 1 || !SingleSharedComplex.usrr.HasPermission(ExtraCodes.PermissionSystem.B2BAdmin))
                {
                    b2bTab.PageVisible = false;
                }

                checkGridColor.Checked = KiviProfileManager.SelectedProfileConfig.gridColor;

                if (SingleSharedComplex.config.B2BSTATUS != null)
                {
                    // The cast is safe inside the null check. Missing pay, order or report
                    // statuses give -1, which clears the selection.
                    comboB2BStatus.SelectedIndex = (int)SingleSharedComplex.config.B2BSTATUS;
                    comboPayStatus.SelectedIndex = SingleSharedComplex.config.B2BPAYSTATUS ?? -1;
                    comboOrderStatus.SelectedIndex = SingleSharedComplex.config.B2BORDERSTATUS ?? -1;
                    // A stored 47 is shown at index 1. Any other value is used directly as the
                    // index, and null gives -1.
                    comboRaporStatus.SelectedIndex = SingleSharedComplex.config.B2BRAPORSTATUS == 47 ? 1 : SingleSharedComplex.config.B2BRAPORSTATUS ?? -1;

                    lookB2BUser.EditValue = SingleSharedComplex.config.B2BUSERID;
                }
                if (comboMuhasebe.SelectedIndex + 1 == 9)
                {
                    txtApiKey.Text = SingleSharedComplex.config.ExternalAppApiKey;
                    txtFirma.Text = SingleSharedComplex.config.ExternalAppComp;
                    txtDonem.Text = SingleSharedComplex.config.ExternalAppTerm;
                    txtPass.Text = SingleSharedComplex.config.ExternalAppPass;
                    txtUser.Text = SingleSharedComplex.config.ExternalAppUser;
                    txtServer.Text = SingleSharedComplex.config.ExternalAppLink;
                    txtDb.Text = SingleSharedComplex.config.ExternalAppTerm;
                }

                // The notify panel is shown only when the notify core instance is not set.
                if (SingleSharedForms.NotifyCoreInstance.IsSet == true)
                {
                    pnl_Notify.Visible = false;
                }
                else
                {
                    pnl_Notify.Visible = true;
                }
                if (SingleSharedComplex.config.B2BSTATUS == 1)
                {
                    b2bMessageBrowser.DocumentText =
                        "<html><body>" + SingleSharedComplex.config.B2BPaymentMessage + "</body></html>";
                    // internalChange is true only while the stored message is copied into
                    // b2bMessageTxt.
                    internalChange = true;
                    b2bMessageTxt.Text = SingleSharedComplex.config.B2BPaymentMessage;
                    internalChange = false;
                    // Assigning DocumentText loads the page asynchronously: Body is made editable
                    // once the browser has built Document.
                    b2bMessageBrowser.DocumentCompleted += (s, a) => b2bMessageBrowser.Document.Body.SetAttribute("contentEditable", "true");
                    // The focus and dispose handlers are attached here, so they exist only when
                    // B2BSTATUS is 1.
                    b2bMessageBrowser.GotFocus += B2bMessageBrowserOnGotFocus;
                    b2bMessageBrowser.Disposed += B2bMessageBrowserOnDisposed;
                }

                // EDI users are requested only when both the GLN and the password are non-blank.
                if (!string.IsNullOrWhiteSpace(SingleSharedComplex.config?.EdiGLN) && !string.IsNullOrWhiteSpace(SingleSharedComplex.config?.EdiPass))
                {
                    try
                    {
                        var sr = new EDIReceiver();
                        var reqb = new RequestBase() { GLN = SingleSharedComplex.config.EdiGLN, Pass = SingleSharedComplex.config.EdiPass };
                        var usrlist = await sr.GetExUsers(reqb);
                        // Only a user of type SistemSaglayici fills the login boxes. If none is
                        // found, the group is still shown with empty boxes.
                        var mainuser = usrlist?.FirstOrDefault(x => x.UserType == UserTypeEnum.SistemSaglayici);
                        if (mainuser != null)
                        {
                            txtMgUser.Text = mainuser.Username;
                            txtMgPass.Text = mainuser.Password;
                            grpEdi.Visible = true;
                        }
                        else
                        {
                            grpEdi.Visible = true;
                        }
                    }
                    catch (Exception hata)
                    {
                        // A failed request is logged and the EDI group is hidden, while the rest
                        // of loading continues.
                        await Logger.AddLogAsync(hata);
                        grpEdi.Visible = false;
                    }
                }
                else
                {
                    grpEdi.Visible = false;
                }

                // The Nebim group is disabled for every accounting type except 11. The transfer
                // switch is still set from the profile either way.
                if (SingleSharedPrimal.MuhasebeTipi != 11)
                    groupControlNebim.Enabled = false;
                switchNebimProductTransfer.IsOn = KiviProfileManager.SelectedProfileConfig.autoSendB2CNebim;
            }
            catch (Exception ex)
            {
                // The progress panel is hidden here as well, because the step that normally hides
                // it is skipped when an exception occurs earlier. The error is recorded both by
                // Logger and by logop under the form's name.
                progressPanel1.Visible = false;
                XtraMessageBox.Show("Hata : \n" + ex.Message);
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "load", "object", this.Name);
            }
            groupControl15.Enabled = true;
        }
    }
}
