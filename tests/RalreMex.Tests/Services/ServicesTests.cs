using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using GarleNia.Common;
using Newtonsoft.Json.Linq;
using RalreMex.Common;
using RalreMex.Common.Data.EDI;
using RalreMex.Common.Shared;
using RalreMex.Data.Bank.Model;
using RalreMex.Data.Model.Model.CustomClass;
using RalreMex.Forms.Common.Finance.BankingModel;
using OrderListItem = RalreMex.Data.Bazaar.Api.OrderListItem;
using RalreMex.Data.eDOCUMENT.EFATURA;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Common.Extras;
using RalreMex.Forms.Common.NotificationService.Data;
using RalreMex.Forms.Common.Order;
using RalreMex.Forms.Extras.Api;
using RalreMex.Forms.Extras.Bazaar.BazaarMatch;
using RalreMex.Forms.Stock;
using RalreMex.Tests.Program;
using Xunit;
using static RalreMex.Tests.Reports.ScreenRunner;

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

        /// <summary>
        /// An e-SMM as SendInvoice sends it (1000 gross, 200 VAT, 1200 with VAT): the integrator
        /// stores its tax-inclusive amount as 1200, its payable amount.
        /// </summary>
        [Fact]
        public async Task Integrator_TakesTheESmm_WithItsTaxInclusiveAmount()
        {
            SingleSharedComplex.config = new SYSTEMCONFIG { EFATURAUSERNAME = "efatura-user", EFATURAPASS = "efatura-pass" };
            var invoice = new INVOICE { DATE = DateTime.Today, invoiceSerial = "RLS" + DateTime.Today.Year + "000000501", sentType = 4, CURRENCIES = new CURRENCIES { CURRENCYNAME = "TL" }, CURRENCYRATE = 1, TAXEXAMOUNT = 1200, TOTALTAX = 200 };
            invoice.INVOICELINES.Add(new INVOICELINES { QUANTITY = 200, PRICE = 20, LINEEXTENSIONAMOUNT = 1000, TAXAMOUNT = 200, TAXINCLUDEDAMOUNT = 1200, MAINSTOCK = new MAINSTOCK { RNAME = "Danışmanlık" } });

            var sent = await new coreEngine().SaveOrSendESMMEDM(invoice, new Receiver { Name = "Deniz Ticaret Ltd. Şti.", TaxNumber = "9876543210" }, new Receiver { Name = "Ayşe Yılmaz", TaxNumber = "12345678901" });

            Assert.True(sent.Item3, sent.Item1);
            var stored = services.Read()["integrator"]["accounts"][0]["Documents"].Single(x => (string)x["UUID"] == sent.Item1);
            var content = JObject.Parse((string)stored["Content"]);
            Assert.Equal(1200, (double)content["taxInclusiveAmount"]);
            Assert.Equal(1200, (double)content["payableAmount"]);
        }

        /// <summary>
        /// The marketplace's orders of the day fetched into the sales orders (Orders, trcode 18, of
        /// a marketplace user) with their details; then a stock and price update sent from the
        /// marketplace price window as its opener makes it, which the marketplace's product takes.
        /// </summary>
        [Fact]
        public void Marketplace_OrdersFetchedIntoOrders_AndAStockUpdateSent()
        {
            services.Write(data =>
            {
                var orders = (JArray)data["marketplace"]["orders"];
                orders[0]["CreateDate"] = DateTime.Today.AddHours(10).ToString("dd-MM-yyyy HH:mm:ss");
                // 16 more orders of the day, the first not yet packed (no packet number: its
                // details are not found), so the last comes in a second batch of detail requests.
                for (int i = 1; i <= 16; i++)
                {
                    var more = (JObject)orders[0].DeepClone();
                    more["Id"] = more["OrderID"] = (1001 + i).ToString();
                    more["PacketNumber"] = "P-" + (1001 + i);
                    if (i == 1) more.Remove("PacketNumber");
                    orders.Add(more);
                }
            });
            SingleSharedPrimal.ISAPIUSER = false;
            SingleSharedComplex.config = new SYSTEMCONFIG { TxGUID = Guid.NewGuid() };
            SingleSharedComplex.usrr = new USERS { ID = 1, USERNAME = "magaza", USERTYPE = 1, BRANCHID = 1, DEFAULTDEPO = 1, IsBazaar = 1 };
            SingleSharedComplex.bazaars = new List<Bazaars> { new Bazaars { TypeID = 2, Name = "Trendyol" } };
            SingleSharedComplex.userList = new List<USERS> { SingleSharedComplex.usrr };
            SingleSharedComplex.warehouses = new List<WAREHOUSES> { new WAREHOUSES { ID = 1, WAREHOUSE = "Merkez" } };
            string result = null;
            Run(() =>
            {
                using (var main = new Form { IsMdiContainer = true })
                {
                    main.Show();
                    var orders = new Orders { trcode = 18, MdiParent = main };
                    orders.Show();
                    var fetched = Field<BindingSource>(orders, "bindingSourceApiOrders");
                    var fetching = Field<DevExpress.XtraGrid.Views.Grid.GridView>(orders, "gridViewOrderItemList");
                    PumpUntil(() => fetched.DataSource is List<OrderListItem> list && list.Count == 17 && !fetching.LoadingPanelVisible, "Orders fetches the marketplace's orders");
                    Assert.Equal(16, ((List<OrderListItem>)fetched.DataSource).Count(x => x.DetailedOrder != null));
                    var order = ((List<OrderListItem>)fetched.DataSource)[0];
                    Assert.Equal("TY-1001", order.OrderNumber);
                    Assert.Equal("TSH-001", order.DetailedOrder.ItemList.Single().ProductSellerCode);
                    orders.Close();

                    var stock = new BARCODESTOCK { SERINO = "8690000000011", QUANTITY = 7, BOSAGIRLIK = 189.9 };
                    using (var update = new BazaarPriceUpdateModal(new BazaarClient(), new List<BARCODESTOCK> { stock }))
                    {
                        update.Show();
                        ((DevExpress.XtraEditors.SimpleButton)Find<Control>(update, "btnGuncelle")).PerformClick();
                        var results = Field<Dictionary<BARCODESTOCK, string>>(update, "results");
                        PumpUntil(() => results.ContainsKey(stock), "the update is sent");
                        result = results[stock];
                    }
                }
            });
            Assert.StartsWith("OK ", result);
            var product = services.Read()["marketplace"]["products"].First(x => (string)x["Barcode"] == "8690000000011");
            Assert.Equal(7, (int)product["Quantity"]);
            Assert.Equal(189.9, (double)product["SalePrice"]);
        }

        /// <summary>
        /// The marketplace matcher as its menu opens it: it signs in with the company's marketplace
        /// user, and its matching links the listed product to the stock of the same barcode.
        /// </summary>
        [Fact]
        public void Marketplace_SignsIn_AndItsProductsMatchTheStocks()
        {
            SingleSharedPrimal.ISAPIUSER = false;
            BARCODESTOCK stock;
            using (var db = new garleniaEntity())
            {
                var product = db.MAINSTOCK.Add(new MAINSTOCK { CODE = "TSH", PRODUCT = "Tişört", RNAME = "Tişört", ACTIVE = 1 });
                db.SaveChanges();
                stock = db.BARCODESTOCK.Add(new BARCODESTOCK { SERINO = "8690000000011", MAINSTOCK = product.ID, QUANTITY = 12 });
                db.SaveChanges();
            }
            SingleSharedComplex.config = new SYSTEMCONFIG { BazUser = "magaza", BazPass = "magaza-pass" };
            SingleSharedComplex.usrr = new USERS { IsBazaar = 1 };
            SingleSharedComplex.bazaars = new List<Bazaars> { new Bazaars { TypeID = 2, Name = "Trendyol" } };
            SingleSharedPrimal.tokeBazaar = null;
            Run(() =>
            {
                using (var matcher = new BazaarMatcher())
                {
                    matcher.Show();
                    PumpUntil(() => matcher.Enabled, "BazaarMatcher signs in and loads");
                    ((DevExpress.XtraEditors.SimpleButton)Find<Control>(matcher, "btnMatchit")).PerformClick();
                    PumpUntil(() => matcher.Enabled, "BazaarMatcher matches");
                }
            });
            Assert.False(string.IsNullOrEmpty(SingleSharedPrimal.tokeBazaar));
            using (var db = new garleniaEntity())
            {
                var match = db.StockMatches.Single(x => x.BarcodeStockID == stock.ID);
                Assert.Equal(2, match.BazaarID);
                Assert.Equal("8690000000011", match.Value);
            }
            // Opened again, it loads with the match in its grid.
            Run(() =>
            {
                using (var matcher = new BazaarMatcher())
                {
                    matcher.Show();
                    PumpUntil(() => matcher.Enabled, "BazaarMatcher loads its matches");
                }
            });
            using (var db = new garleniaEntity())
            {
                // The other tests open the matcher on no match.
                var match = db.StockMatches.Single(x => x.BarcodeStockID == stock.ID);
                db.StockMatches.Remove(match);
                db.BARCODESTOCK.Remove(db.BARCODESTOCK.Find(stock.ID));
                db.SaveChanges();
            }
        }

        /// <summary>
        /// The SMS dialog as B2B orders and payment links open it: the text goes out through the
        /// company's SMS account, which the service records and charges.
        /// </summary>
        [Fact]
        public void Sms_SentFromTheSmsDialog()
        {
            SingleSharedComplex.config = new SYSTEMCONFIG { SMSUSERNAME = "sms-user", SMSPASS = "sms-pass" };
            var result = DialogResult.None;
            Run(() =>
            {
                var closer = new Timer { Interval = 50 };
                closer.Tick += (o, e) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"))?.Close();
                closer.Start();
                using (var sms = new SendSms())
                {
                    sms.txtCep.Text = "5321234567";
                    sms.txtMessage.Text = "Siparişiniz kargoya verildi.";
                    sms.Show();
                    ((DevExpress.XtraEditors.SimpleButton)Find<Control>(sms, "btnSend")).PerformClick();
                    PumpUntil(() => sms.DialogResult == DialogResult.OK || !sms.Visible, "the text is sent");
                    result = sms.DialogResult;
                }
                closer.Dispose();
            });
            Assert.Equal(DialogResult.OK, result);
            var data = services.Read()["sms"];
            Assert.Equal(99, (int)data["accounts"][0]["Credit"]);
            var sent = data["messages"].Single();
            Assert.Equal("5321234567", (string)sent["Number"]);
            Assert.Equal("Siparişiniz kargoya verildi.", (string)sent["Message"]);
        }

        /// <summary>
        /// The notification service as the settings connect the user (NotifyCore): the key and the
        /// device register, the device signs in and joins the hub, and what is sent to the user arrives.
        /// </summary>
        [Fact]
        public async Task Notification_SentToTheUser_Arrives()
        {
            var user = Guid.NewGuid();
            var started = new TaskCompletionSource<bool?>();
            var received = new TaskCompletionSource<string>();
            var core = new NotifyCore(user);
            core.StartComplate += (o, e) => started.TrySetResult(e.IsSet);
            core.NotifyReceived += (o, e) => received.TrySetResult(e.Notification);
            await Task.WhenAny(started.Task, Task.Delay(30000));
            Assert.True(started.Task.IsCompleted && started.Task.Result == true);
            using (var http = new HttpClient())
            {
                var message = new JObject { ["User"] = user.ToString(), ["Message"] = "Yeni sipariş: TY-1001" };
                (await http.PostAsync("https://localhost:5004/api/Notify", new StringContent(message.ToString()))).EnsureSuccessStatusCode();
            }
            await Task.WhenAny(received.Task, Task.Delay(30000));
            Assert.Equal("Yeni sipariş: TY-1001", received.Task.IsCompleted ? received.Task.Result : null);

            // This device registered for another user by another app (AppID 2) passes the device
            // check but not the login: Start ends unconnected; once the device is this app's, a
            // new NotifyCore (as Ayarlar's connect makes it) connects.
            var other = Guid.NewGuid();
            var device = services.Read()["notify"]["users"].Single(x => (string)x["User"] == user.ToString())["Devices"][0];
            services.Write(data => ((JArray)data["notify"]["users"]).Add(new JObject { ["User"] = other.ToString(), ["Secret"] = Convert.ToBase64String(new byte[32]), ["Devices"] = new JArray(new JObject { ["Name"] = device["Name"], ["AppID"] = 2 }) }));
            foreach (bool? expected in new bool?[] { false, true })
            {
                var ended = new TaskCompletionSource<bool?>();
                new NotifyCore(other).StartComplate += (o, e) => ended.TrySetResult(e.IsSet);
                await Task.WhenAny(ended.Task, Task.Delay(30000));
                Assert.Equal(expected, ended.Task.IsCompleted ? ended.Task.Result : null);
                services.Write(data => data["notify"]["users"].Single(x => (string)x["User"] == other.ToString())["Devices"][0]["AppID"] = 3);
            }
        }

        /// <summary>
        /// The online bank screen's Bağlan: the bank service's user kept for the branch signs in, and
        /// the screen focuses the bank the service answers for.
        /// </summary>
        [Fact]
        public void Bank_SignsInAndFocusesItsBank()
        {
            SingleSharedPrimal.ISAPIUSER = false;
            using (var db = new garleniaEntity())
            {
                db.Extras.Add(new RalreMex.Data.Model.Model.Extras { TypeID = 5, Name = "banka-user", Data = "banka-pass" });
                db.SaveChanges();
            }
            int focused = -1, expected = 0;
            Run(() =>
            {
                using (var bank = new OnlineBank())
                {
                    bank.Show();
                    ((DevExpress.XtraEditors.SimpleButton)Find<Control>(bank, "btnBaglan")).PerformClick();
                    focused = Field<DevExpress.XtraGrid.Views.Grid.GridView>(bank, "gridView1").FocusedRowHandle;
                    expected = Field<List<RalreMex.Common.BankApi.Model.CustomModel.BankTree>>(bank, "banks").FindIndex(x => x.BankType == BankTypes.KUVEYT);
                }
            });
            Assert.Equal(expected, focused);
        }

        /// <summary>The EDI service as the e-document sends ask it for the order of an agreement, and for the orders of dates.</summary>
        [Fact]
        public async Task Edi_AnswersTheOrdersSentToTheCompany()
        {
            SingleSharedComplex.config = new SYSTEMCONFIG { EdiGLN = "8690000000001", EdiPass = "edi-pass" };
            var order = await new EDIReceiver().GetOrder("EDI-2025-0001");
            Assert.Equal("8680000000019", order.ShipToGLN);
            Assert.Equal("ORNEK", order.ReceiverNavigation.Uy);
            Assert.Equal("8690000000011", order.OrderLines.Single().EAN);
            Assert.Single(await new EDIReceiver().GetOrders(new DateTime(2025, 6, 1), new DateTime(2025, 6, 3)));
            Assert.Empty(await new EDIReceiver().GetOrders(new DateTime(2025, 7, 1), new DateTime(2025, 7, 3)));
            SingleSharedComplex.config.EdiPass = "yanlis";
            await Assert.ThrowsAsync<Exception>(() => new EDIReceiver().GetOrder("EDI-2025-0001"));
        }

        /// <summary>The central bank's rates as the main window's rate timer reads them, in the program's culture.</summary>
        [Fact]
        public void CentralBank_RatesOfTheDayRead()
        {
            GetMBCurrency.usdTuple = null;
            Run(() => GetMBCurrency.ExRateUSD(0));
            Assert.Equal(Tuple.Create(39.0960m, 39.2527m), GetMBCurrency.usdTuple);
            Assert.Equal(Tuple.Create(44.4700m, 44.6483m), GetMBCurrency.euroTuple);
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
