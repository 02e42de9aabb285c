/*
 * Opens the account, stock, slip, price and VAT screens as MDI children and checks the rows their
 * grids list or the edits they save. Session writes one set of linked records under the card code
 * C015 only when that card is missing, so every test can call it and later tests reuse the same
 * rows; it then refills the static session the screens read. Open, FromYesterday and Edit wrap a
 * user's steps: show the screen, move its date back and press Yenile, or change cells and press
 * Kaydet. Each test then asserts on the listed rows or reads the database back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Common.CurrentAccount;
using RalreMex.Forms.Common.Muhasebe;
using RalreMex.Forms.Common.Price;
using RalreMex.Forms.Common.Price.Baglanti;
using RalreMex.Forms.Common.Receipt;
using RalreMex.Forms.Common.Reports;
using RalreMex.Forms.Common.Stock;
using RalreMex.Forms.Definitions;
using RalreMex.Forms.Price.Baglanti;
using Xunit;
using static RalreMex.Tests.Forms.Orders.SignedInJobs;
using static RalreMex.Tests.Reports.ScreenRunner;
using DebitLine = RalreMex.Data.Model.Model.DebitLines;

namespace RalreMex.Tests.Screens
{
    /// <summary>
    /// The account, stock, slip, price and VAT screens of MainPage's menus, opened as
    /// MainPage opens them.
    /// </summary>
    [Collection("Database")]
    public class AccountsStockPricesTests
    {
        /// <summary>
        /// The card code whose presence marks that the shared seed has already been written.
        /// </summary>
        const string Code = "C015";
        /// <summary>
        /// Fixed when the type is first used; the seeded payment and invoice carry it, and
        /// FromYesterday moves the screens' start date to it.
        /// </summary>
        static readonly DateTime Yesterday = DateTime.Today.AddDays(-1);

        static CARDS Session()
        {
            SingleSharedPrimal.ISAPIUSER = false;
            SingleSharedPrimal.subeID = 1;
            DateTime today = DateTime.Today;
            CARDS card;
            using (var db = new garleniaEntity())
            {
                // Saved at once so a currency exists before the seed below refers to currency id
                // 1.
                if (!db.CURRENCIES.Any()) { db.CURRENCIES.Add(new CURRENCIES { CURRENCYNAME = "TL" }); db.SaveChanges(); }
                card = db.CARDS.FirstOrDefault(x => x.CODE == Code);
                // Seeding runs only when the card is missing, so the rows are written once per
                // database and every test finds the same ones.
                if (card == null)
                {
                    card = db.CARDS.Add(new CARDS { CODE = Code, NAME = "Marmara Gaz", ACTIVE = 1, SUBEID = 1 });
                    var kind = db.MAINSTOCK_KIND.Add(new MAINSTOCK_KIND { KIND = "Endüstriyel Gaz", BRANCHID = 1 });
                    var stock = db.MAINSTOCK.Add(new MAINSTOCK { CODE = "S015", PRODUCT = "Oksijen Tüpü", MAINSTOCK_KIND = kind, ACTIVE = 1 });
                    db.MAINSTOCK_SPEC.Add(new MAINSTOCK_SPEC { SPEC = "10 LT", MAINSTOCK_KIND = kind });
                    var product = db.PRICEPRODUCTS.Add(new PRICEPRODUCTS { PRODUCT = "Oksijen 10 LT", BRANCHID = 1 });
                    // This first save gives the card, stock and product their IDs, which the rows
                    // after it need.
                    db.SaveChanges();
                    // Yesterday's cash payment of 400 to the account: its TL balance.
                    db.SAFELINES.Add(new SAFELINES { CARDID = card.ID, IO = 1, TRCODE = 61, AMOUNT = 400, CURRENCYID = 1, DATE = Yesterday });
                    db.CARDFICHES.Add(new CARDFICHES { TRCODE = 40, DATE = today, DOCUMENTNO = "CF-015", BRANCHID = 1 });
                    db.DebitLines.Add(new DebitLine { Date = today, BranchID = 1, CardID = card.ID, MainstockInID = stock.ID, InAmount = 3, Ex1 = "DL-015" });
                    db.PRICEMODEL.Add(new PRICEMODEL { SFID = 1, PRICEGROUP = 0, PRODUCTNAME = product.ID, PRICE = 100, ACTIVE = 1 });
                    var agreement = db.AGREEMENTS.Add(new AGREEMENTS { AGREEMENTTYPE = 0, CARDID = card.ID, BRANCHID = 1, EXPLANATION = "AG-015", STATUS = 1, DATE = today });
                    // The agreement price of 90 is linked through the new agreement entity, which
                    // the same SaveChanges stores.
                    db.PRICEAGREEMENT.Add(new PRICEAGREEMENT { AGREEMENTS = agreement, CARDID = card.ID, PRODUCTID = product.ID, PRICE = 90 });
                    db.PRICENOAGREEMENT.Add(new PRICENOAGREEMENT { CARDID = card.ID, PRODUCTID = product.ID, PRICE = 95, EX1 = "PN-015" });
                    // Two account prices: 95 on a price product and 80 on a main stock; the price
                    // screens are expected to list them apart.
                    db.PRICENOAGREEMENT.Add(new PRICENOAGREEMENT { CARDID = card.ID, MainStockID = stock.ID, PRICE = 80 });
                    db.PRICEDISCOUNT.Add(new PRICEDISCOUNT { DISCOUNTNAME = "Bayi 015", DIS1 = 5 });
                    db.BARCODESTOCK.Add(new BARCODESTOCK { SERINO = "BS-015", MAINSTOCK = stock.ID, QUANTITY = 1 });
                    db.FICHES.Add(new FICHES { TRCODE = 12, DATE = today, BRANCHID = 1, DOCUMENTNUMBER = "F-015" });
                    // Yesterday's purchase invoice of 6000: an account over the BA limit, and 1000
                    // deductible VAT (not today's, whose lines the general movement report reads).
                    var invoice = db.INVOICE.Add(new INVOICE { TRCODE = 30, DATE = Yesterday, IMPORTANCE = 0, AMOUNT = 6000, RECEIVERID = card.ID, DOCUMENTNUMBER = "ALF-015" });
                    // 5000 taxable plus 1000 VAT at 20% gives the invoice's 6000.
                    db.INVOICELINES.Add(new INVOICELINES { INVOICE = invoice, DATE = Yesterday, IO = 0, TAXPER = 20, TAXAMOUNT = 1000, TAXABLEAMOUNT = 5000, CURRENCYID = 1, BRANCHID = 1 });
                    db.SaveChanges();
                }
                SingleSharedComplex.currency = db.CURRENCIES.ToList();
            }
            SingleSharedComplex.config = new SYSTEMCONFIG();
            SingleSharedComplex.usrr = new USERS { ID = 1, USERNAME = "test", USERTYPE = 1, BRANCHID = 1 };
            SingleSharedComplex.units = new List<UNITS>();
            SingleSharedComplex.taxs = new List<TAXES>();
            SingleSharedComplex.warehouses = new List<WAREHOUSES>();
            // Only code 40 is named, the code of the seeded card fiche.
            SingleSharedComplex.trcodes = new List<TRCODES> { new TRCODES { TRCODE = 40, EX1 = "Açılış Virmanı" } };
            return card;
        }

        /// <summary>Shows the screen as an MDI child of the main window, as MainPage's handlers do, and returns the rows its grid shows.</summary>
        static List<T> Open<T>(Form main, Form screen, string grid = "gridControl1")
        {
            screen.MdiParent = main;
            screen.Show();
            // The rows come from Rows, so the caller gets what the grid shows once the screen is
            // up.
            return Rows<T>(screen, grid);
        }

        /// <summary>Lists the screen's rows again from yesterday on, as its date field and Yenile do.</summary>
        static List<T> FromYesterday<T>(Form screen)
        {
            // The seeded invoice and payment are dated yesterday, so the start date is moved back
            // to take them in before Yenile lists again.
            Find<DateEdit>(screen, "date1").EditValue = Yesterday;
            Find<SimpleButton>(screen, "btnYenile").PerformClick();
            return Rows<T>(screen);
        }

        [Fact]
        public void AccountStockPriceScreens_OpenFromTheMenuAndListTheirRows()
        {
            var card = Session();
            Run(() =>
            {
                using (var main = new Form { IsMdiContainer = true })
                {
                    main.Show();
                    Assert.Contains(Open<CARDS>(main, new cariler()), x => x.CODE == Code);
                    Assert.Contains(Open<CARDFICHES>(main, new CariHareketFisleri()), x => x.DOCUMENTNO == "CF-015");
                    // The balance report shows yesterday's payment of 400 as the card's amount.
                    Assert.Contains(Open<DEBIT_TL>(main, new CariBakiyelerRaporu()), x => x.CODE == Code && x.AMOUNT == 400);
                    Assert.Contains(Open<DebitLine>(main, new RalreMex.DebitLines()), x => x.Ex1 == "DL-015");
                    Assert.Contains(Open<MAINSTOCK>(main, new StokKartlari()), x => x.CODE == "S015");
                    Assert.Contains(Open<BARCODESTOCK>(main, new BarkodluStoklar()), x => x.SERINO == "BS-015" && x.MAINSTOCK1.CODE == "S015");
                    // The opening slips, as the menu opens them with their trcode.
                    Assert.Contains(Open<FICHES>(main, new Fiches { trcode = 12 }), x => x.DOCUMENTNUMBER == "F-015");
                    // The slip seeded with TRCODE 12 must show only on the screen opened with
                    // trcode 12, not with 13.
                    Assert.DoesNotContain(Open<FICHES>(main, new Fiches { trcode = 13 }), x => x.DOCUMENTNUMBER == "F-015");
                    var records = new AnaStokKayitlar();
                    Assert.Contains(Open<MAINSTOCK_KIND>(main, records, "gridControlKind"), x => x.KIND == "Endüstriyel Gaz");
                    Assert.Contains(Rows<MAINSTOCK_SPEC>(records, "gridControlSpec"), x => x.SPEC == "10 LT");
                    // The saved kind made Çıkış in its Giriş / Çıkış cell and saved: the screen opened again shows it.
                    var kinds = Find<GridControl>(records, "gridControlKind");
                    // Picking Çıkış in the IO cell stores 1, which both the reopened screen and
                    // the database read are checked for.
                    Pick(kinds, RowOf<MAINSTOCK_KIND>((GridView)kinds.MainView, x => x.KIND == "Endüstriyel Gaz"), "IO", "Çıkış");
                    // The message list is discarded: this save is checked by reading the kind back
                    // instead.
                    using (Answer(new List<string>())) Find<SimpleButton>(records, "btnSave").PerformClick();
                    records.Close();
                    Assert.Contains(Open<MAINSTOCK_KIND>(main, new AnaStokKayitlar(), "gridControlKind"), x => x.KIND == "Endüstriyel Gaz" && x.IO == 1);
                    using (var db = new garleniaEntity()) Assert.Equal(1, db.MAINSTOCK_KIND.Single(x => x.KIND == "Endüstriyel Gaz").IO);
                    // Two kinds typed in the new row and a spec beside them: the spec's Stok Türü offers the saved
                    // kinds only, so the spec is saved first without one, then given Tesisat and read back under it.
                    records = new AnaStokKayitlar();
                    // The row count is the index just past the last saved kind, where the typed
                    // kinds go.
                    int newKind = Open<MAINSTOCK_KIND>(main, records, "gridControlKind").Count;
                    kinds = Find<GridControl>(records, "gridControlKind");
                    var specs = Find<GridControl>(records, "gridControlSpec");
                    Type(kinds, newKind, "KIND", "Elektrik");
                    // Both kinds go into new rows one after the other, so before the save neither
                    // exists in the database.
                    Type(kinds, newKind + 1, "KIND", "Tesisat");
                    int newSpec = Rows<MAINSTOCK_SPEC>(specs).Count;
                    Type(specs, newSpec, "SPEC", "PPR Boru");
                    Assert.Throws<ArgumentOutOfRangeException>(() => Pick(specs, newSpec, "KINDID", "Tesisat"));
                    var messages = new List<string>();
                    using (Answer(messages)) Find<SimpleButton>(records, "btnSave").PerformClick();
                    // After the first save Tesisat exists, and the spec, found again by its text,
                    // can be given that kind.
                    Pick(specs, RowOf<MAINSTOCK_SPEC>((GridView)specs.MainView, x => x.SPEC == "PPR Boru"), "KINDID", "Tesisat");
                    using (Answer(messages)) Find<SimpleButton>(records, "btnSave").PerformClick();
                    records.Close();
                    // One Kaydedildi per save; any other message would make the list differ.
                    Assert.Equal(new[] { "Kaydedildi", "Kaydedildi" }, messages);
                    Assert.Contains(Open<MAINSTOCK_SPEC>(main, new AnaStokKayitlar(), "gridControlSpec"), x => x.SPEC == "PPR Boru" && x.MAINSTOCK_KIND.KIND == "Tesisat");
                    Assert.Contains(Open<PRICEMODEL>(main, new StandartListe()), x => x.PRICE == 100);
                    Assert.Contains(Open<AGREEMENTS>(main, new Baglantilar()), x => x.EXPLANATION == "AG-015" && x.CARDS.CODE == Code);
                    Assert.Contains(Open<PRICEAGREEMENT>(main, new BaglantiliFiyatlar()), x => x.CARDID == card.ID && x.PRICE == 90);
                    // Prices on price products here, prices on main stocks in the direct prices.
                    var withoutAgreement = Open<PRICENOAGREEMENT>(main, new BaglantisizFiyatlar());
                    Assert.Contains(withoutAgreement, x => x.EX1 == "PN-015");
                    // BaglantisizFiyatlar lists only product prices; the main-stock price of 80
                    // appears in DirekFiyatlar once the card is chosen.
                    Assert.DoesNotContain(withoutAgreement, x => x.MainStockID != null);
                    var direct = new DirekFiyatlar { MdiParent = main };
                    direct.Show();
                    Application.DoEvents();
                    // Choosing the card in the lookup is what loads the direct prices.
                    Find<LookUpEdit>(direct, "lookCards").EditValue = card.ID;
                    Assert.Contains(Rows<PRICENOAGREEMENT>(direct), x => x.MainStockID != null && x.CARDID == card.ID);
                    Assert.Contains(Open<PRICEDISCOUNT>(main, new IndrimTanimlari()), x => x.DISCOUNTNAME == "Bayi 015");
                    var kdv = new KDVBeyan();
                    // The rows first listed are not checked; the typed read comes after the date
                    // is moved back.
                    Open<object>(main, kdv);
                    // The 1000 VAT of the seeded purchase shows as a negative tax amount; <= lets
                    // other purchase VAT in the same span lower it further.
                    Assert.Contains(FromYesterday<RalreMex.Data.Model.Model.CustomClass.KDVBeyan>(kdv), x => x.KDVPER == 20 && x.TAXAMOUNT <= -1000);
                    var ba = new BABS { trcode = 30 };
                    Open<object>(main, ba);
                    // trcode 30 matches the seeded invoice's TRCODE, so its 6000 invoice appears
                    // for the card.
                    Assert.Contains(FromYesterday<RalreMex.Data.Model.Model.CustomClass.BABS_DETAY>(ba), x => x.CariKod == Code && x.FaturaTutar == 6000);
                    var bs = new BABS { trcode = 31 };
                    Open<object>(main, bs);
                    // The same invoice must not be listed when the screen is opened with trcode
                    // 31.
                    Assert.DoesNotContain(FromYesterday<RalreMex.Data.Model.Model.CustomClass.BABS_DETAY>(bs), x => x.CariKod == Code);
                }
            });
        }

        /// <summary>Edits a saved row's cell in the screen's grid, as a user does, and clicks Kaydet.</summary>
        static void Edit<T>(Form screen, Func<T, bool> row, params object[] fieldsAndValues)
        {
            // Rows is called before the view is searched; its list is unused.
            Rows<T>(screen);
            var view = (GridView)Find<GridControl>(screen, "gridControl1").MainView;
            // Arguments come in pairs of field name and value; RowOf is asked again for each pair,
            // so the row is found even if an earlier set moved it.
            for (int i = 0; i < fieldsAndValues.Length; i += 2)
                view.SetRowCellValue(RowOf(view, row), (string)fieldsAndValues[i], fieldsAndValues[i + 1]);
            Find<SimpleButton>(screen, "btnSave").PerformClick();
        }

        /// <summary>
        /// A saved row edited in each price screen, opened as MainPage opens it (the discount
        /// definitions as a dialog), keeps its edit once saved (the account price its price and VAT).
        /// </summary>
        [Fact]
        public void PriceScreens_AnEditedSavedRowIsSaved()
        {
            var card = Session();
            PRICEMODEL model;
            PRICENOAGREEMENT price;
            PRICEDISCOUNT discount;
            TAXES reduced;
            using (var db = new garleniaEntity())
            {
                var product = db.PRICEPRODUCTS.First(x => x.PRODUCT == "Oksijen 10 LT");
                // A second standard price of 34 for the seeded product, which the test edits to
                // 36.
                model = db.PRICEMODEL.Add(new PRICEMODEL { SFID = 2, PRICEGROUP = 0, PRODUCTNAME = product.ID, PRICE = 34, ACTIVE = 1 });
                // A row of 20% VAT, to be saved at 10%.
                var full = db.TAXES.Add(new TAXES { TAXPER = 20 });
                reduced = db.TAXES.Add(new TAXES { TAXPER = 10 });
                // The taxes are saved first because the account price row needs full.ID.
                db.SaveChanges();
                price = db.PRICENOAGREEMENT.Add(new PRICENOAGREEMENT { CARDID = card.ID, PRODUCTID = product.ID, PRICE = 60, TAXID = full.ID });
                discount = db.PRICEDISCOUNT.Add(new PRICEDISCOUNT { DISCOUNTNAME = "Toptan", DIS1 = 5 });
                db.SaveChanges();
            }
            var messages = new List<string>();
            Run(() =>
            {
                bool edited = false;
                using (var main = new Form { IsMdiContainer = true })
                using (Answer(messages, f =>
                {
                    // edited makes the dialog be handled once; BeginInvoke runs the edit after the
                    // dialog's own message loop has started, and closing it lets ShowDialog
                    // return.
                    if (f is IndrimTanimlari dialog && !edited && (edited = true))
                        dialog.BeginInvoke(new Action(() => { Edit<PRICEDISCOUNT>(dialog, x => x.ID == discount.ID, "DIS1", 7.5); dialog.Close(); }));
                }))
                {
                    main.Show();
                    var list = new StandartListe { MdiParent = main };
                    list.Show();
                    // Each screen is saved in turn, so three Kaydedildi messages are expected, one
                    // per screen.
                    Edit<PRICEMODEL>(list, x => x.ID == model.ID, "PRICE", 36.0);
                    var prices = new BaglantisizFiyatlar { MdiParent = main };
                    prices.Show();
                    // Price and tax change together: 60 to 65, and the 20% row to the 10% one.
                    Edit<PRICENOAGREEMENT>(prices, x => x.ID == price.ID, "PRICE", 65.0, "TAXID", reduced.ID);
                    // The discount definitions open as a dialog; the callback above edits and
                    // closes it.
                    new IndrimTanimlari().ShowDialog();
                }
            });
            Assert.Equal(new[] { "Kaydedildi", "Kaydedildi", "Kaydedildi" }, messages);
            using (var db = new garleniaEntity())
            {
                // Each stored value must match its edit: 36, 65, the 10% tax and 7.5.
                Assert.Equal(36, db.PRICEMODEL.Find(model.ID).PRICE);
                Assert.Equal(65, db.PRICENOAGREEMENT.Find(price.ID).PRICE);
                Assert.Equal(reduced.ID, db.PRICENOAGREEMENT.Find(price.ID).TAXID);
                Assert.Equal(7.5, db.PRICEDISCOUNT.Find(discount.ID).DIS1);
            }
        }

        [Fact]
        public void DirekFiyatlar_SavesTheGridAsTheAccountsWholeSetOfMainStockPrices()
        {
            var card = Session();
            int stockID;
            using (var rp = new garleniaRepository())
                stockID = rp.GetMainStok().Single(x => x.CODE == "S015").ID;
            Run(() =>
            {
                using (var screen = new DirekFiyatlar())
                {
                    screen.Show();
                    Application.DoEvents();
                    Find<LookUpEdit>(screen, "lookCards").EditValue = card.ID;
                    // The grid's BindingList holds the data the save writes, so adding and
                    // removing here acts as editing the grid.
                    var prices = (BindingList<PRICENOAGREEMENT>)Find<GridControl>(screen, "gridControl1").DataSource;
                    // 75 is entered and the stored price of 80 removed.
                    var price = prices.AddNew();
                    price.MainStockID = stockID;
                    price.PRICE = 75;
                    // Removing the seeded price of 80 means the save has to delete it, not only
                    // add 75.
                    prices.Remove(prices.Single(x => x.PRICE == 80));
                    using (var closer = new Timer { Interval = 100 })
                    {
                        // Every 100 ms any window other than the screen is closed, so a window the
                        // save opens cannot hold up the click.
                        closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f != screen).ToList().ForEach(f => f.Close());
                        closer.Start();
                        Find<SimpleButton>(screen, "btnSave").PerformClick();
                    }
                }
            });
            using (var rp = new garleniaRepository())
            {
                var saved = rp.GetCardPRICENOAGREEMENT_MAINSTOCK(card.ID);
                // Only one main-stock price may remain for the card: the new 75, with the 80 gone.
                var direct = Assert.Single(saved, x => x.MainStockID != null);
                Assert.Equal(75, direct.PRICE);
                Assert.Equal(card.ID, direct.CARDID);
                // The account's price on a price product is not one of them and stays.
                Assert.Contains(saved, x => x.EX1 == "PN-015");
            }
        }
    }
}
