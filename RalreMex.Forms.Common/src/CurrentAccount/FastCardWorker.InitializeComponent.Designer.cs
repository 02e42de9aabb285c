namespace RalreMex.Forms.Common.CurrentAccount
{
    partial class FastCardWorker
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.popupMenu2 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDate1 = new DevExpress.XtraEditors.DateEdit();
            this.txtDate2 = new DevExpress.XtraEditors.DateEdit();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.btnReport = new DevExpress.XtraEditors.SimpleButton();
            this.btnDetayliCariExtre = new DevExpress.XtraEditors.SimpleButton();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFisNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFisTuru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBorc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlacak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBakiye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDoviz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDovizBakiye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colORDERDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDOCUMENTNUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMAINSTOCK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQUANTITY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIMPORTANCE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPUBLISHED = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPAYSTATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.tabPane1.SuspendLayout();
            this.tabNavigationPage1.SuspendLayout();
            this.tabNavigationPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem10,
            this.barButtonItem5});
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Text = "Cari İşlemler";
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.Text = "Hareket";
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem10);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem5);
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "Sil";
            this.barButtonItem10.Name = "barButtonItem10";
            this.barButtonItem10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem10_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Yazdır";
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem6});
            // 
            // popupMenu2
            // 
            this.popupMenu2.Name = "popupMenu2";
            this.popupMenu2.ItemLinks.Add(this.barButtonItem6);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "İrsaliyeye Çevir";
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            this.panelControl1.Controls.Add(this.buttonEdit1);
            this.panelControl1.Controls.Add(this.txtDate1);
            this.panelControl1.Controls.Add(this.txtDate2);
            this.panelControl1.Controls.Add(this.btnFind);
            this.panelControl1.Controls.Add(this.btnReport);
            this.panelControl1.Controls.Add(this.btnDetayliCariExtre);
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Size = new System.Drawing.Size(1100, 44);
            this.panelControl1.Name = "panelControl1";
            // 
            // buttonEdit1
            // 
            this.buttonEdit1.Location = new System.Drawing.Point(8, 11);
            this.buttonEdit1.Size = new System.Drawing.Size(300, 22);
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.NullValuePrompt = "Cari Seçiniz";
            this.buttonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick);
            // 
            // txtDate1
            // 
            this.txtDate1.Location = new System.Drawing.Point(316, 11);
            this.txtDate1.Size = new System.Drawing.Size(110, 22);
            this.txtDate1.Name = "txtDate1";
            // 
            // txtDate2
            // 
            this.txtDate2.Location = new System.Drawing.Point(432, 11);
            this.txtDate2.Size = new System.Drawing.Size(110, 22);
            this.txtDate2.Name = "txtDate2";
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(550, 6);
            this.btnFind.Size = new System.Drawing.Size(90, 32);
            this.btnFind.Text = "Getir";
            this.btnFind.Name = "btnFind";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click_1);
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(646, 6);
            this.btnReport.Size = new System.Drawing.Size(130, 32);
            this.btnReport.Text = "Cari Ekstre";
            this.btnReport.Name = "btnReport";
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnDetayliCariExtre
            // 
            this.btnDetayliCariExtre.Location = new System.Drawing.Point(782, 6);
            this.btnDetayliCariExtre.Size = new System.Drawing.Size(150, 32);
            this.btnDetayliCariExtre.Text = "Detaylı Cari Ekstre";
            this.btnDetayliCariExtre.Name = "btnDetayliCariExtre";
            this.btnDetayliCariExtre.Click += new System.EventHandler(this.btnDetayliCariExtre_Click);
            this.tabPane1.Controls.Add(this.tabNavigationPage1);
            this.tabPane1.Controls.Add(this.tabNavigationPage2);
            // 
            // tabPane1
            // 
            this.tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage1,
            this.tabNavigationPage2});
            this.tabPane1.SelectedPage = this.tabNavigationPage1;
            this.tabNavigationPage1.Controls.Add(this.gridControl1);
            // 
            // tabNavigationPage1
            // 
            this.tabNavigationPage1.Caption = "Cari Hareket";
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            this.tabNavigationPage2.Controls.Add(this.gridControl2);
            // 
            // tabNavigationPage2
            // 
            this.tabNavigationPage2.Caption = "Açık Siparişler";
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView2;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTarih,
            this.colFisNo,
            this.colFisTuru,
            this.colAciklama,
            this.colBorc,
            this.colAlacak,
            this.colBakiye,
            this.colDoviz,
            this.colDovizBakiye});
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
            // colAciklama
            // 
            this.colAciklama.Caption = "Açıklama";
            this.colAciklama.FieldName = "Aciklama";
            this.colAciklama.Visible = true;
            this.colAciklama.VisibleIndex = 3;
            this.colAciklama.Name = "colAciklama";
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
            // colDoviz
            // 
            this.colDoviz.Caption = "Döviz";
            this.colDoviz.FieldName = "Döviz";
            this.colDoviz.Visible = true;
            this.colDoviz.VisibleIndex = 7;
            this.colDoviz.Name = "colDoviz";
            // 
            // colDovizBakiye
            // 
            this.colDovizBakiye.Caption = "Döviz Bakiye";
            this.colDovizBakiye.FieldName = "DovizBakiye";
            this.colDovizBakiye.Visible = true;
            this.colDovizBakiye.VisibleIndex = 8;
            this.colDovizBakiye.Name = "colDovizBakiye";
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.MainView = this.gridView3;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.gridControl2;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colORDERDATE,
            this.colDOCUMENTNUMBER,
            this.colMAINSTOCK,
            this.colQUANTITY,
            this.colPRICE,
            this.colSTATUS,
            this.colIMPORTANCE,
            this.colPUBLISHED,
            this.colPAYSTATUS});
            // 
            // colORDERDATE
            // 
            this.colORDERDATE.Caption = "Tarih";
            this.colORDERDATE.FieldName = "ORDER.DATE";
            this.colORDERDATE.Visible = true;
            this.colORDERDATE.VisibleIndex = 0;
            this.colORDERDATE.Name = "colORDERDATE";
            // 
            // colDOCUMENTNUMBER
            // 
            this.colDOCUMENTNUMBER.Caption = "Sipariş No";
            this.colDOCUMENTNUMBER.FieldName = "ORDER.DOCUMENTNUMBER";
            this.colDOCUMENTNUMBER.Visible = true;
            this.colDOCUMENTNUMBER.VisibleIndex = 1;
            this.colDOCUMENTNUMBER.Name = "colDOCUMENTNUMBER";
            // 
            // colMAINSTOCK
            // 
            this.colMAINSTOCK.Caption = "Ürün";
            this.colMAINSTOCK.FieldName = "MAINSTOCK";
            this.colMAINSTOCK.Visible = true;
            this.colMAINSTOCK.VisibleIndex = 2;
            this.colMAINSTOCK.Name = "colMAINSTOCK";
            // 
            // colQUANTITY
            // 
            this.colQUANTITY.Caption = "Miktar";
            this.colQUANTITY.FieldName = "QUANTITY";
            this.colQUANTITY.Visible = true;
            this.colQUANTITY.VisibleIndex = 3;
            this.colQUANTITY.Name = "colQUANTITY";
            // 
            // colPRICE
            // 
            this.colPRICE.Caption = "Fiyat";
            this.colPRICE.FieldName = "PRICE";
            this.colPRICE.Visible = true;
            this.colPRICE.VisibleIndex = 4;
            this.colPRICE.Name = "colPRICE";
            // 
            // colSTATUS
            // 
            this.colSTATUS.Caption = "Teslim";
            this.colSTATUS.FieldName = "ORDER.STATUS";
            this.colSTATUS.Visible = true;
            this.colSTATUS.VisibleIndex = 5;
            this.colSTATUS.Name = "colSTATUS";
            // 
            // colIMPORTANCE
            // 
            this.colIMPORTANCE.Caption = "Önem";
            this.colIMPORTANCE.FieldName = "ORDER.IMPORTANCE";
            this.colIMPORTANCE.Visible = true;
            this.colIMPORTANCE.VisibleIndex = 6;
            this.colIMPORTANCE.Name = "colIMPORTANCE";
            // 
            // colPUBLISHED
            // 
            this.colPUBLISHED.Caption = "Basım";
            this.colPUBLISHED.FieldName = "ORDER.PUBLISHED";
            this.colPUBLISHED.Visible = true;
            this.colPUBLISHED.VisibleIndex = 7;
            this.colPUBLISHED.Name = "colPUBLISHED";
            // 
            // colPAYSTATUS
            // 
            this.colPAYSTATUS.Caption = "Ödeme";
            this.colPAYSTATUS.FieldName = "ORDER.PAYSTATUS";
            this.colPAYSTATUS.Visible = true;
            this.colPAYSTATUS.VisibleIndex = 8;
            this.colPAYSTATUS.Name = "colPAYSTATUS";
            this.gridControl2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridControl2_MouseUp);
            this.gridView3.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView3_CustomColumnDisplayText);
            this.gridView3.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView3_RowCellStyle);
            // 
            // FastCardWorker
            // 
            this.ClientSize = new System.Drawing.Size(1100, 650);
            this.Controls.Add(this.tabPane1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "FastCardWorker";
            this.Ribbon = this.ribbonControl1;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cari Hesap Ekstresi";
            this.Load += new System.EventHandler(this.FastCardWorker_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.tabPane1.ResumeLayout(false);
            this.tabNavigationPage1.ResumeLayout(false);
            this.tabNavigationPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.PopupMenu popupMenu2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraEditors.DateEdit txtDate1;
        private DevExpress.XtraEditors.DateEdit txtDate2;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private DevExpress.XtraEditors.SimpleButton btnReport;
        private DevExpress.XtraEditors.SimpleButton btnDetayliCariExtre;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colTarih;
        private DevExpress.XtraGrid.Columns.GridColumn colFisNo;
        private DevExpress.XtraGrid.Columns.GridColumn colFisTuru;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colBorc;
        private DevExpress.XtraGrid.Columns.GridColumn colAlacak;
        private DevExpress.XtraGrid.Columns.GridColumn colBakiye;
        private DevExpress.XtraGrid.Columns.GridColumn colDoviz;
        private DevExpress.XtraGrid.Columns.GridColumn colDovizBakiye;
        private DevExpress.XtraGrid.Columns.GridColumn colORDERDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colDOCUMENTNUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn colMAINSTOCK;
        private DevExpress.XtraGrid.Columns.GridColumn colQUANTITY;
        private DevExpress.XtraGrid.Columns.GridColumn colPRICE;
        private DevExpress.XtraGrid.Columns.GridColumn colSTATUS;
        private DevExpress.XtraGrid.Columns.GridColumn colIMPORTANCE;
        private DevExpress.XtraGrid.Columns.GridColumn colPUBLISHED;
        private DevExpress.XtraGrid.Columns.GridColumn colPAYSTATUS;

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
