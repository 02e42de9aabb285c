using System;
using System.Collections.Generic;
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
using Xunit;
using static RalreMex.Tests.Reports.ScreenRunner;

namespace RalreMex.Tests.Forms.Orders
{
    /// <summary>
    /// The order and logistics jobs from the screen MainPage opens to the rows they write: the
    /// dialogs a user answers are answered as a user would (Yes, or the given button).
    /// </summary>
    [Collection("Database")]
    public class OrderJobsTests
    {
        readonly WAREHOUSES depo = new WAREHOUSES { ID = 1, WAREHOUSE = "Merkez", SERI = "A", EI = "KNT" };

        public OrderJobsTests()
        {
            var user = new USERS { ID = 1, USERNAME = "depo", NAME = "Depo", USERTYPE = 1, BRANCHID = 1, DEFAULTDEPO = 1, Permissions = new List<Permissions> { new Permissions { Permission = "*" } } };
            SingleSharedPrimal.ISAPIUSER = false;
            SingleSharedPrimal.subeID = 1;
            SingleSharedComplex.config = new SYSTEMCONFIG();
            SingleSharedComplex.usrr = user;
            SingleSharedComplex.ourCARD = new CARDS { ID = 1, NAME = "Firma" };
            SingleSharedComplex.warehouses = new List<WAREHOUSES> { depo };
            SingleSharedComplex.trcodes = new List<TRCODES>();
            SingleSharedComplex.userList = new List<USERS> { user };
            SingleSharedComplex.taxs = new List<TAXES> { new TAXES { ID = 1, TAXPER = 20 } };
            SingleSharedComplex.units = new List<UNITS>();
            SingleSharedComplex.currency = new List<CURRENCIES>();
            SingleSharedComplex.debittyps = new List<DEBITTYPES>();
            SingleSharedComplex.bazaars = new List<Bazaars>();
        }

        /// <summary>An account and a stock card with its unit and sales tax, as their screens save them.</summary>
        static (CARDS card, MAINSTOCK stock) CardAndStock(string code)
        {
            using (var db = new garleniaEntity())
            {
                var card = db.CARDS.Add(new CARDS { CODE = "120." + code, NAME = "Alıcı " + code, VGN = "1234567890", ACTIVE = 1, SUBEID = 1 });
                var unit = db.UNITS.Add(new UNITS { UNIT = "ADET" });
                // The line's kind of debt (1, the default of a new line).
                if (!db.DEBITTYPES.Any()) db.DEBITTYPES.Add(new DEBITTYPES { DEBITTYPE = "Satış" });
                db.SaveChanges();
                var stock = db.MAINSTOCK.Add(new MAINSTOCK { CODE = code, RCODE = code, PRODUCT = "Ürün " + code, RNAME = "Ürün " + code, UNIT = unit.ID, TAXOUTID = 1, ACTIVE = 1 });
                db.SaveChanges();
                return (card, stock);
            }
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
                    PumpUntil(() => !list.LoadingPanelVisible && list.RowCount == 1, "Orders reloads with the new order");
                    list.FocusedRowHandle = 0;
                    Click(Field<BarItem>(orders, "btnPrint"));
                    PumpUntil(() => printed != null || messages.Count > 0, "the waybill is printed");
                    Assert.Empty(messages);
                    Assert.Equal(0, Assert.Single(printed).iskonto);

                    list.SelectRow(0);
                    Click(Field<BarItem>(orders, "btnInsertVoucher"));
                    PumpUntil(() => Field<BarItem>(orders, "btnInsertVoucher").Enabled, "the despatch is written");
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
    }
}
