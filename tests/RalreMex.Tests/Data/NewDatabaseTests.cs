using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Common.Shared.ExtraCodes;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Sqlite;
using RalreMex.Forms.Common.Finance;
using RalreMex.Forms.Common.Finance.Kasa;
using RalreMex.Forms.Common.Receipt;
using RalreMex.Forms.Common.Stock;
using RalreMex.Tests.Program;
using Xunit;
using static RalreMex.Tests.Reports.ScreenRunner;

namespace RalreMex.Tests.Data
{
    /// <summary>
    /// The data replacement as a new user meets it: a database made as the start makes it, and
    /// SQLite behaving as SQL Server does for the jobs that rest on it.
    /// </summary>
    [Collection("Database")]
    public class NewDatabaseTests
    {
        readonly DatabaseFixture database;

        public NewDatabaseTests(DatabaseFixture database)
        {
            this.database = database;
        }

        /// <summary>
        /// A database made by the start's command with a user name and password: that user signs in
        /// through the login's sign-in with every permission, the settings of the company the
        /// user's branch belongs to, the local currency and the transaction codes (ID the code).
        /// </summary>
        [Fact]
        public async Task NewDatabase_TheFirstUserSignsIn()
        {
            string path = Path.Combine(Path.GetTempPath(), "ralremex-new-" + Guid.NewGuid().ToString("N") + ".db");
            string profile = "test-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string b2bdb = SingleSharedPrimal.B2BDB;
            try
            {
                SqliteDatabase.Main(new[] { path, "mudur", "Gizli-42" });
                KiviSignIn.SaveConnection(profile, path, "", "", "");
                KiviSignIn.SelectProfile(profile);
                Assert.False(await KiviSignIn.SignIn("mudur", "gizli-42"));
                Assert.True(await KiviSignIn.SignIn("mudur", "Gizli-42"));

                var user = SingleSharedComplex.usrr;
                Assert.True(user.HasPermission(PermissionSystem.UserAdd));
                Assert.True(user.HasPermission(PermissionSystem.ModuleAYARLAR));
                Assert.NotNull(SingleSharedComplex.config);
                Assert.Equal(user.BRANCH.CONFIG, SingleSharedComplex.config.ID);
                // The company's TxGUID names its folder of marketplace matches (ImportHistory).
                Assert.NotNull(SingleSharedComplex.config.TxGUID);
                Assert.Equal("TL", SingleSharedComplex.currency.Single(x => x.ID == SingleSharedPrimal.tlID).CURRENCYNAME);
                Assert.Equal(Enum.GetValues(typeof(TRCODEENM)).Length, SingleSharedComplex.trcodes.Count);
                Assert.All(SingleSharedComplex.trcodes, x => Assert.Equal(x.TRCODE, x.ID));
                Assert.Equal("Satış İrsaliyesi", SingleSharedComplex.trcodes.Single(x => x.TRCODE == 21).EX1);
            }
            finally
            {
                SingleSharedPrimal.B2BDB = b2bdb;
                System.Data.SQLite.SQLiteConnection.ClearAllPools();
                File.Delete(path);
                File.Delete(SignInTests.ProfileFile(profile));
            }
        }

        static void Session()
        {
            SingleSharedPrimal.ISAPIUSER = false;
            SingleSharedPrimal.subeID = 1;
            using (var rp = new garleniaRepository())
            {
                SingleSharedComplex.trcodes = rp.GetTRCODES();
                SingleSharedComplex.currency = rp.GetCURRENCIES();
            }
            SingleSharedComplex.config = new SYSTEMCONFIG();
            SingleSharedComplex.usrr = new USERS { ID = 1, USERNAME = "yonetici", BRANCHID = 1, Permissions = new List<Permissions> { new Permissions { Permission = "*" } } };
            SingleSharedComplex.warehouses = new List<WAREHOUSES>();
        }

