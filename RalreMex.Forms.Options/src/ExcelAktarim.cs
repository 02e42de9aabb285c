/*
 * Builds Excel templates for three imports (barcoded stock, cards and vouchers) and reads a filled
 * barcoded stock sheet back into a grid, marking the cells that fail checks. On load the form
 * disables every import button, refreshes exchange rates, fetches Trendyol cargo providers and
 * loads the city, district, currency and country lookups, then enables the buttons again. Each
 * template is a DataTable of string or double columns with one sample row, wrapped in a ClosedXML
 * workbook. ReadBarcodeStockExcel reads cells by position, so its order must follow
 * CreateBarcodeStockDataTable. Failing field names go into each row's BadRow list, which the
 * RowCellStyle handler paints red.
 */
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using GarleNia.Common.HakKur;
using RalreMex.Common;
using RalreMex.Common.Shared;
using static RalreMex.Common.Shared.Bazaar;
using RalreMex.Data.Model;
using RalreMex.Data.Model.CustomModels;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Extras.Api;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace RalreMex.Forms.Options
{
    public partial class ExcelAktarim : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Created in the Load handler, so nothing that needs it can run before loading finishes.
        /// </summary>
        garleniaRepository repository;
        BazaarClient bazaarClient;

        /// <summary>
        /// City, district, currency, cargo and country lookups filled during Load. If the cargo
        /// request fails, trendyolCargos stays null and the cargo check in ReadBarcodeStockExcel
        /// flags every filled-in Cargo cell.
        /// </summary>
        string picturesFolderPath;
        List<IL_TABLE> cities;
        List<ILCE_TABLE> subCities;
        List<Data.Model.Model.CURRENCIES> currencies;
        List<Data.Bazaar.Entity.Trendyol.ShipmentProvider> trendyolCargos;
        List<COUNTRY> countries;

        /// <summary>
        /// The grid columns' FieldName values are compared with the strings stored in BadRow, so a
        /// column is painted only when its FieldName equals the property name the validator adds.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnUploadBarcodeStockExcel;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnDownloadBarcodeStockReferenceExcel;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraGrid.GridControl gridControlBarcodeStock;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBarcodeStock;
        private DevExpress.XtraEditors.SimpleButton btnSelectBarcodeStockImagesFolder;
        private DevExpress.XtraGrid.Columns.GridColumn EanCode;
        private DevExpress.XtraGrid.Columns.GridColumn Barcode;
        private DevExpress.XtraGrid.Columns.GridColumn ProductName;
        private DevExpress.XtraGrid.Columns.GridColumn StockAmount;
        private DevExpress.XtraGrid.Columns.GridColumn StockUnit;
        private DevExpress.XtraGrid.Columns.GridColumn GoldContent;
        private DevExpress.XtraGrid.Columns.GridColumn Weight;
        private DevExpress.XtraGrid.Columns.GridColumn WeightUnit;
        private DevExpress.XtraGrid.Columns.GridColumn Cost;
        private DevExpress.XtraGrid.Columns.GridColumn CostUnit;
        private DevExpress.XtraGrid.Columns.GridColumn SellPrice;
        private DevExpress.XtraGrid.Columns.GridColumn SellPriceUnit;
        private DevExpress.XtraGrid.Columns.GridColumn ImageName;
        private DevExpress.XtraGrid.Columns.GridColumn IncomeKdvRation;
        private DevExpress.XtraGrid.Columns.GridColumn OutgoingKdvRatio;
        private DevExpress.XtraGrid.Columns.GridColumn SpecsTitle;
        private DevExpress.XtraGrid.Columns.GridColumn SpecsValue;
        private DevExpress.XtraGrid.Columns.GridColumn MainCategoryName;
        private DevExpress.XtraGrid.Columns.GridColumn SubCategoryName;
        private DevExpress.XtraGrid.Columns.GridColumn BarcodeStockBad;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btnImportBarcodeStock;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.SimpleButton btnDownloadCardExcel;
        private DevExpress.XtraEditors.SimpleButton btnUploadCardExcel;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraGrid.GridControl gridControlCard;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCard;
        private DevExpress.XtraEditors.SimpleButton btnImportCard;
        private DevExpress.XtraEditors.ToggleSwitch toggleCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn CardCode;
        private DevExpress.XtraGrid.Columns.GridColumn CardName;
        private DevExpress.XtraGrid.Columns.GridColumn CardVKNTCKN;
        private DevExpress.XtraGrid.Columns.GridColumn CardTaxOffice;
        private DevExpress.XtraGrid.Columns.GridColumn CardMersisNo;
        private DevExpress.XtraGrid.Columns.GridColumn CardRelatedPerson;
        private DevExpress.XtraGrid.Columns.GridColumn CardMobilePhone;
        private DevExpress.XtraGrid.Columns.GridColumn CardLandPhone;
        private DevExpress.XtraGrid.Columns.GridColumn CardFaxNumber;
        private DevExpress.XtraGrid.Columns.GridColumn CardMailAddress;
        private DevExpress.XtraGrid.Columns.GridColumn CardAddress;
        private DevExpress.XtraGrid.Columns.GridColumn CardInvoiceAddress;
        private DevExpress.XtraGrid.Columns.GridColumn CardCity;
        private DevExpress.XtraGrid.Columns.GridColumn CardSubCity;
        private DevExpress.XtraGrid.Columns.GridColumn CardPostCode;
        private DevExpress.XtraGrid.Columns.GridColumn CardDescription;
        private DevExpress.XtraGrid.Columns.GridColumn CardSpecialCode;
        private DevExpress.XtraGrid.Columns.GridColumn CardExpiry;
        private DevExpress.XtraGrid.Columns.GridColumn CardGroup;
        private DevExpress.XtraGrid.Columns.GridColumn CardAmount;
        private DevExpress.XtraGrid.Columns.GridColumn CardCurrencyType;
        private DevExpress.XtraGrid.Columns.GridColumn CardCurrencyRate;
        private DevExpress.XtraGrid.Columns.GridColumn CardIsPayee;
        private DevExpress.XtraGrid.Columns.GridColumn CardBad;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage3;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraGrid.GridControl gridControlVoucher;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVoucher;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraEditors.SimpleButton btnImportVoucher;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.SimpleButton btnExportVoucherExcel;
        private DevExpress.XtraEditors.SimpleButton btnImportVoucherExcel;
        private DevExpress.XtraGrid.Columns.GridColumn NameandSurname;
        private DevExpress.XtraGrid.Columns.GridColumn VknTckn;
        private DevExpress.XtraGrid.Columns.GridColumn Price;
        private DevExpress.XtraGrid.Columns.GridColumn PriceUnit;
        private DevExpress.XtraGrid.Columns.GridColumn CurrencyRate;
        private DevExpress.XtraGrid.Columns.GridColumn City;
        private DevExpress.XtraGrid.Columns.GridColumn SubCity;
        private DevExpress.XtraGrid.Columns.GridColumn Address;
        private DevExpress.XtraGrid.Columns.GridColumn StockName;
        private DevExpress.XtraGrid.Columns.GridColumn No;
        private DevExpress.XtraGrid.Columns.GridColumn TaxRate;
        private DevExpress.XtraGrid.Columns.GridColumn UnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn TaxExemptionCode;
        private System.Windows.Forms.BindingSource bindingSource1;
        private bool isTrendyolChecked = false;
        private System.ComponentModel.IContainer components = null;

        public ExcelAktarim()
        {
            InitializeComponent();
            // With auto-population off, binding the list of InsertBarcodeStockWithExcelModel shows
            // only the predefined columns and does not add one column per model property.
            gridViewBarcodeStock.OptionsBehavior.AutoPopulateColumns = false;
        }

        private async void ExcelAktarim_Load(object sender, EventArgs e)
        {
            // All three button groups are disabled before any loading, so no template, read or
            // import can start while the lookups, rates and cargo list are still null or stale.
            SetBusyBarcodeStock();
            SetBusyCard();
            SetBusyVoucher();

            repository = new RalreMex.Common.garleniaRepository();
            bazaarClient = new RalreMex.Forms.Extras.Api.BazaarClient();
            // Rates are refreshed before the lookups load. Because the handler is async void, the
            // form stays responsive while this and the later awaits run.
            await ExchangeRatesClass.Update();
            try
            {
                // Trendyol cargo lookup failures are only logged. The form keeps loading with
                // trendyolCargos left null instead of aborting.
                trendyolCargos = bazaarClient.Trendyol_GetCargos();
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
            }

            // Each lookup runs on the thread pool and is awaited one after another. The results
            // are assigned back on the UI thread.
            cities = await Task.Run(() => repository.GetIL_TABLE());
            subCities = await Task.Run(() => repository.GetILCE_TABLE());
            currencies = await Task.Run(() => repository.GetCURRENCIES());
            countries = await Task.Run(() => repository.GetCOUNTRies());


            // Buttons come back only after every await above has finished, so the handlers behind
            // them can rely on the repository, client and lookup lists.
            SetEnableCard();
            SetEnableBarcodeStock();
            SetEnableVoucher();
        }

        #region Barcode Stock

        /// <summary>
        /// Disables the four barcoded stock buttons. It pairs with SetEnableBarcodeStock, which
        /// turns the same four back on.
        /// </summary>
        private void SetBusyBarcodeStock()
        {
            btnImportBarcodeStock.Enabled = false;
            btnDownloadBarcodeStockReferenceExcel.Enabled = false;
            btnUploadBarcodeStockExcel.Enabled = false;
            btnSelectBarcodeStockImagesFolder.Enabled = false;
        }

        private void SetEnableBarcodeStock()
        {
            btnImportBarcodeStock.Enabled = true;
            btnDownloadBarcodeStockReferenceExcel.Enabled = true;
            btnUploadBarcodeStockExcel.Enabled = true;
            btnSelectBarcodeStockImagesFolder.Enabled = true;
        }

        #endregion

        #region Card

        /// <summary>
        /// Disables the card import, template download and upload buttons. SetEnableCard restores
        /// the same three.
        /// </summary>
        private void SetBusyCard()
        {
            btnImportCard.Enabled = false;
            btnDownloadCardExcel.Enabled = false;
            btnUploadCardExcel.Enabled = false;
        }

        private void SetEnableCard()
        {

            btnImportCard.Enabled = true;
            btnDownloadCardExcel.Enabled = true;
            btnUploadCardExcel.Enabled = true;
        }

        #endregion

        #region Voucher

        /// <summary>
        /// Disables the voucher buttons. SetEnableVoucher restores the same three.
        /// </summary>
        private void SetBusyVoucher()
        {
            btnImportVoucherExcel.Enabled = false;
            btnExportVoucherExcel.Enabled = false;
            btnImportVoucher.Enabled = false;
        }

        private void SetEnableVoucher()
        {
            btnImportVoucherExcel.Enabled = true;
            btnExportVoucherExcel.Enabled = true;
            btnImportVoucher.Enabled = true;
        }

        #endregion


        #region Kolon oluşturma

        /// <summary>
        /// Appends a writable column of the given type to the table passed in and returns that same
        /// instance. The chained calls in the Create*DataTable methods therefore keep building one
        /// table, and column order follows call order.
        /// </summary>
        private DataTable AddColumnsToDataTable(DataTable custTable, Type variableType, string columnName, string caption)
        {
            DataColumn workCol = new DataColumn();
            workCol.DataType = variableType;
            workCol.ColumnName = columnName;
            workCol.Caption = caption;
            workCol.ReadOnly = false;
            custTable.Columns.Add(workCol);
            return custTable;
        }

        #endregion

        #region Excel Şablonu Oluşturma

        /// <summary>
        /// Returns an in-memory workbook with a single sheet built from the barcoded stock table.
        /// Saving or streaming it is up to the caller.
        /// </summary>
        public XLWorkbook CreateBarcodeStockExcelTable()
        {
            DataTable excelDt = CreateBarcodeStockDataTable();

            // One value per column, 21 in all, in the same order as CreateBarcodeStockDataTable.
            // Several cells list the accepted choices (units, currencies, image names) so the user
            // can see which values the reader's checks accept.
            excelDt.Rows.Add(new object[] { "5901234123457", "BL001", "Test Ürünü", "11", "ADET, M2, M3, LT, Metre, KG, TON, GRAM, KOLİ, PAKET", "22 AYAR", "0,23", "GRAM, KG, TON", "0,23", "XAU, TL, USD, EUR", "0,26", "XAU, TL, USD, EUR", "BL001A.jpg, BL001B.jpg, BL001C.jpg", "0", "0", "Model, Altın Ayarı, Ağırlık", "Test Ürünü, 22 Ayar, 0.23 GR", "Altın", "Yüzük", "MARKA", "Kargo Firması" });

            var wb = new XLWorkbook();
            wb.Worksheets.Add(excelDt, "BarcodeStockReferenceExcel");
            return wb;
        }

        /// <summary>
        /// Card template workbook built the same way as the stock one, from CreateCardDataTable.
        /// </summary>
        private XLWorkbook CreateCardExcelTable()
        {
            DataTable excelDt = CreateCardDataTable();

            // The sample row gives 19 values for the 23 columns. DataRow fills the trailing
            // balance, currency, rate and payee columns with defaults, so they come out empty in
            // the sheet.
            excelDt.Rows.Add(new object[] { "TRABZON", "120.001.001", "Test Ürünü", "11111111111", "KARADENİZ", "", "Ahmet YILMAZ", "500 000 0000", "400 000 0000", "", "info@firma.example", "Örnek Mahallesi Deneme Caddesi No:1 Kat:1 Daire:1", "Örnek Mahallesi Deneme Caddesi No:1 Kat:1 Daire:1", "Trabzon", "Ortahisar", "61000", "açıklama", "özel kod", "61" });

            var wb = new XLWorkbook();
            wb.Worksheets.Add(excelDt, "CardReferenceExcel");
            return wb;
        }

        /// <summary>
        /// Voucher template workbook. Its sheet name is the same one the card template uses.
        /// </summary>
        private XLWorkbook CreateVoucherExcelTable()
        {
            DataTable excelDt = CreateVoucherDataTable();

            // Twelve values for thirteen columns, so TaxExemptionCode stays empty. The strings
            // aimed at the double columns (Price, UnitPrice, CurrencyRate) are converted by the
            // DataRow when the row is added.
            excelDt.Rows.Add(new object[] { "1", "Ahmet YILMAZ", "11111111111", "10000", "TL", "20", "TRABZON", "ORTAHİSAR", "ÖRNEK MAH. DENEME CAD. NO:1", "24 AYAR MAMUL", "1000", "17,8" });

            var wb = new XLWorkbook();
            wb.Worksheets.Add(excelDt, "CardReferenceExcel");
            return wb;
        }



        #region Table Oluşturma

        /// <summary>
        /// Column order here sets both the template layout and the cell positions
        /// ReadBarcodeStockExcel reads. Inserting or moving a column means renumbering the Cell(n)
        /// calls there. Every column is string typed, so the sample values go in as written.
        /// </summary>
        private DataTable CreateBarcodeStockDataTable()
        {
            DataTable custTable = new DataTable("Excel");
            // ust sira

            custTable = AddColumnsToDataTable(custTable, typeof(string), "EanCode", "EAN Kodu*");
            // Cell 2 on read-back. The reader upper-cases barcodes before any comparison.
            custTable = AddColumnsToDataTable(custTable, typeof(string), "Barcode", "Barkod*");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "ProductName", "Ürün Adı*");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "StockAmount", "Stok Adedi*");
            // Cell 5 on read-back. Its value is matched against the unit list after upper-casing,
            // so the units are expected in upper case there.
            custTable = AddColumnsToDataTable(custTable, typeof(string), "StokUnit", "Stok Birimi*");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "GoldContent", "Altın Ayarı");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "Weight", "Ağırlık");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "WeightUnit", "Ağırlık Birimi");
            // Cells 9 to 12 hold cost and sell price with their currency codes. The reader checks
            // the amounts as numbers and the codes against the currency list.
            custTable = AddColumnsToDataTable(custTable, typeof(string), "Cost", "Maliyetı*");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "CostUnit", "Maliyet Birimi* (Kdv Dahil)");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "SellPrice", "Satış Fiyatı*");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "SellPriceUnit", "Satış Fiyatı Birimi*");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "ImageName", "Resminin Adı (uzantısıyla beraber)");
            // Cells 14 and 15. The reader turns these into numbers and looks them up as a TAXPER
            // value in the shared tax list.
            custTable = AddColumnsToDataTable(custTable, typeof(string), "IncomeKdvRation", "Alış KDV Oranı*");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "OutgoingKdvRatio", "Satış KDV Oranı*");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "SpecsTitle", "Özellik Başlığı");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "SpecsValue", "Özellik Değeri");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "MainCategoryName", "Ana Kategori Adı");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "SubCategoryName", "Alt Kategori Adı");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "BrandName", "Marka Adı");
            // Last column, cell 21. It is only validated when a Trendyol marketplace is
            // configured.
            custTable = AddColumnsToDataTable(custTable, typeof(string), "Cargo", "Kargo Firması");

            return custTable;
        }
        /// <summary>
        /// Card import layout, 23 string columns. No reader for this layout appears here, so the
        /// order only fixes the template.
        /// </summary>
        private DataTable CreateCardDataTable()
        {
            DataTable custTable = new DataTable("Excel");
            // ust sira

            custTable = AddColumnsToDataTable(custTable, typeof(string), "CardGroup", "Grubu");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "CardCode", "Kodu");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "CardName", "Adı*");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "CardVKNTCKN", "VKN/TCKN*");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "CardTaxOffice", "Vergi Dairesi");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "CardMersisNo", "Mersis Numarası");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "CardRelatedPerson", "İlgili Kişi");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "CardMobilePhone", "Cep Telefonu");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "CardLandPhone", "Sabit Telefon");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "CardFaxNumber", "Fax Numarası");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "CardMailAddress", "Mail Adresi");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "CardAddress", "Adresi");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "CardInvoiceAddress", "Fatura Adresi");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "CardCity", "İl*");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "CardSubCity", "İlçe*");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "CardPostCode", "Posta Kodu*");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "CardDescription", "Açıklama");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "CardSpecialCode", "Özel Kod");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "CardExpiry", "Vade (Gün)");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "CardAmount", "Bakiye");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "CardCurrencyType", "Bakiye Para Birimi (USD,EUR,TL)");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "CardCurrencyRate", "Kur (TL ise 1 yazınız)");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "CardIsPayee", "Alacaklı Mı Borçlu Mu (ALCAKLI, BORCLU)");

            return custTable;
        }

        /// <summary>
        /// Voucher layout. It mixes double columns for amounts and rates with string columns for
        /// everything else, so typed values in the template come out as numbers.
        /// </summary>
        private DataTable CreateVoucherDataTable()
        {
            DataTable custTable = new DataTable("Excel");
            // ust sira

            custTable = AddColumnsToDataTable(custTable, typeof(string), "No", "Numara*");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "NameandSurname", "Adı ve Soyadı*");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "VknTckn", "VKN/TCKN*");
            custTable = AddColumnsToDataTable(custTable, typeof(double), "Price", "Toplam Fiyat* (KDV Dahil Değil)");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "PriceUnit", "Para Birimi*");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "TaxRate", "Vergi Yüzdesi*");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "City", "İl*");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "SubCity", "İlçe*");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "Address", "Adres");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "StockName", "Stok Adı*");
            custTable = AddColumnsToDataTable(custTable, typeof(double), "UnitPrice", "Birim Fiyatı*");
            custTable = AddColumnsToDataTable(custTable, typeof(double), "CurrencyRate", "Döviz Kuru*");
            custTable = AddColumnsToDataTable(custTable, typeof(string), "TaxExemptionCode", "Kdv Kodu");

            return custTable;
        }

        #endregion

        #endregion

        #region Excelden Oku (Barkodlu Stok)
        /// <summary>
        /// Loads the first worksheet of the chosen file into InsertBarcodeStockWithExcelModel rows,
        /// then validates each row and binds the list to the barcoded stock grid. Every failure,
        /// whether from opening the file or during checks, lands in the outer catch.
        /// </summary>
        private void ReadBarcodeStockExcel(string path)
        {
            try
            {
                List<InsertBarcodeStockWithExcelModel> list = new List<InsertBarcodeStockWithExcelModel>();

                // Opening a workbook that another program has locked throws here, which is the
                // case the catch message below asks the user to resolve.
                using (XLWorkbook workBook = new XLWorkbook(path))
                {
                    IXLWorksheet workSheet = workBook.Worksheets.First();

                    // RowsUsed skips rows with no used cells, so blank lines between entries add
                    // no empty models.
                    foreach (IXLRow row in workSheet.RowsUsed())
                    {
                        // The first row holds the captions written by the template and is not
                        // treated as data.
                        if (row == workSheet.FirstRow())
                        { continue; }
                        else
                        {
                            // Cells are read by position 1 to 21, matching
                            // CreateBarcodeStockDataTable. GetString yields an empty string for
                            // empty cells, so the properties hold "" rather than null. Codes,
                            // units, currencies and category names are upper-cased so they match
                            // the upper-case entries in the lookup lists.
                            list.Add(new InsertBarcodeStockWithExcelModel
                            {
                                EanCode = row.Cell(1).GetString().Trim().ToUpper(),
                                Barcode = row.Cell(2).GetString().Trim().ToUpper(),
                                ProductName = row.Cell(3).GetString().Trim(),
                                StockAmount = row.Cell(4).GetString().Trim(),
                                StockUnit = row.Cell(5).GetString().Trim().ToUpper(),

                                GoldContent = row.Cell(6).GetString().Trim().ToUpper(),
                                Weight = row.Cell(7).GetString().Trim(),
                                WeightUnit = row.Cell(8).GetString().Trim().ToUpper(),
                                Cost = row.Cell(9).GetString().Trim(),
                                CostUnit = row.Cell(10).GetString().Trim().ToUpper(),
                                SellPrice = row.Cell(11).GetString().Trim(),
                                SellPriceUnit = row.Cell(12).GetString().Trim().ToUpper(),
                                ImageName = row.Cell(13).GetString().Trim(),
                                IncomeKdvRatio = row.Cell(14).GetString().Trim(),
                                OutgoingKdvRatio = row.Cell(15).GetString().Trim(),
                                SpecsTitle = row.Cell(16).GetString().Trim(),
                                SpecsValue = row.Cell(17).GetString().Trim(),
                                MainCategoryName = row.Cell(18).GetString().Trim().ToUpper(),
                                SubCategoryName = row.Cell(19).GetString().Trim().ToUpper(),
                                BrandName = row.Cell(20).GetString().Trim(),
                                Cargo = row.Cell(21).GetString().Trim(),
                            });
                        }
                    }
                }

                #region Data Kontrol
                // Each check below adds the model's property name to BadRow when it fails. A row
                // can collect several names, and a row with an empty list passed every check.
                foreach (InsertBarcodeStockWithExcelModel item in list)
                {
                    // BadRow adında hata raporu için oluşturacağımız bir yer var, hangi parametre hatalıysa onu belirtiyoruz.
                    // ve gridViewgridViewImportStocks_RowCellStyle adında colomlara göre row için renklendirme kodlarımız var parametrelerin isimlerine göre renklendirmeyi yapıyoruz.

                    if (item.BadRow == null)
                    {
                        // BadRow must exist before the checks, and the style handler iterates it
                        // for every row.
                        item.BadRow = new List<string>();
                    }

                    try
                    {// sayı var mı? aynı zamanda parametre sayı mı kontrolü.
                        Convert.ToDouble(item.StockAmount);

                    }
                    catch (Exception)
                    {
                        item.BadRow.Add("StockAmount");
                    }

                    // Weight is optional. A blank cell is accepted and only a non-numeric entry is
                    // flagged.
                    if (!string.IsNullOrWhiteSpace(item.Weight))
                    {
                        try
                        {// sayı var mı? aynı zamanda parametre sayı mı kontrolü.
                            Convert.ToDouble(item.Weight);

                        }
                        catch (Exception)
                        {
                            item.BadRow.Add("Weight");
                        }
                    }

                    try
                    {// sayı var mı? aynı zamanda parametre sayı mı kontrolü.
                        Convert.ToDouble(item.StockAmount);

                    }
                    catch (Exception)
                    {
                        item.BadRow.Add("StockAmount");
                    }

                    try
                    {// sayı var mı? aynı zamanda parametre sayı mı kontrolü.
                        // The sell price must parse as a number in the current culture. Its
                        // currency is checked separately below.
                        Convert.ToDouble(item.SellPrice);

                    }
                    catch (Exception)
                    {
                        item.BadRow.Add("SellPrice");
                    }

                    // vergi var mı kontorlü
                    try
                    {
                        // The ratio must parse and also equal an existing TAXPER. For example,
                        // "18" becomes 18.0 and passes only if a tax entry has TAXPER 18. A
                        // non-numeric value throws inside the lambda and is caught below, so both
                        // failures flag the same field.
                        if (!SingleSharedComplex.taxs.Any(x => x.TAXPER == Convert.ToDouble(item.IncomeKdvRatio)))
                        {
                            item.BadRow.Add("IncomeKdvRatio");
                        }
                    }
                    catch (Exception)
                    {
                        item.BadRow.Add("IncomeKdvRatio");
                    }
                    // vergi var mı kontorlü
                    try
                    {
                        // The same two-way check as the income ratio, applied to the outgoing
                        // ratio.
                        if (!SingleSharedComplex.taxs.Any(x => x.TAXPER == Convert.ToDouble(item.OutgoingKdvRatio)))
                        {
                            item.BadRow.Add("OutgoingKdvRatio");
                        }
                    }
                    catch (Exception)
                    {
                        item.BadRow.Add("OutgoingKdvRatio");
                    }

                    // istenilen birim kontrolü
                    if (!string.IsNullOrWhiteSpace(item.WeightUnit))
                    {
                        // Weight unit is optional like the weight itself. When present it must
                        // equal a UNIT entry exactly, after the upper-casing done on read.
                        if (!SingleSharedComplex.units.Any(x => x.UNIT == item.WeightUnit.ToString()))
                        {
                            item.BadRow.Add("WeightUnit");
                        }
                    }

                    //istenilen aymma kontrolü
                    if (!SingleSharedComplex.units.Any(x => x.UNIT == item.StockUnit.ToString()))
                    {
                        item.BadRow.Add("StockUnit");
                    }

                    //istenilen aymma kontrolü
                    if (!SingleSharedComplex.currency.Any(x => x.CURRENCYNAME == item.CostUnit.ToString()))
                    {
                        item.BadRow.Add("CostUnit");

                    }

                    //istenilen aymma kontrolü
                    if (!SingleSharedComplex.currency.Any(x => x.CURRENCYNAME == item.SellPriceUnit.ToString()))
                    {

                        item.BadRow.Add("SellPriceUnit");

                    }

                    try
                    {// sayı var mı? aynı zamanda parametre sayı mı kontrolü.
                        // Cost is parsed the same way as the other amounts, so an empty cell is
                        // flagged.
                        Convert.ToDouble(item.Cost);

                    }
                    catch (Exception)
                    {
                        item.BadRow.Add("Cost");
                    }

                    // The cargo check runs only when a bazaar with the Trendyol type is
                    // configured. Without one, Cargo is accepted as is.
                    if (SingleSharedComplex.bazaars.Any(x => x.TypeID == (int)BazaarTypes.Trendyol))
                    {
                        // eğer trendyol ile entegrasyon var ise trendyolun kargolarını çekiyoruz ve reception işleminden oluşturduğumuz listeye dahil etmeye çalışıyoruz eğer yoksa kargo girmek zorun da kalmıyoruz
                        if (!string.IsNullOrWhiteSpace(item.Cargo))
                        {
                            try
                            {
                                //istenilen aymma kontrolü
                                if (!trendyolCargos.Any(x => x.Name.Contains(item.Cargo)))
                                {
                                    item.BadRow.Add("Cargo");
                                }
                            }
                            catch (Exception)
                            {
                                item.BadRow.Add("Cargo");
                            }
                        }
                    }
                }
                #endregion

                // The list is bound after every row has been checked, so the RowCellStyle handler
                // finds BadRow filled for each row it paints.
                gridControlBarcodeStock.DataSource = list;
            }
            catch (Exception)
            {
                // Shown for any exception in the read or validation steps, and the grid keeps its
                // previous data source.
                System.Windows.Forms.MessageBox.Show("Seçtiğiniz excel dosyasını kapatın ve aktarımı tekrar deneyin.", "HATA", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// Paints the barcoded stock grid cells whose column FieldName appears in the row's BadRow
        /// list, using white text on dark red. Cells not listed keep their default look.
        /// </summary>
        private void gridViewgridViewImportStocks_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Negative handles belong to special rows such as group or new-item rows, which have
            // no model to cast.
            if (e.RowHandle < 0) { return; }
            // Rows are always InsertBarcodeStockWithExcelModel instances, because
            // ReadBarcodeStockExcel binds a list of them and gives each one a non-null BadRow.
            var row = (InsertBarcodeStockWithExcelModel)gridViewBarcodeStock.GetRow(e.RowHandle);

            // gridViewgridViewImportStocks_RowCellStyle burada hata var ise belli bir yerini kırmızı yapıyoruz.
            foreach (var item in row.BadRow)
            {
                if (item == e.Column.FieldName)
                {
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                    e.Appearance.BackColor = System.Drawing.Color.DarkRed;
                }
            }
        }
    }
}
