using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Data.Entity;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Common.Order;
using RalreMex.Tests.Data;
using Xunit;
using static RalreMex.Tests.Reports.ScreenRunner;

namespace RalreMex.Tests.Forms.Orders
{
    /// <summary>
    /// The session of the jobs' tests: what the definition screens save before any document (a
    /// warehouse, the user's default, the sales tax, a unit, the kind of debt a new line takes, 1,
    /// and the company's account), then the sign-in of the database's first user through the
    /// login's own code. The dialogs a user answers are answered as a user would.
    /// </summary>
    public abstract class SignedInJobs : IDisposable
    {
        protected readonly WAREHOUSES depo;
        protected readonly TAXES tax;
        protected readonly UNITS unit;
        readonly string profile = "test-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly string b2bdb = SingleSharedPrimal.B2BDB;

        protected SignedInJobs(DatabaseFixture database)
        {
            using (var db = new garleniaEntity())
            {
                depo = db.WAREHOUSES.Add(new WAREHOUSES { WAREHOUSE = "Merkez", SERI = "A", EI = "KNT", BRANCHID = 1 });
                tax = db.TAXES.Add(new TAXES { TAXCODE = "0015", TAXPER = 20 });
                unit = db.UNITS.Add(new UNITS { UNIT = "ADET" });
                if (!db.DEBITTYPES.Any()) db.DEBITTYPES.Add(new DEBITTYPES { DEBITTYPE = "Satış" });
                db.SaveChanges();
                db.USERS.Find(1).DEFAULTDEPO = depo.ID;
                // The company's own account, which the settings screen names (Firma Ana Kartı).
                var config = db.SYSTEMCONFIG.First();
                if (config.COMPANYCARDID == null)
                {
                    var company = db.CARDS.Add(new CARDS { CODE = "FIRMA", NAME = "Örnek Gıda A.Ş.", ACTIVE = 1, SUBEID = 1 });
                    db.SaveChanges();
                    config.COMPANYCARDID = company.ID;
                }
                db.SaveChanges();
            }
            KiviSignIn.SaveConnection(profile, database.Path, "", "", "");
            SignIn();
        }

        protected void SignIn()
        {
            KiviSignIn.SelectProfile(profile);
            Assert.True(Task.Run(() => KiviSignIn.SignIn("yonetici", "parola")).Result);
        }

        public void Dispose()
        {
            SingleSharedPrimal.B2BDB = b2bdb;
            File.Delete(RalreMex.Tests.Program.SignInTests.ProfileFile(profile));
        }

        /// <summary>An account and a stock card with its unit and sales tax, as their screens save them.</summary>
        protected (CARDS card, MAINSTOCK stock) CardAndStock(string code)
        {
            using (var db = new garleniaEntity())
            {
                var card = db.CARDS.Add(new CARDS { CODE = "120." + code, NAME = "Alıcı " + code, VGN = "1234567890", ACTIVE = 1, SUBEID = 1 });
                var stock = db.MAINSTOCK.Add(new MAINSTOCK { CODE = code, RCODE = code, PRODUCT = "Ürün " + code, RNAME = "Ürün " + code, UNIT = unit.ID, TAXOUTID = tax.ID, ACTIVE = 1 });
                db.SaveChanges();
                return (card, stock);
            }
        }

        /// <summary>The IDs of the log's rows (GENERALLOG), to tell what a job logged.</summary>
        internal static long LastLog()
        {
            using (var db = new garleniaEntity())
                return db.GENERALLOG.Select(x => (long?)x.ID).Max() ?? 0;
        }

        internal static List<string> LogsSince(long id)
        {
            using (var db = new garleniaEntity())
                return db.GENERALLOG.Where(x => x.ID > id).Select(x => x.EX).ToList();
        }

        /// <summary>The first row of the grid whose entity matches, -1 if none.</summary>
        internal static int RowOf<T>(GridView view, Func<T, bool> match)
        {
            for (int i = 0; i < view.RowCount; i++)
                if (view.GetRow(i) is T row && match(row)) return i;
            return -1;
        }

        /// <summary>A click on a row of the grid.</summary>
        internal static void RowClick(GridView view, int row)
        {
            view.FocusedRowHandle = row;
            typeof(GridView).GetMethod("OnRowClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), row, null });
        }

        /// <summary>A key a user presses in the control.</summary>
        internal static void Press(Control control, Keys key) =>
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new KeyEventArgs(key) });

