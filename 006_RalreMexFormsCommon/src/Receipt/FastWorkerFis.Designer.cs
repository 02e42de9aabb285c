namespace RalreMex.Forms.Common.Receipt
{
    partial class FastWorkerFis
    {
        /// <summary>
        /// Creates the form's declared controls and places them plainly: the grids fill their
        /// pages, the editors flow at the top (the first commit holds no layout for them).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtEx1 = new DevExpress.XtraEditors.MemoEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.backgroundWorkerSave = new System.ComponentModel.BackgroundWorker();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.uNITSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.bindingSourceIO = new System.Windows.Forms.BindingSource(this.components);
            this.cURRENCIESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tRCODESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSAFENAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSPECCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCURRENCYID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBRANCH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchLookTRCODE = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTRCODENAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtSeri = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.txtSira = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.lookCurrency = new DevExpress.XtraEditors.LookUpEdit();
            this.txtRate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.backgroundWorkerLoad = new System.ComponentModel.BackgroundWorker();
            this.tRCODEMODELSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtMiktar = new DevExpress.XtraEditors.TextEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtKDV = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtToplam = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtBirimFiyat = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.lookWareHouse = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.comboRG = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.comboPaymentType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.aGREEMENTSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.lookMainStok = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCODE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRODUCT1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKIND = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNIT1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREALNAME1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEXPLAIN1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMIX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.txtSerial = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.comboOdeme = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.comboStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.lookCardG = new DevExpress.XtraEditors.LookUpEdit();
            this.wAREHOUSESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.txtExpireDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.comboGirisCikis = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtTaxincludedAmount = new DevExpress.XtraEditors.TextEdit();
            this.grid_ayarlar = new DevExpress.XtraGrid.GridControl();
            this.gridViewAyarlar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.kodColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFiyatlar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.checkGiris = new DevExpress.XtraEditors.CheckEdit();
            this.txtGiris = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.lookStokGiris = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtPlaka = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txtDeliveryDate = new DevExpress.XtraEditors.DateEdit();
            this.comboDeliveryType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEXPLANATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAMOUNT1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCREDIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCURRENCIES = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSFID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mAINSTOCKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lookupUser = new DevExpress.XtraEditors.LookUpEdit();
            this.uSERSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.checkAnotherAddress = new System.Windows.Forms.CheckBox();
            this.groupAdres = new DevExpress.XtraEditors.GroupControl();
            this.btnAdressDetay = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.comboVehicleType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtPlk2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.colSTOCKAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.driverBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_driverCount = new DevExpress.XtraEditors.LabelControl();
            this.btn_EditDrivers = new DevExpress.XtraEditors.SimpleButton();
            this.cmb_Drivers = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.driverList1 = new RalreMex.Forms.Extras.DriverList();
            this.look_CargoCard = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEX2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblagreement = new DevExpress.XtraEditors.LabelControl();
            this.lookBaglantilar = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.txtTrackingCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtExpireDay = new DevExpress.XtraEditors.TextEdit();
            this.flow = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // gridView3
            // 
            this.colTRCODENAME.FieldName = "EX1";
            this.colTRCODENAME.Name = "colTRCODENAME";
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colTRCODENAME });
            this.colTRCODENAME.Visible = true;
            this.gridView3.Name = "gridView3";
            // 
            // gridView1
            // 
            this.colCODE1.FieldName = "CODE";
            this.colCODE1.Name = "colCODE1";
            this.colPRODUCT1.FieldName = "PRODUCT";
            this.colPRODUCT1.Name = "colPRODUCT1";
            this.colKIND.FieldName = "KIND";
            this.colKIND.Name = "colKIND";
            this.colUNIT1.FieldName = "UNIT";
            this.colUNIT1.Name = "colUNIT1";
            this.colREALNAME1.Name = "colREALNAME1";
            this.colEXPLAIN1.FieldName = "EXPLAIN";
            this.colEXPLAIN1.Name = "colEXPLAIN1";
            this.colMIX.FieldName = "MIX";
            this.colMIX.Name = "colMIX";
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colCODE1, this.colPRODUCT1, this.colKIND, this.colUNIT1, this.colREALNAME1, this.colEXPLAIN1, this.colMIX });
            this.colCODE1.Visible = true;
            this.colPRODUCT1.Visible = true;
            this.colKIND.Visible = true;
            this.colUNIT1.Visible = true;
            this.colEXPLAIN1.Visible = true;
            this.colMIX.Visible = true;
            this.gridView1.Name = "gridView1";
            // 
            // gridViewAyarlar
            // 
            this.kodColumn.FieldName = "StockName";
            this.kodColumn.Name = "kodColumn";
            this.gridColumnFiyatlar.FieldName = "amount";
            this.gridColumnFiyatlar.Name = "gridColumnFiyatlar";
            this.gridD.Name = "gridD";
            this.gridViewAyarlar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.kodColumn, this.gridColumnFiyatlar, this.gridD });
            this.kodColumn.Visible = true;
            this.gridColumnFiyatlar.Visible = true;
            this.gridViewAyarlar.Name = "gridViewAyarlar";
            // 
            // searchLookUpEdit1View
            // 
            this.colEXPLANATION.FieldName = "EXPLANATION";
            this.colEXPLANATION.Name = "colEXPLANATION";
            this.colAMOUNT1.FieldName = "AMOUNT";
            this.colAMOUNT1.Name = "colAMOUNT1";
            this.colCREDIT.FieldName = "CREDIT";
            this.colCREDIT.Name = "colCREDIT";
            this.colCURRENCIES.Name = "colCURRENCIES";
            this.colDATE.FieldName = "DATE";
            this.colDATE.Name = "colDATE";
            this.colSFID.FieldName = "SFID";
            this.colSFID.Name = "colSFID";
            this.colSTOCKAMOUNT.FieldName = "STOCKAMOUNT";
            this.colSTOCKAMOUNT.Name = "colSTOCKAMOUNT";
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colEXPLANATION, this.colAMOUNT1, this.colCREDIT, this.colCURRENCIES, this.colDATE, this.colSFID, this.colSTOCKAMOUNT });
            this.colEXPLANATION.Visible = true;
            this.colAMOUNT1.Visible = true;
            this.colCREDIT.Visible = true;
            this.colDATE.Visible = true;
            this.colSFID.Visible = true;
            this.colSTOCKAMOUNT.Visible = true;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            // 
            // gridView2
            // 
            this.gridView2.Name = "gridView2";
            // 
            // gridView4
            // 
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn10.Name = "gridColumn10";
            this.colEX2.FieldName = "EX";
            this.colEX2.Name = "colEX2";
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn2, this.gridColumn6, this.gridColumn7, this.gridColumn8, this.gridColumn9, this.gridColumn10, this.colEX2 });
            this.colEX2.Visible = true;
            this.gridView4.Name = "gridView4";
            this.grid_ayarlar.MainView = this.gridViewAyarlar;
            this.grid_ayarlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_ayarlar.Name = "grid_ayarlar";
            this.grid_ayarlar.Dock = System.Windows.Forms.DockStyle.None;
            this.grid_ayarlar.Size = new System.Drawing.Size(380, 130);
            this.flow.AutoScroll = true;
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Name = "groupControl1";
            this.driverList1.Visible = false;
            this.driverList1.Closed += new System.ComponentModel.HandledEventHandler(this.driverList1_Closed);
            this.radioGroup1.Size = new System.Drawing.Size(380, 50);
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Hızlı Sipariş"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Hızlı İrsaliye"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Hızlı Fatura"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(10, "Giriş - Çıkış Fişi")});
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            this.searchLookTRCODE.Properties.DataSource = this.tRCODESBindingSource;
            this.searchLookTRCODE.Properties.DisplayMember = "EX1";
            this.searchLookTRCODE.Properties.ValueMember = "TRCODE";
            this.searchLookTRCODE.Properties.PopupView = this.gridView3;
            this.searchLookTRCODE.EditValueChanged += new System.EventHandler(this.searchLookTRCODE_EditValueChanged);
            this.lookMainStok.Properties.DataSource = this.mAINSTOCKBindingSource;
            this.lookMainStok.Properties.DisplayMember = "PRODUCT";
            this.lookMainStok.Properties.ValueMember = "ID";
            this.lookMainStok.Properties.PopupView = this.gridView1;
            this.lookBaglantilar.Properties.DataSource = this.aGREEMENTSBindingSource;
            this.lookBaglantilar.Properties.DisplayMember = "EXPLANATION";
            this.lookBaglantilar.Properties.ValueMember = "ID";
            this.lookBaglantilar.Properties.PopupView = this.searchLookUpEdit1View;
            this.look_CargoCard.Properties.DisplayMember = "NAME";
            this.look_CargoCard.Properties.ValueMember = "ID";
            this.look_CargoCard.Properties.PopupView = this.gridView4;
            this.cmb_Drivers.Properties.DataSource = this.driverBindingSource;
            this.cmb_Drivers.Properties.DisplayMember = "Name";
            this.cmb_Drivers.Properties.ValueMember = "TC";
            this.cmb_Drivers.Properties.PopupView = this.gridView2;
            this.cmb_Drivers.EditValueChanged += new System.EventHandler(this.cmb_Drivers_EditValueChanged);
            this.cmb_Drivers.Popup += new System.EventHandler(this.cmb_Drivers_Popup);
            this.gridView2.SelectionChanged += this.gridView2_SelectionChanged;
            this.lookWareHouse.Properties.DataSource = this.wAREHOUSESBindingSource;
            this.lookWareHouse.Properties.DisplayMember = "WAREHOUSE";
            this.lookWareHouse.Properties.ValueMember = "ID";
            this.lookCurrency.Properties.DataSource = this.cURRENCIESBindingSource;
            this.lookCurrency.Properties.DisplayMember = "CURRENCYNAME";
            this.lookCurrency.Properties.ValueMember = "ID";
            this.lookCurrency.EditValueChanged += new System.EventHandler(this.lookCurrency_EditValueChanged);
            this.lookCardG.Properties.DisplayMember = "COD";
            this.lookCardG.Properties.ValueMember = "ID";
            this.lookCardG.EditValueChanged += new System.EventHandler(this.lookCardG_EditValueChanged);
            this.lookupUser.Properties.DataSource = this.uSERSBindingSource;
            this.lookupUser.Properties.DisplayMember = "USERNAME";
            this.lookupUser.Properties.ValueMember = "ID";
            this.comboRG.Properties.Items.AddRange(new object[] {
            "R",
            "G"});
            this.comboRG.SelectedIndexChanged += new System.EventHandler(this.comboRG_SelectedIndexChanged);
            this.comboStatus.Properties.Items.AddRange(new object[] { "Teslim Edildi", "Ön Sipariş", "Sipariş Açık", "İptal Edildi", "Yönetici RED" });
            this.comboOdeme.Properties.Items.AddRange(new object[] { "PASİF", "AKTİF" });
            this.comboGirisCikis.Properties.Items.AddRange(new object[] { "Giriş", "Çıkış" });
            this.comboGirisCikis.Visible = false;
            this.txtMiktar.EditValueChanged += new System.EventHandler(this.txtMiktar_EditValueChanged);
            this.txtBirimFiyat.EditValueChanged += new System.EventHandler(this.txtBirimFiyat_EditValueChanged);
            this.lookMainStok.EditValueChanged += new System.EventHandler(this.lookMainStok_EditValueChanged);
            this.lookBaglantilar.EditValueChanged += new System.EventHandler(this.lookMainStok_EditValueChanged);
            this.txtExpireDay.EditValueChanged += new System.EventHandler(this.txtExpireDay_EditValueChanged);
            this.buttonEdit1.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton());
            this.buttonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick);
            this.buttonEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonEdit1_KeyDown);
            this.checkAnotherAddress.CheckedChanged += new System.EventHandler(this.checkAnotherAddress_CheckedChanged);
            this.btnAdressDetay.Click += new System.EventHandler(this.btnAdressDetay_Click);
            this.btn_EditDrivers.Click += new System.EventHandler(this.btn_EditDrivers_Click);
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnKaydet_Click);
            this.lbl_driverCount.Text = "0";
            this.txtEx1.Size = new System.Drawing.Size(300, 40);
            this.backgroundWorkerSave.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerSave_DoWork);
            this.backgroundWorkerSave.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerSave_RunWorkerCompleted);
            this.backgroundWorkerLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerLoad_DoWork);
            this.backgroundWorkerLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerLoad_RunWorkerCompleted);
            this.tRCODESBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.TRCODES);
            this.aGREEMENTSBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.AGREEMENTS);
            this.mAINSTOCKBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.MAINSTOCK);
            this.progressPanel1.Visible = false;
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(380, 130);
            Flow(this.panelControl6, this.labelControl25, this.lookCurrency, this.txtRate, this.labelControl24);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(380, 130);
            Flow(this.groupControl4, this.labelControl9, this.txtKDV, this.labelControl7, this.txtToplam, this.labelControl6, this.txtBirimFiyat, this.labelControl13, this.txtTaxincludedAmount);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(380, 130);
            Flow(this.groupControl2, this.groupControl4);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(380, 130);
            Flow(this.groupControl3, this.txtSerial, this.labelControl4, this.comboOdeme, this.labelControl11, this.comboStatus, this.labelControl27, this.lookCardG);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(380, 130);
            Flow(this.groupControl5, this.checkGiris, this.txtGiris, this.labelControl14, this.lookStokGiris, this.labelControl15);
            this.groupAdres.Name = "groupAdres";
            this.groupAdres.Size = new System.Drawing.Size(380, 130);
            Flow(this.groupAdres, this.checkAnotherAddress, this.btnAdressDetay, this.labelControl23, this.comboVehicleType, this.txtPlk2, this.labelControl21);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(380, 130);
            Flow(this.groupControl6, this.labelControl29, this.lbl_driverCount, this.btn_EditDrivers, this.cmb_Drivers);
            this.groupControl1.Controls.Add(this.flow);
            this.flow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flow.Name = "flow";
            this.flow.Controls.AddRange(new System.Windows.Forms.Control[] { this.txtEx1, this.btnSave, this.labelControl5, this.labelControl8, this.searchLookTRCODE, this.labelControl2, this.txtSeri, this.labelControl26, this.txtSira, this.labelControl34, this.panelControl6, this.txtMiktar, this.groupControl2, this.labelControl1, this.labelControl28, this.lookWareHouse, this.labelControl10, this.comboRG, this.txtDate, this.labelControl3, this.comboPaymentType, this.labelControl17, this.labelControl19, this.labelControl22, this.lookMainStok, this.groupControl3, this.radioGroup1, this.txtExpireDate, this.labelControl12, this.comboGirisCikis, this.grid_ayarlar, this.groupControl5, this.buttonEdit1, this.txtPlaka, this.labelControl18, this.labelControl16, this.labelControl20, this.txtDeliveryDate, this.comboDeliveryType, this.lookupUser, this.groupAdres, this.groupControl6, this.driverList1, this.look_CargoCard, this.lblagreement, this.lookBaglantilar, this.labelControl30, this.txtTrackingCode, this.txtExpireDay });
            this.txtEx1.Name = "txtEx1";
            this.btnSave.Name = "btnSave";
            this.labelControl5.Name = "labelControl5";
            this.labelControl8.Name = "labelControl8";
            this.searchLookTRCODE.Name = "searchLookTRCODE";
            this.labelControl2.Name = "labelControl2";
            this.txtSeri.Name = "txtSeri";
            this.labelControl26.Name = "labelControl26";
            this.txtSira.Name = "txtSira";
            this.labelControl34.Name = "labelControl34";
            this.panelControl6.Name = "panelControl6";
            this.txtMiktar.Name = "txtMiktar";
            this.groupControl2.Name = "groupControl2";
            this.labelControl1.Name = "labelControl1";
            this.labelControl28.Name = "labelControl28";
            this.lookWareHouse.Name = "lookWareHouse";
            this.labelControl10.Name = "labelControl10";
            this.comboRG.Name = "comboRG";
            this.txtDate.Name = "txtDate";
            this.labelControl3.Name = "labelControl3";
            this.comboPaymentType.Name = "comboPaymentType";
            this.labelControl17.Name = "labelControl17";
            this.labelControl19.Name = "labelControl19";
            this.labelControl22.Name = "labelControl22";
            this.lookMainStok.Name = "lookMainStok";
            this.groupControl3.Name = "groupControl3";
            this.radioGroup1.Name = "radioGroup1";
            this.txtExpireDate.Name = "txtExpireDate";
            this.labelControl12.Name = "labelControl12";
            this.comboGirisCikis.Name = "comboGirisCikis";
            this.grid_ayarlar.Name = "grid_ayarlar";
            this.groupControl5.Name = "groupControl5";
            this.buttonEdit1.Name = "buttonEdit1";
            this.txtPlaka.Name = "txtPlaka";
            this.labelControl18.Name = "labelControl18";
            this.labelControl16.Name = "labelControl16";
            this.labelControl20.Name = "labelControl20";
            this.txtDeliveryDate.Name = "txtDeliveryDate";
            this.comboDeliveryType.Name = "comboDeliveryType";
            this.lookupUser.Name = "lookupUser";
            this.groupAdres.Name = "groupAdres";
            this.groupControl6.Name = "groupControl6";
            this.driverList1.Name = "driverList1";
            this.look_CargoCard.Name = "look_CargoCard";
            this.lblagreement.Name = "lblagreement";
            this.lookBaglantilar.Name = "lookBaglantilar";
            this.labelControl30.Name = "labelControl30";
            this.txtTrackingCode.Name = "txtTrackingCode";
            this.txtExpireDay.Name = "txtExpireDay";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 720);
            this.Name = "FastWorkerFis";
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.progressPanel1);
            this.KeyPreview = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Hızlı İrsaliye";
            this.Load += new System.EventHandler(this.FastWorkerFis_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FastWorkerFis_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.FlowLayoutPanel flow;

        static void Flow(System.Windows.Forms.Control parent, params System.Windows.Forms.Control[] children)
        {
            var panel = new System.Windows.Forms.FlowLayoutPanel { Dock = System.Windows.Forms.DockStyle.Fill, AutoScroll = true };
            panel.Controls.AddRange(children);
            parent.Controls.Add(panel);
        }
    }
}
