/*
 * Drives report and transfer screens of the program against documents written straight into the
 * database, and reads what each screen lists, builds or writes. Each test instance first seeds its
 * own card, warehouse and stock item, with codes made unique by a random key, and sets the shared
 * static session, warehouse list and tax list. Each test dates its documents on a day of its own,
 * so the screens that list a day or a range find only that test's rows. A test then shows its
 * screen inside Run, sets dates or picks, presses a button and reads the result. Found runs Genel
 * Hareket over a day, Values flattens grid rows into strings, and Flat walks nested controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Forms.Common.Finance.Banka;
using RalreMex.Forms.Common.Finance.Kasa;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Common.Price.Baglanti;
using RalreMex.Forms.Options.DataMigration;
using RalreMex.Forms.Reports;
using RalreMex.Forms.Reports.DolumDetaylari;
using Xunit;
using static RalreMex.Tests.Reports.ScreenRunner;
using Timer = System.Windows.Forms.Timer;

namespace RalreMex.Tests.Screens
{
    /// <summary>The report jobs, each through its screen as its opener creates it.</summary>
    [Collection("Database")]
    public class ReportJobsTests
    {
        readonly CARDS card;
        readonly WAREHOUSES depot;
        readonly MAINSTOCK stock;

        public ReportJobsTests()
        {
            SingleSharedPrimal.ISAPIUSER = false;
            SingleSharedPrimal.subeID = 1;
            SingleSharedPrimal.userID = 1;
            // Six hex characters of a new GUID, such as "a1b2c3", make the codes "120.RKa1b2c3",
            // "Da1b2c3" and "Sa1b2c3", so repeated runs do not collide on codes.
            string key = Guid.NewGuid().ToString("N").Substring(0, 6);
            using (var db = new garleniaEntity())
            {
                // TL is only added when no currency of that name exists; the currency list is read
                // after the save, so it includes it.
                if (!db.CURRENCIES.Any(x => x.CURRENCYNAME == "TL")) db.CURRENCIES.Add(new CURRENCIES { CURRENCYNAME = "TL" });
                // Each instance adds its own "ADET" unit for the stock; the despatch transfer
                // expects this name as the unit code.
                var adet = db.UNITS.Add(new UNITS { UNIT = "ADET" });
                card = db.CARDS.Add(new CARDS { CODE = "120.RK" + key, NAME = "Karadeniz Yapı", SUBEID = 1, ACTIVE = 1 });
                depot = db.WAREHOUSES.Add(new WAREHOUSES { CODE = "D" + key, WAREHOUSE = "Ana Depo", BRANCHID = 1 });
                stock = db.MAINSTOCK.Add(new MAINSTOCK { CODE = "S" + key, PRODUCT = "Çimento 50 KG", RNAME = "Çimento 50 KG", ACTIVE = 1, UNITS = adet });
                db.SaveChanges();
                SingleSharedComplex.currency = db.CURRENCIES.ToList();
            }
            SingleSharedComplex.config = new SYSTEMCONFIG { PROGRAMTYPE = 2 };
            SingleSharedComplex.usrr = new USERS { ID = 1, USERNAME = "test", USERTYPE = 1, BRANCHID = 1 };
            SingleSharedComplex.userList = new List<USERS> { SingleSharedComplex.usrr };
            // The shared warehouse list holds only this test's depot.
            SingleSharedComplex.warehouses = new List<WAREHOUSES> { depot };
            SingleSharedComplex.taxs = new List<TAXES>();
        }

        /// <summary>
        /// Genel Hareket of a day with a production slip that has no receiver nor price goes past
        /// its slip tab, and its Cari tab lists the account lines of the branch as the account slips
        /// write them.
        /// </summary>
        [Fact]
        public void GenelHareket_ListsEverySourceOfTheDay()
        {
            // Each test in this class uses a different day, so the day's report holds only this
            // test's documents.
            var day = new DateTime(2021, 3, 4);
            using (var db = new garleniaEntity())
            {
                // The production slip has no RECEIVERID and its line has no price. The report has
                // to list it anyway and still reach its Cari tab.
                var slip = db.FICHES.Add(new FICHES { TRCODE = 14, DATE = day, BRANCHID = 1, DOCUMENTNUMBER = "URT-24" });
                slip.FICHELINES.Add(new FICHELINES { TRCODE = 14, DATE = day, BRANCHID = 1, IO = 0, MAINSTOKID = stock.ID, QUANTITY = 40, WAREHOUSESOURCE = depot.ID });
                var cardSlip = db.CARDFICHES.Add(new CARDFICHES { TRCODE = 42, DATE = day, BRANCHID = 1, WAREHOUSEID = depot.ID });
                // The account slip line of 250 on the card is what the Cari tab must show; both
                // BRANCHID and BRACNHID are set to 1.
                cardSlip.CARDFICHELINES.Add(new CARDFICHELINES { TRCODE = 42, DATE = day, CARDID = card.ID, IO = 1, DTYPE = 1, AMOUNT = 250, BRANCHID = 1, BRACNHID = 1 });
                db.SaveChanges();
            }
            SingleSharedComplex.trcodes = new List<TRCODES> { new TRCODES { ID = 14, TRCODE = 14, EX1 = "Üretim Fişi" } };
            Run(() =>
            {
                using (var main = new Form { IsMdiContainer = true })
                {
                    main.Show();
                    // Found waits only for gridCari to be bound; gridFisches is read after it.
                    var report = Found(main, day, "gridCari");
                    var cari = Find<GridControl>(report, "gridCari");
                    // Values joins each row's fields with a space: PRODUCT "Çimento 50 KG" and
                    // QUANTITY 40 give "Çimento 50 KG 40".
                    Assert.Contains(Values(Find<GridControl>(report, "gridFisches"), "PRODUCT", "QUANTITY"), x => x == "Çimento 50 KG 40");
                    Assert.Contains(Values(cari, "AMOUNT"), x => x == "250");
                }
            });
        }

        /// <summary>A cash slip and a bank slip saved in their editors show in Genel Hareket under the warehouse (Şube) of their box and bank account.</summary>
        [Fact]
        public void GenelHareket_ShowsTheWarehouseOfTheCashAndBankSlips()
        {
            var day = new DateTime(2021, 11, 12);
            SAFES box;
            BANKACCOUNTS account;
            using (var db = new garleniaEntity())
            {
                // The box and the bank account both point at this test's depot through
                // WAREHOUSEID; the report's Şube column is expected to show that depot's name.
                box = db.SAFES.Add(new SAFES { CODE = "K" + depot.CODE, SAFENAME = "Depo Kasası", CURRENCYID = 1, BRANCHID = 1, AKTIVE = 1, WAREHOUSEID = depot.ID });
                account = db.BANKACCOUNTS.Add(new BANKACCOUNTS { CODE = "B" + depot.CODE, ACCOUNTNAME = "Depo Hesabı", CURRENCYID = 1, BRANCHID = 1, AKTIVE = 1, WAREHOUSEID = depot.ID });
                db.SaveChanges();
            }
            Run(() =>
            {
                using (var main = new Form { IsMdiContainer = true })
                using (new Answers())
                {
                    main.Show();
                    // Shows the slip editor as an MDI child and waits for its grid to be bound,
                    // since the grid's source is cast to IBindingList for AddNew. It then sets the
                    // trcode, account and date, lets the caller fill the new line, saves, and
                    // requires an OK dialog result.
                    void Save(XtraForm slip, int trcode, int id, Action<object> fill)
                    {
                        slip.MdiParent = main;
                        slip.Show();
                        var grid = Find<GridControl>(slip, "gridControl1");
                        PumpUntil(() => grid.DataSource != null, slip.Name + " loads");
                        Find<LookUpEdit>(slip, "lookTrcode").EditValue = trcode;
                        Find<LookUpEdit>(slip, "lookAccount").EditValue = id;
                        Find<DateEdit>(slip, "txtDate").EditValue = day;
                        fill(((IBindingList)grid.DataSource).AddNew());
                        Find<SimpleButton>(slip, "btnSave").PerformClick();
                        Assert.Equal(DialogResult.OK, slip.DialogResult);
                    }
                    // FastWorkerList opens the slips with its cash boxes and bank accounts.
                    var cash = new KasaFisi();
                    cash.sAFESBindingSource.DataSource = new List<SAFES> { box };
                    // A cash slip with trcode 60 for 100 on the card, through the depot's box.
                    Save(cash, 60, box.ID, l => { ((SAFELINES)l).CARDID = card.ID; ((SAFELINES)l).CURRENCYPRICE = 100; });
                    // A bank slip with trcode 50 for 200 on the card, through the depot's bank
                    // account.
                    Save(new BankaFisi { bankaccounts = new List<BANKACCOUNTS> { account } }, 50, account.ID, l => { ((BANKLINES)l).VIRMANID = card.ID; ((BANKLINES)l).CURRENCYPRICE = 200; });

                    var report = Found(main, day, "gridBank");
                    var bank = Find<GridControl>(report, "gridBank");
                    // Exactly one cash row that day, named by its depot and box: "Ana Depo" + " "
                    // + "Depo Kasası".
                    Assert.Equal(new[] { "Ana Depo Depo Kasası" }, Values(Find<GridControl>(report, "gridSafe"), "BRANCHNAME", "PRODUCT"));
                    Assert.Equal(new[] { "Ana Depo Depo Hesabı" }, Values(bank, "BRANCHNAME", "PRODUCT"));
                }
            });
        }

        /// <summary>Genel Hareket of a day with a cash and a bank expense (no account) still fills its Cari tab.</summary>
        [Fact]
        public void GenelHareket_ExpensesWithoutAnAccount_LeaveTheOtherTabsFilled()
        {
            var day = new DateTime(2021, 12, 13);
            using (var db = new garleniaEntity())
            {
                var cash = db.SAFEFICHIES.Add(new SAFEFICHIES { TRCODE = 61, DATE = day, BRANCHID = 1, WAREHOUSEID = depot.ID });
                // The cash line of 40 and the bank line of 15 below carry no card. The card
                // appears only on the account slip line of 250.
                cash.SAFELINES.Add(new SAFELINES { TRCODE = 61, IO = 1, DATE = day, BRANCHID = 1, AMOUNT = 40, CURRENCYID = 1, EX1 = "Kırtasiye" });
                var bank = db.BANKFICHIES.Add(new BANKFICHIES { TRCODE = 51, DATE = day, BRANCHID = 1, WAREHOUSEID = depot.ID });
                bank.BANKLINES.Add(new BANKLINES { TRCODE = 51, IO = 1, DATE = day, BRANCHID = 1, AMOUNT = 15, CURRENCYID = 1, EX1 = "Masraf" });
                var cardSlip = db.CARDFICHES.Add(new CARDFICHES { TRCODE = 42, DATE = day, BRANCHID = 1, WAREHOUSEID = depot.ID });
                cardSlip.CARDFICHELINES.Add(new CARDFICHELINES { TRCODE = 42, DATE = day, CARDID = card.ID, IO = 1, DTYPE = 1, AMOUNT = 250, BRANCHID = 1, BRACNHID = 1 });
                db.SaveChanges();
            }
            Run(() =>
            {
                using (var main = new Form { IsMdiContainer = true })
                {
                    main.Show();
                    // The Cari tab still lists the 250 account line next to the two expenses that
                    // have no account.
                    Assert.Contains(Values(Find<GridControl>(Found(main, day, "gridCari"), "gridCari"), "AMOUNT"), x => x == "250");
                }
            });
        }

        /// <summary>The agreement screen's Rapor builds the agreement report from the agreement, its movements and its bank collections.</summary>
        [Fact]
        public void BaglantiEkle_RaporBuildsTheAgreementReport()
        {
            // A day of its own: the general movement report reads today's documents.
            var day = new DateTime(2021, 9, 10);
            AGREEMENTS agreement;
            using (var db = new garleniaEntity())
            {
                agreement = db.AGREEMENTS.Add(new AGREEMENTS
                {
                    CARDID = card.ID, DATE = day, EXPLANATION = "Yıllık Çimento Bağlantısı", AGREEMENTTYPE = 0, STOCKAMOUNT = 100, AMOUNT = 5000,
                    CURRENCYTID = 1, CURRENCYRATE = 1, BRANCHID = 1, STATUS = 1, deliveryType = 0, DELIVERYWAREHOUSE = depot.ID
                });
                // The agreement is saved first so its ID exists before the voucher line
                // (CONNECTEDPRICEID) and the bank line (AGREEMENTID) refer to it.
                db.SaveChanges();
                var voucher = db.VOUCHER.Add(new VOUCHER { TRCODE = 21, DATE = day, RECEIVERID = card.ID, BRANCHID = 1, DOCUMENTNUMBER = "IRS-24" });
                // A despatch line of 10 at 50 (500 with tax) delivered against the agreement.
                voucher.VOUCHERLINES.Add(new VOUCHERLINES { DATE = day, CARDID = card.ID, MAINSTOKID = stock.ID, QUANTITY = 10, PRICE = 50, TAXINCLUDEDAMOUNT = 500, CONNECTEDPRICEID = agreement.ID, VOUCHERTYPE = 21 });
                var bank = db.BANKFICHIES.Add(new BANKFICHIES { TRCODE = 50, DATE = day, BRANCHID = 1, AMOUNT = 1200 });
                // A 1200 transfer collected on the card and tied to the agreement, marked
                // "Havale".
                bank.BANKLINES.Add(new BANKLINES { TRCODE = 50, IO = 0, DATE = day, TIME = new TimeSpan(11, 0, 0), CURRENCYPRICE = 1200, CURRENCYRATE = 1, VIRMANID = card.ID, VIRMANNAME = card.NAME, AMOUNT = 1200, CURRENCYID = 1, AGREEMENTID = agreement.ID, EX1 = "Havale" });
                db.SaveChanges();
            }
            Run(() =>
            {
                // As the agreement list opens it: the agreement of its own repository, which is left open.
                var rp = new garleniaRepository();
                // The agreement is picked out by its ID from the list the repository returns.
                var main = rp.GetAGREEMENTS(0, 1, -1, null).Single(x => x.ID == agreement.ID);
                using (var screen = new BaglantiEkle())
                using (var answers = new Answers())
                {
                    // The screen gets its groups, stock list, currencies, agreement and card the
                    // way its opener fills them, all before Show.
                    screen.exGrups = rp.GetPricedProductsGrups();
                    screen.mAINSTOCKBindingSource.DataSource = rp.GetMainStok();
                    screen.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                    screen.main = main;
                    screen.crdn = main.CARDS;
                    screen.Show();
                    // The save button reading "Güncelle" shows the screen has loaded an existing
                    // agreement rather than a new one.
                    PumpUntil(() => Find<SimpleButton>(screen, "btnKaydet").Text == "Güncelle", "the agreement screen loads the agreement");
                    Find<TabPane>(screen, "tabPane1").SelectedPage = Find<TabNavigationPage>(screen, "tabNavigationPage6");
                    // Rapor is pressed with tabNavigationPage6 selected.
                    Find<SimpleButton>(screen, "btnRapor").PerformClick();
                    // Pumps until a report has been shown and recorded in answers.
                    PumpUntil(() => answers.Reports.Any(), "Rapor shows the agreement report");
                    var report = Assert.IsType<BaglantiRaporu>(answers.Reports.Single());
                    // The report is bound to the same agreement instance the screen was given.
                    Assert.Same(main, report.aGREEMENTSBindingSource.DataSource);
                    Assert.Contains(((System.Collections.IEnumerable)report.bindingDetailLines.DataSource).Cast<VOUCHERLINES>(), x => x.QUANTITY == 10 && x.PRICE == 50);
                    Assert.Equal("Havale", Assert.Single(((System.Collections.IEnumerable)report.bANKLINESBindingSource.DataSource).Cast<BANKLINES>()).EX1);
                    // The report's date label carries the day it is printed, not the agreement's
                    // day.
                    Assert.Equal(DateTime.Now.ToShortDateString(), report.lblRaporTarih.Text);
                }
            });
        }

        /// <summary>Dolum Raporu listed again on a range without slips no longer shows nor prints the last slip's cylinders.</summary>
        [Fact]
        public void DolumRaporu_ARangeWithoutSlipsPrintsNoCylinders()
        {
            var day = new DateTime(2021, 5, 6);
            using (var db = new garleniaEntity())
            {
                // A cylinder with serial "TP-24", owned by the card, that the fill slip's line
                // refers to.
                var tube = db.BARCODESTOCK.Add(new BARCODESTOCK { SERINO = "TP-24", MAINSTOCK = stock.ID, OWNER = card.ID, QUANTITY = 1 });
                var fill = db.FICHES.Add(new FICHES { TRCODE = 15, DATE = day, BRANCHID = 1, DOCUMENTNUMBER = "DLM-24", RECEIVERID = card.ID });
                fill.FICHELINES.Add(new FICHELINES { TRCODE = 15, DATE = day, BRANCHID = 1, IO = 0, SERINO = "TP-24", MAINSTOKID = stock.ID, QUANTITY = 1, WAREHOUSESOURCE = depot.ID });
                db.SaveChanges();
            }
            Run(() =>
            {
                using (var main = new Form { IsMdiContainer = true })
                using (var answers = new Answers())
                {
                    main.Show();
                    var screen = new DolumRaporu { MdiParent = main };
                    screen.Show();
                    // Lets the screen finish showing before its date range is set.
                    Application.DoEvents();
                    var slips = Find<GridControl>(screen, "gridControl1");
                    var cylinders = Find<GridControl>(screen, "gridControl2");
                    Find<DateEdit>(screen, "date1").EditValue = day;
                    Find<DateEdit>(screen, "date2").EditValue = day;
                    Find<SimpleButton>(screen, "btnYenile").PerformClick();
                    ((ColumnView)slips.MainView).FocusedRowHandle = Rows<FICHES>(slips).FindIndex(x => x.DOCUMENTNUMBER == "DLM-24");
                    // Focusing the slip's row is what lists its cylinders in the second grid.
                    PumpUntil(() => cylinders.DataSource != null, "the chosen slip's cylinders are listed");
                    Assert.Equal("TP-24", Assert.Single(Rows<FICHELINES>(cylinders)).SERINO);

                    // The next day has no slips, so listing it again must empty both grids.
                    Find<DateEdit>(screen, "date1").EditValue = day.AddDays(1);
                    Find<DateEdit>(screen, "date2").EditValue = day.AddDays(1);
                    Find<SimpleButton>(screen, "btnYenile").PerformClick();
                    Assert.Empty(Rows<FICHES>(slips));
                    Assert.Empty(Rows<FICHELINES>(cylinders));
                    Find<SimpleButton>(screen, "btnRapor").PerformClick();
                    var report = Assert.IsType<TupDolumRaporuMED>(Assert.Single(answers.Reports));
                    // The report printed for the empty range gets no data source, rather than the
                    // cylinders of the slip focused before.
                    Assert.Null(report.bindingSource1.DataSource);
                }
            });
        }

        /// <summary>
        /// The accounting transfer writes the GO3 XML of a day's sales invoice without an
        /// explanation (VAT rate from its 18 % tax) and of a despatch whose unit is a plain "ADET";
        /// a line of no quantity is priced 0; a cash line's hour and minute are those of its time.
        /// </summary>
        [Fact]
        public void ExternalTransfer_WritesTheInvoicesAndDespatchesOfTheDay()
        {
            var day = new DateTime(2021, 7, 8);
            using (var db = new garleniaEntity())
            {
                // Sales invoice (trcode 31) with no explanation set, 1000 + 180 tax = 1180, and
                // its number in invoiceSerial.
                var invoice = db.INVOICE.Add(new INVOICE { TRCODE = 31, DATE = day, TIME = new TimeSpan(10, 0, 0), BRANCHID = 1, RECEIVERID = card.ID, RECEIVERNAME = card.NAME, RECEIVERNO = card.CODE, invoiceSerial = "GIB2021000000024", AMOUNT = 1000, TOTALTAX = 180, TAXEXAMOUNT = 1180, STATUS = 0 });
                invoice.INVOICELINES.Add(new INVOICELINES { DATE = day, MAINSTOKID = stock.ID, QUANTITY = 20, TAXABLEAMOUNT = 1000, TAXPER = 18 });
                // A second line with quantity 0 and amount 0; the export must price it 0.
                invoice.INVOICELINES.Add(new INVOICELINES { DATE = day, MAINSTOKID = stock.ID, QUANTITY = 0, TAXABLEAMOUNT = 0, TAXPER = 18 });
                // Despatch on the same day, from the test's depot, with one line of 20 and one of
                // 0 like the invoice.
                var despatch = db.VOUCHER.Add(new VOUCHER { TRCODE = 21, DATE = day, TIME = new TimeSpan(9, 0, 0), BRANCHID = 1, RECEIVERID = card.ID, RECEIVERNAME = card.NAME, RECEIVERNO = card.CODE, WAREHOUSE = depot.ID, DOCUMENTNUMBER = "IRS-2407", STATUS = 0 });
                despatch.VOUCHERLINES.Add(new VOUCHERLINES { DATE = day, MAINSTOKID = stock.ID, QUANTITY = 20, TAXABLEAMOUNT = 1000, TAXPER = 18 });
                despatch.VOUCHERLINES.Add(new VOUCHERLINES { DATE = day, MAINSTOKID = stock.ID, QUANTITY = 0, TAXABLEAMOUNT = 0, TAXPER = 18 });
                // A cash line as the cash slip stores it: the day in DATE, the time in TIME.
                db.SAFELINES.Add(new SAFELINES { TRCODE = 60, DATE = day, TIME = new TimeSpan(14, 5, 0), BRANCHID = 1, SAFES = new SAFES { CODE = depot.CODE, BRANCHID = 1 }, CARDNO = card.CODE, CARDNAME = card.NAME, AMOUNT = 100 });
                db.SaveChanges();
            }
            // A unique temp folder per run; the finally block deletes it whether the test passes
            // or fails.
            string folder = Path.Combine(Path.GetTempPath(), "ralremex-go3-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                Run(() =>
                {
                    using (var main = new Form { IsMdiContainer = true })
                    using (var answers = new Answers())
                    using (var saveAs = new Timer { Interval = 50 })
                    {
                        main.Show();
                        var transfer = new ExternalTransfer { MdiParent = main };
                        transfer.Show();
                        Application.DoEvents();
                        Find<DateEdit>(transfer, "date1").EditValue = day;
                        Find<DateEdit>(transfer, "date2").EditValue = day;
                        // The user names the file in the save dialog.
                        string file = null;
                        // Each tick looks for an open "Save As" form, types the current file into
                        // its combo box ending in ".xml", and presses Save. Ticks with no dialog
                        // open do nothing.
                        saveAs.Tick += (o, e) =>
                        {
                            var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Save As");
                            if (dialog == null) return;
                            Flat(dialog).OfType<ComboBox>().Single(x => x.Text.EndsWith(".xml")).Text = file;
                            Flat(dialog).OfType<Button>().Single(x => x.Text == "Save").PerformClick();
                        };
                        saveAs.Start();
                        // Combo index 1 is invoices, 0 despatches and 2 cash, each written to its
                        // own file.
                        foreach (var (kind, name) in new[] { (1, "faturalar.xml"), (0, "irsaliyeler.xml"), (2, "kasa.xml") })
                        {
                            Find<ComboBoxEdit>(transfer, "comboType").SelectedIndex = kind;
                            Find<SimpleButton>(transfer, "btnYenile").PerformClick();
                            // file is captured by the tick handler, so it is set before each
                            // btnXml click, and each export is saved under its own name.
                            file = Path.Combine(folder, name);
                            Find<SimpleButton>(transfer, "btnXml").PerformClick();
                        }
                        // One "Aktarım Dosyası Oluşturuldu" message per export, three in all.
                        Assert.Equal(Enumerable.Repeat("Aktarım Dosyası Oluşturuldu", 3), answers.Texts);
                    }
                });
                var invoiceXml = XElement.Load(Path.Combine(folder, "faturalar.xml")).Elements("INVOICE").Single();
                // The rate is taken from the lines' 18% tax.
                Assert.Equal(18d, (double)invoiceXml.Element("VAT_RATE"));
                Assert.Equal("GIB2021000000024", (string)invoiceXml.Element("NUMBER"));
                // 1000 / 20 = 50 for the first line. The line of quantity 0 is priced "0".
                Assert.Equal(new[] { "50", "0" }, invoiceXml.Element("TRANSACTIONS").Elements("TRANSACTION").Select(x => (string)x.Element("PRICE")));
                var lines = XElement.Load(Path.Combine(folder, "irsaliyeler.xml")).Elements("DISPATCH").Single().Element("TRANSACTIONS").Elements("TRANSACTION").ToList();
                Assert.Equal(new[] { "50", "0" }, lines.Select(x => (string)x.Element("PRICE")));
                var line = lines[0];
                Assert.Equal("ADET", (string)line.Element("UNIT_CODE"));
                Assert.Equal("C62", (string)line.Element("UNIT_GLOBAL_CODE"));
                // The cash line is found by the box code, which is set to the depot's code.
                var cash = XElement.Load(Path.Combine(folder, "kasa.xml")).Elements("SD_TRANSACTION").Single(x => (string)x.Element("SD_CODE") == depot.CODE);
                // TIME 14:05 gives hour "14" and minute "5".
                Assert.Equal(("14", "5"), ((string)cash.Element("HOUR"), (string)cash.Element("MINUTE")));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>The fields of each row a grid is given (the report's rows are grouped, of anonymous types).</summary>
        /// <summary>Genel Hareket's Bul over one day, once the given tab is filled.</summary>
        static GenelHareket Found(Form main, DateTime day, string grid)
        {
            // The range runs from the day's start to its last second, for example 2021-03-04
            // 00:00:00 to 23:59:59. The method waits only for the named grid to be bound.
            var report = new GenelHareket { MdiParent = main };
            report.Show();
            Application.DoEvents();
            Find<DateEdit>(report, "txtDate1").EditValue = day;
            Find<DateEdit>(report, "txtDate2").EditValue = day.AddDays(1).AddSeconds(-1);
            Find<Button>(report, "btnFind").PerformClick();
            PumpUntil(() => Find<GridControl>(report, grid).DataSource != null, "Genel Hareket fills its tabs");
            return report;
        }

        /// <summary>
        /// Properties are read by reflection on each row's runtime type, since the rows are of
        /// anonymous types. Convert.ToString turns null into "". A field name the row type lacks
        /// makes GetProperty return null, and the call throws.
        /// </summary>
        static IEnumerable<string> Values(GridControl grid, params string[] fields) =>
            ((System.Collections.IEnumerable)grid.DataSource).Cast<object>().Select(r => string.Join(" ", fields.Select(f => Convert.ToString(r.GetType().GetProperty(f).GetValue(r)))));

        /// <summary>
        /// Depth first: each control comes before its own nested controls, at every depth.
        /// </summary>
        static IEnumerable<Control> Flat(Control control) => control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Flat(c)));
    }
}
