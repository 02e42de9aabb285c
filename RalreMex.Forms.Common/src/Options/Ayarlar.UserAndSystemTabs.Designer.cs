namespace RalreMex.Forms.Common.Options
{
    partial class Ayarlar
    {
        private void InitializeComponentPart3() {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ayarlar));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();

            this.labelControl22.Appearance.Options.UseFont = true;
            this.labelControl22.Location = new System.Drawing.Point(22, 29);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(75, 21);
            this.labelControl22.TabIndex = 23;
            this.labelControl22.Text = "İkincil Stok";
            // 
            // lookikincilStok
            // 
            this.lookikincilStok.Location = new System.Drawing.Point(103, 26);
            this.lookikincilStok.Name = "lookikincilStok";
            this.lookikincilStok.Properties.Appearance.BackColor = System.Drawing.Color.Gold;
            this.lookikincilStok.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lookikincilStok.Properties.Appearance.Options.UseBackColor = true;
            this.lookikincilStok.Properties.Appearance.Options.UseFont = true;
            this.lookikincilStok.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.lookikincilStok.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.lookikincilStok.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.lookikincilStok.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.lookikincilStok.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.lookikincilStok.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KIND", "Tür", 10, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookikincilStok.Properties.DataSource = this.mAINSTOCK_KINDBindingSource;
            this.lookikincilStok.Properties.DisplayMember = "KIND";
            this.lookikincilStok.Properties.NullText = "Seçiniz";
            this.lookikincilStok.Properties.ValueMember = "ID";
            this.lookikincilStok.Size = new System.Drawing.Size(323, 28);
            this.lookikincilStok.TabIndex = 22;
            // 
            // mAINSTOCK_KINDBindingSource
            // 
            this.mAINSTOCK_KINDBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.MAINSTOCK_KIND);
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.grpEdi);
            this.xtraTabPage5.Controls.Add(this.pnl_Notify);
            this.xtraTabPage5.Controls.Add(this.pnlPortalLog);
            this.xtraTabPage5.Controls.Add(this.pnlOBS);
            this.xtraTabPage5.Controls.Add(this.pnl_TKP);
            this.xtraTabPage5.Controls.Add(this.groupControl10);
            this.xtraTabPage5.Controls.Add(this.changePassword1);
            this.xtraTabPage5.Controls.Add(this.btnChangePW);
            this.xtraTabPage5.Controls.Add(this.txtUserr);
            this.xtraTabPage5.Controls.Add(this.labelControl19);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(1056, 653);
            this.xtraTabPage5.Text = "Kullanıcı Ayarları";
            // 
            // grpEdi
            // 
            this.grpEdi.Controls.Add(this.btnSaveEdi);
            this.grpEdi.Controls.Add(this.labelControl46);
            this.grpEdi.Controls.Add(this.labelControl45);
            this.grpEdi.Controls.Add(this.labelControl42);
            this.grpEdi.Controls.Add(this.txtMgUser);
            this.grpEdi.Controls.Add(this.txtMgPass);
            this.grpEdi.Location = new System.Drawing.Point(451, 379);
            this.grpEdi.Name = "grpEdi";
            this.grpEdi.Size = new System.Drawing.Size(421, 131);
            this.grpEdi.TabIndex = 30;
            this.grpEdi.Text = "Edi Bilgileri";
            // 
            // btnSaveEdi
            // 
            this.btnSaveEdi.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.btnSaveEdi.Appearance.Options.UseFont = true;
            this.btnSaveEdi.Location = new System.Drawing.Point(60, 83);
            this.btnSaveEdi.Name = "btnSaveEdi";
            this.btnSaveEdi.Size = new System.Drawing.Size(351, 32);
            this.btnSaveEdi.TabIndex = 44;
            this.btnSaveEdi.Text = "Kaydet";
            this.btnSaveEdi.Click += new System.EventHandler(this.btnSaveEdi_Click);
            // 
            // labelControl46
            // 
            this.labelControl46.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl46.Appearance.Options.UseFont = true;
            this.labelControl46.Location = new System.Drawing.Point(5, 52);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(49, 21);
            this.labelControl46.TabIndex = 43;
            this.labelControl46.Text = "Migros";
            // 
            // labelControl45
            // 
            this.labelControl45.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl45.Appearance.Options.UseFont = true;
            this.labelControl45.Location = new System.Drawing.Point(205, 22);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(32, 21);
            this.labelControl45.TabIndex = 42;
            this.labelControl45.Text = "Şifre";
            // 
            // labelControl42
            // 
            this.labelControl42.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl42.Appearance.Options.UseFont = true;
            this.labelControl42.Location = new System.Drawing.Point(60, 22);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(85, 21);
            this.labelControl42.TabIndex = 41;
            this.labelControl42.Text = "Kullanıcı Adı";
            // 
            // txtMgUser
            // 
            this.txtMgUser.Location = new System.Drawing.Point(60, 49);
            this.txtMgUser.Name = "txtMgUser";
            this.txtMgUser.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtMgUser.Properties.Appearance.Options.UseFont = true;
            this.txtMgUser.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtMgUser.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtMgUser.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtMgUser.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtMgUser.Size = new System.Drawing.Size(138, 28);
            this.txtMgUser.TabIndex = 40;
            // 
            // txtMgPass
            // 
            this.txtMgPass.Location = new System.Drawing.Point(204, 49);
            this.txtMgPass.Name = "txtMgPass";
            this.txtMgPass.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtMgPass.Properties.Appearance.Options.UseFont = true;
            this.txtMgPass.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtMgPass.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtMgPass.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtMgPass.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtMgPass.Size = new System.Drawing.Size(207, 28);
            this.txtMgPass.TabIndex = 39;
            // 
            // pnl_Notify
            // 
            this.pnl_Notify.Controls.Add(this.connectToNotify);
            this.pnl_Notify.Controls.Add(this.txt_NotifyTOTP);
            this.pnl_Notify.Controls.Add(this.labelControl43);
            this.pnl_Notify.Controls.Add(this.labelControl44);
            this.pnl_Notify.Location = new System.Drawing.Point(451, 7);
            this.pnl_Notify.Name = "pnl_Notify";
            this.pnl_Notify.Size = new System.Drawing.Size(187, 74);
            this.pnl_Notify.TabIndex = 29;
            this.pnl_Notify.Visible = false;
            // 
            // connectToNotify
            // 
            this.connectToNotify.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.connectToNotify.Appearance.Options.UseFont = true;
            this.connectToNotify.Location = new System.Drawing.Point(8, 47);
            this.connectToNotify.Name = "connectToNotify";
            this.connectToNotify.Size = new System.Drawing.Size(174, 21);
            this.connectToNotify.TabIndex = 28;
            this.connectToNotify.Text = "Bağlan";
            this.connectToNotify.Click += new System.EventHandler(this.connectToNotify_Click);
            // 
            // txt_NotifyTOTP
            // 
            this.txt_NotifyTOTP.Location = new System.Drawing.Point(97, 22);
            this.txt_NotifyTOTP.Name = "txt_NotifyTOTP";
            this.txt_NotifyTOTP.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_NotifyTOTP.Properties.Appearance.Options.UseFont = true;
            this.txt_NotifyTOTP.Size = new System.Drawing.Size(85, 22);
            this.txt_NotifyTOTP.TabIndex = 26;
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl43.Appearance.Options.UseFont = true;
            this.labelControl43.Location = new System.Drawing.Point(8, 0);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(174, 16);
            this.labelControl43.TabIndex = 27;
            this.labelControl43.Text = "Bildirim Servisine Bağlan";
            // 
            // labelControl44
            // 
            this.labelControl44.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl44.Appearance.Options.UseFont = true;
            this.labelControl44.Location = new System.Drawing.Point(5, 25);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(86, 16);
            this.labelControl44.TabIndex = 27;
            this.labelControl44.Text = "Kullanıcı Kodu:";
            // 
            // pnlPortalLog
            // 
            this.pnlPortalLog.Controls.Add(this.btn_portalSave);
            this.pnlPortalLog.Controls.Add(this.txt_portalUser);
            this.pnlPortalLog.Controls.Add(this.portalLbl2);
            this.pnlPortalLog.Controls.Add(this.portalLbl3);
            this.pnlPortalLog.Controls.Add(this.txt_portalPass);
            this.pnlPortalLog.Controls.Add(this.portalLbl1);
            this.pnlPortalLog.Location = new System.Drawing.Point(18, 364);
            this.pnlPortalLog.Name = "pnlPortalLog";
            this.pnlPortalLog.Size = new System.Drawing.Size(421, 146);
            this.pnlPortalLog.TabIndex = 28;
            this.pnlPortalLog.Visible = false;
            // 
            // btn_portalSave
            // 
            this.btn_portalSave.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.btn_portalSave.Appearance.Options.UseFont = true;
            this.btn_portalSave.Location = new System.Drawing.Point(16, 100);
            this.btn_portalSave.Name = "btn_portalSave";
            this.btn_portalSave.Size = new System.Drawing.Size(400, 32);
            this.btn_portalSave.TabIndex = 28;
            this.btn_portalSave.Text = "Kaydet";
            this.btn_portalSave.Click += new System.EventHandler(this.btn_portalSave_Click);
            // 
            // txt_portalUser
            // 
            this.txt_portalUser.Location = new System.Drawing.Point(123, 32);
            this.txt_portalUser.Name = "txt_portalUser";
            this.txt_portalUser.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txt_portalUser.Properties.Appearance.Options.UseFont = true;
            this.txt_portalUser.Size = new System.Drawing.Size(293, 28);
            this.txt_portalUser.TabIndex = 26;
            // 
            // portalLbl2
            // 
            this.portalLbl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.portalLbl2.Appearance.Options.UseFont = true;
            this.portalLbl2.Location = new System.Drawing.Point(16, 69);
            this.portalLbl2.Name = "portalLbl2";
            this.portalLbl2.Size = new System.Drawing.Size(35, 21);
            this.portalLbl2.TabIndex = 27;
            this.portalLbl2.Text = "Şifre:";
            // 
            // portalLbl3
            // 
            this.portalLbl3.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.portalLbl3.Appearance.Options.UseFont = true;
            this.portalLbl3.Location = new System.Drawing.Point(150, 5);
            this.portalLbl3.Name = "portalLbl3";
            this.portalLbl3.Size = new System.Drawing.Size(161, 21);
            this.portalLbl3.TabIndex = 27;
            this.portalLbl3.Text = "Efatura Portal Hesabı";
            // 
            // txt_portalPass
            // 
            this.txt_portalPass.Location = new System.Drawing.Point(123, 66);
            this.txt_portalPass.Name = "txt_portalPass";
            this.txt_portalPass.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txt_portalPass.Properties.Appearance.Options.UseFont = true;
            this.txt_portalPass.Size = new System.Drawing.Size(293, 28);
            this.txt_portalPass.TabIndex = 26;
            // 
            // portalLbl1
            // 
            this.portalLbl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.portalLbl1.Appearance.Options.UseFont = true;
            this.portalLbl1.Location = new System.Drawing.Point(16, 35);
            this.portalLbl1.Name = "portalLbl1";
            this.portalLbl1.Size = new System.Drawing.Size(88, 21);
            this.portalLbl1.TabIndex = 27;
            this.portalLbl1.Text = "Kullanıcı Adı:";
            // 
            // pnlOBS
            // 
            this.pnlOBS.Controls.Add(this.btnSaveOBS);
            this.pnlOBS.Controls.Add(this.txt_OBS_User);
            this.pnlOBS.Controls.Add(this.lblObsPass);
            this.pnlOBS.Controls.Add(this.lblOBS);
            this.pnlOBS.Controls.Add(this.txt_OBS_Pass);
            this.pnlOBS.Controls.Add(this.lblObsUser);
            this.pnlOBS.Location = new System.Drawing.Point(638, 359);
            this.pnlOBS.Name = "pnlOBS";
            this.pnlOBS.Size = new System.Drawing.Size(407, 146);
            this.pnlOBS.TabIndex = 28;
            this.pnlOBS.Visible = false;
            // 
            // btnSaveOBS
            // 
            this.btnSaveOBS.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.btnSaveOBS.Appearance.Options.UseFont = true;
            this.btnSaveOBS.Location = new System.Drawing.Point(16, 100);
            this.btnSaveOBS.Name = "btnSaveOBS";
            this.btnSaveOBS.Size = new System.Drawing.Size(383, 32);
            this.btnSaveOBS.TabIndex = 28;
            this.btnSaveOBS.Text = "Kaydet";
            this.btnSaveOBS.Click += new System.EventHandler(this.btnSaveOBS_Click);
            // 
            // txt_OBS_User
            // 
            this.txt_OBS_User.Location = new System.Drawing.Point(123, 32);
            this.txt_OBS_User.Name = "txt_OBS_User";
            this.txt_OBS_User.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txt_OBS_User.Properties.Appearance.Options.UseFont = true;
            this.txt_OBS_User.Size = new System.Drawing.Size(276, 28);
            this.txt_OBS_User.TabIndex = 26;
            // 
            // lblObsPass
            // 
            this.lblObsPass.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblObsPass.Appearance.Options.UseFont = true;
            this.lblObsPass.Location = new System.Drawing.Point(16, 69);
            this.lblObsPass.Name = "lblObsPass";
            this.lblObsPass.Size = new System.Drawing.Size(35, 21);
            this.lblObsPass.TabIndex = 27;
            this.lblObsPass.Text = "Şifre:";
            // 
            // lblOBS
            // 
            this.lblOBS.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblOBS.Appearance.Options.UseFont = true;
            this.lblOBS.Location = new System.Drawing.Point(150, 5);
            this.lblOBS.Name = "lblOBS";
            this.lblOBS.Size = new System.Drawing.Size(161, 21);
            this.lblOBS.TabIndex = 27;
            this.lblOBS.Text = "Turkuvaz OBS Hesabı";
            // 
            // txt_OBS_Pass
            // 
            this.txt_OBS_Pass.Location = new System.Drawing.Point(123, 66);
            this.txt_OBS_Pass.Name = "txt_OBS_Pass";
            this.txt_OBS_Pass.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txt_OBS_Pass.Properties.Appearance.Options.UseFont = true;
            this.txt_OBS_Pass.Size = new System.Drawing.Size(276, 28);
            this.txt_OBS_Pass.TabIndex = 26;
            // 
            // lblObsUser
            // 
            this.lblObsUser.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblObsUser.Appearance.Options.UseFont = true;
            this.lblObsUser.Location = new System.Drawing.Point(16, 35);
            this.lblObsUser.Name = "lblObsUser";
            this.lblObsUser.Size = new System.Drawing.Size(88, 21);
            this.lblObsUser.TabIndex = 27;
            this.lblObsUser.Text = "Kullanıcı Adı:";
            // 
            // pnl_TKP
            // 
            this.pnl_TKP.Controls.Add(this.btn_SaveTkp);
            this.pnl_TKP.Controls.Add(this.txt_TKPuser);
            this.pnl_TKP.Controls.Add(this.labelControl23);
            this.pnl_TKP.Controls.Add(this.labelControl25);
            this.pnl_TKP.Controls.Add(this.txt_TKPpass);
            this.pnl_TKP.Controls.Add(this.labelControl11);
            this.pnl_TKP.Location = new System.Drawing.Point(638, 207);
            this.pnl_TKP.Name = "pnl_TKP";
            this.pnl_TKP.Size = new System.Drawing.Size(407, 146);
            this.pnl_TKP.TabIndex = 28;
            this.pnl_TKP.Visible = false;
            // 
            // btn_SaveTkp
            // 
            this.btn_SaveTkp.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.btn_SaveTkp.Appearance.Options.UseFont = true;
            this.btn_SaveTkp.Location = new System.Drawing.Point(16, 100);
            this.btn_SaveTkp.Name = "btn_SaveTkp";
            this.btn_SaveTkp.Size = new System.Drawing.Size(383, 32);
            this.btn_SaveTkp.TabIndex = 28;
            this.btn_SaveTkp.Text = "Kaydet";
            this.btn_SaveTkp.Click += new System.EventHandler(this.btn_SaveTkp_Click);
            // 
            // txt_TKPuser
            // 
            this.txt_TKPuser.Location = new System.Drawing.Point(123, 32);
            this.txt_TKPuser.Name = "txt_TKPuser";
            this.txt_TKPuser.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txt_TKPuser.Properties.Appearance.Options.UseFont = true;
            this.txt_TKPuser.Size = new System.Drawing.Size(276, 28);
            this.txt_TKPuser.TabIndex = 26;
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.labelControl23.Appearance.Options.UseFont = true;
            this.labelControl23.Location = new System.Drawing.Point(16, 69);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(35, 21);
            this.labelControl23.TabIndex = 27;
            this.labelControl23.Text = "Şifre:";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl25.Appearance.Options.UseFont = true;
            this.labelControl25.Location = new System.Drawing.Point(150, 5);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(105, 21);
            this.labelControl25.TabIndex = 27;
            this.labelControl25.Text = "TAKEP Hesabı";
            // 
            // txt_TKPpass
            // 
            this.txt_TKPpass.Location = new System.Drawing.Point(123, 66);
            this.txt_TKPpass.Name = "txt_TKPpass";
            this.txt_TKPpass.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txt_TKPpass.Properties.Appearance.Options.UseFont = true;
            this.txt_TKPpass.Size = new System.Drawing.Size(276, 28);
            this.txt_TKPpass.TabIndex = 26;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new System.Drawing.Point(16, 35);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(101, 21);
            this.labelControl11.TabIndex = 27;
            this.labelControl11.Text = "Kullanıcı Kodu:";
            // 
            // groupControl10
            // 
            this.groupControl10.Controls.Add(this.chk_isSSL);
            this.groupControl10.Controls.Add(this.txt_Port);
            this.groupControl10.Controls.Add(this.labelControl20);
            this.groupControl10.Controls.Add(this.saveMail);
            this.groupControl10.Controls.Add(this.labelControl26);
            this.groupControl10.Controls.Add(this.txt_Smtp);
            this.groupControl10.Controls.Add(this.txt_MailPass);
            this.groupControl10.Controls.Add(this.labelControl29);
            this.groupControl10.Controls.Add(this.txt_MailUser);
            this.groupControl10.Controls.Add(this.labelControl30);
            this.groupControl10.Controls.Add(this.labelControl31);
            this.groupControl10.Controls.Add(this.txtProvider);
            this.groupControl10.Location = new System.Drawing.Point(18, 86);
            this.groupControl10.Name = "groupControl10";
            this.groupControl10.Size = new System.Drawing.Size(421, 267);
            this.groupControl10.TabIndex = 25;
            this.groupControl10.Text = "Mail Ayarları";
            // 
            // chk_isSSL
            // 
            this.chk_isSSL.AutoSize = true;
            this.chk_isSSL.Checked = true;
            this.chk_isSSL.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_isSSL.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.chk_isSSL.Location = new System.Drawing.Point(135, 198);
            this.chk_isSSL.Name = "chk_isSSL";
            this.chk_isSSL.Size = new System.Drawing.Size(102, 25);
            this.chk_isSSL.TabIndex = 34;
            this.chk_isSSL.Text = "SSL Kullan";
            this.chk_isSSL.UseVisualStyleBackColor = true;
            // 
            // txt_Port
            // 
            this.txt_Port.Location = new System.Drawing.Point(135, 164);
            this.txt_Port.Name = "txt_Port";
            this.txt_Port.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txt_Port.Properties.Appearance.Options.UseFont = true;
            this.txt_Port.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txt_Port.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txt_Port.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_Port.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txt_Port.Size = new System.Drawing.Size(276, 28);
            this.txt_Port.TabIndex = 32;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Location = new System.Drawing.Point(16, 167);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(29, 21);
            this.labelControl20.TabIndex = 33;
            this.labelControl20.Text = "Port";
            // 
            // saveMail
            // 
            this.saveMail.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.saveMail.Appearance.Options.UseFont = true;
            this.saveMail.Location = new System.Drawing.Point(16, 225);
            this.saveMail.Name = "saveMail";
            this.saveMail.Size = new System.Drawing.Size(395, 32);
            this.saveMail.TabIndex = 21;
            this.saveMail.Text = "Kaydet";
            this.saveMail.Click += new System.EventHandler(this.saveMail_Click);
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl26.Appearance.Options.UseFont = true;
            this.labelControl26.Location = new System.Drawing.Point(16, 132);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(93, 21);
            this.labelControl26.TabIndex = 27;
            this.labelControl26.Text = "Smtp Sunucu";
            // 
            // txt_Smtp
            // 
            this.txt_Smtp.Location = new System.Drawing.Point(135, 129);
            this.txt_Smtp.Name = "txt_Smtp";
            this.txt_Smtp.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txt_Smtp.Properties.Appearance.Options.UseFont = true;
            this.txt_Smtp.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txt_Smtp.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txt_Smtp.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_Smtp.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txt_Smtp.Size = new System.Drawing.Size(276, 28);
            this.txt_Smtp.TabIndex = 22;
            // 
            // txt_MailPass
            // 
            this.txt_MailPass.Location = new System.Drawing.Point(135, 95);
            this.txt_MailPass.Name = "txt_MailPass";
            this.txt_MailPass.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txt_MailPass.Properties.Appearance.Options.UseFont = true;
            this.txt_MailPass.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txt_MailPass.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txt_MailPass.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_MailPass.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txt_MailPass.Properties.PasswordChar = '*';
            this.txt_MailPass.Properties.UseSystemPasswordChar = true;
            this.txt_MailPass.Size = new System.Drawing.Size(276, 28);
            this.txt_MailPass.TabIndex = 16;
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl29.Appearance.Options.UseFont = true;
            this.labelControl29.Location = new System.Drawing.Point(16, 98);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(77, 21);
            this.labelControl29.TabIndex = 17;
            this.labelControl29.Text = "Mail Şifresi";
            // 
            // txt_MailUser
            // 
            this.txt_MailUser.Location = new System.Drawing.Point(135, 61);
            this.txt_MailUser.Name = "txt_MailUser";
            this.txt_MailUser.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txt_MailUser.Properties.Appearance.Options.UseFont = true;
            this.txt_MailUser.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txt_MailUser.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txt_MailUser.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_MailUser.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txt_MailUser.Size = new System.Drawing.Size(276, 28);
            this.txt_MailUser.TabIndex = 14;
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl30.Appearance.Options.UseFont = true;
            this.labelControl30.Location = new System.Drawing.Point(16, 64);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(78, 21);
            this.labelControl30.TabIndex = 15;
            this.labelControl30.Text = "Mail Adresi";
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl31.Appearance.Options.UseFont = true;
            this.labelControl31.Location = new System.Drawing.Point(16, 30);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(61, 21);
            this.labelControl31.TabIndex = 13;
            this.labelControl31.Text = "Sağlayıcı";
            // 
            // txtProvider
            // 
            this.txtProvider.EditValue = "";
            this.txtProvider.Location = new System.Drawing.Point(135, 27);
            this.txtProvider.Name = "txtProvider";
            this.txtProvider.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtProvider.Properties.Appearance.Options.UseFont = true;
            this.txtProvider.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtProvider.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtProvider.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtProvider.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtProvider.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.txtProvider.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProvider.Properties.DropDownRows = 5;
            this.txtProvider.Properties.Items.AddRange(new object[] {
            "Gmail",
            "Hotmail",
            "Windowslive",
            "Outlook",
            "Diğer"});
            this.txtProvider.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtProvider.Size = new System.Drawing.Size(276, 28);
            this.txtProvider.TabIndex = 9;
            this.txtProvider.SelectedIndexChanged += new System.EventHandler(this.txtProvider_SelectedIndexChanged);
            // 
            // changePassword1
            // 
            this.changePassword1.Location = new System.Drawing.Point(638, 13);
            this.changePassword1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.changePassword1.Name = "changePassword1";
            this.changePassword1.Size = new System.Drawing.Size(407, 188);
            this.changePassword1.TabIndex = 22;
            this.changePassword1.Visible = false;
            // 
            // btnChangePW
            // 
            this.btnChangePW.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.btnChangePW.Appearance.Options.UseFont = true;
            this.btnChangePW.Location = new System.Drawing.Point(18, 44);
            this.btnChangePW.Name = "btnChangePW";
            this.btnChangePW.Size = new System.Drawing.Size(365, 32);
            this.btnChangePW.TabIndex = 21;
            this.btnChangePW.Text = "Şifre Değiştir";
            this.btnChangePW.Click += new System.EventHandler(this.btnChangePW_Click);
            // 
            // txtUserr
            // 
            this.txtUserr.Enabled = false;
            this.txtUserr.Location = new System.Drawing.Point(109, 10);
            this.txtUserr.Name = "txtUserr";
            this.txtUserr.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtUserr.Properties.Appearance.Options.UseFont = true;
            this.txtUserr.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtUserr.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtUserr.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtUserr.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtUserr.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUserr.Size = new System.Drawing.Size(274, 28);
            this.txtUserr.TabIndex = 20;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Location = new System.Drawing.Point(18, 13);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(85, 21);
            this.labelControl19.TabIndex = 17;
            this.labelControl19.Text = "Kullanıcı Adı";
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.groupControl18);
            this.xtraTabPage6.Controls.Add(this.groupControl16);
            this.xtraTabPage6.Controls.Add(this.groupControlNebim);
            this.xtraTabPage6.Controls.Add(this.btn_ProcessExRate);
            this.xtraTabPage6.Controls.Add(this.groupControl11);
            this.xtraTabPage6.Controls.Add(this.btnSystemConfigSave);
            this.xtraTabPage6.Controls.Add(this.groupControl12);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(1056, 653);
            this.xtraTabPage6.Text = "Sistem Ayarları";
            // 
            // groupControl18
            // 
            this.groupControl18.Controls.Add(this.buttonEdit2);
            this.groupControl18.Location = new System.Drawing.Point(11, 187);
            this.groupControl18.Name = "groupControl18";
            this.groupControl18.Size = new System.Drawing.Size(443, 60);
            this.groupControl18.TabIndex = 32;
            this.groupControl18.Text = "Perakende Müşteri Kartı";
            // 
            // buttonEdit2
            // 
            this.buttonEdit2.Location = new System.Drawing.Point(16, 26);
            this.buttonEdit2.Name = "buttonEdit2";
            this.buttonEdit2.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.buttonEdit2.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.buttonEdit2.Properties.Appearance.Options.UseFont = true;
            this.buttonEdit2.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.buttonEdit2.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.buttonEdit2.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.buttonEdit2.Properties.AppearanceFocused.Options.UseForeColor = true;
            editorButtonImageOptions1.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(18, 18);
            serializableAppearanceObject1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            serializableAppearanceObject1.Options.UseFont = true;
            this.buttonEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "BUL", -1, true, true, false, editorButtonImageOptions1, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.buttonEdit2.Properties.NullText = "Cari Seçiniz";
            this.buttonEdit2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.buttonEdit2.Size = new System.Drawing.Size(410, 26);
            this.buttonEdit2.TabIndex = 28;
            this.buttonEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit2_ButtonClick);
            // 
            // groupControl16
            // 
            this.groupControl16.Controls.Add(this.checkDebitEnd);
            this.groupControl16.Location = new System.Drawing.Point(11, 253);
            this.groupControl16.Name = "groupControl16";
            this.groupControl16.Size = new System.Drawing.Size(440, 100);
            this.groupControl16.TabIndex = 31;
            this.groupControl16.Text = "Genel";
            // 
            // checkDebitEnd
            // 
            this.checkDebitEnd.Location = new System.Drawing.Point(18, 26);
            this.checkDebitEnd.Name = "checkDebitEnd";
            this.checkDebitEnd.Properties.Caption = "Fatura Sonuna Bakiye Ekle";
            this.checkDebitEnd.Size = new System.Drawing.Size(174, 20);
            this.checkDebitEnd.TabIndex = 26;
            // 
            // groupControlNebim
            // 
            this.groupControlNebim.Controls.Add(this.btnSyncNebimProds);
            this.groupControlNebim.Controls.Add(this.switchNebimProductTransfer);
            this.groupControlNebim.Location = new System.Drawing.Point(11, 357);
            this.groupControlNebim.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.groupControlNebim.Name = "groupControlNebim";
            this.groupControlNebim.Size = new System.Drawing.Size(440, 143);
            this.groupControlNebim.TabIndex = 32;
            this.groupControlNebim.Text = "Nebim Ayarları";
            // 
            // btnSyncNebimProds
            // 
            this.btnSyncNebimProds.Location = new System.Drawing.Point(16, 72);
            this.btnSyncNebimProds.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnSyncNebimProds.Name = "btnSyncNebimProds";
            this.btnSyncNebimProds.Size = new System.Drawing.Size(410, 57);
            this.btnSyncNebimProds.TabIndex = 27;
            this.btnSyncNebimProds.Text = "Manuel Güncelleme";
            this.btnSyncNebimProds.Click += new System.EventHandler(this.btnSyncNebimProds_Click);
            // 
            // switchNebimProductTransfer
            // 
            this.switchNebimProductTransfer.Location = new System.Drawing.Point(16, 33);
            this.switchNebimProductTransfer.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.switchNebimProductTransfer.Name = "switchNebimProductTransfer";
            this.switchNebimProductTransfer.Properties.OffText = "Nebim Ürün Aktarımı Kapalı";
            this.switchNebimProductTransfer.Properties.OnText = "Nebim Ürün Aktarımı Açık";
            this.switchNebimProductTransfer.Size = new System.Drawing.Size(410, 30);
            this.switchNebimProductTransfer.TabIndex = 26;
            // 
            // btn_ProcessExRate
            // 
            this.btn_ProcessExRate.Location = new System.Drawing.Point(965, 588);
            this.btn_ProcessExRate.Name = "btn_ProcessExRate";
            this.btn_ProcessExRate.Size = new System.Drawing.Size(80, 16);
            this.btn_ProcessExRate.TabIndex = 30;
            this.btn_ProcessExRate.Text = "ProcessExRate";
            this.btn_ProcessExRate.Visible = false;
            this.btn_ProcessExRate.Click += new System.EventHandler(this.btn_ProcessExRate_Click);
            // 
            // groupControl11
            // 
            this.groupControl11.Controls.Add(this.buttonEdit1);
            this.groupControl11.Location = new System.Drawing.Point(11, 121);
            this.groupControl11.Name = "groupControl11";
            this.groupControl11.Size = new System.Drawing.Size(443, 60);
            this.groupControl11.TabIndex = 29;
            this.groupControl11.Text = "Firma Kartı";
            // 
            // buttonEdit1
            // 
            this.buttonEdit1.Location = new System.Drawing.Point(16, 26);
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.buttonEdit1.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.buttonEdit1.Properties.Appearance.Options.UseFont = true;
            this.buttonEdit1.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.buttonEdit1.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.buttonEdit1.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.buttonEdit1.Properties.AppearanceFocused.Options.UseForeColor = true;
            editorButtonImageOptions2.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            editorButtonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions6.SvgImage")));
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(18, 18);
            serializableAppearanceObject5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            serializableAppearanceObject5.Options.UseFont = true;
            this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "BUL", -1, true, true, false, editorButtonImageOptions2, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.buttonEdit1.Properties.NullText = "Cari Seçiniz";
            this.buttonEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.buttonEdit1.Size = new System.Drawing.Size(410, 26);
            this.buttonEdit1.TabIndex = 28;
            this.buttonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick);
            // 
            // btnSystemConfigSave
            // 
            this.btnSystemConfigSave.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSystemConfigSave.Appearance.Options.UseFont = true;
            this.btnSystemConfigSave.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSystemConfigSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSystemConfigSave.ImageOptions.SvgImage")));
            this.btnSystemConfigSave.Location = new System.Drawing.Point(0, 608);
        }
    }
}
