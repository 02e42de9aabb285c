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
using RalreMex.Forms.Design;
using Xunit;
using static RalreMex.Tests.Reports.ScreenRunner;

namespace RalreMex.Tests.Forms.Settings
{
    /// <summary>The settings and other screens of part 006 (issue 13), created as their openers create them.</summary>
    [Collection("Database")]
    public class SettingsScreensTests
    {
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
                    PumpUntil(() => Find<Control>(manager, "grp_Account").Enabled, "KvPayManager loads the account of an admin");
                    Assert.True(Find<Control>(manager, "grp_Account").Visible);
                    manager.Close();
                }

                // The order list prints a despatch note through the template manager.
                var lines = new List<irsaliyeClass> { new irsaliyeClass("Deniz Ticaret", "Liman Cd. 1", "İzmir", "Konak", "Konak", "1234567890", System.DateTime.Today, System.DateTime.Today, "S1", "Gazete", 10, "", "", "T.M.K. :", 0, 1, 2.5, "ADET", 25, "A", "000001", "", "Nakit", 0, "") };
                var design = new irsaliyeTasarim { DataSource = lines };
                design.objectDataSource1.DataSource = lines;
                using (var rapor = new raporTasarim { raporType = "siparis", rapor = design })
                {
                    rapor.Show();
                    var grid = Find<GridControl>(rapor, "grid_fatura");
                    PumpUntil(() => grid.DataSource is DataTable, "raporTasarim lists the templates of the despatch note");
                }

                // B2B orders and payment links hand the text to the SMS dialog.
                using (var sms = new SendSms())
                {
                    sms.txtName.EditValue = "Deniz Ticaret";
                    sms.txtCep.EditValue = "5000000000";
                    sms.Show();
                    Application.DoEvents();
                    Assert.True(sms.Visible);
                }
            });
        }

        /// <summary>
        /// The payment link's amount rule (KvPayCreator): with the commission fixed, the amount to
        /// collect gives the link total as amount * 100 / (100 - commission), and a typed total gives
        /// the commission back; a TL link ignores the exchange rate.
        /// </summary>
        [Fact]
        public void PaymentLink_TotalFollowsAmountAndCommission()
        {
            Session();
            string total = null, commission = null;
            Run(() =>
            {
                using (var creator = new KvPayCreator())
                {
                    var rate = Find<TextEdit>(creator, "txt_ExRate");
                    rate.Text = "";
                    Find<TextEdit>(creator, "txt_Comission").Text = "20";
                    Find<LookUpEdit>(creator, "lookCurrency").EditValue = 1;
                    rate.Text = "38,5";
                    Find<TextEdit>(creator, "txt_Amount").Text = "100";
                    total = Find<TextEdit>(creator, "txt_Total").Text;
                    Find<TextEdit>(creator, "txt_Total").Text = "250";
                    commission = Find<TextEdit>(creator, "txt_Comission").Text;
                }
            });
            Assert.Equal(125m, decimal.Parse(total, new System.Globalization.CultureInfo("tr-TR")));
            Assert.Equal(60m, decimal.Parse(commission, new System.Globalization.CultureInfo("tr-TR")));
        }
    }
}
