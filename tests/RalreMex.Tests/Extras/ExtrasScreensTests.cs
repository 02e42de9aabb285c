using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Extras;
using RalreMex.Forms.Extras.Bazaar.BazaarMatch;
using Xunit;
using static RalreMex.Tests.Reports.ScreenRunner;

namespace RalreMex.Tests.Extras
{
    /// <summary>The screens of part 007 (the WPF windows compile only: WPF does not run under Mono).</summary>
    [Collection("Database")]
    public class ExtrasScreensTests
    {
        [Fact]
        public void ExtrasScreens_Open()
        {
            SingleSharedPrimal.ISAPIUSER = false;
            // The portal logins the settings screen stores (OBS user, TKP user).
            using (var db = new garleniaEntity())
            {
                db.Extras.Add(new RalreMex.Data.Model.Model.Extras { TypeID = 3, Name = "obs-user", Data = "obs-pass" });
                db.Extras.Add(new RalreMex.Data.Model.Model.Extras { TypeID = 2, Name = "tkp-user", Data = "tkp-pass" });
                db.SaveChanges();
            }
            // No marketplace service answers this test (its replacement runs only for the tests that use it):
            // the matcher still opens, with no product to match.
            Run(() =>
            {
                // The marketplace account: one marketplace and a token from an earlier login.
                SingleSharedComplex.usrr = new USERS { IsBazaar = 1 };
                SingleSharedComplex.bazaars = new List<Bazaars> { new Bazaars { TypeID = 2, Name = "Trendyol" } };
                SingleSharedPrimal.tokeBazaar = "token";
                using (var host = new Form())
                using (var tkp = new TKPControl())
                using (var obs = new OBSController())
                using (var captcha = new ReCaptcha("Silme işlemini onaylıyor musunuz?"))
                using (var chooser = new TRCODECHOOSER())
                using (var matcher = new BazaarMatcher())
                {
                    host.Controls.Add(tkp);
                    host.Controls.Add(obs);
                    host.Show();
                    captcha.Show();
                    chooser.Show();
                    matcher.Show();
                    PumpUntil(() => matcher.Enabled, "BazaarMatcher loads");
                    Assert.True(obs.Enabled && tkp.Visible && captcha.Visible && chooser.Visible);
                    // A column per marketplace, then the barcode and model columns.
                    var table = (System.Data.DataTable)Find<DevExpress.XtraGrid.GridControl>(matcher, "grdControl_Matcher").DataSource;
                    Assert.Equal(new[] { "Trendyol", "BarcodeID", "ModelID" }, table.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName));
                }
            });
        }

        [Fact]
        public void TRCODECHOOSER_ListsTheModelsOfTheCodeAndReturnsTheChosenOnesCode()
        {
            Run(() =>
            {
                SingleSharedComplex.trcodes = new List<TRCODES>
                {
                    new TRCODES { TRCODE = 10, TYPE = 1, TRCODEMODELS = new List<TRCODEMODELS> { new TRCODEMODELS { ID = 1, TRCODE = 10, MODEL = "Satış" }, new TRCODEMODELS { ID = 2, TRCODE = 10, MODEL = "Perakende" } } },
                    new TRCODES { TRCODE = 20, TYPE = 1, TRCODEMODELS = new List<TRCODEMODELS> { new TRCODEMODELS { ID = 3, TRCODE = 20, MODEL = "İade" } } },
                    new TRCODES { TRCODE = 30, TYPE = 2, TRCODEMODELS = new List<TRCODEMODELS> { new TRCODEMODELS { ID = 4, TRCODE = 30, MODEL = "Alış" } } },
                };
                // A fixed code wins over the type: only its models are offered.
                using (var chooser = new TRCODECHOOSER { trcodeType = 1, statictrcode = 20, model = 3 })
                {
                    chooser.Show();
                    Application.DoEvents();
                    Assert.Equal(new[] { 3 }, Offered(chooser));
                    chooser.btnSave.PerformClick();
                    Assert.Equal(DialogResult.OK, chooser.DialogResult);
                    Assert.Equal(20, chooser.trcode);
                }
                // By type: the models of every code of that type; the preselected one is returned.
                using (var chooser = new TRCODECHOOSER { trcodeType = 1, model = 2 })
                {
                    chooser.Show();
                    Application.DoEvents();
                    Assert.Equal(new[] { 1, 2, 3 }, Offered(chooser));
                    chooser.btnSave.PerformClick();
                    Assert.Equal(DialogResult.OK, chooser.DialogResult);
                    Assert.Equal(2, chooser.model);
                    Assert.Equal(10, chooser.trcode);
                }
            });
        }

        static IEnumerable<int> Offered(TRCODECHOOSER chooser) =>
            ((List<TRCODEMODELS>)((BindingSource)Find<DevExpress.XtraEditors.SearchLookUpEdit>(chooser, "searchLookTRCODE").Properties.DataSource).DataSource).Select(x => x.ID);
    }
}
