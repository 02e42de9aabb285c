using System;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using ClosedXML.Excel;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Sqlite;
using RalreMex.Forms.Options;
using Xunit;
using static RalreMex.Tests.Reports.ScreenRunner;

namespace RalreMex.Tests.Options
{
    /// <summary>
    /// The Excel transfer (ExcelAktarim, MainPage's Veri Aktarımı) of a new company: a database
    /// made as the start makes it, with what its definition screens save (a unit, the sales tax,
    /// a warehouse, the country), after the first user's sign-in.
    /// </summary>
    [Collection("Database")]
    public class ExcelImportJobsTests : IDisposable
    {
        readonly string path = Path.Combine(Path.GetTempPath(), "ralremex-excel-" + Guid.NewGuid().ToString("N") + ".db");
        readonly string profile = "test-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly string b2bdb = SingleSharedPrimal.B2BDB;
        readonly string workbook = Path.Combine(Path.GetTempPath(), "ralremex-excel-" + Guid.NewGuid().ToString("N") + ".xlsx");

        public ExcelImportJobsTests()
        {
            SqliteDatabase.Create(path, "yonetici", "parola");
            using (var db = new garleniaEntity())
            {
                db.UNITS.Add(new UNITS { UNIT = "GRAM" });
                db.TAXES.Add(new TAXES { TAXCODE = "0015", TAXPER = 20 });
                db.DEBITTYPES.Add(new DEBITTYPES { DEBITTYPE = "Satış" });
                db.COUNTRY.Add(new COUNTRY { Country1 = "Türkiye", CountryCode = "TR" });
                var depo = db.WAREHOUSES.Add(new WAREHOUSES { WAREHOUSE = "Merkez", BRANCHID = 1 });
                db.SaveChanges();
                db.USERS.Find(1).DEFAULTDEPO = depo.ID;
                db.SaveChanges();
            }
            RalreMex.KiviSignIn.SaveConnection(profile, path, "", "", "");
            RalreMex.KiviSignIn.SelectProfile(profile);
            Assert.True(Task.Run(() => RalreMex.KiviSignIn.SignIn("yonetici", "parola")).Result);
        }

        public void Dispose()
        {
            SingleSharedPrimal.B2BDB = b2bdb;
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            File.Delete(path);
            File.Delete(workbook);
            File.Delete(RalreMex.Tests.Program.SignInTests.ProfileFile(profile));
        }

        void Sheet(params object[][] rows)
        {
            using (var wb = new XLWorkbook())
            {
                var ws = wb.Worksheets.Add("Sayfa1");
                for (int r = 0; r < rows.Length; r++)
                    for (int c = 0; c < rows[r].Length; c++)
                        ws.Cell(r + 1, c + 1).Value = rows[r][c]?.ToString();
                wb.SaveAs(workbook);
            }
        }

