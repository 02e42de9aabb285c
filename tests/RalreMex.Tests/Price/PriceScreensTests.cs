/*
 * Opens the two price screens inside ScreenRunner.Run and checks that both show. It then types
 * into the VAT calculator's fields to check that each one updates the other.
 */
using System;
using System.Windows.Forms;
using RalreMex.Common.Shared;
using RalreMex.Forms.Price;
using RalreMex.Forms.Price.Baglanti;
using Xunit;
using static RalreMex.Tests.Reports.ScreenRunner;

namespace RalreMex.Tests.Price
{
    /// <summary>The price screens of part 010.</summary>
    [Collection("Database")]
    public class PriceScreensTests
    {
        [Fact]
        public void PriceScreens_Open()
        {
            SingleSharedPrimal.ISAPIUSER = false;
            Run(() =>
            {
                using (var kdv = new KDVChance())
                using (var fiyat = new BaglantiliFiyatEkle())
                {
                    kdv.Show();
                    fiyat.Show();
                    // Lets the messages posted by Show run before visibility is checked.
                    Application.DoEvents();
                    Assert.True(kdv.Visible && fiyat.Visible);
                }
            });
        }

        [Fact]
        public void KDVChance_ConvertsNetToGrossAndBack()
        {
            Run(() =>
            {
                using (var kdv = new KDVChance())
                {
                    kdv.Show();
                    Application.DoEvents();

                    // Each field is focused before its text is set, as a user would type into it.
                    // At the default rate, 100 net gives 120 gross.
                    kdv.txtPrice.Focus();
                    kdv.txtPrice.Text = "100";
                    Assert.Equal(120.0, Convert.ToDouble(kdv.txtKdvli.EditValue), 5);

                    kdv.txtKDV.Focus();
                    // At 10 %, the same 100 net gives 110.
                    kdv.txtKDV.Text = "10";
                    Assert.Equal(110.0, Convert.ToDouble(kdv.txtKdvli.EditValue), 5);

                    kdv.txtKdvli.Focus();
                    // Going back the other way, 55 gross at 10 % gives 50 net.
                    kdv.txtKdvli.Text = "55";
                    Assert.Equal(50.0, Convert.ToDouble(kdv.txtPrice.EditValue), 5);
                }
            });
        }
    }
}
