namespace RalreMex.Forms.Common.Options
{
    public partial class Ayarlar : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart2()
        {
            DevExpress.XtraEditors.TableLayout.ItemTemplateBase itemTemplateBase1 = new DevExpress.XtraEditors.TableLayout.ItemTemplateBase();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition3 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TemplatedItemElement templatedItemElement1 = new DevExpress.XtraEditors.TableLayout.TemplatedItemElement();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.ItemTemplateBase itemTemplateBase2 = new DevExpress.XtraEditors.TableLayout.ItemTemplateBase();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition4 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition5 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition6 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TemplatedItemElement templatedItemElement2 = new DevExpress.XtraEditors.TableLayout.TemplatedItemElement();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ayarlar));
            this.groupControl1.Controls.Add(this.txtFax);
            this.groupControl1.Controls.Add(this.txtSehir);
            this.groupControl1.Controls.Add(this.txtVd);
            this.groupControl1.Controls.Add(this.labelControl18);
            this.groupControl1.Controls.Add(this.txtTel);
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.txtUlke);
            this.groupControl1.Controls.Add(this.labelControl16);
            this.groupControl1.Controls.Add(this.labelControl15);
            this.groupControl1.Controls.Add(this.txtAdres);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.txtUnvan);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.txtVgn);
            this.groupControl1.Controls.Add(this.txtEarsivSeri);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.txtEfaturaSeri);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtEntegrator);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Enabled = false;
            this.groupControl1.Location = new System.Drawing.Point(448, 11);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(519, 375);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Kulalnıcı Bilgileri";
            // 
            // txtMail
            // 
            this.txtMail.Location = new System.Drawing.Point(135, 337);
            this.txtMail.Name = "txtMail";
            this.txtMail.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtMail.Properties.Appearance.Options.UseFont = true;
            this.txtMail.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtMail.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtMail.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtMail.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtMail.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMail.Size = new System.Drawing.Size(185, 28);
            this.txtMail.TabIndex = 38;
            // 
            // txtWeb
            // 
            this.txtWeb.Location = new System.Drawing.Point(326, 337);
            this.txtWeb.Name = "txtWeb";
            this.txtWeb.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtWeb.Properties.Appearance.Options.UseFont = true;
            this.txtWeb.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtWeb.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtWeb.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtWeb.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtWeb.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWeb.Size = new System.Drawing.Size(182, 28);
            this.txtWeb.TabIndex = 36;
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl24.Appearance.Options.UseFont = true;
            this.labelControl24.Location = new System.Drawing.Point(16, 340);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(76, 21);
            this.labelControl24.TabIndex = 37;
            this.labelControl24.Text = "Mail / Web";
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(326, 303);
            this.txtFax.Name = "txtFax";
            this.txtFax.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtFax.Properties.Appearance.Options.UseFont = true;
            this.txtFax.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtFax.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtFax.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtFax.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtFax.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFax.Size = new System.Drawing.Size(182, 28);
            this.txtFax.TabIndex = 35;
            // 
            // txtSehir
            // 
            this.txtSehir.Location = new System.Drawing.Point(135, 269);
            this.txtSehir.Name = "txtSehir";
            this.txtSehir.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtSehir.Properties.Appearance.Options.UseFont = true;
            this.txtSehir.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtSehir.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtSehir.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtSehir.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtSehir.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSehir.Size = new System.Drawing.Size(185, 28);
            this.txtSehir.TabIndex = 34;
            // 
            // txtVd
            // 
            this.txtVd.Location = new System.Drawing.Point(135, 164);
            this.txtVd.Name = "txtVd";
            this.txtVd.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtVd.Properties.Appearance.Options.UseFont = true;
            this.txtVd.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtVd.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtVd.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtVd.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtVd.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVd.Size = new System.Drawing.Size(373, 28);
            this.txtVd.TabIndex = 32;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Location = new System.Drawing.Point(16, 167);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(89, 21);
            this.labelControl18.TabIndex = 33;
            this.labelControl18.Text = "Vergi Dairesi";
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(135, 303);
            this.txtTel.Name = "txtTel";
            this.txtTel.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtTel.Properties.Appearance.Options.UseFont = true;
            this.txtTel.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtTel.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtTel.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtTel.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtTel.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTel.Size = new System.Drawing.Size(185, 28);
            this.txtTel.TabIndex = 30;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Location = new System.Drawing.Point(16, 306);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(57, 21);
            this.labelControl17.TabIndex = 31;
            this.labelControl17.Text = "Tel / Fax";
            // 
            // txtUlke
            // 
            this.txtUlke.Location = new System.Drawing.Point(326, 269);
            this.txtUlke.Name = "txtUlke";
            this.txtUlke.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtUlke.Properties.Appearance.Options.UseFont = true;
            this.txtUlke.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtUlke.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtUlke.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtUlke.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtUlke.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUlke.Size = new System.Drawing.Size(182, 28);
            this.txtUlke.TabIndex = 28;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Location = new System.Drawing.Point(16, 272);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(81, 21);
            this.labelControl16.TabIndex = 29;
            this.labelControl16.Text = "Şehir / Ülke";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(16, 132);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(69, 21);
            this.labelControl15.TabIndex = 27;
            this.labelControl15.Text = "VGN/TCN";
            // 
            // txtAdres
            // 
            this.txtAdres.Location = new System.Drawing.Point(135, 235);
            this.txtAdres.Name = "txtAdres";
            this.txtAdres.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtAdres.Properties.Appearance.Options.UseFont = true;
            this.txtAdres.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtAdres.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtAdres.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtAdres.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtAdres.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdres.Size = new System.Drawing.Size(373, 28);
            this.txtAdres.TabIndex = 25;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(16, 238);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(40, 21);
            this.labelControl13.TabIndex = 26;
            this.labelControl13.Text = "Adres";
            // 
            // txtUnvan
            // 
            this.txtUnvan.Location = new System.Drawing.Point(135, 201);
            this.txtUnvan.Name = "txtUnvan";
            this.txtUnvan.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtUnvan.Properties.Appearance.Options.UseFont = true;
            this.txtUnvan.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtUnvan.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtUnvan.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtUnvan.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtUnvan.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUnvan.Size = new System.Drawing.Size(373, 28);
            this.txtUnvan.TabIndex = 23;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Location = new System.Drawing.Point(16, 204);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(45, 21);
            this.labelControl14.TabIndex = 24;
            this.labelControl14.Text = "Ünvan";
            // 
            // txtVgn
            // 
            this.txtVgn.Location = new System.Drawing.Point(135, 129);
            this.txtVgn.Name = "txtVgn";
            this.txtVgn.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtVgn.Properties.Appearance.Options.UseFont = true;
            this.txtVgn.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtVgn.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtVgn.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtVgn.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtVgn.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVgn.Size = new System.Drawing.Size(373, 28);
            this.txtVgn.TabIndex = 22;
            // 
            // txtEarsivSeri
            // 
            this.txtEarsivSeri.Location = new System.Drawing.Point(135, 95);
            this.txtEarsivSeri.Name = "txtEarsivSeri";
            this.txtEarsivSeri.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtEarsivSeri.Properties.Appearance.Options.UseFont = true;
            this.txtEarsivSeri.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtEarsivSeri.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtEarsivSeri.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtEarsivSeri.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtEarsivSeri.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEarsivSeri.Size = new System.Drawing.Size(373, 28);
            this.txtEarsivSeri.TabIndex = 16;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(16, 98);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(80, 21);
            this.labelControl4.TabIndex = 17;
            this.labelControl4.Text = "E-Arşiv Seri";
            // 
            // txtEfaturaSeri
            // 
            this.txtEfaturaSeri.Location = new System.Drawing.Point(135, 61);
            this.txtEfaturaSeri.Name = "txtEfaturaSeri";
            this.txtEfaturaSeri.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtEfaturaSeri.Properties.Appearance.Options.UseFont = true;
            this.txtEfaturaSeri.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtEfaturaSeri.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtEfaturaSeri.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtEfaturaSeri.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtEfaturaSeri.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEfaturaSeri.Size = new System.Drawing.Size(373, 28);
            this.txtEfaturaSeri.TabIndex = 14;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(16, 64);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(89, 21);
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "E-Fatura Seri";
            // 
            // txtEntegrator
            // 
            this.txtEntegrator.Location = new System.Drawing.Point(135, 27);
            this.txtEntegrator.Name = "txtEntegrator";
            this.txtEntegrator.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtEntegrator.Properties.Appearance.Options.UseFont = true;
            this.txtEntegrator.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtEntegrator.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtEntegrator.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtEntegrator.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtEntegrator.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEntegrator.Size = new System.Drawing.Size(373, 28);
            this.txtEntegrator.TabIndex = 9;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(16, 30);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(73, 21);
            this.labelControl6.TabIndex = 13;
            this.labelControl6.Text = "Entegratör";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1056, 653);
            this.xtraTabPage2.Text = "Fatura Tasarımı";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl4);
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl3);
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.LoadingPane);
            this.splitContainerControl1.Panel2.Controls.Add(this.HtmlShower);
            this.splitContainerControl1.Panel2.Controls.Add(this.invChange);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnSave2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1056, 653);
            this.splitContainerControl1.SplitterPosition = 564;
            this.splitContainerControl1.TabIndex = 0;
            // 
            // splitContainerControl4
            // 
            this.splitContainerControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl4.Location = new System.Drawing.Point(0, 361);
            this.splitContainerControl4.Name = "splitContainerControl4";
            // 
            // splitContainerControl4.Panel1
            // 
            this.splitContainerControl4.Panel1.Controls.Add(this.txtDesign);
            this.splitContainerControl4.Panel1.Text = "Panel1";
            // 
            // splitContainerControl4.Panel2
            // 
            this.splitContainerControl4.Panel2.Controls.Add(this.btnShow);
            this.splitContainerControl4.Panel2.Controls.Add(this.txtNewDesign);
            this.splitContainerControl4.Panel2.Text = "Panel2";
            this.splitContainerControl4.Size = new System.Drawing.Size(564, 292);
            this.splitContainerControl4.SplitterPosition = 264;
            this.splitContainerControl4.TabIndex = 3;
            // 
            // txtDesign
            // 
            this.txtDesign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDesign.Location = new System.Drawing.Point(0, 0);
            this.txtDesign.Multiline = true;
            this.txtDesign.Name = "txtDesign";
            this.txtDesign.ReadOnly = true;
            this.txtDesign.Size = new System.Drawing.Size(264, 292);
            this.txtDesign.TabIndex = 0;
            // 
            // btnShow
            // 
            this.btnShow.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnShow.Appearance.Options.UseFont = true;
            this.btnShow.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnShow.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnShow.ImageOptions.SvgImage")));
            this.btnShow.Location = new System.Drawing.Point(0, 247);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(290, 45);
            this.btnShow.TabIndex = 24;
            this.btnShow.Text = "Göster";
            this.btnShow.Click += new System.EventHandler(btnSave2_Click);
            // 
            // txtNewDesign
            // 
            this.txtNewDesign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNewDesign.Location = new System.Drawing.Point(0, 0);
            this.txtNewDesign.Multiline = true;
            this.txtNewDesign.Name = "txtNewDesign";
            this.txtNewDesign.ReadOnly = true;
            this.txtNewDesign.Size = new System.Drawing.Size(290, 292);
            this.txtNewDesign.TabIndex = 0;
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitContainerControl3.Location = new System.Drawing.Point(0, 194);
            this.splitContainerControl3.Name = "splitContainerControl3";
            // 
            // splitContainerControl3.Panel1
            // 
            this.splitContainerControl3.Panel1.Controls.Add(this.FileSize1_Copy);
            this.splitContainerControl3.Panel1.Controls.Add(this.pictureEdit3);
            this.splitContainerControl3.Panel1.Controls.Add(this.brwsLogo);
            this.splitContainerControl3.Panel1.Text = "Panel1";
            // 
            // splitContainerControl3.Panel2
            // 
            this.splitContainerControl3.Panel2.Controls.Add(this.FileSize2_Copy);
            this.splitContainerControl3.Panel2.Controls.Add(this.pictureEdit4);
            this.splitContainerControl3.Panel2.Controls.Add(this.brwsSig);
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(564, 167);
            this.splitContainerControl3.SplitterPosition = 264;
            this.splitContainerControl3.TabIndex = 2;
            // 
            // FileSize1_Copy
            // 
            this.FileSize1_Copy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.FileSize1_Copy.Location = new System.Drawing.Point(187, 131);
            this.FileSize1_Copy.Name = "FileSize1_Copy";
            this.FileSize1_Copy.Size = new System.Drawing.Size(77, 13);
            this.FileSize1_Copy.TabIndex = 2;
            this.FileSize1_Copy.Text = "Dosya Boyutu";
            this.FileSize1_Copy.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit3.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit3.Size = new System.Drawing.Size(264, 147);
            this.pictureEdit3.TabIndex = 1;
            // 
            // brwsLogo
            // 
            this.brwsLogo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.brwsLogo.Location = new System.Drawing.Point(0, 147);
            this.brwsLogo.Name = "brwsLogo";
            this.brwsLogo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.brwsLogo.Size = new System.Drawing.Size(264, 20);
            this.brwsLogo.TabIndex = 0;
            this.brwsLogo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.brwsLogo_ButtonClick);
            // 
            // FileSize2_Copy
            // 
            this.FileSize2_Copy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.FileSize2_Copy.Location = new System.Drawing.Point(215, 131);
            this.FileSize2_Copy.Name = "FileSize2_Copy";
            this.FileSize2_Copy.Size = new System.Drawing.Size(77, 13);
            this.FileSize2_Copy.TabIndex = 2;
            this.FileSize2_Copy.Text = "Dosya Boyutu";
            this.FileSize2_Copy.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit4.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit4.Size = new System.Drawing.Size(290, 147);
            this.pictureEdit4.TabIndex = 2;
            // 
            // brwsSig
            // 
            this.brwsSig.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.brwsSig.Location = new System.Drawing.Point(0, 147);
            this.brwsSig.Name = "brwsSig";
            this.brwsSig.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.brwsSig.Size = new System.Drawing.Size(290, 20);
            this.brwsSig.TabIndex = 1;
            this.brwsSig.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.brwsSig_ButtonClick);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.Controls.Add(this.pictureEdit1);
            this.splitContainerControl2.Panel1.Controls.Add(this.imageBox1);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.Controls.Add(this.imageBox2);
            this.splitContainerControl2.Panel2.Controls.Add(this.pictureEdit2);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(564, 194);
            this.splitContainerControl2.SplitterPosition = 264;
            this.splitContainerControl2.TabIndex = 1;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit1.Location = new System.Drawing.Point(89, 0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new System.Drawing.Size(175, 194);
            this.pictureEdit1.TabIndex = 0;
            // 
            // imageBox1
            // 
            this.imageBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.imageBox1.ItemHeight = 43;
            this.imageBox1.Location = new System.Drawing.Point(0, 0);
            this.imageBox1.Name = "imageBox1";
            this.imageBox1.Size = new System.Drawing.Size(89, 194);
            this.imageBox1.TabIndex = 1;
            itemTemplateBase1.Columns.Add(tableColumnDefinition1);
            itemTemplateBase1.Columns.Add(tableColumnDefinition2);
            itemTemplateBase1.Columns.Add(tableColumnDefinition3);
            templatedItemElement1.FieldName = "Img";
            templatedItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            templatedItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            templatedItemElement1.Text = "Img";
            templatedItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            itemTemplateBase1.Elements.Add(templatedItemElement1);
            itemTemplateBase1.Name = "template1";
            tableRowDefinition1.Length.Value = 13D;
            itemTemplateBase1.Rows.Add(tableRowDefinition1);
            this.imageBox1.Templates.Add(itemTemplateBase1);
            this.imageBox1.SelectedIndexChanged += new System.EventHandler(this.imageBox1_SelectedIndexChanged);
            // 
            // imageBox2
            // 
            this.imageBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.imageBox2.ItemHeight = 43;
            this.imageBox2.Location = new System.Drawing.Point(0, 0);
            this.imageBox2.Name = "imageBox2";
            this.imageBox2.Size = new System.Drawing.Size(89, 194);
            this.imageBox2.TabIndex = 2;
            itemTemplateBase2.Columns.Add(tableColumnDefinition4);
            itemTemplateBase2.Columns.Add(tableColumnDefinition5);
            itemTemplateBase2.Columns.Add(tableColumnDefinition6);
            templatedItemElement2.FieldName = "Img";
            templatedItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            templatedItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            templatedItemElement2.Text = "Img";
            templatedItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            itemTemplateBase2.Elements.Add(templatedItemElement2);
            itemTemplateBase2.Name = "template1";
            tableRowDefinition2.Length.Value = 13D;
            itemTemplateBase2.Rows.Add(tableRowDefinition2);
            this.imageBox2.Templates.Add(itemTemplateBase2);
            this.imageBox2.SelectedIndexChanged += new System.EventHandler(this.imageBox2_SelectedIndexChanged);
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit2.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit2.Size = new System.Drawing.Size(290, 194);
            this.pictureEdit2.TabIndex = 0;
            // 
            // LoadingPane
            // 
            this.LoadingPane.AnimationSpeed = 6F;
            this.LoadingPane.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.LoadingPane.Appearance.Options.UseBackColor = true;
            this.LoadingPane.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LoadingPane.AppearanceCaption.Options.UseFont = true;
            this.LoadingPane.AppearanceDescription.ForeColor = System.Drawing.Color.Gray;
            this.LoadingPane.AppearanceDescription.Options.UseForeColor = true;
            this.LoadingPane.Caption = "Yükleniyor";
            this.LoadingPane.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LoadingPane.Description = "Lütfen Bekleyin...";
            this.LoadingPane.LineAnimationElementHeight = 8;
            this.LoadingPane.Location = new System.Drawing.Point(136, 255);
            this.LoadingPane.Name = "LoadingPane";
            this.LoadingPane.Size = new System.Drawing.Size(246, 101);
            this.LoadingPane.TabIndex = 7;
            this.LoadingPane.WaitAnimationType = DevExpress.Utils.Animation.WaitingAnimatorType.Line;
            // 
            // HtmlShower
            // 
            this.HtmlShower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HtmlShower.Location = new System.Drawing.Point(0, 23);
            this.HtmlShower.MinimumSize = new System.Drawing.Size(20, 20);
            this.HtmlShower.Name = "HtmlShower";
            this.HtmlShower.Size = new System.Drawing.Size(482, 585);
            this.HtmlShower.TabIndex = 0;
            // 
            // invChange
            // 
            this.invChange.Dock = System.Windows.Forms.DockStyle.Top;
            this.invChange.Location = new System.Drawing.Point(0, 0);
            this.invChange.Name = "invChange";
            this.invChange.Size = new System.Drawing.Size(482, 23);
            this.invChange.TabIndex = 1;
            this.invChange.Text = "E-ARŞİV OLARAK GÖSTER";
            this.invChange.UseVisualStyleBackColor = true;
            this.invChange.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnSave2
            // 
            this.btnSave2.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSave2.Appearance.Options.UseFont = true;
            this.btnSave2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSave2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave2.ImageOptions.SvgImage")));
            this.btnSave2.Location = new System.Drawing.Point(0, 608);
            this.btnSave2.Name = "btnSave2";
            this.btnSave2.Size = new System.Drawing.Size(482, 45);
            this.btnSave2.TabIndex = 25;
            this.btnSave2.Text = "Kaydet";
            this.btnSave2.Click += new System.EventHandler(this.btnSave2_Click_1);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.groupControl7);
            this.xtraTabPage3.Controls.Add(this.groupControl6);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1056, 653);
            this.xtraTabPage3.Text = "İmzalama";
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.webBrowser1);
            this.groupControl7.Location = new System.Drawing.Point(11, 123);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(338, 295);
            this.groupControl7.TabIndex = 24;
            this.groupControl7.Text = "İmzalayıcı";
            this.groupControl7.Visible = false;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(2, 23);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(334, 270);
            this.webBrowser1.TabIndex = 0;
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.btnArac);
            this.groupControl6.Controls.Add(this.comboBoxEdit1);
            this.groupControl6.Controls.Add(this.labelControl3);
            this.groupControl6.Location = new System.Drawing.Point(11, 15);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(338, 102);
            this.groupControl6.TabIndex = 23;
            this.groupControl6.Text = "İmzalayıcı";
            // 
            // btnArac
            // 
            this.btnArac.Location = new System.Drawing.Point(114, 67);
            this.btnArac.Name = "btnArac";
            this.btnArac.Size = new System.Drawing.Size(215, 23);
            this.btnArac.TabIndex = 22;
            this.btnArac.Text = "İmzalama Aracı";
            this.btnArac.Click += new System.EventHandler(this.btnArac_Click);
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.EditValue = "EDM";
            this.comboBoxEdit1.Enabled = false;
            this.comboBoxEdit1.Location = new System.Drawing.Point(114, 32);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Appearance.BackColor = System.Drawing.Color.DarkGreen;
            this.comboBoxEdit1.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.comboBoxEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.comboBoxEdit1.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.comboBoxEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "YOK",
            "EDM"});
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit1.Size = new System.Drawing.Size(215, 28);
            this.comboBoxEdit1.TabIndex = 20;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(16, 35);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(73, 21);
            this.labelControl3.TabIndex = 21;
            this.labelControl3.Text = "Entegratör";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.groupControl17);
            this.xtraTabPage4.Controls.Add(this.groupControl9);
            this.xtraTabPage4.Controls.Add(this.btnArayuzKaydet);
            this.xtraTabPage4.Controls.Add(this.groupControl8);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1056, 653);
            this.xtraTabPage4.Text = "Arayüz Ayarları";
            // 
            // groupControl17
            // 
            this.groupControl17.Controls.Add(this.checkGridColor);
            this.groupControl17.Controls.Add(this.checkVGNoff);
            this.groupControl17.Location = new System.Drawing.Point(11, 208);
            this.groupControl17.Name = "groupControl17";
            this.groupControl17.Size = new System.Drawing.Size(440, 104);
            this.groupControl17.TabIndex = 29;
            this.groupControl17.Text = "Genel";
            // 
            // checkGridColor
            // 
            this.checkGridColor.Location = new System.Drawing.Point(103, 79);
            this.checkGridColor.Name = "checkGridColor";
            this.checkGridColor.Properties.Caption = "Tablo Renklerini Göster";
            this.checkGridColor.Size = new System.Drawing.Size(212, 20);
            this.checkGridColor.TabIndex = 30;
            // 
            // checkVGNoff
            // 
            this.checkVGNoff.Location = new System.Drawing.Point(103, 37);
            this.checkVGNoff.Name = "checkVGNoff";
            this.checkVGNoff.Properties.Caption = "Cari Vergi kimlik kontrolunu kapat";
            this.checkVGNoff.Size = new System.Drawing.Size(212, 20);
            this.checkVGNoff.TabIndex = 28;
            // 
            // groupControl9
            // 
            this.groupControl9.Controls.Add(this.checkFatura);
            this.groupControl9.Controls.Add(this.comboRG);
            this.groupControl9.Controls.Add(this.labelControl5);
            this.groupControl9.Location = new System.Drawing.Point(11, 98);
            this.groupControl9.Name = "groupControl9";
            this.groupControl9.Size = new System.Drawing.Size(440, 104);
            this.groupControl9.TabIndex = 25;
            this.groupControl9.Text = "Menü";
            // 
            // checkFatura
            // 
            this.checkFatura.Location = new System.Drawing.Point(103, 61);
            this.checkFatura.Name = "checkFatura";
            this.checkFatura.Properties.Caption = "Fatura";
            this.checkFatura.Size = new System.Drawing.Size(75, 20);
            this.checkFatura.TabIndex = 25;
            // 
            // comboRG
            // 
            this.comboRG.EditValue = "R";
            this.comboRG.Location = new System.Drawing.Point(103, 26);
            this.comboRG.Name = "comboRG";
            this.comboRG.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.comboRG.Properties.Appearance.Options.UseFont = true;
            this.comboRG.Properties.Appearance.Options.UseTextOptions = true;
            this.comboRG.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comboRG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboRG.Properties.Items.AddRange(new object[] {
            "R",
            "G"});
            this.comboRG.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboRG.Size = new System.Drawing.Size(206, 28);
            this.comboRG.TabIndex = 24;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(22, 29);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(21, 21);
            this.labelControl5.TabIndex = 23;
            this.labelControl5.Text = "Tip";
            // 
            // btnArayuzKaydet
            // 
            this.btnArayuzKaydet.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnArayuzKaydet.Appearance.Options.UseFont = true;
            this.btnArayuzKaydet.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnArayuzKaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnArayuzKaydet.ImageOptions.SvgImage")));
            this.btnArayuzKaydet.Location = new System.Drawing.Point(0, 608);
            this.btnArayuzKaydet.Name = "btnArayuzKaydet";
            this.btnArayuzKaydet.Size = new System.Drawing.Size(1056, 45);
            this.btnArayuzKaydet.TabIndex = 24;
            this.btnArayuzKaydet.Text = "Kaydet";
            this.btnArayuzKaydet.Click += new System.EventHandler(this.btnArayuzKaydet_Click);
            // 
            // groupControl8
            // 
            this.groupControl8.Controls.Add(this.labelControl22);
            this.groupControl8.Controls.Add(this.lookikincilStok);
            this.groupControl8.Location = new System.Drawing.Point(11, 23);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new System.Drawing.Size(440, 69);
            this.groupControl8.TabIndex = 23;
            this.groupControl8.Text = "Stok Ayarları";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        }
    }
}