        /// <summary>ExcelAktarim as MainPage opens it, the sheet read as its file dialog reads it, then the page's İçeri Aktar.</summary>
        void Import(string read, string page, string button)
        {
            Run(() =>
            {
                using (var main = new Form { IsMdiContainer = true })
                {
                    main.Show();
                    var aktar = new ExcelAktarim { MdiParent = main };
                    aktar.Show();
                    var import = Field<DevExpress.XtraEditors.SimpleButton>(aktar, button);
                    PumpUntil(() => import.Enabled && Field<object>(aktar, "countries") != null, "ExcelAktarim loads its lists");
                    aktar.GetType().GetMethod(read, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(aktar, new object[] { workbook });
                    Field<DevExpress.XtraBars.Navigation.TabPane>(aktar, "tabPane1").SelectedPage = Field<DevExpress.XtraBars.Navigation.TabNavigationPage>(aktar, page);
                    import.PerformClick();
                    PumpUntil(() => import.Enabled, "the import ends");
                    aktar.Close();
                }
            });
        }

        /// <summary>
        /// Waybills of one new customer and one new stock: the first is numbered from none, the
        /// customer and the stock are made once, and the stock received is in the warehouse; a rate
        /// or exemption code with no tax record still makes its waybill.
        /// </summary>
        [Fact]
        public void Waybills_OfANewCustomerAndStock_AreNumberedAndMadeOnce()
        {
            Sheet(new object[] { "No", "Ad Soyad", "VKN/TCKN", "Tutar", "Birim", "KDV", "İl", "İlçe", "Adres", "Stok", "Birim Fiyat", "Kur", "Muafiyet" },
                new object[] { "1", "Deniz Yılmaz", "12345678901", "100", "TL", "20", "", "", "Kadıköy", "Çay", "10", "1", "" },
                new object[] { "2", "Deniz Yılmaz", "12345678901", "50", "TL", "20", "", "", "Kadıköy", "Çay", "10", "1", "" },
                new object[] { "3", "Deniz Yılmaz", "12345678901", "30", "TL", "10", "", "", "Kadıköy", "Şeker", "10", "1", "" },
                new object[] { "4", "Deniz Yılmaz", "12345678901", "20", "TL", "0", "", "", "Kadıköy", "Kitap", "10", "1", "351" });
            Import("ReadVoucherExcel", "tabNavigationPage3", "btnImportVoucher");
            using (var db = new garleniaEntity())
            {
                var vouchers = db.VOUCHER.Include(x => x.VOUCHERLINES).OrderBy(x => x.DOCUMENTNUMBER).ToList();
                Assert.Equal(new[] { "000000000001", "000000000002", "000000000003", "000000000004" }, vouchers.Select(x => x.DOCUMENTNUMBER));
                Assert.Equal(new[] { 10.0, 5.0, 3.0, 2.0 }, vouchers.Select(x => x.VOUCHERLINES.Single().QUANTITY.Value));
                Assert.Single(db.CARDS.Where(x => x.TCN == "12345678901"));
                var stock = db.MAINSTOCK.Single(x => x.PRODUCT == "ÇAY").ID;
                Assert.Equal(15, db.BrachStokList.Single(x => x.MAINSTOKID == stock).QUANTITY);
            }
        }

        /// <summary>A waybill whose first row has a rate that is no number is made of its other row, numbered after the highest stored number (10, not the nine-digit 5).</summary>
        [Fact]
        public void Waybill_WhoseFirstRowHasABadRate_IsMadeOfItsGoodRow()
        {
            using (var db = new garleniaEntity())
            {
                db.VOUCHER.Add(new VOUCHER { TRCODE = 20, SERI = "A", DOCUMENTNUMBER = "000000005", DATE = DateTime.Today, BRANCHID = 1 });
                db.VOUCHER.Add(new VOUCHER { TRCODE = 20, SERI = "KVA", DOCUMENTNUMBER = "000000000010", DATE = DateTime.Today, BRANCHID = 1 });
                db.SaveChanges();
            }
            Sheet(new object[] { "No", "Ad Soyad", "VKN/TCKN", "Tutar", "Birim", "KDV", "İl", "İlçe", "Adres", "Stok", "Birim Fiyat", "Kur", "Muafiyet" },
                new object[] { "1", "Deniz Yılmaz", "12345678901", "100", "TL", "20", "", "", "Kadıköy", "Çay", "10", "bir", "" },
                new object[] { "1", "Deniz Yılmaz", "12345678901", "50", "TL", "20", "", "", "Kadıköy", "Çay", "10", "1", "" });
            Import("ReadVoucherExcel", "tabNavigationPage3", "btnImportVoucher");
            using (var db = new garleniaEntity())
                Assert.Equal(5.0, db.VOUCHER.Include(x => x.VOUCHERLINES).Single(x => x.DOCUMENTNUMBER == "000000000011").VOUCHERLINES.Single().QUANTITY);
        }

        /// <summary>
        /// Three new accounts, one with an opening balance: all three are made, with consecutive
        /// padded codes, and the balance is on its account.
        /// </summary>
        [Fact]
        public void Accounts_WithAndWithoutAnOpeningBalance_AreAllMadeWithConsecutiveCodes()
        {
            var header = Enumerable.Range(1, 23).Select(i => (object)("S" + i)).ToArray();
            object[] Row(string name, string vkn, string amount) =>
                new object[] { "", "", name, vkn, "", "", "", "", "", "", "", "", "", "", "", "34710", "", "", "", amount, amount == "" ? "" : "TL", amount == "" ? "" : "1", amount == "" ? "" : "BORÇLU" };
            Sheet(header, Row("Ada Gıda", "1111111111", ""), Row("Bora Yapı", "2222222222", "500"), Row("Cem Tekstil", "3333333333", ""));
            Import("ReadCardExcel", "tabNavigationPage2", "btnImportCard");
            using (var db = new garleniaEntity())
            {
                var cards = db.CARDS.Where(x => x.VGN == "1111111111" || x.VGN == "2222222222" || x.VGN == "3333333333").OrderBy(x => x.VGN).ToList();
                Assert.Equal(new[] { "Ada Gıda", "Bora Yapı", "Cem Tekstil" }, cards.Select(x => x.NAME));
                Assert.Equal(new[] { "120.001.001", "120.001.002", "120.001.003" }, cards.Select(x => x.CODE));
                var bora = cards[1].ID;
                Assert.Equal(500, db.CARDFICHELINES.Single(x => x.CARDID == bora).AMOUNT);
            }
        }

        /// <summary>
        /// Barcode stocks of edition 2: each goes under its main category's main stock, of the
        /// Pazaryeri kind and the row's subcategory; a row with no subcategory is made too.
        /// </summary>
        [Fact]
        public void BarcodeStocks_OfEdition2_GoUnderTheirCategorysMainStock()
        {
            RalreMex.Common.SingleSharedComplex.config.PROGRAMTYPE = 2;
            object[] Row(string code, string main, string sub) =>
                new object[] { "590" + code, code, "Ürün " + code, "1", "GRAM", "22 AYAR", "2", "GRAM", "90", "TL", "108", "TL", "", "20", "20", "", "", main, sub, "", "" };
            Sheet(Enumerable.Range(1, 21).Select(i => (object)("S" + i)).ToArray(), Row("BL101", "KOLYE", "ZİNCİR"), Row("BL102", "KÜPE", ""));
            Import("ReadBarcodeStockExcel", "tabNavigationPage1", "btnImportBarcodeStock");
            using (var db = new garleniaEntity())
            {
                var kolye = db.MAINSTOCK.Single(x => x.CODE == "KOLYE");
                Assert.Equal(db.MAINSTOCK_KIND.Single(x => x.KIND == "Pazaryeri").ID, kolye.KIND);
                Assert.Equal(db.MAINSTOCK_SPEC.Single(x => x.SPEC == "ZİNCİR").ID, kolye.SPEC);
                Assert.Null(db.MAINSTOCK.Single(x => x.CODE == "KÜPE").SPEC);
                Assert.Equal(2, db.BARCODESTOCK.Count());
            }
        }
    }
}
