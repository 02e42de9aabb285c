/*
 * Tests the program's screens against the shared test database, signing in as yonetici through the
 * sign-in code and then driving each screen inside a real MainPage or a bare MDI container form.
 * Private handlers are called by reflection, fields and controls are set directly, and PumpUntil
 * waits for each screen to reach the state the assertions check. The constructor gives every test
 * instance its own connection profile, and Dispose puts back the shared B2BDB value and deletes
 * that profile's file. Settings and OnceShown return disposables, so a test scopes a settings
 * change or a planned dialog action with using around the call that needs it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RalreMex.Common;
using RalreMex.Common.Data.Local;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Common;
using RalreMex.Forms.Common.Extras;
using RalreMex.Forms.Common.Options;
using RalreMex.Forms.Common.Shortcuts;
using RalreMex.Forms.Extras;
using RalreMex.Forms.Options.Vendors;
using RalreMex.Data.Local;
using RalreMex.Tests.Data;
using Xunit;
using static RalreMex.Tests.Reports.ScreenRunner;
using Timer = System.Windows.Forms.Timer;

namespace RalreMex.Tests.Screens
{
    /// <summary>
    /// The settings and main window jobs, after the sign-in of the database's first
    /// user, each through its screen as the main window (or the screen before it) opens it.
    /// </summary>
    [Collection("Database")]
    public class SettingsMainWindowJobsTests : IDisposable
    {
        /// <summary>
        /// A GUID in "N" format is 32 hex digits with no hyphens, so the first 8 give names such as
        /// "test-3f2a9c1b" that differ between test instances.
        /// </summary>
        readonly string profile = "test-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Read when the instance is built, so Dispose can write the value back after the test has
        /// run its screens.
        /// </summary>
        readonly string b2bdb = SingleSharedPrimal.B2BDB;

        /// <summary>
        /// The fixture comes from the "Database" collection, so every test here uses the same
        /// database file. The profile is saved with that path and three empty values, then selected
        /// so the later sign-ins read it.
        /// </summary>
        public SettingsMainWindowJobsTests(DatabaseFixture database)
        {
            KiviSignIn.SaveConnection(profile, database.Path, "", "", "");
            KiviSignIn.SelectProfile(profile);
        }

        /// <summary>
        /// The shared value is restored before the profile file is deleted. Neither step depends on
        /// whether the test passed.
        /// </summary>
        public void Dispose()
        {
            SingleSharedPrimal.B2BDB = b2bdb;
            File.Delete(RalreMex.Tests.Program.SignInTests.ProfileFile(profile));
        }

        /// <summary>
        /// Handlers are called with a null sender and null event args, so only handlers that use
        /// neither can be driven this way. A misspelled name makes GetMethod return null, and the
        /// Invoke then throws NullReferenceException. Exceptions thrown inside the handler reach
        /// the test wrapped in TargetInvocationException.
        /// </summary>
        static void Click(object owner, string handler) =>
            owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, new object[] { null, null });

        /// <summary>Does, once, what a user does in the first window of the type that shows (a modal dialog).</summary>
        static Timer OnceShown<T>(Action<T> action) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread whenever messages are pumped, which
            // includes the loop of a modal dialog. The timer must therefore be started before the
            // call that shows the dialog, because that call does not return until the dialog
            // closes.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (o, e) =>
            {
                // Only a visible form counts, so an instance that exists but is not yet shown, or
                // is already hidden, does not trigger the action.
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                // The timer stops before the action runs, so an action that pumps messages or
                // opens another dialog cannot be entered a second time by a later tick.
                timer.Stop();
                action(form);
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Depth-first and pre-order: each child comes just before its own descendants. The control
        /// passed in is not part of the result.
        /// </summary>
        static IEnumerable<Control> Flat(Control control) => control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Flat(c)));

        /// <summary>Changes the company's settings row before the sign-in reads it, and puts it back after the test.</summary>
        static IDisposable Settings(Action<SYSTEMCONFIG> change)
        {
            // Must be entered before InMainPage or SignIn, because the change only matters once
            // the sign-in reads the row. It edits the first SYSTEMCONFIG row only.
            using (var db = new garleniaEntity())
            {
                var config = db.SYSTEMCONFIG.First();
                // ToObject gives a detached copy of the values as they were before the change.
                // This copy is what the restore writes back.
                var before = (SYSTEMCONFIG)db.Entry(config).CurrentValues.ToObject();
                change(config);
                db.SaveChanges();
                return new Restore(() =>
                {
                    // Restoring uses a fresh context and looks the row up by ID, so it does not
                    // depend on the context that made the change, which is already disposed.
                    using (var again = new garleniaEntity())
                    {
                        again.Entry(again.SYSTEMCONFIG.Find(before.ID)).CurrentValues.SetValues(before);
                        again.SaveChanges();
                    }
                });
            }
        }

        /// <summary>
        /// Calls its action on every Dispose. A second Dispose would write the saved settings row
        /// again.
        /// </summary>
        sealed class Restore : IDisposable
        {
            readonly Action action;
            public Restore(Action action) { this.action = action; }
            public void Dispose() => action();
        }

        /// <summary>
        /// Signs the first user in through the login's own code, opens the main window as the login
        /// does, waits for its load, runs the job in it, and closes it as the program's exit does.
        /// </summary>
        static void InMainPage(Action<MainPage, Answers> job)
        {
            // SignIn runs on a pool thread and the test blocks on Result, so a false result fails
            // the test before any screen opens.
            Assert.True(Task.Run(() => KiviSignIn.SignIn("yonetici", "parola")).Result);
            Run(() =>
            {
                using (var answers = new Answers())
                {
                    // The user name and password are set on the window's fields, as the login
                    // does, before Show starts its load.
                    var main = new MainPage { userName = "yonetici", psx = "parola" };
                    main.Show();
                    var btnYenile = Field<BarButtonItem>(main, "btnYenile");
                    // Both "OK" and "Hata!" end the wait. A failed load therefore stops the
                    // pumping and is reported by the Equal check that follows.
                    PumpUntil(() => btnYenile.Caption == "OK" || btnYenile.Caption == "Hata!", "MainPage loads");
                    Assert.Equal("OK", btnYenile.Caption);
                    // The job runs between a completed load and the shutdown, with the Answers
                    // instance that the tests read for any message texts shown.
                    try { job(main, answers); }
                    finally
                    {
                        // Child windows close first, then the closing handler runs with
                        // ApplicationExitCall and no cancel, as the program's exit triggers it.
                        // The finally block makes this happen even when the job's assertions
                        // throw.
                        foreach (var child in main.MdiChildren) child.Close();
                        typeof(MainPage).GetMethod("MainPage_FormClosing", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { main, new FormClosingEventArgs(CloseReason.ApplicationExitCall, false) });
                        main.Dispose();
                    }
                }
            });
        }

        /// <summary>Rapor Tasarımı lists the invoice templates of the working folder, and Sil deletes the chosen one.</summary>
        [Fact]
        public void RaporTasarimi_ListsAndDeletesTheInvoiceTemplates()
        {
            // The templates are looked up under the working directory, so the test points it at a
            // fresh temporary folder holding a single template.
            string old = Environment.CurrentDirectory, dir = Path.Combine(Path.GetTempPath(), "ralremex-templates-" + Guid.NewGuid().ToString("N"));
            string template = Path.Combine(dir, "tasarim", "fatura", "Fatura A4.repx");
            Directory.CreateDirectory(Path.GetDirectoryName(template));
            // A minimal layout file is enough, because the screen only has to list the file and
            // then delete it.
            File.WriteAllText(template, "<XtraReportsLayoutSerializer />");
            Environment.CurrentDirectory = dir;
            try
            {
                InMainPage((main, answers) =>
                {
                    Click(main, "accordionControlTasarim_Click");
                    var designs = main.MdiChildren.OfType<raporTasarim>().Single();
                    var grid = Find<GridControl>(designs, "grid_fatura");
                    // The grid fills after the screen opens, so the test pumps until the DataTable
                    // has rows before it reads the "path" column of the first row.
                    PumpUntil(() => (grid.DataSource as DataTable)?.Rows.Count > 0, "Rapor Tasarımı lists the invoice templates");
                    Assert.EndsWith("Fatura A4.repx", (string)((DataTable)grid.DataSource).Rows[0]["path"]);
                    Find<SimpleButton>(designs, "btn_delete").PerformClick();
                    PumpUntil(() => (grid.DataSource as DataTable)?.Rows.Count == 0, "Sil deletes the template and lists the rest");
                });
                // Checked after the main window closes, which shows that the deletion reached the
                // disk and not only the grid.
                Assert.False(File.Exists(template));
            }
            finally
            {
                // The working directory is put back before the folder is deleted, since a process
                // cannot delete its own current directory.
                Environment.CurrentDirectory = old;
                Directory.Delete(dir, true);
            }
        }

        /// <summary>The settings of a company that uses B2B load to their end, with the report status saved as the save writes it.</summary>
        [Fact]
        public void Ayarlar_LoadsTheB2BSettingsToTheirEnd()
        {
            // The row is changed before InMainPage signs in, and it is restored when the using
            // block ends, after the main window is closed.
            using (Settings(x => { x.B2BSTATUS = 1; x.B2BRAPORSTATUS = 47; x.B2BPaymentMessage = "Ödemeler 30 gün içinde yapılır."; }))
                InMainPage((main, answers) =>
                {
                    Click(main, "elementSettings_Click");
                    var settings = main.MdiChildren.OfType<Ayarlar>().Single();
                    // The Nebim group being disabled is the test's sign that the settings screen
                    // has run its load through to the end.
                    PumpUntil(() => !Find<Control>(settings, "groupControlNebim").Enabled, "Ayarlar loads to its end");
                    Assert.Equal("Ödemeler 30 gün içinde yapılır.", Field<MemoEdit>(settings, "b2bMessageTxt").Text);
                    Assert.Equal(1, Field<ComboBoxEdit>(settings, "comboRaporStatus").SelectedIndex);
                    // Any message starting with "Hata" shown during the load fails the test, even
                    // when the fields themselves show the right values.
                    Assert.DoesNotContain(answers.Texts, x => x.StartsWith("Hata"));
                });
        }

        /// <summary>A marketplace account edited and saved in Pazaryerleri stays the marketplace it was.</summary>
        [Fact]
        public void Pazaryerleri_EditKeepsTheMarketplace()
        {
            Bazaars account;
            using (var db = new garleniaEntity())
            {
                // The account is written directly to the database with the Hepsiburada type, so
                // the edit screen has to read its type back from the stored row.
                account = db.Bazaars.Add(new Bazaars { Name = "Hepsiburada", TypeID = (int)RalreMex.Common.Shared.Bazaar.BazaarTypes.Hepsiburada, ShortCode = "HB24", BranchID = 1, Vade = 30 });
                db.SaveChanges();
            }
            Assert.True(Task.Run(() => KiviSignIn.SignIn("yonetici", "parola")).Result);
            object shown = null;
            Run(() =>
            {
                // A bare MDI container stands in for the main window, so the list screen opens
                // without MainPage's own load.
                using (var main = new Form { IsMdiContainer = true })
                using (new Answers())
                {
                    main.Show();
                    var list = new PazaryeriMenu { MdiParent = main };
                    list.Show();
                    var grid = Find<GridControl>(list, "gridControl1");
                    PumpUntil(() => grid.DataSource != null, "Pazaryerleri lists the accounts");
                    var view = (ColumnView)grid.MainView;
                    // Single throws unless exactly one row has the account's ID. Focusing that row
                    // is what makes Düzenle edit this account.
                    view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => ((Bazaars)view.GetRow(i)).ID == account.ID);
                    // The edit dialog is modal, so the check of its marketplace combo and the
                    // click on Kaydet are set up here to run once it shows. The click on Düzenle
                    // follows.
                    using (OnceShown<PazaryeriEkle>(edit =>
                    {
                        shown = Find<ComboBoxEdit>(edit, "comboBazaar").SelectedItem;
                        Find<SimpleButton>(edit, "btnKaydet").PerformClick();
                    }))
                        Find<SimpleButton>(list, "btnDuzenle").PerformClick();
                }
            });
            // Two assertions: the dialog showed the enum value, and after the save the stored
            // TypeID is still the Hepsiburada number.
            Assert.Equal(RalreMex.Common.Shared.Bazaar.BazaarTypes.Hepsiburada, shown);
            using (var db = new garleniaEntity())
                Assert.Equal((int)RalreMex.Common.Shared.Bazaar.BazaarTypes.Hepsiburada, db.Bazaars.Find(account.ID).TypeID);
        }

        /// <summary>
        /// A company whose KvPay key is saved has KvPay: the payment link opens KvPay's window, where a
        /// dollar link whose rate box is cleared asks for the required fields, and the KvPay settings'
        /// options are usable.
        /// </summary>
        [Fact]
        public void KvPay_ASavedKeyOpensThePaymentLinkAndTheOptions()
        {
            using (var db = new garleniaEntity())
            {
                // A current account with one TL group is added so the customer picker in KvPay's
                // window has a record that Seç can pick.
                db.CARDS.Add(new CARDS { CODE = "120.KV", NAME = "Körfez Kuyum", SUBEID = 1, ACTIVE = 1, CARDGROUP = { new CARDGROUP { COD = "TL", CURRENCYID = 1, BRANCHID = 1 } } });
                db.SaveChanges();
            }
            // A fresh GUID key and a secret count as a saved KvPay key. The settings row gets its
            // old values back once the main window closes.
            using (Settings(x => { x.KvPayApiKey = Guid.NewGuid().ToString(); x.KvPayApiSecret = "gizli"; }))
                InMainPage((main, answers) =>
                {
                    bool opened = false;
                    using (OnceShown<KvPayCreator>(window =>
                    {
                        opened = true;
                        PumpUntil(() => window.Enabled, "KvPay's window loads");
                        // The picker is modal inside the KvPay window's modal loop, so it gets its
                        // own OnceShown before the button edit's handler opens it.
                        using (OnceShown<RalreMex.Forms.Common.ServerSide.carilerServer>(picker => Find<SimpleButton>(picker, "btnSec").PerformClick()))
                            Click(window, "buttonEdit1_Click");
                        Find<LookUpEdit>(window, "lookCurrency").EditValue = 2;
                        Find<RadioButton>(window, "radMan").Checked = true;
                        // Choosing the manual rate option and then clearing the rate box, while
                        // giving a total of 1000, leaves exactly one required field empty for the
                        // direct link's check.
                        Find<TextEdit>(window, "txt_ExRate").Text = "";
                        Find<TextEdit>(window, "txt_Total").Text = "1000";
                        Find<SimpleButton>(window, "btnDirekt").PerformClick();
                        PumpUntil(() => answers.Texts.Count > 0, "the link's check answers");
                        // Setting DialogResult closes the modal KvPay window, so the Click that
                        // opened it returns and the test can go on in the main window.
                        window.DialogResult = DialogResult.Cancel;
                    }))
                        Click(main, "btnKKPAY_ItemClick");
                    Assert.True(opened);
                    // The first recorded message must be the required-fields warning, which shows
                    // that the empty rate stopped the link from being created.
                    Assert.Equal("Gerekli Alanlar Doldurulmalıdır!", answers.Texts.First());
                    Click(main, "accordionBelvaroPaySettings_Click");
                    var manager = main.MdiChildren.OfType<KvPayManager>().Single();
                    PumpUntil(() => Find<Control>(manager, "grp_Account").Enabled, "the KvPay settings load");
                    // Once the account group is enabled, the options panel is expected to be
                    // enabled too.
                    Assert.True(Find<Control>(manager, "pnl_Options").Enabled);
                });
        }

        /// <summary>
        /// The distributor import takes in a sales file (BELGE_NO) or a delivery file (MD_FATURA_KOD):
        /// its invoice carries the despatch references of every line, and the file is listed as
        /// processed afterwards.
        /// </summary>
        [Theory]
        [InlineData("BELGE_NO")]
        [InlineData("MD_FATURA_KOD")]
        public void DistributorImport_TakesInAFileWithItsReferences(string document)
        {
            // Both the source folder and the file name are unique, so nothing from an earlier run
            // can be listed or taken in here.
            string folder = Path.Combine(Path.GetTempPath(), "ralremex-yaysat-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string name = "satis-" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".json";
            Func<string, string, string, object> row = (code, title, reference) => new
            {
                UNVAN = "Köşe Büfe", VERGI_DAIRESI = "Konak", VERGI_NO = "1234567890", IL = "İzmir", ILCE = "Konak", ADRES = "Liman Cd. 1",
                YETK_SATICI_KODU = "B-7", BELGE_NO = "240001", MALZEME_KODU = code, MALZEME_TURU = "Gazete", MALZEME_ADI = title,
                SEVK = "10", IADE = "2", NET = "8", FATURA_FIYATI = "5,00", NET_MATRAH = "40,00", IRSALIYE_REF_NO = reference, BIRIM_FIYAT = "5,50"
            };
            // Replace renames the BELGE_NO key in the whole JSON text. For the "BELGE_NO" case it
            // changes nothing, and for "MD_FATURA_KOD" both rows carry MD_FATURA_KOD instead. No
            // value contains the key's text, so only the keys change.
            File.WriteAllText(Path.Combine(folder, name), JsonConvert.SerializeObject(new[] { row("G1", "Sabah", "IRS-A"), row("G2", "Akşam", "IRS-B") }).Replace("BELGE_NO", document));
            // The path the import writes to: the application-data folder, then GarleNia, then
            // YaySat, with the same file name as the source.
            string imported = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GarleNia", "YaySat", name);
            var history = ImportHistory.Load();
            string lastPath = history.LastPath;
            // The import folder is read from the saved history, so LastPath points at the new
            // folder. The old value is kept and put back in the finally block.
            history.LastPath = folder;
            history.Save();
            Assert.True(Task.Run(() => KiviSignIn.SignIn("yonetici", "parola")).Result);
            // The profile's MUSAHEBE value is set to 12 for the import and put back in the finally
            // block.
            int musahebe = KiviProfileManager.SelectedProfileConfig.MUSAHEBE;
            KiviProfileManager.SelectedProfileConfig.MUSAHEBE = 12;
            try
            {
                Run(() =>
                {
                    using (var main = new Form { IsMdiContainer = true })
                    using (new Answers())
                    {
                        main.Show();
                        var import = new shortcut10 { MdiParent = main };
                        import.Show();
                        var files = Find<GridControl>(import, "grid_Files");
                        PumpUntil(() => import.Enabled && files.DataSource != null, "the import lists the distributor's files");
                        var view = (ColumnView)files.MainView;
                        // The grid's rows as the list shows them between its reloads.
                        Func<NotImportedFiles> file = () => Enumerable.Range(0, view.RowCount).Select(i => view.GetRow(i)).OfType<NotImportedFiles>().FirstOrDefault(x => x.Path.EndsWith(name));
                        Assert.Equal("İşlenmemiş", file().Status);
                        // The row found by name is focused before the buttons are pressed. Single
                        // throws unless the list shows that file exactly once.
                        view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => view.GetRow(i) == file());
                        Find<SimpleButton>(import, "simpleButton1").PerformClick();
                        Find<SimpleButton>(import, "btnTakeIn").PerformClick();
                        // file() may return null while the list reloads, so the wait reads Status
                        // through ?. and keeps pumping.
                        PumpUntil(() => file()?.Status == "İşlenmiş", "the file is listed as processed");
                    }
                });
                // Single asserts that the two lines of the file became exactly one invoice.
                var invoice = JArray.Parse(File.ReadAllText(imported)).Single();
                // DISPATCHNO holds a JSON array as text together with a marker string, which is
                // removed before parsing. Both line references must appear in their original
                // order.
                var references = JArray.Parse(((string)invoice["DISPATCHNO"]).Replace("ITSAJSONBOI!", ""));
                Assert.Equal(new[] { "IRS-A", "IRS-B" }, references.Select(x => (string)x));
            }
            finally
            {
                KiviProfileManager.SelectedProfileConfig.MUSAHEBE = musahebe;
                // The history is loaded again because the import saved it during the test. Only
                // this test's entry and LastPath are put back.
                history = ImportHistory.Load();
                history.LastPath = lastPath;
                history.Files.RemoveAll(x => x.Path == imported);
                history.Save();
                File.Delete(imported);
                Directory.Delete(folder, true);
            }
        }

        /// <summary>The test button on a new profile writes its PDF of the text typed into its Yazdir folder.</summary>
        [Fact]
        public void TestButton_WritesItsPdfOnANewProfile()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GarleNia", "Yazdir");
            // The Yazdir folder is deleted first, as on a new profile, so the existence check can
            // only pass if this run wrote the PDF.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            InMainPage((main, answers) =>
            {
                using (OnceShown<SimpleValueBox>(box =>
                {
                    Find<TextEdit>(box, "txtValue").Text = "<html><body><h1>Deneme</h1></body></html>";
                    Find<SimpleButton>(box, "btnOk").PerformClick();
                }))
                    Click(main, "testButton_ItemClick");
            });
            Assert.True(File.Exists(Path.Combine(folder, "Faturalar.pdf")));
            // A PDF file starts with the text "%PDF", so reading the first characters as text is
            // enough to tell it from another file written under the same name.
            Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(folder, "Faturalar.pdf")));
        }

        /// <summary>
        /// The main window's branch choice lists the branches with a VAT total this year (here a
        /// sale of the first branch), and the shortcuts' Faturalar tiles show their captions.
        /// </summary>
        [Fact]
        public void MainPage_ShowsTheBranchChoiceAndTheInvoiceTiles()
        {
            INVOICE sale;
            using (var db = new garleniaEntity())
            {
                // A sale of branch 1 dated today, with one line at 20 percent: 100 taxable plus 20
                // tax. This gives branch 1 a VAT total this year, so it appears in the branch
                // choice.
                sale = db.INVOICE.Add(new INVOICE { TRCODE = 31, DATE = DateTime.Today, BRANCHID = 1, DOCUMENTNUMBER = "FT-24" });
                sale.INVOICELINES.Add(new INVOICELINES { DATE = DateTime.Today, QUANTITY = 1, TAXPER = 20, TAXABLEAMOUNT = 100, TAXAMOUNT = 20 });
                db.SaveChanges();
            }
            try { InMainPage((main, answers) =>
            {
                var lookDepo = Field<BarEditItem>(main, "lookDepo");
                // The branch editor is found through the tool strip host whose Tag is the bar
                // item. Single requires exactly one such host.
                var host = Flat(main).OfType<ToolStrip>().SelectMany(x => x.Items.OfType<ToolStripControlHost>()).Single(x => x.Tag == lookDepo);
                var branches = Flat(host.Control).OfType<ComboBox>().Single();
                Assert.Equal("Merkez", branches.Text);

                Click(main, "btnKisaYol_ItemClick");
                // The shortcuts window is matched by its type name.
                var shortcuts = main.MdiChildren.Single(x => x.GetType().Name == "shortcutsTeam");
                var tiles = Flat(Find<Control>(shortcuts, "tileControl1")).OfType<Button>().Select(x => x.Text).ToList();
                Assert.Contains("Satış Faturası", tiles);
                Assert.Contains("Satış Faturaları", tiles);
            }); }
            finally
            {
                // The general movement report reads today's documents.
                using (var db = new garleniaEntity())
                {
                    // The lines are removed before their invoice, so each invoice row is deleted
                    // only after the rows that point to it.
                    db.INVOICELINES.RemoveRange(db.INVOICELINES.Where(x => x.INVOICEID == sale.ID));
                    db.INVOICE.Remove(db.INVOICE.Find(sale.ID));
                    db.SaveChanges();
                }
            }
        }
    }
}
