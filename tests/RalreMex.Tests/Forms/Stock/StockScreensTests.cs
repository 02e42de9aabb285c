using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Common.Stock;
using Xunit;
using static RalreMex.Tests.Reports.ScreenRunner;

namespace RalreMex.Tests.Forms.Stock
{
    /// <summary>The stock screens of part 006, on the SQLite replacement of SQL Server.</summary>
    [Collection("Database")]
    public class StockScreensTests
    {
        /// <summary>The product, spec, owner and warehouse a stock card is saved with.</summary>
        static (MAINSTOCK stock, MAINSTOCK_SPEC spec, CARDS card, WAREHOUSES warehouse) Seed(string code)
        {
            using (var db = new garleniaEntity())
            {
                var kind = new MAINSTOCK_KIND { KIND = "Tekstil " + code };
                var spec = new MAINSTOCK_SPEC { SPEC = "M", MAINSTOCK_KIND = kind };
                var stock = new MAINSTOCK { CODE = code, PRODUCT = "Gömlek " + code, RNAME = "Gömlek " + code, MIX = false, ACTIVE = 1, MAINSTOCK_KIND = kind };
                var card = new CARDS { CODE = "120." + code, NAME = "Müşteri " + code };
                var warehouse = new WAREHOUSES { WAREHOUSE = "Merkez " + code };
                db.MAINSTOCK_SPEC.Add(spec);
                db.MAINSTOCK.Add(stock);
                db.CARDS.Add(card);
                db.WAREHOUSES.Add(warehouse);
                db.SaveChanges();
                return (stock, spec, card, warehouse);
            }
        }

        /// <summary>
        /// The stock card, opened as the barcoded stock list opens it for a new record, saves a
        /// barcoded stock through its own save code: the serial, product, spec, owner and warehouse
        /// chosen on the card are read back from the repository.
        /// </summary>
        [Fact]
        public void StockCard_SavesNewBarcodedStock()
        {
            SingleSharedPrimal.ISAPIUSER = false;
            var seed = Seed("ST1");
            SingleSharedComplex.config = new SYSTEMCONFIG { PROGRAMTYPE = 2 };
            SingleSharedComplex.currency = new List<CURRENCIES>();
            SingleSharedComplex.units = new List<UNITS>();
            SingleSharedComplex.warehouses = new List<WAREHOUSES> { seed.warehouse };
            SingleSharedComplex.ourCARD = seed.card;
            DialogResult result = DialogResult.None;
            Run(() =>
            {
                using (var frm = new BarkodTekstilAdd())
                {
                    frm.mAINSTOCKBindingSource.DataSource = new List<MAINSTOCK> { seed.stock };
                    frm.uNITSBindingSource.DataSource = SingleSharedComplex.units;
                    frm.mAINSTOCK_SPECBindingSource.DataSource = new List<MAINSTOCK_SPEC> { seed.spec };
                    frm.wAREHOUSESBindingSource.DataSource = SingleSharedComplex.warehouses;
                    frm.Show();
                    PumpUntil(() => !Find<Control>(frm, "progressPanel1").Visible, "stock card loads");
                    Find<SearchLookUpEdit>(frm, "lookMainStok").EditValue = seed.stock.ID;
                    Find<TextEdit>(frm, "txtSeriNo").EditValue = "TX000124";
                    Find<SimpleButton>(frm, "btnKaydet").PerformClick();
                    PumpUntil(() => frm.DialogResult != DialogResult.None || !frm.Visible, "stock card saves");
                    result = frm.DialogResult;
                }
            });
            Assert.Equal(DialogResult.OK, result);
            using (var rp = new garleniaRepository())
            {
                var saved = rp.GetBarcodeStock(0).Single(x => x.SERINO == "TX000124");
                Assert.Equal(seed.stock.ID, saved.MAINSTOCK);
                Assert.Equal(seed.spec.ID, saved.SPEC);
                Assert.Equal(seed.card.ID, saved.OWNER);
                Assert.Equal(seed.warehouse.ID, saved.WAREHOUSE);
            }
        }

