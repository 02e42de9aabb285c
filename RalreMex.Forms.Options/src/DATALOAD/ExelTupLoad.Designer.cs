namespace RalreMex.Forms.Options.DATALOAD
{
    partial class ExelTupLoad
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExelTupLoad));
            DevExpress.DataAccess.Excel.FieldInfo fieldInfo1 = new DevExpress.DataAccess.Excel.FieldInfo();
            DevExpress.DataAccess.Excel.FieldInfo fieldInfo2 = new DevExpress.DataAccess.Excel.FieldInfo();
            DevExpress.DataAccess.Excel.FieldInfo fieldInfo3 = new DevExpress.DataAccess.Excel.FieldInfo();
            DevExpress.DataAccess.Excel.FieldInfo fieldInfo4 = new DevExpress.DataAccess.Excel.FieldInfo();
            DevExpress.DataAccess.Excel.FieldInfo fieldInfo5 = new DevExpress.DataAccess.Excel.FieldInfo();
            DevExpress.DataAccess.Excel.FieldInfo fieldInfo6 = new DevExpress.DataAccess.Excel.FieldInfo();
            DevExpress.DataAccess.Excel.FieldInfo fieldInfo7 = new DevExpress.DataAccess.Excel.FieldInfo();
            DevExpress.DataAccess.Excel.FieldInfo fieldInfo8 = new DevExpress.DataAccess.Excel.FieldInfo();
            DevExpress.DataAccess.Excel.FieldInfo fieldInfo9 = new DevExpress.DataAccess.Excel.FieldInfo();
            DevExpress.DataAccess.Excel.FieldInfo fieldInfo10 = new DevExpress.DataAccess.Excel.FieldInfo();
            DevExpress.DataAccess.Excel.FieldInfo fieldInfo11 = new DevExpress.DataAccess.Excel.FieldInfo();
            DevExpress.DataAccess.Excel.FieldInfo fieldInfo12 = new DevExpress.DataAccess.Excel.FieldInfo();
            DevExpress.DataAccess.Excel.FieldInfo fieldInfo13 = new DevExpress.DataAccess.Excel.FieldInfo();
            DevExpress.DataAccess.Excel.FieldInfo fieldInfo14 = new DevExpress.DataAccess.Excel.FieldInfo();
            DevExpress.DataAccess.Excel.FieldInfo fieldInfo15 = new DevExpress.DataAccess.Excel.FieldInfo();
            DevExpress.DataAccess.Excel.FieldInfo fieldInfo16 = new DevExpress.DataAccess.Excel.FieldInfo();
            DevExpress.DataAccess.Excel.FieldInfo fieldInfo17 = new DevExpress.DataAccess.Excel.FieldInfo();
            DevExpress.DataAccess.Excel.FieldInfo fieldInfo18 = new DevExpress.DataAccess.Excel.FieldInfo();
            DevExpress.DataAccess.Excel.FieldInfo fieldInfo19 = new DevExpress.DataAccess.Excel.FieldInfo();
            DevExpress.DataAccess.Excel.FieldInfo fieldInfo20 = new DevExpress.DataAccess.Excel.FieldInfo();
            DevExpress.DataAccess.Excel.FieldInfo fieldInfo21 = new DevExpress.DataAccess.Excel.FieldInfo();
            DevExpress.DataAccess.Excel.FieldInfo fieldInfo22 = new DevExpress.DataAccess.Excel.FieldInfo();
            DevExpress.DataAccess.Excel.FieldInfo fieldInfo23 = new DevExpress.DataAccess.Excel.FieldInfo();
            DevExpress.DataAccess.Excel.FieldInfo fieldInfo24 = new DevExpress.DataAccess.Excel.FieldInfo();
            DevExpress.DataAccess.Excel.FieldInfo fieldInfo25 = new DevExpress.DataAccess.Excel.FieldInfo();
            DevExpress.DataAccess.Excel.FieldInfo fieldInfo26 = new DevExpress.DataAccess.Excel.FieldInfo();
            DevExpress.DataAccess.Excel.FieldInfo fieldInfo27 = new DevExpress.DataAccess.Excel.FieldInfo();
            DevExpress.DataAccess.Excel.FieldInfo fieldInfo28 = new DevExpress.DataAccess.Excel.FieldInfo();
            DevExpress.DataAccess.Excel.FieldInfo fieldInfo29 = new DevExpress.DataAccess.Excel.FieldInfo();
            DevExpress.DataAccess.Excel.ExcelWorksheetSettings excelWorksheetSettings1 = new DevExpress.DataAccess.Excel.ExcelWorksheetSettings();
            DevExpress.DataAccess.Excel.ExcelSourceOptions excelSourceOptions1 = new DevExpress.DataAccess.Excel.ExcelSourceOptions(excelWorksheetSettings1);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.excelDataSource1 = new DevExpress.DataAccess.Excel.ExcelDataSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTüpSeriNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAçıklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTakipNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTüpSahibi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colİşlemÜrünGrubu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colÜrünKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colÜrünGrubu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colÜrünAdı = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colÜretimTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colÜretimNumarası = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDurumu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKayıtTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeğişiklikZaman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSonKonumu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMüşteriŞubeKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colÜretici = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHacim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colİşletmeBasıncı = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTestBasıncı = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colÜretimStandartNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEtKalınlığı = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSonHesapKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSonHesapAdı = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSonDepoKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSonDepoAdı = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSonGeçenGün = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.btnAktar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1448, 635);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Veriler";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.excelDataSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 23);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1253, 610);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // excelDataSource1
            // 
            this.excelDataSource1.FileName = "C:\\Users\\user\\Desktop\\aktarılacaklar\\TÜP KARTLARI 2.xls";
            this.excelDataSource1.Name = "excelDataSource1";
            this.excelDataSource1.ResultSchemaSerializable = resources.GetString("excelDataSource1.ResultSchemaSerializable");
            fieldInfo1.Name = "Tüp Seri No";
            fieldInfo1.Type = typeof(string);
            fieldInfo2.Name = "Açıklama";
            fieldInfo2.Type = typeof(string);
            fieldInfo3.Name = "Takip No";
            fieldInfo3.Type = typeof(string);
            fieldInfo4.Name = "Tüp Sahibi";
            fieldInfo4.Type = typeof(string);
            fieldInfo5.Name = "İşlem Ürün Grubu";
            fieldInfo5.Type = typeof(string);
            fieldInfo6.Name = "Ürün Kodu";
            fieldInfo6.Type = typeof(string);
            fieldInfo7.Name = "Ürün Grubu";
            fieldInfo7.Type = typeof(string);
            fieldInfo8.Name = "Ürün Adı";
            fieldInfo8.Type = typeof(string);
            fieldInfo9.Name = "Üretim Tarihi";
            fieldInfo9.Type = typeof(System.DateTime);
            fieldInfo10.Name = "Tipi";
            fieldInfo10.Type = typeof(string);
            fieldInfo11.Name = "Üretim Numarası";
            fieldInfo11.Type = typeof(string);
            fieldInfo12.Name = "Durumu";
            fieldInfo12.Type = typeof(string);
            fieldInfo13.Name = "Kayıt Tarihi";
            fieldInfo13.Type = typeof(System.DateTime);
            fieldInfo14.Name = "Değişiklik Zaman";
            fieldInfo14.Type = typeof(System.DateTime);
            fieldInfo15.Name = "Son Konumu";
            fieldInfo15.Type = typeof(string);
            fieldInfo16.Name = "Müşteri Şube Kodu";
            fieldInfo16.Type = typeof(string);
            fieldInfo17.Name = "Üretici";
            fieldInfo17.Type = typeof(string);
            fieldInfo18.Name = "Hacim";
            fieldInfo18.Type = typeof(double);
            fieldInfo19.Name = "İşletme Basıncı";
            fieldInfo19.Type = typeof(double);
            fieldInfo20.Name = "Test Basıncı";
            fieldInfo20.Type = typeof(double);
            fieldInfo21.Name = "Boş Ağırlık (Kg)";
            fieldInfo21.Type = typeof(double);
            fieldInfo22.Name = "Dolu Ağırlık (Kg)";
            fieldInfo22.Type = typeof(double);
            fieldInfo23.Name = "Üretim Standart No";
            fieldInfo23.Type = typeof(string);
            fieldInfo24.Name = "Et Kalınlığı";
            fieldInfo24.Type = typeof(double);
            fieldInfo25.Name = "Son Hesap Kodu";
            fieldInfo25.Type = typeof(string);
            fieldInfo26.Name = "Son Hesap Adı";
            fieldInfo26.Type = typeof(string);
            fieldInfo27.Name = "Son Depo Kodu";
            fieldInfo27.Type = typeof(string);
            fieldInfo28.Name = "Son Depo Adı";
            fieldInfo28.Type = typeof(string);
            fieldInfo29.Name = "Son Geçen Gün";
            fieldInfo29.Type = typeof(double);
            this.excelDataSource1.Schema.AddRange(new DevExpress.DataAccess.Excel.FieldInfo[] {
            fieldInfo1,
            fieldInfo2,
            fieldInfo3,
            fieldInfo4,
            fieldInfo5,
            fieldInfo6,
            fieldInfo7,
            fieldInfo8,
            fieldInfo9,
            fieldInfo10,
            fieldInfo11,
            fieldInfo12,
            fieldInfo13,
            fieldInfo14,
            fieldInfo15,
            fieldInfo16,
            fieldInfo17,
            fieldInfo18,
            fieldInfo19,
            fieldInfo20,
            fieldInfo21,
            fieldInfo22,
            fieldInfo23,
            fieldInfo24,
            fieldInfo25,
            fieldInfo26,
            fieldInfo27,
            fieldInfo28,
            fieldInfo29});
            excelWorksheetSettings1.CellRange = null;
            excelWorksheetSettings1.WorksheetName = "TÜP KARTLARI 2";
            excelSourceOptions1.ImportSettings = excelWorksheetSettings1;
            this.excelDataSource1.SourceOptions = excelSourceOptions1;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTüpSeriNo,
            this.colAçıklama,
            this.colTakipNo,
            this.colTüpSahibi,
            this.colİşlemÜrünGrubu,
            this.colÜrünKodu,
            this.colÜrünGrubu,
            this.colÜrünAdı,
            this.colÜretimTarihi,
            this.colTipi,
            this.colÜretimNumarası,
            this.colDurumu,
            this.colKayıtTarihi,
            this.colDeğişiklikZaman,
            this.colSonKonumu,
            this.colMüşteriŞubeKodu,
            this.colÜretici,
            this.colHacim,
            this.colİşletmeBasıncı,
            this.colTestBasıncı,
            this.gridColumn1,
            this.gridColumn2,
            this.colÜretimStandartNo,
            this.colEtKalınlığı,
            this.colSonHesapKodu,
            this.colSonHesapAdı,
            this.colSonDepoKodu,
            this.colSonDepoAdı,
            this.colSonGeçenGün});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowFooter = true;
            // 
            // colTüpSeriNo
            // 
            this.colTüpSeriNo.FieldName = "Tüp Seri No";
            this.colTüpSeriNo.Name = "colTüpSeriNo";
            this.colTüpSeriNo.Visible = true;
            this.colTüpSeriNo.VisibleIndex = 0;
            // 
            // colAçıklama
            // 
            this.colAçıklama.FieldName = "Açıklama";
            this.colAçıklama.Name = "colAçıklama";
            this.colAçıklama.Visible = true;
            this.colAçıklama.VisibleIndex = 1;
            // 
            // colTakipNo
            // 
            this.colTakipNo.FieldName = "Takip No";
            this.colTakipNo.Name = "colTakipNo";
            this.colTakipNo.Visible = true;
            this.colTakipNo.VisibleIndex = 2;
            // 
            // colTüpSahibi
            // 
            this.colTüpSahibi.FieldName = "Tüp Sahibi";
            this.colTüpSahibi.Name = "colTüpSahibi";
            this.colTüpSahibi.Visible = true;
            this.colTüpSahibi.VisibleIndex = 3;
            // 
            // colİşlemÜrünGrubu
            // 
            this.colİşlemÜrünGrubu.FieldName = "İşlem Ürün Grubu";
            this.colİşlemÜrünGrubu.Name = "colİşlemÜrünGrubu";
            this.colİşlemÜrünGrubu.Visible = true;
            this.colİşlemÜrünGrubu.VisibleIndex = 4;
            // 
            // colÜrünKodu
            // 
            this.colÜrünKodu.FieldName = "Ürün Kodu";
            this.colÜrünKodu.Name = "colÜrünKodu";
            this.colÜrünKodu.Visible = true;
            this.colÜrünKodu.VisibleIndex = 5;
            // 
            // colÜrünGrubu
            // 
            this.colÜrünGrubu.FieldName = "Ürün Grubu";
            this.colÜrünGrubu.Name = "colÜrünGrubu";
            this.colÜrünGrubu.Visible = true;
            this.colÜrünGrubu.VisibleIndex = 6;
            // 
            // colÜrünAdı
            // 
            this.colÜrünAdı.FieldName = "Ürün Adı";
            this.colÜrünAdı.Name = "colÜrünAdı";
            this.colÜrünAdı.Visible = true;
            this.colÜrünAdı.VisibleIndex = 7;
            // 
            // colÜretimTarihi
            // 
            this.colÜretimTarihi.FieldName = "Üretim Tarihi";
            this.colÜretimTarihi.Name = "colÜretimTarihi";
            this.colÜretimTarihi.Visible = true;
            this.colÜretimTarihi.VisibleIndex = 8;
            // 
            // colTipi
            // 
            this.colTipi.FieldName = "Tipi";
            this.colTipi.Name = "colTipi";
            this.colTipi.Visible = true;
            this.colTipi.VisibleIndex = 9;
            // 
            // colÜretimNumarası
            // 
            this.colÜretimNumarası.FieldName = "Üretim Numarası";
            this.colÜretimNumarası.Name = "colÜretimNumarası";
            this.colÜretimNumarası.Visible = true;
            this.colÜretimNumarası.VisibleIndex = 10;
            // 
            // colDurumu
            // 
            this.colDurumu.FieldName = "Durumu";
            this.colDurumu.Name = "colDurumu";
            this.colDurumu.Visible = true;
            this.colDurumu.VisibleIndex = 11;
            // 
            // colKayıtTarihi
            // 
            this.colKayıtTarihi.FieldName = "Kayıt Tarihi";
            this.colKayıtTarihi.Name = "colKayıtTarihi";
            this.colKayıtTarihi.Visible = true;
            this.colKayıtTarihi.VisibleIndex = 12;
            // 
            // colDeğişiklikZaman
            // 
            this.colDeğişiklikZaman.FieldName = "Değişiklik Zaman";
            this.colDeğişiklikZaman.Name = "colDeğişiklikZaman";
            this.colDeğişiklikZaman.Visible = true;
            this.colDeğişiklikZaman.VisibleIndex = 13;
            // 
            // colSonKonumu
            // 
            this.colSonKonumu.FieldName = "Son Konumu";
            this.colSonKonumu.Name = "colSonKonumu";
            this.colSonKonumu.Visible = true;
            this.colSonKonumu.VisibleIndex = 14;
            // 
            // colMüşteriŞubeKodu
            // 
            this.colMüşteriŞubeKodu.FieldName = "Müşteri Şube Kodu";
            this.colMüşteriŞubeKodu.Name = "colMüşteriŞubeKodu";
            this.colMüşteriŞubeKodu.Visible = true;
            this.colMüşteriŞubeKodu.VisibleIndex = 15;
            // 
            // colÜretici
            // 
            this.colÜretici.FieldName = "Üretici";
            this.colÜretici.Name = "colÜretici";
            this.colÜretici.Visible = true;
            this.colÜretici.VisibleIndex = 16;
            // 
            // colHacim
            // 
            this.colHacim.FieldName = "Hacim";
            this.colHacim.Name = "colHacim";
            this.colHacim.Visible = true;
            this.colHacim.VisibleIndex = 17;
            // 
            // colİşletmeBasıncı
            // 
            this.colİşletmeBasıncı.FieldName = "İşletme Basıncı";
            this.colİşletmeBasıncı.Name = "colİşletmeBasıncı";
            this.colİşletmeBasıncı.Visible = true;
            this.colİşletmeBasıncı.VisibleIndex = 18;
            // 
            // colTestBasıncı
            // 
            this.colTestBasıncı.FieldName = "Test Basıncı";
            this.colTestBasıncı.Name = "colTestBasıncı";
            this.colTestBasıncı.Visible = true;
            this.colTestBasıncı.VisibleIndex = 19;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "Boş Ağırlık (Kg)";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 20;
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "Dolu Ağırlık (Kg)";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 21;
            // 
            // colÜretimStandartNo
            // 
            this.colÜretimStandartNo.FieldName = "Üretim Standart No";
            this.colÜretimStandartNo.Name = "colÜretimStandartNo";
            this.colÜretimStandartNo.Visible = true;
            this.colÜretimStandartNo.VisibleIndex = 22;
            // 
            // colEtKalınlığı
            // 
            this.colEtKalınlığı.FieldName = "Et Kalınlığı";
            this.colEtKalınlığı.Name = "colEtKalınlığı";
            this.colEtKalınlığı.Visible = true;
            this.colEtKalınlığı.VisibleIndex = 23;
            // 
            // colSonHesapKodu
            // 
            this.colSonHesapKodu.FieldName = "Son Hesap Kodu";
            this.colSonHesapKodu.Name = "colSonHesapKodu";
            this.colSonHesapKodu.Visible = true;
            this.colSonHesapKodu.VisibleIndex = 24;
            // 
            // colSonHesapAdı
            // 
            this.colSonHesapAdı.FieldName = "Son Hesap Adı";
            this.colSonHesapAdı.Name = "colSonHesapAdı";
            this.colSonHesapAdı.Visible = true;
            this.colSonHesapAdı.VisibleIndex = 25;
            // 
            // colSonDepoKodu
            // 
            this.colSonDepoKodu.FieldName = "Son Depo Kodu";
            this.colSonDepoKodu.Name = "colSonDepoKodu";
            this.colSonDepoKodu.Visible = true;
            this.colSonDepoKodu.VisibleIndex = 26;
            // 
            // colSonDepoAdı
            // 
            this.colSonDepoAdı.FieldName = "Son Depo Adı";
            this.colSonDepoAdı.Name = "colSonDepoAdı";
            this.colSonDepoAdı.Visible = true;
            this.colSonDepoAdı.VisibleIndex = 27;
            // 
            // colSonGeçenGün
            // 
            this.colSonGeçenGün.FieldName = "Son Geçen Gün";
            this.colSonGeçenGün.Name = "colSonGeçenGün";
            this.colSonGeçenGün.Visible = true;
            this.colSonGeçenGün.VisibleIndex = 28;
            // 
            // groupControl2
            // 
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupControl2.Location = new System.Drawing.Point(1255, 23);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(191, 610);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Detay Ayarlar";
            // 
            // btnAktar
            // 
            this.btnAktar.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnAktar.Appearance.Options.UseFont = true;
            this.btnAktar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnAktar.Location = new System.Drawing.Point(0, 635);
            this.btnAktar.Name = "btnAktar";
            this.btnAktar.Size = new System.Drawing.Size(1448, 40);
            this.btnAktar.TabIndex = 3;
            this.btnAktar.Text = "AKTAR";
            this.btnAktar.Click += new System.EventHandler(this.btnAktar_Click);
            // 
            // ExelTupLoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1448, 675);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnAktar);
            this.Name = "ExelTupLoad";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tüp Aktarma";
            this.Load += new System.EventHandler(this.ExelTupLoad_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.DataAccess.Excel.ExcelDataSource excelDataSource1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colTüpSeriNo;
        private DevExpress.XtraGrid.Columns.GridColumn colAçıklama;
        private DevExpress.XtraGrid.Columns.GridColumn colTakipNo;
        private DevExpress.XtraGrid.Columns.GridColumn colTüpSahibi;
        private DevExpress.XtraGrid.Columns.GridColumn colİşlemÜrünGrubu;
        private DevExpress.XtraGrid.Columns.GridColumn colÜrünKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colÜrünGrubu;
        private DevExpress.XtraGrid.Columns.GridColumn colÜrünAdı;
        private DevExpress.XtraGrid.Columns.GridColumn colÜretimTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colTipi;
        private DevExpress.XtraGrid.Columns.GridColumn colÜretimNumarası;
        private DevExpress.XtraGrid.Columns.GridColumn colDurumu;
        private DevExpress.XtraGrid.Columns.GridColumn colKayıtTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colDeğişiklikZaman;
        private DevExpress.XtraGrid.Columns.GridColumn colSonKonumu;
        private DevExpress.XtraGrid.Columns.GridColumn colMüşteriŞubeKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colÜretici;
        private DevExpress.XtraGrid.Columns.GridColumn colHacim;
        private DevExpress.XtraGrid.Columns.GridColumn colİşletmeBasıncı;
        private DevExpress.XtraGrid.Columns.GridColumn colTestBasıncı;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colÜretimStandartNo;
        private DevExpress.XtraGrid.Columns.GridColumn colEtKalınlığı;
        private DevExpress.XtraGrid.Columns.GridColumn colSonHesapKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colSonHesapAdı;
        private DevExpress.XtraGrid.Columns.GridColumn colSonDepoKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colSonDepoAdı;
        private DevExpress.XtraGrid.Columns.GridColumn colSonGeçenGün;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btnAktar;
    }
}
