namespace RalreMex.Forms.Common.Receipt
{
    partial class Voucher
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flow = new System.Windows.Forms.FlowLayoutPanel();
            this.txtCardCode = new DevExpress.XtraEditors.ButtonEdit();
            this.lookCardG = new DevExpress.XtraEditors.LookUpEdit();
            this.txtSeri = new DevExpress.XtraEditors.TextEdit();
            this.txtSira = new DevExpress.XtraEditors.TextEdit();
            this.txtDate = new DevExpress.XtraEditors.DateEdit();
            this.lookCurrency = new DevExpress.XtraEditors.LookUpEdit();
            this.txtRate = new DevExpress.XtraEditors.TextEdit();
            this.lookWareHouse = new DevExpress.XtraEditors.LookUpEdit();
            this.lookModel = new DevExpress.XtraEditors.LookUpEdit();
            this.lookSalesPerson = new DevExpress.XtraEditors.LookUpEdit();
            this.comboRG = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboPublish = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboPaymentType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboDeliveryType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboVehicleType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtDeliveryDate = new DevExpress.XtraEditors.DateEdit();
            this.txtExpireDate = new DevExpress.XtraEditors.DateEdit();
            this.txtExpireDay = new DevExpress.XtraEditors.TextEdit();
            this.txtOrderNo = new DevExpress.XtraEditors.TextEdit();
            this.txtProjectName = new DevExpress.XtraEditors.TextEdit();
            this.txtCargo = new DevExpress.XtraEditors.TextEdit();
            this.txtCargoCode = new DevExpress.XtraEditors.TextEdit();
            this.look_CargoCard = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.txtTrackingCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtPlk = new DevExpress.XtraEditors.TextEdit();
            this.txtPlk2 = new DevExpress.XtraEditors.TextEdit();
            this.txtSpecCode3 = new DevExpress.XtraEditors.TextEdit();
            this.txtTxGuid = new DevExpress.XtraEditors.TextEdit();
            this.eIrType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.eIrNo = new DevExpress.XtraEditors.TextEdit();
            this.eIrDate = new DevExpress.XtraEditors.DateEdit();
            this.eIrTime = new DevExpress.XtraEditors.TimeEdit();
            this.checkAnotherAddress = new DevExpress.XtraEditors.CheckEdit();
            this.btnLock = new DevExpress.XtraEditors.CheckButton();
            this.txtEx1 = new DevExpress.XtraEditors.MemoEdit();
            this.txtEx2 = new DevExpress.XtraEditors.MemoEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.cURRENCIESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.wAREHOUSESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.uSERSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tRCODEMODELSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.mAINSTOCKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cARDSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.driverBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dEBITTYPESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tAXESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.uNITSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemLookUpStock = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.backgroundWorkerSave = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // flow
            // 
            this.flow.AutoSize = true;
            this.flow.Dock = System.Windows.Forms.DockStyle.Top;
            this.flow.Name = "flow";
            this.flow.Controls.AddRange(new System.Windows.Forms.Control[] {
            new DevExpress.XtraEditors.LabelControl { Text = "Cari Kod", AutoSize = true },
            this.txtCardCode,
            this.lookCardG,
            new DevExpress.XtraEditors.LabelControl { Text = "Belge No", AutoSize = true },
            this.txtSeri,
            this.txtSira,
            new DevExpress.XtraEditors.LabelControl { Text = "Tarih", AutoSize = true },
            this.txtDate,
            new DevExpress.XtraEditors.LabelControl { Text = "Döviz", AutoSize = true },
            this.lookCurrency,
            new DevExpress.XtraEditors.LabelControl { Text = "Kur", AutoSize = true },
            this.txtRate,
            new DevExpress.XtraEditors.LabelControl { Text = "Depo", AutoSize = true },
            this.lookWareHouse,
            new DevExpress.XtraEditors.LabelControl { Text = "Model", AutoSize = true },
            this.lookModel,
            new DevExpress.XtraEditors.LabelControl { Text = "Kullanıcı", AutoSize = true },
            this.lookSalesPerson,
            new DevExpress.XtraEditors.LabelControl { Text = "Önem", AutoSize = true },
            this.comboRG,
            new DevExpress.XtraEditors.LabelControl { Text = "Durum", AutoSize = true },
            this.comboStatus,
            new DevExpress.XtraEditors.LabelControl { Text = "Baskı  ", AutoSize = true },
            this.comboPublish,
            new DevExpress.XtraEditors.LabelControl { Text = "Ödeme Tipi", AutoSize = true },
            this.comboPaymentType,
            new DevExpress.XtraEditors.LabelControl { Text = "Teslimat Tipi", AutoSize = true },
            this.comboDeliveryType,
            new DevExpress.XtraEditors.LabelControl { Text = "Araç Tipi", AutoSize = true },
            this.comboVehicleType,
            new DevExpress.XtraEditors.LabelControl { Text = "Teslimat Tarihi", AutoSize = true },
            this.txtDeliveryDate,
            new DevExpress.XtraEditors.LabelControl { Text = "Vade Tarihi", AutoSize = true },
            this.txtExpireDate,
            new DevExpress.XtraEditors.LabelControl { Text = "Vade Gün", AutoSize = true },
            this.txtExpireDay,
            new DevExpress.XtraEditors.LabelControl { Text = "Sipariş No", AutoSize = true },
            this.txtOrderNo,
            new DevExpress.XtraEditors.LabelControl { Text = "Proje Adı", AutoSize = true },
            this.txtProjectName,
            new DevExpress.XtraEditors.LabelControl { Text = "Kargo Şirketi", AutoSize = true },
            this.txtCargo,
            new DevExpress.XtraEditors.LabelControl { Text = "Takip No", AutoSize = true },
            this.txtCargoCode,
            new DevExpress.XtraEditors.LabelControl { Text = "Kargo Firması", AutoSize = true },
            this.look_CargoCard,
            new DevExpress.XtraEditors.LabelControl { Text = "Sevkiyat Adı", AutoSize = true },
            this.txtTrackingCode,
            new DevExpress.XtraEditors.LabelControl { Text = "Plaka", AutoSize = true },
            this.txtPlk,
            new DevExpress.XtraEditors.LabelControl { Text = "Plaka 2", AutoSize = true },
            this.txtPlk2,
            new DevExpress.XtraEditors.LabelControl { Text = "Özel Kod 3", AutoSize = true },
            this.txtSpecCode3,
            new DevExpress.XtraEditors.LabelControl { Text = "ETTN", AutoSize = true },
            this.txtTxGuid,
            new DevExpress.XtraEditors.LabelControl { Text = "İrsaliye Tipi", AutoSize = true },
            this.eIrType,
            new DevExpress.XtraEditors.LabelControl { Text = "Matbu No", AutoSize = true },
            this.eIrNo,
            new DevExpress.XtraEditors.LabelControl { Text = "Matbu Tarih", AutoSize = true },
            this.eIrDate,
            new DevExpress.XtraEditors.LabelControl { Text = "Matbu Saat", AutoSize = true },
            this.eIrTime,
            new DevExpress.XtraEditors.LabelControl { Text = "Farklı Adres", AutoSize = true },
            this.checkAnotherAddress,
            new DevExpress.XtraEditors.LabelControl { Text = "Kilitli", AutoSize = true },
            this.btnLock,
            new DevExpress.XtraEditors.LabelControl { Text = "Açıklama", AutoSize = true },
            this.txtEx1,
            new DevExpress.XtraEditors.LabelControl { Text = "Açıklama 2", AutoSize = true },
            this.txtEx2,
            this.btnSave});
            this.txtCardCode.Name = "txtCardCode";
            this.lookCardG.Name = "lookCardG";
            this.txtSeri.Name = "txtSeri";
            this.txtSira.Name = "txtSira";
            this.txtDate.Name = "txtDate";
            this.lookCurrency.Name = "lookCurrency";
            this.txtRate.Name = "txtRate";
            this.lookWareHouse.Name = "lookWareHouse";
            this.lookModel.Name = "lookModel";
            this.lookSalesPerson.Name = "lookSalesPerson";
            this.comboRG.Name = "comboRG";
            this.comboStatus.Name = "comboStatus";
            this.comboPublish.Name = "comboPublish";
            this.comboPaymentType.Name = "comboPaymentType";
            this.comboDeliveryType.Name = "comboDeliveryType";
            this.comboVehicleType.Name = "comboVehicleType";
            this.txtDeliveryDate.Name = "txtDeliveryDate";
            this.txtExpireDate.Name = "txtExpireDate";
            this.txtExpireDay.Name = "txtExpireDay";
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtProjectName.Name = "txtProjectName";
            this.txtCargo.Name = "txtCargo";
            this.txtCargoCode.Name = "txtCargoCode";
            this.look_CargoCard.Name = "look_CargoCard";
            this.txtTrackingCode.Name = "txtTrackingCode";
            this.txtPlk.Name = "txtPlk";
            this.txtPlk2.Name = "txtPlk2";
            this.txtSpecCode3.Name = "txtSpecCode3";
            this.txtTxGuid.Name = "txtTxGuid";
            this.eIrType.Name = "eIrType";
            this.eIrNo.Name = "eIrNo";
            this.eIrDate.Name = "eIrDate";
            this.eIrTime.Name = "eIrTime";
            this.checkAnotherAddress.Name = "checkAnotherAddress";
            this.btnLock.Name = "btnLock";
            this.txtEx1.Name = "txtEx1";
            this.txtEx2.Name = "txtEx2";
            this.btnSave.Name = "btnSave";
            this.txtCardCode.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton());
            this.txtCardCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCardCode_ButtonClick);
            this.lookCardG.Properties.DisplayMember = "COD";
            this.lookCardG.Properties.ValueMember = "ID";
            this.lookCurrency.Properties.DataSource = this.cURRENCIESBindingSource;
            this.lookCurrency.Properties.DisplayMember = "CURRENCYNAME";
            this.lookCurrency.Properties.ValueMember = "ID";
            this.lookWareHouse.Properties.DataSource = this.wAREHOUSESBindingSource;
            this.lookWareHouse.Properties.DisplayMember = "WAREHOUSE";
            this.lookWareHouse.Properties.ValueMember = "ID";
            this.lookModel.Properties.DataSource = this.tRCODEMODELSBindingSource;
            this.lookModel.Properties.DisplayMember = "MODEL";
            this.lookModel.Properties.ValueMember = "ID";
            this.lookSalesPerson.Properties.DataSource = this.uSERSBindingSource;
            this.lookSalesPerson.Properties.DisplayMember = "USERNAME";
            this.lookSalesPerson.Properties.ValueMember = "ID";
            this.look_CargoCard.Properties.DataSource = this.cARDSBindingSource;
            this.look_CargoCard.Properties.DisplayMember = "NAME";
            this.look_CargoCard.Properties.ValueMember = "ID";
            this.comboRG.Properties.Items.AddRange(new object[] {
            "R",
            "G"});
            this.comboPublish.Properties.Items.AddRange(new object[] {
            "Basılmadı",
            "Basılı"});
            this.eIrType.Properties.Items.AddRange(new object[] {
            "SEVK",
            "MATBUDAN"});
            this.txtEx1.Size = new System.Drawing.Size(300, 40);
            this.txtEx2.Size = new System.Drawing.Size(300, 40);
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.cURRENCIESBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.CURRENCIES);
            this.wAREHOUSESBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.WAREHOUSES);
            this.uSERSBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.USERS);
            this.tRCODEMODELSBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.TRCODEMODELS);
            this.mAINSTOCKBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.MAINSTOCK);
            this.cARDSBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.CARDS);
            this.dEBITTYPESBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.DEBITTYPES);
            this.tAXESBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.TAXES);
            this.uNITSBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.UNITS);
            this.driverBindingSource.DataSource = typeof(RalreMex.Data.eDOCUMENT.EFATURA.Despatch.Driver);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemLookUpStock });
            this.repositoryItemLookUpStock.DataSource = this.mAINSTOCKBindingSource;
            this.repositoryItemLookUpStock.DisplayMember = "PRODUCT";
            this.repositoryItemLookUpStock.ValueMember = "ID";
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Stok", FieldName = "MAINSTOKID", Name = "colMAINSTOKID", Visible = true, ColumnEdit = this.repositoryItemLookUpStock },
            new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Miktar", FieldName = "QUANTITY", Name = "colQUANTITY", Visible = true },
            new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Fiyat", FieldName = "PRICE", Name = "colPRICE", Visible = true },
            new DevExpress.XtraGrid.Columns.GridColumn { Caption = "İndirim %", FieldName = "DISCOUNTPER", Name = "colDISCOUNTPER", Visible = true },
            new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Vergi %", FieldName = "TAXPER", Name = "colTAXPER", Visible = true },
            new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Toplam", FieldName = "LINEEXTENSIONAMOUNT", Name = "colLINEEXTENSIONAMOUNT", Visible = true },
            new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Vergi Miktarı", FieldName = "TAXAMOUNT", Name = "colTAXAMOUNT", Visible = true },
            new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Vergili Top", FieldName = "TAXINCLUDEDAMOUNT", Name = "colTAXINCLUDEDAMOUNT", Visible = true },
            new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Seri No", FieldName = "SERINO", Name = "colSERINO", Visible = true },
            new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Açıklama", FieldName = "Ex1", Name = "colEx1", Visible = true }});
            this.backgroundWorkerSave.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerSave_DoWork);
            this.backgroundWorkerSave.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerSave_RunWorkerCompleted);
            // 
            // Voucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.flow);
            this.Name = "Voucher";
            this.Text = "İrsaliye";
            this.Load += new System.EventHandler(this.Voucher_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.FlowLayoutPanel flow;
        private DevExpress.XtraEditors.ButtonEdit txtCardCode;
        private DevExpress.XtraEditors.LookUpEdit lookCardG;
        private DevExpress.XtraEditors.TextEdit txtSeri;
        private DevExpress.XtraEditors.TextEdit txtSira;
        private DevExpress.XtraEditors.DateEdit txtDate;
        private DevExpress.XtraEditors.LookUpEdit lookCurrency;
        private DevExpress.XtraEditors.TextEdit txtRate;
        private DevExpress.XtraEditors.LookUpEdit lookWareHouse;
        private DevExpress.XtraEditors.LookUpEdit lookModel;
        private DevExpress.XtraEditors.LookUpEdit lookSalesPerson;
        private DevExpress.XtraEditors.ComboBoxEdit comboRG;
        private DevExpress.XtraEditors.ComboBoxEdit comboStatus;
        private DevExpress.XtraEditors.ComboBoxEdit comboPublish;
        private DevExpress.XtraEditors.ComboBoxEdit comboPaymentType;
        private DevExpress.XtraEditors.ComboBoxEdit comboDeliveryType;
        private DevExpress.XtraEditors.ComboBoxEdit comboVehicleType;
        private DevExpress.XtraEditors.DateEdit txtDeliveryDate;
        private DevExpress.XtraEditors.DateEdit txtExpireDate;
        private DevExpress.XtraEditors.TextEdit txtExpireDay;
        private DevExpress.XtraEditors.TextEdit txtOrderNo;
        private DevExpress.XtraEditors.TextEdit txtProjectName;
        private DevExpress.XtraEditors.TextEdit txtCargo;
        private DevExpress.XtraEditors.TextEdit txtCargoCode;
        private DevExpress.XtraEditors.SearchLookUpEdit look_CargoCard;
        private DevExpress.XtraEditors.ComboBoxEdit txtTrackingCode;
        private DevExpress.XtraEditors.TextEdit txtPlk;
        private DevExpress.XtraEditors.TextEdit txtPlk2;
        private DevExpress.XtraEditors.TextEdit txtSpecCode3;
        private DevExpress.XtraEditors.TextEdit txtTxGuid;
        private DevExpress.XtraEditors.ComboBoxEdit eIrType;
        private DevExpress.XtraEditors.TextEdit eIrNo;
        private DevExpress.XtraEditors.DateEdit eIrDate;
        private DevExpress.XtraEditors.TimeEdit eIrTime;
        private DevExpress.XtraEditors.CheckEdit checkAnotherAddress;
        private DevExpress.XtraEditors.CheckButton btnLock;
        private DevExpress.XtraEditors.MemoEdit txtEx1;
        private DevExpress.XtraEditors.MemoEdit txtEx2;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        public System.Windows.Forms.BindingSource cURRENCIESBindingSource;
        public System.Windows.Forms.BindingSource wAREHOUSESBindingSource;
        private System.Windows.Forms.BindingSource uSERSBindingSource;
        private System.Windows.Forms.BindingSource tRCODEMODELSBindingSource;
        public System.Windows.Forms.BindingSource mAINSTOCKBindingSource;
        private System.Windows.Forms.BindingSource cARDSBindingSource;
        private System.Windows.Forms.BindingSource driverBindingSource;
        public System.Windows.Forms.BindingSource dEBITTYPESBindingSource;
        public System.Windows.Forms.BindingSource tAXESBindingSource;
        public System.Windows.Forms.BindingSource uNITSBindingSource;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpStock;
        private System.ComponentModel.BackgroundWorker backgroundWorkerSave;
    }
}