        /// <summary>The main window after the sign-in, loaded, as the login opens it.</summary>
        internal static MainPage OpenMainPage()
        {
            var main = new MainPage { userName = "yonetici", psx = "parola" };
            main.Show();
            PumpUntil(() => Field<BarItem>(main, "btnYenile").Caption == "OK" || Field<BarItem>(main, "btnYenile").Caption == "Hata!", "MainPage loads");
            return main;
        }

        /// <summary>A click on a menu element of the main window.</summary>
        internal static void Click(DevExpress.XtraBars.Navigation.AccordionControlElement element) =>
            ((EventHandler)typeof(DevExpress.XtraBars.Navigation.AccordionControlElement).GetField("Click", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(element))(element, EventArgs.Empty);

        /// <summary>Closes the main window as the program's exit does (its closing ends the program).</summary>
        internal static void Close(MainPage main)
        {
            foreach (var child in main.MdiChildren) child.Close();
            typeof(MainPage).GetMethod("MainPage_FormClosing", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { main, new FormClosingEventArgs(CloseReason.ApplicationExitCall, false) });
            main.Dispose();
        }

        /// <summary>A click on a ribbon or bar item.</summary>
        internal static void Click(BarItem item) =>
            typeof(BarItem).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, new object[] { null });

        /// <summary>
        /// Answers the message boxes as they open (Yes where asked, else OK), keeping their texts,
        /// and hands every other open modal window to <paramref name="dialog"/> at each tick, where
        /// the test does what a user does in it once it is ready.
        /// </summary>
        internal static Timer Answer(List<string> messages, Action<Form> dialog = null)
        {
            var seen = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (o, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || !f.Modal) continue;
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        if (!seen.Add(f)) continue;
                        messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                        var buttons = (Button[])f.GetType().GetField("buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                        (buttons.FirstOrDefault(b => b?.DialogResult == DialogResult.Yes) ?? buttons.First(b => b != null)).PerformClick();
                    }
                    else if (f.Enabled) dialog?.Invoke(f);
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// A sales order typed into Order (a line with no discount, its tax picked among taxes that
        /// show the same code) as the orders list's new button opens it, its waybill printed from
        /// the list, then turned into a despatch by İrsaliye Yap: the despatch carries the line with
        /// no discount and the tax picked.
        /// </summary>
    }

    /// <summary>The order and logistics jobs from the screen MainPage opens to the rows they write.</summary>
    [Collection("Database")]
    public class OrderJobsTests : SignedInJobs
    {
        public OrderJobsTests(DatabaseFixture database) : base(database) { }

        /// <summary>
        /// A B2B sales order of today in the user's warehouse with one line, its plate and its
        /// driver (a driver record, as the driver list saves it), under the shipment name given.
        /// </summary>
        ORDERLINES B2BOrder(CARDS card, MAINSTOCK stock, string shipment, double quantity = 10)
        {
            using (var db = new garleniaEntity())
            {
                var driver = new RalreMex.Data.eDOCUMENT.EFATURA.Despatch.Driver { Name = "Ali", Surname = "Kaya", TC = "11111111111" };
                var extra = db.Extras.Add(new RalreMex.Data.Model.Model.Extras { TypeID = (int)RalreMex.Data.Model.CustomModels.ExtraTypes.Drivers, Name = "Ali Kaya", Data = Newtonsoft.Json.JsonConvert.SerializeObject(driver) });
                db.SaveChanges();
                driver.ID = extra.ID;
                var line = new ORDERLINES { MAINSTOKID = stock.ID, QUANTITY = quantity, PRICE = 25, LINEEXTENSIONAMOUNT = quantity * 25, DISCOUNTAMOUNT = 0, TAXABLEAMOUNT = quantity * 25, TAXPER = 20, TAXAMOUNT = quantity * 5, TAXINCLUDEDAMOUNT = quantity * 30, DEBTTYPE = 1, UNIT = stock.UNIT, TAXID = tax.ID, WAREHOUSE = depo.ID, BRANCHID = 1, CARDID = card.ID, DATE = DateTime.Today, TIME = DateTime.Now.TimeOfDay, ORDERTYPE = 18 };
                db.ORDER.Add(new ORDER
                {
                    TRCODE = 18, DATE = DateTime.Today, TIME = DateTime.Now.TimeOfDay, CREATETIME = DateTime.Now, RECEIVERID = card.ID, RECEIVERNAME = card.NAME, RECEIVERNO = card.CODE,
                    IMPORTANCE = 0, STATUS = 0, PAYSTATUS = 0, LOCK = false, PUBLISHED = 0, BRANCHID = 1, WAREHOUSE = depo.ID, DOCUMENTNUMBER = "B2B-" + shipment, TRACKINGCODE = shipment, PLK = "34 ABC 12", DELIVERYTYPE = 0,
                    EXPLANATION3 = new RalreMex.Data.eDOCUMENT.EFATURA.Despatch.Shipment { Drivers = new List<RalreMex.Data.eDOCUMENT.EFATURA.Despatch.Driver> { driver } }.ToJson(),
                    ORDERLINES = new List<ORDERLINES> { line }
                });
                db.SaveChanges();
                return line;
            }
        }


