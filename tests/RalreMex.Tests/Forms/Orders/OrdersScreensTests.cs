using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Common.Bascule;
using Xunit;
using static RalreMex.Tests.Reports.ScreenRunner;

namespace RalreMex.Tests.Forms.Orders
{
    /// <summary>The orders and logistics screens of part 006, created as their openers create them.</summary>
    [Collection("Database")]
    public class OrdersScreensTests
    {
        readonly WAREHOUSES depo = new WAREHOUSES { ID = 1, WAREHOUSE = "Merkez", SERI = "A", EI = "KNT" };
        readonly USERS user = new USERS { ID = 1, USERNAME = "kantar", USERTYPE = 1, BRANCHID = 1, DEFAULTDEPO = 1 };

        public OrdersScreensTests()
        {
            SingleSharedPrimal.ISAPIUSER = false;
            SingleSharedPrimal.subeID = 1;
            SingleSharedComplex.config = new SYSTEMCONFIG();
            SingleSharedComplex.usrr = user;
            SingleSharedComplex.ourCARD = new CARDS { ID = 1, NAME = "Firma" };
            SingleSharedComplex.warehouses = new List<WAREHOUSES> { depo };
            SingleSharedComplex.trcodes = new List<TRCODES> { new TRCODES { TRCODE = 100, EX1 = "Satış", TYPE = 10 } };
            SingleSharedComplex.userList = new List<USERS> { user };
        }

        /// <summary>The weighbridge screen as its menu opens it for a vehicle's exit.</summary>
        static KantarGC NewKantar(bool giris, WAREHOUSES depo, USERS user)
        {
            var kantar = new KantarGC { giris = giris, depo = depo, k = user, malzemeler = new List<MAINSTOCK>(), driverGC = new List<RalreMex.Data.eDOCUMENT.EFATURA.Despatch.Driver>() };
            kantar.kantarlarBindingSource.DataSource = new List<BASCULE> { new BASCULE { ID = 1, BASCULENAME = "Kantar 1", WAREHOUSEID = depo.ID } };
            return kantar;
        }

        [Fact]
        public void KantarGC_OpensForEntryAndExit()
        {
            Run(() =>
            {
                foreach (bool giris in new[] { true, false })
                    using (var kantar = NewKantar(giris, depo, user))
                    {
                        kantar.Show();
                        PumpUntil(() => Find<SimpleButton>(kantar, "btnSave").Enabled, "KantarGC finishes loading");
                        Assert.Equal(giris ? "Araç Girişi" : "Araç Çıkışı", Find<TextEdit>(kantar, "txtHead").Text);
                        // The depot's only scale is preselected.
                        Assert.Equal(1, Find<LookUpEdit>(kantar, "lookKantar").EditValue);
                    }
            });
        }

        [Fact]
        public void KantarGC_NetWeightIsTheDifferenceOfTheTwoWeighings()
        {
            Run(() =>
            {
                using (var kantar = NewKantar(false, depo, user))
                {
                    kantar.Show();
                    PumpUntil(() => Find<SimpleButton>(kantar, "btnSave").Enabled, "KantarGC finishes loading");
                    var net = Find<TextEdit>(kantar, "txtTartimNet");
                    Find<TextEdit>(kantar, "txtTartim1").EditValue = 39.5;
                    Find<TextEdit>(kantar, "txtTartim2").EditValue = 14.2;
                    Assert.Equal(25.3, Convert.ToDouble(net.Text), 6);
                    Find<TextEdit>(kantar, "txtTartim2").EditValue = 52.75;
                    Assert.Equal(13.25, Convert.ToDouble(net.Text), 6);
                }
            });
        }
    }
}
