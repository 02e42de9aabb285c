/*
 * Opens the finance and B2B screens as MDI children of a bare MDI container and checks that each
 * lists a row seeded for it. This includes the line grids below the cheque slip and payment plan
 * lists. Session seeds those rows once and sets the shared static branch, user, currencies and the
 * transaction codes 60 and 70 the seeded slips carry. A second test adds a cheque through the
 * cheque list's bound grid, saves it while a timer closes the confirmation, and reads it back
 * through the repository. Seeded rows are never removed, so later runs reuse them.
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
using RalreMex.Forms.Common.Finance.Banka;
using RalreMex.Forms.Common.Finance.BankingModel;
using RalreMex.Forms.Common.Finance.CekSenet;
using RalreMex.Forms.Common.Finance.Kasa;
using RalreMex.Forms.Common.Finance.OdemePlan;
using RalreMex.Forms.Finance.Banka;
using RalreMex.Forms.Finance.CekSenet;
using Xunit;
using static RalreMex.Tests.Reports.ScreenRunner;

namespace RalreMex.Tests.Screens
{
    /// <summary>The finance screens of MainPage's Finance and B2B menus, opened as MainPage opens them.</summary>
    [Collection("Database")]
    public class FinanceTests
    {
        static void Session()
        {
            SingleSharedPrimal.ISAPIUSER = false;
            SingleSharedPrimal.subeID = 1;
            DateTime now = DateTime.Now;
            using (var db = new garleniaEntity())
            {
                // A currency is added only to an empty table; the cheque safe and cheque line
                // below use currency ID 1.
                if (!db.CURRENCIES.Any()) { db.CURRENCIES.Add(new CURRENCIES { CURRENCYNAME = "TL" }); db.SaveChanges(); }
                // The whole seed hinges on bank B01: if it exists, none of the rows inside the
                // block are written again.
                if (!db.BANKS.Any(x => x.CODE == "B01"))
                {
                    var card = db.CARDS.Add(new CARDS { CODE = "C014", NAME = "Ege Gıda" });
                    db.BANKS.Add(new BANKS { CODE = "B01", BANKNAME = "Merkez Bankası", BRANCHID = 1, AKTIVE = 1 });
                    db.SAFEFICHIES.Add(new SAFEFICHIES { TRCODE = 60, DATE = now.Date, DOCUMENTNO = "K-1", AMOUNT = 50, IO = 0, BRANCHID = 1 });
                    db.CEKSAFES.Add(new CEKSAFES { CODE = "CK1", SAFENAME = "Çek Kasası", BRANCHID = 1, AKTIVE = 1, CURRENCYID = 1 });
                    db.CEKSENETLIST.Add(new CEKSENETLIST { SERINO = "A-100", AMOUNT = 250, STATUS = 1, BRANCHID = 1 });
                    // The cheque line refers to the card object, not its ID, so the card and the
                    // line are saved together.
                    db.CEKFISCHIES.Add(new CEKFISCHIES { TRCODE = 70, DATE = now.Date, DOCUMENTNO = "C-1", BRANCHID = 1, CEKFICHELINES = new List<CEKFICHELINES> { new CEKFICHELINES { DATE = now.Date, TRCODE = 70, CEKSENET = 0, CARDS = card, CURRENCYID = 1, AMOUNT = 250, STATUS = 1 } } });
                    // This save gives the card the ID the payment plan below needs for CardID.
                    db.SaveChanges();
                    // TRCODEMODELS must already hold a row for transaction code 80; otherwise
                    // First throws before the plan is added.
                    db.PaymentPlan.Add(new PaymentPlan { TRCODE = 80, Date = now.Date, CardID = card.ID, CardName = card.NAME, TotalAmount = 300, Amount = 300, BranchID = 1,
                        PaymentPlanLines = new List<PaymentPlanLines> { new PaymentPlanLines { CreateDate = now, PayDate = now.Date.AddMonths(1), Amount = 300, TRCODE = 80, TRCODEMODELID = db.TRCODEMODELS.First(x => x.TRCODE == 80).ID } } });
                    db.POSACCOUNTS.Add(new POSACCOUNTS { BANKNAME = "GARANTI" });
                    db.POSTAKSIT.Add(new POSTAKSIT { BANK_NAME = "GARANTI", TAKSIT = 3, TAKSITNAME = "3 Taksit", AKTIF = true });
                    db.POSPAYMENTS.Add(new POSPAYMENTS { CREATEDDATE = now, AMOUNT = 120, STATUS = 1, POSORDERNO = "P-1" });
                    db.SaveChanges();
                }
                // Read after seeding, so the list includes any currency added above.
                SingleSharedComplex.currency = db.CURRENCIES.ToList();
            }
            SingleSharedComplex.config = new SYSTEMCONFIG();
            SingleSharedComplex.usrr = new USERS { ID = 1, USERNAME = "test", USERTYPE = 1, BRANCHID = 1 };
            // Codes 60 and 70 are the ones the seeded cash slip and cheque slip carry.
            SingleSharedComplex.trcodes = new List<TRCODES> { new TRCODES { TRCODE = 60, EX1 = "Cari Tahsilat", TYPE = 5 }, new TRCODES { TRCODE = 70, EX1 = "Çek Tahsili", TYPE = 7 } };
        }

        /// <summary>Shows the screen as an MDI child of the main window, as MainPage's handlers do, and returns the rows its grid shows.</summary>
        static List<T> Open<T>(Form main, Form screen)
        {
            screen.MdiParent = main;
            screen.Show();
            var control = Find<GridControl>(screen, "gridControl1");
            // The wait ends once the grid is bound, even with no rows.
            PumpUntil(() => control.DataSource != null, screen.Name + " lists its rows");
            // One more pass of the message loop lets the view show the newly bound rows before
            // they are read.
            Application.DoEvents();
            return Rows<T>(control);
        }

        [Fact]
        public void FinanceScreens_OpenFromTheMenuAndListTheirRows()
        {
            Session();
            Run(() =>
            {
                using (var main = new Form { IsMdiContainer = true })
                {
                    main.Show();
                    Assert.Contains(Open<BANKS>(main, new Bankalar()), x => x.CODE == "B01");
                    Assert.Contains(Open<SAFEFICHIES>(main, new KasaFisleri()), x => x.DOCUMENTNO == "K-1");
                    Assert.Contains(Open<CEKSAFES>(main, new CekKasalar()), x => x.CODE == "CK1");
                    Assert.Contains(Open<CEKSENETLIST>(main, new CekListesi()), x => x.SERINO == "A-100");
                    // The slip and plan lists show the lines of their focused row below.
                    var cekFisleri = new CekFisleri();
                    Assert.Contains(Open<CEKFISCHIES>(main, cekFisleri), x => x.DOCUMENTNO == "C-1");
                    // The lines grid is read with no wait, so it must already hold the lines of
                    // the slip focused when the list loaded.
                    Assert.NotEmpty(Rows<CEKFICHELINES>(Find<GridControl>(cekFisleri, "gridControlLines")));
                    var plans = new PayPlans();
                    Assert.Contains(Open<PaymentPlan>(main, plans), x => x.TotalAmount == 300);
                    // Likewise, the plan's lines must already be there for the plan focused on
                    // load.
                    Assert.NotEmpty(Rows<PaymentPlanLines>(Find<GridControl>(plans, "gridControlLines")));
                    Assert.Contains(Open<POSPAYMENTS>(main, new SanalPoslar()), x => x.POSORDERNO == "P-1");
                    Assert.Contains(Open<POSTAKSIT>(main, new PosTaksitAyar()), x => x.TAKSITNAME == "3 Taksit");
                    Assert.Contains(Open<POSACCOUNTS>(main, new SanalPosAyar()), x => x.BANKNAME == "GARANTI");
                    // Banka Fişleri is the first commit's cash and bank slip list (its movements:
                    // DatabaseComputedTests).
                    var bankaFisleri = new BankaFisleri { MdiParent = main };
                    bankaFisleri.Show();
                    var lines = (ColumnView)Find<GridControl>(bankaFisleri, "gridControlDetail").MainView;
                    // BankaFisleri is only checked to finish loading and set its caption; the wait
                    // ends when the detail view's loading panel is hidden.
                    PumpUntil(() => !lines.LoadingPanelVisible, "BankaFisleri finishes its load");
                    Assert.Equal("İşlemler", bankaFisleri.Text);
                    // The banks the online bank service serves, before signing in.
                    Assert.Equal(17, Open<object>(main, new OnlineBank()).Count);
                }
            });
        }

        [Fact]
        public void CekListesi_SavesANewChequeAsOpen()
        {
            Session();
            Run(() =>
            {
                using (var screen = new CekListesi())
                {
                    screen.Show();
                    var grid = Find<GridControl>(screen, "gridControl1");
                    PumpUntil(() => grid.DataSource != null, "CekListesi lists the cheques");
                    // AddNew puts the cheque into the bound list with only its series number and
                    // amount; the creating user is left for the save to set, and the read-back
                    // checks it.
                    var cheque = ((BindingList<CEKSENETLIST>)grid.DataSource).AddNew();
                    cheque.SERINO = "B-200";
                    cheque.AMOUNT = 750;
                    // "Kaydedildi" is acknowledged as soon as it shows.
                    using (var closer = new Timer { Interval = 100 })
                    {
                        // Every 100 ms the timer closes each open form except the screen. As a
                        // Windows Forms timer it ticks inside a message box's modal loop, so
                        // PerformClick returns.
                        closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f != screen).ToList().ForEach(f => f.Close());
                        closer.Start();
                        Find<SimpleButton>(screen, "btnSave").PerformClick();
                    }
                }
            });
            using (var rp = new garleniaRepository())
            {
                // Single fails if the series number was saved more than once, including by an
                // earlier run against the same database.
                var saved = rp.GetCEKSENETLIST(0, 1).Single(x => x.SERINO == "B-200");
                Assert.Equal(750, saved.AMOUNT);
                // The creating user must be the static userID in force when the save ran.
                Assert.Equal(SingleSharedPrimal.userID, saved.CREATEUSER);
            }
        }
    }
}
