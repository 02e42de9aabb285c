using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Docking.Tab;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraWaitForm;
using RalreMex.Data.Bazaar.Entity;
using RalreMex.Forms.Bascule;
using RalreMex.Forms.Common.Finance;
using RalreMex.Forms.Extras;
using Microsoft.AspNetCore.SignalR.Client;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Net.Mail;
using System.Net.WebSockets;
using System.Web;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Options
{
    partial class Ayarlar
    {

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Forms.Common.Options.Ayarlar));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.lblUsage = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnGetDia = new DevExpress.XtraEditors.SimpleButton();
            this.lblApiKey = new DevExpress.XtraEditors.LabelControl();
            this.txtApiKey = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtPass = new DevExpress.XtraEditors.TextEdit();
            this.txtDb = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtServer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtUser = new DevExpress.XtraEditors.TextEdit();
            this.txtFirma = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtDonem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboMuhasebe = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.comboGecmis = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtMail = new DevExpress.XtraEditors.TextEdit();
            this.txtWeb = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.txtFax = new DevExpress.XtraEditors.TextEdit();
            this.txtSehir = new DevExpress.XtraEditors.TextEdit();
            this.txtVd = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txtTel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtUlke = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtAdres = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtUnvan = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtVgn = new DevExpress.XtraEditors.TextEdit();
            this.txtEarsivSeri = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtEfaturaSeri = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtEntegrator = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl4 = new DevExpress.XtraEditors.SplitContainerControl();
            this.txtDesign = new System.Windows.Forms.TextBox();
            this.btnShow = new DevExpress.XtraEditors.SimpleButton();
            this.txtNewDesign = new System.Windows.Forms.TextBox();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.FileSize1_Copy = new System.Windows.Forms.Label();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.brwsLogo = new DevExpress.XtraEditors.ButtonEdit();
            this.FileSize2_Copy = new System.Windows.Forms.Label();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.brwsSig = new DevExpress.XtraEditors.ButtonEdit();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.imageBox1 = new DevExpress.XtraEditors.ImageListBoxControl();
            this.imageBox2 = new DevExpress.XtraEditors.ImageListBoxControl();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.LoadingPane = new DevExpress.XtraWaitForm.ProgressPanel();
            this.HtmlShower = new System.Windows.Forms.WebBrowser();
            this.invChange = new System.Windows.Forms.Button();
            this.btnSave2 = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.btnArac = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl17 = new DevExpress.XtraEditors.GroupControl();
            this.checkGridColor = new DevExpress.XtraEditors.CheckEdit();
            this.checkVGNoff = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl9 = new DevExpress.XtraEditors.GroupControl();
            this.checkFatura = new DevExpress.XtraEditors.CheckEdit();
            this.comboRG = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btnArayuzKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.lookikincilStok = new DevExpress.XtraEditors.LookUpEdit();
            this.mAINSTOCK_KINDBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.grpEdi = new DevExpress.XtraEditors.GroupControl();
            this.btnSaveEdi = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.txtMgUser = new DevExpress.XtraEditors.TextEdit();
            this.txtMgPass = new DevExpress.XtraEditors.TextEdit();
            this.pnl_Notify = new DevExpress.XtraEditors.PanelControl();
            this.connectToNotify = new DevExpress.XtraEditors.SimpleButton();
            this.txt_NotifyTOTP = new DevExpress.XtraEditors.TextEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.pnlPortalLog = new DevExpress.XtraEditors.PanelControl();
            this.btn_portalSave = new DevExpress.XtraEditors.SimpleButton();
            this.txt_portalUser = new DevExpress.XtraEditors.TextEdit();
            this.portalLbl2 = new DevExpress.XtraEditors.LabelControl();
            this.portalLbl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_portalPass = new DevExpress.XtraEditors.TextEdit();
            this.portalLbl1 = new DevExpress.XtraEditors.LabelControl();
            this.pnlOBS = new DevExpress.XtraEditors.PanelControl();
            this.btnSaveOBS = new DevExpress.XtraEditors.SimpleButton();
            this.txt_OBS_User = new DevExpress.XtraEditors.TextEdit();
            this.lblObsPass = new DevExpress.XtraEditors.LabelControl();
            this.lblOBS = new DevExpress.XtraEditors.LabelControl();
            this.txt_OBS_Pass = new DevExpress.XtraEditors.TextEdit();
            this.lblObsUser = new DevExpress.XtraEditors.LabelControl();
            this.pnl_TKP = new DevExpress.XtraEditors.PanelControl();
            this.btn_SaveTkp = new DevExpress.XtraEditors.SimpleButton();
            this.txt_TKPuser = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.txt_TKPpass = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl10 = new DevExpress.XtraEditors.GroupControl();
            this.chk_isSSL = new System.Windows.Forms.CheckBox();
            this.txt_Port = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.saveMail = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Smtp = new DevExpress.XtraEditors.TextEdit();
            this.txt_MailPass = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.txt_MailUser = new DevExpress.XtraEditors.TextEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.txtProvider = new DevExpress.XtraEditors.ComboBoxEdit();
            this.changePassword1 = new RalreMex.Forms.Extras.ChangePassword();
            this.btnChangePW = new DevExpress.XtraEditors.SimpleButton();
            this.txtUserr = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl18 = new DevExpress.XtraEditors.GroupControl();
            this.buttonEdit2 = new DevExpress.XtraEditors.ButtonEdit();
            this.groupControl16 = new DevExpress.XtraEditors.GroupControl();
            this.checkDebitEnd = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlNebim = new DevExpress.XtraEditors.GroupControl();
            this.btnSyncNebimProds = new DevExpress.XtraEditors.SimpleButton();
            this.switchNebimProductTransfer = new DevExpress.XtraEditors.ToggleSwitch();
            this.btn_ProcessExRate = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl11 = new DevExpress.XtraEditors.GroupControl();
            this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.btnSystemConfigSave = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl12 = new DevExpress.XtraEditors.GroupControl();
            this.lookCurrency2 = new DevExpress.XtraEditors.LookUpEdit();
            this.cURRENCIESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.lookCurrency = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.YaziciTab = new DevExpress.XtraTab.XtraTabPage();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl13 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.txtKantarFisAdet = new DevExpress.XtraEditors.TextEdit();
            this.lookFatura = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.lookPosYaz = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.lookRaporYaz = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.b2bTab = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl19 = new DevExpress.XtraEditors.GroupControl();
            this.splitContainerControl5 = new DevExpress.XtraEditors.SplitContainerControl();
            this.b2bMessageBrowser = new System.Windows.Forms.WebBrowser();
            this.b2bMessageTxt = new DevExpress.XtraEditors.MemoEdit();
            this.btnSaveB2B = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl14 = new DevExpress.XtraEditors.GroupControl();
            this.lookB2BUser = new DevExpress.XtraEditors.LookUpEdit();
            this.uSERSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl15 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.comboRaporStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.comboOrderStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.comboPayStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.comboB2BStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtApiKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDonem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboMuhasebe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboGecmis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSehir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUlke.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnvan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVgn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEarsivSeri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEfaturaSeri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntegrator.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4.Panel1)).BeginInit();
            this.splitContainerControl4.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4.Panel2)).BeginInit();
            this.splitContainerControl4.Panel2.SuspendLayout();
            this.splitContainerControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3.Panel1)).BeginInit();
            this.splitContainerControl3.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3.Panel2)).BeginInit();
            this.splitContainerControl3.Panel2.SuspendLayout();
            this.splitContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brwsLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brwsSig.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel1)).BeginInit();
            this.splitContainerControl2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel2)).BeginInit();
            this.splitContainerControl2.Panel2.SuspendLayout();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl17)).BeginInit();
            this.groupControl17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkGridColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkVGNoff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).BeginInit();
            this.groupControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkFatura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboRG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
            this.groupControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookikincilStok.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAINSTOCK_KINDBindingSource)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpEdi)).BeginInit();
            this.grpEdi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMgUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMgPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Notify)).BeginInit();
            this.pnl_Notify.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NotifyTOTP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPortalLog)).BeginInit();
            this.pnlPortalLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_portalUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_portalPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOBS)).BeginInit();
            this.pnlOBS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OBS_User.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OBS_Pass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_TKP)).BeginInit();
            this.pnl_TKP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TKPuser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TKPpass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).BeginInit();
            this.groupControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Port.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Smtp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MailPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MailUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProvider.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserr.Properties)).BeginInit();
            this.xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl18)).BeginInit();
            this.groupControl18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl16)).BeginInit();
            this.groupControl16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkDebitEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlNebim)).BeginInit();
            this.groupControlNebim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchNebimProductTransfer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl11)).BeginInit();
            this.groupControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl12)).BeginInit();
            this.groupControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookCurrency2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cURRENCIESBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookCurrency.Properties)).BeginInit();
            this.YaziciTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl13)).BeginInit();
            this.groupControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKantarFisAdet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookFatura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookPosYaz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookRaporYaz.Properties)).BeginInit();
            this.b2bTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl19)).BeginInit();
            this.groupControl19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl5.Panel1)).BeginInit();
            this.splitContainerControl5.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl5.Panel2)).BeginInit();
            this.splitContainerControl5.Panel2.SuspendLayout();
            this.splitContainerControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.b2bMessageTxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl14)).BeginInit();
            this.groupControl14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookB2BUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uSERSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl15)).BeginInit();
            this.groupControl15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboRaporStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboOrderStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPayStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboB2BStatus.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1058, 678);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5,
            this.xtraTabPage6,
            this.YaziciTab,
            this.b2bTab});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.progressPanel1);
            this.xtraTabPage1.Controls.Add(this.btnSave);
            this.xtraTabPage1.Controls.Add(this.groupControl5);
            this.xtraTabPage1.Controls.Add(this.groupControl3);
            this.xtraTabPage1.Controls.Add(this.groupControl2);
            this.xtraTabPage1.Controls.Add(this.groupControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1056, 653);
            this.xtraTabPage1.Text = "Entegratör Ayarları";
            // 
            // progressPanel1
            // 
            this.progressPanel1.AnimationSpeed = 6F;
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.progressPanel1.AppearanceCaption.Options.UseFont = true;
            this.progressPanel1.AppearanceDescription.ForeColor = System.Drawing.Color.Gray;
            this.progressPanel1.AppearanceDescription.Options.UseForeColor = true;
            this.progressPanel1.Caption = "Yükleniyor";
            this.progressPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.progressPanel1.Description = "Lütfen Bekleyin...";
            this.progressPanel1.LineAnimationElementHeight = 8;
            this.progressPanel1.Location = new System.Drawing.Point(466, 127);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(246, 101);
            this.progressPanel1.TabIndex = 6;
            this.progressPanel1.WaitAnimationType = DevExpress.Utils.Animation.WaitingAnimatorType.Ring;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave.ImageOptions.SvgImage")));
            this.btnSave.Location = new System.Drawing.Point(0, 608);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(1056, 45);
            this.btnSave.TabIndex = 23;
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.txtUserName);
            this.groupControl5.Controls.Add(this.labelControl12);
            this.groupControl5.Enabled = false;
            this.groupControl5.Location = new System.Drawing.Point(21, 456);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(421, 69);
            this.groupControl5.TabIndex = 22;
            this.groupControl5.Text = "Fatura Kontrolü";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(135, 31);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtUserName.Properties.Appearance.Options.UseFont = true;
            this.txtUserName.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtUserName.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtUserName.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtUserName.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtUserName.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUserName.Size = new System.Drawing.Size(276, 28);
            this.txtUserName.TabIndex = 18;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Location = new System.Drawing.Point(16, 34);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(85, 21);
            this.labelControl12.TabIndex = 19;
            this.labelControl12.Text = "Kullanıcı Adı";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.groupControl4);
            this.groupControl3.Controls.Add(this.comboMuhasebe);
            this.groupControl3.Controls.Add(this.labelControl7);
            this.groupControl3.Location = new System.Drawing.Point(21, 11);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(421, 366);
            this.groupControl3.TabIndex = 21;
            this.groupControl3.Text = "Muhasebe Programı Bilgileri";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.lblUsage);
            this.groupControl4.Controls.Add(this.label1);
            this.groupControl4.Controls.Add(this.btnGetDia);
            this.groupControl4.Controls.Add(this.lblApiKey);
            this.groupControl4.Controls.Add(this.txtApiKey);
            this.groupControl4.Controls.Add(this.labelControl10);
            this.groupControl4.Controls.Add(this.labelControl9);
            this.groupControl4.Controls.Add(this.txtPass);
            this.groupControl4.Controls.Add(this.txtDb);
            this.groupControl4.Controls.Add(this.labelControl8);
            this.groupControl4.Controls.Add(this.txtServer);
            this.groupControl4.Controls.Add(this.labelControl2);
            this.groupControl4.Controls.Add(this.txtUser);
            this.groupControl4.Controls.Add(this.txtFirma);
            this.groupControl4.Controls.Add(this.txtDonem);
            this.groupControl4.Location = new System.Drawing.Point(5, 61);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(411, 300);
            this.groupControl4.TabIndex = 21;
            this.groupControl4.Text = "Veri Tabanı Bilgileri";
            // 
            // lblUsage
            // 
            this.lblUsage.AutoSize = true;
            this.lblUsage.Location = new System.Drawing.Point(129, 262);
            this.lblUsage.Name = "lblUsage";
            this.lblUsage.Size = new System.Drawing.Size(11, 13);
            this.lblUsage.TabIndex = 33;
            this.lblUsage.Text = "-";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(129, 279);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 32;
            this.label1.Text = "Useage";
            // 
            // btnGetDia
            // 
            this.btnGetDia.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnGetDia.Appearance.Options.UseFont = true;
            this.btnGetDia.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGetDia.ImageOptions.SvgImage")));
            this.btnGetDia.Location = new System.Drawing.Point(130, 127);
            this.btnGetDia.Name = "btnGetDia";
            this.btnGetDia.Size = new System.Drawing.Size(275, 29);
            this.btnGetDia.TabIndex = 31;
            this.btnGetDia.Text = "Dia Firma Getir";
            this.btnGetDia.Visible = false;
            this.btnGetDia.Click += new System.EventHandler(this.btnGetDia_Click);
            // 
            // lblApiKey
            // 
            this.lblApiKey.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblApiKey.Appearance.Options.UseFont = true;
            this.lblApiKey.Location = new System.Drawing.Point(11, 233);
            this.lblApiKey.Name = "lblApiKey";
            this.lblApiKey.Size = new System.Drawing.Size(48, 21);
            this.lblApiKey.TabIndex = 30;
            this.lblApiKey.Text = "ApiKey";
            // 
            // txtApiKey
            // 
            this.txtApiKey.Location = new System.Drawing.Point(130, 230);
            this.txtApiKey.Name = "txtApiKey";
            this.txtApiKey.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtApiKey.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtApiKey.Properties.Appearance.Options.UseBackColor = true;
            this.txtApiKey.Properties.Appearance.Options.UseFont = true;
            this.txtApiKey.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtApiKey.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtApiKey.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtApiKey.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtApiKey.Size = new System.Drawing.Size(275, 28);
            this.txtApiKey.TabIndex = 29;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(10, 199);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(52, 21);
            this.labelControl10.TabIndex = 26;
            this.labelControl10.Text = "Katalog";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(11, 100);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(32, 21);
            this.labelControl9.TabIndex = 12;
            this.labelControl9.Text = "Şifre";
            this.labelControl9.Click += new System.EventHandler(this.labelControl9_Click);
            // 
            // txtPass
            // 
            this.txtPass.Location = new System.Drawing.Point(131, 93);
            this.txtPass.Name = "txtPass";
            this.txtPass.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtPass.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtPass.Properties.Appearance.Options.UseBackColor = true;
            this.txtPass.Properties.Appearance.Options.UseFont = true;
            this.txtPass.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtPass.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtPass.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtPass.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtPass.Properties.UseSystemPasswordChar = true;
            this.txtPass.Size = new System.Drawing.Size(275, 28);
            this.txtPass.TabIndex = 11;
            // 
            // txtDb
            // 
            this.txtDb.Location = new System.Drawing.Point(130, 196);
            this.txtDb.Name = "txtDb";
            this.txtDb.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtDb.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtDb.Properties.Appearance.Options.UseBackColor = true;
            this.txtDb.Properties.Appearance.Options.UseFont = true;
            this.txtDb.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtDb.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtDb.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtDb.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtDb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDb.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDb.Size = new System.Drawing.Size(275, 28);
            this.txtDb.TabIndex = 25;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(11, 68);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(58, 21);
            this.labelControl8.TabIndex = 10;
            this.labelControl8.Text = "Kullanıcı";
            // 
            // txtServer
            // 
            this.txtServer.Location = new System.Drawing.Point(131, 27);
            this.txtServer.Name = "txtServer";
            this.txtServer.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtServer.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtServer.Properties.Appearance.Options.UseBackColor = true;
            this.txtServer.Properties.Appearance.Options.UseFont = true;
            this.txtServer.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtServer.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtServer.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtServer.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtServer.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtServer.Size = new System.Drawing.Size(275, 28);
            this.txtServer.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(11, 30);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 21);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "Sunucu";
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(131, 61);
            this.txtUser.Name = "txtUser";
            this.txtUser.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtUser.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtUser.Properties.Appearance.Options.UseFont = true;
            this.txtUser.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtUser.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtUser.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtUser.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtUser.Size = new System.Drawing.Size(275, 28);
            this.txtUser.TabIndex = 2;
            // 
            // txtFirma
            // 
            this.txtFirma.Location = new System.Drawing.Point(130, 162);
            this.txtFirma.Name = "txtFirma";
            this.txtFirma.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtFirma.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtFirma.Properties.Appearance.Options.UseBackColor = true;
            this.txtFirma.Properties.Appearance.Options.UseFont = true;
            this.txtFirma.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtFirma.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtFirma.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtFirma.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtFirma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtFirma.Size = new System.Drawing.Size(173, 28);
            this.txtFirma.TabIndex = 28;
            this.txtFirma.SelectedIndexChanged += new System.EventHandler(this.txtFirma_SelectedIndexChanged);
            // 
            // txtDonem
            // 
            this.txtDonem.Location = new System.Drawing.Point(309, 162);
            this.txtDonem.Name = "txtDonem";
            this.txtDonem.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtDonem.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtDonem.Properties.Appearance.Options.UseBackColor = true;
            this.txtDonem.Properties.Appearance.Options.UseFont = true;
            this.txtDonem.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtDonem.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtDonem.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtDonem.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtDonem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDonem.Size = new System.Drawing.Size(96, 28);
            this.txtDonem.TabIndex = 27;
            // 
            // comboMuhasebe
            // 
            this.comboMuhasebe.EditValue = "Seçiniz";
            this.comboMuhasebe.Location = new System.Drawing.Point(186, 27);
            this.comboMuhasebe.Name = "comboMuhasebe";
            this.comboMuhasebe.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.comboMuhasebe.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.comboMuhasebe.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboMuhasebe.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.comboMuhasebe.Properties.Appearance.Options.UseBackColor = true;
            this.comboMuhasebe.Properties.Appearance.Options.UseFont = true;
            this.comboMuhasebe.Properties.Appearance.Options.UseForeColor = true;
            this.comboMuhasebe.Properties.Appearance.Options.UseTextOptions = true;
            this.comboMuhasebe.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comboMuhasebe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboMuhasebe.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.comboMuhasebe.Properties.Items.AddRange(new object[] {
            "ETA",
            "LOGO",
            "MIKRO",
            "VEGA",
            "NETSIS",
            "Wolvox 8",
            "RALVARO",
            "LUCA",
            "DIA",
            "RALVARO ESMM",
            "NEBIM WINNER",
            "DMS PORTAL",
            "Asist Beko"});
            this.comboMuhasebe.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboMuhasebe.Size = new System.Drawing.Size(230, 28);
            this.comboMuhasebe.TabIndex = 10;
            this.comboMuhasebe.SelectedIndexChanged += new System.EventHandler(this.comboMuhasebe_SelectedIndexChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(16, 30);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(141, 21);
            this.labelControl7.TabIndex = 19;
            this.labelControl7.Text = "Muhasebe Programı";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.comboGecmis);
            this.groupControl2.Controls.Add(this.labelControl21);
            this.groupControl2.Location = new System.Drawing.Point(21, 385);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(421, 62);
            this.groupControl2.TabIndex = 20;
            this.groupControl2.Text = "Fatura Kontrolü";
            // 
            // comboGecmis
            // 
            this.comboGecmis.EditValue = "AKTİF";
            this.comboGecmis.Location = new System.Drawing.Point(201, 26);
            this.comboGecmis.Name = "comboGecmis";
            this.comboGecmis.Properties.Appearance.BackColor = System.Drawing.Color.DarkGreen;
            this.comboGecmis.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboGecmis.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.comboGecmis.Properties.Appearance.Options.UseBackColor = true;
            this.comboGecmis.Properties.Appearance.Options.UseFont = true;
            this.comboGecmis.Properties.Appearance.Options.UseForeColor = true;
            this.comboGecmis.Properties.Appearance.Options.UseTextOptions = true;
            this.comboGecmis.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comboGecmis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboGecmis.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.comboGecmis.Properties.Items.AddRange(new object[] {
            "PASİF",
            "AKTİF"});
            this.comboGecmis.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboGecmis.Size = new System.Drawing.Size(215, 28);
            this.comboGecmis.TabIndex = 10;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Location = new System.Drawing.Point(16, 27);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(163, 21);
            this.labelControl21.TabIndex = 19;
            this.labelControl21.Text = "Geçmiş Fatura Kontrolü";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtMail);
            this.groupControl1.Controls.Add(this.txtWeb);
            this.groupControl1.Controls.Add(this.labelControl24);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        #endregion
    }
}
