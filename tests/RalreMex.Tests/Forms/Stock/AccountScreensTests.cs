using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using RalreMex.Forms.Common.CurrentAccount;
using RalreMex.Forms.Common.Reports;
using Xunit;
using static RalreMex.Tests.Reports.ScreenRunner;

namespace RalreMex.Tests.Forms.Stock
{
    /// <summary>The account screens of part 006, on the SQLite replacement of SQL Server.</summary>
    [Collection("Database")]
    public class AccountScreensTests
    {
        static List<Cari_Hareket_Rapor_Class> Rows(Control form, string grid)
        {
            var source = Find<GridControl>(form, grid).DataSource;
            return ((source as BindingSource)?.DataSource ?? source) as List<Cari_Hareket_Rapor_Class>;
        }

        /// <summary>
        /// The account movement report, opened from the main window (empty) and from the cash list
        /// (on one account), and the quick account statement, opened from the shortcuts and on one
        /// account: both list the account's sales invoice as a debit movement.
        /// </summary>
        [Fact]
        public void AccountMovementScreens_ShowTheAccountsMovements()
        {
            SingleSharedPrimal.ISAPIUSER = false;
            CARDS card;
            using (var db = new garleniaEntity())
            {
                var currency = db.CURRENCIES.Add(new CURRENCIES { CURRENCYNAME = "TL" });
                var branch = db.BRANCH.Add(new BRANCH { SUBENAME = "Şube AC1" });
                db.SaveChanges();
                card = db.CARDS.Add(new CARDS { CODE = "120.AC1", NAME = "Müşteri AC1", SUBEID = branch.ID });
                db.SaveChanges();
                db.INVOICE.Add(new INVOICE { TRCODE = 31, RECEIVERID = card.ID, DATE = DateTime.Now.Date, TIME = new TimeSpan(10, 0, 0), CURRENCYID = currency.ID, CURRENCYRATE = 1, TAXEXAMOUNT = 100, DOCUMENTNUMBER = "FT-AC1", STATUS = 1 });
                db.SaveChanges();
            }
            SingleSharedComplex.config = new SYSTEMCONFIG { PROGRAMTYPE = 2 };
            SingleSharedPrimal.subeID = card.SUBEID.Value;
            Run(() =>
            {
                // The account picker the screens open lists the branch's accounts matching the
                // search text, and gives back the one chosen.
                using (var picker = new RalreMex.Forms.Common.ServerSide.carilerServer())
                {
                    Find<TextEdit>(picker, "txtFind").Text = "AC1";
                    picker.Show();
                    Find<SimpleButton>(picker, "btnSec").PerformClick();
                    Assert.Equal(DialogResult.OK, picker.DialogResult);
                    Assert.Equal(card.ID, picker.crd.ID);
                }
                using (var main = new Form { IsMdiContainer = true })
                using (var report = new CariHareket { MdiParent = main })
                using (var cardReport = new CariHareket { crd = new List<CARDS> { card }, crdn = card })
                using (var statement = new FastCardWorker())
                using (var cardStatement = new FastCardWorker { crdn = card })
                {
                    main.Show();
                    report.Show();
                    cardReport.Show();
                    statement.Element4Click += (o, e) => { };
                    statement.B2BSiparisClicked += (o, e) => { };
                    statement.debitlist = new List<DEBIT_LIST>();
                    statement.mainStok = new List<MAINSTOCK>();
                    statement.Show();
                    cardStatement.Show();
                    PumpUntil(() => !Find<Control>(cardReport, "progressPanel1").Visible, "account report loads");
                    Assert.Equal("Müşteri AC1", Find<ButtonEdit>(cardReport, "buttonEdit1").Text);
                    Find<SimpleButton>(cardReport, "btnFind").PerformClick();
                    PumpUntil(() => Rows(cardReport, "gridControl4") != null, "account report finds the movements");
                    var row = Rows(cardReport, "gridControl4").Single(x => x.FisNo == "FT-AC1");
                    Assert.Equal("Satış Faturası", row.FisTuru);
                    Assert.Equal(100, row.Borc);
                    PumpUntil(() => Rows(cardStatement, "gridControl1") != null, "account statement loads");
                    Assert.Contains(Rows(cardStatement, "gridControl1"), x => x.FisNo == "FT-AC1" && x.Borc == 100);
                    Assert.True(report.Visible && statement.Visible);
                }
            });
        }

        /// <summary>
        /// The account card, opened for a new account as the account list opens it, proposes the
        /// next code under the 120 prefix and saves the account through its own save code, with the
        /// two currency groups a new card starts with; both are read back from the repository.
        /// </summary>
        [Fact]
        public void AccountCard_SavesNewAccount()
        {
            SingleSharedPrimal.ISAPIUSER = false;
            SingleSharedPrimal.subeID = 1;
            SingleSharedComplex.config = new SYSTEMCONFIG { PROGRAMTYPE = 2 };
            SingleSharedComplex.usrr = new USERS { BRANCHID = 1 };
            SingleSharedComplex.taxs = new List<TAXES>();
            string code = null;
            DialogResult result = DialogResult.None;
            Run(() =>
            {
                using (var frm = new CariEkle())
                {
                    frm.Show();
                    PumpUntil(() => !Find<Control>(frm, "progressPanel1").Visible, "account card loads");
                    code = Find<ButtonEdit>(frm, "txtCode").Text;
                    Find<TextEdit>(frm, "txtName").EditValue = "Yeni Müşteri";
                    Find<SimpleButton>(frm, "btnKaydet").PerformClick();
                    PumpUntil(() => frm.DialogResult != DialogResult.None || !frm.Visible, "account card saves");
                    result = frm.DialogResult;
                }
            });
            Assert.Equal(DialogResult.OK, result);
            Assert.StartsWith("120.", code);
            using (var rp = new garleniaRepository())
            {
                var saved = rp.GetCardCode(code);
                Assert.Equal("YENİ MÜŞTERİ", saved.NAME.ToUpper(new System.Globalization.CultureInfo("tr-TR")));
                Assert.Equal(1, saved.ACTIVE);
                Assert.Contains(saved.CARDGROUP, x => x.EX1 == "TL GRUBU" && x.CURRENCYID == 1 && x.COD == code);
                Assert.Contains(saved.CARDGROUP, x => x.EX1 == "USD GRUBU" && x.CURRENCYID == 2 && x.COD == code);
            }
        }
    }
}
