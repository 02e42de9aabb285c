/*
 * Drives the orders, weighbridge, shipment and production screens inside ScreenRunner.Run, giving
 * each screen the session state its opener would give it. The constructor fills the static
 * SingleSharedPrimal and SingleSharedComplex fields before every test, and the depo and user
 * fields are reused there and when NewKantar builds a weighbridge screen. Each test shows a screen
 * and pumps messages with PumpUntil until a named control signals that loading is done, then reads
 * controls found by name. The order test first saves an account, a stock item and an order through
 * garleniaEntity, so the list has a known row. The class is in the xUnit "Database" collection, so
 * its tests don't run in parallel with other tests of that collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Common.B2B;
using RalreMex.Forms.Common.Bascule;
using RalreMex.Forms.Common.Order;
using RalreMex.Forms.Common.Production;
using Xunit;
using static RalreMex.Tests.Reports.ScreenRunner;

namespace RalreMex.Tests.Forms.Orders
{
    /// <summary>The orders and logistics screens of part 006, created as their openers create them.</summary>
    [Collection("Database")]
    public class OrdersScreensTests
    {
        /// <summary>
        /// The session's only warehouse. Its ID is both the user's DEFAULTDEPO and the WAREHOUSEID
        /// of the scale in NewKantar, so the screens see one consistent warehouse 1.
        /// </summary>
        readonly WAREHOUSES depo = new WAREHOUSES { ID = 1, WAREHOUSE = "Merkez", SERI = "A", EI = "KNT" };
        readonly USERS user = new USERS { ID = 1, USERNAME = "kantar", USERTYPE = 1, BRANCHID = 1, DEFAULTDEPO = 1 };

        /// <summary>
        /// xUnit builds a new instance for each test, so this resets the static session before
        /// every test, whatever an earlier test left in it.
        /// </summary>
        public OrdersScreensTests()
        {
            SingleSharedPrimal.ISAPIUSER = false;
            SingleSharedPrimal.subeID = 1;
            SingleSharedComplex.config = new SYSTEMCONFIG();
            SingleSharedComplex.usrr = user;
            SingleSharedComplex.ourCARD = new CARDS { ID = 1, NAME = "Firma" };
            SingleSharedComplex.warehouses = new List<WAREHOUSES> { depo };
            SingleSharedComplex.trcodes = new List<TRCODES> { new TRCODES { TRCODE = 100, EX1 = "Satış", TYPE = 10 } };
            SingleSharedComplex.userList = new List<USERS> { user };
            // Empty lists, not null: the session simply has no taxes, units, currencies or debit
            // types.
            SingleSharedComplex.taxs = new List<TAXES>();
            SingleSharedComplex.units = new List<UNITS>();
            SingleSharedComplex.currency = new List<CURRENCIES>();
            SingleSharedComplex.debittyps = new List<DEBITTYPES>();
        }

        /// <summary>The weighbridge screen as its menu opens it for a vehicle's entry or exit.</summary>
        KantarGC NewKantar(bool giris)
        {
            // The public fields are set directly, as the menu sets them. The material and driver
            // lists start empty.
            var kantar = new KantarGC { giris = giris, depo = depo, k = user, malzemeler = new List<MAINSTOCK>(), driverGC = new List<RalreMex.Data.eDOCUMENT.EFATURA.Despatch.Driver>() };
            // A single scale in depo's warehouse; the test expects it to be preselected.
            kantar.kantarlarBindingSource.DataSource = new List<BASCULE> { new BASCULE { ID = 1, BASCULENAME = "Kantar 1", WAREHOUSEID = depo.ID } };
            return kantar;
        }

        [Fact]
        public void KantarGC_OpensForEntryAndExit()
        {
            Run(() =>
            {
                // Both directions run in one test. The using disposes each screen before the next
                // one is built.
                foreach (bool giris in new[] { true, false })
                    using (var kantar = NewKantar(giris))
                    {
                        kantar.Show();
                        // An enabled btnSave is the sign that loading has finished; reading the
                        // controls earlier would see them half filled.
                        PumpUntil(() => Find<SimpleButton>(kantar, "btnSave").Enabled, "KantarGC finishes loading");
                        Assert.Equal(giris ? "Araç Girişi" : "Araç Çıkışı", Find<TextEdit>(kantar, "txtHead").Text);
                        // The depot's only scale is preselected.
                        Assert.Equal(1, Find<LookUpEdit>(kantar, "lookKantar").EditValue);
                    }
            });
        }

        [Fact]
        public void KantarGC_NetWeightIsTheDifferenceOfTheTwoWeighings()
        {
            Run(() =>
            {
                using (var kantar = NewKantar(false))
                {
                    kantar.Show();
                    PumpUntil(() => Find<SimpleButton>(kantar, "btnSave").Enabled, "KantarGC finishes loading");
                    var net = Find<TextEdit>(kantar, "txtTartimNet");
                    // Worked example: 39.5 − 14.2 = 25.3. The comparison allows 6 decimal places
                    // for double rounding.
                    Find<TextEdit>(kantar, "txtTartim1").EditValue = 39.5;
                    Find<TextEdit>(kantar, "txtTartim2").EditValue = 14.2;
                    Assert.Equal(25.3, Convert.ToDouble(net.Text), 6);
                    // The second weighing is now above the first: 52.75 − 39.5 = 13.25. The net
                    // stays positive whichever weighing is larger.
                    Find<TextEdit>(kantar, "txtTartim2").EditValue = 52.75;
                    Assert.Equal(13.25, Convert.ToDouble(net.Text), 6);
                }
            });
        }

        /// <summary>
        /// The order list as the main window opens it (sales orders, trcode 18), the order entry as
        /// its new button opens it, and the B2B shipment lines as the main window opens
        /// them.
        /// </summary>
        [Fact]
        public void OrderScreens_Open()
        {
            // The data is saved in its own context before any screen opens, so the order list's
            // query can find it.
            using (var db = new garleniaEntity())
            {
                var card = db.CARDS.Add(new CARDS { CODE = "120.ORD", NAME = "Anadolu Gıda", ACTIVE = 1 });
                var stock = db.MAINSTOCK.Add(new MAINSTOCK { CODE = "ORD-1", PRODUCT = "Un 50 KG", RNAME = "Un 50 KG", ACTIVE = 1 });
                // Saving here assigns card.ID and stock.ID, which the order and its line reference
                // next.
                db.SaveChanges();
                // The trcode 18 matches the list's trcode. The order has one line of 4 × 25.
                db.ORDER.Add(new ORDER
                {
                    TRCODE = 18, DATE = DateTime.Today, TIME = DateTime.Now.TimeOfDay, CREATETIME = DateTime.Now, RECEIVERID = card.ID, RECEIVERNAME = card.NAME,
                    IMPORTANCE = 0, STATUS = 0, PAYSTATUS = 0, LOCK = false, PUBLISHED = 0, BRANCHID = 1, WAREHOUSE = 1, DOCUMENTNUMBER = "000000001", SERI = "S",
                    ORDERLINES = new List<ORDERLINES> { new ORDERLINES { MAINSTOKID = stock.ID, QUANTITY = 4, PRICE = 25, WAREHOUSE = 1, CARDID = card.ID, DATE = DateTime.Today } }
                });
                db.SaveChanges();
            }
            Run(() =>
            {
                // An MDI container, because the main window opens these screens as MDI children.
                using (var main = new Form { IsMdiContainer = true })
                {
                    main.Show();
                    var orders = new RalreMex.Forms.Common.Order.Orders { trcode = 18, MdiParent = main };
                    orders.Show();
                    var list = (GridView)Find<GridControl>(orders, "gridControl").MainView;
                    // The loading panel is hidden once the list has fetched its orders.
                    PumpUntil(() => !list.LoadingPanelVisible, "Orders loads the orders of its trcode");
                    // The test checks for any matching row, because the database may already hold
                    // other orders with trcode 18.
                    Assert.Contains(Enumerable.Range(0, list.RowCount), i => ((ORDER)list.GetRow(i)).RECEIVERNAME == "Anadolu Gıda");

                    // btnNew: a new order with the session lists.
                    var added = new Order { trcode = 18, MdiParent = main };
                    // These binding sources are given the session lists before Show, as btnNew
                    // does.
                    added.wAREHOUSESBindingSource.DataSource = SingleSharedComplex.warehouses;
                    added.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                    added.Show();
                    var cards = Find<LookUpEdit>(added, "lookCards");
                    // The account lookup counts as loaded once its BindingSource has rows. The
                    // account saved above ensures at least one.
                    PumpUntil(() => ((BindingSource)cards.Properties.DataSource).Count > 0, "Order loads the accounts");
                    // The title comes from trcode 18.
                    Assert.Equal("Satış Siparişi", added.Text);
                    added.Close();
                    orders.Close();

                    var b2b = new B2BSiparisler { MdiParent = main };
                    b2b.Show();
                    // The ribbon becomes enabled once the lines are loaded.
                    PumpUntil(() => Find<Control>(b2b, "ribbonControl").Enabled, "B2BSiparisler loads its lines");
                    b2b.Close();
                }
            });
        }

        /// <summary>The touch-screen loading and production screens as the main window opens them.</summary>
        [Fact]
        public void ShipmentAndProductionScreens_Open()
        {
            // An empty shift list is set before Run, so it is in place when the screens are built.
            SingleSharedComplex.vardiyalar = new List<JobRotation>();
            Run(() =>
            {
                using (var sevkiyat = new SevkiyatYap())
                {
                    sevkiyat.Show();
                    // The delivery types are filled once the drivers are loaded.
                    PumpUntil(() => Find<ComboBoxEdit>(sevkiyat, "comboDeliveryType").Properties.Items.Count > 0, "SevkiyatYap loads the drivers");
                }
                using (var production = new ProductionModel())
                {
                    production.Show();
                    // The default band is taken after the bands are loaded; its lines load after that.
                    var save = Find<SimpleButton>(production, "btvSave");
                    // Both checks are needed: the button carries this text and is enabled only
                    // after the band's lines have loaded.
                    PumpUntil(() => save.Text == "Barkod Hazır" && save.Enabled, "ProductionModel loads its bands and the band's lines");
                }
            });
        }
    }
}
