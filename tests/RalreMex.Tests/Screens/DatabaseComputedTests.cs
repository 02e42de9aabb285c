/*
 * Seeds one account card, one cash box and one bank account in a class fixture, then saves two
 * collections on that card by driving the FastWorker screen: 300 into the box dated yesterday and
 * 200 into the account today. The tests then check what other screens and repository reads compute
 * from those rows: the bank slip list with its carried-over cash, the account balance in
 * FastWorker and in the balance report, weighing numbers and the month and year VAT totals. The
 * fixture is built once and shared by the tests. The shared static session is set before seeding
 * and again in each test's constructor. Dispose deletes the lines and slips first, then the box,
 * account and card they point to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.CustomModels;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass.For_SPs;
using RalreMex.Forms.Common.Finance;
using RalreMex.Forms.Common.Finance.Banka;
using RalreMex.Forms.Common.Reports;
using Xunit;
using static RalreMex.Tests.Reports.ScreenRunner;

namespace RalreMex.Tests.Screens
{
    /// <summary>
    /// What SQL Server's database computed for the program (its views, procedures and the
    /// numbers and balances it kept) and the data replacement computes from the rows the
    /// program's writers store, read as the screens read them.
    /// </summary>
    [Collection("Database")]
    public class DatabaseComputedTests : IClassFixture<DatabaseComputedTests.Collections>
    {
        /// <summary>
        /// The balance report test picks its row by this code, so the card's code must stay the
        /// same in the seed and in the assertion.
        /// </summary>
        const string Code = "C021";
        readonly CARDS card;

        /// <summary>
        /// The account's collections as FastWorker saves them: 300 in cash yesterday, 200 to the
        /// bank account today. The tests share one database: what they add is removed again.
        /// </summary>
        public class Collections : IDisposable
        {
            public readonly CARDS Card;
            readonly SAFES safe;
            readonly BANKACCOUNTS account;

            public Collections()
            {
                // The shared session has to be in place before Collect below runs FastWorker.
                Session();
                using (var db = new garleniaEntity())
                {
                    // A currency is only added when the table is empty; the box and the account
                    // below both take currency 1.
                    if (!db.CURRENCIES.Any()) { db.CURRENCIES.Add(new CURRENCIES { CURRENCYNAME = "TL" }); db.SaveChanges(); }
                    // Collect binds the worker's currency list to this shared list, so it is
                    // filled before the collections are saved.
                    SingleSharedComplex.currency = db.CURRENCIES.ToList();
                    Card = db.CARDS.Add(new CARDS { CODE = Code, NAME = "Trakya Gaz" });
                    safe = db.SAFES.Add(new SAFES { CODE = "K21", SAFENAME = "Kasa 21", CURRENCYID = 1, BRANCHID = 1 });
                    account = db.BANKACCOUNTS.Add(new BANKACCOUNTS { CODE = "B21", ACCOUNTNAME = "Hesap 21", CURRENCYID = 1, BRANCHID = 1 });
                    // A single save gives the card, box and account their IDs, which Collect and
                    // Dispose use.
                    db.SaveChanges();
                }
                Run(() =>
                {
                    // Kind 6 is the cash deposit and kind 5 the bank deposit. The 300 dated
                    // yesterday counts toward the cash carried over, and the 200 dated now counts
                    // among the day's bank movements. Together they make the 500 credit that the
                    // balance tests expect.
                    Collect(Card, 6, safe.ID, 300, DateTime.Today.AddDays(-1));
                    Collect(Card, 5, account.ID, 200, DateTime.Now);
                });
            }

            /// <summary>
            /// The lines and slips are saved away before the box, account and card are removed.
            /// Invoices are matched by the card and weighings by series "K21", which catches what
            /// the VAT and KantarGC tests insert.
            /// </summary>
            public void Dispose()
            {
                using (var db = new garleniaEntity())
                {
                    db.SAFELINES.RemoveRange(db.SAFELINES.Where(x => x.SAFEID == safe.ID));
                    db.SAFEFICHIES.RemoveRange(db.SAFEFICHIES.Where(x => x.SAFEID == safe.ID));
                    // The bank lines are read into a list first, because their FICHEIDs are needed
                    // to find the bank slips after the lines are queued for removal.
                    var bank = db.BANKLINES.Where(x => x.BANKACCOUNTID == account.ID).ToList();
                    var fiches = bank.Select(x => x.FICHEID).ToList();
                    db.BANKLINES.RemoveRange(bank);
                    db.BANKFICHIES.RemoveRange(db.BANKFICHIES.Where(x => fiches.Contains(x.ID)));
                    db.INVOICELINES.RemoveRange(db.INVOICELINES.Where(x => x.CARDID == Card.ID));
                    db.INVOICE.RemoveRange(db.INVOICE.Where(x => x.RECEIVERID == Card.ID));
                    db.BASCULELINES.RemoveRange(db.BASCULELINES.Where(x => x.SERI == "K21"));
                    // This first save deletes the dependent rows, so the second save can remove
                    // the box, account and card they reference.
                    db.SaveChanges();
                    db.SAFES.Remove(db.SAFES.Find(safe.ID));
                    db.BANKACCOUNTS.Remove(db.BANKACCOUNTS.Find(account.ID));
                    db.CARDS.Remove(db.CARDS.Find(Card.ID));
                    db.SaveChanges();
                }
            }
        }

        /// <summary>
        /// xUnit passes the one shared fixture instance. The session is set again because
        /// ReportJobsTests, in the same "Database" collection, overwrites the same statics with a
        /// different config and warehouse list.
        /// </summary>
        public DatabaseComputedTests(Collections collections)
        {
            card = collections.Card;
            Session();
        }

        /// <summary>
        /// The trcode list holds only code 50 ("Banka Tahsilat"), the code the bank row of the slip
        /// list is expected to carry.
        /// </summary>
        static void Session()
        {
            SingleSharedPrimal.ISAPIUSER = false;
            SingleSharedPrimal.subeID = 1;
            SingleSharedComplex.config = new SYSTEMCONFIG();
            SingleSharedComplex.usrr = new USERS { ID = 1, USERNAME = "test", USERTYPE = 1, BRANCHID = 1 };
            SingleSharedComplex.trcodes = new List<TRCODES> { new TRCODES { TRCODE = 50, EX1 = "Banka Tahsilat", TYPE = 5 } };
        }

        /// <summary>A collection of the account, as the slip list's cash (6) or bank (5) deposit opens FastWorker.</summary>
        static void Collect(CARDS card, int kind, int account, double amount, DateTime date)
        {
            // The worker is shown, filled and saved exactly as a user would do it, then disposed.
            // The kind is set on the radio group before Show.
            using (var worker = new FastWorker { crdn = card, trCodeFast = 0 })
            {
                worker.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                worker.radioGroup1.EditValue = kind;
                worker.Show();
                var accounts = Find<LookUpEdit>(worker, "lookSafeBank");
                // Waits until the box-and-account lookup has its list, so the ID set next has a
                // list to match against.
                PumpUntil(() => accounts.Properties.DataSource != null, "FastWorker loads the cash boxes and bank accounts");
                accounts.EditValue = account;
                Find<DateEdit>(worker, "txtDate").EditValue = date;
                worker.txtMiktar.EditValue = amount;
                Find<SimpleButton>(worker, "btnKaydet").PerformClick();
                // An OK dialog result is what shows the collection was saved; any other result
                // fails the fixture and so every test in the class.
                Assert.Equal(DialogResult.OK, worker.DialogResult);
            }
        }

        /// <summary>
        /// Reads a private instance field declared on the screen's direct base type. A field
        /// declared anywhere else makes GetField return null, and the call then throws.
        /// </summary>
        static T Field<T>(object owner, string name) =>
            (T)owner.GetType().BaseType.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

        /// <summary>
        /// Pumps until the grid is bound and shows at least one row, so it cannot be used to check
        /// for an empty grid. Every visible row index from 0 to RowCount − 1 is fetched, and OfType
        /// keeps only rows of type T.
        /// </summary>
        static List<T> Rows<T>(Form screen, string grid)
        {
            var control = Find<GridControl>(screen, grid);
            PumpUntil(() => control.DataSource != null && ((ColumnView)control.MainView).RowCount > 0, screen.Name + " lists its rows");
            var view = (ColumnView)control.MainView;
            return Enumerable.Range(0, view.RowCount).Select(i => view.GetRow(i)).OfType<T>().ToList();
        }

        [Fact]
        public void BankaFisleri_ListsTheSlipsOfTheDayAndTheCashCarriedOver()
        {
            double cashBefore;
            // ToList brings the cash lines into memory, so the IO sign and AMOUNT.Value are
            // applied there. IO 0 adds and any other IO subtracts; the fixture's line dated
            // yesterday falls inside this window.
            using (var db = new garleniaEntity())
                cashBefore = db.SAFELINES.Where(x => x.DATE < DateTime.Today && x.SAFES.CURRENCYID == 1).ToList().Sum(x => x.IO == 0 ? x.AMOUNT.Value : -x.AMOUNT.Value);
            Run(() =>
            {
                // BankaFisleri is shown as an MDI child, so it needs a container form.
                using (var main = new Form { IsMdiContainer = true })
                {
                    main.Show();
                    var list = new BankaFisleri { MdiParent = main };
                    list.Show();
                    var rows = Rows<KASAHAREKET>(list, "gridControlDetail");
                    // VIRMANID carries the card's ID on the bank line, which singles out the
                    // fixture's 200 collection among the day's rows.
                    var bank = Assert.Single(rows, x => x.VIRMANID == card.ID);
                    Assert.Equal(("Hesap 21", 50, 200.0), (bank.KASA, bank.TRCODE, bank.AMOUNT));
                    // Fiş Göster on the bank row shows the slip of its bank line.
                    ((ColumnView)Find<GridControl>(list, "gridControlDetail").MainView).FocusedRowHandle = rows.IndexOf(bank);
                    // btnFis is private, so it is read by reflection and clicked. The open slip is
                    // then found by the slipBank held in its Tag.
                    RalreMex.Tests.Forms.Orders.SignedInJobs.Click(Field<DevExpress.XtraBars.BarItem>(list, "btnFis"));
                    var slip = Application.OpenForms.Cast<Form>().Single(x => x.Tag is RalreMex.Forms.Finance.slipBank);
                    Assert.Equal(200.0, ((BANKLINES)((RalreMex.Forms.Finance.slipBank)slip.Tag).bANKLINESBindingSource.DataSource).AMOUNT);
                    slip.Close();
                    // The TL cash dated before the day is carried over.
                    Assert.Equal(cashBefore, rows.Single(x => x.TRCODEEX == "Devir" && x.KASA == "KASA").AMOUNT);
                    Assert.Contains(Field<List<devirSafe>>(list, "safeDevir"), x => x.TIP == "KASA" && x.DURUM == cashBefore);
                    // The bank accounts' balance before the day and the day's movements.
                    Assert.Contains(Field<List<SAFELIST>>(list, "banksOld"), x => x.SAFENAME == "Hesap 21" && x.AMOUNT == 0 && x.TODAYSAMOUNT == 200);
                }
            });
        }

        [Fact]
        public void FastWorker_ShowsTheAccountsBalanceAfterItsCollections()
        {
            Run(() =>
            {
                using (var worker = new FastWorker { crdn = card, trCodeFast = 0 })
                {
                    worker.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                    worker.Show();
                    var balance = Find<LabelControl>(worker, "lblBalance");
                    PumpUntil(() => balance.Text != "", "FastWorker shows the account's balance");
                    // 300 + 200 collected leaves the card at −500. The expected text uses a comma
                    // as the decimal separator.
                    Assert.Equal("TL : -500,00", balance.Text);
                }
            });
        }

        [Fact]
        public void CariBakiyelerRaporu_ListsTheAccountsDebitCreditAndBalance()
        {
            Run(() =>
            {
                using (var screen = new CariBakiyelerRaporu())
                {
                    screen.Show();
                    var row = Rows<DEBIT_TL>(screen, "gridControl1").Single(x => x.CODE == Code);
                    // Debit 0, credit 300 + 200 = 500, balance 0 − 500 = −500.
                    Assert.Equal((0m, 500m, -500m), (row.BORC, row.ALACAK, row.AMOUNT));
                }
            });
        }

        [Fact]
        public void KantarGC_NumbersEachWeighingOnFromTheLastOfItsSeries()
        {
            using (var rp = new garleniaRepository())
            {
                // The first weighing of series "K21" gets "1" and the next one "2", one past the
                // last number of its series. The fixture's Dispose deletes the K21 lines
                // afterwards, so the series starts empty again.
                Assert.Equal("1", rp.InsertBASCULELINES(new BASCULELINES { SERI = "K21", TRCODE = 101, DATE = DateTime.Today, BRANCHID = 1 }).DOCUMENTNO);
                Assert.Equal("2", rp.InsertBASCULELINES(new BASCULELINES { SERI = "K21", TRCODE = 102, DATE = DateTime.Today, BRANCHID = 1 }).DOCUMENTNO);
            }
        }

        [Fact]
        public void MainPage_VatFiguresNetTheInvoicesTaxOfTheMonthAndYear()
        {
            // Each read as MainPage's loader makes it, with a repository of its own.
            double Month() { using (var rp = new garleniaRepository()) return rp.GetTaxTotalMonth().Where(x => x.TAXPER == 1 && x.BRANCHID == 1).Sum(x => x.ToltalTax ?? 0); }
            // Both totals keep only 1% tax rows of branch 1, and a null total counts as 0.
            double Year() { using (var rp = new garleniaRepository()) return rp.GetTaxTotalYear().Where(x => x.TAXPER == 1 && x.BRANCHID == 1).Sum(x => x.ToltalTax ?? 0); }
            // The totals are read before the invoices are inserted, so only the change is checked
            // and earlier data in the database does not matter.
            double month = Month(), year = Year();
            // A sale taxed 10 and a purchase taxed 4 at 1%: 6 to pay.
            using (var rp = new garleniaRepository())
                foreach (var (trcode, tax) in new[] { (31, 10.0), (30, 4.0) })
                    rp.InsertINVOICE(new INVOICE { TRCODE = trcode, SERI = "V21", DOCUMENTNUMBER = trcode.ToString(), DATE = DateTime.Today, RECEIVERID = card.ID, BRANCHID = 1, CURRENCYID = 1,
                        INVOICELINES = new List<INVOICELINES> { new INVOICELINES { TRCODE = trcode, DATE = DateTime.Today, TAXPER = 1, TAXABLEAMOUNT = tax * 100, TAXAMOUNT = tax, CARDID = card.ID } } });
            // The sale's 10 minus the purchase's 4 gives 6 on top of the earlier figure, compared
            // to 6 decimal places.
            Assert.Equal(month + 6, Month(), 6);
            Assert.Equal(year + 6, Year(), 6);
        }
    }
}
