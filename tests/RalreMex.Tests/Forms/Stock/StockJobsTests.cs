/*
 * Drives the stock screens on the screen thread through Run, each inside a bare MDI parent form,
 * and checks the rows they leave in the database or the message boxes they raise. Each test writes
 * its rows through garleniaEntity first, opens the screen, and uses PumpUntil to wait until the
 * grid shows them. It then edits cells or clicks buttons found by control or field name. Windows
 * that open later are filled by the callback given to Answer, which collects message texts into a
 * list. A HashSet of forms keeps each window from being filled more than once, however often the
 * callback runs for it. LastLog and LogsSince bracket a run, so a test can require that it wrote
 * no log entries.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using RalreMex.Common;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Common.Receipt;
using RalreMex.Forms.Common.Stock;
using RalreMex.Tests.Data;
using RalreMex.Tests.Forms.Orders;
using Xunit;
using static RalreMex.Tests.Reports.ScreenRunner;

namespace RalreMex.Tests.Forms.Stock
{
    /// <summary>The stock jobs from the screen MainPage opens to the rows they write.</summary>
    [Collection("Database")]
    public class StockJobsTests : SignedInJobs
    {
        public StockJobsTests(DatabaseFixture database) : base(database) { }

        /// <summary>A button of the barcoded stock list, opened as the main window opens it, with the windows after it answered.</summary>
        static void OnBarcodedStocks(string item, Func<IDisposable> answers)
        {
            // answers is a factory rather than an IDisposable, so the answering starts inside Run
            // with the main form, and ends when the using block disposes it after the list.
            Run(() =>
            {
                using (var main = new Form { IsMdiContainer = true })
                using (answers())
                using (var list = new BarkodluStoklarGeneral())
                {
                    // Element14Click gets a subscriber, as it has when the main window opens the
                    // list; the handler itself does nothing.
                    list.Element14Click += (o, e) => { };
                    list.MdiParent = main;
                    main.Show();
                    list.Show();
                    // The bar item is only clicked once the ribbon is visible, so the click
                    // reaches a loaded list.
                    PumpUntil(() => Find<Control>(list, "ribbonControl").Visible, "the barcoded stocks are listed");
                    // Field reads the form's bar item by its field name, so item is a field name
                    // such as "bbiNew", not a caption.
                    Click(Field<DevExpress.XtraBars.BarItem>(list, item));
                }
            });
        }

        /// <summary>A cell edited in the stock cards (Stok Kartları) is saved with Kaydet.</summary>
        [Fact]
        public void StockCards_AnEditedCellIsSaved()
        {
            // Only the stock is used; its ID finds the grid row and the saved record.
            var (_, stock) = CardAndStock("STK-EDIT");
            var messages = new List<string>();
            Run(() =>
            {
                using (var main = new Form { IsMdiContainer = true })
                using (Answer(messages))
                {
                    main.Show();
                    var cards = new StokKartlari { MdiParent = main };
                    cards.Show();
                    var list = (GridView)Find<GridControl>(cards, "gridControl1").MainView;
                    // RowOf is negative while the seeded stock is not yet in the grid, so the wait
                    // ends once a usable row handle exists.
                    PumpUntil(() => RowOf<MAINSTOCK>(list, x => x.ID == stock.ID) >= 0, "the stock cards are listed");
                    // The cell is set through the grid view as an edit would set it, so the save
                    // must carry it from the grid's bound object to the database.
                    list.SetRowCellValue(RowOf<MAINSTOCK>(list, x => x.ID == stock.ID), "PRODUCT", "Demlik Çayı");
                    Find<SimpleButton>(cards, "btnSave").PerformClick();
                    cards.Close();
                }
            });
            // Exactly one message, the save's confirmation, is allowed; any other box makes the
            // list differ.
            Assert.Equal(new[] { "Kaydedildi" }, messages);
            // A fresh context reads the row from the database, not from the grid's cached object.
            using (var db = new garleniaEntity())
                Assert.Equal("Demlik Çayı", db.MAINSTOCK.Find(stock.ID).PRODUCT);
        }

        /// <summary>
        /// A transfer slip written in Transfer Fişleri of a stock made in Stok Kartları: its line,
        /// added in the new row, shows the stock's name, goes out of the source warehouse into the
        /// destination, and the slip report lists it.
        /// </summary>
        [Fact]
        public void TransferSlip_LineAddedInTheNewRow_IsInTheSlipReport()
        {
            var stock = new MAINSTOCK();
            string shown = null;
            WAREHOUSES destination;
            using (var db = new garleniaEntity())
            {
                // The destination warehouse is written before the run, so its ID exists when the
                // callback picks it in the slip's lookup.
                destination = db.WAREHOUSES.Add(new WAREHOUSES { WAREHOUSE = "Şube Depo", BRANCHID = 1 });
                db.SaveChanges();
            }
            SignIn();
            var messages = new List<string>();
            var lines = new List<FICHELINES>();
            Run(() =>
            {
                var written = new HashSet<Form>();
                using (var main = new Form { IsMdiContainer = true })
                using (Answer(messages, f =>
                {
                    // Only Fiche windows are filled, and written.Add makes each slip filled and
                    // saved once.
                    if (!(f is Fiche fiche) || !written.Add(fiche)) return;
                    Find<LookUpEdit>(fiche, "lookDepoDestination").EditValue = destination.ID;
                    var grid = (GridView)Find<GridControl>(fiche, "gridControl1").MainView;
                    grid.AddNewRow();
                    grid.SetRowCellValue(grid.FocusedRowHandle, "MAINSTOKID", stock.ID);
                    // The lookup's display text for the chosen ID is kept, to check that the line
                    // shows the stock's name rather than its ID.
                    shown = grid.Columns["MAINSTOKID"].ColumnEdit.GetDisplayText(grid.GetRowCellValue(grid.FocusedRowHandle, "MAINSTOKID"));
                    grid.SetRowCellValue(grid.FocusedRowHandle, "QUANTITY", 12.0);
                    Find<SimpleButton>(fiche, "btnKaydet").PerformClick();
                }))
                {
                    main.Show();
                    var cards = new StokKartlari { MdiParent = main };
                    cards.Show();
                    var list = (GridView)Find<GridControl>(cards, "gridControl1").MainView;
                    // The stock is created through the card grid's new row and saved with the
                    // card's own button, not written to the database directly.
                    list.AddNewRow();
                    list.SetRowCellValue(list.FocusedRowHandle, "CODE", "STK-TRF");
                    list.SetRowCellValue(list.FocusedRowHandle, "PRODUCT", "Demlik Çayı");
                    Find<SimpleButton>(cards, "btnSave").PerformClick();
                    // The grid's object for the new row is kept, so the slip line and the report
                    // filter use the ID it has after the save.
                    stock = (MAINSTOCK)list.GetRow(RowOf<MAINSTOCK>(list, x => x.CODE == "STK-TRF"));
                    cards.Close();
                    // trcode 13 opens the transfer slip list; the same code is required on the
                    // reported line.
                    var slips = new Fiches { trcode = 13, MdiParent = main };
                    slips.Show();
                    // Yeni opens the slip window that the Answer callback fills with destination,
                    // stock and quantity 12 and then saves.
                    Find<SimpleButton>(slips, "btnYeni").PerformClick();
                    slips.Close();
                    var report = new RalreMex.Forms.Reports.FisRaporu { MdiParent = main };
                    report.Show();
                    var rows = (GridView)Find<GridControl>(report, "gridControl1").MainView;
                    // Every report row is scanned and only lines of this stock are kept, so lines
                    // that other tests write do not count.
                    for (int i = 0; i < rows.RowCount; i++)
                        if (rows.GetRow(i) is FICHELINES line && line.MAINSTOKID == stock.ID) lines.Add(line);
                    report.Close();
                }
            });
            // Over both saves, only one message box appears, and it is the confirmation.
            Assert.Equal(new[] { "Kaydedildi" }, messages);
            Assert.Equal("Demlik Çayı", shown);
            // Assert.Single makes a doubled or missing line fail.
            var transfer = Assert.Single(lines);
            Assert.Equal(13, transfer.TRCODE);
            Assert.Equal(1, transfer.IO);
            Assert.Equal(12, transfer.QUANTITY);
            // The line leaves from depo and arrives at the warehouse written above.
            Assert.Equal(depo.ID, transfer.WAREHOUSESOURCE);
            Assert.Equal(destination.ID, transfer.WAREHOUSEDESTINATION);
        }

        /// <summary>
        /// The barcoded stock list as MainPage opens it: Stok Üzerinden Açılış writes the opening
        /// slip of the chosen stock for its owner.
        /// </summary>
        [Fact]
        public void BarcodedStockList_OpeningFromTheStock_WritesTheOpeningSlip()
        {
            // The card is the owner of the barcoded stock and must become the receiver of the
            // opening slip.
            var (card, stock) = CardAndStock("STK-ACL");
            using (var db = new garleniaEntity())
            {
                // Four units of the stock, owned by the card, in depo and branch 1; the opening
                // line has to carry this quantity.
                db.BARCODESTOCK.Add(new BARCODESTOCK { SERINO = "ACL000001", MAINSTOCK = stock.ID, OWNER = card.ID, QUANTITY = 4, WAREHOUSE = depo.ID, SUBEID = 1 });
                db.SaveChanges();
            }
            var messages = new List<string>();
            Run(() =>
            {
                using (var main = new Form { IsMdiContainer = true })
                using (Answer(messages, f => { if (f is Fiche fiche) Find<SimpleButton>(fiche, "btnKaydet").PerformClick(); }))
                using (var list = new BarkodluStoklarGeneral())
                {
                    list.Element14Click += (o, e) => { };
                    list.MdiParent = main;
                    main.Show();
                    list.Show();
                    var grid = (GridView)Find<GridControl>(list, "gridControl1").MainView;
                    // Both the ribbon and the seeded serial number must be shown before the row is
                    // focused.
                    PumpUntil(() => Find<Control>(list, "ribbonControl").Visible && RowOf<BARCODESTOCK>(grid, x => x.SERINO == "ACL000001") >= 0, "the barcoded stocks are listed");
                    // The row is both focused and selected, so the button acts on it whether it
                    // reads the focus or the selection.
                    grid.FocusedRowHandle = RowOf<BARCODESTOCK>(grid, x => x.SERINO == "ACL000001");
                    grid.SelectRow(grid.FocusedRowHandle);
                    Click(Field<DevExpress.XtraBars.BarItem>(list, "btnStockFiche"));
                }
            });
            // No message at all is allowed: the Fiche callback saves the opening slip without a
            // confirmation box reaching the list.
            Assert.Empty(messages);
            using (var db = new garleniaEntity())
            {
                // Single requires exactly one opening slip with TRCODE 12 for this card; Include
                // loads its lines in the same query.
                var opening = db.FICHES.Include(x => x.FICHELINES).Single(x => x.TRCODE == 12 && x.RECEIVERID == card.ID);
                var line = Assert.Single(opening.FICHELINES);
                Assert.Equal(stock.ID, line.MAINSTOKID);
                // The quantity is the 4 units written on the barcoded stock.
                Assert.Equal(4, line.QUANTITY);
            }
        }

        /// <summary>Ürün Eşleştir, for a user without a marketplace account, says so and opens nothing.</summary>
        [Fact]
        public void BarcodedStockList_MatcherWithoutAMarketplaceAccount_SaysSo()
        {
            var messages = new List<string>();
            // The newest log entry before the run; LogsSince then returns only entries the run
            // adds.
            long log = LastLog();
            // barButtonItem4 is the Ürün Eşleştir button, and no window is answered beyond the
            // message boxes.
            OnBarcodedStocks("barButtonItem4", () => Answer(messages));
            Assert.Equal(new[] { "Pazar Hesabı Bulunamadı!" }, messages);
            // Refusing for lack of an account writes no log entry.
            Assert.Empty(LogsSince(log));
        }

        /// <summary>
        /// A new barcoded stock card, opened by the barcoded stock list's Yeni, put on sale on
        /// Trendyol: its listing is the chosen stock's (barcode, title, stock code).
        /// </summary>
        [Fact]
        public void NewStockCard_ListsTheChosenStockOnTheMarketplace()
        {
            var (_, stock) = CardAndStock("STK-TY");
            using (var db = new garleniaEntity())
            {
                // The kind, its size spec "M", the EAN code and MIX false prepare the stock for
                // the textile card that lists it.
                var kind = db.MAINSTOCK_KIND.Add(new MAINSTOCK_KIND { KIND = "Tekstil TY" });
                db.MAINSTOCK_SPEC.Add(new MAINSTOCK_SPEC { SPEC = "M", MAINSTOCK_KIND = kind });
                var listed = db.MAINSTOCK.Find(stock.ID);
                listed.MAINSTOCK_KIND = kind;
                listed.EANCODE = "8690000000028";
                listed.MIX = false;
                db.SaveChanges();
            }
            var messages = new List<string>();
            long log = LastLog();
            var filled = new HashSet<Form>();
            OnBarcodedStocks("bbiNew", () => Answer(messages, f =>
            {
                // A card still showing its progress panel is skipped; filled.Add comes last, so a
                // loading card is not marked as done and is filled on a later call.
                if (!(f is BarkodTekstilAdd card) || Find<Control>(card, "progressPanel1").Visible || !filled.Add(card)) return;
                Find<SearchLookUpEdit>(card, "lookMainStok").EditValue = stock.ID;
                Find<CheckEdit>(card, "checkEnabled").Checked = true;
                Find<SimpleButton>(card, "btnKaydet").PerformClick();
            }));
            Assert.Empty(messages);
            Assert.Empty(LogsSince(log));
            using (var rp = new garleniaRepository())
            {
                // The card saves the barcoded stock under the stock's EAN code as SERINO, which is
                // how it is found here.
                var saved = rp.GetBarcodeStock(0).Single(x => x.SERINO == "8690000000028");
                // The marketplace listing is stored with the barcoded stock's extra data and read
                // back by its ID.
                var request = rp.GetBarcodeStockExtra(saved.ID).Model.BazaarProducts.TrendyolProduct.ProductRequest;
                Assert.Equal("8690000000028", request.Barcode);
                Assert.Equal("Ürün STK-TY", request.Title);
                Assert.Equal("STK-TY", request.StockCode);
            }
        }
    }
}
