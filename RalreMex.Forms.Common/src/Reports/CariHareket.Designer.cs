namespace RalreMex.Forms.Common.Reports
{
    partial class CariHareket
    {
        /// <summary>
        /// The account filter on top (account, dates, search, mail and report buttons), the movement
        /// pages below: account movements (TL and foreign currency), slips, despatches, invoices, cash,
        /// bank, cheques, balances, despatch lines.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txtDate2 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtDate1 = new DevExpress.XtraEditors.DateEdit();
            this.tabNavigationPage3 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage4 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage5 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage6 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage7 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage8 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.backgroundWorkerLoad = new System.ComponentModel.BackgroundWorker();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.gridFis = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSTATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDISPATCHDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDOCUMENTNUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRECEIVERNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTOTALTAX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWAREHOUSE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTAXEXAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWAREHOUSEDESTINATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fICHESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colTRCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.backgroundWorkerGet = new System.ComponentModel.BackgroundWorker();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl9 = new DevExpress.XtraEditors.GroupControl();
            this.gridVoucher = new DevExpress.XtraGrid.GridControl();
            this.gridViewVoucher = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIMPORTANCE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colORDERNUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPUBLISHED = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.vOUCHERBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colTRCODE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.InvoiceBinding = new System.Windows.Forms.BindingSource(this.components);
            this.gridFatura = new DevExpress.XtraGrid.GridControl();
            this.gridViewInfoices = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl10 = new DevExpress.XtraEditors.GroupControl();
            this.sAFELINESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.gridViewCariHareket = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.colTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFisNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFisTuru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAciklama1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBorc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlacak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBakiye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl11 = new DevExpress.XtraEditors.GroupControl();
            this.bANKLINESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridCek = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBANKID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cEKFICHELINESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colTRCODES = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSafeReport = new DevExpress.XtraEditors.SimpleButton();
            this.btnBankReport = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl12 = new DevExpress.XtraEditors.GroupControl();
            this.btnCekReport = new DevExpress.XtraEditors.SimpleButton();
            this.btnFisReport = new DevExpress.XtraEditors.SimpleButton();
            this.btnIrsaliyeReport = new DevExpress.XtraEditors.SimpleButton();
            this.btnFaturaReport = new DevExpress.XtraEditors.SimpleButton();
            this.checkFis = new DevExpress.XtraEditors.CheckEdit();
            this.grid_ayarlar = new DevExpress.XtraGrid.GridControl();
            this.gridViewAyarlar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.kodColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFiyatlar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPane2 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage10 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage11 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.groupControl13 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlDovizli = new DevExpress.XtraGrid.GridControl();
            this.gridViewDovizli = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnCariExtre = new DevExpress.XtraEditors.SimpleButton();
            this.btnDetayliCariExtre = new DevExpress.XtraEditors.SimpleButton();
            this.colDovizAlacak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDovizBakiye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDovizBorc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDöviz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKur = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridBanka = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFICHENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTRCODEMODELS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCURRENCYRATE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCURRENCYPRICE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridSafe = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCARDNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEX11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAMOUNT1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAGREEMENTID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCURRENCYID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lookCards = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVGN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTCN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTELEFON = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colACIKLAMA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtCardCode = new DevExpress.XtraEditors.TextEdit();
            this.lookCardG = new DevExpress.XtraEditors.LookUpEdit();
            this.cARDGROUPBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceDebits = new System.Windows.Forms.BindingSource(this.components);
            this.checkOrder = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnMailDetay = new DevExpress.XtraEditors.SimpleButton();
            this.btnMail = new DevExpress.XtraEditors.SimpleButton();
            this.btnFiyatsiz = new DevExpress.XtraEditors.SimpleButton();
            this.colSERI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSERI1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEXPLANATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEXPLANATION1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabVoucherLines = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.vOUCHERLINESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewVoucherDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCARDID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVOUCHERTYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colORDERNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFULNESS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSERINO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMAINSTOKID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDEBTTYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQUANTITY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCURRENCYID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTAXAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTAXPER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTAXINCLUDEDAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCLOSEDPARCEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCLOSED = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVOUCHER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEx1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTAXABLEAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCARDS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVOUCHER1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVOUCHER2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCARDS1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMAINSTOCK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn55 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn56 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn57 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn59 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCARDS2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMAINSTOCK1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn58 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabNavigationPage9 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.groupControl14 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn60 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn61 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn62 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn63 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn64 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn65 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn66 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTRCODE2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn67 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn68 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fICHESBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVoucher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVoucher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vOUCHERBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InvoiceBinding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFatura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sAFELINESBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCariHareket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bANKLINESBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cEKFICHELINESBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_ayarlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAyarlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDovizli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDovizli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBanka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSafe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookCards.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookCardG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cARDGROUPBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDebits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vOUCHERLINESBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVoucherDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.tabNavigationPage1.SuspendLayout();
            this.groupControl1.SuspendLayout();
            this.tabNavigationPage2.SuspendLayout();
            this.panelControl1.SuspendLayout();
            this.panelControl5.SuspendLayout();
            this.panelControl2.SuspendLayout();
            this.tabNavigationPage3.SuspendLayout();
            this.tabNavigationPage4.SuspendLayout();
            this.tabNavigationPage5.SuspendLayout();
            this.tabNavigationPage6.SuspendLayout();
            this.tabNavigationPage7.SuspendLayout();
            this.tabNavigationPage8.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.groupControl3.SuspendLayout();
            this.groupControl4.SuspendLayout();
            this.groupControl5.SuspendLayout();
            this.groupControl6.SuspendLayout();
            this.groupControl7.SuspendLayout();
            this.groupControl8.SuspendLayout();
            this.groupControl9.SuspendLayout();
            this.groupControl10.SuspendLayout();
            this.groupControl11.SuspendLayout();
            this.groupControl12.SuspendLayout();
            this.tabPane2.SuspendLayout();
            this.tabNavigationPage10.SuspendLayout();
            this.tabNavigationPage11.SuspendLayout();
            this.groupControl13.SuspendLayout();
            this.panelControl3.SuspendLayout();
            this.panelControl4.SuspendLayout();
            this.tabVoucherLines.SuspendLayout();
            this.tabNavigationPage9.SuspendLayout();
            this.groupControl14.SuspendLayout();
            this.SuspendLayout();
            this.panelControl1.Controls.Add(this.groupControl11);
            this.panelControl1.Controls.Add(this.panelControl5);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.groupControl12);
            this.panelControl1.Controls.Add(this.panelControl4);
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Size = new System.Drawing.Size(1300, 70);
            this.panelControl1.Name = "panelControl1";
            this.groupControl11.Controls.Add(this.buttonEdit1);
            this.groupControl11.Controls.Add(this.lookCards);
            this.groupControl11.Controls.Add(this.labelControl1);
            this.groupControl11.Controls.Add(this.lookCardG);
            this.groupControl11.Controls.Add(this.txtCardCode);
            // 
            // groupControl11
            // 
            this.groupControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl11.Text = "Cari";
            this.groupControl11.Name = "groupControl11";
            // 
            // buttonEdit1
            // 
            this.buttonEdit1.Location = new System.Drawing.Point(8, 30);
            this.buttonEdit1.Size = new System.Drawing.Size(300, 22);
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.NullValuePrompt = "Cari Seçiniz";
            this.buttonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick);
            // 
            // lookCards
            // 
            this.lookCards.Location = new System.Drawing.Point(8, 30);
            this.lookCards.Size = new System.Drawing.Size(300, 22);
            this.lookCards.Properties.DisplayMember = "NAME";
            this.lookCards.Properties.ValueMember = "ID";
            this.lookCards.Properties.PopupView = this.searchLookUpEdit2View;
            this.lookCards.Visible = false;
            this.lookCards.Name = "lookCards";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(316, 33);
            this.labelControl1.Text = "Grup";
            this.labelControl1.Name = "labelControl1";
            // 
            // lookCardG
            // 
            this.lookCardG.Location = new System.Drawing.Point(350, 30);
            this.lookCardG.Size = new System.Drawing.Size(150, 22);
            this.lookCardG.Properties.DataSource = this.cARDGROUPBindingSource;
            this.lookCardG.Properties.DisplayMember = "EX1";
            this.lookCardG.Properties.ValueMember = "ID";
            this.lookCardG.Properties.NullText = "";
            this.lookCardG.Name = "lookCardG";
            // 
            // txtCardCode
            // 
            this.txtCardCode.Location = new System.Drawing.Point(508, 30);
            this.txtCardCode.Size = new System.Drawing.Size(120, 22);
            this.txtCardCode.Name = "txtCardCode";
            this.panelControl2.Controls.Add(this.txtDate1);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.txtDate2);
            // 
            // panelControl2
            // 
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Size = new System.Drawing.Size(240, 70);
            this.panelControl2.Name = "panelControl2";
            // 
            // txtDate1
            // 
            this.txtDate1.Location = new System.Drawing.Point(5, 24);
            this.txtDate1.Size = new System.Drawing.Size(110, 22);
            this.txtDate1.Name = "txtDate1";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(118, 27);
            this.labelControl2.Text = "-";
            this.labelControl2.Name = "labelControl2";
            // 
            // txtDate2
            // 
            this.txtDate2.Location = new System.Drawing.Point(126, 24);
            this.txtDate2.Size = new System.Drawing.Size(110, 22);
            this.txtDate2.Name = "txtDate2";
            this.panelControl5.Controls.Add(this.btnFind);
            this.panelControl5.Controls.Add(this.checkFis);
            this.panelControl5.Controls.Add(this.checkOrder);
            // 
            // panelControl5
            // 
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl5.Size = new System.Drawing.Size(200, 70);
            this.panelControl5.Name = "panelControl5";
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(5, 10);
            this.btnFind.Size = new System.Drawing.Size(80, 50);
            this.btnFind.Text = "Bul";
            this.btnFind.Name = "btnFind";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // checkFis
            // 
            this.checkFis.Location = new System.Drawing.Point(90, 12);
            this.checkFis.Size = new System.Drawing.Size(105, 20);
            this.checkFis.Properties.Caption = "Fişler";
            this.checkFis.Name = "checkFis";
            // 
            // checkOrder
            // 
            this.checkOrder.Location = new System.Drawing.Point(90, 38);
            this.checkOrder.Size = new System.Drawing.Size(105, 20);
            this.checkOrder.Properties.Caption = "Siparişler";
            this.checkOrder.Name = "checkOrder";
            this.groupControl12.Controls.Add(this.btnCekReport);
            this.groupControl12.Controls.Add(this.btnBankReport);
            this.groupControl12.Controls.Add(this.btnSafeReport);
            this.groupControl12.Controls.Add(this.btnFaturaReport);
            this.groupControl12.Controls.Add(this.btnIrsaliyeReport);
            this.groupControl12.Controls.Add(this.btnFisReport);
            // 
            // groupControl12
            // 
            this.groupControl12.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupControl12.Size = new System.Drawing.Size(330, 70);
            this.groupControl12.Text = "Raporlar";
            this.groupControl12.Name = "groupControl12";
            // 
            // btnFisReport
            // 
            this.btnFisReport.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFisReport.Size = new System.Drawing.Size(54, 45);
            this.btnFisReport.Text = "Fiş";
            this.btnFisReport.Name = "btnFisReport";
            // 
            // btnIrsaliyeReport
            // 
            this.btnIrsaliyeReport.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnIrsaliyeReport.Size = new System.Drawing.Size(54, 45);
            this.btnIrsaliyeReport.Text = "İrsaliye";
            this.btnIrsaliyeReport.Name = "btnIrsaliyeReport";
            // 
            // btnFaturaReport
            // 
            this.btnFaturaReport.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFaturaReport.Size = new System.Drawing.Size(54, 45);
            this.btnFaturaReport.Text = "Fatura";
            this.btnFaturaReport.Name = "btnFaturaReport";
            // 
            // btnSafeReport
            // 
            this.btnSafeReport.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSafeReport.Size = new System.Drawing.Size(54, 45);
            this.btnSafeReport.Text = "Kasa";
            this.btnSafeReport.Name = "btnSafeReport";
            // 
            // btnBankReport
            // 
            this.btnBankReport.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnBankReport.Size = new System.Drawing.Size(54, 45);
            this.btnBankReport.Text = "Banka";
            this.btnBankReport.Name = "btnBankReport";
            // 
            // btnCekReport
            // 
            this.btnCekReport.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCekReport.Size = new System.Drawing.Size(54, 45);
            this.btnCekReport.Text = "Çek";
            this.btnCekReport.Name = "btnCekReport";
            this.panelControl4.Controls.Add(this.btnFiyatsiz);
            this.panelControl4.Controls.Add(this.btnMailDetay);
            this.panelControl4.Controls.Add(this.btnMail);
            // 
            // panelControl4
            // 
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl4.Size = new System.Drawing.Size(240, 70);
            this.panelControl4.Name = "panelControl4";
            // 
            // btnMail
            // 
            this.btnMail.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnMail.Size = new System.Drawing.Size(80, 70);
            this.btnMail.Text = "Mail";
            this.btnMail.Name = "btnMail";
            // 
            // btnMailDetay
            // 
            this.btnMailDetay.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnMailDetay.Size = new System.Drawing.Size(80, 70);
            this.btnMailDetay.Text = "Detaylı Mail";
            this.btnMailDetay.Name = "btnMailDetay";
            // 
            // btnFiyatsiz
            // 
            this.btnFiyatsiz.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFiyatsiz.Size = new System.Drawing.Size(80, 70);
            this.btnFiyatsiz.Text = "Fiyatsız";
            this.btnFiyatsiz.Name = "btnFiyatsiz";
            this.tabPane1.Controls.Add(this.tabNavigationPage8);
            this.tabPane1.Controls.Add(this.tabNavigationPage1);
            this.tabPane1.Controls.Add(this.tabNavigationPage2);
            this.tabPane1.Controls.Add(this.tabNavigationPage3);
            this.tabPane1.Controls.Add(this.tabNavigationPage4);
            this.tabPane1.Controls.Add(this.tabNavigationPage5);
            this.tabPane1.Controls.Add(this.tabNavigationPage6);
            this.tabPane1.Controls.Add(this.tabNavigationPage7);
            this.tabPane1.Controls.Add(this.tabVoucherLines);
            this.tabPane1.Controls.Add(this.tabNavigationPage9);
            // 
            // tabPane1
            // 
            this.tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage8,
            this.tabNavigationPage1,
            this.tabNavigationPage2,
            this.tabNavigationPage3,
            this.tabNavigationPage4,
            this.tabNavigationPage5,
            this.tabNavigationPage6,
            this.tabNavigationPage7,
            this.tabVoucherLines,
            this.tabNavigationPage9});
            this.tabPane1.SelectedPage = this.tabNavigationPage8;
            this.tabNavigationPage8.Controls.Add(this.groupControl1);
            // 
            // tabNavigationPage8
            // 
            this.tabNavigationPage8.Caption = "Cari Hareket";
            this.tabNavigationPage8.Name = "tabNavigationPage8";
            // 
            // groupControl1
            // 
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Text = "Cari Hareket";
            this.groupControl1.Name = "groupControl1";
            this.tabNavigationPage1.Controls.Add(this.groupControl2);
            // 
            // tabNavigationPage1
            // 
            this.tabNavigationPage1.Caption = "Fişler";
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            this.groupControl2.Controls.Add(this.gridFis);
            // 
            // groupControl2
            // 
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Text = "Fişler";
            this.groupControl2.Name = "groupControl2";
            this.tabNavigationPage2.Controls.Add(this.groupControl3);
            // 
            // tabNavigationPage2
            // 
            this.tabNavigationPage2.Caption = "İrsaliyeler";
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            this.groupControl3.Controls.Add(this.gridVoucher);
            // 
            // groupControl3
            // 
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Text = "İrsaliyeler";
            this.groupControl3.Name = "groupControl3";
            this.tabNavigationPage3.Controls.Add(this.groupControl4);
            // 
            // tabNavigationPage3
            // 
            this.tabNavigationPage3.Caption = "Faturalar";
            this.tabNavigationPage3.Name = "tabNavigationPage3";
            this.groupControl4.Controls.Add(this.gridFatura);
            // 
            // groupControl4
            // 
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl4.Text = "Faturalar";
            this.groupControl4.Name = "groupControl4";
            this.tabNavigationPage4.Controls.Add(this.groupControl5);
            // 
            // tabNavigationPage4
            // 
            this.tabNavigationPage4.Caption = "Kasa";
            this.tabNavigationPage4.Name = "tabNavigationPage4";
            this.groupControl5.Controls.Add(this.gridSafe);
            // 
            // groupControl5
            // 
            this.groupControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl5.Text = "Kasa";
            this.groupControl5.Name = "groupControl5";
            this.tabNavigationPage5.Controls.Add(this.groupControl6);
            // 
            // tabNavigationPage5
            // 
            this.tabNavigationPage5.Caption = "Banka";
            this.tabNavigationPage5.Name = "tabNavigationPage5";
            this.groupControl6.Controls.Add(this.gridBanka);
            // 
            // groupControl6
            // 
            this.groupControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl6.Text = "Banka";
            this.groupControl6.Name = "groupControl6";
            this.tabNavigationPage6.Controls.Add(this.groupControl7);
            // 
            // tabNavigationPage6
            // 
            this.tabNavigationPage6.Caption = "Çek";
            this.tabNavigationPage6.Name = "tabNavigationPage6";
            this.groupControl7.Controls.Add(this.gridCek);
            // 
            // groupControl7
            // 
            this.groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl7.Text = "Çek";
            this.groupControl7.Name = "groupControl7";
            this.tabNavigationPage7.Controls.Add(this.groupControl9);
            // 
            // tabNavigationPage7
            // 
            this.tabNavigationPage7.Caption = "Bakiye";
            this.tabNavigationPage7.Name = "tabNavigationPage7";
            this.groupControl9.Controls.Add(this.grid_ayarlar);
            // 
            // groupControl9
            // 
            this.groupControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl9.Text = "Bakiye";
            this.groupControl9.Name = "groupControl9";
            this.tabVoucherLines.Controls.Add(this.groupControl8);
            // 
            // tabVoucherLines
            // 
            this.tabVoucherLines.Caption = "İrsaliye Detayları";
            this.tabVoucherLines.Name = "tabVoucherLines";
            this.groupControl8.Controls.Add(this.gridControl1);
            // 
            // groupControl8
            // 
            this.groupControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl8.Text = "İrsaliye Detayları";
            this.groupControl8.Name = "groupControl8";
            this.tabNavigationPage9.Controls.Add(this.groupControl14);
            // 
            // tabNavigationPage9
            // 
            this.tabNavigationPage9.Caption = "Siparişler";
            this.tabNavigationPage9.Name = "tabNavigationPage9";
            this.groupControl14.Controls.Add(this.gridControl2);
            // 
            // groupControl14
            // 
            this.groupControl14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl14.Text = "Siparişler";
            this.groupControl14.Name = "groupControl14";
            this.groupControl1.Controls.Add(this.tabPane2);
            this.groupControl1.Controls.Add(this.panelControl3);
            this.panelControl3.Controls.Add(this.btnDetayliCariExtre);
            this.panelControl3.Controls.Add(this.btnCariExtre);
            // 
            // panelControl3
            // 
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Size = new System.Drawing.Size(800, 40);
            this.panelControl3.Name = "panelControl3";
            // 
            // btnCariExtre
            // 
            this.btnCariExtre.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCariExtre.Size = new System.Drawing.Size(150, 40);
            this.btnCariExtre.Text = "Cari Ekstre";
            this.btnCariExtre.Name = "btnCariExtre";
            // 
            // btnDetayliCariExtre
            // 
            this.btnDetayliCariExtre.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDetayliCariExtre.Size = new System.Drawing.Size(150, 40);
            this.btnDetayliCariExtre.Text = "Detaylı Cari Ekstre";
            this.btnDetayliCariExtre.Name = "btnDetayliCariExtre";
            this.tabPane2.Controls.Add(this.tabNavigationPage10);
            this.tabPane2.Controls.Add(this.tabNavigationPage11);
            // 
            // tabPane2
            // 
            this.tabPane2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane2.Name = "tabPane2";
            this.tabPane2.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage10,
            this.tabNavigationPage11});
            this.tabPane2.SelectedPage = this.tabNavigationPage10;
            this.tabNavigationPage10.Controls.Add(this.groupControl10);
            // 
            // tabNavigationPage10
            // 
            this.tabNavigationPage10.Caption = "TL";
            this.tabNavigationPage10.Name = "tabNavigationPage10";
            this.groupControl10.Controls.Add(this.gridControl4);
            // 
            // groupControl10
            // 
            this.groupControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl10.Text = "Cari Hareket";
            this.groupControl10.Name = "groupControl10";
            this.tabNavigationPage11.Controls.Add(this.groupControl13);
            // 
            // tabNavigationPage11
            // 
            this.tabNavigationPage11.Caption = "Dövizli";
            this.tabNavigationPage11.Name = "tabNavigationPage11";
            this.groupControl13.Controls.Add(this.gridControlDovizli);
            // 
            // groupControl13
            // 
            this.groupControl13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl13.Text = "Dövizli Cari Hareket";
            this.groupControl13.Name = "groupControl13";
            // 
            // gridFis
            // 
            this.gridFis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFis.MainView = this.gridView;
            this.gridFis.Name = "gridFis";
            this.gridFis.DataSource = this.fICHESBindingSource;
            this.gridFis.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridFis;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSTATUS,
            this.colDISPATCHDATE,
            this.colDOCUMENTNUMBER,
            this.colRECEIVERNAME,
            this.colTOTALTAX,
            this.colAMOUNT,
            this.colWAREHOUSE,
            this.colTAXEXAMOUNT,
            this.colWAREHOUSEDESTINATION,
            this.colTRCODE});
            // 
            // colSTATUS
            // 
            this.colSTATUS.Caption = "Durum";
            this.colSTATUS.FieldName = "STATUS";
            this.colSTATUS.Visible = true;
            this.colSTATUS.VisibleIndex = 0;
            this.colSTATUS.Name = "colSTATUS";
            // 
            // colDISPATCHDATE
            // 
            this.colDISPATCHDATE.Caption = "Sevk Tarihi";
            this.colDISPATCHDATE.FieldName = "DISPATCHDATE";
            this.colDISPATCHDATE.Visible = true;
            this.colDISPATCHDATE.VisibleIndex = 1;
            this.colDISPATCHDATE.Name = "colDISPATCHDATE";
            // 
            // colDOCUMENTNUMBER
            // 
            this.colDOCUMENTNUMBER.Caption = "Belge No";
            this.colDOCUMENTNUMBER.FieldName = "DOCUMENTNUMBER";
            this.colDOCUMENTNUMBER.Visible = true;
            this.colDOCUMENTNUMBER.VisibleIndex = 2;
            this.colDOCUMENTNUMBER.Name = "colDOCUMENTNUMBER";
            // 
            // colRECEIVERNAME
            // 
            this.colRECEIVERNAME.Caption = "Alıcı";
            this.colRECEIVERNAME.FieldName = "RECEIVERNAME";
            this.colRECEIVERNAME.Visible = true;
            this.colRECEIVERNAME.VisibleIndex = 3;
            this.colRECEIVERNAME.Name = "colRECEIVERNAME";
            // 
            // colTOTALTAX
            // 
            this.colTOTALTAX.Caption = "KDV";
            this.colTOTALTAX.FieldName = "TOTALTAX";
            this.colTOTALTAX.Visible = true;
            this.colTOTALTAX.VisibleIndex = 4;
            this.colTOTALTAX.Name = "colTOTALTAX";
            // 
            // colAMOUNT
            // 
            this.colAMOUNT.Caption = "Tutar";
            this.colAMOUNT.FieldName = "AMOUNT";
            this.colAMOUNT.Visible = true;
            this.colAMOUNT.VisibleIndex = 5;
            this.colAMOUNT.Name = "colAMOUNT";
            // 
            // colWAREHOUSE
            // 
            this.colWAREHOUSE.Caption = "Depo";
            this.colWAREHOUSE.FieldName = "WAREHOUSE";
            this.colWAREHOUSE.Visible = true;
            this.colWAREHOUSE.VisibleIndex = 6;
            this.colWAREHOUSE.Name = "colWAREHOUSE";
            // 
            // colTAXEXAMOUNT
            // 
            this.colTAXEXAMOUNT.Caption = "KDV Hariç";
            this.colTAXEXAMOUNT.FieldName = "TAXEXAMOUNT";
            this.colTAXEXAMOUNT.Visible = true;
            this.colTAXEXAMOUNT.VisibleIndex = 7;
            this.colTAXEXAMOUNT.Name = "colTAXEXAMOUNT";
            // 
            // colWAREHOUSEDESTINATION
            // 
            this.colWAREHOUSEDESTINATION.Caption = "Hedef Depo";
            this.colWAREHOUSEDESTINATION.FieldName = "WAREHOUSEDESTINATION";
            this.colWAREHOUSEDESTINATION.Visible = true;
            this.colWAREHOUSEDESTINATION.VisibleIndex = 8;
            this.colWAREHOUSEDESTINATION.Name = "colWAREHOUSEDESTINATION";
            // 
            // colTRCODE
            // 
            this.colTRCODE.Caption = "Tür";
            this.colTRCODE.FieldName = "TRCODE";
            this.colTRCODE.Visible = true;
            this.colTRCODE.VisibleIndex = 9;
            this.colTRCODE.Name = "colTRCODE";
            // 
            // gridVoucher
            // 
            this.gridVoucher.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridVoucher.MainView = this.gridViewVoucher;
            this.gridVoucher.Name = "gridVoucher";
            this.gridVoucher.DataSource = this.vOUCHERBindingSource;
            this.gridVoucher.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVoucher});
            // 
            // gridViewVoucher
            // 
            this.gridViewVoucher.GridControl = this.gridVoucher;
            this.gridViewVoucher.Name = "gridViewVoucher";
            this.gridViewVoucher.OptionsBehavior.Editable = false;
            this.gridViewVoucher.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIMPORTANCE,
            this.gridColumn1,
            this.colORDERNUMBER,
            this.gridColumn8,
            this.gridColumn2,
            this.colSERI,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.colPUBLISHED,
            this.colEXPLANATION,
            this.colTRCODE1});
            // 
            // colIMPORTANCE
            // 
            this.colIMPORTANCE.Caption = "Önem";
            this.colIMPORTANCE.FieldName = "IMPORTANCE";
            this.colIMPORTANCE.Visible = true;
            this.colIMPORTANCE.VisibleIndex = 0;
            this.colIMPORTANCE.Name = "colIMPORTANCE";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Durum";
            this.gridColumn1.FieldName = "STATUS";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Name = "gridColumn1";
            // 
            // colORDERNUMBER
            // 
            this.colORDERNUMBER.Caption = "Sipariş No";
            this.colORDERNUMBER.FieldName = "ORDERNUMBER";
            this.colORDERNUMBER.Visible = true;
            this.colORDERNUMBER.VisibleIndex = 2;
            this.colORDERNUMBER.Name = "colORDERNUMBER";
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Tarih";
            this.gridColumn8.FieldName = "DATE";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 3;
            this.gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Sevk Tarihi";
            this.gridColumn2.FieldName = "DISPATCHDATE";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            this.gridColumn2.Name = "gridColumn2";
            // 
            // colSERI
            // 
            this.colSERI.Caption = "Seri";
            this.colSERI.FieldName = "SERI";
            this.colSERI.Visible = true;
            this.colSERI.VisibleIndex = 5;
            this.colSERI.Name = "colSERI";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Belge No";
            this.gridColumn3.FieldName = "DOCUMENTNUMBER";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 6;
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Alıcı";
            this.gridColumn4.FieldName = "RECEIVERNAME";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 7;
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "KDV";
            this.gridColumn5.FieldName = "TOTALTAX";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 8;
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Tutar";
            this.gridColumn6.FieldName = "AMOUNT";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 9;
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "KDV Hariç";
            this.gridColumn7.FieldName = "TAXEXAMOUNT";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 10;
            this.gridColumn7.Name = "gridColumn7";
            // 
            // colPUBLISHED
            // 
            this.colPUBLISHED.Caption = "Basım";
            this.colPUBLISHED.FieldName = "PUBLISHED";
            this.colPUBLISHED.Visible = true;
            this.colPUBLISHED.VisibleIndex = 11;
            this.colPUBLISHED.Name = "colPUBLISHED";
            // 
            // colEXPLANATION
            // 
            this.colEXPLANATION.Caption = "Açıklama";
            this.colEXPLANATION.FieldName = "EXPLANATION";
            this.colEXPLANATION.Visible = true;
            this.colEXPLANATION.VisibleIndex = 12;
            this.colEXPLANATION.Name = "colEXPLANATION";
            // 
            // colTRCODE1
            // 
            this.colTRCODE1.Caption = "Tür";
            this.colTRCODE1.FieldName = "TRCODE";
            this.colTRCODE1.Visible = true;
            this.colTRCODE1.VisibleIndex = 13;
            this.colTRCODE1.Name = "colTRCODE1";
            // 
            // gridFatura
            // 
            this.gridFatura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFatura.MainView = this.gridViewInfoices;
            this.gridFatura.Name = "gridFatura";
            this.gridFatura.DataSource = this.InvoiceBinding;
            this.gridFatura.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInfoices});
            // 
            // gridViewInfoices
            // 
            this.gridViewInfoices.GridControl = this.gridFatura;
            this.gridViewInfoices.Name = "gridViewInfoices";
            this.gridViewInfoices.OptionsBehavior.Editable = false;
            this.gridViewInfoices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn19,
            this.colSERI1,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.colEXPLANATION1,
            this.gridColumn20,
            this.gridColumn18});
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Önem";
            this.gridColumn9.FieldName = "IMPORTANCE";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 0;
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Durum";
            this.gridColumn10.FieldName = "STATUS";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 1;
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Sipariş No";
            this.gridColumn11.FieldName = "ORDERNUMBER";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 2;
            this.gridColumn11.Name = "gridColumn11";
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Tarih";
            this.gridColumn19.FieldName = "DATE";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 3;
            this.gridColumn19.Name = "gridColumn19";
            // 
            // colSERI1
            // 
            this.colSERI1.Caption = "Seri";
            this.colSERI1.FieldName = "SERI";
            this.colSERI1.Visible = true;
            this.colSERI1.VisibleIndex = 4;
            this.colSERI1.Name = "colSERI1";
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Belge No";
            this.gridColumn12.FieldName = "DOCUMENTNUMBER";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 5;
            this.gridColumn12.Name = "gridColumn12";
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Alıcı";
            this.gridColumn13.FieldName = "RECEIVERNAME";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 6;
            this.gridColumn13.Name = "gridColumn13";
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "KDV";
            this.gridColumn14.FieldName = "TOTALTAX";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 7;
            this.gridColumn14.Name = "gridColumn14";
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Tutar";
            this.gridColumn15.FieldName = "AMOUNT";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 8;
            this.gridColumn15.Name = "gridColumn15";
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "KDV Hariç";
            this.gridColumn16.FieldName = "TAXEXAMOUNT";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 9;
            this.gridColumn16.Name = "gridColumn16";
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Basım";
            this.gridColumn17.FieldName = "PUBLISHED";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 10;
            this.gridColumn17.Name = "gridColumn17";
            // 
            // colEXPLANATION1
            // 
            this.colEXPLANATION1.Caption = "Açıklama";
            this.colEXPLANATION1.FieldName = "EXPLANATION";
            this.colEXPLANATION1.Visible = true;
            this.colEXPLANATION1.VisibleIndex = 11;
            this.colEXPLANATION1.Name = "colEXPLANATION1";
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Tür";
            this.gridColumn20.FieldName = "TRCODE";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 12;
            this.gridColumn20.Name = "gridColumn20";
            // 
            // gridColumn18
            // 
            this.gridColumn18.Name = "gridColumn18";
            // 
            // gridControl4
            // 
            this.gridControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl4.MainView = this.gridViewCariHareket;
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.DataSource = this.bindingSource1;
            this.gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCariHareket});
            // 
            // gridViewCariHareket
            // 
            this.gridViewCariHareket.GridControl = this.gridControl4;
            this.gridViewCariHareket.Name = "gridViewCariHareket";
            this.gridViewCariHareket.OptionsBehavior.Editable = false;
            this.gridViewCariHareket.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTarih,
            this.colFisNo,
            this.colFisTuru,
            this.colAciklama1,
            this.colBorc,
            this.colAlacak,
            this.colBakiye});
            // 
            // colTarih
            // 
            this.colTarih.Caption = "Tarih";
            this.colTarih.FieldName = "Tarih";
            this.colTarih.Visible = true;
            this.colTarih.VisibleIndex = 0;
            this.colTarih.Name = "colTarih";
            // 
            // colFisNo
            // 
            this.colFisNo.Caption = "Fiş No";
            this.colFisNo.FieldName = "FisNo";
            this.colFisNo.Visible = true;
            this.colFisNo.VisibleIndex = 1;
            this.colFisNo.Name = "colFisNo";
            // 
            // colFisTuru
            // 
            this.colFisTuru.Caption = "Fiş Türü";
            this.colFisTuru.FieldName = "FisTuru";
            this.colFisTuru.Visible = true;
            this.colFisTuru.VisibleIndex = 2;
            this.colFisTuru.Name = "colFisTuru";
            // 
            // colAciklama1
            // 
            this.colAciklama1.Caption = "Açıklama";
            this.colAciklama1.FieldName = "Aciklama";
            this.colAciklama1.Visible = true;
            this.colAciklama1.VisibleIndex = 3;
            this.colAciklama1.Name = "colAciklama1";
            // 
            // colBorc
            // 
            this.colBorc.Caption = "Borç";
            this.colBorc.FieldName = "Borc";
            this.colBorc.Visible = true;
            this.colBorc.VisibleIndex = 4;
            this.colBorc.Name = "colBorc";
            // 
            // colAlacak
            // 
            this.colAlacak.Caption = "Alacak";
            this.colAlacak.FieldName = "Alacak";
            this.colAlacak.Visible = true;
            this.colAlacak.VisibleIndex = 5;
            this.colAlacak.Name = "colAlacak";
            // 
            // colBakiye
            // 
            this.colBakiye.Caption = "Bakiye";
            this.colBakiye.FieldName = "Bakiye";
            this.colBakiye.Visible = true;
            this.colBakiye.VisibleIndex = 6;
            this.colBakiye.Name = "colBakiye";
            // 
            // gridControlDovizli
            // 
            this.gridControlDovizli.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDovizli.MainView = this.gridViewDovizli;
            this.gridControlDovizli.Name = "gridControlDovizli";
            this.gridControlDovizli.DataSource = this.bindingSource1;
            this.gridControlDovizli.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDovizli});
            // 
            // gridViewDovizli
            // 
            this.gridViewDovizli.GridControl = this.gridControlDovizli;
            this.gridViewDovizli.Name = "gridViewDovizli";
            this.gridViewDovizli.OptionsBehavior.Editable = false;
            this.gridViewDovizli.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32,
            this.gridColumn33,
            this.colDöviz,
            this.colKur,
            this.colDovizBorc,
            this.colDovizAlacak,
            this.colDovizBakiye,
            this.gridColumn34,
            this.gridColumn35,
            this.gridColumn36});
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "Tarih";
            this.gridColumn30.FieldName = "Tarih";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 0;
            this.gridColumn30.Name = "gridColumn30";
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "Fiş No";
            this.gridColumn31.FieldName = "FisNo";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 1;
            this.gridColumn31.Name = "gridColumn31";
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "Fiş Türü";
            this.gridColumn32.FieldName = "FisTuru";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 2;
            this.gridColumn32.Name = "gridColumn32";
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "Açıklama";
            this.gridColumn33.FieldName = "Aciklama";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 3;
            this.gridColumn33.Name = "gridColumn33";
            // 
            // colDöviz
            // 
            this.colDöviz.Caption = "Döviz";
            this.colDöviz.FieldName = "Döviz";
            this.colDöviz.Visible = true;
            this.colDöviz.VisibleIndex = 4;
            this.colDöviz.Name = "colDöviz";
            // 
            // colKur
            // 
            this.colKur.Caption = "Kur";
            this.colKur.FieldName = "Kur";
            this.colKur.Visible = true;
            this.colKur.VisibleIndex = 5;
            this.colKur.Name = "colKur";
            // 
            // colDovizBorc
            // 
            this.colDovizBorc.Caption = "Döviz Borç";
            this.colDovizBorc.FieldName = "DovizBorc";
            this.colDovizBorc.Visible = true;
            this.colDovizBorc.VisibleIndex = 6;
            this.colDovizBorc.Name = "colDovizBorc";
            // 
            // colDovizAlacak
            // 
            this.colDovizAlacak.Caption = "Döviz Alacak";
            this.colDovizAlacak.FieldName = "DovizAlacak";
            this.colDovizAlacak.Visible = true;
            this.colDovizAlacak.VisibleIndex = 7;
            this.colDovizAlacak.Name = "colDovizAlacak";
            // 
            // colDovizBakiye
            // 
            this.colDovizBakiye.Caption = "Döviz Bakiye";
            this.colDovizBakiye.FieldName = "DovizBakiye";
            this.colDovizBakiye.Visible = true;
            this.colDovizBakiye.VisibleIndex = 8;
            this.colDovizBakiye.Name = "colDovizBakiye";
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "Borç";
            this.gridColumn34.FieldName = "Borc";
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 9;
            this.gridColumn34.Name = "gridColumn34";
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "Alacak";
            this.gridColumn35.FieldName = "Alacak";
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 10;
            this.gridColumn35.Name = "gridColumn35";
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "Bakiye";
            this.gridColumn36.FieldName = "Bakiye";
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 11;
            this.gridColumn36.Name = "gridColumn36";
            // 
            // gridCek
            // 
            this.gridCek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCek.MainView = this.gridView3;
            this.gridCek.Name = "gridCek";
            this.gridCek.DataSource = this.cEKFICHELINESBindingSource;
            this.gridCek.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.gridCek;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDATE,
            this.colTRCODES,
            this.colBANKID,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29});
            // 
            // colDATE
            // 
            this.colDATE.Caption = "Tarih";
            this.colDATE.FieldName = "DATE";
            this.colDATE.Visible = true;
            this.colDATE.VisibleIndex = 0;
            this.colDATE.Name = "colDATE";
            // 
            // colTRCODES
            // 
            this.colTRCODES.Caption = "Tür";
            this.colTRCODES.FieldName = "TRCODES";
            this.colTRCODES.Visible = true;
            this.colTRCODES.VisibleIndex = 1;
            this.colTRCODES.Name = "colTRCODES";
            // 
            // colBANKID
            // 
            this.colBANKID.Caption = "Banka";
            this.colBANKID.FieldName = "BANKID";
            this.colBANKID.Visible = true;
            this.colBANKID.VisibleIndex = 2;
            this.colBANKID.Name = "colBANKID";
            // 
            // gridColumn26
            // 
            this.gridColumn26.Name = "gridColumn26";
            // 
            // gridColumn27
            // 
            this.gridColumn27.Name = "gridColumn27";
            // 
            // gridColumn28
            // 
            this.gridColumn28.Name = "gridColumn28";
            // 
            // gridColumn29
            // 
            this.gridColumn29.Name = "gridColumn29";
            // 
            // gridBanka
            // 
            this.gridBanka.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBanka.MainView = this.gridView2;
            this.gridBanka.Name = "gridBanka";
            this.gridBanka.DataSource = this.bANKLINESBindingSource;
            this.gridBanka.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridBanka;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFICHENO,
            this.colTRCODEMODELS,
            this.colCURRENCYRATE1,
            this.colCURRENCYPRICE1,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25});
            // 
            // colFICHENO
            // 
            this.colFICHENO.Caption = "Fiş No";
            this.colFICHENO.FieldName = "FICHENO";
            this.colFICHENO.Visible = true;
            this.colFICHENO.VisibleIndex = 0;
            this.colFICHENO.Name = "colFICHENO";
            // 
            // colTRCODEMODELS
            // 
            this.colTRCODEMODELS.Caption = "İşlem";
            this.colTRCODEMODELS.FieldName = "TRCODEMODELS";
            this.colTRCODEMODELS.Visible = true;
            this.colTRCODEMODELS.VisibleIndex = 1;
            this.colTRCODEMODELS.Name = "colTRCODEMODELS";
            // 
            // colCURRENCYRATE1
            // 
            this.colCURRENCYRATE1.Caption = "Kur";
            this.colCURRENCYRATE1.FieldName = "CURRENCYRATE";
            this.colCURRENCYRATE1.Visible = true;
            this.colCURRENCYRATE1.VisibleIndex = 2;
            this.colCURRENCYRATE1.Name = "colCURRENCYRATE1";
            // 
            // colCURRENCYPRICE1
            // 
            this.colCURRENCYPRICE1.Caption = "Döviz Tutar";
            this.colCURRENCYPRICE1.FieldName = "CURRENCYPRICE";
            this.colCURRENCYPRICE1.Visible = true;
            this.colCURRENCYPRICE1.VisibleIndex = 3;
            this.colCURRENCYPRICE1.Name = "colCURRENCYPRICE1";
            // 
            // gridColumn21
            // 
            this.gridColumn21.Name = "gridColumn21";
            // 
            // gridColumn22
            // 
            this.gridColumn22.Name = "gridColumn22";
            // 
            // gridColumn23
            // 
            this.gridColumn23.Name = "gridColumn23";
            // 
            // gridColumn24
            // 
            this.gridColumn24.Name = "gridColumn24";
            // 
            // gridColumn25
            // 
            this.gridColumn25.Name = "gridColumn25";
            // 
            // gridSafe
            // 
            this.gridSafe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSafe.MainView = this.gridView1;
            this.gridSafe.Name = "gridSafe";
            this.gridSafe.DataSource = this.sAFELINESBindingSource;
            this.gridSafe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridSafe;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCARDNAME,
            this.colEX11,
            this.colAMOUNT1,
            this.colAGREEMENTID,
            this.colCURRENCYID1,
            this.gridColumn37,
            this.gridColumn38,
            this.gridColumn39});
            // 
            // colCARDNAME
            // 
            this.colCARDNAME.Caption = "Cari";
            this.colCARDNAME.FieldName = "CARDNAME";
            this.colCARDNAME.Visible = true;
            this.colCARDNAME.VisibleIndex = 0;
            this.colCARDNAME.Name = "colCARDNAME";
            // 
            // colEX11
            // 
            this.colEX11.Caption = "Açıklama";
            this.colEX11.FieldName = "EX1";
            this.colEX11.Visible = true;
            this.colEX11.VisibleIndex = 1;
            this.colEX11.Name = "colEX11";
            // 
            // colAMOUNT1
            // 
            this.colAMOUNT1.Caption = "Tutar";
            this.colAMOUNT1.FieldName = "AMOUNT";
            this.colAMOUNT1.Visible = true;
            this.colAMOUNT1.VisibleIndex = 2;
            this.colAMOUNT1.Name = "colAMOUNT1";
            // 
            // colAGREEMENTID
            // 
            this.colAGREEMENTID.Caption = "Bağlantı";
            this.colAGREEMENTID.FieldName = "AGREEMENTID";
            this.colAGREEMENTID.Visible = true;
            this.colAGREEMENTID.VisibleIndex = 3;
            this.colAGREEMENTID.Name = "colAGREEMENTID";
            // 
            // colCURRENCYID1
            // 
            this.colCURRENCYID1.Caption = "Döviz";
            this.colCURRENCYID1.FieldName = "CURRENCYID";
            this.colCURRENCYID1.Visible = true;
            this.colCURRENCYID1.VisibleIndex = 4;
            this.colCURRENCYID1.Name = "colCURRENCYID1";
            // 
            // gridColumn37
            // 
            this.gridColumn37.Name = "gridColumn37";
            // 
            // gridColumn38
            // 
            this.gridColumn38.Name = "gridColumn38";
            // 
            // gridColumn39
            // 
            this.gridColumn39.Name = "gridColumn39";
            // 
            // grid_ayarlar
            // 
            this.grid_ayarlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_ayarlar.MainView = this.gridViewAyarlar;
            this.grid_ayarlar.Name = "grid_ayarlar";
            this.grid_ayarlar.DataSource = this.bindingSourceDebits;
            this.grid_ayarlar.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.grid_ayarlar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAyarlar});
            // 
            // gridViewAyarlar
            // 
            this.gridViewAyarlar.GridControl = this.grid_ayarlar;
            this.gridViewAyarlar.Name = "gridViewAyarlar";
            this.gridViewAyarlar.OptionsBehavior.Editable = false;
            this.gridViewAyarlar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.kodColumn,
            this.gridColumnFiyatlar,
            this.gridD});
            // 
            // kodColumn
            // 
            this.kodColumn.Caption = "Kod";
            this.kodColumn.FieldName = "StockName";
            this.kodColumn.Visible = true;
            this.kodColumn.VisibleIndex = 0;
            this.kodColumn.Name = "kodColumn";
            // 
            // gridColumnFiyatlar
            // 
            this.gridColumnFiyatlar.Caption = "Bakiye";
            this.gridColumnFiyatlar.FieldName = "amount";
            this.gridColumnFiyatlar.Visible = true;
            this.gridColumnFiyatlar.VisibleIndex = 1;
            this.gridColumnFiyatlar.Name = "gridColumnFiyatlar";
            this.gridColumnFiyatlar.ColumnEdit = this.repositoryItemTextEdit1;
            // 
            // gridD
            // 
            this.gridD.Caption = "Tür";
            this.gridD.FieldName = "typeofStock";
            this.gridD.Visible = true;
            this.gridD.VisibleIndex = 2;
            this.gridD.Name = "gridD";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridViewVoucherDetail;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.DataSource = this.vOUCHERLINESBindingSource;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVoucherDetail});
            // 
            // gridViewVoucherDetail
            // 
            this.gridViewVoucherDetail.GridControl = this.gridControl1;
            this.gridViewVoucherDetail.Name = "gridViewVoucherDetail";
            this.gridViewVoucherDetail.OptionsBehavior.Editable = false;
            this.gridViewVoucherDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCARDID,
            this.colVOUCHERTYPE,
            this.colORDERNO,
            this.colFULNESS,
            this.colSERINO,
            this.colMAINSTOKID,
            this.colDEBTTYPE,
            this.colQUANTITY,
            this.colUNIT,
            this.colPRICE,
            this.colCURRENCYID,
            this.colTAXAMOUNT,
            this.colTAXPER,
            this.colTAXINCLUDEDAMOUNT,
            this.colCLOSEDPARCEL,
            this.colCLOSED,
            this.colTAXABLEAMOUNT,
            this.colEx1,
            this.colMAINSTOCK,
            this.colCARDS,
            this.colVOUCHER,
            this.colVOUCHER1,
            this.colVOUCHER2,
            this.colCARDS1,
            this.colCARDS2,
            this.colMAINSTOCK1,
            this.gridColumn40,
            this.gridColumn41,
            this.gridColumn42,
            this.gridColumn43,
            this.gridColumn44,
            this.gridColumn45,
            this.gridColumn46,
            this.gridColumn47,
            this.gridColumn48,
            this.gridColumn49,
            this.gridColumn50,
            this.gridColumn51,
            this.gridColumn52,
            this.gridColumn53,
            this.gridColumn54,
            this.gridColumn55,
            this.gridColumn56,
            this.gridColumn57,
            this.gridColumn58,
            this.gridColumn59});
            // 
            // colCARDID
            // 
            this.colCARDID.Caption = "Cari";
            this.colCARDID.FieldName = "CARDID";
            this.colCARDID.Visible = true;
            this.colCARDID.VisibleIndex = 0;
            this.colCARDID.Name = "colCARDID";
            // 
            // colVOUCHERTYPE
            // 
            this.colVOUCHERTYPE.Caption = "İrsaliye Tipi";
            this.colVOUCHERTYPE.FieldName = "VOUCHERTYPE";
            this.colVOUCHERTYPE.Visible = true;
            this.colVOUCHERTYPE.VisibleIndex = 1;
            this.colVOUCHERTYPE.Name = "colVOUCHERTYPE";
            // 
            // colORDERNO
            // 
            this.colORDERNO.Caption = "Sipariş No";
            this.colORDERNO.FieldName = "ORDERNO";
            this.colORDERNO.Visible = true;
            this.colORDERNO.VisibleIndex = 2;
            this.colORDERNO.Name = "colORDERNO";
            // 
            // colFULNESS
            // 
            this.colFULNESS.Caption = "Doluluk";
            this.colFULNESS.FieldName = "FULNESS";
            this.colFULNESS.Visible = true;
            this.colFULNESS.VisibleIndex = 3;
            this.colFULNESS.Name = "colFULNESS";
            // 
            // colSERINO
            // 
            this.colSERINO.Caption = "Seri No";
            this.colSERINO.FieldName = "SERINO";
            this.colSERINO.Visible = true;
            this.colSERINO.VisibleIndex = 4;
            this.colSERINO.Name = "colSERINO";
            // 
            // colMAINSTOKID
            // 
            this.colMAINSTOKID.Caption = "Stok";
            this.colMAINSTOKID.FieldName = "MAINSTOKID";
            this.colMAINSTOKID.Visible = true;
            this.colMAINSTOKID.VisibleIndex = 5;
            this.colMAINSTOKID.Name = "colMAINSTOKID";
            // 
            // colDEBTTYPE
            // 
            this.colDEBTTYPE.Caption = "Borç Tipi";
            this.colDEBTTYPE.FieldName = "DEBTTYPE";
            this.colDEBTTYPE.Visible = true;
            this.colDEBTTYPE.VisibleIndex = 6;
            this.colDEBTTYPE.Name = "colDEBTTYPE";
            // 
            // colQUANTITY
            // 
            this.colQUANTITY.Caption = "Miktar";
            this.colQUANTITY.FieldName = "QUANTITY";
            this.colQUANTITY.Visible = true;
            this.colQUANTITY.VisibleIndex = 7;
            this.colQUANTITY.Name = "colQUANTITY";
            // 
            // colUNIT
            // 
            this.colUNIT.Caption = "Birim";
            this.colUNIT.FieldName = "UNIT";
            this.colUNIT.Visible = true;
            this.colUNIT.VisibleIndex = 8;
            this.colUNIT.Name = "colUNIT";
            // 
            // colPRICE
            // 
            this.colPRICE.Caption = "Fiyat";
            this.colPRICE.FieldName = "PRICE";
            this.colPRICE.Visible = true;
            this.colPRICE.VisibleIndex = 9;
            this.colPRICE.Name = "colPRICE";
            // 
            // colCURRENCYID
            // 
            this.colCURRENCYID.Caption = "Döviz";
            this.colCURRENCYID.FieldName = "CURRENCYID";
            this.colCURRENCYID.Visible = true;
            this.colCURRENCYID.VisibleIndex = 10;
            this.colCURRENCYID.Name = "colCURRENCYID";
            // 
            // colTAXAMOUNT
            // 
            this.colTAXAMOUNT.Caption = "KDV Tutar";
            this.colTAXAMOUNT.FieldName = "TAXAMOUNT";
            this.colTAXAMOUNT.Visible = true;
            this.colTAXAMOUNT.VisibleIndex = 11;
            this.colTAXAMOUNT.Name = "colTAXAMOUNT";
            // 
            // colTAXPER
            // 
            this.colTAXPER.Caption = "KDV %";
            this.colTAXPER.FieldName = "TAXPER";
            this.colTAXPER.Visible = true;
            this.colTAXPER.VisibleIndex = 12;
            this.colTAXPER.Name = "colTAXPER";
            // 
            // colTAXINCLUDEDAMOUNT
            // 
            this.colTAXINCLUDEDAMOUNT.Caption = "KDV Dahil";
            this.colTAXINCLUDEDAMOUNT.FieldName = "TAXINCLUDEDAMOUNT";
            this.colTAXINCLUDEDAMOUNT.Visible = true;
            this.colTAXINCLUDEDAMOUNT.VisibleIndex = 13;
            this.colTAXINCLUDEDAMOUNT.Name = "colTAXINCLUDEDAMOUNT";
            // 
            // colCLOSEDPARCEL
            // 
            this.colCLOSEDPARCEL.Caption = "Kapanan";
            this.colCLOSEDPARCEL.FieldName = "CLOSEDPARCEL";
            this.colCLOSEDPARCEL.Visible = true;
            this.colCLOSEDPARCEL.VisibleIndex = 14;
            this.colCLOSEDPARCEL.Name = "colCLOSEDPARCEL";
            // 
            // colCLOSED
            // 
            this.colCLOSED.Caption = "Kapandı";
            this.colCLOSED.FieldName = "CLOSED";
            this.colCLOSED.Visible = true;
            this.colCLOSED.VisibleIndex = 15;
            this.colCLOSED.Name = "colCLOSED";
            // 
            // colTAXABLEAMOUNT
            // 
            this.colTAXABLEAMOUNT.Caption = "Matrah";
            this.colTAXABLEAMOUNT.FieldName = "TAXABLEAMOUNT";
            this.colTAXABLEAMOUNT.Visible = true;
            this.colTAXABLEAMOUNT.VisibleIndex = 16;
            this.colTAXABLEAMOUNT.Name = "colTAXABLEAMOUNT";
            // 
            // colEx1
            // 
            this.colEx1.Caption = "Açıklama";
            this.colEx1.FieldName = "Ex1";
            this.colEx1.Visible = true;
            this.colEx1.VisibleIndex = 17;
            this.colEx1.Name = "colEx1";
            // 
            // colMAINSTOCK
            // 
            this.colMAINSTOCK.Caption = "Stok";
            this.colMAINSTOCK.FieldName = "MAINSTOCK";
            this.colMAINSTOCK.Visible = true;
            this.colMAINSTOCK.VisibleIndex = 18;
            this.colMAINSTOCK.Name = "colMAINSTOCK";
            // 
            // colCARDS
            // 
            this.colCARDS.Caption = "Cari";
            this.colCARDS.FieldName = "CARDS";
            this.colCARDS.Visible = true;
            this.colCARDS.VisibleIndex = 19;
            this.colCARDS.Name = "colCARDS";
            // 
            // colVOUCHER
            // 
            this.colVOUCHER.Caption = "İrsaliye";
            this.colVOUCHER.FieldName = "VOUCHER";
            this.colVOUCHER.Visible = true;
            this.colVOUCHER.VisibleIndex = 20;
            this.colVOUCHER.Name = "colVOUCHER";
            // 
            // colVOUCHER1
            // 
            this.colVOUCHER1.Name = "colVOUCHER1";
            // 
            // colVOUCHER2
            // 
            this.colVOUCHER2.Name = "colVOUCHER2";
            // 
            // colCARDS1
            // 
            this.colCARDS1.Name = "colCARDS1";
            // 
            // colCARDS2
            // 
            this.colCARDS2.Name = "colCARDS2";
            // 
            // colMAINSTOCK1
            // 
            this.colMAINSTOCK1.Name = "colMAINSTOCK1";
            // 
            // gridColumn40
            // 
            this.gridColumn40.Name = "gridColumn40";
            // 
            // gridColumn41
            // 
            this.gridColumn41.Name = "gridColumn41";
            // 
            // gridColumn42
            // 
            this.gridColumn42.Name = "gridColumn42";
            // 
            // gridColumn43
            // 
            this.gridColumn43.Name = "gridColumn43";
            // 
            // gridColumn44
            // 
            this.gridColumn44.Name = "gridColumn44";
            // 
            // gridColumn45
            // 
            this.gridColumn45.Name = "gridColumn45";
            // 
            // gridColumn46
            // 
            this.gridColumn46.Name = "gridColumn46";
            // 
            // gridColumn47
            // 
            this.gridColumn47.Name = "gridColumn47";
            // 
            // gridColumn48
            // 
            this.gridColumn48.Name = "gridColumn48";
            // 
            // gridColumn49
            // 
            this.gridColumn49.Name = "gridColumn49";
            // 
            // gridColumn50
            // 
            this.gridColumn50.Name = "gridColumn50";
            // 
            // gridColumn51
            // 
            this.gridColumn51.Name = "gridColumn51";
            // 
            // gridColumn52
            // 
            this.gridColumn52.Name = "gridColumn52";
            // 
            // gridColumn53
            // 
            this.gridColumn53.Name = "gridColumn53";
            // 
            // gridColumn54
            // 
            this.gridColumn54.Name = "gridColumn54";
            // 
            // gridColumn55
            // 
            this.gridColumn55.Name = "gridColumn55";
            // 
            // gridColumn56
            // 
            this.gridColumn56.Name = "gridColumn56";
            // 
            // gridColumn57
            // 
            this.gridColumn57.Name = "gridColumn57";
            // 
            // gridColumn58
            // 
            this.gridColumn58.Name = "gridColumn58";
            // 
            // gridColumn59
            // 
            this.gridColumn59.Name = "gridColumn59";
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.MainView = this.gridView4;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.gridControl2;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsBehavior.Editable = false;
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTRCODE2,
            this.gridColumn60,
            this.gridColumn61,
            this.gridColumn62,
            this.gridColumn63,
            this.gridColumn64,
            this.gridColumn65,
            this.gridColumn66,
            this.gridColumn67,
            this.gridColumn68});
            // 
            // colTRCODE2
            // 
            this.colTRCODE2.Caption = "Tür";
            this.colTRCODE2.FieldName = "TRCODE";
            this.colTRCODE2.Visible = true;
            this.colTRCODE2.VisibleIndex = 0;
            this.colTRCODE2.Name = "colTRCODE2";
            // 
            // gridColumn60
            // 
            this.gridColumn60.Name = "gridColumn60";
            // 
            // gridColumn61
            // 
            this.gridColumn61.Name = "gridColumn61";
            // 
            // gridColumn62
            // 
            this.gridColumn62.Name = "gridColumn62";
            // 
            // gridColumn63
            // 
            this.gridColumn63.Name = "gridColumn63";
            // 
            // gridColumn64
            // 
            this.gridColumn64.Name = "gridColumn64";
            // 
            // gridColumn65
            // 
            this.gridColumn65.Name = "gridColumn65";
            // 
            // gridColumn66
            // 
            this.gridColumn66.Name = "gridColumn66";
            // 
            // gridColumn67
            // 
            this.gridColumn67.Name = "gridColumn67";
            // 
            // gridColumn68
            // 
            this.gridColumn68.Name = "gridColumn68";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // searchLookUpEdit2View
            // 
            this.searchLookUpEdit2View.Name = "searchLookUpEdit2View";
            this.searchLookUpEdit2View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNAME,
            this.colVGN,
            this.colTCN,
            this.colTELEFON,
            this.colACIKLAMA});
            // 
            // colNAME
            // 
            this.colNAME.Caption = "Ünvan";
            this.colNAME.FieldName = "NAME";
            this.colNAME.Visible = true;
            this.colNAME.VisibleIndex = 0;
            this.colNAME.Name = "colNAME";
            // 
            // colVGN
            // 
            this.colVGN.Caption = "Vergi No";
            this.colVGN.FieldName = "VGN";
            this.colVGN.Visible = true;
            this.colVGN.VisibleIndex = 1;
            this.colVGN.Name = "colVGN";
            // 
            // colTCN
            // 
            this.colTCN.Caption = "TC No";
            this.colTCN.FieldName = "TCN";
            this.colTCN.Visible = true;
            this.colTCN.VisibleIndex = 2;
            this.colTCN.Name = "colTCN";
            // 
            // colTELEFON
            // 
            this.colTELEFON.Caption = "Telefon";
            this.colTELEFON.FieldName = "TELEFON";
            this.colTELEFON.Visible = true;
            this.colTELEFON.VisibleIndex = 3;
            this.colTELEFON.Name = "colTELEFON";
            // 
            // colACIKLAMA
            // 
            this.colACIKLAMA.Caption = "Açıklama";
            this.colACIKLAMA.FieldName = "ACIKLAMA";
            this.colACIKLAMA.Visible = true;
            this.colACIKLAMA.VisibleIndex = 4;
            this.colACIKLAMA.Name = "colACIKLAMA";
            this.fICHESBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.FICHES);
            this.vOUCHERBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.VOUCHER);
            this.InvoiceBinding.DataSource = typeof(RalreMex.Data.Model.Model.INVOICE);
            this.sAFELINESBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.SAFELINES);
            this.bANKLINESBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.BANKLINES);
            this.cEKFICHELINESBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.CEKFICHELINES);
            this.vOUCHERLINESBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.VOUCHERLINES);
            this.cARDGROUPBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.CARDGROUP);
            this.bindingSource1.DataSource = typeof(RalreMex.Data.Model.Model.CustomClass.Cari_Hareket_Rapor_Class);
            this.bindingSourceDebits.DataSource = typeof(RalreMex.Data.Model.Model.CustomClass.DebitModel);
            this.backgroundWorkerLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerLoad_DoWork);
            this.backgroundWorkerLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerLoad_RunWorkerCompleted);
            this.backgroundWorkerGet.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerGet_DoWork);
            this.backgroundWorkerGet.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerGet_RunWorkerCompleted);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.progressPanel1.Caption = "Yükleniyor";
            this.progressPanel1.Description = "Lütfen Bekleyin...";
            this.progressPanel1.Location = new System.Drawing.Point(520, 300);
            this.progressPanel1.Size = new System.Drawing.Size(250, 70);
            this.progressPanel1.Visible = false;
            this.progressPanel1.Name = "progressPanel1";
            // 
            // CariHareket
            // 
            this.ClientSize = new System.Drawing.Size(1300, 700);
            this.Controls.Add(this.progressPanel1);
            this.Controls.Add(this.tabPane1);
            this.Controls.Add(this.panelControl1);
            this.Name = "CariHareket";
            this.Text = "Cari Hareket Raporu";
            this.Load += new System.EventHandler(this.CariHareket_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fICHESBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVoucher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVoucher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vOUCHERBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InvoiceBinding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFatura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sAFELINESBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCariHareket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bANKLINESBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cEKFICHELINESBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_ayarlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAyarlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDovizli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDovizli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBanka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSafe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookCards.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookCardG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cARDGROUPBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDebits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vOUCHERLINESBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVoucherDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.tabNavigationPage1.ResumeLayout(false);
            this.groupControl1.ResumeLayout(false);
            this.tabNavigationPage2.ResumeLayout(false);
            this.panelControl1.ResumeLayout(false);
            this.panelControl5.ResumeLayout(false);
            this.panelControl2.ResumeLayout(false);
            this.tabNavigationPage3.ResumeLayout(false);
            this.tabNavigationPage4.ResumeLayout(false);
            this.tabNavigationPage5.ResumeLayout(false);
            this.tabNavigationPage6.ResumeLayout(false);
            this.tabNavigationPage7.ResumeLayout(false);
            this.tabNavigationPage8.ResumeLayout(false);
            this.groupControl2.ResumeLayout(false);
            this.groupControl3.ResumeLayout(false);
            this.groupControl4.ResumeLayout(false);
            this.groupControl5.ResumeLayout(false);
            this.groupControl6.ResumeLayout(false);
            this.groupControl7.ResumeLayout(false);
            this.groupControl8.ResumeLayout(false);
            this.groupControl9.ResumeLayout(false);
            this.groupControl10.ResumeLayout(false);
            this.groupControl11.ResumeLayout(false);
            this.groupControl12.ResumeLayout(false);
            this.tabPane2.ResumeLayout(false);
            this.tabNavigationPage10.ResumeLayout(false);
            this.tabNavigationPage11.ResumeLayout(false);
            this.groupControl13.ResumeLayout(false);
            this.panelControl3.ResumeLayout(false);
            this.panelControl4.ResumeLayout(false);
            this.tabVoucherLines.ResumeLayout(false);
            this.tabNavigationPage9.ResumeLayout(false);
            this.groupControl14.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
