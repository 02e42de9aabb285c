/*
 * Opens the finance and document screens the way their menus and lists do, then checks what they
 * load and, for FastWorker, what it writes. Each screen gets its public fields and the static
 * SingleSharedPrimal and SingleSharedComplex lists before Show. The constructor writes one account
 * and one cash box to the shared database and fills the static lists every screen reads. Dispose
 * deletes those rows and what a test saved against them. All form work runs inside ScreenRunner's
 * Run, and each wait goes through PumpUntil with a description of what it waits for.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Common.Finance;
using RalreMex.Forms.Common.Finance.Banka;
using RalreMex.Forms.Common.Price.Baglanti;
using RalreMex.Forms.Common.Receipt;
using Xunit;
using static RalreMex.Tests.Reports.ScreenRunner;

namespace RalreMex.Tests.Forms.Finance
{
    /// <summary>The finance and documents screens of part 006, created as their openers create them.</summary>
    [Collection("Database")]
    public class FinanceScreensTests : IDisposable
    {
        /// <summary>
        /// The account and cash box the constructor writes. Their IDs are assigned on SaveChanges,
        /// and both the tests' lookups and Dispose's cleanup are keyed on them.
        /// </summary>
        readonly CARDS card;
        readonly SAFES safe;

        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own account and box
        /// and sets the static lists again. The Database collection keeps this class from running
        /// at the same time as the other classes that overwrite those statics.
        /// </summary>
        public FinanceScreensTests()
        {
            SingleSharedPrimal.ISAPIUSER = false;
            using (var db = new garleniaEntity())
            {
                // TL is added only when it is missing, so repeated runs keep a single TL row; the
                // currency list read back after SaveChanges includes it.
                if (!db.CURRENCIES.Any(x => x.CURRENCYNAME == "TL")) db.CURRENCIES.Add(new CURRENCIES { CURRENCYNAME = "TL" });
                card = db.CARDS.Add(new CARDS { CODE = "F-C001", NAME = "Ege Gıda" });
                // The box is in branch 1, the same branch as subeID and the test user's BRANCHID
                // set below.
                safe = db.SAFES.Add(new SAFES { CODE = "F-K01", SAFENAME = "Merkez Kasa", CURRENCYID = 1, BRANCHID = 1 });
                db.SaveChanges();
                SingleSharedComplex.currency = db.CURRENCIES.ToList();
            }
            SingleSharedPrimal.subeID = 1;
            SingleSharedComplex.config = new SYSTEMCONFIG();
            SingleSharedComplex.usrr = new USERS { ID = 1, USERNAME = "test", USERTYPE = 1, BRANCHID = 1 };
            // Only these two trcodes are known to the screens. Code 30's EX1 becomes the caption
            // of the invoice list and editor, and 60 is the code the saved cash fiche is expected
            // to carry.
            SingleSharedComplex.trcodes = new List<TRCODES> { new TRCODES { TRCODE = 30, EX1 = "Alım Faturası", TYPE = 3 }, new TRCODES { TRCODE = 60, EX1 = "Nakit Tahsilat", TYPE = 5 } };
            SingleSharedComplex.userList = new List<USERS> { SingleSharedComplex.usrr };
            // Warehouses and taxes start as empty lists; the tests that need them fill the
            // screens' binding sources directly.
            SingleSharedComplex.warehouses = new List<WAREHOUSES>();
            SingleSharedComplex.taxs = new List<TAXES>();
        }

        /// <summary>The tests share one database: what a test adds is removed again.</summary>
        public void Dispose()
        {
            using (var db = new garleniaEntity())
            {
                // Rows are removed children first, all in one SaveChanges: the account's safe
                // lines, then the box's fiches, then the account and the box.
                db.SAFELINES.RemoveRange(db.SAFELINES.Where(x => x.CARDID == card.ID));
                db.SAFEFICHIES.RemoveRange(db.SAFEFICHIES.Where(x => x.SAFEID == safe.ID));
                db.CARDS.RemoveRange(db.CARDS.Where(x => x.ID == card.ID));
                db.SAFES.RemoveRange(db.SAFES.Where(x => x.ID == safe.ID));
                db.SaveChanges();
            }
        }

        [Fact]
        public void DocumentAndPaymentScreens_Open()
        {
            // Every form is created, shown and closed inside Run.
            Run(() =>
            {
                // A bare MDI container hosts the lists as children, as the main window does.
                using (var main = new Form { IsMdiContainer = true })
                {
                    main.Show();
                    // The main window opens the invoice list as an MDI child with its trcode set.
                    var list = new Vouchers { trcode = 30, MdiParent = main };
                    list.Show();
                    // DataSource is only set once Vouchers has loaded, so the caption is checked
                    // after the load; it is the EX1 of trcode 30 from the constructor's list.
                    PumpUntil(() => Find<GridControl>(list, "gridControl1").DataSource != null, "Vouchers lists the invoices of its trcode");
                    Assert.Equal("Alım Faturası", list.Text);
                    list.Close();

                    // The cash and bank movements ("İşlemler"): its load adds the cash and bank codes to the type filter.
                    var moves = new FastWorkerList { MdiParent = main };
                    moves.Show();
                    // The radio group is a private designer field, read through reflection; its
                    // item count reaching 2 is what shows that the load has run.
                    var types = (DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup)typeof(FastWorkerList).GetField("repositoryItemRadioGroup1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(moves);
                    PumpUntil(() => types.Items.Count == 2, "FastWorkerList loads and offers the cash collection code");
                    moves.Close();

                    // Vouchers opens Invoice with its trcode and the shared lists.
                    using (var invoice = new Invoice { trcode = 30 })
                    {
                        // Invoice gets no MDI parent here, only the currency list in its binding
                        // source. One DoEvents lets its load run before the caption is read.
                        invoice.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                        invoice.Show();
                        Application.DoEvents();
                        Assert.Equal("Alım Faturası", invoice.Text);
                    }
                }

                // A new price agreement, as the agreement list opens it.
                using (var agreement = new BaglantiEkle())
                {
                    agreement.Show();
                    // A name ending in this phrase is the default name of a new agreement.
                    PumpUntil(() => Find<TextEdit>(agreement, "txtBaglantiAdi").Text.EndsWith("Tarihli Bağlantı"), "BaglantiEkle starts a new agreement");
                }

                // A document's collection: Tahsilat picks the kind, FastWorker takes the entry.
                using (var tahsilat = new Tahsilat { main = new VOUCHER { TRCODE = 21, SERI = "A", DOCUMENTNUMBER = "000001", TAXEXAMOUNT = 118 }, crdn = card })
                {
                    // Tahsilat gets the voucher and the account; the test only checks that it
                    // shows.
                    tahsilat.Show();
                    Application.DoEvents();
                    Assert.True(tahsilat.Visible);
                }
            });
        }

        [Fact]
        public void FastWorker_SavesACashCollectionOfTheAccount()
        {
            // Declared outside Run so that its DialogResult and cHareket can still be checked
            // after Run returns.
            FastWorker worker = null;
            int depot;
            using (var db = new garleniaEntity())
            {
                // The cash box belongs to a warehouse, which its slips carry (Genel Hareket's Şube).
                var box = db.SAFES.Find(safe.ID);
                box.WAREHOUSES = new WAREHOUSES { CODE = "F-D01", WAREHOUSE = "Merkez Depo", BRANCHID = 1 };
                db.SaveChanges();
                // WAREHOUSEID is read after SaveChanges, once the new warehouse has its key; the
                // saved fiche must carry this value.
                depot = box.WAREHOUSEID.Value;
            }
            Run(() =>
            {
                // As Tahsilat's cash button prepares it for a despatch of 118.
                worker = new FastWorker();
                worker.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                worker.crdn = card;
                // The fields are set before Show, as the opener sets them: trCodeFast 0, radio
                // value 6, the slip number and 118 as the amount.
                worker.trCodeFast = 0;
                worker.radioGroup1.EditValue = 6;
                worker.txtFisno.Text = "A000001";
                worker.txtMiktar.EditValue = 118.0;
                worker.Show();
                var safes = Find<LookUpEdit>(worker, "lookSafeBank");
                // Both lookups must be bound before the box can be chosen and the slip saved.
                PumpUntil(() => safes.Properties.DataSource != null && Find<LookUpEdit>(worker, "LookAgreements").Properties.DataSource != null, "FastWorker loads the cash boxes and the account's agreements");
                safes.EditValue = safe.ID;
                Find<SimpleButton>(worker, "btnKaydet").PerformClick();
                Application.DoEvents();
            });

            // A save that succeeds leaves the form's DialogResult at OK.
            Assert.Equal(DialogResult.OK, worker.DialogResult);
            // A collection credits the account.
            Assert.Equal(-118.0, worker.cHareket.Alacak);
            using (var db = new garleniaEntity())
            {
                // Single also proves that exactly one fiche was written for the box, with exactly
                // one line: IO 0, for this account and box, carrying the full 118.
                var fiche = db.SAFEFICHIES.Include("SAFELINES").Single(x => x.SAFEID == safe.ID);
                Assert.Equal(60, fiche.TRCODE);
                Assert.Equal(depot, fiche.WAREHOUSEID);
                var line = fiche.SAFELINES.Single();
                Assert.Equal(0, line.IO);
                Assert.Equal(card.ID, line.CARDID);
                Assert.Equal(safe.ID, line.SAFEID);
                Assert.Equal(118.0, line.AMOUNT);
            }
        }

        [Fact]
        public void FastWorkerFis_WorksOutTheLineTotalsOfAQuickOrder()
        {
            // A product sold with 20% tax.
            var tax = new TAXES { ID = 1, TAXPER = 20 };
            // Both the in and out tax IDs and navigations point at the 20 % tax, so the form finds
            // the rate from the stock itself.
            var stock = new MAINSTOCK { ID = 7, PRODUCT = "Argon Tüp", TAXOUTID = 1, TAXES1 = tax, TAXINID = 1, TAXES = tax };
            Run(() =>
            {
                // As B2BSiparisler opens it for a new order line.
                using (var fws = new FastWorkerFis())
                {
                    fws.trCodeFast = 8;
                    fws.radioGroup1.EditValue = 1;
                    fws.wAREHOUSESBindingSource.DataSource = SingleSharedComplex.warehouses;
                    fws.uNITSBindingSource.DataSource = SingleSharedComplex.units;
                    fws.mainStockList = new List<MAINSTOCK> { stock };
                    fws.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                    fws.crdn = null;
                    fws.Show();
                    // The user lookup taking the current user's ID marks the end of the form's
                    // load.
                    PumpUntil(() => Equals(fws.lookupUser.EditValue, SingleSharedComplex.usrr.ID), "FastWorkerFis loads a new order");

                    Find<SearchLookUpEdit>(fws, "lookMainStok").EditValue = 7;
                    fws.txtBirimFiyat.Text = "5";
                    fws.txtMiktar.Text = "10";
                    // 10 × 5 = 50 before tax; 20 % of 50 is 10 tax; 60 with tax. Each value is
                    // compared to five decimal places.
                    Assert.Equal(50.0, Convert.ToDouble(fws.txtToplam.EditValue), 5);
                    Assert.Equal(10.0, Convert.ToDouble(fws.txtKDV.EditValue), 5);
                    Assert.Equal(60.0, Convert.ToDouble(fws.txtTaxincludedAmount.EditValue), 5);
                }
            });
        }

        [Fact]
        public void Voucher_WorksOutItsLineTotals()
        {
            var tax = new TAXES { ID = 1, TAXPER = 20 };
            var stock = new MAINSTOCK { ID = 7, PRODUCT = "Argon Tüp", TAXOUTID = 1 };
            Run(() =>
            {
                // As the list opens a sales waybill for editing, with the shared lists the shortcut tiles hand in.
                using (var voucher = new Voucher { main = new VOUCHER { TRCODE = 21, VOUCHERLINES = new List<VOUCHERLINES> { new VOUCHERLINES() } }, update = true })
                {
                    // The stock carries only TAXOUTID, so the 20 % reaches the line through the
                    // tax list given to tAXESBindingSource.
                    voucher.wAREHOUSESBindingSource.DataSource = SingleSharedComplex.warehouses;
                    voucher.tAXESBindingSource.DataSource = new List<TAXES> { tax };
                    voucher.mAINSTOCKBindingSource.DataSource = new List<MAINSTOCK> { stock };
                    voucher.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                    voucher.trcode = 21;
                    voucher.Show();
                    var grid = Find<GridControl>(voucher, "gridControl1");
                    PumpUntil(() => grid.DataSource is BindingList<VOUCHERLINES>, "Voucher loads the waybill");

                    // 6 × 5 = 30, a 10% discount 3, taxable 27, 20% tax 5.4, 32.4 in all.
                    var lines = (BindingList<VOUCHERLINES>)grid.DataSource;
                    var view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
                    // The stock cell is set first; the asserted TAXPER of 20 is the rate of its
                    // TAXOUTID, which the totals below are computed with.
                    view.SetRowCellValue(0, "MAINSTOKID", 7);
                    view.SetRowCellValue(0, "QUANTITY", 6.0);
                    view.SetRowCellValue(0, "PRICE", 5.0);
                    view.SetRowCellValue(0, "DISCOUNTPER", 10.0);
                    var line = lines[0];
                    Assert.Equal(20.0, line.TAXPER);
                    Assert.Equal(27.0, line.TAXABLEAMOUNT.Value, 5);
                    Assert.Equal(5.4, line.TAXAMOUNT.Value, 5);
                    Assert.Equal(32.4, line.TAXINCLUDEDAMOUNT.Value, 5);
                }
            });
        }
    }
}
