/*
 * Opens each report screen the way the main menu does and checks the rows it lists against a fixed
 * set of data. Session seeds that data once: a weighing, a filling slip with three cylinders and
 * inspections, a production slip, two despatches and an invoice, all dated yesterday in warehouse
 * R16. It also sets the session statics. Show and FromYesterday open a screen as an MDI child and
 * list it again from yesterday on. The tests chain them and read the grid rows through
 * ScreenRunner.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using RalreMex.Data.Model.Model.CustomClass.For_SPs;
using RalreMex.Forms.Reports;
using Xunit;
using static RalreMex.Tests.Reports.ScreenRunner;

namespace RalreMex.Tests.Screens
{
    /// <summary>
    /// The report screens MainPage names, opened as MainPage opens them.
    /// </summary>
    [Collection("Database")]
    public class ReportsTests
    {
        // Yesterday's rows: the general movement report (009) reads today's slip lines with its own session.
        static readonly DateTime Yesterday = DateTime.Today.AddDays(-1);

        /// <summary>
        /// The warehouse with code R16 marks the data as already seeded, so only the first call in
        /// a database writes rows; later calls only set the session.
        /// </summary>
        static WAREHOUSES Session()
        {
            SingleSharedPrimal.ISAPIUSER = false;
            SingleSharedPrimal.subeID = 1;
            WAREHOUSES depo;
            using (var db = new garleniaEntity())
            {
                depo = db.WAREHOUSES.FirstOrDefault(x => x.CODE == "R16");
                if (depo == null)
                {
                    depo = db.WAREHOUSES.Add(new WAREHOUSES { CODE = "R16", WAREHOUSE = "Rapor Deposu", BRANCHID = 1 });
                    var card = db.CARDS.Add(new CARDS { CODE = "R016", NAME = "Ege Medikal" });
                    var stock = db.MAINSTOCK.Add(new MAINSTOCK { CODE = "R-OKS", PRODUCT = "Medikal Oksijen 10 LT", ACTIVE = 1 });
                    // The kind of debt the despatch lines below name (1).
                    if (!db.DEBITTYPES.Any()) db.DEBITTYPES.Add(new DEBITTYPES { DEBITTYPE = "Satış" });
                    // This save gives the card, stock and warehouse their IDs before rows that
                    // refer to them are added.
                    db.SaveChanges();
                    db.BASCULELINES.Add(new BASCULELINES { PLK = "35 R 016", CARDNAME = card.NAME, MAINSTOCKID = stock.ID, TART1 = 14000, TART2 = 9000, NET = 5000, SCALED = 1, WAREHOUSEID = depo.ID, BRANCHID = 1, DATE = Yesterday, GIRISTARIHI = Yesterday });
                    // A filling slip: two cylinders filled (IO 0, the older one inspected twice) and one given out (IO 1).
                    foreach (var serino in new[] { "RT-1", "RT-2", "RT-3" })
                        db.BARCODESTOCK.Add(new BARCODESTOCK { SERINO = serino, MAINSTOCK = stock.ID, OWNER = card.ID, QUANTITY = 1 });
                    // The cylinders must be saved before the inspections, which refer to RT-1 by
                    // its ID.
                    db.SaveChanges();
                    var tup = db.BARCODESTOCK.First(x => x.SERINO == "RT-1");
                    // RT-1 gets an old inspection and a newer one valid four years ahead; the
                    // filling report is expected to show only the newer one.
                    db.MUAYENE.Add(new MUAYENE { TUPID = tup.ID, MUAYENEDATE = Yesterday.AddYears(-10), GECERLILIKDATE = Yesterday.AddYears(-5) });
                    db.MUAYENE.Add(new MUAYENE { TUPID = tup.ID, MUAYENEDATE = Yesterday.AddYears(-1), GECERLILIKDATE = Yesterday.AddYears(4) });
                    var dolum = db.FICHES.Add(new FICHES { TRCODE = 15, DATE = Yesterday, BRANCHID = 1, DOCUMENTNUMBER = "DLM-016", RECEIVERID = card.ID });
                    foreach (var (serino, io) in new[] { ("RT-1", 0), ("RT-2", 0), ("RT-3", 1) })
                        dolum.FICHELINES.Add(new FICHELINES { TRCODE = 15, DATE = Yesterday, BRANCHID = 1, IO = io, SERINO = serino, MAINSTOKID = stock.ID, QUANTITY = 1, WAREHOUSESOURCE = depo.ID });
                    var uretim = db.FICHES.Add(new FICHES { TRCODE = 14, DATE = Yesterday, BRANCHID = 1, DOCUMENTNUMBER = "URT-016" });
                    uretim.FICHELINES.Add(new FICHELINES { TRCODE = 14, DATE = Yesterday, BRANCHID = 1, IO = 0, SERINO = "RU-1", MAINSTOKID = stock.ID, QUANTITY = 40, WAREHOUSESOURCE = depo.ID });
                    db.SaveChanges();
                    // The despatches and the invoice as the program saves them: 10 received, 3 sent
                    // and invoiced for 500 before tax.
                    using (var rp = new garleniaRepository())
                    {
                        // A received despatch of 10 with IO 0, then a sent one of 3 with IO 1, as
                        // Despatch builds them.
                        rp.InsertVOUCHER(Despatch(20, "R16-A", card.ID, stock.ID, depo.ID, 10));
                        var sent = rp.InsertVOUCHER(Despatch(21, "R16-S", card.ID, stock.ID, depo.ID, 3));
                        // The invoice line points at the sent despatch through VOUCHERID, so
                        // InsertVOUCHER must return the saved despatch with its ID.
                        rp.InsertINVOICE(new INVOICE { TRCODE = 31, SERI = "R16", DOCUMENTNUMBER = "000000001", DATE = Yesterday, RECEIVERID = card.ID, BRANCHID = 1, CURRENCYID = 1, AMOUNT = 500, TAXEXAMOUNT = 600,
                            INVOICELINES = new List<INVOICELINES> { new INVOICELINES { TRCODE = 31, DATE = Yesterday, VOUCHERID = sent.ID, MAINSTOKID = stock.ID, QUANTITY = 3, WAREHOUSE = depo.ID, CARDID = card.ID } } });
                    }
                }
            }
            // DEFAULTDEPO points the user at the report warehouse, which the warehouse screens
            // read.
            SingleSharedComplex.usrr = new USERS { ID = 1, USERNAME = "test", USERTYPE = 1, BRANCHID = 1, DEFAULTDEPO = depo.ID };
            SingleSharedComplex.warehouses = new List<WAREHOUSES> { depo };
            SingleSharedComplex.trcodes = new List<TRCODES> { new TRCODES { TRCODE = 15, EX1 = "Dolum Fişi" }, new TRCODES { TRCODE = 14, EX1 = "Üretim Fişi" } };
            return depo;
        }

        /// <summary>
        /// TRCODE 20 gives IO 0 and any other code gives IO 1, so Despatch(20, …, 10) brings 10 in
        /// and Despatch(21, …, 3) sends 3 out.
        /// </summary>
        static VOUCHER Despatch(int trcode, string no, int card, int stock, int depo, double quantity) =>
            new VOUCHER { TRCODE = trcode, SERI = "R16", DOCUMENTNUMBER = no, DATE = Yesterday, RECEIVERID = card, WAREHOUSE = depo, BRANCHID = 1, CURRENCYID = 1,
                VOUCHERLINES = new List<VOUCHERLINES> { new VOUCHERLINES { DATE = Yesterday, IO = trcode == 20 ? 0 : 1, CARDID = card, MAINSTOKID = stock, QUANTITY = quantity, WAREHOUSE = depo } } };

        static Form Show(Form main, Form screen)
        {
            screen.MdiParent = main;
            screen.Show();
            // DoEvents lets the screen finish loading before the caller reads or sets its
            // controls.
            Application.DoEvents();
            return screen;
        }

        /// <summary>Lists the screen's rows again from yesterday on, as its date field and Yenile do.</summary>
        static Form FromYesterday(Form screen)
        {
            // Only the start date is set, so the end date stays at the screen's own default.
            Find<DateEdit>(screen, "date1").EditValue = Yesterday;
            Find<SimpleButton>(screen, "btnYenile").PerformClick();
            return screen;
        }

        [Fact]
        public void ReportScreens_OpenFromTheMenuAndListTheirRows()
        {
            Session();
            Run(() =>
            {
                using (var main = new Form { IsMdiContainer = true })
                {
                    main.Show();
                    var kantar = Rows<BASCULELINES>(FromYesterday(Show(main, new KantarRaporu())));
                    Assert.Contains(kantar, x => x.PLK == "35 R 016" && x.NET == 5000);
                    // Every listed weighing is expected to be a completed one, with SCALED 1.
                    Assert.All(kantar, x => Assert.Equal(1, x.SCALED));
                    Assert.Contains(Rows<FICHES>(FromYesterday(Show(main, new DolumRaporu()))), x => x.DOCUMENTNUMBER == "DLM-016");
                    // The warehouse's stock of the product: 41 from the slips (two cylinders filled,
                    // one given out, 40 produced), 10 received, 3 sent.
                    Assert.Contains(Rows<BrachStokList>(Show(main, new DepoDurum())), x => x.MAINSTOCKS.CODE == "R-OKS" && x.QUANTITYIN == 52 && x.QUANTITYOUT == 4 && x.QUANTITY == 48);
                    var fisler = Rows<FICHELINES>(FromYesterday(Show(main, new FisRaporu())));
                    Assert.Contains(fisler, x => x.SERINO == "RT-1" && x.FICHES.DOCUMENTNUMBER == "DLM-016");
                    Assert.Contains(fisler, x => x.SERINO == "RU-1");
                    var uretim = Rows<FICHELINES>(FromYesterday(Show(main, new ProductionReport())));
                    Assert.Contains(uretim, x => x.SERINO == "RU-1" && x.QUANTITY == 40);
                    Assert.All(uretim, x => Assert.Equal(14, x.TRCODE));
                    // The procedure screens: the sales and purchase totals of the range, the despatch
                    // lines with the stock after each, the quantity on hand today.
                    var totals = Rows<SELLBUYTOTAL>(FromYesterday(Show(main, new KarZararRaporu())));
                    using (var db = new garleniaEntity())
                        Assert.Equal(db.INVOICE.Where(x => x.TRCODE == 31 && x.DATE >= Yesterday).Sum(x => x.AMOUNT), totals.Single(x => x.EX == "Satış").TOTAL);
                    Assert.Equal(totals.Single(x => x.EX == "Satış").TOTAL - totals.Single(x => x.EX == "Alış").TOTAL, totals.Single(x => x.EX == "Kâr / Zarar").TOTAL);
                    var hareket = Rows<STOCKMOVEMENT>(FromYesterday(Show(main, new StokHareket()))).Where(x => x.DOCUMENTNO.StartsWith("R16")).ToList();
                    Assert.Equal(new[] { "R16-A", "R16-S" }, hareket.Select(x => x.DOCUMENTNO));
                    // The stock after each despatch: 41 from the slips plus the 10 received gives
                    // 51, and less the 3 sent gives 48.
                    Assert.Equal(new double?[] { 51, 48 }, hareket.Select(x => x.STOCKQUANTITY));
                    Assert.Equal("Rapor Deposu", hareket[1].WAREHOUSESOURCE);
                    // Opened without a date range, the inventory shows the quantity on hand, which
                    // must match the 48 above.
                    Assert.Contains(Rows<MAINSTOCK>(Show(main, new EnvanterRaporu())), x => x.CODE == "R-OKS" && x.QUANTITY == 48);
                }
            });
        }

        [Fact]
        public void DolumRaporu_ShowsTheCylindersTheChosenSlipFilledWithTheirLastInspection()
        {
            Session();
            Run(() =>
            {
                using (var main = new Form { IsMdiContainer = true })
                {
                    main.Show();
                    var screen = FromYesterday(Show(main, new DolumRaporu()));
                    var slips = Rows<FICHES>(screen);
                    var view = (ColumnView)Find<GridControl>(screen, "gridControl1").MainView;
                    view.FocusedRowHandle = slips.FindIndex(x => x.DOCUMENTNUMBER == "DLM-016");
                    var lines = Rows<FICHELINES>(screen, "gridControl2");
                    // Only the two filled lines (IO 0) are listed, not RT-3 which was given out.
                    // They are sorted first because the grid order is not fixed.
                    Assert.Equal(new[] { "RT-1", "RT-2" }, lines.Select(x => x.SERINO).OrderBy(x => x));
                    // Assert.Single shows that only one of RT-1's two inspections is kept, and its
                    // validity date proves it is the later one.
                    var inspection = Assert.Single(lines.Single(x => x.SERINO == "RT-1").BARCODESTOCK.MUAYENE);
                    Assert.Equal(Yesterday.AddYears(4), inspection.GECERLILIKDATE);
                    // Both cylinders are owned by the seeded card, so the first line's owner is
                    // enough to check the name.
                    Assert.Equal("Ege Medikal", lines[0].BARCODESTOCK.CARDS.NAME);
                }
            });
        }
    }
}
