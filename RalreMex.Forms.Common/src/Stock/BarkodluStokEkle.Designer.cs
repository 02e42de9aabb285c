namespace RalreMex.Forms.Common.Stock
{
	public partial class BarkodluStokEkle : DevExpress.XtraEditors.XtraForm
	{
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BarkodluStokEkle));
			CheckSeri = new DevExpress.XtraEditors.CheckButton();
			btnKaydet = new DevExpress.XtraEditors.SimpleButton();
			groupControl1 = new DevExpress.XtraEditors.GroupControl();
			groupControl3 = new DevExpress.XtraEditors.GroupControl();
			labelControl28 = new DevExpress.XtraEditors.LabelControl();
			lookDepo = new DevExpress.XtraEditors.LookUpEdit();
			wAREHOUSESBindingSource = new System.Windows.Forms.BindingSource(components);
			comboStatus = new DevExpress.XtraEditors.ComboBoxEdit();
			labelControl8 = new DevExpress.XtraEditors.LabelControl();
			comboUygunluk = new DevExpress.XtraEditors.ComboBoxEdit();
			labelControl15 = new DevExpress.XtraEditors.LabelControl();
			comboFULLNESS = new DevExpress.XtraEditors.ComboBoxEdit();
			labelControl14 = new DevExpress.XtraEditors.LabelControl();
			txtExplanation = new DevExpress.XtraEditors.MemoEdit();
			labelControl5 = new DevExpress.XtraEditors.LabelControl();
			labelControl21 = new DevExpress.XtraEditors.LabelControl();
			lookUretimSTD = new DevExpress.XtraEditors.LookUpEdit();
			pRODUCESTDSBindingSource = new System.Windows.Forms.BindingSource(components);
			comboAktif = new DevExpress.XtraEditors.ComboBoxEdit();
			labelControl19 = new DevExpress.XtraEditors.LabelControl();
			panelControl5 = new DevExpress.XtraEditors.PanelControl();
			txtTakipNo = new DevExpress.XtraEditors.TextEdit();
			labelControl33 = new DevExpress.XtraEditors.LabelControl();
			txtSeriNo = new DevExpress.XtraEditors.TextEdit();
			labelControl4 = new DevExpress.XtraEditors.LabelControl();
			labelControl2 = new DevExpress.XtraEditors.LabelControl();
			txtTTSGUID = new DevExpress.XtraEditors.ButtonEdit();
			panelControl3 = new DevExpress.XtraEditors.PanelControl();
			labelControl24 = new DevExpress.XtraEditors.LabelControl();
			lookStokSpec = new DevExpress.XtraEditors.LookUpEdit();
			mAINSTOCK_SPECBindingSource = new System.Windows.Forms.BindingSource(components);
			labelControl1 = new DevExpress.XtraEditors.LabelControl();
			lookGazTipi = new DevExpress.XtraEditors.SearchLookUpEdit();
			bindingSourceGazMainStock = new System.Windows.Forms.BindingSource(components);
			searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			colCODE = new DevExpress.XtraGrid.Columns.GridColumn();
			colREALNAME = new DevExpress.XtraGrid.Columns.GridColumn();
			colPRODUCT = new DevExpress.XtraGrid.Columns.GridColumn();
			colEXPLAIN = new DevExpress.XtraGrid.Columns.GridColumn();
			colMIXING = new DevExpress.XtraGrid.Columns.GridColumn();
			colUNIT = new DevExpress.XtraGrid.Columns.GridColumn();
			panelControl2 = new DevExpress.XtraEditors.PanelControl();
			labelControl20 = new DevExpress.XtraEditors.LabelControl();
			labelControl22 = new DevExpress.XtraEditors.LabelControl();
			txtCapacity = new DevExpress.XtraEditors.TextEdit();
			lookCUNIT = new DevExpress.XtraEditors.LookUpEdit();
			uNITSBindingSource = new System.Windows.Forms.BindingSource(components);
			lookMainStok = new DevExpress.XtraEditors.SearchLookUpEdit();
			mAINSTOCKBindingSource = new System.Windows.Forms.BindingSource(components);
			gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
			colCODE1 = new DevExpress.XtraGrid.Columns.GridColumn();
			colPRODUCT1 = new DevExpress.XtraGrid.Columns.GridColumn();
			colKIND = new DevExpress.XtraGrid.Columns.GridColumn();
			colUNIT1 = new DevExpress.XtraGrid.Columns.GridColumn();
			colREALNAME1 = new DevExpress.XtraGrid.Columns.GridColumn();
			colEXPLAIN1 = new DevExpress.XtraGrid.Columns.GridColumn();
			colMIX = new DevExpress.XtraGrid.Columns.GridColumn();
			panelControl1 = new DevExpress.XtraEditors.PanelControl();
			btnProducer = new DevExpress.XtraEditors.ButtonEdit();
			btnImporter = new DevExpress.XtraEditors.ButtonEdit();
			buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
			labelControl25 = new DevExpress.XtraEditors.LabelControl();
			txtProduceDate = new DevExpress.XtraEditors.DateEdit();
			labelControl27 = new DevExpress.XtraEditors.LabelControl();
			labelControl26 = new DevExpress.XtraEditors.LabelControl();
			radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
			labelControl23 = new DevExpress.XtraEditors.LabelControl();
			groupControl2 = new DevExpress.XtraEditors.GroupControl();
			lblGazmiktr = new DevExpress.XtraEditors.LabelControl();
			txtGazMiktari = new DevExpress.XtraEditors.TextEdit();
			labelControl13 = new DevExpress.XtraEditors.LabelControl();
			txtBakimAraligi = new DevExpress.XtraEditors.TextEdit();
			labelControl12 = new DevExpress.XtraEditors.LabelControl();
			txtTestBasinc = new DevExpress.XtraEditors.TextEdit();
			labelControl11 = new DevExpress.XtraEditors.LabelControl();
			txtDoluAgirlik = new DevExpress.XtraEditors.TextEdit();
			labelControl10 = new DevExpress.XtraEditors.LabelControl();
			txtBosAgirlik = new DevExpress.XtraEditors.TextEdit();
			labelControl9 = new DevExpress.XtraEditors.LabelControl();
			txtCalismaBasinc = new DevExpress.XtraEditors.TextEdit();
			lblDlm = new DevExpress.XtraEditors.LabelControl();
			txtDolumBasinci = new DevExpress.XtraEditors.TextEdit();
			labelControl7 = new DevExpress.XtraEditors.LabelControl();
			txtEtKalinligi = new DevExpress.XtraEditors.TextEdit();
			bindingSourceProducer = new System.Windows.Forms.BindingSource(components);
			iMPORTERBindingSource = new System.Windows.Forms.BindingSource(components);
			cARDSBindingSource = new System.Windows.Forms.BindingSource(components);
			gAZTYPEBindingSource = new System.Windows.Forms.BindingSource(components);
			dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
			backgroundWorkerSave = new System.ComponentModel.BackgroundWorker();
			tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
			tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
			tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
			groupControl5 = new DevExpress.XtraEditors.GroupControl();
			gridControl2 = new DevExpress.XtraGrid.GridControl();
			bUNDLESBindingSource = new System.Windows.Forms.BindingSource(components);
			gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			colMAINSTOCK_KIND = new DevExpress.XtraGrid.Columns.GridColumn();
			colSPEC = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			colEXPLANATION = new DevExpress.XtraGrid.Columns.GridColumn();
			colCHECKTTS = new DevExpress.XtraGrid.Columns.GridColumn();
			colBUNDLEDATE = new DevExpress.XtraGrid.Columns.GridColumn();
			repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			panelControl4 = new DevExpress.XtraEditors.PanelControl();
			btnDemeteEkle = new DevExpress.XtraEditors.SimpleButton();
			groupControl6 = new DevExpress.XtraEditors.GroupControl();
			txtDemetAciklama = new DevExpress.XtraEditors.MemoEdit();
			lookDemetBul = new DevExpress.XtraEditors.LookUpEdit();
			bARCODESTOCKBindingSource = new System.Windows.Forms.BindingSource(components);
			labelControl18 = new DevExpress.XtraEditors.LabelControl();
			panelControl6 = new DevExpress.XtraEditors.PanelControl();
			lookDemet = new DevExpress.XtraEditors.LookUpEdit();
			labelControl6 = new DevExpress.XtraEditors.LabelControl();
			labelControl16 = new DevExpress.XtraEditors.LabelControl();
			txtKapasiteDemet = new DevExpress.XtraEditors.TextEdit();
			lookBirimDemet = new DevExpress.XtraEditors.LookUpEdit();
			labelControl17 = new DevExpress.XtraEditors.LabelControl();
			txtTarihDemet = new DevExpress.XtraEditors.DateEdit();
			tabNavigationPage3 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
			groupControl7 = new DevExpress.XtraEditors.GroupControl();
			gridControl1 = new DevExpress.XtraGrid.GridControl();
			tESTSBindingSource = new System.Windows.Forms.BindingSource(components);
			gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			panelControl7 = new DevExpress.XtraEditors.PanelControl();
			groupControl9 = new DevExpress.XtraEditors.GroupControl();
			gridControl3 = new DevExpress.XtraGrid.GridControl();
			mUAYENEBindingSource = new System.Windows.Forms.BindingSource(components);
			gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
			colMUAYENEDATE = new DevExpress.XtraGrid.Columns.GridColumn();
			colGECERLILIKDATE = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			repositoryItemButtonSil = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			colBEYANDATE = new DevExpress.XtraGrid.Columns.GridColumn();
			colKURUMID = new DevExpress.XtraGrid.Columns.GridColumn();
			btnKurum = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			colACIKLAMA = new DevExpress.XtraGrid.Columns.GridColumn();
			colKURUMID1 = new DevExpress.XtraGrid.Columns.GridColumn();
			repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			repositoryItemSearchLookCards = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
			repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			colNAME = new DevExpress.XtraGrid.Columns.GridColumn();
			colCODE2 = new DevExpress.XtraGrid.Columns.GridColumn();
			groupControl8 = new DevExpress.XtraEditors.GroupControl();
			lookMuayeneKurum = new DevExpress.XtraEditors.LookUpEdit();
			labelControl32 = new DevExpress.XtraEditors.LabelControl();
			labelControl31 = new DevExpress.XtraEditors.LabelControl();
			txtGecerlilik = new DevExpress.XtraEditors.DateEdit();
			labelControl30 = new DevExpress.XtraEditors.LabelControl();
			txtBeyanTarih = new DevExpress.XtraEditors.DateEdit();
			txtMuayeneAciklama = new DevExpress.XtraEditors.MemoEdit();
			labelControl3 = new DevExpress.XtraEditors.LabelControl();
			labelControl29 = new DevExpress.XtraEditors.LabelControl();
			txtMuayeneTarih = new DevExpress.XtraEditors.DateEdit();
			tabNavigationPage4 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
			groupControl4 = new DevExpress.XtraEditors.GroupControl();
			pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
			simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			tabNavigationPage5 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
			gridControl4 = new DevExpress.XtraGrid.GridControl();
			bindingSourceTup_hareket = new System.Windows.Forms.BindingSource(components);
			gridViewHareket = new DevExpress.XtraGrid.Views.Grid.GridView();
			colCariKod = new DevExpress.XtraGrid.Columns.GridColumn();
			colCariUnvan = new DevExpress.XtraGrid.Columns.GridColumn();
			colDATE = new DevExpress.XtraGrid.Columns.GridColumn();
			colDOCUMENTNO = new DevExpress.XtraGrid.Columns.GridColumn();
			colTRCODE = new DevExpress.XtraGrid.Columns.GridColumn();
			colIO = new DevExpress.XtraGrid.Columns.GridColumn();
			colDEBIT = new DevExpress.XtraGrid.Columns.GridColumn();
			colPRODUCT2 = new DevExpress.XtraGrid.Columns.GridColumn();
			colKIND1 = new DevExpress.XtraGrid.Columns.GridColumn();
			colQUANTITY = new DevExpress.XtraGrid.Columns.GridColumn();
			colPRICE = new DevExpress.XtraGrid.Columns.GridColumn();
			colUNIT2 = new DevExpress.XtraGrid.Columns.GridColumn();
			colWAREHOUSE = new DevExpress.XtraGrid.Columns.GridColumn();
			colEX1 = new DevExpress.XtraGrid.Columns.GridColumn();
			colCURRENCY = new DevExpress.XtraGrid.Columns.GridColumn();
			colTime = new DevExpress.XtraGrid.Columns.GridColumn();
			panelControl8 = new DevExpress.XtraEditors.PanelControl();
			panelControl9 = new DevExpress.XtraEditors.PanelControl();
			btnRapor = new DevExpress.XtraEditors.SimpleButton();
			btnGetir = new DevExpress.XtraEditors.SimpleButton();
			txtDate2 = new DevExpress.XtraEditors.DateEdit();
			labelControl34 = new DevExpress.XtraEditors.LabelControl();
			txtDate1 = new DevExpress.XtraEditors.DateEdit();
			tab_Bazaar = new DevExpress.XtraBars.Navigation.TabNavigationPage();
			bazaarProductControl1 = new RalreMex.Forms.Extras.Bazaar.Product.BazaarProductControl();
			backgroundWorkerFind = new System.ComponentModel.BackgroundWorker();
			backgroundWorkerLoad = new System.ComponentModel.BackgroundWorker();
			backgroundWorkerSetBundle = new System.ComponentModel.BackgroundWorker();
			backgroundWorkerDelete = new System.ComponentModel.BackgroundWorker();
			backgroundMuayene = new System.ComponentModel.BackgroundWorker();
			progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
			backgroundWorkerGet = new System.ComponentModel.BackgroundWorker();
			((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
			groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
			groupControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)lookDepo.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)wAREHOUSESBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)comboStatus.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)comboUygunluk.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)comboFULLNESS.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtExplanation.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)lookUretimSTD.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)pRODUCESTDSBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)comboAktif.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)panelControl5).BeginInit();
			panelControl5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txtTakipNo.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtSeriNo.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtTTSGUID.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)panelControl3).BeginInit();
			panelControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)lookStokSpec.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)mAINSTOCK_SPECBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)lookGazTipi.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)bindingSourceGazMainStock).BeginInit();
			((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).BeginInit();
			((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
			panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txtCapacity.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)lookCUNIT.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)uNITSBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)lookMainStok.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)mAINSTOCKBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridView3).BeginInit();
			((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
			panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)btnProducer.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)btnImporter.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)buttonEdit1.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtProduceDate.Properties.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtProduceDate.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)radioGroup1.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
			groupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txtGazMiktari.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtBakimAraligi.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtTestBasinc.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtDoluAgirlik.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtBosAgirlik.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtCalismaBasinc.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtDolumBasinci.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtEtKalinligi.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)bindingSourceProducer).BeginInit();
			((System.ComponentModel.ISupportInitialize)iMPORTERBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)cARDSBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)gAZTYPEBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)dxErrorProvider1).BeginInit();
			((System.ComponentModel.ISupportInitialize)tabPane1).BeginInit();
			tabPane1.SuspendLayout();
			tabNavigationPage1.SuspendLayout();
			tabNavigationPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)groupControl5).BeginInit();
			groupControl5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)gridControl2).BeginInit();
			((System.ComponentModel.ISupportInitialize)bUNDLESBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit2).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit1).BeginInit();
			((System.ComponentModel.ISupportInitialize)panelControl4).BeginInit();
			panelControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)groupControl6).BeginInit();
			groupControl6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txtDemetAciklama.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)lookDemetBul.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)bARCODESTOCKBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)panelControl6).BeginInit();
			panelControl6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)lookDemet.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtKapasiteDemet.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)lookBirimDemet.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtTarihDemet.Properties.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtTarihDemet.Properties).BeginInit();
			tabNavigationPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)groupControl7).BeginInit();
			groupControl7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
			((System.ComponentModel.ISupportInitialize)tESTSBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit1).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit2).BeginInit();
			((System.ComponentModel.ISupportInitialize)panelControl7).BeginInit();
			panelControl7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)groupControl9).BeginInit();
			groupControl9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)gridControl3).BeginInit();
			((System.ComponentModel.ISupportInitialize)mUAYENEBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridView4).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemButtonSil).BeginInit();
			((System.ComponentModel.ISupportInitialize)btnKurum).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit3).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemSearchLookCards).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemSearchLookUpEdit1View).BeginInit();
			((System.ComponentModel.ISupportInitialize)groupControl8).BeginInit();
			groupControl8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)lookMuayeneKurum.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtGecerlilik.Properties.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtGecerlilik.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtBeyanTarih.Properties.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtBeyanTarih.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtMuayeneAciklama.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtMuayeneTarih.Properties.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtMuayeneTarih.Properties).BeginInit();
			tabNavigationPage4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)groupControl4).BeginInit();
			groupControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).BeginInit();
			tabNavigationPage5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)gridControl4).BeginInit();
			((System.ComponentModel.ISupportInitialize)bindingSourceTup_hareket).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridViewHareket).BeginInit();
			((System.ComponentModel.ISupportInitialize)panelControl8).BeginInit();
			panelControl8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)panelControl9).BeginInit();
			panelControl9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txtDate2.Properties.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtDate2.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtDate1.Properties.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtDate1.Properties).BeginInit();
			tab_Bazaar.SuspendLayout();
			SuspendLayout();
			// 
			// CheckSeri
			// 
			CheckSeri.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			CheckSeri.Appearance.Options.UseFont = true;
			CheckSeri.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("CheckSeri.ImageOptions.SvgImage");
			CheckSeri.Location = new System.Drawing.Point(486, 543);
			CheckSeri.Name = "CheckSeri";
			CheckSeri.Size = new System.Drawing.Size(412, 32);
			CheckSeri.TabIndex = 8;
			CheckSeri.Text = "Seri";
			// 
			// btnKaydet
			// 
			btnKaydet.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnKaydet.Appearance.Options.UseFont = true;
			btnKaydet.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnKaydet.ImageOptions.SvgImage");
			btnKaydet.Location = new System.Drawing.Point(5, 543);
			btnKaydet.Name = "btnKaydet";
			btnKaydet.Size = new System.Drawing.Size(475, 32);
			btnKaydet.TabIndex = 7;
			btnKaydet.Text = "Kaydet - F2";
			btnKaydet.Click += btnKaydet_Click;
			// 
			// groupControl1
			// 
			groupControl1.Controls.Add(groupControl3);
			groupControl1.Controls.Add(panelControl5);
			groupControl1.Controls.Add(panelControl3);
			groupControl1.Controls.Add(panelControl2);
			groupControl1.Controls.Add(panelControl1);
			groupControl1.Controls.Add(groupControl2);
			groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			groupControl1.Location = new System.Drawing.Point(0, 0);
			groupControl1.Name = "groupControl1";
			groupControl1.Size = new System.Drawing.Size(997, 508);
			groupControl1.TabIndex = 0;
			groupControl1.Text = "Stok Bilgileri";
			// 
			// groupControl3
			// 
			groupControl3.Controls.Add(labelControl28);
			groupControl3.Controls.Add(lookDepo);
			groupControl3.Controls.Add(comboStatus);
			groupControl3.Controls.Add(labelControl8);
			groupControl3.Controls.Add(comboUygunluk);
			groupControl3.Controls.Add(labelControl15);
			groupControl3.Controls.Add(comboFULLNESS);
			groupControl3.Controls.Add(labelControl14);
			groupControl3.Controls.Add(txtExplanation);
			groupControl3.Controls.Add(labelControl5);
			groupControl3.Controls.Add(labelControl21);
			groupControl3.Controls.Add(lookUretimSTD);
			groupControl3.Controls.Add(comboAktif);
			groupControl3.Controls.Add(labelControl19);
			groupControl3.Location = new System.Drawing.Point(423, 213);
			groupControl3.Name = "groupControl3";
			groupControl3.Size = new System.Drawing.Size(475, 278);
			groupControl3.TabIndex = 5;
			groupControl3.Text = "Genel";
			// 
			// labelControl28
			// 
			labelControl28.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
			labelControl28.Appearance.Options.UseFont = true;
			labelControl28.Location = new System.Drawing.Point(17, 248);
			labelControl28.Name = "labelControl28";
			labelControl28.Size = new System.Drawing.Size(49, 21);
			labelControl28.TabIndex = 21;
			labelControl28.Text = "Durum";
			// 
			// lookDepo
			// 
			lookDepo.Location = new System.Drawing.Point(133, 211);
			lookDepo.Name = "lookDepo";
			lookDepo.Properties.Appearance.BackColor = System.Drawing.Color.YellowGreen;
			lookDepo.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
			lookDepo.Properties.Appearance.Options.UseBackColor = true;
			lookDepo.Properties.Appearance.Options.UseFont = true;
			lookDepo.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
			lookDepo.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
			lookDepo.Properties.AppearanceFocused.Options.UseBackColor = true;
			lookDepo.Properties.AppearanceFocused.Options.UseForeColor = true;
			lookDepo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			lookDepo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WAREHOUSE", "Depo"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EXPLANATION", "Açıklama") });
			lookDepo.Properties.DataSource = wAREHOUSESBindingSource;
			lookDepo.Properties.DisplayMember = "WAREHOUSE";
			lookDepo.Properties.NullText = "Depo Seçiniz";
			lookDepo.Properties.ValueMember = "ID";
			lookDepo.Size = new System.Drawing.Size(330, 28);
			lookDepo.TabIndex = 5;
			lookDepo.KeyDown += lookMainStok_KeyDown;
			// 
			// wAREHOUSESBindingSource
			// 
			wAREHOUSESBindingSource.DataSource = typeof(Data.Model.Model.WAREHOUSES);
			// 
			// comboStatus
			// 
			comboStatus.Location = new System.Drawing.Point(133, 245);
			comboStatus.Name = "comboStatus";
			comboStatus.Properties.Appearance.BackColor = System.Drawing.Color.DarkGreen;
			comboStatus.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			comboStatus.Properties.Appearance.ForeColor = System.Drawing.Color.White;
			comboStatus.Properties.Appearance.Options.UseBackColor = true;
			comboStatus.Properties.Appearance.Options.UseFont = true;
			comboStatus.Properties.Appearance.Options.UseForeColor = true;
			comboStatus.Properties.Appearance.Options.UseTextOptions = true;
			comboStatus.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			comboStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			comboStatus.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			comboStatus.Properties.Items.AddRange(new object[] { "ÇIKIŞ YAPILDI", "STOKDA" });
			comboStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			comboStatus.Size = new System.Drawing.Size(330, 28);
			comboStatus.TabIndex = 6;
			comboStatus.KeyDown += lookMainStok_KeyDown;
			// 
			// labelControl8
			// 
			labelControl8.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
			labelControl8.Appearance.Options.UseFont = true;
			labelControl8.Location = new System.Drawing.Point(17, 214);
			labelControl8.Name = "labelControl8";
			labelControl8.Size = new System.Drawing.Size(68, 21);
			labelControl8.TabIndex = 25;
			labelControl8.Text = "Son Depo";
			// 
			// comboUygunluk
			// 
			comboUygunluk.EditValue = "Phi";
			comboUygunluk.Location = new System.Drawing.Point(133, 64);
			comboUygunluk.Name = "comboUygunluk";
			comboUygunluk.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
			comboUygunluk.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
			comboUygunluk.Properties.Appearance.Options.UseBackColor = true;
			comboUygunluk.Properties.Appearance.Options.UseFont = true;
			comboUygunluk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			comboUygunluk.Properties.Items.AddRange(new object[] { "Phi", "Epsilon", "Ce" });
			comboUygunluk.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			comboUygunluk.Size = new System.Drawing.Size(330, 28);
			comboUygunluk.TabIndex = 1;
			comboUygunluk.KeyDown += lookMainStok_KeyDown;
			// 
			// labelControl15
			// 
			labelControl15.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
			labelControl15.Appearance.Options.UseFont = true;
			labelControl15.Location = new System.Drawing.Point(17, 179);
			labelControl15.Name = "labelControl15";
			labelControl15.Size = new System.Drawing.Size(54, 21);
			labelControl15.TabIndex = 23;
			labelControl15.Text = "Doluluk";
			// 
			// comboFULLNESS
			// 
			comboFULLNESS.EditValue = "BOŞ";
			comboFULLNESS.Location = new System.Drawing.Point(133, 176);
			comboFULLNESS.Name = "comboFULLNESS";
			comboFULLNESS.Properties.Appearance.BackColor = System.Drawing.Color.Gray;
			comboFULLNESS.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			comboFULLNESS.Properties.Appearance.ForeColor = System.Drawing.Color.White;
			comboFULLNESS.Properties.Appearance.Options.UseBackColor = true;
			comboFULLNESS.Properties.Appearance.Options.UseFont = true;
			comboFULLNESS.Properties.Appearance.Options.UseForeColor = true;
			comboFULLNESS.Properties.Appearance.Options.UseTextOptions = true;
			comboFULLNESS.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			comboFULLNESS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			comboFULLNESS.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			comboFULLNESS.Properties.Items.AddRange(new object[] { "BOŞ", "DOLU" });
			comboFULLNESS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			comboFULLNESS.Size = new System.Drawing.Size(330, 28);
			comboFULLNESS.TabIndex = 4;
			comboFULLNESS.SelectedIndexChanged += comboFULLNESS_SelectedIndexChanged;
			comboFULLNESS.KeyDown += lookMainStok_KeyDown;
			// 
			// labelControl14
			// 
			labelControl14.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
			labelControl14.Appearance.Options.UseFont = true;
			labelControl14.Location = new System.Drawing.Point(17, 67);
			labelControl14.Name = "labelControl14";
			labelControl14.Size = new System.Drawing.Size(96, 21);
			labelControl14.TabIndex = 21;
			labelControl14.Text = "Uygunluk İşrt.";
			// 
			// txtExplanation
			// 
			txtExplanation.Location = new System.Drawing.Point(133, 98);
			txtExplanation.Name = "txtExplanation";
			txtExplanation.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
			txtExplanation.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
			txtExplanation.Properties.AppearanceFocused.Options.UseBackColor = true;
			txtExplanation.Properties.AppearanceFocused.Options.UseForeColor = true;
			txtExplanation.Properties.MaxLength = 200;
			txtExplanation.Size = new System.Drawing.Size(330, 38);
			txtExplanation.TabIndex = 2;
			txtExplanation.KeyDown += lookMainStok_KeyDown;
			// 
			// labelControl5
			// 
			labelControl5.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
			labelControl5.Appearance.Options.UseFont = true;
			labelControl5.Location = new System.Drawing.Point(17, 99);
			labelControl5.Name = "labelControl5";
			labelControl5.Size = new System.Drawing.Size(63, 21);
			labelControl5.TabIndex = 12;
			labelControl5.Text = "Açıklama";
			// 
			// labelControl21
			// 
			labelControl21.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
			labelControl21.Appearance.Options.UseFont = true;
			labelControl21.Location = new System.Drawing.Point(17, 145);
			labelControl21.Name = "labelControl21";
			labelControl21.Size = new System.Drawing.Size(72, 21);
			labelControl21.TabIndex = 19;
			labelControl21.Text = "Aktif/Pasif";
			// 
			// lookUretimSTD
			// 
			lookUretimSTD.Location = new System.Drawing.Point(133, 30);
			lookUretimSTD.Name = "lookUretimSTD";
			lookUretimSTD.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			lookUretimSTD.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
			lookUretimSTD.Properties.Appearance.Options.UseBackColor = true;
			lookUretimSTD.Properties.Appearance.Options.UseFont = true;
			lookUretimSTD.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
			lookUretimSTD.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
			lookUretimSTD.Properties.AppearanceFocused.Options.UseBackColor = true;
			lookUretimSTD.Properties.AppearanceFocused.Options.UseForeColor = true;
			lookUretimSTD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			lookUretimSTD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PRODUCESTD", "Üretim Standardı"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CODE", "Kısa Kodu") });
			lookUretimSTD.Properties.DataSource = pRODUCESTDSBindingSource;
			lookUretimSTD.Properties.DisplayMember = "PRODUCESTD";
			lookUretimSTD.Properties.NullText = "Üretim Standart No Seçiniz";
			lookUretimSTD.Properties.ValueMember = "ID";
			lookUretimSTD.Size = new System.Drawing.Size(330, 28);
			lookUretimSTD.TabIndex = 0;
			lookUretimSTD.KeyDown += lookMainStok_KeyDown;
			// 
			// pRODUCESTDSBindingSource
			// 
			pRODUCESTDSBindingSource.DataSource = typeof(Data.Model.Model.PRODUCESTDS);
			// 
			// comboAktif
			// 
			comboAktif.EditValue = "AKTİF";
			comboAktif.Location = new System.Drawing.Point(133, 142);
			comboAktif.Name = "comboAktif";
			comboAktif.Properties.Appearance.BackColor = System.Drawing.Color.DarkGreen;
			comboAktif.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			comboAktif.Properties.Appearance.ForeColor = System.Drawing.Color.White;
			comboAktif.Properties.Appearance.Options.UseBackColor = true;
			comboAktif.Properties.Appearance.Options.UseFont = true;
			comboAktif.Properties.Appearance.Options.UseForeColor = true;
			comboAktif.Properties.Appearance.Options.UseTextOptions = true;
			comboAktif.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			comboAktif.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			comboAktif.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			comboAktif.Properties.Items.AddRange(new object[] { "PASİF", "AKTİF" });
			comboAktif.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			comboAktif.Size = new System.Drawing.Size(330, 28);
			comboAktif.TabIndex = 3;
			comboAktif.SelectedIndexChanged += comboAktif_SelectedIndexChanged;
			comboAktif.KeyDown += lookMainStok_KeyDown;
			// 
			// labelControl19
			// 
			labelControl19.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
			labelControl19.Appearance.Options.UseFont = true;
			labelControl19.Location = new System.Drawing.Point(17, 33);
			labelControl19.Name = "labelControl19";
			labelControl19.Size = new System.Drawing.Size(108, 21);
			labelControl19.TabIndex = 15;
			labelControl19.Text = "Üretim STD. No";
			// 
			// panelControl5
			// 
			panelControl5.Controls.Add(txtTakipNo);
			panelControl5.Controls.Add(labelControl33);
			panelControl5.Controls.Add(txtSeriNo);
			panelControl5.Controls.Add(labelControl4);
			panelControl5.Controls.Add(labelControl2);
			panelControl5.Controls.Add(txtTTSGUID);
			panelControl5.Location = new System.Drawing.Point(5, 379);
			panelControl5.Name = "panelControl5";
			panelControl5.Size = new System.Drawing.Size(412, 112);
			panelControl5.TabIndex = 3;
			// 
			// txtTakipNo
			// 
			txtTakipNo.Location = new System.Drawing.Point(84, 74);
			txtTakipNo.Name = "txtTakipNo";
			txtTakipNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
			txtTakipNo.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
			txtTakipNo.Properties.Appearance.Options.UseBackColor = true;
			txtTakipNo.Properties.Appearance.Options.UseFont = true;
			txtTakipNo.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
			txtTakipNo.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
			txtTakipNo.Properties.AppearanceFocused.Options.UseBackColor = true;
			txtTakipNo.Properties.AppearanceFocused.Options.UseForeColor = true;
			txtTakipNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			txtTakipNo.Size = new System.Drawing.Size(323, 28);
			txtTakipNo.TabIndex = 2;
			txtTakipNo.KeyDown += lookMainStok_KeyDown;
			// 
			// labelControl33
			// 
			labelControl33.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
			labelControl33.Appearance.Options.UseFont = true;
			labelControl33.Location = new System.Drawing.Point(13, 77);
			labelControl33.Name = "labelControl33";
			labelControl33.Size = new System.Drawing.Size(62, 21);
			labelControl33.TabIndex = 11;
			labelControl33.Text = "Takip No";
			// 
			// txtSeriNo
			// 
			txtSeriNo.Location = new System.Drawing.Point(84, 6);
			txtSeriNo.Name = "txtSeriNo";
			txtSeriNo.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			txtSeriNo.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
			txtSeriNo.Properties.Appearance.Options.UseBackColor = true;
			txtSeriNo.Properties.Appearance.Options.UseFont = true;
			txtSeriNo.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
			txtSeriNo.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
			txtSeriNo.Properties.AppearanceFocused.Options.UseBackColor = true;
			txtSeriNo.Properties.AppearanceFocused.Options.UseForeColor = true;
			txtSeriNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			txtSeriNo.Size = new System.Drawing.Size(323, 28);
			txtSeriNo.TabIndex = 0;
			txtSeriNo.KeyDown += lookMainStok_KeyDown;
			// 
			// labelControl4
			// 
			labelControl4.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
			labelControl4.Appearance.Options.UseFont = true;
			labelControl4.Location = new System.Drawing.Point(13, 9);
			labelControl4.Name = "labelControl4";
			labelControl4.Size = new System.Drawing.Size(52, 21);
			labelControl4.TabIndex = 7;
			labelControl4.Text = "Seri No";
			// 
			// labelControl2
			// 
			labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
			labelControl2.Appearance.Options.UseFont = true;
			labelControl2.Location = new System.Drawing.Point(13, 44);
			labelControl2.Name = "labelControl2";
			labelControl2.Size = new System.Drawing.Size(66, 21);
			labelControl2.TabIndex = 9;
			labelControl2.Text = "TTS GUID";
			// 
			// txtTTSGUID
			// 
			txtTTSGUID.Location = new System.Drawing.Point(84, 40);
			txtTTSGUID.Name = "txtTTSGUID";
			txtTTSGUID.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
			txtTTSGUID.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
			txtTTSGUID.Properties.Appearance.Options.UseBackColor = true;
			txtTTSGUID.Properties.Appearance.Options.UseFont = true;
			txtTTSGUID.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
			InitializeComponentPart2();
			InitializeComponentPart3();
			InitializeComponentPart4();
		}
	}
}
