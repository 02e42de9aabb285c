/*
 * Builds GO3 import XML with Maker from bank lines, cash lines, invoices and despatch vouchers,
 * then parses the result with XElement and checks the element values the importer reads. Each
 * Maker method takes a list and returns XML text with one element per record. The tests fix how
 * dates, times, sides, unit codes, prices and note lengths come out. A round trip through XmlTools
 * checks that serialization and deserialization agree. LocalHistoryTests stores the removed-lines
 * history and the marketplace stock matches as Extras rows in the shared database and reads them
 * back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using RalreMex.Common;
using RalreMex.Common.Data.Local;
using RalreMex.Common.Shared;
using RalreMex.Common.Data.EXTERNALAPP;
using RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass;
using RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass.Virman;
using RalreMex.Data.Local;
using RalreMex.Data.Model.CustomModels;
using RalreMex.Data.Model.Model;
using Xunit;

namespace RalreMex.Tests.Common
{
    /// <summary>The GO3 XML export of bank transfers, cash lines and invoices (Maker, XmlTools).</summary>
    public class IntegrationTests
    {
        /// <summary>
        /// A fixed day, so the expected "05.03.2024" date text stays stable.
        /// </summary>
        static readonly DateTime Day = new DateTime(2024, 3, 5);

        [Fact]
        public void BankTransfer_BecomesABalancedTwoLineVoucher()
        {
            var line = new BANKLINES
            {
                DATE = Day, TIME = new TimeSpan(14, 5, 30), EX1 = "Kira", VIRMANNO = "120.01", AMOUNT = 250.5,
                BANKACCOUNTS = new BANKACCOUNTS { CODE = "102.01" }
            };

            var xml = Maker.VirmanMaker(new List<BANKLINES> { line });

            // The output has no XML declaration, which is why XElement.Parse can read it directly
            // here.
            Assert.DoesNotContain("<?xml", xml);
            var voucher = XElement.Parse(xml).Elements("ARP_VOUCHER").Single();
            // The date is written day-first with dots, as dd.MM.yyyy.
            Assert.Equal("05.03.2024", (string)voucher.Element("DATE"));
            // Time is packed as hours × 2^24 + minutes × 2^16 + seconds × 2^8: for 14:05:30 that
            // is 234881024 + 327680 + 7680 = 235216384.
            Assert.Equal((14 * 16777216 + 5 * 65536 + 30 * 256).ToString(), (string)voucher.Element("TIME"));
            // The voucher balances because the VIRMANNO account is credited and the bank account
            // is debited with the same 250.5.
            var lines = voucher.Element("TRANSACTIONS").Elements("TRANSACTION").ToList();
            Assert.Equal(2, lines.Count);
            Assert.Equal("120.01", (string)lines[0].Element("ARP_CODE"));
            Assert.Equal(250.5, (double)lines[0].Element("CREDIT"));
            Assert.Equal("102.01", (string)lines[1].Element("ARP_CODE"));
            Assert.Equal(250.5, (double)lines[1].Element("DEBIT"));
        }

        /// <summary>
        /// The transaction code chooses the TYPE, the side of the account line and the payment
        /// TRCODE: 60 gives 11, CREDIT and 1, and 61 gives 12, DEBIT and 2.
        /// </summary>
        [Theory]
        [InlineData(60, "11", "CREDIT", "1")]
        [InlineData(61, "12", "DEBIT", "2")]
        public void CashLine_TakesItsSideFromTheTransactionCode(int trcode, string type, string side, string payCode)
        {
            var line = new SAFELINES
            {
                TRCODE = trcode, DATE = Day, CARDNO = "120.02", CARDNAME = "Ali", EX1 = "Tahsilat", AMOUNT = 100,
                SAFES = new SAFES { CODE = "100.01" }
            };

            var sd = XElement.Parse(Maker.SafeMaker(new List<SAFELINES> { line })).Elements("SD_TRANSACTION").Single();

            Assert.Equal(type, (string)sd.Element("TYPE"));
            Assert.Equal("100.01", (string)sd.Element("SD_CODE"));
            // The account element is found as the parent of its single ARP_CODE, wherever it is
            // nested.
            var arp = sd.Descendants("ARP_CODE").Single().Parent;
            Assert.Equal("120.02", (string)arp.Element("ARP_CODE"));
            Assert.Equal(100d, (double)arp.Element(side));
            Assert.Equal(payCode, (string)arp.Descendants("TRCODE").Single());
        }

        [Fact]
        public void Invoice_GuessesTheUnitCodeAndTheVatRateAndCutsTheNote()
        {
            var invoice = new INVOICE
            {
                invoiceSerial = "ABC2024000000001", DATE = Day, RECEIVERNO = "120.03", AMOUNT = 1000, TOTALTAX = 180,
                EXPLANATION = new string('x', 60)
            };
            invoice.INVOICELINES.Add(new INVOICELINES
            {
                MAINSTOCK = new MAINSTOCK { CODE = "STK1", RNAME = "Un", UNITS = new UNITS { UNIT = "kg" } },
                QUANTITY = 4, TAXABLEAMOUNT = 100, TAXPER = 8
            });

            var inv = XElement.Parse(Maker.InvoiceMaker(new List<INVOICE> { invoice })).Elements("INVOICE").Single();

            // 18 matches TOTALTAX over AMOUNT, 180 / 1000, and not the line's TAXPER of 8.
            Assert.Equal(18d, (double)inv.Element("VAT_RATE"));
            // The 60-character explanation is cut to 50 characters in NOTES1.
            Assert.Equal(50, ((string)inv.Element("NOTES1")).Length);
            var tr = inv.Element("TRANSACTIONS").Elements("TRANSACTION").Single();
            // The unit comes from the stock card's UNITS, because the line itself has none, and
            // "kg" becomes "KGM".
            Assert.Equal("KGM", (string)tr.Element("UNIT_GLOBAL_CODE"));
            // No PRICE is set, so the price comes from TAXABLEAMOUNT over QUANTITY: 100 / 4 = 25.
            Assert.Equal(25d, (double)tr.Element("PRICE"));
        }

        [Fact]
        public void Dispatch_ReadsTheFourPartUnitAndTheWarehouse()
        {
            var voucher = new VOUCHER
            {
                DATE = Day, RECEIVERNO = "120.04", WAREHOUSES = new WAREHOUSES { CODE = "01", EXPLANATION = "Merkez" },
                VOUCHERLINES = new List<VOUCHERLINES>
                {
                    new VOUCHERLINES
                    {
                        // The unit text is split on "|": the first part becomes UNIT_CODE, the
                        // second UNIT_GLOBAL_CODE and the fourth UNIT_CONV2.
                        MAINSTOCK = new MAINSTOCK { CODE = "STK2", RNAME = "Şeker", UNITS = new UNITS { UNIT = "KOLI|BX|1|12" } },
                        QUANTITY = 2, TAXABLEAMOUNT = 30, TAXPER = 18
                    }
                }
            };

            var d = XElement.Parse(Maker.DispachMaker(new List<VOUCHER> { voucher })).Elements("DISPATCH").Single();

            // The warehouse CODE is used both as the header's SOURCE_WH and as each line's
            // SOURCEINDEX.
            Assert.Equal("01", (string)d.Element("SOURCE_WH"));
            var tr = d.Element("TRANSACTIONS").Elements("TRANSACTION").Single();
            Assert.Equal("01", (string)tr.Element("SOURCEINDEX"));
            Assert.Equal("KOLI", (string)tr.Element("UNIT_CODE"));
            Assert.Equal("BX", (string)tr.Element("UNIT_GLOBAL_CODE"));
            Assert.Equal(12m, (decimal)tr.Element("UNIT_CONV2"));
            // The price is again TAXABLEAMOUNT over QUANTITY: 30 / 2 = 15.
            Assert.Equal(15d, (double)tr.Element("PRICE"));
        }

        [Fact]
        public void XmlDeSerialize_ReadsBackWhatSerializeWrote()
        {
            var vouchers = new ARP_VOUCHERS { ARP_VOUCHER = new[] { new ARP_VOUCHERSARP_VOUCHER { NUMBER = "~", NOTES1 = "Çek" } } };

            var xml = XmlTools.SerializeF(vouchers);
            // The text is read back as UTF-8 bytes, so "Ç" must survive both directions.
            var back = XmlTools.XmlDeSerialize<ARP_VOUCHERS>(System.Text.Encoding.UTF8.GetBytes(xml), null, null);

            Assert.Equal("Çek", back.ARP_VOUCHER.Single().NOTES1);
        }
    }

    /// <summary>The removed-lines history and the marketplace stock matches, kept as extras in the database.</summary>
    [Collection("Database")]
    public class LocalHistoryTests
    {
        [Fact]
        public async Task RemovedLines_AreStoredCompressedAndReadBack()
        {
            // The static flags below keep the calls on the local database path, as in the other
            // database tests.
            SingleSharedPrimal.ISAPIUSER = false;
            var removed = new RemovedLines();
            removed.RemovedInvoices.Add(new INVOICE { invoiceSerial = "GIB2024000000007", EXPLANATION = "silinen satırlar" });

            await removed.Save();

            using (var repo = new garleniaRepository())
            {
                // Exactly one RemovedLine extra must exist after the save, and its Data must not
                // contain the plain note text.
                var stored = Assert.Single(await repo.GetExtrasAsync(ExtraTypes.RemovedLine));
                Assert.DoesNotContain("silinen", stored.Data);
            }
            var back = await RemovedLines.Load();
            Assert.Equal("silinen satırlar", Assert.Single(back.RemovedInvoices).EXPLANATION);
        }

        [Fact]
        public void StockMatches_AreSharedThroughTheDatabase()
        {
            SingleSharedPrimal.ISAPIUSER = false;
            // Each test gets its own fresh configuration TxGUID.
            SingleSharedComplex.config = new SYSTEMCONFIG { TxGUID = Guid.NewGuid() };

            // Adding to Matches is enough to store the match; a new StockMatches instance must
            // then read it from the database.
            new RalreMex.Common.Data.Local.StockMatches().Matches.Add(new StockMatch { MarketStock = "TY-123", SellerBarcode = "8690000000011", LocalStock = 42 });

            var match = Assert.Single(new RalreMex.Common.Data.Local.StockMatches().Matches);
            Assert.Equal("TY-123", match.MarketStock);
            Assert.Equal(42, match.LocalStock);
        }

        /// <summary>
        /// Two computers' matches: the second, older one is told the server's are newer and answers
        /// No (its own are dropped for the server's); a match it adds then is kept.
        /// </summary>
        [Fact]
        public void StockMatches_AfterTakingTheServersMatches_KeepALaterMatch()
        {
            // Two StockMatches instances are loaded first; the sleeps make the first one's save
            // later than the second one's load, so the second has to be told the server's matches
            // are newer.
            SingleSharedPrimal.ISAPIUSER = false;
            SingleSharedComplex.config = new SYSTEMCONFIG { TxGUID = Guid.NewGuid() };
            var messages = new List<string>();
            try
            {
                // The body runs through ScreenRunner.Run so that the modal MessageBox can be shown
                // and this Forms timer can tick while the box is open.
                RalreMex.Tests.Reports.ScreenRunner.Run(() =>
                {
                    var first = new RalreMex.Common.Data.Local.StockMatches();
                    var second = new RalreMex.Common.Data.Local.StockMatches();
                    System.Threading.Thread.Sleep(20);
                    first.Matches.Add(new StockMatch { MarketStock = "TY-201", LocalStock = 1 });
                    System.Threading.Thread.Sleep(20);
                    // While the prompt is open, each tick records the title of every modal message
                    // box and clicks its last non-null button, which it reads from the private
                    // buttons field.
                    using (var no = new System.Windows.Forms.Timer { Interval = 50 })
                    {
                        no.Tick += (o, e) =>
                        {
                            foreach (var f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(x => x.Modal && x.GetType().Name.Contains("MessageBox")).ToList())
                            {
                                messages.Add(f.Text);
                                ((System.Windows.Forms.Button[])f.GetType().GetField("buttons", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f))
                                    .Last(b => b != null).PerformClick(); // No, after Yes
                            }
                        };
                        no.Start();
                        // This Add raises the sync prompt. The timer is disposed after it, so the
                        // Add of TY-203 must run with no prompt at all.
                        second.Matches.Add(new StockMatch { MarketStock = "TY-202", LocalStock = 2 });
                    }
                    second.Matches.Add(new StockMatch { MarketStock = "TY-203", LocalStock = 3 });
                });
                // There must be exactly one prompt, with this title.
                Assert.Equal(new[] { "Dosya Senkronizasyon!!!" }, messages);
                // TY-201 survives because the second instance took the server's matches, and
                // TY-203 survives because it was added after that.
                var stored = new RalreMex.Common.Data.Local.StockMatches().Matches.Select(x => x.MarketStock).ToList();
                Assert.Contains("TY-201", stored);
                Assert.Contains("TY-203", stored);
            }
            finally
            {
                using (var db = new garleniaEntity())
                {
                    // All StockMatches extras are removed even if the test fails, because the
                    // other test in this collection expects exactly one match.
                    db.Extras.RemoveRange(db.Extras.Where(x => x.TypeID == (int)ExtraTypes.StockMatches));
                    db.SaveChanges();
                }
            }
        }
    }
}
