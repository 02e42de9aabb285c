/*
 * Opens the definition, settings, portal, transfer and weighbridge screens as MDI children of a
 * bare MDI container and checks that each lists a row seeded for it. Session seeds one set of rows
 * the first time only and sets the shared static branch, user, warehouse and configuration state.
 * Open waits for a screen's gridControl1 to be bound and reads its rows, and OpenOn then lists
 * date-driven screens again on Day. Two further tests edit a screen's grid, press its save button
 * and read back what was stored: a new user with permission patterns, and a changed gauge row
 * whose details must survive. Seeded rows are never removed, so later runs reuse them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.B2B;
using RalreMex.Forms.Common.Bascule;
using RalreMex.Forms.Common.Portals;
using RalreMex.Forms.Definitions;
using RalreMex.Forms.Extras.ExternalAppForms;
using RalreMex.Forms.Options.DataMigration;
using RalreMex.Forms.Options.settings;
using RalreMex.Forms.Options.Vendors;
using Xunit;
using static RalreMex.Tests.Reports.ScreenRunner;

namespace RalreMex.Tests.Screens
{
    /// <summary>
    /// The definition, settings, portal and transfer screens MainPage names, opened
    /// as MainPage opens them.
    /// </summary>
    [Collection("Database")]
    public class DefinitionsSettingsTests
    {
        /// <summary>The day of the documents the portal and the transfer list, apart from the other tests' days.</summary>
        static readonly DateTime Day = new DateTime(2001, 1, 16);

        /// <summary>
        /// Seeds once per database rather than once per test. If an LT unit already exists, nothing
        /// inside the block is added again, so the guard assumes the whole set was written
        /// together.
        /// </summary>
        static void Session()
        {
            SingleSharedPrimal.ISAPIUSER = false;
            SingleSharedPrimal.subeID = 1;
            // Set to null each time, whatever an earlier test in the collection left there.
            SingleSharedPrimal.localCon = null;
            // One value serves both the exchange rate's date and the weigh-in date.
            DateTime today = DateTime.Now.Date;
            using (var db = new garleniaEntity())
            {
                if (!db.UNITS.Any(x => x.UNIT == "LT"))
                {
                    var unit = db.UNITS.Add(new UNITS { UNIT = "LT" });
                    var stock = db.MAINSTOCK.Add(new MAINSTOCK { CODE = "AZT", PRODUCT = "Azot" });
                    var danger = db.DANGERCODES.Add(new DANGERCODES { DANGERCODE = "UN1066", EXPLAIN = "Azot, sıkıştırılmış", BRANCHID = 1 });
                    var depo = db.WAREHOUSES.Add(new WAREHOUSES { CODE = "D16", WAREHOUSE = "Dolum Deposu", BRANCHID = 1, SERI = "DLM" });
                    var card = db.CARDS.Add(new CARDS { CODE = "C016", NAME = "Trakya Endüstriyel Gaz" });
                    // Saved here so the unit, stock, danger code, warehouse and card get the IDs
                    // the rows below refer to.
                    db.SaveChanges();
                    db.PRODUCESTDS.Add(new PRODUCESTDS { CODE = "EN1964", PRODUCESTD = "TS EN 1964" });
                    db.IMPORTERPRODUCER.Add(new IMPORTERPRODUCER { TYPE = 1, AD = "Anadolu Tüp", BRANCHID = 1 });
                    db.GAZTYPE.Add(new GAZTYPE { NAME = "Sıvı Azot", MAINSTOKID = stock.ID, UNIT = unit.ID, DANGERCODE = danger.ID, ACTIVE = 1, BRANCHID = 1 });
                    // BARFILL 150 is what the gauge screen's row is later found by.
                    db.SCALES.Add(new SCALES { MAINSTOCKIN = stock.ID, VOLUMEFILL = 50, BARFILL = 150, AMOUNTFILL = 10, BRANCHID = 1 });
                    db.PRODUCTION_AREA.Add(new PRODUCTION_AREA { AREANAME = "Bant 1", AREACODE = "B1", WareHouseID = depo.ID });
                    db.USERS.Add(new USERS { USERNAME = "depocu", NAME = "Ali Depo", PASSWORD = "1", BRANCHID = 1, USERTYPE = 1, STATUS = 1 });
                    db.B2BUSERS.Add(new B2BUSERS { USERNAME = "bayi", PASSWORD = "1", CARIID = card.ID, CARIKOD = card.CODE, CARIADI = card.NAME, STATUS = 1 });
                    db.Bazaars.Add(new Bazaars { Name = "Trendyol", ShortCode = "TY16", BranchID = 1, TypeID = 1, cardID = card.ID });
                    db.ExRate.Add(new ExRate { Rate = 32.5, Date = today, Auto = false, UserID = 1 });
                    // The invoice and despatch are dated Day and left unpublished; the portal and
                    // transfer lists are expected to show them once listed on Day.
                    db.INVOICE.Add(new INVOICE { TRCODE = 31, DATE = Day, DOCUMENTNUMBER = "F-16", PUBLISHED = 0, BRANCHID = 1, RECEIVERID = card.ID, AMOUNT = 118 });
                    db.VOUCHER.Add(new VOUCHER { TRCODE = 21, DATE = Day, DOCUMENTNUMBER = "I-16", RECEIVERNAME = card.NAME, PUBLISHED = 0, BRANCHID = 1, RECEIVERID = card.ID, AMOUNT = 59 });
                    // SCALED 0 with only a first weight recorded is the state the weighbridge list
                    // is expected to show.
                    db.BASCULELINES.Add(new BASCULELINES { PLK = "34 ABC 16", CARDNAME = card.NAME, MAINSTOCKID = stock.ID, TART1 = 12000, SCALED = 0, WAREHOUSEID = depo.ID, BRANCHID = 1, GIRISTARIHI = today });
                    db.SaveChanges();
                }
                // The OBS portal signs in with the stored OBS user (the settings screen stores it).
                if (!db.Extras.Any(x => x.TypeID == 3))
                {
                    // Its own guard means this row is added even when the LT seed already exists.
                    db.Extras.Add(new RalreMex.Data.Model.Model.Extras { TypeID = 3, Name = "obs-user", Data = "obs-pass" });
                    db.SaveChanges();
                }
                // The shared warehouse list is narrowed to the seeded D16 warehouse.
                SingleSharedComplex.warehouses = db.WAREHOUSES.Where(x => x.CODE == "D16").ToList();
            }
            SingleSharedComplex.config = new SYSTEMCONFIG();
            // Permissions is an empty list rather than null.
            SingleSharedComplex.usrr = new USERS { ID = 1, USERNAME = "test", USERTYPE = 1, BRANCHID = 1, Permissions = new List<Permissions>() };
            SingleSharedComplex.trcodes = new List<TRCODES>();
        }

        /// <summary>Shows the screen as an MDI child of the main window, as MainPage's handlers do, and returns the rows its grid shows.</summary>
        static List<T> Open<T>(Form main, Form screen)
        {
            screen.MdiParent = main;
            screen.Show();
            var control = Find<GridControl>(screen, "gridControl1");
            // The wait ends once the grid is bound, even with no rows, so a screen that lists
            // nothing returns an empty list.
            PumpUntil(() => control.DataSource != null, screen.Name + " lists its rows");
            // One more pass of the message loop lets the view pick up the newly bound rows before
            // RowCount is read.
            Application.DoEvents();
            var view = (ColumnView)control.MainView;
            // OfType keeps only rows of type T, so a row of another type makes the caller's
            // assertion fail instead of throwing a cast error.
            return Enumerable.Range(0, view.RowCount).Select(i => view.GetRow(i)).OfType<T>().ToList();
        }

        /// <summary>Opens a screen that lists by dates, and lists it again on Day.</summary>
        static List<T> OpenOn<T>(Form main, Form screen)
        {
            // The first listing, on the screen's own default dates, is discarded.
            Open<T>(main, screen);
            Find<DateEdit>(screen, "date1").EditValue = Day;
            Find<DateEdit>(screen, "date2").EditValue = Day;
            // With both ends set to Day, the range covers one day. The refresh button lists the
            // screen again, and its rows are read right after the click with no further wait.
            Find<SimpleButton>(screen, "btnYenile").PerformClick();
            var view = (ColumnView)Find<GridControl>(screen, "gridControl1").MainView;
            return Enumerable.Range(0, view.RowCount).Select(i => view.GetRow(i)).OfType<T>().ToList();
        }

        [Fact]
        public void DefinitionsSettingsAndPortals_OpenFromTheMenuAndListTheirRows()
        {
            Session();
            Run(() =>
            {
                using (var main = new Form { IsMdiContainer = true })
                {
                    main.Show();
                    // The screens are not closed one by one; each stays open as an MDI child of
                    // main.
                    Assert.Contains(Open<UNITS>(main, new OlcuBirimleri()), x => x.UNIT == "LT");
                    Assert.Contains(Open<PRODUCESTDS>(main, new UretimSTD()), x => x.CODE == "EN1964");
                    Assert.Contains(Open<IMPORTERPRODUCER>(main, new ITHALURETIM()), x => x.AD == "Anadolu Tüp");
                    Assert.Contains(Open<GAZTYPE>(main, new GazTanimlari()), x => x.NAME == "Sıvı Azot");
                    Assert.Contains(Open<DANGERCODES>(main, new TehlikeliTanimlari()), x => x.DANGERCODE == "UN1066");
                    Assert.Contains(Open<SCALES>(main, new OlcuCetveliAyar()), x => x.BARFILL == 150);
                    Assert.Contains(Open<WAREHOUSES>(main, new depoAyar()), x => x.CODE == "D16");
                    Assert.Contains(Open<PRODUCTION_AREA>(main, new ProductionAreaSettings()), x => x.AREACODE == "B1");
                    Assert.Contains(Open<USERS>(main, new KullaniciMenu()), x => x.USERNAME == "depocu");
                    Assert.Contains(Open<B2BUSERS>(main, new B2BCariler()), x => x.USERNAME == "bayi");
                    Assert.Contains(Open<Bazaars>(main, new PazaryeriMenu()), x => x.ShortCode == "TY16");
                    Assert.Contains(Open<ExRate>(main, new ExRates()), x => x.Rate == 32.5);
                    // The unsent sales invoices of the dates, the first kind the portal lists.
                    Assert.Contains(OpenOn<INVOICE>(main, new InvPortal()), x => x.DOCUMENTNUMBER == "F-16");
                    // The sales despatches of the dates, the first kind the transfer writes.
                    Assert.Contains(OpenOn<VOUCHER>(main, new ExternalTransfer()), x => x.DOCUMENTNUMBER == "I-16");
                    // The accounting database is not set up here: the list stays empty.
                    Assert.Empty(Open<INVOICE>(main, new RalvaroInvoices()));
                    // The vehicles weighed in at the warehouse and waiting for the weigh-out.
                    Assert.Contains(Open<BASCULELINES>(main, new KantarMenu()), x => x.PLK == "34 ABC 16");
                    // The portals have no grid to read; each only has to show its first control
                    // after one pass of the message loop.
                    foreach (Form portal in new Form[] { new TKPPortal(), new OBSPortal() })
                    {
                        portal.MdiParent = main;
                        portal.Show();
                        Application.DoEvents();
                        Assert.True(portal.Controls[0].Visible);
                    }
                }
            });
        }

        [Fact]
        public void KullaniciMenu_SavesANewUserWithItsPermissions()
        {
            Session();
            // Gathers the texts of the messages shown during both saves, in the order shown.
            var messages = new List<string>();
            Run(() =>
            {
                using (var screen = new KullaniciMenu())
                {
                    screen.Show();
                    var grid = Find<GridControl>(screen, "gridControl1");
                    PumpUntil(() => grid.DataSource != null, "KullaniciMenu lists the users");
                    // AddNew on the bound list puts a new user row into the grid. Only name and
                    // password are filled; the branch and TxGUID are left for the save, as the
                    // checks after it require.
                    var user = ((BindingList<USERS>)grid.DataSource).AddNew();
                    user.USERNAME = "kantarci";
                    user.PASSWORD = "16";
                    // The permissions grid shows the focused user's: two typed in its new row (Enter after
                    // each) are kept when another user is chosen with that row current, and this one again.
                    var view = (ColumnView)grid.MainView;
                    int row = ((BindingList<USERS>)grid.DataSource).IndexOf(user);
                    // The new row is focused so the permissions grid belongs to it before anything
                    // is typed.
                    view.FocusedRowHandle = row;
                    var permissions = Find<GridControl>(screen, "gridControlPermissions");
                    // The spaces around this pattern stay in the text; the saved user must still
                    // match Bascule.Edit through it, so they must not stop the match.
                    Type(permissions, 0, "Permission", " Bascule.* ");
                    // A leading minus makes a denial, which must override the wildcard for
                    // Bascule.Delete only.
                    Type(permissions, 1, "Permission", "-Bascule.Delete");
                    // Focus leaves the new user and returns; Rows then waits until the permissions
                    // grid shows rows, and the count must be the two typed.
                    view.FocusedRowHandle = 0;
                    view.FocusedRowHandle = row;
                    Assert.Equal(2, Rows<Permissions>(permissions).Count);
                    // Answer collects the messages shown during the click into messages.
                    using (RalreMex.Tests.Forms.Orders.SignedInJobs.Answer(messages))
                        Find<SimpleButton>(screen, "btnSave").PerformClick();
                }
                // Opened again and saved as it stands, the saved user not shown.
                using (var screen = new KullaniciMenu())
                using (RalreMex.Tests.Forms.Orders.SignedInJobs.Answer(messages))
                {
                    screen.Show();
                    PumpUntil(() => Find<GridControl>(screen, "gridControl1").DataSource != null, "KullaniciMenu lists the users again");
                    // The list is saved as loaded, with the new user not among its rows; the
                    // checks after Run must still find that user and its permissions as first
                    // saved.
                    Find<SimpleButton>(screen, "btnSave").PerformClick();
                }
            });
            // One confirmation per save, in order.
            Assert.Equal(new[] { "Kaydedildi", "Kaydedildi" }, messages);
            using (var rp = new garleniaRepository())
            {
                // Read back by name and password; nothing in the test set the branch on the row,
                // so the save must have filled it with 1.
                var saved = rp.GetUSERS("kantarci", "16");
                Assert.Equal(1, saved.BRANCHID);
                // The notification service addresses a user by its own TxGUID.
                Assert.NotEqual(Guid.Empty, saved.TxGUID);
                // Bascule.Edit is allowed by the wildcard, Bascule.Delete is taken away by the
                // denial, and Order.Edit matches neither pattern, so it is not granted.
                Assert.True(saved.HasPermission("Bascule.Edit"));
                Assert.False(saved.HasPermission("Bascule.Delete"));
                Assert.False(saved.HasPermission("Order.Edit"));
            }
        }

        [Fact]
        public void OlcuCetveliAyar_SavesAChangedGaugeRowWithItsDetails()
        {
            Session();
            int id;
            // The gauge row and its one detail are written straight to the database, so the screen
            // must load the details along with the row.
            using (var db = new garleniaEntity())
            {
                var stock = db.MAINSTOCK.First(x => x.CODE == "AZT");
                var gauge = db.SCALES.Add(new SCALES { MAINSTOCKIN = stock.ID, VOLUMEFILL = 40, BARFILL = 200, AMOUNTFILL = 8, BRANCHID = 1,
                    SCALEDETAILS = new List<SCALEDETAILS> { new SCALEDETAILS { MAINSTOCKID = stock.ID, CALC = 0.2 } } });
                db.SaveChanges();
                // The new ID picks out this row among the seeded gauge and rows left by earlier
                // runs.
                id = gauge.ID;
            }
            Run(() =>
            {
                using (var screen = new OlcuCetveliAyar())
                {
                    screen.Show();
                    var grid = Find<GridControl>(screen, "gridControl1");
                    PumpUntil(() => grid.DataSource != null, "OlcuCetveliAyar lists the gauge");
                    ((BindingList<SCALES>)grid.DataSource).Single(x => x.ID == id).AMOUNTFILL = 9;
                    // A Windows Forms timer ticks through the message loop, so it also runs while
                    // a modal dialog blocks PerformClick. Every 100 ms it closes each open form
                    // except the screen, which lets the click return.
                    using (var closer = new Timer { Interval = 100 })
                    {
                        closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f != screen).ToList().ForEach(f => f.Close());
                        closer.Start();
                        Find<SimpleButton>(screen, "btnSave").PerformClick();
                    }
                }
            });
            using (var db = new garleniaEntity())
            {
                // Include loads the details in the same query so their count and CALC can be
                // checked.
                var saved = db.SCALES.Include(nameof(SCALES.SCALEDETAILS)).Single(x => x.ID == id);
                Assert.Equal(9, saved.AMOUNTFILL);
                // Single fails if the save duplicated the detail or dropped it.
                Assert.Equal(0.2, Assert.Single(saved.SCALEDETAILS).CALC);
            }
        }
    }
}
