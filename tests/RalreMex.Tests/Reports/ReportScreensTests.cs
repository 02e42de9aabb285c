/*
 * Opens the report screens the way the main window does and checks that their grids get bound to
 * data. Session fills the static session (user, warehouses, transaction codes) that the screens
 * read, so it runs before any screen is created. InTempFolder gives each run a throwaway working
 * folder for the grids' layout files. The second test writes a voucher through the repository
 * first, then opens GenelHareket, clicks its find button and checks the per-product totals it
 * shows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Reports;
using RalreMex.Forms.Reports.DolumDetaylari;
using Xunit;
using static RalreMex.Tests.Reports.ScreenRunner;

namespace RalreMex.Tests.Reports
{
    /// <summary>The report screens of part 009, opened as the main window opens them (an MDI child, shown).</summary>
    [Collection("Database")]
    public class ReportScreensTests
    {
        static void Session(WAREHOUSES warehouse, params TRCODES[] trcodes)
        {
            // The session is static and shared by every test in the Database collection, so each
            // test sets all of it again rather than relying on what an earlier test left behind.
            SingleSharedPrimal.ISAPIUSER = false;
            SingleSharedComplex.usrr = new USERS { USERNAME = "test", USERTYPE = 1 };
            SingleSharedComplex.warehouses = new List<WAREHOUSES> { warehouse };
            // With no codes passed, as in the first test, the list is empty; the second test
            // passes the database's own TRCODES so the report can name the voucher kind.
            SingleSharedComplex.trcodes = trcodes.ToList();
        }

        static void InTempFolder(Action test)
        {
            // The grids save and restore their layouts in the working folder.
            string old = Environment.CurrentDirectory, dir = Path.Combine(Path.GetTempPath(), "ralremex-reports-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            // The finally block restores the old folder and deletes the temporary one with
            // everything in it, even when the test throws, so no layout file outlives the run.
            try { test(); } finally { Environment.CurrentDirectory = old; Directory.Delete(dir, true); }
        }

        [Fact]
        public void ReportScreens_OpenAsMdiChildrenAndLoadTheirData()
        {
            WAREHOUSES warehouse;
            using (var db = new garleniaEntity())
            {
                warehouse = db.WAREHOUSES.Add(new WAREHOUSES { WAREHOUSE = "Merkez" });
                db.SaveChanges();
            }
            Session(warehouse);

            Run(() => InTempFolder(() =>
            {
                using (var main = new Form { IsMdiContainer = true })
                {
                    main.Show();
                    var fatura = new FaturaRaporu { MdiParent = main };
                    fatura.Show();
                    // A screen counts as loaded once its grid's DataSource is no longer null;
                    // closing it before the next one opens keeps one report child open at a time.
                    PumpUntil(() => Find<GridControl>(fatura, "gridControl1").DataSource != null, "FaturaRaporu loads the invoice lines");
                    fatura.Close();

                    var irsaliye = new IrsaliyeRaporu { MdiParent = main };
                    irsaliye.Show();
                    PumpUntil(() => Find<GridControl>(irsaliye, "gridControl1").DataSource != null, "IrsaliyeRaporu loads the voucher lines");
                    irsaliye.Close();

                    var genel = new GenelHareket { MdiParent = main };
                    genel.Show();
                    // Handles the messages queued by Show before the find button is clicked.
                    Application.DoEvents();
                    Find<Button>(genel, "btnFind").PerformClick();
                    // gridCari is filled after the voucher tab, so its binding marks the end of
                    // the whole fill, not just the first source.
                    PumpUntil(() => Find<GridControl>(genel, "gridCari").DataSource != null, "GenelHareket fills every source of the day");
                    genel.Close();
                }
            }));

            // The filling report's layout is built and laid out.
            var tup = new TupDolumRaporuMED();
            // Built outside Run and with no data: CreateDocument lays out the report, and a
            // non-empty Bands collection shows a layout was produced.
            tup.CreateDocument();
            Assert.NotEmpty(tup.Bands);
        }

        /// <summary>
        /// A sales despatch saved as the waybill screen saves it (its lines' VOUCHERTYPE the code
        /// 21) is read by every tab of the report: the voucher tab sums its lines, and the fill
        /// goes on to the later sources, naming the kind from the new database's TRCODES.
        /// </summary>
        [Fact]
        public void GenelHareket_SumsTheDaysVoucherLinesPerProduct()
        {
            WAREHOUSES warehouse;
            CARDS card;
            MAINSTOCK product;
            using (var db = new garleniaEntity())
            {
                warehouse = db.WAREHOUSES.Add(new WAREHOUSES { WAREHOUSE = "Depo 1" });
                card = db.CARDS.Add(new CARDS { CODE = "R-1", NAME = "Rapor Müşterisi" });
                product = db.MAINSTOCK.Add(new MAINSTOCK { PRODUCT = "Un 50 KG" });
                db.SaveChanges();
            }
            SingleSharedPrimal.ISAPIUSER = false;
            var voucher = new VOUCHER { TRCODE = 21, SERI = "GH", DOCUMENTNUMBER = "000000001", DATE = DateTime.Today, RECEIVERID = card.ID };
            // Two lines of one product: 3 × 10 = 30 and 2 × 12 = 24, so the report should show
            // quantity 5 and amount 54 on a single row.
            foreach (var (quantity, price) in new[] { (3.0, 10.0), (2.0, 12.0) })
                voucher.VOUCHERLINES.Add(new VOUCHERLINES
                {
                    DATE = DateTime.Today, WAREHOUSE = warehouse.ID, CARDID = card.ID, MAINSTOKID = product.ID, VOUCHERTYPE = voucher.TRCODE,
                    QUANTITY = quantity, PRICE = price, TAXINCLUDEDAMOUNT = quantity * price
                });
            using (var rp = new garleniaRepository())
            {
                rp.InsertVOUCHER(voucher);
                // GetTRCODES is read inside the repository's using block, before the repository is
                // disposed.
                Session(warehouse, rp.GetTRCODES().ToArray());
            }

            Run(() =>
            {
                using (var genel = new GenelHareket())
                {
                    genel.Show();
                    Application.DoEvents();
                    Find<Button>(genel, "btnFind").PerformClick();
                    var grid = Find<GridControl>(genel, "gridVoucher");
                    // The voucher grid is checked only after gridCari is bound, since the fill
                    // carries on past the voucher tab.
                    PumpUntil(() => Find<GridControl>(genel, "gridCari").DataSource != null, "every source of the day is read");
                    var view = (GridView)grid.MainView;
                    // Single both finds the product's row and fails if the two lines were listed
                    // as separate rows instead of summed.
                    var row = Enumerable.Range(0, view.RowCount).Single(i => (string)view.GetRowCellValue(i, "PRODUCT") == "Un 50 KG");
                    Assert.Equal(5.0, Convert.ToDouble(view.GetRowCellValue(row, "QUANTITY")));
                    Assert.Equal(54.0, Convert.ToDouble(view.GetRowCellValue(row, "AMOUNT")));
                    // BRANCHNAME carries the warehouse name, reached through the WAREHOUSE id on
                    // the lines.
                    Assert.Equal("Depo 1", view.GetRowCellValue(row, "BRANCHNAME"));
                }
            });
        }
    }
}
