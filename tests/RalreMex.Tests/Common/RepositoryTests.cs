/*
 * Writes cards, stock cards, invoices, cash receipts and card fiches through garleniaRepository
 * and reads them back with new repository instances. Every code comes from a GUID so that tests
 * sharing the database do not collide. The tests fix the rules the repository keeps: unique card
 * codes, trimmed names, opening stock posted on a fiche, no second invoice with the same number
 * for a card, a receipt that marks its invoice paid, and a running balance in the card statement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using Xunit;

namespace RalreMex.Tests.Common
{
    /// <summary>
    /// The local EF repository behind the garleniaRepository facade, as the screens call it
    /// (no API user), on data each test writes to the SQLite database.
    /// </summary>
    [Collection("Database")]
    public class RepositoryTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so this resets the shared static user and
        /// configuration before every test.
        /// </summary>
        public RepositoryTests()
        {
            SingleSharedPrimal.ISAPIUSER = false;
            SingleSharedComplex.usrr = new USERS { USERNAME = "ayse" };
            SingleSharedComplex.config = new SYSTEMCONFIG();
        }

        /// <summary>
        /// Gives the prefix plus the first ten hex digits of a GUID, for example "120.DT" followed
        /// by ten characters, sixteen in all.
        /// </summary>
        private static string NewCode(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 10);

        private static CARDS NewCustomer(garleniaRepository repo, string name)
        {
            return repo.InsertCARDS(new CARDS { CODE = NewCode("120.DT"), NAME = name, MUSTERI = true, ACTIVE = 1 });
        }

        [Fact]
        public void Card_CodeIsUnique_ListedUnderItsType_AndRenamedTrimmed()
        {
            string code = NewCode("120.DT");
            int id;
            using (var repo = new garleniaRepository())
            {
                var card = repo.InsertCARDS(new CARDS { CODE = code, NAME = "Deniz Ticaret", MUSTERI = true, ACTIVE = 1 });
                Assert.NotNull(card);
                id = card.ID;
                // A duplicate code makes InsertCARDS return null rather than throw.
                Assert.Null(repo.InsertCARDS(new CARDS { CODE = code, NAME = "Başka Firma", TEDARIKCI = true, ACTIVE = 1 }));
            }
            using (var repo = new garleniaRepository())
            {
                // The first argument selects the card type: this customer card appears under 0 and
                // not under 3.
                Assert.Contains(repo.GetCards(0, 1, null), c => c.CODE == code);
                Assert.DoesNotContain(repo.GetCards(3, 1, null), c => c.CODE == code);

                var card = repo.GetCard(id);
                card.NAME = "  Deniz Ticaret A.Ş.  ";
                // The padded name is trimmed when saved, which the fresh repository below
                // confirms.
                repo.updateCARDS(card);
            }
            using (var repo = new garleniaRepository())
                Assert.Equal("Deniz Ticaret A.Ş.", repo.GetCard(id).NAME);
        }

        [Fact]
        public void StockCard_OpeningQuantity_IsPostedOnAnOpeningStockFiche()
        {
            int id;
            using (var repo = new garleniaRepository())
            {
                // The opening QUANTITY of 8 does not stay on the stock card; it is posted as a
                // fiche line worth 8 × 12.5 = 100.
                var stock = repo.InsertMAINSTOCKC(new MAINSTOCK { CODE = NewCode("UN-"), PRODUCT = "Un 50 kg", QUANTITY = 8, INPrice = 12.5, ACTIVE = 1 });
                id = stock.ID;
            }
            using (var repo = new garleniaRepository())
            {
                Assert.Equal(0, repo.GetMainStok(new List<int?> { id }).Single().QUANTITY);

                // The date range runs from today to tomorrow, so it covers the opening fiche
                // written a moment ago.
                var fiches = repo.GetFICHES(12, DateTime.Today, DateTime.Today.AddDays(1), -1, null, null);
                var line = fiches.SelectMany(f => f.FICHELINES).Single(l => l.MAINSTOKID == id);
                Assert.Equal(8, line.QUANTITY);
                Assert.Equal(100, line.LINEEXTENSIONAMOUNT);
                Assert.Equal("Stok Üzerinden Açılış", fiches.Single(f => f.ID == line.FICHEID).EXPLANATION);
            }
        }

        [Fact]
        public void Invoice_SameSeriesAndNumberForTheSameCard_IsRefused_AndListedForTheCard()
        {
            using (var repo = new garleniaRepository())
            {
                var card = NewCustomer(repo, "Ege Gıda");
                // A factory builds a new invoice object for each insert, so the second insert does
                // not reuse the first object.
                Func<INVOICE> invoice = () => new INVOICE
                {
                    SERI = "SAT", DOCUMENTNUMBER = "SAT2024000000001", RECEIVERID = card.ID, TRCODE = 31,
                    DATE = DateTime.Today, TIME = new TimeSpan(9, 0, 0), CURRENCYID = 1, TAXEXAMOUNT = 1180,
                    INVOICELINES = new List<INVOICELINES> { new INVOICELINES { QUANTITY = 10, PRICE = 100, LINEEXTENSIONAMOUNT = 1000 } }
                };
                Assert.NotNull(repo.InsertINVOICE(invoice()));
                // The same SERI and DOCUMENTNUMBER for the same card makes InsertINVOICE return
                // null.
                Assert.Null(repo.InsertINVOICE(invoice()));

                var listed = repo.GetINVOICE(DateTime.Today, DateTime.Today, card.ID);
                Assert.Equal(1180, Assert.Single(listed).TAXEXAMOUNT);
                Assert.Equal(1000, Assert.Single(listed[0].INVOICELINES).LINEEXTENSIONAMOUNT);
            }
        }

        [Fact]
        public void CashReceipt_MarksTheInvoicePaid_AndTheStatementRunsTheBalance()
        {
            DateTime today = DateTime.Today;
            int cardId, invoiceId;
            using (var repo = new garleniaRepository())
            {
                // The invoice and the other records use CURRENCYID 1, so that currency is created
                // if it is missing.
                if (!repo.GetCURRENCIES().Any(c => c.ID == 1))
                    repo.InsertCURRENCIES(new CURRENCIES { CURRENCYNAME = "TL" });
                var card = NewCustomer(repo, "Marmara Yapı");
                cardId = card.ID;
                invoiceId = repo.InsertINVOICE(new INVOICE
                {
                    SERI = "SAT", DOCUMENTNUMBER = NewCode("SAT"), RECEIVERID = cardId, TRCODE = 31, STATUS = 0, PAYMENTTYPE = -1,
                    DATE = today, TIME = new TimeSpan(9, 0, 0), CURRENCYID = 1, CURRENCYRATE = 1, TAXEXAMOUNT = 1000, EXPLANATION = "Satış"
                }).ID;
                // A cash receipt linked through InvoiceID and equal to the invoice's 1000 is what
                // moves the invoice to cash-paid and approved.
                repo.InsertSAFEFICHIES(new SAFEFICHIES
                {
                    TRCODE = 61, IO = 0, DATE = today, TIME = new TimeSpan(10, 0, 0), AMOUNT = 1000, CURRENCYID = 1, InvoiceID = invoiceId,
                    SAFELINES = new List<SAFELINES> { new SAFELINES { CARDID = cardId, IO = 0, TRCODE = 61, DATE = today, TIME = new TimeSpan(10, 0, 0), AMOUNT = 1000, CURRENCYID = 1, CURRENCYRATE = 1, CURRENCYPRICE = 1000 } }
                });
                repo.InsertCARDFICHES(new CARDFICHES
                {
                    TRCODE = 44, DATE = today, TIME = new TimeSpan(11, 0, 0), DEBITTYPE = 1,
                    CARDFICHELINES = new List<CARDFICHELINES> { new CARDFICHELINES { CARDID = cardId, IO = 1, DTYPE = 1, DEBITID = 1, TRCODE = 44, DATE = today, TIME = new TimeSpan(11, 0, 0), AMOUNT = 250, CurrencyPrice = 250, CurrencyRate = 1, EX1 = "Masraf" } }
                });
            }
            using (var repo = new garleniaRepository())
            {
                var invoice = repo.GetINVOICE(today, today, cardId).Single(i => i.ID == invoiceId);
                Assert.Equal((int)InvController.ODEMETIPI.PEŞİN, invoice.PAYMENTTYPE);
                Assert.Equal((int)InvController.FATURADURUM.ONAYLI, invoice.STATUS);

                // The statement starts one day early, so its first row is the carried-over "Devir"
                // balance. The rows after it run 1000 after the invoice, 0 after the receipt and
                // 250 after the expense.
                var rows = repo.GetCari_Hareket_Rapor_Class(cardId, today.AddDays(-1), today, false, false);
                Assert.Equal("Devir", rows[0].FisTuru);
                Assert.Equal(new double?[] { 1000, 0, 250 }, rows.Skip(1).Select(r => r.Bakiye).ToArray());
                Assert.Equal(250, rows[3].Borc);
                // The description is the line's EX1 followed by "Borçlu".
                Assert.Equal("Masraf Borçlu", rows[3].Aciklama);
            }
        }
    }
}