        /// <summary>
        /// The gas-cylinder stock card, the twin of BarkodTekstilAdd, opens on a barcoded stock as
        /// the list opens its twin to edit one, and shows the stock's serial number.
        /// </summary>
        [Fact]
        public void GasCylinderStockCard_OpensOnAStock()
        {
            SingleSharedPrimal.ISAPIUSER = false;
            var seed = Seed("ST3");
            var stock = new BARCODESTOCK { SERINO = "TX000901", MAINSTOCK = seed.stock.ID, SPEC = seed.spec.ID, OWNER = seed.card.ID, QUANTITY = 1 };
            using (var db = new garleniaEntity())
            {
                db.BARCODESTOCK.Add(stock);
                db.SaveChanges();
            }
            SingleSharedComplex.config = new SYSTEMCONFIG { PROGRAMTYPE = 1 };
            Run(() =>
            {
                using (var card = new BarkodluStokEkle())
                {
                    card.mAINSTOCKBindingSource.DataSource = new List<MAINSTOCK> { seed.stock };
                    card.mAINSTOCK_SPECBindingSource.DataSource = new List<MAINSTOCK_SPEC> { seed.spec };
                    card.wAREHOUSESBindingSource.DataSource = new List<WAREHOUSES> { seed.warehouse };
                    card.main = stock;
                    card.Show();
                    PumpUntil(() => Find<TextEdit>(card, "txtSeriNo").Text == "TX000901", "gas-cylinder stock card loads");
                    // An inspection typed in the new row of its inspections grid makes one line.
                    var inspections = Field<DevExpress.XtraGrid.GridControl>(card, "gridControl3");
                    Type(inspections, 0, "ACIKLAMA", "İlk muayene");
                    Assert.Equal(1, ((DevExpress.XtraGrid.Views.Grid.GridView)inspections.MainView).RowCount);
                }
            });
        }

        /// <summary>
        /// The barcoded stock list, opened as the main window opens it (PROGRAMTYPE not 1), loads
        /// the barcoded stocks into its grid and shows its ribbon once loaded.
        /// </summary>
        [Fact]
        public void BarcodedStockList_OpensAndListsTheStocks()
        {
            SingleSharedPrimal.ISAPIUSER = false;
            var seed = Seed("ST2");
            using (var db = new garleniaEntity())
            {
                db.BARCODESTOCK.Add(new BARCODESTOCK { SERINO = "TX000900", MAINSTOCK = seed.stock.ID, SPEC = seed.spec.ID, OWNER = seed.card.ID, QUANTITY = 3 });
                db.SaveChanges();
            }
            SingleSharedComplex.config = new SYSTEMCONFIG { PROGRAMTYPE = 2 };
            SingleSharedComplex.usrr = new USERS();
            SingleSharedComplex.bazaars = new List<Bazaars>();
            Run(() =>
            {
                using (var main = new Form { IsMdiContainer = true })
                using (var list = new BarkodluStoklarGeneral())
                {
                    list.Element14Click += (o, e) => { };
                    list.MdiParent = main;
                    main.Show();
                    list.Show();
                    var ribbon = Find<Control>(list, "ribbonControl");
                    PumpUntil(() => ribbon.Visible && Find<DevExpress.XtraGrid.GridControl>(list, "gridControl1").DataSource is BindingSource b && b.DataSource is List<BARCODESTOCK>, "barcoded stock list loads");
                    var rows = (List<BARCODESTOCK>)((BindingSource)Find<DevExpress.XtraGrid.GridControl>(list, "gridControl1").DataSource).DataSource;
                    Assert.Contains(rows, x => x.SERINO == "TX000900" && x.QUANTITY == 3);
                }
            });
        }
    }
}
