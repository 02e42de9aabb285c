/*
 * Drives the accounts and finance screens on a screen thread (through ScreenRunner.Run) against
 * the shared test database, then checks what they stored or listed. Answers polls the open windows
 * on a timer, clicking through message boxes and closing report previews, so a button whose
 * handler shows a dialog still returns to the test. The AccountsFinanceJobsTests constructor seeds
 * a TL currency and a fresh account card and sets the static session the screens read (branch 1,
 * user 1, program type 2, the trcodes). Each test then opens a screen, adds a row or fills its
 * editors, presses a button, and queries the database or a report grid. OnlineBankJobTests runs on
 * its own STA thread with Windows Forms' context installed, and fills the bank login dialog from
 * the test thread through Invoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.CustomModels;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using RalreMex.Forms.Common.CurrentAccount;
using RalreMex.Forms.Common.Finance;
using RalreMex.Forms.Common.Finance.BankingModel;
using RalreMex.Forms.Common.Finance.OdemePlan;
using RalreMex.Forms.Common.Reports;
using RalreMex.Forms.Finance.Banka;
using RalreMex.Forms.Finance.Kasa;
using Xunit;
using static RalreMex.Tests.Reports.ScreenRunner;
using DebitLine = RalreMex.Data.Model.Model.DebitLines;
using Timer = System.Windows.Forms.Timer;

namespace RalreMex.Tests.Screens
{
    /// <summary>
    /// Answers the windows a screen opens as a user would: a message box with Yes to a question and
    /// OK to the rest (its text is kept), a report preview by closing it (its report is kept).
    /// </summary>
    sealed class Answers : IDisposable
    {
        /// <summary>
        /// Ticks arrive through the message loop of the thread that made the timer, so windows are
        /// answered only while that thread pumps: in PumpUntil, DoEvents, or a modal dialog's own
        /// loop.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 50 };
        /// <summary>
        /// The texts are kept in the order shown, so a test can compare the whole list, for example
        /// exactly { "Kaydedildi" } after one save.
        /// </summary>
        public readonly List<string> Texts = new List<string>();
        public readonly List<DevExpress.XtraReports.UI.XtraReport> Reports = new List<DevExpress.XtraReports.UI.XtraReport>();

        public Answers()
        {
            timer.Tick += (o, e) =>
            {
                // ToList copies the open forms first, because clicking or closing a window changes
                // Application.OpenForms during the loop.
                foreach (var window in Application.OpenForms.Cast<Form>().ToList())
                    if (window.GetType().Name.Contains("MessageBox"))
                    {
                        // The text is read from the box's non-public msgbox_text field, by that
                        // name.
                        Texts.Add((string)window.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window));
                        // The first Button among the box's controls is clicked.
                        window.Controls.OfType<Button>().First().PerformClick();
                    }
                    else if (window.Tag is DevExpress.XtraReports.UI.XtraReport report)
                    {
                        Reports.Add(report);
                        window.Close();
                    }
            };
            timer.Start();
        }

        /// <summary>
        /// Disposing stops the timer, so windows opened after the using block are no longer
        /// answered.
        /// </summary>
        public void Dispose() => timer.Dispose();
    }

    /// <summary>The accounts and finance jobs, each through its screen as its opener creates it.</summary>
    [Collection("Database")]
    public class AccountsFinanceJobsTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own card and its
        /// movements start empty.
        /// </summary>
        readonly CARDS card;

        public AccountsFinanceJobsTests()
        {
            // This static session state is shared by every screen; the Database collection keeps
            // these tests from running in parallel with each other.
            SingleSharedPrimal.ISAPIUSER = false;
            SingleSharedPrimal.subeID = 1;
            SingleSharedPrimal.userID = 1;
            using (var db = new garleniaEntity())
            {
                if (!db.CURRENCIES.Any(x => x.CURRENCYNAME == "TL")) db.CURRENCIES.Add(new CURRENCIES { CURRENCYNAME = "TL" });
                // The six hex characters of a new Guid keep the code distinct among the cards
                // already in the shared database.
                card = db.CARDS.Add(new CARDS { CODE = "120.JA" + Guid.NewGuid().ToString("N").Substring(0, 6), NAME = "Akdeniz Gaz", SUBEID = 1, ACTIVE = 1 });
                db.SaveChanges();
                // The currency list is read after SaveChanges, so it includes a TL added just
                // above.
                SingleSharedComplex.currency = db.CURRENCIES.ToList();
            }
            // The whole config object is replaced, so a program type or flag set by an earlier
            // test does not carry over.
            SingleSharedComplex.config = new SYSTEMCONFIG { PROGRAMTYPE = 2 };
            // Reset for every test; the branch tests below clear BRANCHID on this object to act as
            // a user without a fixed branch.
            SingleSharedComplex.usrr = new USERS { ID = 1, USERNAME = "test", USERTYPE = 1, BRANCHID = 1 };
            using (var rp = new garleniaRepository())
                SingleSharedComplex.trcodes = rp.GetTRCODES();
        }

        /// <summary>
        /// The grid's source is either a BindingSource wrapping the list or the list itself; null
        /// comes back while the grid has no source or holds another type, which is what the callers
        /// poll on.
        /// </summary>
        static List<Cari_Hareket_Rapor_Class> Movements(Control form, string grid)
        {
            var source = Find<GridControl>(form, grid).DataSource;
            return ((source as BindingSource)?.DataSource ?? source) as List<Cari_Hareket_Rapor_Class>;
        }

        /// <summary>A debit line typed in Borç Hareketleri is saved with the debit-line code and listed in the account's movement report.</summary>
        [Fact]
        public void DebitLines_NewLineShowsInTheAccountsMovementReport()
        {
            int stock;
            using (var db = new garleniaEntity())
            {
                var tube = db.MAINSTOCK.Add(new MAINSTOCK { CODE = "TUP-J", PRODUCT = "Oksijen Tüpü", RNAME = "Oksijen Tüpü", ACTIVE = 1 });
                db.SaveChanges();
                stock = tube.ID;
            }
            Run(() =>
            {
                using (var main = new Form { IsMdiContainer = true })
                {
                    main.Show();
                    // Qualified because the model namespace imported above also has a DebitLines
                    // type.
                    var screen = new RalreMex.DebitLines { MdiParent = main };
                    screen.Show();
                    var grid = Find<GridControl>(screen, "gridControl1");
                    PumpUntil(() => grid.DataSource != null, "Borç Hareketleri lists the lines");
                    // AddNew on the grid's BindingList appends the line the way the grid's new row
                    // would, so the save sees it.
                    var line = ((BindingList<DebitLine>)grid.DataSource).AddNew();
                    line.CardID = card.ID;
                    line.MainstockInID = stock;
                    line.InAmount = 2;
                    line.CurrencyOutID = 1;
                    line.OutAmount = 150;
                    line.Ex1 = "Tüp emaneti";
                    using (var answers = new Answers())
                    {
                        Find<SimpleButton>(screen, "btnSave").PerformClick();
                        // Exactly one message, so the save showed no error before its
                        // confirmation.
                        Assert.Equal(new[] { "Kaydedildi" }, answers.Texts);
                    }

                    var report = new CariHareket { crd = new List<CARDS> { card }, crdn = card, MdiParent = main };
                    report.Show();
                    // The hidden progress panel means the report's load has ended; searching
                    // earlier could run before its lists are ready.
                    PumpUntil(() => !Find<Control>(report, "progressPanel1").Visible, "the account report loads");
                    Find<SimpleButton>(report, "btnFind").PerformClick();
                    PumpUntil(() => Movements(report, "gridControl4") != null, "the account report lists the movements");
                    // Single holds because the card is new: its only code 90 movement is the line
                    // saved above.
                    var row = Movements(report, "gridControl4").Single(x => x.TRCODE == 90);
                    Assert.StartsWith("Tüp emaneti", row.Aciklama);
                    // Miktar is the InAmount of 2 set on the line.
                    Assert.Equal(2.0, row.Miktar);
                }
            });
        }

        /// <summary>A cash collection taken with the Tahsilat tile is deleted from the account's statement.</summary>
        [Fact]
        public void FastCardWorker_DeletesACashCollection()
        {
            SAFES safe;
            using (var db = new garleniaEntity())
            {
                safe = db.SAFES.Add(new SAFES { CODE = "K-J24", SAFENAME = "Kasa J", CURRENCYID = 1, BRANCHID = 1, AKTIVE = 1 });
                db.SaveChanges();
            }
            Run(() =>
            {
                using (var worker = new FastWorker())
                {
                    worker.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                    // trCodeFast 0 is the collection case this test drives.
                    worker.trCodeFast = 0;
                    worker.Show();
                    var cards = Find<LookUpEdit>(worker, "lookCards");
                    PumpUntil(() => cards.Properties.DataSource != null, "Tahsilat lists the accounts and cash boxes");
                    cards.EditValue = card.ID;
                    Find<LookUpEdit>(worker, "lookSafeBank").EditValue = safe.ID;
                    worker.txtMiktar.EditValue = 75.0;
                    Find<SimpleButton>(worker, "btnKaydet").PerformClick();
                    // An OK result means the save was accepted and the cash movement stored.
                    Assert.Equal(DialogResult.OK, worker.DialogResult);
                }
                using (var statement = new FastCardWorker { crdn = card })
                using (var answers = new Answers())
                {
                    // Given empty lists before Show, so the statement has no debit types or stocks
                    // to list.
                    statement.debitlist = new List<DEBIT_LIST>();
                    statement.mainStok = new List<MAINSTOCK>();
                    statement.Show();
                    // Code 60 is the collection saved above; on this new card it is the only one.
                    PumpUntil(() => Movements(statement, "gridControl1")?.Any(x => x.TRCODE == 60) == true, "the statement lists the collection");
                    var view = (ColumnView)Find<GridControl>(statement, "gridControl1").MainView;
                    // Focusing that row picks the movement the delete handler acts on.
                    view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => ((Cari_Hareket_Rapor_Class)view.GetRow(i)).TRCODE == 60);
                    // The bar button's handler is called directly with null sender and arguments.
                    typeof(FastCardWorker).GetMethod("barButtonItem10_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(statement, new object[] { null, null });
                    // All three conditions are awaited: the "Silindi." confirmation, the loading
                    // panel gone, and a relisted grid without code 60; checking the text alone
                    // could still read the old list.
                    PumpUntil(() => answers.Texts.Contains("Silindi.") && !view.LoadingPanelVisible && Movements(statement, "gridControl1").All(x => x.TRCODE != 60), "the collection is deleted and the statement listed again");
                }
            });
            using (var db = new garleniaEntity())
                Assert.False(db.SAFEFICHIES.Any(x => x.SAFEID == safe.ID));
        }

        /// <summary>A cash box added by a user without a fixed branch belongs to the branch chosen at sign-in and is listed again.</summary>
        [Fact]
        public void Kasalar_KeepsANewBoxOfTheChosenBranch()
        {
            // With no branch on the user, the new box can take only the sign-in branch, subeID 1
            // from the constructor, which the check below expects.
            SingleSharedComplex.usrr.BRANCHID = null;
            Run(() =>
            {
                using (var main = new Form { IsMdiContainer = true })
                {
                    main.Show();
                    var boxes = new Kasalar { MdiParent = main };
                    boxes.Show();
                    var grid = Find<GridControl>(boxes, "gridControl1");
                    PumpUntil(() => grid.DataSource != null, "Kasalar lists the boxes");
                    var box = ((BindingList<SAFES>)grid.DataSource).AddNew();
                    box.CODE = "K-NEW";
                    box.SAFENAME = "Şube Kasası";
                    using (new Answers())
                    {
                        Find<SimpleButton>(boxes, "btnSave").PerformClick();
                        Application.DoEvents();
                    }
                    boxes.Close();

                    // A new Kasalar instance lists from the database again, so the check sees the
                    // stored box rather than the row added in memory.
                    boxes = new Kasalar { MdiParent = main };
                    boxes.Show();
                    grid = Find<GridControl>(boxes, "gridControl1");
                    PumpUntil(() => grid.DataSource != null, "Kasalar lists the boxes again");
                    Assert.Contains(Rows<SAFES>(grid), x => x.CODE == "K-NEW" && x.BRANCHID == 1);
                }
            });
        }

        /// <summary>A bank account added by a user without a fixed branch belongs to the branch chosen at sign-in.</summary>
        [Fact]
        public void BankaHesaplar_KeepsANewAccountOfTheChosenBranch()
        {
            SingleSharedComplex.usrr.BRANCHID = null;
            // A random code lets the check find just this account among those already stored.
            string code = "B-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            Run(() =>
            {
                using (var accounts = new BankaHesaplar())
                using (new Answers())
                {
                    accounts.Show();
                    var grid = Find<GridControl>(accounts, "gridControl1");
                    PumpUntil(() => grid.DataSource != null, "Banka Hesapları lists the accounts");
                    var account = ((BindingList<BANKACCOUNTS>)grid.DataSource).AddNew();
                    account.CODE = code;
                    account.ACCOUNTNAME = "Şube Hesabı";
                    Find<SimpleButton>(accounts, "btnSave").PerformClick();
                }
            });
            using (var db = new garleniaEntity())
                Assert.Equal(1, db.BANKACCOUNTS.Single(x => x.CODE == code).BRANCHID);
        }

        /// <summary>A payment plan in TL, as the agreement screen opens it, saves its lines in TL.</summary>
        [Fact]
        public void PayPlan_SavesTheLinesInTL()
        {
            Run(() =>
            {
                using (var plan = new PayPlan { crdn = card, trcode = 80 })
                using (new Answers())
                {
                    plan.Show();
                    Application.DoEvents();
                    Find<TextEdit>(plan, "txtTotalAmount").EditValue = 300.0;
                    // A total of 300 over a count of 3, so three plan lines are expected.
                    Find<SpinEdit>(plan, "spinCount").EditValue = 3;
                    Find<SimpleButton>(plan, "btnSave").PerformClick();
                    Assert.Equal(DialogResult.OK, plan.DialogResult);
                }
            });
            using (var db = new garleniaEntity())
            {
                var lines = db.PaymentPlanLines.Where(x => x.CardID == card.ID).ToList();
                Assert.Equal(3, lines.Count);
                // Assert.All fails if any single line carries a currency other than id 1.
                Assert.All(lines, x => Assert.Equal(1, x.CurrencyID));
            }
        }

    }

    /// <summary>Online Banka's sign-in to the bank service's replacement.</summary>
    [Collection("Database")]
    public class OnlineBankJobTests : IClassFixture<RalreMex.Tests.Services.ServicesFixture>
    {
        /// <summary>
        /// Bağlan with no stored user: the login dialog takes the user typed, which is kept once the service accepts it (a mistyped password is asked again), and the screen focuses the bank the service answers for, instead of hanging.
        /// Bağlan runs as in the program, where Windows Forms installs its context on the threads
        /// that make controls (the other tests turn that off).
        /// </summary>
        [Fact]
        public void OnlineBank_ConnectTakesTheTypedUserWithoutHanging()
        {
            SingleSharedPrimal.ISAPIUSER = false;
            SingleSharedPrimal.subeID = 1;
            object focused = null;
            // The first password is wrong and the second right, so the login dialog is expected
            // twice; each answer takes the next one.
            var typed = new Queue<string>(new[] { "yanlis", "banka-pass" });
            // Starts true and is and-ed with each dialog's state, so a single unmasked dialog
            // leaves it false.
            bool masked = true;
            // A thread of its own rather than Run, which turns the automatic Windows Forms context
            // off.
            var window = new Thread(() =>
            {
                using (var main = new Form { IsMdiContainer = true })
                {
                    main.Show();
                    var bank = new OnlineBank { MdiParent = main };
                    bank.Show();
                    Application.DoEvents();
                    // Turned on after the screen exists, so controls made from here on install
                    // Windows Forms' context on this thread, as in the program.
                    WindowsFormsSynchronizationContext.AutoInstall = true;
                    // Bağlan is pressed twice; a press that opens the login dialog blocks until
                    // the loop below answers it.
                    Find<SimpleButton>(bank, "btnBaglan").PerformClick();
                    Find<SimpleButton>(bank, "btnBaglan").PerformClick();
                    // The focused row is read while the form still exists and checked later on the
                    // test thread.
                    focused = ((ColumnView)Find<GridControl>(bank, "gridControl1").MainView).GetFocusedRow();
                }
            }) { IsBackground = true };
            window.SetApartmentState(ApartmentState.STA);
            window.Start();
            // The user types into the login dialog.
            for (int i = 0; i < 600 && window.IsAlive; i++)
            {
                Thread.Sleep(100);
                // Application.OpenForms lists the forms of every thread, so the dialog is found by
                // its caption from here.
                var login = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Banka Kullanıcı Girişi");
                // Invoke runs the typing on the dialog's own thread, which owns its controls.
                login?.Invoke(new Action(() =>
                {
                    login.Controls["txtUs"].Text = "banka-user";
                    masked &= ((TextBox)login.Controls["txtPw"]).UseSystemPasswordChar;
                    login.Controls["txtPw"].Text = typed.Dequeue();
                    ((Button)login.Controls["btnSave"]).PerformClick();
                }));
            }
            // Join(0) does not wait: the thread must have already ended, so the loop stopped
            // because Bağlan returned, not because it ran out of time.
            Assert.True(window.Join(0), "Bağlan returns once the user is typed");
            Assert.True(masked, "the password is typed into a masked field");
            // KUVEYT is the bank type the focused row carries once the connection succeeds.
            Assert.Equal(RalreMex.Data.Bank.Model.BankTypes.KUVEYT, ((RalreMex.Common.BankApi.Model.CustomModel.BankTree)focused).BankType);
            using (var db = new garleniaEntity())
                Assert.Contains(db.Extras.Where(x => x.TypeID == (int)ExtraTypes.bankApiUser).ToList(), x => x.Name == "banka-user" && x.Data == "banka-pass");
        }
    }
}
