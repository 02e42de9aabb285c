/*
 * Drives the settings, payment, printing, SMS, import and marketplace screens inside
 * ScreenRunner.Run, built as their openers build them. Session resets the static session each test
 * needs: a config, one TL currency with ID 1, and a user holding the single permission "*".
 * CloseMessageBoxes starts a timer that closes message boxes, so a modal box can't stall
 * PumpUntil. Two tests check logic through the screens: the payment link's total and commission
 * rule in KvPayCreator, and shortcut10's merging of distributor rows into one invoice line. The
 * profile test writes a profile file under the user's application data and deletes it in a finally
 * block.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Common;
using RalreMex.Forms.Common.Extras;
using RalreMex.Forms.Common.Options;
using RalreMex.Forms.Common.Shortcuts;
using RalreMex.Forms.Design;
using RalreMex.Data.eDOCUMENT.EFATURA.Gazete;
using Xunit;
using static RalreMex.Tests.Reports.ScreenRunner;

namespace RalreMex.Tests.Forms.Settings
{
    /// <summary>The settings and other screens of part 006, created as their openers create them.</summary>
    [Collection("Database")]
    public class SettingsScreensTests
    {
        /// <summary>
        /// Each test calls this first, because the fields are static and other tests change them.
        /// </summary>
        static void Session()
        {
            SingleSharedPrimal.ISAPIUSER = false;
            SingleSharedComplex.config = new SYSTEMCONFIG();
            SingleSharedComplex.currency = new List<CURRENCIES> { new CURRENCIES { ID = 1, CURRENCYNAME = "TL" } };
            SingleSharedComplex.usrr = new USERS { ID = 1, USERNAME = "test", USERTYPE = 1, BRANCHID = 1, Permissions = new List<Permissions> { new Permissions { Permission = "*" } } };
        }

        [Fact]
        public void PrintAndPaymentScreens_Open()
        {
            Session();
            Run(() =>
            {
                using (var main = new Form { IsMdiContainer = true })
                {
                    main.Show();
                    // MainPage opens the payment settings as an MDI child.
                    var manager = new KvPayManager { MdiParent = main };
                    manager.Show();
                    // With the "*" user from Session, the account group is expected to become
                    // enabled and visible.
                    PumpUntil(() => Find<Control>(manager, "grp_Account").Enabled, "KvPayManager loads the account of an admin");
                    Assert.True(Find<Control>(manager, "grp_Account").Visible);
                    manager.Close();
                }

                // The order list prints a despatch note through the template manager.
                var lines = new List<irsaliyeClass> { new irsaliyeClass("Deniz Ticaret", "Liman Cd. 1", "İzmir", "Konak", "Konak", "1234567890", System.DateTime.Today, System.DateTime.Today, "S1", "Gazete", 10, "", "", "T.M.K. :", 0, 1, 2.5, "ADET", 25, "A", "000001", "", "Nakit", 0, "") };
                var design = new irsaliyeTasarim { DataSource = lines };
                // The same list feeds both the report and its object data source.
                design.objectDataSource1.DataSource = lines;
                using (var rapor = new raporTasarim { raporType = "siparis", rapor = design })
                {
                    rapor.Show();
                    var grid = Find<GridControl>(rapor, "grid_fatura");
                    // The grid counts as loaded once its DataSource is a DataTable of templates.
                    PumpUntil(() => grid.DataSource is DataTable, "raporTasarim lists the templates of the despatch note");
                }

                // B2B orders and payment links hand the text to the SMS dialog.
                using (var sms = new SendSms())
                {
                    // The name and phone are set before Show, as the B2B order and payment-link
                    // callers set them.
                    sms.txtName.EditValue = "Deniz Ticaret";
                    sms.txtCep.EditValue = "5000000000";
                    sms.Show();
                    // There is no loading to wait for, so a single DoEvents lets Show finish.
                    Application.DoEvents();
                    Assert.True(sms.Visible);
                }
            });
        }

        /// <summary>
        /// The payment link's amount rule (KvPayCreator): with the commission fixed, the amount to
        /// collect gives the link total as amount * 100 / (100 - commission), and a typed total gives
        /// the commission back; a TL link ignores the exchange rate, and a rate typed afterwards keeps
        /// the same rule.
        /// </summary>
        [Fact]
        public void PaymentLink_TotalFollowsAmountAndCommission()
        {
            Session();
            // The results are captured inside Run and asserted only after Run returns.
            string total = null, commission = null, afterRate = null;
            Run(() =>
            {
                using (var creator = new KvPayCreator())
                {
                    var rate = Find<TextEdit>(creator, "txt_ExRate");
                    // The order of these steps matters. The rate is cleared, the commission is
                    // fixed, and only then is currency 1 (the session's TL) chosen.
                    rate.Text = "";
                    Find<TextEdit>(creator, "txt_Comission").Text = "20";
                    Find<LookUpEdit>(creator, "lookCurrency").EditValue = 1;
                    // This rate is typed after TL is chosen, so the total must not use it.
                    rate.Text = "38,5";
                    // Worked example: 100 × 100 / (100 − 20) = 125.
                    Find<TextEdit>(creator, "txt_Amount").Text = "100";
                    total = Find<TextEdit>(creator, "txt_Total").Text;
                    // A typed total gives back the commission: 250 = 100 × 100 / (100 − c), so 100
                    // − c = 40 and c = 60.
                    Find<TextEdit>(creator, "txt_Total").Text = "250";
                    commission = Find<TextEdit>(creator, "txt_Comission").Text;
                    // With amount 100 and commission 60, the rule still gives 100 × 100 / 40 = 250
                    // after the new rate.
                    rate.Text = "40";
                    afterRate = Find<TextEdit>(creator, "txt_Total").Text;
                }
            });
            // The tr-TR culture is used because the screen writes a comma as the decimal
            // separator, as in "38,5".
            Assert.Equal(125m, decimal.Parse(total, new System.Globalization.CultureInfo("tr-TR")));
            Assert.Equal(60m, decimal.Parse(commission, new System.Globalization.CultureInfo("tr-TR")));
            Assert.Equal(250m, decimal.Parse(afterRate, new System.Globalization.CultureInfo("tr-TR")));
        }
        /// <summary>Closes the message boxes a screen shows while the test drives it, as a user would.</summary>
        static Timer CloseMessageBoxes()
        {
            // A WinForms Timer ticks on the UI thread, so it only fires while Run's loop is
            // pumping messages.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (o, e) =>
            {
                // Only one box is closed per tick. The break leaves the loop because closing a
                // form changes Application.OpenForms while it is being enumerated.
                foreach (Form f in Application.OpenForms)
                    if (f.GetType().Name.Contains("MessageBox")) { f.Close(); break; }
            };
            timer.Start();
            // The timer is returned so the caller's using statement disposes it, which stops the
            // ticks.
            return timer;
        }

        [Fact]
        public void SettingsScreens_Open()
        {
            Session();
            SingleSharedComplex.userList = new List<USERS> { SingleSharedComplex.usrr };
            Run(() =>
            {
                // The timer is disposed after main, so boxes shown while main closes are still
                // closed.
                using (CloseMessageBoxes())
                using (var main = new Form { IsMdiContainer = true })
                {
                    main.Show();
                    // MainPage opens the settings, and the B2B settings (setingsType 1), as MDI children.
                    foreach (var type in new[] { 0, 1 })
                    {
                        var settings = new Ayarlar { setingsType = type, MdiParent = main };
                        settings.Show();
                        // With setingsType 1, the general tab xtraTabPage1 is expected to
                        // disappear.
                        if (type == 1)
                            PumpUntil(() => !settings.xtraTabControl1.TabPages.ContainsKey("xtraTabPage1"), "the B2B settings show only their own tab");
                        else
                            PumpUntil(() => !Find<Control>(settings, "groupControlNebim").Enabled, "Ayarlar loads to its end (the Nebim settings wait for accounting type 11)");
                        settings.Close();
                    }
                }
            });
        }

        [Fact]
        public void ImportAndMarketplaceScreens_Open()
        {
            Session();
            Run(() =>
            {
                using (CloseMessageBoxes())
                using (var main = new Form { IsMdiContainer = true })
                {
                    main.Show();
                    // MainPage opens the distributor import screen as an MDI child.
                    var import = new shortcut10 { MdiParent = main };
                    import.Show();
                    // The screen must be enabled and its grid bound before the import list counts
                    // as shown.
                    PumpUntil(() => import.Enabled && Find<GridControl>(import, "grid_fatura").DataSource != null, "shortcut10 lists the imported files");
                    import.Close();
                }
                // The marketplace accounts list opens a new account's details.
                using (var bazaar = new PazaryeriEkle())
                {
                    bazaar.Show();
                    Application.DoEvents();
                    // The marketplace choices are expected to be filled by the time the screen is
                    // shown.
                    Assert.NotEmpty(Find<ComboBoxEdit>(bazaar, "comboBazaar").Properties.Items);
                }
            });
        }

        /// <summary>
        /// The settings keep the local database of the profile: the password is stored encrypted in
        /// the profile's file, and the settings opened again show it.
        /// </summary>
        [Fact]
        public void Settings_KeepTheLocalDatabaseOfTheProfile()
        {
            Session();
            SingleSharedComplex.userList = new List<USERS> { SingleSharedComplex.usrr };
            // A dedicated test profile is used, so the saved settings go to its own file rather
            // than the default profile's.
            KiviProfileManager.Select("ralremex-tests-settings");
            string shown = null;
            try
            {
                Run(() =>
                {
                    using (CloseMessageBoxes())
                    {
                        var settings = new Ayarlar();
                        settings.Show();
                        PumpUntil(() => !Find<Control>(settings, "groupControlNebim").Enabled, "Ayarlar loads");
                        Find<TextEdit>(settings, "txtServer").Text = "db.local";
                        Find<TextEdit>(settings, "txtPass").Text = "gizli";
                        // The save is clicked with xtraTabPage4 selected, as a user would reach
                        // the button.
                        settings.xtraTabControl1.SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)Find<Control>(settings, "xtraTabPage4");
                        Find<SimpleButton>(settings, "btnArayuzKaydet").PerformClick();
                        // Saving is expected to close the screen, so disposal marks the end of the
                        // save.
                        PumpUntil(() => settings.IsDisposed, "Ayarlar saves and closes");
                    }
                    // The profile is selected again before reopening, so the second screen reads
                    // the profile as it was saved.
                    KiviProfileManager.Select("ralremex-tests-settings");
                    using (CloseMessageBoxes())
                    using (var again = new Ayarlar())
                    {
                        again.Show();
                        PumpUntil(() => !Find<Control>(again, "groupControlNebim").Enabled, "Ayarlar loads again");
                        shown = Find<TextEdit>(again, "txtPass").Text;
                    }
                });
                Assert.Equal("db.local", KiviProfileManager.SelectedProfileConfig.LOCALDBIP);
                // The stored password differs from the typed one, yet the reopened screen shows
                // the typed text.
                Assert.NotEqual("gizli", KiviProfileManager.SelectedProfileConfig.LOCALDBPASS);
                Assert.Equal("gizli", shown);
            }
            finally
            {
                // The test profile's file is deleted and the default "RalreMex" profile is
                // selected again, so later tests and runs don't read the test profile.
                System.IO.File.Delete(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "RalreMex", "Profiles", "ralremex-tests-settings.json"));
                KiviProfileManager.Select("RalreMex");
            }
        }

        /// <summary>
        /// A sales row group of the distributor's file becomes one invoice line: whole net copies
        /// summed, the price read with a comma, the taxable amount summed from the rows, the sent and
        /// returned copies noted, and the despatch references joined into the invoice's despatch number.
        /// </summary>
        [Fact]
        public void Import_TurnsDistributorRowsIntoAnInvoiceLine()
        {
            Session();
            INVOICELINES line = null;
            INVOICE main = null;
            Run(() =>
            {
                using (CloseMessageBoxes())
                using (var import = new shortcut10())
                {
                    // main is passed by ref and read afterwards, because the method writes the
                    // despatch number onto it.
                    main = new INVOICE { invoiceETTN = System.Guid.NewGuid().ToString(), DATE = new System.DateTime(2024, 3, 1, 9, 30, 0), CARDS = new CARDS { ID = 1 } };
                    // Two rows with the same code become one line. Only the first row has a
                    // despatch reference.
                    var rows = new List<GztItem>
                    {
                        new GztItem { MALZEME_KODU = "G1", MALZEME_TURU = "GAZETE", MALZEME_ADI = "Sabah", SEVK = "10", IADE = "2", NET = "8", FATURA_FIYATI = ",5", NET_MATRAH = "4", IRSALIYE_REF_NO = "A1" },
                        new GztItem { MALZEME_KODU = "G1", MALZEME_TURU = "GAZETE", MALZEME_ADI = "Sabah", SEVK = "5", IADE = "0", NET = "5", FATURA_FIYATI = ",5", NET_MATRAH = ",5" }
                    };
                    line = import.getInvoiceLineFromGZT(rows, ref main, new List<UNITS> { new UNITS { ID = 1, UNIT = "ADET" } }, new CURRENCIES { ID = 1 });
                }
            });
            // Worked example: the net copies give 8 + 5 = 13, and ",5" is read as 0.5.
            Assert.Equal(13, line.QUANTITY);
            Assert.Equal(0.5, line.PRICE);
            // The taxable amounts sum to 4 + 0.5 = 4.5, while the line amount is 13 × 0.5 = 6.5.
            Assert.Equal(4.5, line.TAXABLEAMOUNT);
            Assert.Equal(6.5, line.LINEEXTENSIONAMOUNT);
            Assert.Equal("GAZETE Sabah", line.MAINSTOCK.PRODUCT);
            // Sent copies 10 + 5 = 15, returned copies 2 + 0 = 2.
            Assert.Equal("Sevk: 15 İade: 2", line.Ex1);
            Assert.Equal("335", line.TaxExemptionCode);
            // The joined references go into the invoice's despatch number after a fixed prefix.
            Assert.StartsWith("ITSAJSONBOI!", main.DISPATCHNO);
            Assert.Contains("A1", main.DISPATCHNO);
        }
    }
}
