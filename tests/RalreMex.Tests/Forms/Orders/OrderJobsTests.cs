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
    /// The order and logistics jobs from the screen MainPage opens to the rows they write: the
    /// dialogs a user answers are answered as a user would (Yes, or the given button).
    /// </summary>
    [Collection("Database")]
    public class OrderJobsTests : IDisposable
    {
        readonly WAREHOUSES depo;
        readonly TAXES tax;
        readonly UNITS unit;
        readonly string profile = "test-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly string b2bdb = SingleSharedPrimal.B2BDB;

        /// <summary>
        /// What the definition screens save before any order (a warehouse, the user's default, the
        /// sales tax, a unit and the kind of debt a new order line takes, 1), then the sign-in of
        /// the database's first user through the login's own code.
        /// </summary>
        public OrderJobsTests(DatabaseFixture database)
        {
            using (var db = new garleniaEntity())
            {
                depo = db.WAREHOUSES.Add(new WAREHOUSES { WAREHOUSE = "Merkez", SERI = "A", EI = "KNT", BRANCHID = 1 });
                tax = db.TAXES.Add(new TAXES { TAXCODE = "0015", TAXPER = 20 });
                unit = db.UNITS.Add(new UNITS { UNIT = "ADET" });
                if (!db.DEBITTYPES.Any()) db.DEBITTYPES.Add(new DEBITTYPES { DEBITTYPE = "Satış" });
                db.SaveChanges();
                db.USERS.Find(1).DEFAULTDEPO = depo.ID;
                db.SaveChanges();
            }
            KiviSignIn.SaveConnection(profile, database.Path, "", "", "");
            KiviSignIn.SelectProfile(profile);
            Assert.True(Task.Run(() => KiviSignIn.SignIn("yonetici", "parola")).Result);
        }

        public void Dispose()
        {
            SingleSharedPrimal.B2BDB = b2bdb;
            File.Delete(RalreMex.Tests.Program.SignInTests.ProfileFile(profile));
        }

        /// <summary>An account and a stock card with its unit and sales tax, as their screens save them.</summary>
        (CARDS card, MAINSTOCK stock) CardAndStock(string code)
        {
            using (var db = new garleniaEntity())
            {
                var card = db.CARDS.Add(new CARDS { CODE = "120." + code, NAME = "Alıcı " + code, VGN = "1234567890", ACTIVE = 1, SUBEID = 1 });
                var stock = db.MAINSTOCK.Add(new MAINSTOCK { CODE = code, RCODE = code, PRODUCT = "Ürün " + code, RNAME = "Ürün " + code, UNIT = unit.ID, TAXOUTID = tax.ID, ACTIVE = 1 });
                db.SaveChanges();
                return (card, stock);
            }
        }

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

        /// <summary>The first row of the grid whose entity matches, -1 if none.</summary>
        internal static int RowOf<T>(GridView view, Func<T, bool> match)
        {
            for (int i = 0; i < view.RowCount; i++)
                if (view.GetRow(i) is T row && match(row)) return i;
            return -1;
        }

        /// <summary>A click on a ribbon or bar item.</summary>
        internal static void Click(BarItem item) =>
            typeof(BarItem).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, new object[] { null });

        internal static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

        /// <summary>
        /// Answers the message boxes as they open (Yes where asked, else OK), keeping their texts,
        /// and hands every other new modal window to <paramref name="dialog"/>.
        /// </summary>
        internal static Timer Answer(List<string> messages, Action<Form> dialog = null)
        {
            var seen = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (o, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || !f.Modal || !seen.Add(f)) continue;
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                        var buttons = (Button[])f.GetType().GetField("buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                        (buttons.FirstOrDefault(b => b?.DialogResult == DialogResult.Yes) ?? buttons.First(b => b != null)).PerformClick();
                    }
                    else dialog?.Invoke(f);
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// A sales order typed into Order (a line with no discount) as the orders list's new
        /// button opens it, its waybill printed from the list, then turned into a despatch by
        /// İrsaliye Yap: the despatch carries the line with no discount.
        /// </summary>
        [Fact]
        public void Order_TypedWithoutDiscount_PrintsItsWaybillAndBecomesADespatch()
        {
            var (card, stock) = CardAndStock("SIP-1");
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
                    Find<DevExpress.XtraEditors.SimpleButton>(order, "btnSave").PerformClick();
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
                Assert.Equal(120, despatch.TAXEXAMOUNT.Value, 6);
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
    }
}