        /// <summary>
        /// A production label is its slip's TxGUID: on the database the sign-in's profile names,
        /// the shipment scan (SevkiyatYap) finds the slip the production screen saved by that Guid.
        /// </summary>
        [Fact]
        public void ProductionLabel_IsFoundByItsGuid()
        {
            Session();
            string profile = "test-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string b2bdb = SingleSharedPrimal.B2BDB;
            var label = Guid.NewGuid();
            try
            {
                KiviSignIn.SaveConnection(profile, database.Path, "", "", "");
                KiviSignIn.SelectProfile(profile);
                using (var db = new garleniaEntity())
                {
                    var stock = db.MAINSTOCK.Add(new MAINSTOCK { CODE = "GU-1", PRODUCT = "Koli Un", ACTIVE = 1 });
                    db.SaveChanges();
                    // As ProductionModel saves the slip its label is printed from.
                    using (var rp = new garleniaRepository())
                        rp.InsertFICHES(new FICHES { TRCODE = 14, DATE = DateTime.Now, BRANCHID = 1, TxGUID = label, FICHELINES = new List<FICHELINES> { new FICHELINES { TRCODE = 14, IO = 0, MAINSTOKID = stock.ID, QUANTITY = 24 } } });
                }
                using (var rp = new garleniaRepository())
                {
                    var slip = rp.GetProductionBarkod(label.ToString().ToUpper());
                    Assert.NotNull(slip);
                    Assert.Equal("Koli Un", slip.FICHELINES.Single().MAINSTOCK.PRODUCT);
                    Assert.Null(rp.GetProductionBarkod(Guid.NewGuid().ToString()));
                }
            }
            finally
            {
                SingleSharedPrimal.B2BDB = b2bdb;
                File.Delete(SignInTests.ProfileFile(profile));
            }
        }

        /// <summary>
        /// A stock card saved with an opening quantity writes today's opening slip (dated now), and
        /// the opening slips' list of MainPage lists it among today's.
        /// </summary>
        [Fact]
        public void TodaysOpeningSlip_IsInItsList()
        {
            Session();
            string code = "AC-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var rp = new garleniaRepository())
                rp.InsertMAINSTOCKC(new MAINSTOCK { CODE = code, PRODUCT = "Açılış Unu", QUANTITY = 5, INPrice = 10, ACTIVE = 1 });
            Run(() =>
            {
                using (var main = new Form { IsMdiContainer = true })
                using (var fiches = new Fiches { trcode = 12, MdiParent = main })
                {
                    main.Show();
                    fiches.Show();
                    Assert.Equal("Açılış Fişi", fiches.Text);
                    Assert.Contains(Rows<FICHES>(fiches), x => x.FICHELINES.Any(l => l.QUANTITY == 5 && l.LINEEXTENSIONAMOUNT == 50) && x.DATE == DateTime.Today);
                }
            });
        }

