/*
 * Opens option screens inside ScreenRunner.Run on the shared test database and checks what they
 * save or show. Each test seeds the database first, then calls Session, which fills the static
 * session lists a login would fill. Where a workbook is needed, Workbook writes it to a temp file
 * that the test deletes in finally. The tests cover three things: the Excel transfer's barcode
 * stock import, the integrator info screens failing against a local integrator, and the cylinder
 * sheet loader choosing which rows are new.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraGrid;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Options;
using RalreMex.Forms.Options.DATALOAD;
using Xunit;
using static RalreMex.Tests.Reports.ScreenRunner;

namespace RalreMex.Tests.Options
{
    /// <summary>The screens of part 008 (the WPF window ExchangeRates compiles only: WPF does not run under Mono).</summary>
    [Collection("Database")]
    public class OptionsScreensTests
    {
        /// <summary>The session lists login fills, read from the test database.</summary>
        static void Session()
        {
            // Reads the lists from the database, so it must run after a test's seeding for the
            // seeded taxes, units and currencies to be in them.
            SingleSharedPrimal.ISAPIUSER = false;
            using (var db = new garleniaEntity())
            {
                SingleSharedComplex.taxs = db.TAXES.ToList();
                SingleSharedComplex.units = db.UNITS.ToList();
                SingleSharedComplex.currency = db.CURRENCIES.ToList();
            }
            SingleSharedComplex.bazaars = new List<Bazaars>();
            // This user is built in memory, not read from the database. A test that needs another
            // default warehouse sets it after this call, because each call replaces the user.
            SingleSharedComplex.usrr = new USERS { ID = 1, BRANCHID = 1, DEFAULTDEPO = 1 };
            SingleSharedComplex.config = new SYSTEMCONFIG { PROGRAMTYPE = 1 };
        }

        static string Workbook(string sheet, params object[][] rows)
        {
            // A unique name per call, so workbooks from different tests never share a file.
            string path = Path.Combine(Path.GetTempPath(), "ralremex-options-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var wb = new XLWorkbook())
            {
                var ws = wb.Worksheets.Add(sheet);
                for (int r = 0; r < rows.Length; r++)
                    for (int c = 0; c < rows[r].Length; c++)
                        ws.Cell(r + 1, c + 1).Value = rows[r][c];
                wb.SaveAs(path);
            }
            return path;
        }

        [Fact]
        public void ExcelAktarim_OpensAsMdiChildAndImportsBarcodeStockFromTheWorkbook()
        {
            // Kept outside the using block so its ID can be given to the session user after
            // Session.
            WAREHOUSES warehouse;
            using (var db = new garleniaEntity())
            {
                // The sheet's cost and sale units are "TL", so the currency must exist.
                db.CURRENCIES.Add(new CURRENCIES { CURRENCYNAME = "TL" });
                // The import finds the taxes by their descriptions.
                db.TAXES.Add(new TAXES { TAXPER = 18, TAXCODE = "KDV", EXPLANATION = "18 KDVLİ ALIŞ" });
                db.TAXES.Add(new TAXES { TAXPER = 18, TAXCODE = "KDV", EXPLANATION = "18 KDVLİ SATIŞ" });
                // The unit the sheet's stock unit column names.
                db.UNITS.Add(new UNITS { UNIT = "ADET" });
                warehouse = db.WAREHOUSES.Add(new WAREHOUSES { WAREHOUSE = "Excel" });
                db.SaveChanges();
            }
            Session();
            // Must follow Session, which would otherwise leave the default warehouse at 1.
            SingleSharedComplex.usrr.DEFAULTDEPO = warehouse.ID;
            // The template's columns; the second product's stock amount is not a number, so it is flagged and skipped.
            string path = Workbook("BarcodeStockReferenceExcel",
                new object[] { "EAN Kodu*", "Barkod*", "Ürün Adı*", "Stok Adedi*", "Stok Birimi*", "Altın Ayarı", "Ağırlık", "Ağırlık Birimi", "Maliyetı*", "Maliyet Birimi*", "Satış Fiyatı*", "Satış Birimi*", "Resimler", "Alış KDV", "Satış KDV", "Özellik", "Değer", "Ana Kategori", "Alt Kategori", "Marka", "Kargo" },
                new object[] { "5901234123457", "BL001", "Kolye", "5", "ADET", "", "", "", "100", "TL", "118", "TL", "", "18", "18", "", "", "KOLYE", "", "", "" },
                new object[] { "5901234123458", "BL002", "Küpe", "beş", "ADET", "", "", "", "100", "TL", "118", "TL", "", "18", "18", "", "", "KOLYE", "", "", "" });

            try
            {
                Run(() =>
                {
                    using (var main = new Form { IsMdiContainer = true })
                    {
                        main.Show();
                        var aktar = new ExcelAktarim { MdiParent = main };
                        aktar.Show();
                        var import = Field<DevExpress.XtraEditors.SimpleButton>(aktar, "btnImportBarcodeStock");
                        // Unlike the import helper in the other test class, this waits only for
                        // the button.
                        PumpUntil(() => import.Enabled, "ExcelAktarim loads its lists");

                        aktar.GetType().GetMethod("ReadBarcodeStockExcel", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(aktar, new object[] { path });
                        // The read puts both rows in the grid, the flagged one included; only the
                        // import leaves it out.
                        Assert.Equal(2, ((System.Collections.IList)Field<GridControl>(aktar, "gridControlBarcodeStock").DataSource).Count);
                        // The screen opens on the account page; the user turns to the barcode stock page.
                        Field<DevExpress.XtraBars.Navigation.TabPane>(aktar, "tabPane1").SelectedPage = Field<DevExpress.XtraBars.Navigation.TabNavigationPage>(aktar, "tabNavigationPage1");
                        import.PerformClick();
                        PumpUntil(() => import.Enabled, "the import ends");
                        aktar.Close();
                    }
                });

                using (var db = new garleniaEntity())
                {
                    // Single over both codes also shows that the second product was not imported.
                    var stock = db.BARCODESTOCK.Include("MAINSTOCK1").Single(x => x.MAINSTOCK1.CODE == "BL001" || x.MAINSTOCK1.CODE == "BL002");
                    // The category comes from the sheet's main category column.
                    var kind = db.MAINSTOCK_KIND.First(x => x.KIND == "KOLYE");
                    Assert.Equal("5901234123457", stock.SERINO);
                    // The stock amount 5 of the first row.
                    Assert.Equal(5, stock.QUANTITY);
                    Assert.Equal("BL001", stock.MAINSTOCK1.CODE);
                    Assert.Equal(kind.ID, stock.MAINSTOCK1.KIND);
                    // The sheet's sale price holds the VAT: 118 at 18 % is 100 net.
                    Assert.Equal(100, stock.OUTPRICE.Value, 6);
                    Assert.Equal(100, stock.MAINSTOCK1.OUTPrice.Value, 6);
                    // Of the two taxes with the same rate and code, the sale one is picked by its
                    // description.
                    Assert.Equal("18 KDVLİ SATIŞ", db.TAXES.Find(stock.MAINSTOCK1.TAXOUTID).EXPLANATION);
                }
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void EntegratorInfoScreens_OpenAndAskTheIntegratorForTheirCredit()
        {
            // Session replaces the config, so the integrator credentials are set after it.
            Session();
            SingleSharedComplex.config.EFATURAUSERNAME = "efatura-user";
            SingleSharedComplex.config.EFATURAPASS = "efatura-pass";
            // The integrator is looked for on this machine, where none answers: each screen shows the failure.
            bool old = TestOption.TestInvoiceApi;
            TestOption.TestInvoiceApi = true;
            try
            {
                Run(() =>
                {
                    // Each screen is given an empty list of documents.
                    var invoice = new EntegratorInfoInvoice { faturalar = new List<INVOICE>() };
                    var despatch = new EntegratorInfoDespatch { Despatchos = new List<VOUCHER>() };
                    var mm = new EntegratorInfoMM { Despatchos = new List<VOUCHER>() };
                    foreach (Form form in new Form[] { invoice, despatch, mm })
                    {
                        form.Show();
                        var info = Field<Control>(form, "lblInfo");
                        // The user name box is filled from the session config.
                        Assert.Equal("efatura-user", Field<Control>(form, "txtUserName").Text);
                        // The integrator here refuses at once, so the connecting text may already be gone.
                        PumpUntil(() => info.Text != "Bağlantı Kuruluyor", form.Name + " asks the integrator");
                        Assert.Equal("HATA! E Fatura", info.Text);
                        form.Close();
                    }
                });
            }
            finally { TestOption.TestInvoiceApi = old; }
        }

        [Fact]
        public void ExelTupLoad_BuildsTheSheetsNewCylinders()
        {
            // Kept so the cylinder's links can be compared with their IDs.
            MAINSTOCK product;
            CARDS owner;
            using (var db = new garleniaEntity())
            {
                product = db.MAINSTOCK.Add(new MAINSTOCK { CODE = "TUP-10", PRODUCT = "Oksijen Tüpü 10 L" });
                owner = db.CARDS.Add(new CARDS { CODE = "120.001.001", NAME = "Deniz Gaz" });
                // A barcode stock with serial S-1 marks that cylinder as already in stock.
                db.BARCODESTOCK.Add(new BARCODESTOCK { SERINO = "S-1", AKTIF = 1 });
                db.SaveChanges();
            }
            Session();
            string[] header = { "Tüp Seri No", "Açıklama", "Takip No", "Tüp Sahibi", "İşlem Ürün Grubu", "Ürün Adı", "Üretim Tarihi", "Tipi", "Üretici", "Hacim", "İşletme Basıncı", "Test Basıncı", "Boş Ağırlık (Kg)", "Dolu Ağırlık (Kg)", "Et Kalınlığı" };
            // S-1 is in stock already; S-2 is new, of a maker not yet recorded.
            string path = Workbook("TÜP KARTLARI",
                header.Cast<object>().ToArray(),
                new object[] { "S-1", "TUP-10", "T1", "Deniz Gaz", "TÜPIÇI-ABC", "Oksijen", new DateTime(2020, 1, 1), "Tüp", "Kale", 10, 150, 250, 14.5, 16, 5.2 },
                new object[] { "S-2", "TUP-10", "T2", "Deniz Gaz", "TÜPIÇI-ABC", "Oksijen", new DateTime(2021, 3, 1), "Tüp", "Yeni Üretici", 10, 150, 250, 14.5, 16, 5.2 });

            try
            {
                List<BARCODESTOCK> tupler = null;
                Run(() =>
                {
                    // The file path and the sheet name are set before Show, which is when the
                    // sheet is read.
                    var load = new ExelTupLoad { path = path, filename = "TÜP KARTLARI" };
                    load.Show();
                    var grid = Field<GridControl>(load, "gridControl1");
                    // Both rows are read into the grid, the one already in stock included.
                    PumpUntil(() => Field<DevExpress.XtraGrid.Views.Grid.GridView>(load, "gridView1").RowCount == 2, "ExelTupLoad reads the sheet");
                    Field<DevExpress.XtraEditors.SimpleButton>(load, "btnAktar").PerformClick();
                    // Read right after the click. The form disposes itself on transfer, which the
                    // next assertion checks.
                    tupler = load.tupler;
                    Assert.True(load.IsDisposed);
                });

                // Only S-2 is built, since S-1 is already in stock.
                var tup = Assert.Single(tupler);
                Assert.Equal("S-2", tup.SERINO);
                Assert.Equal(9, tup.SPEC);
                // The description "TUP-10" links to the product by its code, and the owner name
                // links to the account by its name.
                Assert.Equal(product.ID, tup.MAINSTOCK);
                Assert.Equal(owner.ID, tup.OWNER);
                Assert.Equal(14.5, tup.BOSAGIRLIK);
                Assert.Equal(new DateTime(2021, 3, 1), tup.PRODUCEDATE);
                using (var db = new garleniaEntity())
                    Assert.Equal(db.IMPORTERPRODUCER.Single(p => p.AD == "Yeni Üretici").ID, tup.PRODUCER);
            }
            finally { File.Delete(path); }
        }
    }
}
