using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Tests.Data;
using Xunit;
using static RalreMex.Tests.Reports.ScreenRunner;

namespace RalreMex.Tests.Program
{
    /// <summary>
    /// The main window as the login window opens it after the sign-in: its loader shows the menus
    /// the user may use and (kind 12) merges the phones of older saved invoices into the cards,
    /// and each menu element opens its screen, once.
    /// </summary>
    [Collection("Database")]
    public class MainPageTests
    {
        readonly DatabaseFixture database;

        public MainPageTests(DatabaseFixture database)
        {
            this.database = database;
        }

        [Fact]
        public async Task MainPage_AfterSignIn_LoadsMergesTheCardsAndItsMenuOpensEachScreenOnce()
        {
            var (user, _) = SignInTests.WriteUser();
            using (var db = new garleniaEntity())
            {
                db.BRANCH.Add(new BRANCH { SUBENAME = "Merkez" });
                // The scale, production and B2B menus are shown only where the company uses them.
                var config = db.SYSTEMCONFIG.First();
                config.BASCULE = 1;
                config.PRODUCTION = 1;
                config.B2BSTATUS = 1;
                // Kind 12 merges the phones of older saved invoices into the branch's cards.
                config.ProgramKind = 12;
                // The portal logins the settings screen stores (OBS user, TKP user).
                db.Extras.Add(new RalreMex.Data.Model.Model.Extras { TypeID = 3, Name = "obs-user", Data = "obs-pass" });
                db.Extras.Add(new RalreMex.Data.Model.Model.Extras { TypeID = 2, Name = "tkp-user", Data = "tkp-pass" });
                db.SaveChanges();
            }
            // A card of the first branch, and a saved invoice file from before May 2023 naming
            // the same tax number with a new phone; and a card saved without a phone, which the
            // file gives one.
            string vgn = Guid.NewGuid().ToString("N").Substring(0, 10);
            string vgn2 = Guid.NewGuid().ToString("N").Substring(0, 10);
            int cardId, cardId2;
            using (var db = new garleniaEntity())
            {
                var card = db.CARDS.Add(new CARDS { NAME = "Deniz Gıda", VGN = vgn, CEP = "5320000000", SUBEID = db.BRANCH.Min(x => x.ID), ACTIVE = 1, MUSTERI = true });
                var noPhone = db.CARDS.Add(new CARDS { NAME = "Ege Yapı", VGN = vgn2, SUBEID = card.SUBEID, ACTIVE = 1, MUSTERI = true });
                db.SaveChanges();
                cardId = card.ID;
                cardId2 = noPhone.ID;
            }
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GarleNia", "TelleVel");
            Directory.CreateDirectory(folder);
            string invoices = Path.Combine(folder, vgn + ".json");
            File.WriteAllText(invoices, Newtonsoft.Json.JsonConvert.SerializeObject(new List<INVOICE> { new INVOICE { CARDS = new CARDS { NAME = "Deniz Gıda", VGN = vgn, TELEFON = "5321112233" } }, new INVOICE { CARDS = new CARDS { NAME = "Ege Yapı", VGN = vgn2, TELEFON = "5324445566" } } }));
            File.SetLastWriteTime(invoices, new DateTime(2023, 1, 10));
            string profile = "test-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string b2bdb = SingleSharedPrimal.B2BDB;
            try
            {
                KiviSignIn.SaveConnection(profile, database.Path, "", "", "");
                KiviSignIn.SelectProfile(profile);
                Assert.True(await KiviSignIn.SignIn(user, "gizli"));
                Run(() =>
                {
                    // A screen that tells something on opening (a service out of reach here) is
                    // answered as a user would.
                    var messages = new Timer { Interval = 50 };
                    messages.Tick += (o, e) =>
                    {
                        foreach (Form f in Application.OpenForms)
                            if (f.GetType().Name.Contains("MessageBox")) { f.Close(); break; }
                    };
                    messages.Start();
                    var main = new MainPage { userName = user, psx = "gizli" };
                    main.Show();
                    var btnYenile = Field<BarButtonItem>(main, "btnYenile");
                    PumpUntil(() => btnYenile.Caption == "OK" || btnYenile.Caption == "Hata!", "MainPage loads");
                    Assert.Equal("OK", btnYenile.Caption);
                    Assert.True(Field<AccordionControl>(main, "accordionControl").Visible);
                    Assert.True(Field<AccordionControlElement>(main, "accordionControlKantar").Visible);
                    using (var db = new garleniaEntity())
                    {
                        Assert.Equal("5321112233", db.CARDS.Find(cardId).CEP);
                        Assert.Equal("5324445566", db.CARDS.Find(cardId2).CEP);
                    }
                    Assert.True(KiviProfileManager.SelectedProfileConfig.IsTurkuvazCardsChecked);
                    // The menu's captions come from the window's resources.
                    Assert.Equal("Cari Hesaplar", Field<AccordionControlElement>(main, "accordionControlCariler").Text);

                    // Every menu element wired to a handler, except the two that open modal
                    // dialogs; a screen another element opened already is only brought forward.
                    var opened = new List<string>();
                    foreach (var field in typeof(MainPage).GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(AccordionControlElement)))
                    {
                        var element = (AccordionControlElement)field.GetValue(main);
                        var click = (EventHandler)typeof(AccordionControlElement).GetField("Click", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(element);
                        if (click == null || field.Name == "accordionDiscount" || field.Name == "accordionControlExRate") continue;
                        var before = main.MdiChildren.ToList();
                        click(element, EventArgs.Empty);
                        for (int i = 0; i < 100 && !main.MdiChildren.Except(before).Any(); i++)
                        {
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(10);
                        }
                        var shown = main.MdiChildren.Except(before).ToList();
                        Assert.True(shown.Count <= 1, field.Name + " opens one screen");
                        click(element, EventArgs.Empty);
                        Application.DoEvents();
                        Assert.True(before.Count + shown.Count == main.MdiChildren.Length, field.Name + " opens its screen once");
                        opened.AddRange(shown.Select(f => field.Name + ":" + f.GetType().Name));
                        // Each screen finishes loading and closes before the next opens.
                        for (int i = 0; i < 20; i++)
                        {
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(10);
                        }
                        foreach (var f in shown) f.Close();
                    }
                    Assert.Contains("elementSettings:Ayarlar", opened);
                    Assert.Contains("accordionCariHareket:CariHareket", opened);
                    Assert.Contains("accordionControlElement3:FaturaRaporu", opened);
                    Assert.Contains("accordionControlElement64:Orders", opened);
                    foreach (var child in main.MdiChildren) child.Close();
                    // Closing the main window ends the program (Application.Exit closes every open
                    // window, the test runner's too): here it closes as it does then, within that exit.
                    typeof(MainPage).GetMethod("MainPage_FormClosing", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { main, new FormClosingEventArgs(CloseReason.ApplicationExitCall, false) });
                    main.Dispose();
                    messages.Dispose();
                });
            }
            finally
            {
                SingleSharedPrimal.B2BDB = b2bdb;
                File.Delete(invoices);
                File.Delete(SignInTests.ProfileFile(profile));
            }
        }
    }
}
