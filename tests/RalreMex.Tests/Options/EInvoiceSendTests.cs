/*
 * End-to-end tests of the e-document portal against the integrator's replacement service. Each
 * test seeds its own rows, drives the real forms on the UI thread through ScreenRunner's Run, and
 * uses a 50 ms timer that plays the user by answering whatever window is open. After the UI run,
 * it checks the stored row and asks coreEngine for the document's status and content. Both tests
 * share the database and the static SingleShared state with the other tests of the "Database"
 * collection. So each one sets the shared state it needs, and its finally block deletes or resets
 * what it wrote.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using hm.common.Ubltr.Invoice21;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Data.eDOCUMENT.EFATURA;
using RalreMex.Forms.Common.Portals;
using RalreMex.Forms.Common.Receipt;
using RalreMex.Forms.Common.ServerSide;
using RalreMex.Forms.Options;
using RalreMex.Tests.Data;
using RalreMex.Tests.Program;
using RalreMex.Tests.Services;
using Xunit;
using static RalreMex.Tests.Reports.ScreenRunner;

namespace RalreMex.Tests.Options
{
    /// <summary>
    /// The e-document portal's sends to the integrator's replacement: a sales invoice, saved as
    /// "İstisna" in the invoice editor, from the main window through EntegratorInfoInvoice, its
    /// status and document read back; a despatch and a
    /// producer receipt through EntegratorInfoDespatch and EntegratorInfoMM.
    /// </summary>
    [Collection("Database")]
    public class EInvoiceSendTests : IClassFixture<ServicesFixture>
    {
        /// <summary>
        /// Gives access to the test database's file path, which the sign-in profile is pointed at.
        /// </summary>
        readonly DatabaseFixture database;

        public EInvoiceSendTests(DatabaseFixture database)
        {
            this.database = database;
        }

        [Fact]
        public async Task Portal_SendsTheInvoice_WhichIsStoredAsPublishedWithItsEttnAndNumber()
        {
            // The invoice is dated today, and the portal's date range is set to this same day, so
            // the list finds it.
            var day = DateTime.Today;
            // WriteUser returns the user name and the currency id used for the invoice's
            // CURRENCYID; the user signs in below with "gizli".
            var (user, tl) = SignInTests.WriteUser();
            int invoiceId, cardId;
            using (var db = new garleniaEntity())
            {
                var config = db.SYSTEMCONFIG.First();
                // The user's branch, tied to the company's settings.
                var branch = db.BRANCH.Add(new BRANCH { SUBENAME = "E-Fatura Şubesi", SYSTEMCONFIG = config });
                // The company settings that choose the integrator and give its credentials and the
                // e-invoice and e-archive series; they are set back to null in the finally block.
                config.EFATURAENTEGRATOR = 1;
                config.EFATURAUSERNAME = "efatura-user";
                config.EFATURAPASS = "efatura-pass";
                config.EFATURASERI = "RLF";
                config.EARSIVSERI = "RLA";
                db.SaveChanges();
                // The user is tied to the new branch only after the first SaveChanges, because
                // branch.ID is assigned on that save.
                db.USERS.Single(x => x.USERNAME == user).BRANCHID = branch.ID;
                var kg = db.UNITS.Add(new UNITS { UNIT = "KG" });
                var vat = db.TAXES.Add(new TAXES { TAXCODE = "KDV", EXPLANATION = "0015", TAXPER = 20 });
                // An e-invoice user of GİB's list (the replacement's data file).
                var card = db.CARDS.Add(new CARDS { CODE = "C-EF", NAME = "Deniz Liman Ltd. Şti.", VGN = "9876543210", VD = "Kordon", FADRES = "Liman Cd. 1",
                    COUNTRY = new COUNTRY { Country1 = "Türkiye" }, IL_TABLE = new IL_TABLE { IL = "İzmir" }, MAIL = "muhasebe@deniz.example", SUBEID = branch.ID });
                // The stock's "KG" unit is expected to come back as the UBL unit code "KGM" in the
                // sent document.
                var stock = db.MAINSTOCK.Add(new MAINSTOCK { CODE = "UN-25", RNAME = "Un", UNITS = kg });
                db.SaveChanges();
                // TRCODE 31 with PUBLISHED 0 makes an unsent sales invoice; its totals agree with
                // its single line: 2.5 × 40 = 100, plus 20% tax = 20, which gives 120.
                var invoice = new INVOICE { TRCODE = 31, DATE = day, TIME = new TimeSpan(9, 30, 0), BRANCHID = branch.ID, PUBLISHED = 0, CARDS = card, RECEIVERID = card.ID,
                    CURRENCYID = tl, CURRENCYRATE = 1, SERI = "RLF", sentType = 0, earsivSentType = 0, invoiceType = 0, invoiceScenario = 0,
                    AMOUNT = 100, TOTALTAX = 20, TAXEXAMOUNT = 120, EXPLANATION = "Şubat teslimatı" };
                invoice.INVOICELINES.Add(new INVOICELINES { LINEINFO = 1, MAINSTOCK = stock, UNITS = kg, QUANTITY = 2.5, PRICE = 40, LINEEXTENSIONAMOUNT = 100,
                    TAXABLEAMOUNT = 100, TAXPER = 20, TAXAMOUNT = 20, TAXINCLUDEDAMOUNT = 120, TAXES = vat });
                db.INVOICE.Add(invoice);
                db.SaveChanges();
                invoiceId = invoice.ID;
                cardId = card.ID;
            }
            // A random profile name, "efatura-" plus 8 hex digits of a Guid, so that runs don't
            // share a profile file.
            string profile = "efatura-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Saved so the finally block can restore it after signing in through the profile.
            string b2bdb = SingleSharedPrimal.B2BDB;
            try
            {
                KiviSignIn.SaveConnection(profile, database.Path, "", "", "");
                KiviSignIn.SelectProfile(profile);
                // The profile lets an invoice go before older unsent ones (the other tests' invoices).
                KiviProfileManager.SelectedProfileConfig.PASTINVOICECANCEL = true;
                // Signing in must succeed before MainPage is opened with the same user and
                // password.
                Assert.True(await KiviSignIn.SignIn(user, "gizli"));
                Run(() =>
                {
                    // Messages are answered as a user would; the invoice editor saves the invoice
                    // as "İstisna"; the sender sends once its checks pass.
                    var user_ = new Timer { Interval = 50 };
                    // The timer ticks every 50 ms while an editor stays open; the set makes each
                    // editor get its save script only once.
                    var editors = new System.Collections.Generic.HashSet<Form>();
                    user_.Tick += (o, e) =>
                    {
                        // A snapshot of the open forms, since closing a message box inside the
                        // loop changes Application.OpenForms.
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                            if (f.GetType().Name.Contains("MessageBox")) f.Close();
                            else if (f is RalreMex.Forms.Common.Receipt.Invoice editor && editors.Add(f)) f.BeginInvoke(new Action(() =>
                            {
                                // BeginInvoke defers this script until after the tick handler
                                // returns; it first waits until the editor has bound its lines.
                                PumpUntil(() => Find<GridControl>(editor, "gridControl1").DataSource is System.ComponentModel.BindingList<INVOICELINES>, "Invoice opens the invoice");
                                Find<ComboBoxEdit>(editor, "comboFaturaTip").SelectedItem = "İstisna";
                                Find<SimpleButton>(editor, "btnSave").PerformClick();
                            }));
                            else if (f is EntegratorInfoInvoice sender && Field<SimpleButton>(sender, "btnPrint").Enabled) Field<SimpleButton>(sender, "btnPrint").PerformClick();
                    };
                    user_.Start();
                    var main = new MainPage { userName = user, psx = "gizli" };
                    main.Show();
                    var btnYenile = Field<BarButtonItem>(main, "btnYenile");
                    // MainPage reports the end of loading through btnYenile's caption, either "OK"
                    // or "Hata!"; the test requires "OK".
                    PumpUntil(() => btnYenile.Caption == "OK" || btnYenile.Caption == "Hata!", "MainPage loads");
                    Assert.Equal("OK", btnYenile.Caption);
                    // Satış Faturaları → Düzenle on the invoice.
                    main.accordionControlElement15_Click(null, EventArgs.Empty);
                    // The menu click must have opened exactly one Vouchers window as an MDI child.
                    var list = main.MdiChildren.OfType<Vouchers>().Single();
                    var listed = Find<GridControl>(list, "gridControl1");
                    // The list loads asynchronously, so the row index is looked up only after the
                    // invoice appears.
                    PumpUntil(() => Rows<INVOICE>(listed).Any(x => x.ID == invoiceId), "the list shows the invoice");
                    ((GridView)listed.MainView).FocusedRowHandle = Rows<INVOICE>(listed).FindIndex(x => x.ID == invoiceId);
                    ((ItemClickEventHandler)typeof(BarItem).GetField("ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Field<BarItem>(list, "btnEdit")))(null, null);
                    // The e-document portal of the ribbon's header.
                    var barEfatura = Field<BarItem>(main, "barEfatura");
                    // The header's ToolStrip items inside ribbonControl1 carry their bar item in
                    // Tag, which is how the portal's entry is found.
                    var headerItems = main.Controls.Find("ribbonControl1", true).SelectMany(c => c.Controls.OfType<ToolStrip>()).SelectMany(s => s.Items.Cast<ToolStripItem>());
                    headerItems.First(x => x.Tag == barEfatura).PerformClick();
                    var portal = main.MdiChildren.OfType<InvPortal>().Single();
                    // Both ends of the range are today, which matches the invoice's DATE.
                    Field<DateEdit>(portal, "date1").EditValue = day;
                    Field<DateEdit>(portal, "date2").EditValue = day;
                    Find<SimpleButton>(portal, "btnYenile").PerformClick();
                    var grid = Find<GridControl>(portal, "gridControl1");
                    Assert.Contains(((IList)grid.DataSource).Cast<INVOICE>(), x => x.ID == invoiceId);
                    ((GridView)grid.MainView).SelectAll();
                    // All rows are selected before sending; the PASTINVOICECANCEL setting lets
                    // this invoice go although older unsent invoices of other tests are listed
                    // too.
                    Find<SimpleButton>(portal, "btnGonder").PerformClick();
                    // Sent, the invoice is no longer among the unsent ones.
                    Assert.DoesNotContain(((IList)grid.DataSource).Cast<INVOICE>(), x => x.ID == invoiceId);
                    // The timer is stopped before the windows close, so it doesn't act on forms
                    // that are being torn down.
                    user_.Dispose();
                    foreach (var child in main.MdiChildren) child.Close();
                    // MainPage's own closing handler is called directly, as an application exit,
                    // before the form is disposed.
                    typeof(MainPage).GetMethod("MainPage_FormClosing", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { main, new FormClosingEventArgs(CloseReason.ApplicationExitCall, false) });
                    main.Dispose();
                });
                INVOICE sent;
                using (var db = new garleniaEntity())
                {
                    sent = db.INVOICE.Find(invoiceId);
                    // The number of the e-invoice series (RLF, the year, nine digits) and its parts.
                    Assert.Equal(1, sent.PUBLISHED);
                    // The number is "RLF", the current year's four digits, then nine digits, for
                    // example RLF followed by the year and 000000001.
                    Assert.Matches("^RLF" + DateTime.Now.Year + "\\d{9}$", sent.invoiceSerial);
                    // SERI keeps the three-letter series; DOCUMENTNUMBER is the rest of
                    // invoiceSerial after its first three characters.
                    Assert.Equal(("RLF", sent.invoiceSerial.Substring(3)), (sent.SERI, sent.DOCUMENTNUMBER));
                    // Sending marks the customer's card as an e-invoice user.
                    Assert.True(db.CARDS.Find(cardId).EFATURA);
                }
                var engine = new coreEngine();
                // The status text must match exactly, including the two spaces on each side of the
                // bar.
                Assert.Equal("GÖNDERİLDİ  |  Belge alıcının posta kutusuna iletildi.", await engine.GetInvoiceStatus(sent.invoiceETTN));
                // The document the integrator holds, as the program reads it back: its number, parties, line and tax.
                InvoiceType ubl = InvoiceType.DeserializeF(await engine.GetInvoice(sent.invoiceETTN, coreEngine.downloadtype.XML, coreEngine.direction.OUT));
                Assert.Equal((sent.invoiceSerial, sent.invoiceETTN), (ubl.ID.Value, ubl.UUID.Value));
                Assert.Equal("Deniz Liman Ltd. Şti.", ubl.AccountingCustomerParty.Party.PartyName.Name.Value);
                // This is the supplier's single identification, compared with a fixed number
                // rather than with the customer card's VGN.
                Assert.Equal("1234567890", ubl.AccountingSupplierParty.Party.PartyIdentification.Single().ID.Value);
                var line = ubl.InvoiceLine.Single();
                // The quantity keeps its decimal 2.5, and the stock's "KG" unit is sent as "KGM".
                Assert.Equal(("Un", 2.5m, "KGM", 40m), (line.Item.Name.Value, line.InvoicedQuantity.Value, line.InvoicedQuantity.unitCode, line.Price.PriceAmount.Value));
                Assert.Equal((20m, 20m), (line.TaxTotal.TaxSubtotal.Single().Percent.Value, ubl.TaxTotal.Single().TaxAmount.Value));
                // The payable amount is the 100 line amount plus the 20 tax.
                Assert.Equal(120m, ubl.LegalMonetaryTotal.PayableAmount.Value);
                // The "İstisna" type chosen in the editor overrides the invoiceType 0 the row was
                // seeded with.
                Assert.Equal("ISTISNA", ubl.InvoiceTypeCode.Value);
            }
            finally
            {
                // Restored to the value read before the profile was selected and signed in.
                SingleSharedPrimal.B2BDB = b2bdb;
                // The profile file written by SaveConnection is removed whether or not the test
                // passed.
                File.Delete(SignInTests.ProfileFile(profile));
                // The other tests find the company's settings and the unsent invoices as they were.
                using (var db = new garleniaEntity())
                {
                    var config = db.SYSTEMCONFIG.First();
                    config.EFATURAENTEGRATOR = null;
                    config.EFATURAUSERNAME = config.EFATURAPASS = config.EFATURASERI = config.EARSIVSERI = null;
                    // The invoice's lines are removed before the invoice itself, since they refer
                    // to it through INVOICEID.
                    db.INVOICELINES.RemoveRange(db.INVOICELINES.Where(x => x.INVOICEID == invoiceId));
                    db.INVOICE.Remove(db.INVOICE.Find(invoiceId));
                    db.SaveChanges();
                }
            }
        }

        /// <summary>
        /// A sales despatch (kind 1) and a producer receipt (kind 2, a purchase waybill) made in the
        /// waybill editor as the waybill list opens it, then sent from the portal through
        /// EntegratorInfoDespatch and EntegratorInfoMM: each stored as published with the number of
        /// its series, and its status read back; the receipt's "Koli" line goes as the unit code BX.
        /// </summary>
        [Theory]
        [InlineData(1, 21, "RLI")]
        [InlineData(2, 20, "RLM")]
        public async Task Portal_SendsTheWaybillMadeInTheEditor_WhichIsStoredAsPublishedWithItsNumber(int kind, int trcode, string series)
        {
            // A unique TCN for each run: with an 18-digit tick count, "1" plus the last ten digits
            // gives eleven digits, so the picker's search finds exactly one account.
            string tcn = "1" + DateTime.Now.Ticks.ToString().Substring(8);
            CARDS card;
            using (var db = new garleniaEntity())
            {
                var koli = db.UNITS.Add(new UNITS { UNIT = "Koli" });
                // A 0% tax, used as both of the stock's taxes.
                var tax = db.TAXES.Add(new TAXES { TAXCODE = "KDV", TAXPER = 0 });
                card = db.CARDS.Add(new CARDS { CODE = "C-V" + kind, NAME = "Ali Veli Can", TCN = tcn, VD = "Çankaya", FADRES = "Atatürk Cd. 1", ULKE = 1,
                    COUNTRY = new COUNTRY { Country1 = "Türkiye" }, IL_TABLE = new IL_TABLE { IL = "Ankara" }, ILCE_TABLE = new ILCE_TABLE { ILCE = "Çankaya" }, SUBEID = 1 });
                var stock = db.MAINSTOCK.Add(new MAINSTOCK { CODE = "UN-V" + kind, RNAME = "Un", PRODUCT = "Un V" + kind, UNITS = koli, TAXES = tax, TAXES1 = tax, ACTIVE = 1 });
                db.SaveChanges();
                // The shared currency and tax lists are loaded after SaveChanges, so they include
                // the tax just added.
                SingleSharedComplex.currency = db.CURRENCIES.ToList();
                SingleSharedComplex.taxs = db.TAXES.ToList();
            }
            SingleSharedPrimal.ISAPIUSER = false;
            SingleSharedPrimal.subeID = 1;
            SingleSharedComplex.usrr = new USERS { ID = 1, BRANCHID = 1, USERNAME = "yonetici" };
            // PROGRAMTYPE 1 together with the integrator settings, set directly on the shared
            // config instead of through a signed-in profile.
            SingleSharedComplex.config = new SYSTEMCONFIG { PROGRAMTYPE = 1, EFATURAENTEGRATOR = 1, EFATURAUSERNAME = "efatura-user", EFATURAPASS = "efatura-pass" };
            VOUCHER voucher = null;
            // The first exception thrown in a deferred window script; it is rethrown on the test's
            // path after the list's New action returns.
            Exception failure = null;
            try
            {
                Run(() =>
                {
                    using (var user_ = new Timer { Interval = 50 })
                    using (var main = new Form { IsMdiContainer = true })
                    {
                        // A user answers each window once: the waybill's account, series and line,
                        // the account picker, the messages, then the sender once its checks pass.
                        var seen = new System.Collections.Generic.HashSet<Form>();
                        // Each script runs on the window's UI thread after the tick; a thrown
                        // exception is kept in failure and the window is closed, so the test does
                        // not wait forever on it.
                        Action<Form, Action> act = (f, a) => f.BeginInvoke(new Action(() => { try { a(); } catch (Exception ex) { failure = failure ?? ex; f.Close(); } }));
                        user_.Tick += (o, e) =>
                        {
                            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                                if (f.GetType().Name.Contains("MessageBox")) f.Close();
                                else if (f is Voucher editor && seen.Add(f)) act(f, () =>
                                {
                                    // The editor opened by the list's New action is ready once its
                                    // lines grid has a data source.
                                    PumpUntil(() => Find<GridControl>(editor, "gridControl1").DataSource != null, "the editor starts a new waybill");
                                    var account = Find<ButtonEdit>(editor, "txtCardCode");
                                    // The account button opens the carilerServer picker, which the
                                    // next branch of the tick handler answers.
                                    account.PerformClick(account.Properties.Buttons[0]);
                                    // The series typed here, "RLI" or "RLM", is the one checked on
                                    // the stored voucher afterwards.
                                    Find<TextEdit>(editor, "txtSeri").Text = series;
                                    // Paid through a marketplace: no cash or bank entry follows the save.
                                    Find<ComboBoxEdit>(editor, "comboPaymentType").SelectedIndex = 3;
                                    // The line typed in the new row of the empty grid, its stock picked by name.
                                    var lines = Find<GridControl>(editor, "gridControl1");
                                    // The stock is picked by its PRODUCT name, "Un V1" or "Un V2",
                                    // which the seed makes unique for each kind.
                                    Pick(lines, 0, "MAINSTOKID", "Un V" + kind);
                                    // Typed with a comma as the decimal separator, which means
                                    // 2.5.
                                    Type(lines, 0, "QUANTITY", "2,5");
                                    Type(lines, 0, "PRICE", "40");
                                    Find<SimpleButton>(editor, "btnSave").PerformClick();
                                });
                                else if (f is carilerServer picker && seen.Add(f)) act(f, () =>
                                {
                                    Find<TextEdit>(picker, "txtFind").Text = tcn;
                                    // Raising the Return key on the search box starts the search,
                                    // as pressing Enter would.
                                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Find<TextEdit>(picker, "txtFind"), new object[] { new KeyEventArgs(Keys.Return) });
                                    // Exactly one row is expected, because the TCN is unique to
                                    // this run.
                                    PumpUntil(() => ((GridView)Find<GridControl>(picker, "gridControl1").MainView).RowCount == 1, "the picker finds the account");
                                    // Choosing the account fills the waybill's account and returns
                                    // control to the editor's script.
                                    Find<SimpleButton>(picker, "btnSec").PerformClick();
                                });
                                else if ((f is EntegratorInfoDespatch || f is EntegratorInfoMM) && Field<SimpleButton>(f, "btnPrint").Enabled && seen.Add(f)) Field<SimpleButton>(f, "btnPrint").PerformClick();
                                // A sender left open with its results (a failed send) is closed.
                                else if ((f is EntegratorInfoDespatch || f is EntegratorInfoMM) && seen.Contains(f) && Find<GridControl>(f, "gridControl1").DataSource is IList results && results.Count > 0) f.Close();
                        };
                        user_.Start();
                        main.Show();
                        // trcode 21 or 20 chooses the waybill list the editor is opened from.
                        var list = new Vouchers { trcode = trcode, MdiParent = main };
                        list.Show();
                        ((ItemClickEventHandler)typeof(BarItem).GetField("ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Field<BarItem>(list, "btnNew")))(null, null);
                        // A failure in the editor or the picker fails the test here, before
                        // anything is sent.
                        if (failure != null) throw failure;
                        var portal = new InvPortal { MdiParent = main };
                        portal.Show();
                        // The portal's document type comes from the kind: 1 lists despatches and 2
                        // lists producer receipts.
                        Field<ComboBoxEdit>(portal, "comboType").SelectedIndex = kind;
                        Find<SimpleButton>(portal, "btnYenile").PerformClick();
                        var grid = Find<GridControl>(portal, "gridControl1");
                        // Exactly one listed voucher must belong to this run's account.
                        voucher = ((IList)grid.DataSource).Cast<VOUCHER>().Single(x => x.RECEIVERID == card.ID);
                        ((GridView)grid.MainView).SelectAll();
                        Find<SimpleButton>(portal, "btnGonder").PerformClick();
                        // Once sent, the voucher drops out of the portal's list of unsent
                        // documents.
                        Assert.DoesNotContain(((IList)grid.DataSource).Cast<VOUCHER>(), x => x.ID == voucher.ID);
                        // The dialogs are disposed while their owners live (Mono's finalizer would lay out a disposed owner).
                        foreach (var f in seen) f.Dispose();
                    }
                });
                using (var db = new garleniaEntity())
                {
                    voucher = db.VOUCHER.Find(voucher.ID);
                    // Published with the series typed in the editor.
                    Assert.Equal((1, series), (voucher.PUBLISHED, voucher.SERI));
                    // Here DOCUMENTNUMBER alone holds the year and nine digits, with no series
                    // prefix.
                    Assert.Matches("^" + DateTime.Now.Year + "\\d{9}$", voucher.DOCUMENTNUMBER);
                }
                var engine = new coreEngine();
                // A despatch's status comes from the voucher call and a receipt's from the
                // credit-note call; both must begin with "ONAYLANDI  |".
                Assert.StartsWith("ONAYLANDI  |", kind == 1 ? await engine.GetVoucherStatus(voucher.TxGUID.ToString()) : await engine.GetCreditNoteStatus(voucher.TxGUID.ToString()));
                // The receipt's content is read as JSON, and its first line's "Koli" unit must
                // have been sent as "BX".
                if (kind == 2) Assert.Equal("BX", (string)Newtonsoft.Json.Linq.JObject.Parse(await engine.GetCreditNote(voucher.TxGUID.ToString(), coreEngine.downloadtype.XML, coreEngine.direction.OUT))["Lines"][0]["Unit"]);
            }
            finally
            {
                using (var db = new garleniaEntity())
                {
                    // Cleanup keys on this run's account: the lines are removed before the
                    // vouchers that hold them.
                    db.VOUCHERLINES.RemoveRange(db.VOUCHERLINES.Where(x => x.CARDID == card.ID));
                    db.VOUCHER.RemoveRange(db.VOUCHER.Where(x => x.RECEIVERID == card.ID));
                    db.SaveChanges();
                }
            }
        }
    }
}