        [Fact]
        public void Order_TypedWithoutDiscount_PrintsItsWaybillAndBecomesADespatch()
        {
            var (card, stock) = CardAndStock("SIP-1");
            // A 10 % tax that shows the same code as the stock's 20 %, read by the sign-in.
            TAXES tenPercent;
            using (var db = new garleniaEntity())
            {
                tenPercent = db.TAXES.Add(new TAXES { TAXCODE = "0015", TAXPER = 10 });
                db.SaveChanges();
            }
            SignIn();
            var messages = new List<string>();
            List<RalreMex.Forms.Design.irsaliyeClass> printed = null;
            Run(() =>
            {
                using (var main = new Form { IsMdiContainer = true })
                using (Answer(messages, f =>
                {
                    if (f is RalreMex.Forms.Common.raporTasarim r) { printed = ((RalreMex.Forms.Design.irsaliyeTasarim)r.rapor).objectDataSource1.DataSource as List<RalreMex.Forms.Design.irsaliyeClass>; f.Close(); }
                }))
                {
                    main.Show();
                    var orders = new RalreMex.Forms.Common.Order.Orders { trcode = 18, MdiParent = main };
                    orders.Show();
                    var list = (GridView)Find<GridControl>(orders, "gridControl").MainView;
                    PumpUntil(() => !list.LoadingPanelVisible, "Orders loads");

                    Click(Field<BarItem>(orders, "btnNew"));
                    var order = main.MdiChildren.OfType<Order>().Single();
                    var cards = Find<DevExpress.XtraEditors.LookUpEdit>(order, "lookCards");
                    PumpUntil(() => ((BindingSource)cards.Properties.DataSource).Count > 0, "Order loads the accounts");
                    cards.EditValue = card.ID;
                    var lines = (GridView)Find<GridControl>(order, "gridControl1").MainView;
                    lines.AddNewRow();
                    lines.SetRowCellValue(0, "MAINSTOKID", stock.ID);
                    lines.SetRowCellValue(0, "QUANTITY", 4.0);
                    lines.SetRowCellValue(0, "PRICE", 25.0);
                    // The 10 % tax picked from the line's Vergi drop-down, by its place among the taxes that show 0015.
                    var grid = Find<GridControl>(order, "gridControl1");
                    Pick(grid, 0, "TAXID", "0015", SingleSharedComplex.taxs.Where(x => x.TAXCODE == "0015").ToList().FindIndex(x => x.ID == tenPercent.ID));
                    // Cells of the new row opened and left unchanged, by a click on the line and by Esc: no line is added.
                    Edit(grid, 1, "QUANTITY");
                    Type(grid, 0, "QUANTITY", "4");
                    Escape(grid, 1, "PRICE");
                    // And one opened when Kaydet is clicked, the click handled as the button takes the focus.
                    Edit(grid, 1, "PRICE");
                    var save = Find<DevExpress.XtraEditors.SimpleButton>(order, "btnSave");
                    save.Focus();
                    save.PerformClick();
                    Assert.Empty(messages);

                    // The list reloads with the saved order; its waybill is printed.
                    PumpUntil(() => !list.LoadingPanelVisible && RowOf<ORDER>(list, x => x.RECEIVERID == card.ID) >= 0, "Orders reloads with the new order");
                    list.FocusedRowHandle = RowOf<ORDER>(list, x => x.RECEIVERID == card.ID);
                    Click(Field<BarItem>(orders, "btnPrint"));
                    PumpUntil(() => printed != null || messages.Count > 0, "the waybill is printed");
                    Assert.Empty(messages);
                    Assert.Equal(0, Assert.Single(printed).iskonto);

                    list.SelectRow(list.FocusedRowHandle);
                    Click(Field<BarItem>(orders, "btnInsertVoucher"));
                    PumpUntil(() => Field<BarItem>(orders, "btnInsertVoucher").Enabled && !list.LoadingPanelVisible, "the despatch is written and the list reloaded");
                    Assert.DoesNotContain("HATA", messages);
                    orders.Close();
                }
            });
            using (var db = new garleniaEntity())
            {
                var despatch = db.VOUCHER.Include(x => x.VOUCHERLINES).Single(x => x.RECEIVERID == card.ID);
                Assert.Equal(21, despatch.TRCODE);
                var line = Assert.Single(despatch.VOUCHERLINES);
                Assert.Equal(4, line.QUANTITY);
                Assert.Equal(0, line.DISCOUNTAMOUNT);
                Assert.Equal(((int?)tenPercent.ID, (double?)10), (line.TAXID, line.TAXPER));
                Assert.Equal(110, despatch.TAXEXAMOUNT.Value, 6);
            }
        }
        /// <summary>
        /// İrsaliye Yap twice on one sales order in the orders list MainPage opens: one despatch
        /// is written, its line is closed and the order is delivered, so the second finds none.
        /// </summary>
        [Fact]
        public void Order_ConvertedTwice_WritesOneDespatchAndClosesItsLines()
        {
            var (card, stock) = CardAndStock("IRS-2");
            var orderLine = B2BOrder(card, stock, "IRS-2");
            var messages = new List<string>();
            Run(() =>
            {
                using (Answer(messages))
                {
                    var main = OpenMainPage();
                    Click(Field<DevExpress.XtraBars.Navigation.AccordionControlElement>(main, "accordionControlElement64"));
                    var orders = main.MdiChildren.OfType<RalreMex.Forms.Common.Order.Orders>().Single();
                    var list = (GridView)Find<GridControl>(orders, "gridControl").MainView;
                    for (int i = 0; i < 2; i++)
                    {
                        PumpUntil(() => !Field<System.ComponentModel.BackgroundWorker>(orders, "backgroundWorkerLoad").IsBusy && RowOf<ORDER>(list, x => x.RECEIVERID == card.ID) >= 0, "Orders lists the order");
                        // İçeriği shows the focused order's lines, the second time after İrsaliye Yap's reload.
                        Assert.Equal(((ORDER)list.GetFocusedRow()).ORDERLINES, Rows<ORDERLINES>(Find<GridControl>(orders, "gridControl1")));
                        list.SelectRow(RowOf<ORDER>(list, x => x.RECEIVERID == card.ID));
                        Click(Field<BarItem>(orders, "btnInsertVoucher"));
                        PumpUntil(() => Field<BarItem>(orders, "btnInsertVoucher").Enabled && !list.LoadingPanelVisible, "the despatch is written and the list reloaded");
                    }
                    Close(main);
                }
            });
            Assert.Equal("Müsait Sipariş bulunamadı.", messages.Last());
            using (var db = new garleniaEntity())
            {
                Assert.Single(db.VOUCHER.Where(x => x.RECEIVERID == card.ID));
                var line = db.ORDERLINES.Include(x => x.ORDER).Single(x => x.ID == orderLine.ID);
                Assert.True(line.CLOSED);
                Assert.Equal(10, line.CLOSEDPARCEL);
                Assert.Equal(1, line.ORDER.STATUS);
            }
        }
        /// <summary>
        /// The B2B order lines as MainPage opens them: Onayla approves the line in siparisOnay,
        /// which writes its despatch and closes the line; approving it again is refused.
        /// </summary>
        [Fact]
        public void B2BApproval_WritesOneDespatchAndClosesTheLine()
        {
            var (card, stock) = CardAndStock("B2B-1");
            var orderLine = B2BOrder(card, stock, "SEVK-ONAY");
            var messages = new List<string>();
            Run(() =>
            {
                using (var main = new Form { IsMdiContainer = true })
                using (Answer(messages, f => { if (f is RalreMex.Forms.Common.Bascule.siparisOnay onay) Field<DevExpress.XtraEditors.SimpleButton>(onay, "btnOnay").PerformClick(); }))
                {
                    main.Show();
                    var b2b = new RalreMex.Forms.Common.B2B.B2BSiparisler { MdiParent = main };
                    b2b.Show();
                    var lines = (GridView)Find<GridControl>(b2b, "gridControl").MainView;
                    PumpUntil(() => Find<Control>(b2b, "ribbonControl").Enabled && RowOf<ORDERLINES>(lines, x => x.ID == orderLine.ID) >= 0, "B2BSiparisler loads its lines");
                    lines.FocusedRowHandle = RowOf<ORDERLINES>(lines, x => x.ID == orderLine.ID);
                    Click(Field<BarItem>(b2b, "btnOnayla"));
                    PumpUntil(() => Find<Control>(b2b, "ribbonControl").Enabled && RowOf<ORDERLINES>(lines, x => x.ID == orderLine.ID) >= 0 && ((ORDERLINES)lines.GetRow(RowOf<ORDERLINES>(lines, x => x.ID == orderLine.ID))).CLOSED, "the approved line is shown closed");
                    Assert.Empty(messages);
                    lines.FocusedRowHandle = RowOf<ORDERLINES>(lines, x => x.ID == orderLine.ID);
                    Click(Field<BarItem>(b2b, "btnOnayla"));
                    Assert.Equal(new[] { "Zaten Onaylı Sipariş" }, messages);
                    b2b.Close();
                }
            });
            using (var db = new garleniaEntity())
            {
                var despatch = db.VOUCHER.Include(x => x.VOUCHERLINES).Single(x => x.RECEIVERID == card.ID);
                Assert.Equal(10, Assert.Single(despatch.VOUCHERLINES).QUANTITY);
                var line = db.ORDERLINES.Find(orderLine.ID);
                Assert.True(line.CLOSED);
                Assert.Equal(10, line.CLOSEDPARCEL);
            }
        }
        /// <summary>
        /// The weighing of a B2B order line: Tart in the B2B lines (opened from the main window)
        /// opens the weighbridge with the line as its order barcode; the truck weighs in, then
        /// weighs out from the weighbridge menu, and its slip is printed, with nothing logged.
        /// </summary>
        [Fact]
        public void Weighbridge_OrderLineWeighsInAndOutAndPrintsItsSlip()
        {
            var (card, stock) = CardAndStock("KNT-1");
            var orderLine = B2BOrder(card, stock, "SEVK-KANTAR");
            using (var db = new garleniaEntity())
            {
                db.BASCULE.Add(new BASCULE { BASCULENAME = "Kantar 1", WAREHOUSEID = depo.ID });
                db.SaveChanges();
            }
            var messages = new List<string>();
            long log = 0;
            Run(() =>
            {
                var found = new HashSet<Form>();
                var saved = new HashSet<Form>();
                using (Answer(messages, f =>
                {
                    if (!(f is RalreMex.Forms.Common.Bascule.KantarGC kantar) || !Find<DevExpress.XtraEditors.SimpleButton>(kantar, "btnSave").Enabled) return;
                    // Entry: Enter in the order barcode finds the order; exit: the weighing's order is found on opening.
                    if (kantar.order == null || !(Find<DevExpress.XtraEditors.LookUpEdit>(kantar, "lookMalzemeler").EditValue is int))
                    {
                        if (kantar.giris && found.Add(kantar)) Press(kantar.txtBarkod, Keys.Return);
                        return;
                    }
                    if (!saved.Add(kantar)) return;
                    Find<DevExpress.XtraEditors.TextEdit>(kantar, kantar.giris ? "txtTartim1" : "txtTartim2").EditValue = kantar.giris ? 14000.0 : 9000.0;
                    Find<DevExpress.XtraEditors.SimpleButton>(kantar, "btnSave").PerformClick();
                }))
                {
                    var main = OpenMainPage();
                    log = LastLog();
                    Click(Field<DevExpress.XtraBars.Navigation.AccordionControlElement>(main, "accordionB2BSiparis"));
                    var b2b = main.MdiChildren.OfType<RalreMex.Forms.Common.B2B.B2BSiparisler>().Single();
                    var lines = (GridView)Find<GridControl>(b2b, "gridControl").MainView;
                    PumpUntil(() => Find<Control>(b2b, "ribbonControl").Enabled && RowOf<ORDERLINES>(lines, x => x.ID == orderLine.ID) >= 0, "B2BSiparisler loads its lines");
                    lines.FocusedRowHandle = RowOf<ORDERLINES>(lines, x => x.ID == orderLine.ID);
                    Click(Field<BarItem>(b2b, "btnTart"));
                    Assert.Empty(messages);

                    Click(Field<DevExpress.XtraBars.Navigation.AccordionControlElement>(main, "accordionControlElement68"));
                    var menu = main.MdiChildren.OfType<RalreMex.Forms.Common.Bascule.KantarMenu>().Single();
                    var waiting = (GridView)Find<GridControl>(menu, "gridControl1").MainView;
                    PumpUntil(() => RowOf<BASCULELINES>(waiting, x => x.ORDERLINEID == orderLine.ID) >= 0, "the weighbridge menu lists the weighed-in truck");
                    waiting.FocusedRowHandle = RowOf<BASCULELINES>(waiting, x => x.ORDERLINEID == orderLine.ID);
                    Find<DevExpress.XtraEditors.SimpleButton>(menu, "btnCikis").PerformClick();
                    PumpUntil(() => Find<Control>(b2b, "ribbonControl").Enabled, "the B2B lines reload");
                    Close(main);
                }
            });
            Assert.Equal(new[] { "Fiş Basılsın mı ?", "Malzeme Adı Detaylı yazılsınmı?" }, messages);
            Assert.Empty(LogsSince(log));
            using (var db = new garleniaEntity())
            {
                var weighing = db.BASCULELINES.Single(x => x.ORDERLINEID == orderLine.ID);
                Assert.Equal(1, weighing.SCALED);
                Assert.Equal(5000, weighing.NET);
                Assert.Equal(card.ID, weighing.CARDID);
            }
        }
        /// <summary>
        /// A production plan written in the plan slips (a band, a shift, a product), then the
        /// product made on that band by its barcode: the production slip carries the recipe's
        /// material (consumed, at its cost) and the product, and its label the slip's TxGUID.
        /// </summary>
        [Fact]
        public void ProductionPlan_ThenProductionByBarcode_SavesTheSlipAndLabelsIt()
        {
            int band;
            MAINSTOCK product, material;
            using (var db = new garleniaEntity())
            {
                var area = db.PRODUCTION_AREA.Add(new PRODUCTION_AREA { AREANAME = "Bant 1", WareHouseID = depo.ID });
                db.JobRotation.Add(new JobRotation { EX1 = "Gündüz", StartTime = TimeSpan.Zero, EndTime = new TimeSpan(23, 59, 59), WareHouseID = depo.ID, BracnhID = 1 });
                db.ProductionConfig.Add(new ProductionConfig { BrancID = 1, WareHouseID = depo.ID, UseBarcode = true, UseBarcodeForce = true });
                material = db.MAINSTOCK.Add(new MAINSTOCK { CODE = "HAM-1", PRODUCT = "Hammadde", RNAME = "Hammadde", UNIT = unit.ID, DYNAMICCOST = 8, ACTIVE = 1 });
                product = db.MAINSTOCK.Add(new MAINSTOCK { CODE = "URN-1", PRODUCT = "Mamul", RNAME = "Mamul", EANCODE = "8690000000011", UNIT = unit.ID, ACTIVE = 1 });
                db.SaveChanges();
                db.GAZTYPE.Add(new GAZTYPE { MAINSTOKID = product.ID, NAME = "Mamul Reçetesi", ACTIVE = 1, GAZMAINSTOCK = new List<GAZMAINSTOCK> { new GAZMAINSTOCK { MAINSTOCK = material.ID, PERCENTAGE = 0.5 } } });
                // The band's staff: the signed-in user.
                db.USERS.Find(1).PAREAID = area.ID;
                db.SaveChanges();
                band = area.ID;
            }
            SignIn();
            var messages = new List<string>();
            RalreMex.Forms.Production.ProductionBarkod label = null;
            Run(() =>
            {
                var planned = new HashSet<Form>();
                using (var main = new Form { IsMdiContainer = true })
                using (Answer(messages, f =>
                {
                    if (f is RalreMex.Forms.Common.Receipt.Fiche fiche && planned.Add(fiche))
                    {
                        Find<DevExpress.XtraEditors.LookUpEdit>(fiche, "lookBand").EditValue = band;
                        Find<DevExpress.XtraEditors.LookUpEdit>(fiche, "lookShift").EditValue = SingleSharedComplex.vardiyalar.Single().ID;
                        var planLines = (GridView)Find<GridControl>(fiche, "gridControl1").MainView;
                        planLines.AddNewRow();
                        planLines.SetRowCellValue(planLines.FocusedRowHandle, "MAINSTOKID", product.ID);
                        planLines.SetRowCellValue(planLines.FocusedRowHandle, "QUANTITY", 100.0);
                        Find<DevExpress.XtraEditors.SimpleButton>(fiche, "btnKaydet").PerformClick();
                    }
                    if (f is RalreMex.Forms.Common.raporTasarim design)
                    {
                        label = (RalreMex.Forms.Production.ProductionBarkod)design.rapor;
                        design.Close();
                    }
                }))
                {
                    main.Show();
                    var plans = new RalreMex.Forms.Common.Receipt.Fiches { trcode = 9, MdiParent = main };
                    plans.Show();
                    Find<DevExpress.XtraEditors.SimpleButton>(plans, "btnYeni").PerformClick();
                    var list = (GridView)Find<GridControl>(plans, "gridControl1").MainView;
                    Assert.Contains(Enumerable.Range(0, list.RowCount), i => ((FICHES)list.GetRow(i)).PAREAID == band);

                    using (var production = new RalreMex.Forms.Common.Production.ProductionModel())
                    {
                        production.Show();
                        var save = Find<DevExpress.XtraEditors.SimpleButton>(production, "btvSave");
                        PumpUntil(() => save.Text == "Barkod Hazır" && save.Enabled, "ProductionModel loads");
                        Find<DevExpress.XtraEditors.LookUpEdit>(production, "lookBant").EditValue = band;
                        PumpUntil(() => save.Text == "Barkod Hazır" && save.Enabled, "ProductionModel loads the band's plan");
                        var barcode = Find<DevExpress.XtraEditors.ButtonEdit>(production, "btnProductBarcode");
                        barcode.Text = product.EANCODE;
                        Press(barcode, Keys.Enter);
                        PumpUntil(() => Find<Label>(production, "lblProduct").Text.Trim() == "Mamul", "the scanned product is chosen");
                        save.PerformClick();
                        PumpUntil(() => label != null && barcode.Text == "" || messages.Count > 0, "the production label is printed and the screen is ready again");
                    }
                }
            });
            Assert.Empty(messages);
            using (var db = new garleniaEntity())
            {
                var slip = db.FICHES.Include(x => x.FICHELINES).Single(x => x.TRCODE == 14 && x.PAREAID == band);
                var consumed = slip.FICHELINES.Single(x => x.IO == 1);
                Assert.Equal(material.ID, consumed.MAINSTOKID);
                Assert.Equal(0.5, consumed.QUANTITY);
                Assert.Equal(8, consumed.PRICE);
                Assert.Equal(product.ID, slip.FICHELINES.Single(x => x.IO == 0).MAINSTOKID);
                // The label's barcode shows its line's slip TxGUID.
                var code = label.Bands.SelectMany(b => b.Controls.OfType<DevExpress.XtraReports.UI.XRBarCode>()).Single().ExpressionBindings.Single().Expression;
                Assert.Equal("[FICHES.TxGUID]", code);
                Assert.Equal(slip.TxGUID, ((List<FICHELINES>)label.fICHELINESBindingSource.DataSource).Single().FICHES.TxGUID);
                // Made again in boxes of 12: the product line is 12 at one unit's cost (0,5 × 8), 48 in all.
                db.MAINSTOCK.Find(product.ID).koliAdet = 12;
                db.SaveChanges();
            }
            Run(() =>
            {
                using (Answer(messages, f => (f as RalreMex.Forms.Common.raporTasarim)?.Close()))
                using (var production = new RalreMex.Forms.Common.Production.ProductionModel())
                {
                    production.Show();
                    var save = Find<DevExpress.XtraEditors.SimpleButton>(production, "btvSave");
                    PumpUntil(() => save.Text == "Barkod Hazır" && save.Enabled, "ProductionModel loads");
                    Find<DevExpress.XtraEditors.LookUpEdit>(production, "lookBant").EditValue = band;
                    Find<DevExpress.XtraEditors.ComboBoxEdit>(production, "comboUnit").SelectedIndex = 1;
                    var barcode = Find<DevExpress.XtraEditors.ButtonEdit>(production, "btnProductBarcode");
                    barcode.Text = product.EANCODE;
                    Press(barcode, Keys.Enter);
                    PumpUntil(() => Find<Label>(production, "lblProduct").Text.Trim() == "Mamul", "the scanned product is chosen");
                    save.PerformClick();
                    PumpUntil(() => barcode.Text == "" || messages.Count > 0, "the boxes are saved");
                }
            });
            Assert.Empty(messages);
            using (var db = new garleniaEntity())
            {
                var boxes = db.FICHES.Include(x => x.FICHELINES).Where(x => x.TRCODE == 14 && x.PAREAID == band).OrderByDescending(x => x.ID).First().FICHELINES.Single(x => x.IO == 0);
                Assert.Equal(new double?[] { 12, 4, 48 }, new[] { boxes.QUANTITY, boxes.PRICE, boxes.LINEEXTENSIONAMOUNT });
            }
        }
        /// <summary>
        /// The loading screen as MainPage opens it for a shipment user: the shipment is picked, its
        /// line confirmed, and Kaydet writes the despatch with the plate and the driver.
        /// </summary>
        [Theory]
        [InlineData(10d)]
        [InlineData(null)] // a stock with a pallet size but no box size
        public void Shipment_PickedConfirmedAndSaved_WritesTheDespatch(double? box)
        {
            var shipment = box == null ? "SEVK-KOLISIZ" : "SEVK-YUKLE";
            var (card, stock) = CardAndStock(box == null ? "SVK-2" : "SVK-1");
            using (var db = new garleniaEntity())
            {
                // A shipped stock's box and pallet sizes, which the loading screen counts.
                var boxed = db.MAINSTOCK.Find(stock.ID);
                boxed.koliAdet = box;
                boxed.PaletAdet = 5;
                db.SaveChanges();
            }
            B2BOrder(card, stock, shipment);
            var messages = new List<string>();
            Run(() =>
            {
                var picked = new HashSet<Form>();
                using (Answer(messages, f =>
                {
                    if (!(f is RalreMex.Forms.Common.B2B.SevkiyatSec pick)) return;
                    var shipments = Field<DevExpress.XtraEditors.ListBoxControl>(pick, "listSevkiyat");
                    // The shipment is picked once; the screen asks again after saving, and that is closed.
                    if (shipments.DataSource == null) return;
                    if (picked.Count > 0) { pick.Close(); return; }
                    if (!((List<string>)shipments.DataSource).Contains(shipment)) return;
                    picked.Add(pick);
                    shipments.SelectedItem = shipment;
                    Field<DevExpress.XtraEditors.SimpleButton>(pick, "btnChoose").PerformClick();
                }))
                using (var loading = new RalreMex.Forms.Common.B2B.SevkiyatYap())
                {
                    loading.Show();
                    PumpUntil(() => Find<DevExpress.XtraEditors.ComboBoxEdit>(loading, "comboDeliveryType").Properties.Items.Count > 0, "SevkiyatYap loads the drivers");
                    Find<DevExpress.XtraEditors.SimpleButton>(loading, "btnChangeProduct").PerformClick();
                    var products = (GridView)Find<GridControl>(loading, "gridControlProduct").MainView;
                    PumpUntil(() => products.RowCount == 1, "the shipment's products are listed");
                    RowClick(products, 0);
                    loading.lookupUser.EditValue = 1;
                    Assert.Equal("34 ABC 12", Find<DevExpress.XtraEditors.TextEdit>(loading, "txtPlaka").Text);
                    Find<DevExpress.XtraEditors.SimpleButton>(loading, "btvSave").PerformClick();
                    PumpUntil(() => picked.Count > 0 && Find<DevExpress.XtraEditors.SimpleButton>(loading, "btvSave").Enabled && !Application.OpenForms.OfType<RalreMex.Forms.Common.B2B.SevkiyatSec>().Any(), "the despatch is saved");
                }
            });
            // Asked: the change of shipment, the product's loading, the save; nothing else.
            Assert.Equal(3, messages.Count);
            Assert.Equal("Kaydetme işlemini onaylıyor musunuz?", messages.Last());
            using (var db = new garleniaEntity())
            {
                var despatch = db.VOUCHER.Include(x => x.VOUCHERLINES).Single(x => x.RECEIVERID == card.ID);
                Assert.Equal(21, despatch.TRCODE);
                Assert.Equal("34 ABC 12", despatch.PLK);
                Assert.Equal(10, Assert.Single(despatch.VOUCHERLINES).QUANTITY);
                Assert.Equal("Ali", RalreMex.Data.eDOCUMENT.EFATURA.Despatch.Shipment.FromJson(despatch.EXPLANATION3).Drivers.Single().Name);
            }
        }
    }
}