        /// <summary>
        /// Kasa Fişleri's Düzenle reads the chosen cash slip with its lines and codes and opens it in
        /// FastWorker, which shows its cash box and amount.
        /// </summary>
        [Fact]
        public void CashSlip_OpensForEditing()
        {
            Session();
            SAFEFICHIES slip;
            using (var db = new garleniaEntity())
            {
                var card = db.CARDS.Add(new CARDS { CODE = "KS-1", NAME = "Kasa Müşterisi", ACTIVE = 1, SUBEID = 1 });
                var safe = db.SAFES.Add(new SAFES { CODE = "K1", SAFENAME = "Merkez Kasa", BRANCHID = 1, CURRENCYID = 1 });
                db.SaveChanges();
                // As FastWorker writes a cash collection of 75.
                DateTime now = DateTime.Now;
                var line = new SAFELINES { DATE = now.Date, TIME = now.TimeOfDay, IO = 0, TRCODE = 60, SAFEID = safe.ID, CARDID = card.ID, CARDNAME = card.NAME, CARDNO = card.CODE, AMOUNT = 75, CURRENCYPRICE = 75, CURRENCYRATE = 1, CURRENCYID = 1, LINEINFO = 0, FICHENO = "KF-1", BRANCHID = 1 };
                slip = new SAFEFICHIES { CREATETIME = now, USERID = 1, SAFEID = safe.ID, TRCODE = 60, DATE = now.Date, TIME = now.TimeOfDay, DOCUMENTNO = "KF-1", AMOUNT = 75, CURRENCYRATE = 1, CURRENCYID = 1, CURRENCYPRICE = 75, IO = 0, BRANCHID = 1, SAFELINES = new List<SAFELINES> { line } };
                using (var rp = new garleniaRepository())
                    rp.InsertSAFEFICHIES(slip);
            }
            string shown = null;
            Run(() =>
            {
                using (var main = new Form { IsMdiContainer = true })
                using (var list = new KasaFisleri { MdiParent = main })
                using (var opened = new Timer { Interval = 50 })
                {
                    main.Show();
                    list.Show();
                    var rows = Rows<SAFEFICHIES>(list);
                    ((ColumnView)Find<GridControl>(list, "gridControl1").MainView).FocusedRowHandle = rows.FindIndex(x => x.ID == slip.ID);
                    opened.Tick += (o, e) =>
                    {
                        var worker = Application.OpenForms.OfType<FastWorker>().FirstOrDefault();
                        // Once it has loaded the slip and the account's agreements.
                        if (worker == null || Find<TextEdit>(worker, "txtFisno").Text != "KF-1" || Find<LookUpEdit>(worker, "LookAgreements").Properties.DataSource == null) return;
                        shown = Find<LookUpEdit>(worker, "lookSafeBank").Text + " " + worker.txtMiktar.EditValue;
                        worker.Close();
                    };
                    opened.Start();
                    Find<SimpleButton>(list, "btnEdit").PerformClick();
                }
            });
            Assert.Equal("Merkez Kasa 75", shown);
        }

        /// <summary>
        /// A main stock kind that stock cards use can't be deleted, as SQL Server refuses it: Ana
        /// Stok Kayıtları tells so and keeps the kind.
        /// </summary>
        [Fact]
        public void StockKindInUse_IsNotDeleted()
        {
            Session();
            int kind;
            using (var db = new garleniaEntity())
            {
                var used = db.MAINSTOCK_KIND.Add(new MAINSTOCK_KIND { KIND = "Sınai Gaz", BRANCHID = 1 });
                db.MAINSTOCK.Add(new MAINSTOCK { CODE = "SG-1", PRODUCT = "Azot Tüpü", MAINSTOCK_KIND = used, ACTIVE = 1 });
                db.SaveChanges();
                kind = used.ID;
            }
            var messages = new List<string>();
            Run(() =>
            {
                using (var screen = new AnaStokKayitlar())
                using (var answer = new Timer { Interval = 50 })
                {
                    screen.Show();
                    var kinds = Rows<MAINSTOCK_KIND>(screen, "gridControlKind");
                    ((ColumnView)Find<GridControl>(screen, "gridControlKind").MainView).FocusedRowHandle = kinds.FindIndex(x => x.ID == kind);
                    // The user confirms the delete, then reads the answer.
                    answer.Tick += (o, e) =>
                    {
                        var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
                        if (box == null) return;
                        messages.Add(box.Text);
                        box.DialogResult = messages.Count == 1 ? DialogResult.Yes : DialogResult.OK;
                    };
                    answer.Start();
                    Find<SimpleButton>(screen, "btnDeleteKind").PerformClick();
                    Assert.Contains(Rows<MAINSTOCK_KIND>(screen, "gridControlKind"), x => x.ID == kind);
                }
            });
            Assert.Equal(2, messages.Count);
            using (var db = new garleniaEntity())
                Assert.NotNull(db.MAINSTOCK_KIND.Find(kind));
        }
    }
}
