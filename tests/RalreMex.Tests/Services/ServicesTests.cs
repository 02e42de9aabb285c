using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using GarleNia.Common;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.eDOCUMENT.EFATURA;
using RalreMex.Data.Model.Model;
using RalreMex.Tests.Program;
using Xunit;

namespace RalreMex.Tests.Services
{
    /// <summary>
    /// Each outside service's replacement (stubs/Services) through the program's own client, as
    /// the screen that uses it calls it, with the settings of the tests' config.
    /// </summary>
    [Collection("Database")]
    public class ServicesTests : IClassFixture<ServicesFixture>
    {
        readonly ServicesFixture services;

        public ServicesTests(ServicesFixture services)
        {
            this.services = services;
        }

        /// <summary>
        /// The integrator as EntegratorInfoInvoice's send calls it: the series' next number, the
        /// company's details, the invoice sent; then its status and number read back, one credit taken.
        /// </summary>
        [Fact]
        public async Task Integrator_TakesTheInvoice_AndAnswersItsNumberAndStatus()
        {
            SingleSharedComplex.config = new SYSTEMCONFIG { EFATURAUSERNAME = "efatura-user", EFATURAPASS = "efatura-pass" };
            var engine = new coreEngine();
            Assert.Equal(100, await engine.GetCredit());
            string number = await engine.GetSerial("RLF", DateTime.Today);
            var details = await engine.GetUserDetails();
            var invoice = new INVOICE { DATE = DateTime.Today, CURRENCIES = new CURRENCIES { CURRENCYNAME = "TL" }, CURRENCYRATE = 1 };
            invoice.INVOICELINES.Add(new INVOICELINES { QUANTITY = 2, PRICE = 50 });
            var receiver = new Receiver { Name = "Deniz Ticaret Ltd. Şti.", TaxNumber = "9876543210" };
            var seller = new Receiver { Name = details.CompanyName, TaxNumber = details.Vkn };

            var sent = await engine.SendEInvoiceToEntegrator(invoice, receiver, seller, (int)InvoiceTransferTypes.send);

            Assert.True(sent.Item2);
            Assert.Equal("GÖNDERİLDİ  |  Belge alıcının posta kutusuna iletildi.", await engine.GetInvoiceStatus(sent.Item1));
            Assert.Equal("RLF" + number, await engine.GetInvoiceHeader(sent.Item1, coreEngine.downloadtype.ALL, coreEngine.direction.OUT));
            Assert.Equal(99, await engine.GetCredit());
            SingleSharedComplex.config.EFATURAPASS = "yanlis";
            Assert.Equal(0, await new coreEngine().GetCredit());
        }

        /// <summary>A profile that names no database server signs in through the central service, whose stand-in refuses.</summary>
        [Fact]
        public async Task CentralService_RefusesTheSignIn()
        {
            string profile = "api-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string b2bdb = SingleSharedPrimal.B2BDB;
            try
            {
                KiviSignIn.SaveConnection(profile, "", "", "", "");
                KiviSignIn.SelectProfile(profile);
                Assert.True(SingleSharedPrimal.ISAPIUSER);
                var refusal = await Assert.ThrowsAsync<HttpRequestException>(() => KiviSignIn.SignIn("ayse", "gizli"));
                Assert.Contains("401", refusal.Message);
                Assert.Contains("giriş reddedildi", refusal.Message);
            }
            finally
            {
                SingleSharedPrimal.ISAPIUSER = false;
                SingleSharedPrimal.B2BDB = b2bdb;
                File.Delete(SignInTests.ProfileFile(profile));
            }
        }
    }
}
