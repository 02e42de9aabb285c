/*
 * Drives the invoice, despatch, quick-slip and price-agreement screens as a user would, inside
 * ScreenRunner.Run, then checks what the screens show and what they wrote through garleniaEntity.
 * The constructor seeds a card, stock, product, tax, warehouse and an approved agreement priced at
 * 90, and fills the static SingleSharedPrimal and SingleSharedComplex state the screens read, so
 * that state must be set before any screen opens. Each test instance draws its own random tag and
 * marks its rows with it, which keeps them apart from other rows in the shared database; the
 * Collection("Database") attribute keeps xUnit from running these tests in parallel with others of
 * that collection. The nested Windows class queues the windows a click is expected to open and
 * answers each one from a timer, so modal dialogs are handled while the click that opened them is
 * still running. The helpers open the Vouchers list under an MDI host, focus a listed document and
 * invoke bar items through reflection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Common;
using RalreMex.Forms.Common.Price.Baglanti;
using RalreMex.Forms.Common.Receipt;
using RalreMex.Forms.Common.ServerSide;
using RalreMex.Forms.Design;
using RalreMex.Forms.Price.Baglanti;
using Xunit;
using static RalreMex.Tests.Reports.ScreenRunner;

namespace RalreMex.Tests.Forms.Invoices
{
    /// <summary>
    /// Invoices and the prices on their lines: the invoice editor and the quick slip as
    /// the invoice lists open them, the agreement and direct prices on a line, and the price
    /// agreement screens.
    /// </summary>
    [Collection("Database")]
    public class InvoiceTests
    {
        /// <summary>
        /// The first 8 hex digits of a new GUID. Codes such as "D" + tag or "I" + tag, and the
        /// card's VGN, are built from it, so a search by tax number or code finds only this
        /// instance's rows. xUnit creates a new instance for every test, so every [Fact] gets its
        /// own tag and its own seeded rows.
        /// </summary>
        readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// The constructor assigns the entities below and saves them. The tests read only their
        /// generated IDs and plain values, after the context that saved them is disposed.
        /// </summary>
        readonly CARDS card;
        readonly MAINSTOCK stock;
        readonly PRICEPRODUCTS product;
        readonly AGREEMENTS agreement;
        readonly WAREHOUSES depo;

        /// <summary>
        /// Order matters: entities are saved in two rounds, because later rows store earlier rows'
        /// generated IDs as plain scalar values rather than through navigation.
        /// </summary>
        public InvoiceTests()
        {
            // These are statics, so every test sets them again instead of relying on values left
            // by an earlier test.
            SingleSharedPrimal.ISAPIUSER = false;
            SingleSharedPrimal.subeID = 1;
            SingleSharedPrimal.userID = 1;
            using (var db = new garleniaEntity())
            {
                // The currency and debit type are added only when missing, so repeated runs
                // against the same database don't add duplicates.
                if (!db.CURRENCIES.Any()) db.CURRENCIES.Add(new CURRENCIES { CURRENCYNAME = "TL" });
                // A line's debit type 1, the plain sale or purchase the screens write.
                if (!db.DEBITTYPES.Any(x => x.ID == 1)) db.DEBITTYPES.Add(new DEBITTYPES { DEBITTYPE = "Satış", ACTIVE = 1 });
                // The warehouse is kept in a field because the quick invoice and the agreement
                // screens select it by ID, and it becomes the only entry of
                // SingleSharedComplex.warehouses.
                depo = db.WAREHOUSES.Add(new WAREHOUSES { CODE = "D" + tag, WAREHOUSE = "Merkez Depo", BRANCHID = 1 });
                // One 20 % tax serves as both the stock's input and output tax. A 10 × 5 line then
                // carries 10 VAT and totals 60, which the invoice tests assert.
                var tax = db.TAXES.Add(new TAXES { TAXPER = 20 });
                product = db.PRICEPRODUCTS.Add(new PRICEPRODUCTS { PRODUCT = "Azot " + tag, BRANCHID = 1 });
                card = db.CARDS.Add(new CARDS { CODE = "I" + tag, NAME = "Trakya Gaz", VGN = tag, SUBEID = 1, ACTIVE = 1 });
                // This first save gives tax, product and card their IDs. Without it, tax.ID,
                // product.ID and card.ID below would still be 0.
                db.SaveChanges();
                // PRICEGROUP = product.ID ties the stock to the price product. Agreement lines and
                // standard-list rows name the product, and the screens resolve it back to this
                // stock through that link.
                stock = db.MAINSTOCK.Add(new MAINSTOCK { CODE = "AZ" + tag, PRODUCT = "Azot Tüpü " + tag, TAXINID = tax.ID, TAXOUTID = tax.ID, PRICEGROUP = product.ID, ACTIVE = 1 });
                // The account's approved agreement prices the product at 90.
                agreement = db.AGREEMENTS.Add(new AGREEMENTS { CARDID = card.ID, STATUS = 2, AGREEMENTTYPE = 0, EXPLANATION = "AG-" + tag, BRANCHID = 1, DATE = DateTime.Today });
                // This second save gives the stock and the agreement their IDs for the agreement
                // line.
                db.SaveChanges();
                // The agreement line: 90 per unit, quantity 100, at 20 %. The quick slip expects 2
                // × 90 × 1.2 = 216, and the agreement-prices test shows 90 − 100 = −10 against the
                // list's 100.
                db.PRICEAGREEMENT.Add(new PRICEAGREEMENT { AGREEMENTID = agreement.ID, CARDID = card.ID, PRODUCTID = product.ID, MAINSTOCKID = stock.ID, PRICE = 90, Quantity = 100, TAXID = tax.ID, TAXPER = 20 });
                db.SaveChanges();
                // The static lists are reloaded after saving, so they include the tax and currency
                // just added.
                SingleSharedComplex.currency = db.CURRENCIES.ToList();
                SingleSharedComplex.taxs = db.TAXES.ToList();
            }
            // The user's ID 1 matches SingleSharedPrimal.userID, and the user holds a single
            // permission entry of "*".
            var user = new USERS { ID = 1, USERNAME = "test", USERTYPE = 1, BRANCHID = 1 };
            user.Permissions.Add(new Permissions { Permission = "*" });
            SingleSharedComplex.usrr = user;
            SingleSharedComplex.userList = new List<USERS> { user };
            // The config, units and debit types start empty. The only warehouse offered is the
            // seeded one.
            SingleSharedComplex.config = new SYSTEMCONFIG();
            SingleSharedComplex.units = new List<UNITS>();
            SingleSharedComplex.warehouses = new List<WAREHOUSES> { depo };
            SingleSharedComplex.debittyps = new List<DEBITTYPES>();
            // Only codes 30 and 31 are known, both of TYPE 3. The invoice opened from list 31
            // takes its title "Satış Faturası" from EX1 here.
            SingleSharedComplex.trcodes = new List<TRCODES> { new TRCODES { TRCODE = 30, EX1 = "Alım Faturası", TYPE = 3 }, new TRCODES { TRCODE = 31, EX1 = "Satış Faturası", TYPE = 3 } };
        }

        /// <summary>
        /// Answers the windows the screens open, in the order given, as a user would: each action
        /// runs once its window shows, within that window's message loop.
        /// </summary>
        sealed class Windows : IDisposable
        {
            /// <summary>
            /// This is the Windows Forms timer, so it ticks on the UI thread through whichever
            /// message loop is pumping, including the nested loop of a modal window. Every 50 ms it
            /// checks for the next expected window.
            /// </summary>
            readonly Timer timer = new Timer { Interval = 50 };
            /// <summary>
            /// Only the head of the queue is matched, so the windows must appear in the order they
            /// were enqueued. A window that comes early waits until its turn.
            /// </summary>
            readonly Queue<(Func<Form, bool> match, Action<Form> act)> expected = new Queue<(Func<Form, bool>, Action<Form>)>();
            /// <summary>
            /// Only the first failure is kept. Later ones are dropped by the ?? assignments.
            /// </summary>
            Exception failure;

            /// <summary>
            /// Polling starts at construction. Callers therefore create the object in a using
            /// around the click that opens the first window.
            /// </summary>
            public Windows()
            {
                timer.Tick += (o, e) =>
                {
                    // With an empty queue the lookup is skipped and form stays null, so only the
                    // check for unexpected messages runs. Otherwise the first visible open form
                    // that matches the head is taken.
                    var form = expected.Count == 0 ? null : Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && expected.Peek().match(f));
                    if (form == null)
                    {
                        // A message nobody expects (an error) fails the test rather than waiting.
                        var message = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name.Contains("MessageBox"));
                        // A visible form whose type name contains "MessageBox", while no expected
                        // window matches, is treated as unexpected. Closing it lets the screen's
                        // code go on, so the test ends with the recorded failure instead of
                        // hanging.
                        if (message != null)
                        {
                            // The failure text joins the message form's control texts, so the test
                            // output shows what the screen said.
                            failure = failure ?? new Exception("Unexpected message: " + string.Join(" ", message.Controls.Cast<Control>().Select(c => c.Text)));
                            message.Close();
                        }
                        return;
                    }
                    // The entry is dequeued before its action runs. The next tick can then match
                    // the next window even while this action is still inside a modal loop it
                    // opened.
                    var act = expected.Dequeue().act;
                    // Run from the message queue, not inside the tick: Mono fires no tick while
                    // one runs, and the action may open the next window modally.
                    form.BeginInvoke(new Action(() =>
                    {
                        // If the action throws, its window is closed, so the modal loop it holds
                        // returns and the click that opened it can finish.
                        try { act(form); }
                        catch (Exception ex) { failure = failure ?? ex; form.Close(); }
                    }));
                };
                timer.Start();
            }

            /// <summary>
            /// T matches by type test, so subclasses of T match too. Every builder returns this, so
            /// a whole sequence can be chained in one expression.
            /// </summary>
            public Windows Then<T>(Action<T> act) where T : Form
            {
                expected.Enqueue((f => f is T, f => act((T)f)));
                return this;
            }

            /// <summary>
            /// The answer clicks the message's button whose DialogResult equals the answer. When no
            /// such button exists, setting the form's DialogResult closes a modal form with that
            /// result just the same.
            /// </summary>
            public Windows Answer(DialogResult answer)
            {
                expected.Enqueue((f => f.GetType().Name.Contains("MessageBox"), f =>
                {
                    var button = f.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == answer);
                    if (button != null) button.PerformClick(); else f.DialogResult = answer;
                }));
                return this;
            }

            /// <summary>The account picker: searches the tax number as typed, then chooses the account.</summary>
            public Windows Pick(CARDS account) => Then<carilerServer>(picker =>
            {
                // VGN was set to the tag, so searching for it can match only this test's account.
                Find<TextEdit>(picker, "txtFind").Text = account.VGN;
                // OnKeyDown is protected, so it is invoked through reflection. It raises KeyDown
                // with Return, as pressing Enter in the search box would.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Find<TextEdit>(picker, "txtFind"), new object[] { new KeyEventArgs(Keys.Return) });
                var view = (GridView)Find<GridControl>(picker, "gridControl1").MainView;
                // The wait is for exactly one row whose ID is the account's, not for any result.
                // The search may still be showing an earlier list.
                PumpUntil(() => view.RowCount == 1 && ((CARDS)view.GetRow(0)).ID == account.ID, "the picker finds the account");
                // Row 0 is focused so that btnSec picks this account.
                view.FocusedRowHandle = 0;
                Find<SimpleButton>(picker, "btnSec").PerformClick();
            });

            /// <summary>
            /// Dispose runs in a fixed order. The timer stops first, so no action runs after the
            /// check; a recorded failure is rethrown with the original as its inner exception;
            /// finally, any window still queued fails the test as one that never appeared.
            /// </summary>
            public void Dispose()
            {
                timer.Dispose();
                if (failure != null) throw new Exception(failure.Message, failure);
                Assert.Empty(expected);
            }
        }

        /// <summary>
        /// The private ItemClick delegate is read from the BarItem and invoked directly, with null
        /// as the event args, so the handlers run as for a click.
        /// </summary>
        static void Click(BarItem item) =>
            ((ItemClickEventHandler)typeof(BarItem).GetField("ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(item))(item, null);

        /// <summary>
        /// Clicking the button opens the account picker, which only the active Windows' Pick
        /// answers, so one must be queued. The wait ends once the edit shows the account's NAME.
        /// </summary>
        static void ChooseAccount(ButtonEdit edit, CARDS account)
        {
            edit.PerformClick(edit.Properties.Buttons[0]);
            PumpUntil(() => edit.Text == account.NAME, "the account is chosen");
        }

        /// <summary>The list of one trcode, as MainPage's menu opens it, showing the rows of today.</summary>
        static Vouchers OpenList(Form main, int trcode)
        {
            // MdiParent needs a host form with IsMdiContainer set, which every caller creates.
            var list = new Vouchers { trcode = trcode, MdiParent = main };
            list.Show();
            // A non-null DataSource on the list's grid is taken as the sign that the listing has
            // loaded.
            PumpUntil(() => Find<GridControl>(list, "gridControl1").DataSource != null, "Vouchers lists its documents");
            return list;
        }

        /// <summary>Düzenle on a listed document of the code: the windows expected after it are answered.</summary>
        static void Reopen<T>(int trcode, Func<T, bool> match, Func<Windows> windows) where T : class
        {
            // windows is a factory, so the Windows object and its timer are created only after the
            // list is open and the document is focused. This way the list's own loading can't be
            // mistaken for an expected window.
            Run(() =>
            {
                using (var main = new Form { IsMdiContainer = true })
                {
                    main.Show();
                    var list = OpenList(main, trcode);
                    // Listed focuses the matching row, so Düzenle acts on that document.
                    Listed(list, match);
                    // The using ends when the click returns. Its Dispose then fails the test if an
                    // action threw or an expected window never appeared.
                    using (windows())
                        Click(Field<BarButtonItem>(list, "btnEdit"));
                }
            });
        }

        static INVOICE Listed(Vouchers list, Func<INVOICE, bool> match) => Listed<INVOICE>(list, match);

        /// <summary>
        /// The search goes through the grid view's rows rather than the data source, so it sees the
        /// rows as the list shows them.
        /// </summary>
        static T Listed<T>(Vouchers list, Func<T, bool> match) where T : class
        {
            var view = (GridView)Find<GridControl>(list, "gridControl1").MainView;
            T found = null;
            // The assignment inside the predicate keeps the match once the poll succeeds.
            // OfType<T> skips rows of other types, and also null rows.
            PumpUntil(() => (found = Enumerable.Range(0, view.RowCount).Select(i => view.GetRow(i)).OfType<T>().FirstOrDefault(match)) != null, "the list shows the document");
            // The row handle is found by reference equality with the matched row object, so the
            // focused row is exactly that document.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => view.GetRow(i) == found);
            return found;
        }

        [Fact]
        public void Invoice_MadeAndSavedFromTheList_ReopensWithItsLinesAndTotals()
        {
            // printed is captured inside the UI run and asserted after Run returns.
            List<faturaClass> printed = null;
            Run(() =>
            {
                using (var main = new Form { IsMdiContainer = true })
                {
                    main.Show();
                    // This opens list 31, the code whose EX1 is "Satış Faturası".
                    var list = OpenList(main, 31);
                    // The expected order is the editor, the account picker opened from inside it,
                    // a message answered Yes after saving, and the print preview. The editor's
                    // entry is dequeued as its action starts, so the picker is already at the head
                    // when ChooseAccount clicks.
                    using (new Windows()
                        .Then<Invoice>(invoice =>
                        {
                            // The editor counts as ready once its grid is bound to a BindingList
                            // of lines.
                            PumpUntil(() => Find<GridControl>(invoice, "gridControl1").DataSource is BindingList<INVOICELINES>, "Invoice starts a new invoice");
                            Assert.Equal("Satış Faturası", invoice.Text);
                            ChooseAccount(Find<ButtonEdit>(invoice, "buttonEdit1"), card);
                            // The series is "SF" and the number is the tag. The list later finds
                            // the saved invoice by DOCUMENTNUMBER == tag.
                            Find<TextEdit>(invoice, "txtSeri").Text = "SF";
                            Find<TextEdit>(invoice, "txtSira").Text = tag;
                            // The quick line: 10 × 5, 20% VAT.
                            invoice.lookStok.EditValue = stock.ID;
                            Find<TextEdit>(invoice, "txtMiktar").Text = "10";
                            invoice.txtFiyat.Text = "5";
                            Find<SimpleButton>(invoice, "btnAdd").PerformClick();
                            // 10 × 5 = 50, plus 20 % VAT = 10, gives 60. The comparison is to 5
                            // decimal places.
                            Assert.Equal(60.0, Convert.ToDouble(Find<TextEdit>(invoice, "txtTotalAmount").EditValue), 5);
                            // Saving closes the editor with OK. The queued message and print
                            // preview follow from it.
                            Find<SimpleButton>(invoice, "btnSave").PerformClick();
                            PumpUntil(() => !invoice.Visible, "Invoice saves and closes");
                            Assert.Equal(DialogResult.OK, invoice.DialogResult);
                        })
                        .Pick(card)
                        .Answer(DialogResult.Yes)
                        .Then<raporTasarim>(print =>
                        {
                            // The report's data source is captured before the preview is closed,
                            // and holds one faturaClass per printed line.
                            printed = ((faturaTasarim)print.rapor).objectDataSource1.DataSource as List<faturaClass>;
                            print.Close();
                        }))
                        Click(Field<BarButtonItem>(list, "btnNew"));

                    // The list shows it again; opened for editing, it brings back its lines and totals.
                    var saved = Listed(list, x => x.DOCUMENTNUMBER == tag);
                    // AMOUNT is the net 50, TOTALTAX the 10 VAT, and TAXEXAMOUNT the 60 with VAT.
                    Assert.Equal(50.0, saved.AMOUNT);
                    Assert.Equal(10.0, saved.TOTALTAX);
                    Assert.Equal(60.0, saved.TAXEXAMOUNT);
                    Assert.Equal(card.ID, saved.RECEIVERID);
                    // A new Windows is needed because the first one was disposed and its queue has
                    // been emptied.
                    using (new Windows().Then<Invoice>(invoice =>
                    {
                        var grid = Find<GridControl>(invoice, "gridControl1");
                        // The wait is for the saved line itself, not only for the binding, because
                        // the lines may load after the grid is bound.
                        PumpUntil(() => grid.DataSource is BindingList<INVOICELINES> lines && lines.Count == 1, "Invoice opens the saved invoice");
                        var line = ((BindingList<INVOICELINES>)grid.DataSource)[0];
                        Assert.Equal(stock.ID, line.MAINSTOKID);
                        Assert.Equal(10.0, line.QUANTITY);
                        Assert.Equal(5.0, line.PRICE);
                        Assert.Equal(20.0, line.TAXPER);
                        Assert.Equal(10.0, line.TAXAMOUNT);
                        // IO = 1 on a sale line. SavedInvoice writes the same value.
                        Assert.Equal(1, line.IO);
                        Assert.Equal(10.0, Convert.ToDouble(Find<TextEdit>(invoice, "txtTaxAmount").EditValue), 5);
                        Assert.Equal(60.0, Convert.ToDouble(Find<TextEdit>(invoice, "txtTotalAmount").EditValue), 5);
                        Assert.Equal("Trakya Gaz", Find<ButtonEdit>(invoice, "buttonEdit1").Text);
                        invoice.Close();
                    }))
                        Click(Field<BarButtonItem>(list, "btnEdit"));
                }
            });
            // The printed invoice: the account and the line with its VAT.
            var printedLine = Assert.Single(printed);
            // The printed line carries the account's name, the quantity and the line's VAT amount.
            Assert.Equal("Trakya Gaz", printedLine.rUnvan);
            Assert.Equal(10.0, printedLine.miktar);
            Assert.Equal(10.0, printedLine.kdvTutar);
        }

        /// <summary>A sale e-archive invoice on paper of today, series tag number 41, with one line of 10 × 5 at 20% VAT, as Invoice saves it.</summary>
        INVOICE SavedInvoice()
        {
            // The invoice is written directly, bypassing the screen: code 31, series tag, number
            // "000000041", 50 net + 10 VAT = 60. The e-document fields sentType = 1 and
            // earsivSentType = 1 show as "E-Arşiv" and "Matba" in the editor.
            using (var db = new garleniaEntity())
            {
                var invoice = db.INVOICE.Add(new INVOICE { TRCODE = 31, SERI = tag, DOCUMENTNUMBER = "000000041", DATE = DateTime.Today, TIME = TimeSpan.Zero, CREATETIME = DateTime.Now, BRANCHID = 1, CURRENCYID = 1, CURRENCYRATE = 1, RECEIVERID = card.ID, RECEIVERNAME = card.NAME, AMOUNT = 50, TOTALTAX = 10, TAXEXAMOUNT = 60, sentType = 1, earsivSentType = 1, invoiceScenario = 0, invoiceType = 0 });
                // The line is added through the invoice's collection, so its INVOICEID comes from
                // the invoice when the context saves. No amounts are stored on it; only the
                // quantity, price and rate.
                invoice.INVOICELINES.Add(new INVOICELINES { TRCODE = 31, DATE = DateTime.Today, BRANCHID = 1, CARDID = card.ID, MAINSTOKID = stock.ID, QUANTITY = 10, PRICE = 5, TAXID = stock.TAXOUTID, TAXPER = 20, IO = 1, LINEINFO = 0, CURRENCYID = 1 });
                db.SaveChanges();
                // The invoice is returned after its context is disposed. Callers use only its ID.
                return invoice;
            }
        }

        /// <summary>
        /// A reopened invoice of two lines: a line added in the new row from the first (its quantity,
        /// stock and price typed or picked), the second deleted by its button, the first's unit and
        /// tax picked from their cells' drop-downs and its quantity typed; saved, the totals follow.
        /// </summary>
        [Fact]
        public void Invoice_ReopenedAndChanged_IsSaved()
        {
            // The seeded invoice gets a second line of 4 × 5 = 20 + 4 VAT = 24. A "KG" unit and a
            // 10 % tax are added for the cells' drop-downs to offer.
            var saved = SavedInvoice();
            using (var db = new garleniaEntity())
            {
                db.UNITS.Add(new UNITS { UNIT = "KG" });
                db.TAXES.Add(new TAXES { TAXPER = 10 });
                db.INVOICELINES.Add(new INVOICELINES { INVOICEID = saved.ID, TRCODE = 31, DATE = DateTime.Today, BRANCHID = 1, CARDID = card.ID, MAINSTOKID = stock.ID, QUANTITY = 4, PRICE = 5, TAXID = stock.TAXOUTID, TAXPER = 20, TAXABLEAMOUNT = 20, TAXAMOUNT = 4, TAXINCLUDEDAMOUNT = 24, IO = 1, LINEINFO = 1, CURRENCYID = 1 });
                db.SaveChanges();
                // The static lists are reloaded so the grid's unit and tax lookups include the new
                // rows.
                SingleSharedComplex.units = db.UNITS.ToList();
                SingleSharedComplex.taxs = db.TAXES.ToList();
            }
            // The message after saving is answered No. No print preview is queued, so none may
            // open.
            Reopen<INVOICE>(31, x => x.ID == saved.ID, () => new Windows().Then<Invoice>(invoice =>
            {
                var grid = Find<GridControl>(invoice, "gridControl1");
                // The editor is ready once both stored lines are bound.
                PumpUntil(() => grid.DataSource is BindingList<INVOICELINES> lines && lines.Count == 2, "Invoice opens the saved invoice");
                // A line added in the new row while the first line is current, its quantity typed key by key: 17 × 8 at the stock's 20 %.
                TypeKeys(grid, 2, "QUANTITY", "17");
                // The stock is picked by its price product's name.
                Pick(grid, 2, "MAINSTOKID", stock.PRODUCT);
                Type(grid, 2, "PRICE", "8");
                // The second line's delete button, clicked.
                ClickButton(grid, 1, "gridColumn1");
                // The unit and the tax picked from their cells' drop-downs, the quantity typed.
                Pick(grid, 0, "UNIT", "KG");
                // The added line's empty unit opened and left, nothing picked.
                Pick(grid, 1, "UNIT", null);
                // The 10 % tax is picked by its rate as displayed. After the delete, row 0 is the
                // first stored line and row 1 the added one.
                Pick(grid, 0, "TAXID", "10");
                // Its stock cell opened and left by a click on another cell, nothing picked: the line keeps its unit, tax and price.
                Pick(grid, 0, "MAINSTOKID", null);
                Type(grid, 0, "QUANTITY", "20");
                // 20 × 5 = 100 + 10 % = 110, and 17 × 8 = 136 + 20 % = 27.2, giving 163.2. The sum
                // is 273.2; the deleted 4 × 5 line no longer counts.
                Assert.Equal(273.2, Convert.ToDouble(Find<TextEdit>(invoice, "txtTotalAmount").EditValue), 5);
                Find<SimpleButton>(invoice, "btnSave").PerformClick();
                PumpUntil(() => !invoice.Visible, "Invoice saves and closes");
            }).Answer(DialogResult.No));
            using (var db = new garleniaEntity())
            {
                // Ordered by ID, the surviving stored line comes first and the added line second.
                var lines = db.INVOICELINES.Where(x => x.INVOICEID == saved.ID).OrderBy(x => x.ID).ToList();
                // The unit and tax are looked up by the stored IDs, so the check compares the
                // picked "KG" and the 10 % rate, not raw keys.
                Assert.Equal((20.0, "KG", 10.0), (lines[0].QUANTITY, db.UNITS.Find(lines[0].UNIT).UNIT, db.TAXES.Find(lines[0].TAXID).TAXPER));
                // 10 % of 20 × 5 = 100 is 10.
                Assert.Equal(10.0, lines[0].TAXAMOUNT);
                // The added line has no unit: its unit cell was opened and left with nothing
                // picked.
                Assert.Equal((stock.ID, 17.0, 8.0, 20.0, (int?)null), (lines[1].MAINSTOKID, lines[1].QUANTITY, lines[1].PRICE, lines[1].TAXPER, lines[1].UNIT));
                // TAXEXAMOUNT is nullable, so ?? 0 lets a missing total fail the comparison
                // instead of throwing.
                Assert.Equal(273.2, db.INVOICE.Single(x => x.ID == saved.ID).TAXEXAMOUNT ?? 0, 5);
            }
        }

        /// <summary>
        /// Reopens a despatch, changes its lines and its cash collection, and checks the printed
        /// waybill and the saved rows.
        /// </summary>
        [Fact]
        public void Despatch_ReopenedFromItsList_SavesItsLinesAndItsCashCollectionAndPrints()
        {
            VOUCHER saved;
            using (var db = new garleniaEntity())
            {
                // The despatch is code 21, number "000000007", with the same 10 × 5 = 60 line as
                // the invoices.
                saved = db.VOUCHER.Add(new VOUCHER { TRCODE = 21, SERI = tag, DOCUMENTNUMBER = "000000007", DATE = DateTime.Today, TIME = TimeSpan.Zero, CREATETIME = DateTime.Now, BRANCHID = 1, CURRENCYID = 1, CURRENCYRATE = 1, RECEIVERID = card.ID, RECEIVERNAME = card.NAME, AMOUNT = 50, TOTALTAX = 10, TAXEXAMOUNT = 60 });
                saved.VOUCHERLINES.Add(new VOUCHERLINES { VOUCHERTYPE = 21, DATE = DateTime.Today, BRANCHID = 1, CARDID = card.ID, MAINSTOKID = stock.ID, QUANTITY = 10, PRICE = 5, TAXID = stock.TAXOUTID, TAXPER = 20, IO = 1, LINEINFO = 0, CURRENCYID = 1 });
                // Paid in cash (PEŞİN): its 60 collected in a cash box.
                var box = db.SAFES.Add(new SAFES { CODE = "K" + tag, SAFENAME = "Merkez Kasa", CURRENCYID = 1, BRANCHID = 1 });
                // The cash fiche is attached through the voucher's collection and refers to the
                // box by navigation, so one save writes the box, the voucher, the fiche and their
                // links together.
                saved.SAFEFICHIES.Add(new SAFEFICHIES { SAFES = box, TRCODE = 60, IO = 0, DATE = DateTime.Today, TIME = TimeSpan.Zero, AMOUNT = 60, CURRENCYID = 1, CURRENCYRATE = 1, CURRENCYPRICE = 60, BRANCHID = 1 });
                // The fiche's line carries the account's card ID for the same 60.
                saved.SAFEFICHIES.First().SAFELINES.Add(new SAFELINES { SAFES = box, CARDID = card.ID, TRCODE = 60, IO = 0, DATE = DateTime.Today, TIME = TimeSpan.Zero, AMOUNT = 60, CURRENCYID = 1, CURRENCYRATE = 1, CURRENCYPRICE = 60, BRANCHID = 1 });
                // The account is of Edirne, Keşan: the printed waybill shows them.
                var account = db.CARDS.Find(card.ID);
                account.IL_TABLE = new IL_TABLE { IL = "Edirne" };
                account.ILCE_TABLE = new ILCE_TABLE { ILCE = "Keşan", IL_TABLE = account.IL_TABLE };
                db.SaveChanges();
            }
            List<irsaliyeClass> printed = null;
            // The expected order is the editor, the collection window opened after saving, a
            // message answered Yes, and the print preview.
            Reopen<VOUCHER>(21, x => x.ID == saved.ID, () => new Windows().Then<Voucher>(voucher =>
            {
                var grid = Find<GridControl>(voucher, "gridControl1");
                PumpUntil(() => grid.DataSource is BindingList<VOUCHERLINES> lines && lines.Count == 1, "Voucher opens the saved despatch with its line");
                // The despatch screen is checked for blank labels and uncaptioned columns.
                AssertCaptioned(voucher);
                // The line's quantity typed; a second line added in the new row, its stock picked by
                // name, its quantity and price typed: 20 × 5 + 3 × 40, 264 with the tax.
                Type(grid, 0, "QUANTITY", "20");
                // Row 1 is the new-item row after the single stored line.
                Pick(grid, 1, "MAINSTOKID", stock.PRODUCT);
                Type(grid, 1, "QUANTITY", "3");
                Type(grid, 1, "PRICE", "40");
                // Exactly two lines: typing into the new row added one line, not more.
                Assert.Equal(2, ((BindingList<VOUCHERLINES>)grid.DataSource).Count);
                Find<SimpleButton>(voucher, "btnSave").PerformClick();
                PumpUntil(() => !voucher.Visible, "Voucher saves and closes");
            }).Then<RalreMex.Forms.Common.Finance.FastWorker>(payment =>
            {
                // The collection opens in its box with its amount, and takes the new total.
                PumpUntil(() => Find<LookUpEdit>(payment, "lookSafeBank").Text == "Merkez Kasa", "the collection shows its cash box");
                // The collection first shows the stored 60.
                Assert.Equal(60.0, Convert.ToDouble(payment.txtMiktar.EditValue));
                // 20 × 5 = 100 and 3 × 40 = 120 make 220; with 20 % VAT (44) that is 264, typed in
                // as the new amount.
                payment.txtMiktar.EditValue = 264.0;
                Find<SimpleButton>(payment, "btnKaydet").PerformClick();
            }).Answer(DialogResult.Yes).Then<raporTasarim>(print =>
            {
                // The waybill report's data source holds one irsaliyeClass per printed line.
                printed = ((irsaliyeTasarim)print.rapor).objectDataSource1.DataSource as List<irsaliyeClass>;
                print.Close();
            }));
            // Each printed line carries the account's province and district, along with its stock
            // code and quantity.
            Assert.Equal(new[] { ("Edirne", "Keşan", stock.CODE, 20.0), ("Edirne", "Keşan", stock.CODE, 3.0) }, printed.Select(x => (x.rIl, x.rIlce, x.stokKodu, x.miktar)));
            using (var db = new garleniaEntity())
            {
                var lines = db.VOUCHERLINES.Where(x => x.VOUCHERID == saved.ID).OrderBy(x => x.ID).ToList();
                // The nullable fields are coalesced to 0, so a missing value fails the comparison
                // instead of throwing.
                Assert.Equal(new[] { (stock.ID, 20.0, 5.0), (stock.ID, 3.0, 40.0) }, lines.Select(x => (x.MAINSTOKID ?? 0, x.QUANTITY ?? 0, x.PRICE ?? 0)));
                Assert.Equal(264.0, db.VOUCHER.Single(x => x.ID == saved.ID).TAXEXAMOUNT ?? 0, 5);
                // The despatch still has a single cash fiche, now for the new 264.
                Assert.Equal(264.0, db.SAFEFICHIES.Single(x => x.VoucherID == saved.ID).AMOUNT);
                // The account's type-1 debit row is expected to stand at 0 after the 264 despatch
                // and its cash collection of the same amount.
                Assert.Equal(0.0, db.DEBITS.Single(x => x.CARDID == card.ID && x.TYPE == 1).AMOUNT);
            }
        }

        /// <summary>A despatch deleted from its list takes its stock fiche and the fiche's line with it.</summary>
        [Fact]
        public void Despatch_DeletedFromItsList_TakesItsStockFicheWithIt()
        {
            VOUCHER saved;
            FICHES fiche;
            using (var db = new garleniaEntity())
            {
                saved = db.VOUCHER.Add(new VOUCHER { TRCODE = 21, SERI = tag, DOCUMENTNUMBER = "000000008", DATE = DateTime.Today, TIME = TimeSpan.Zero, BRANCHID = 1, CURRENCYID = 1, CURRENCYRATE = 1, RECEIVERID = card.ID, RECEIVERNAME = card.NAME, TAXEXAMOUNT = 60 });
                // The stock fiche (code 12) refers to the despatch through its VOUCHER navigation,
                // so the same save writes its link.
                fiche = db.FICHES.Add(new FICHES { VOUCHER = saved, TRCODE = 12, DATE = DateTime.Today, TIME = TimeSpan.Zero, BRANCHID = 1, RECEIVERID = card.ID });
                fiche.FICHELINES.Add(new FICHELINES { MAINSTOKID = stock.ID, QUANTITY = 10, IO = 1, DATE = DateTime.Today, BRANCHID = 1 });
                db.SaveChanges();
            }
            Run(() =>
            {
                using (var main = new Form { IsMdiContainer = true })
                {
                    main.Show();
                    var list = OpenList(main, 21);
                    Listed<VOUCHER>(list, x => x.ID == saved.ID);
                    // The only window expected is a message, answered Yes.
                    using (new Windows().Answer(DialogResult.Yes))
                        Click(Field<BarButtonItem>(list, "btnDelete"));
                }
            });
            using (var db = new garleniaEntity())
            {
                // The despatch, its fiche and the fiche's lines must all be gone.
                Assert.False(db.VOUCHER.Any(x => x.ID == saved.ID));
                Assert.False(db.FICHES.Any(x => x.ID == fiche.ID));
                Assert.False(db.FICHELINES.Any(x => x.FICHEID == fiche.ID));
            }
        }

        /// <summary>
        /// Every label the screen shows has its word, and its grids' columns show captions, not the
        /// field names they bind.
        /// </summary>
        static void AssertCaptioned(Control screen)
        {
            // Only visible controls are collected, and their children only through a visible
            // parent. Controls that are hidden, or are inside hidden containers, are not checked.
            var shown = Shown(screen).ToList();
            // The offending labels' names are listed, so a failure says which ones are blank.
            Assert.Empty(shown.OfType<LabelControl>().Where(l => l.Text == "").Select(l => l.Name));
            // A visible column fails when its caption is empty or is just its FieldName.
            Assert.Empty(shown.OfType<GridControl>().SelectMany(g => ((GridView)g.MainView).Columns)
                .Where(c => c.Visible && (string.IsNullOrEmpty(c.Caption) || c.Caption == c.FieldName)).Select(c => c.Name));
        }

        static IEnumerable<Control> Shown(Control control) =>
            control.Controls.Cast<Control>().Where(c => c.Visible).SelectMany(c => new[] { c }.Concat(Shown(c)));

        [Fact]
        public void NewInvoice_ProposesTheNextNumberOfItsCode()
        {
            // The stored invoice of series tag, number 41, is the highest of that series, so the
            // new invoice should propose 42.
            SavedInvoice();
            Run(() =>
            {
                using (var main = new Form { IsMdiContainer = true })
                {
                    main.Show();
                    var list = OpenList(main, 31);
                    using (new Windows().Then<Invoice>(invoice =>
                    {
                        PumpUntil(() => Find<GridControl>(invoice, "gridControl1").DataSource is BindingList<INVOICELINES>, "Invoice starts a new invoice");
                        Assert.Equal(tag, Find<TextEdit>(invoice, "txtSeri").Text);
                        // The number stays nine digits, zero-padded: 41 + 1 = "000000042".
                        Assert.Equal("000000042", Find<TextEdit>(invoice, "txtSira").Text);
                        AssertCaptioned(invoice);
                        invoice.Close();
                    }))
                        Click(Field<BarButtonItem>(list, "btnNew"));
                }
            });
        }

        [Fact]
        public void Invoice_EDocumentKind_IsShownAndSaved()
        {
            var saved = SavedInvoice();
            Reopen<INVOICE>(31, x => x.ID == saved.ID, () => new Windows().Then<Invoice>(invoice =>
            {
                PumpUntil(() => Find<GridControl>(invoice, "gridControl1").DataSource is BindingList<INVOICELINES>, "Invoice opens the saved invoice");
                // These captions are what the stored sentType 1 and earsivSentType 1 show as.
                Assert.Equal("E-Arşiv", Find<ComboBoxEdit>(invoice, "comboGonderimTuru").Text);
                Assert.Equal("Matba", Find<ComboBoxEdit>(invoice, "comtoEarsivGonderimTipi").Text);
                // The buyer has an e-mail: the e-archive invoice goes electronic, as a return.
                Find<ComboBoxEdit>(invoice, "comtoEarsivGonderimTipi").SelectedIndex = 0;
                // Index 1 of the invoice type list is chosen, saved below as invoiceType 1.
                Find<ComboBoxEdit>(invoice, "comboFaturaTip").SelectedIndex = 1;
                Find<SimpleButton>(invoice, "btnSave").PerformClick();
                PumpUntil(() => !invoice.Visible, "Invoice saves and closes");
            }).Answer(DialogResult.No));
            using (var db = new garleniaEntity())
            {
                var row = db.INVOICE.Single(x => x.ID == saved.ID);
                // After saving: sentType is still 1, earsivSentType is now 0, the scenario stays
                // 0, and invoiceType is now 1.
                Assert.Equal(new int?[] { 1, 0, 0, 1 }, new[] { row.sentType, row.earsivSentType, row.invoiceScenario, row.invoiceType });
            }
        }

        [Fact]
        public void QuickInvoice_PriceTypedAfterTheQuantity_IsSavedAsAnInvoice()
        {
            // The collection window's number and amount are captured inside the action and checked
            // after the list has shown the saved invoice.
            string paymentNo = null;
            object paymentAmount = null;
            Run(() =>
            {
                using (var main = new Form { IsMdiContainer = true })
                {
                    main.Show();
                    var list = OpenList(main, 31);
                    using (new Windows()
                        .Then<FastWorkerFis>(quick =>
                        {
                            // The quick slip counts as ready once its title is set and it has
                            // filled in its own number.
                            PumpUntil(() => quick.Text == "Hızlı Fatura" && Find<TextEdit>(quick, "txtSira").Text != "", "the quick invoice numbers itself");
                            AssertCaptioned(quick);
                            ChooseAccount(Find<ButtonEdit>(quick, "buttonEdit1"), card);
                            // The warehouse is set before the stock and amounts.
                            quick.lookWareHouse.EditValue = depo.ID;
                            Find<SearchLookUpEdit>(quick, "lookMainStok").EditValue = stock.ID;
                            // The quantity is typed before the price: 4 × 25 = 100, and with 20 %
                            // VAT 120.
                            quick.txtMiktar.Text = "4";
                            quick.txtBirimFiyat.Text = "25";
                            Assert.Equal(100.0, Convert.ToDouble(quick.txtToplam.EditValue), 5);
                            Assert.Equal(120.0, Convert.ToDouble(quick.txtTaxincludedAmount.EditValue), 5);
                            Find<ComboBoxEdit>(quick, "comboPaymentType").SelectedIndex = 0;
                            Find<SimpleButton>(quick, "btnSave").PerformClick();
                            PumpUntil(() => !quick.Visible, "the quick invoice saves and closes");
                        })
                        .Pick(card)
                        .Answer(DialogResult.Yes)
                        // PEŞİN: the cash collection opens with the invoice's number and total.
                        .Then<RalreMex.Forms.Common.Finance.FastWorker>(payment => { paymentNo = payment.txtFisno.Text; paymentAmount = payment.txtMiktar.EditValue; payment.Close(); }))
                        Click(Field<BarButtonItem>(list, "btnFast"));
                    // Only this test's card is the receiver, so the list finds the saved quick
                    // invoice by RECEIVERID.
                    var saved = Listed(list, x => x.RECEIVERID == card.ID);
                    Assert.Equal(100.0, saved.AMOUNT);
                    Assert.Equal(120.0, saved.TAXEXAMOUNT);
                    // The collection's fiche number is the invoice's series followed by its
                    // document number.
                    Assert.Equal(saved.SERI + saved.DOCUMENTNUMBER, paymentNo);
                    Assert.Equal(120.0, Convert.ToDouble(paymentAmount));
                }
            });
            using (var db = new garleniaEntity())
            {
                // Single also confirms that the quick invoice wrote exactly one line for the
                // account.
                var line = db.INVOICELINES.Single(x => x.CARDID == card.ID);
                Assert.Equal(31, line.TRCODE);
                Assert.Equal(4.0, line.QUANTITY);
                Assert.Equal(25.0, line.PRICE);
                Assert.Equal(20.0, line.TAXPER);
            }
        }

        [Fact]
        public void Lines_ArePricedFromTheAccountsAgreementAndDirectPrice()
        {
            using (var db = new garleniaEntity())
            {
                // A direct price of 80 for this card and stock, which applies when no agreement is
                // chosen.
                db.PRICENOAGREEMENT.Add(new PRICENOAGREEMENT { CARDID = card.ID, MainStockID = stock.ID, PRICE = 80 });
                db.SaveChanges();
            }
            // The stock held in memory gets a 20 % tax object, the rate the 216 below works out
            // from.
            stock.TAXES1 = new TAXES { TAXPER = 20 };
            Run(() =>
            {
                // The quick slip opened from the account: its agreement is offered and chosen.
                using (var quick = new FastWorkerFis { crdn = card, trCodeFast = 1, mainStockList = new List<MAINSTOCK> { stock } })
                {
                    quick.radioGroup1.EditValue = 3;
                    quick.Show();
                    // Only the seeded approved agreement of the account is expected to be offered.
                    PumpUntil(() => quick.lookBaglantilar.Properties.DataSource is BindingSource s && s.Count == 1, "the account's agreement is offered");
                    Find<SearchLookUpEdit>(quick, "lookMainStok").EditValue = stock.ID;
                    quick.lookBaglantilar.EditValue = agreement.ID;
                    // The unit price comes from the agreement line, 90, rather than from the
                    // direct 80.
                    Assert.Equal(90.0, Convert.ToDouble(quick.txtBirimFiyat.EditValue));
                    quick.txtMiktar.Text = "2";
                    // 2 × 90 = 180, plus 20 % = 216.
                    Assert.Equal(216.0, Convert.ToDouble(quick.txtTaxincludedAmount.EditValue), 5);
                }
                // A waybill line of the account, without an agreement, takes the direct price.
                using (var voucher = new Voucher { trcode = 21, update = true, crdn = card, main = new VOUCHER { TRCODE = 21, VOUCHERLINES = new List<VOUCHERLINES> { new VOUCHERLINES() } } })
                {
                    // The voucher's stock, tax and currency lookups are filled directly before it
                    // is shown.
                    voucher.mAINSTOCKBindingSource.DataSource = new List<MAINSTOCK> { stock };
                    voucher.tAXESBindingSource.DataSource = SingleSharedComplex.taxs;
                    voucher.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                    voucher.Show();
                    var grid = Find<GridControl>(voucher, "gridControl1");
                    // With update set and a VOUCHER holding one empty line, the grid is bound to
                    // that line.
                    PumpUntil(() => grid.DataSource is BindingList<VOUCHERLINES>, "Voucher loads the waybill");
                    ((GridView)grid.MainView).SetRowCellValue(0, "MAINSTOKID", stock.ID);
                    // With no agreement chosen, choosing the stock brings in the direct price of
                    // 80.
                    Assert.Equal(80.0, ((BindingList<VOUCHERLINES>)grid.DataSource)[0].PRICE);
                }
            });
        }

        /// <summary>
        /// BaglantiEkle shown for a new agreement of the account, then its lines' page, where
        /// "Getir" brings the standard list.
        /// </summary>
        void StandardListInNewAgreement(BaglantiEkle agreementForm)
        {
            agreementForm.Show();
            // A new agreement is recognised by its proposed name, which ends in "Tarihli
            // Bağlantı".
            PumpUntil(() => Find<TextEdit>(agreementForm, "txtBaglantiAdi").Text.EndsWith("Tarihli Bağlantı"), "BaglantiEkle starts a new agreement");
            // The account picker opens from here, so the caller's Windows must have Pick(card)
            // queued.
            ChooseAccount(Find<ButtonEdit>(agreementForm, "buttonEdit1"), card);
            // Kaydet is enabled only after the account's balances are loaded. Going on earlier
            // would race that load.
            PumpUntil(() => Field<SimpleButton>(agreementForm, "btnKaydet").Enabled, "the account's balances are loaded");
            // The stock list is loaded from the repository so that agreement lines can be matched
            // to stocks.
            using (var rp = new garleniaRepository())
                agreementForm.mAINSTOCKBindingSource.DataSource = rp.GetMainStok();
            // Getir is on the lines page, so the tab pane is switched to it first.
            Field<DevExpress.XtraBars.Navigation.TabPane>(agreementForm, "tabPane1").SelectedPage = Field<DevExpress.XtraBars.Navigation.TabNavigationPage>(agreementForm, "tabNavigationPage1");
            Find<SimpleButton>(agreementForm, "btnListeGetir").PerformClick();
        }

        /// <summary>
        /// A standard list of two products at the newest list number, which the agreement screens
        /// read, and the agreement's price of the second; the list is removed again after.
        /// </summary>
        void WithStandardList(Action test)
        {
            List<PRICEMODEL> rows;
            using (var db = new garleniaEntity())
            {
                // The new list number is one above the current maximum, or 1 on an empty table,
                // which makes it the newest list the agreement screens read.
                int sfid = (db.PRICEMODEL.Max(x => x.SFID) ?? 0) + 1;
                // The list rows use the last tax of the static list. The hand-added agreement line
                // is later expected to carry it.
                int tax = SingleSharedComplex.taxs.Last().ID;
                var other = db.PRICEPRODUCTS.Add(new PRICEPRODUCTS { PRODUCT = "Argon " + tag, BRANCHID = 1 });
                // This save gives the second product its ID before the stock refers to it through
                // PRICEGROUP.
                db.SaveChanges();
                db.MAINSTOCK.Add(new MAINSTOCK { CODE = "AR" + tag, PRODUCT = "Argon Tüpü " + tag, PRICEGROUP = other.ID, ACTIVE = 1 });
                // The list prices the seeded product at 100 and the second product at 50.
                rows = new List<PRICEMODEL>
                {
                    new PRICEMODEL { SFID = sfid, PRICEGROUP = 0, PRODUCTNAME = product.ID, PRICE = 100, ACTIVE = 1, TAXID = tax },
                    new PRICEMODEL { SFID = sfid, PRICEGROUP = 0, PRODUCTNAME = other.ID, PRICE = 50, ACTIVE = 1, TAXID = tax }
                };
                db.PRICEMODEL.AddRange(rows);
                // The agreement gets a second line for the second product, at 50 × 10, with no
                // stock set.
                db.PRICEAGREEMENT.Add(new PRICEAGREEMENT { AGREEMENTID = agreement.ID, CARDID = card.ID, PRODUCTID = other.ID, PRICE = 50, Quantity = 10 });
                db.SaveChanges();
            }
            // The finally block removes only the list rows, by the IDs they got on saving, so a
            // failing test still leaves no extra newest list behind.
            try { test(); }
            finally
            {
                using (var db = new garleniaEntity())
                {
                    var ids = rows.Select(x => x.ID).ToList();
                    db.PRICEMODEL.RemoveRange(db.PRICEMODEL.Where(x => ids.Contains(x.ID)));
                    db.SaveChanges();
                }
            }
        }

        [Fact]
        public void NewAgreement_FromTheStandardList_IsSavedWithItsStocks() => WithStandardList(() =>
        {
            int products;
            // The product count is taken first, to show that the agreement adds no products of its
            // own.
            using (var db = new garleniaEntity())
                products = db.PRICEPRODUCTS.Count();
            Run(() =>
            {
                // As the agreement list opens it for a new agreement.
                using (var agreementForm = new BaglantiEkle())
                using (new Windows().Pick(card).Answer(DialogResult.OK))
                {
                    // The Windows queue answers the account picker first, then the OK after
                    // saving.
                    StandardListInNewAgreement(agreementForm);
                    var lines = Field<BindingSource>(agreementForm, "pRICEAGREEMENTBindingSource");
                    // Both list products become agreement lines.
                    PumpUntil(() => lines.DataSource is List<PRICEAGREEMENT> l && l.Count == 2, "the standard list's products become agreement lines");
                    var line = ((List<PRICEAGREEMENT>)lines.DataSource).Single(x => x.PRODUCTID == product.ID);
                    // Toplu Eksi pressed with no factor typed (the box's 0) leaves the prices.
                    Find<SimpleButton>(agreementForm, "btnTopluEksi").PerformClick();
                    // The line takes the list's 100, the stock found through the product, and the
                    // chosen account.
                    Assert.Equal(100.0, line.PRICE);
                    Assert.Equal(stock.ID, line.MAINSTOCKID);
                    Assert.Equal(card.ID, line.CARDID);
                    var view = Field<GridView>(agreementForm, "gridViewPricaAgreement");
                    // The lines are tall enough for the view's row font (14,25 pt), so their values are drawn.
                    var table = view.GridControl.Controls.OfType<DataGridView>().Single();
                    // The row must be taller than the row font's height, otherwise its values are
                    // not drawn.
                    Assert.True(table.Rows[0].Height > view.Appearance.Row.Font.Height);
                    // The other product's line deleted by its Sil button, which shows its caption.
                    Assert.Equal("...", table.Rows[0].Cells["gridColumn1"].FormattedValue);
                    // The row to delete is whichever of the first two is not the seeded product's
                    // line.
                    ClickButton(view.GridControl, Enumerable.Range(0, 2).Single(i => view.GetRow(i) != line), "gridColumn1");
                    // Its stock picked again by hand in a line added in the new row, then its quantity typed.
                    Pick(view.GridControl, 1, "MAINSTOCKID", "Argon Tüpü " + tag);
                    // After the delete, row 1 is the new-item row.
                    Type(view.GridControl, 1, "Quantity", "10");
                    // The agreement's warehouse, delivery, amount and currency, then Kaydet.
                    Field<LookUpEdit>(agreementForm, "lookWareHouse").EditValue = depo.ID;
                    Field<ComboBoxEdit>(agreementForm, "comboDeliveryType").SelectedIndex = 0;
                    // The agreement's amount is typed as 1000, and its currency is ID 1.
                    Field<TextEdit>(agreementForm, "txtPrice").Text = "1000";
                    Field<LookUpEdit>(agreementForm, "lookCurrency").EditValue = 1;
                    Field<SimpleButton>(agreementForm, "btnKaydet").PerformClick();
                    // The save is confirmed by polling the database until the account has two
                    // agreements: the seeded one and the new one.
                    PumpUntil(() => { using (var db = new garleniaEntity()) return db.AGREEMENTS.Count(x => x.CARDID == card.ID) == 2; }, "the agreement is saved");
                }
            });
            using (var db = new garleniaEntity())
            {
                // Include loads the agreement's lines with it, because the context is gone once
                // the asserts start.
                var saved = db.AGREEMENTS.Include("PRICEAGREEMENT").Single(x => x.CARDID == card.ID && x.ID != agreement.ID);
                Assert.Equal(stock.ID, saved.PRICEAGREEMENT.Single(x => x.PRODUCTID == product.ID).MAINSTOCKID);
                // The line added by hand takes the stock's product and the list's tax and price.
                var argon = db.MAINSTOCK.Single(x => x.CODE == "AR" + tag);
                var tax = SingleSharedComplex.taxs.Last();
                var added = saved.PRICEAGREEMENT.Single(x => x.MAINSTOCKID == argon.ID);
                // The hand-added line gets the product of the stock's PRICEGROUP, the list's last
                // tax and its rate, and the list's price of 50.
                Assert.Equal((argon.PRICEGROUP, tax.ID, tax.TAXPER, 50.0), (added.PRODUCTID, added.TAXID, added.TAXPER, added.PRICE));
                // The lines name the list's products; none is added again.
                Assert.Equal(products, db.PRICEPRODUCTS.Count());
            }
        });

        /// <summary>
        /// A 10 % VAT picked for the product in the standard list (as MainPage opens it) is saved
        /// with its rate: a new agreement's line from the list is 110 VAT included, not 120.
        /// </summary>
        [Fact]
        public void NewAgreement_KdvDahilTakesTheStandardListsVatRate() => WithStandardList(() =>
        {
            // A 10 % tax is added and the static list reloaded, so the standard list's tax lookup
            // can offer it.
            var reduced = new TAXES { TAXPER = 10 };
            using (var db = new garleniaEntity())
            {
                db.TAXES.Add(reduced);
                db.SaveChanges();
                SingleSharedComplex.taxs = db.TAXES.ToList();
            }
            Run(() =>
            {
                using (var main = new Form { IsMdiContainer = true })
                using (var agreementForm = new BaglantiEkle())
                using (new Windows().Answer(DialogResult.OK).Pick(card))
                {
                    main.Show();
                    var list = new RalreMex.Forms.Common.Price.StandartListe { MdiParent = main };
                    list.Show();
                    var prices = Rows<PRICEMODEL>(list);
                    var view = (GridView)Find<GridControl>(list, "gridControl1").MainView;
                    // The tax is set on the seeded product's row, found by its index in the list's
                    // rows.
                    view.SetRowCellValue(prices.FindIndex(x => x.PRODUCTNAME == product.ID), "TAXID", reduced.ID);
                    Find<SimpleButton>(list, "btnSave").PerformClick();
                    StandardListInNewAgreement(agreementForm);
                    var lines = Field<GridView>(agreementForm, "gridViewPricaAgreement");
                    // The new agreement shows the list's two products as lines.
                    PumpUntil(() => lines.RowCount == 2, "the standard list's products become agreement lines");
                    int row = Enumerable.Range(0, 2).Single(i => ((PRICEAGREEMENT)lines.GetRow(i)).PRODUCTID == product.ID);
                    // The VAT-included column shows 100 × 1.10 = 110 for the seeded product.
                    Assert.Equal(110.0, Convert.ToDouble(lines.GetRowCellValue(row, Field<DevExpress.XtraGrid.Columns.GridColumn>(agreementForm, "gridColumn2"))), 5);
                }
            });
        });

        [Fact]
        public void AgreementPrices_SavingAChangedPrice_KeepsTheAgreementsLines() => WithStandardList(() =>
        {
            Run(() =>
            {
                // As the agreement price list opens it for new prices.
                using (var prices = new BaglantiliFiyatEkle())
                {
                    // The cards and currencies are bound by hand before the screen is shown.
                    using (var rp = new garleniaRepository())
                        prices.cARDSBindingSource.DataSource = rp.GetCards();
                    prices.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                    prices.Show();
                    Application.DoEvents();
                    // Account, currency and agreement are chosen in that order, and the grid then
                    // shows the agreement's prices against the list.
                    prices.lookCards.EditValue = card.ID;
                    Field<LookUpEdit>(prices, "lookCurrency").EditValue = 1;
                    prices.lookBaglantilar.EditValue = agreement.ID;
                    var grid = Find<GridControl>(prices, "grid_ayarlar");
                    // The grid is bound to a DataTable with one row per list product; its id
                    // column holds the product ID.
                    var rows = (DataTable)grid.DataSource;
                    // The agreement's 90 against the list's 100 shows as -10; the user makes it -20.
                    int row = rows.Rows.IndexOf(rows.Select("id = '" + product.ID + "'")[0]);
                    // The agreement's 90 minus the list's 100 shows as −10. After typing −20, the
                    // saved price is 100 − 20 = 80.
                    Assert.Equal(-10.0, Convert.ToDouble(rows.Rows[row]["ozelFiyat"]));
                    ((GridView)grid.MainView).SetRowCellValue(row, "ozelFiyat", "-20");
                    Find<SimpleButton>(prices, "btnKaydet").PerformClick();
                    // Saving is done when the screen's DialogResult turns OK.
                    PumpUntil(() => prices.DialogResult == DialogResult.OK, "the prices are saved");
                }
            });
            using (var db = new garleniaEntity())
            {
                // The changed line keeps its stock, quantity and VAT; the unchanged one stays.
                var lines = db.PRICEAGREEMENT.Where(x => x.AGREEMENTID == agreement.ID).ToList();
                // There are still two lines: the seeded product's, and the second product's from
                // WithStandardList.
                Assert.Equal(2, lines.Count);
                var changed = lines.Single(x => x.PRODUCTID == product.ID);
                Assert.Equal(80.0, changed.PRICE);
                // Only the price changed; quantity 100, the stock and 20 % VAT are the seeded
                // values.
                Assert.Equal(100.0, changed.Quantity);
                Assert.Equal(stock.ID, changed.MAINSTOCKID);
                Assert.Equal(20.0, changed.TAXPER);
                // The second product's line keeps its 50.
                Assert.Equal(50.0, lines.Single(x => x.PRODUCTID != product.ID).PRICE);
            }
        });
    }
}
