/*
 * Production-screen logic for a form that tracks what is being produced on a band during a shift.
 * On load the form fills its date, batch and shift defaults and reads the areas and scales for the
 * user's default depot on a background task. It then binds the planned products to a tile list and
 * applies the barcode settings from the branch and depot config. Choosing a product, or loading
 * fiche lines through getFisLines, sets mStok and lines. caclAVGTime then turns those into totals,
 * box and pallet counts, progress, and average minutes per line.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraWaitForm;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Common.Production;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Production
{
    public partial class ProductionModel : XtraForm
    {
        private void caclAVGTime()
        {
            // Any exception is swallowed, so a failure partway through leaves some labels at the
            // "0" set below and others already updated.
            try
            {
                this.lblTotalAmount.Text = "0";
                this.lblAdet.Text = "0";
                this.lblKoli.Text = "0";
                this.lblPalet.Text = "0";
                this.progressBarItem.Position = 0;

                this.lblProductQuantity.Text = "0";
                this.lblProductKoli.Text = "0";
                this.lblProductPalet.Text = "0";

                // Totals count only lines with IO == 0. Boxes divide quantity by koliAdet and
                // pallets divide that again by PaletAdet: 240 units with koliAdet 12 and PaletAdet
                // 10 give 20 boxes and 2 pallets.
                this.lblTotalAmount.Text = lines?.Count().ToString();
                this.lblAdet.Text = lines?.Where(y => y.IO == 0).Sum(y => y.QUANTITY)?.ToString("n0");
                this.lblKoli.Text = lines?.Where(y => y.IO == 0).Sum(y => y.QUANTITY / y.MAINSTOCK.koliAdet)?.ToString("n0");
                this.lblPalet.Text = lines?.Where(y => y.IO == 0).Sum(y => y.QUANTITY / y.MAINSTOCK.koliAdet / y.MAINSTOCK.PaletAdet)?.ToString("n0");
                // The per-product figures also require the line's fiche JOBID to match the
                // selected shift. The progress bar shows the same unit sum as lblProductQuantity.
                if (this.mStok != null)
                {
                    this.lblProductQuantity.Text = lines?.Where(x => x.MAINSTOKID == this.mStok.ID && x.IO == 0 && x.FICHES.JOBID == (int?)this.lookVardiya.EditValue).Sum(y => y.QUANTITY)?.ToString("n0");
                    this.lblProductKoli.Text = lines?.Where(x => x.MAINSTOKID == this.mStok.ID && x.IO == 0 && x.FICHES.JOBID == (int?)this.lookVardiya.EditValue).Sum(y => y.QUANTITY / y.MAINSTOCK.koliAdet)?.ToString("n0");
                    this.lblProductPalet.Text = lines?.Where(x => x.MAINSTOKID == this.mStok.ID && x.IO == 0 && x.FICHES.JOBID == (int?)this.lookVardiya.EditValue).Sum(y => y.QUANTITY / y.MAINSTOCK.koliAdet / y.MAINSTOCK.PaletAdet)?.ToString("n0");
                    this.progressBarItem.Position = Convert.ToInt32(lines?.Where(x => x.MAINSTOKID == this.mStok?.ID && x.IO == 0 && x.FICHES.JOBID == (int?)this.lookVardiya.EditValue)?.Sum(y => y.QUANTITY));
                }
                if (lines != null)
                {
                    // Uses the first and last elements in the list's existing order rather than
                    // the minimum and maximum times. For example, lines from 08:00 to 10:00 with
                    // 60 entries give 120 / 60 = "2.00/DK".
                    var FirstLine = lines.FirstOrDefault()?.TIME;
                    var LastLine = lines.LastOrDefault()?.TIME;
                    if (FirstLine != null && LastLine != null)
                    {
                        double minDiff = (LastLine.Value).Subtract(FirstLine.Value).TotalMinutes;
                        this.lblOrtTime.Text = ((minDiff / lines.Count()).ToString("0.00")) + "/DK";
                    }
                    else
                    {
                        this.lblOrtTime.Text = "-";
                    }
                }
                else
                {
                    this.lblOrtTime.Text = "-";
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// With type 1 the method loads areas and scales. With type 2 it loads the product plan,
        /// but only after areas exist and a band is chosen. A null default depot is passed as -1.
        /// </summary>
        private void loadData(int type)
        {
            using (garleniaRepository db = new garleniaRepository())
            {
                if (type == 1)
                {
                    areaList = db.GetPRODUCTION_AREA(SingleSharedComplex.usrr.DEFAULTDEPO ?? -1);
                    kantarlar = db.GetBASCULE(SingleSharedComplex.usrr.DEFAULTDEPO ?? -1);
                }
                else if (type == 2)
                {
                    if (areaList != null && areaList.Count > 0 && this.lookBant.EditValue != null)
                    {
                        // Both the lookVardiya and lookBant values must be ints here, or the cast
                        // throws. The plan is read twice: with band -1 into prodPlanMainStockAll,
                        // and for the selected band into prodPlanMainStock.
                        prodPlanMainStockAll = db.GetFICHELINESProductPlan(-1, (int)this.lookVardiya.EditValue, DateTime.Now);
                        prodPlanMainStock = db.GetFICHELINESProductPlan((int)this.lookBant.EditValue, (int)this.lookVardiya.EditValue, DateTime.Now);
                    }

                }
            }
        }

        /// <summary>
        /// The list is rebuilt from prodPlanMainStock. If that is null, the tiles are just
        /// refreshed against a null source. Errors are swallowed.
        /// </summary>
        private void loadValuesCustomMainList()
        {
            try
            {
                this.bindingSource1.DataSource = null;
                if (prodPlanMainStock != null)
                {
                    List<customMainList> custommainList = new List<customMainList>();
                    foreach (var item in prodPlanMainStock)
                    {
                        // Each tile shows only the first picture of the plan item, decoded with
                        // byteArrayToImage.
                        custommainList.Add(new customMainList() { CODE = item.CODE, PRODUCT = item.PRODUCT, main = item, MAINSTOCK_PICTURE = byteArrayToImage(item.MAINSTOCK_PICTURE?.FirstOrDefault()?.PicData), QUANTITY = item.QUANTITY });
                    }
                    this.bindingSource1.DataSource = custommainList;

                    // A single planned product is selected automatically, unless barcode scanning
                    // is forced. With several products, no tile stays selected.
                    if (custommainList.Count == 1)
                    {
                        this.tileView1.RefreshData();
                        if (!this.forceBarcode)
                            chooseItemTileView(0);


                    }
                    else
                    {
                        this.tileView1.ClearSelection();
                    }

                }
                this.tileView1.RefreshData();
            }
            catch
            {

            }

        }

        private async void ProductionModel_Load(object sender, EventArgs e)
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.progressPanel1.Visible = true;
            // The range covers the whole current day. The batch number is the two-digit day and
            // month followed by the four-digit year.
            this.txtDate1.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 00, 00, 00, 000);
            this.txtDate2.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59, 001);
            this.txtPartiNo.EditValue = DateTime.Now.ToString("dd") + DateTime.Now.ToString("MM") + DateTime.Now.Year.ToString();
            this.jobRotationBindingSource.DataSource = SingleSharedComplex.vardiyalar;
            // The barcode field is hidden unless the config entry for this branch and default
            // depot has UseBarcode set to true. A missing entry also hides it.
            if (SingleSharedComplex.prodConfig?.FirstOrDefault(y => y.BrancID == SingleSharedPrimal.subeID && y.WareHouseID == SingleSharedComplex.usrr.DEFAULTDEPO)?.UseBarcode != true)
            {
                this.layoutProductBarcode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            if (SingleSharedComplex.vardiyalar != null && SingleSharedComplex.vardiyalar.Count > 0)
            {
                this.lookVardiya.EditValue = SingleSharedComplex.vardiyalar.First().ID;
            }
            try
            {
                // Areas and scales are read off the UI thread. Binding happens after the await,
                // back on the form.
                await System.Threading.Tasks.Task.Run(() => loadData(1));
                this.pRODUCTION_AREABindingSource.DataSource = areaList;
               
                loadValuesCustomMainList();
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                this.logop.DataErors(ex.Message + "\n" + ex.StackTrace, "ProductionModel_Load", "object", Name);
            }
            // This is the same save-button reset that btnChangeProduct_Click performs before a
            // product change.
            this.lastupdatetime = DateTime.Now.AddYears(-100);
            this.btvSave.Enabled = true;
            this.btvSave.Text = "Barkod Hazır";
            this.lookBant.EditValue = KiviProfileManager.SelectedProfileConfig.defaultBand;
            this.lookBand2.EditValue = KiviProfileManager.SelectedProfileConfig.defaultBand;
            this.btnChangeProduct.Focus();
            // Forced barcode mode disables the product-plan layout. It also stops
            // loadValuesCustomMainList from auto-selecting a single plan item.
            if (SingleSharedComplex.prodConfig?.FirstOrDefault(y => y.BrancID == SingleSharedPrimal.subeID && y.WareHouseID == SingleSharedComplex.usrr.DEFAULTDEPO)?.UseBarcode == true)
            {
                this.useBarcode = true;
                if (SingleSharedComplex.prodConfig?.FirstOrDefault(y => y.BrancID == SingleSharedPrimal.subeID && y.WareHouseID == SingleSharedComplex.usrr.DEFAULTDEPO)?.UseBarcodeForce == true)
                {
                    this.forceBarcode = true;

                    this.layoutProductPlan.Enabled = false;
                }
                this.btnProductBarcode.Focus();
            }
            this.progressPanel1.Visible = false;
        }
        public System.Drawing.Image byteArrayToImage(byte[] byteArrayIn)
        {
            if (byteArrayIn == null)
            {
                return null;
            }
            else
            {
                // The MemoryStream is not disposed here. An Image created by Image.FromStream
                // needs its stream kept open for the image's lifetime. Bytes that are not a valid
                // image make FromStream throw.
                MemoryStream ms = new MemoryStream(byteArrayIn);
                System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms);
                return returnImage;
            }
        }


        private void btnChangeProduct_Click(object sender, EventArgs e)
        {
            try
            {
                this.lastupdatetime = DateTime.Now.AddYears(-100);
                this.btvSave.Enabled = true;
                this.btvSave.Text = "Barkod Hazır";
                RalreMex.Forms.Stock.StockSpecChooser chooser = new RalreMex.Forms.Stock.StockSpecChooser();
                // If the band value cannot be cast to int, the error is ignored and the chooser
                // opens with no BandID set.
                try
                {
                    if (this.lookBant.EditValue != null)
                        chooser.BandID = (int)this.lookBant.EditValue;
                }
                catch
                {
                }

                chooser.ShowDialog();


                // Cancelling the chooser leaves the current product and labels unchanged. A choice
                // replaces mStok and recomputes the counters for it.
                if (chooser.mChoosen != null)
                {
                    this.picProduct.Image = byteArrayToImage(chooser.mChoosen?.MAINSTOCK_PICTURE?.FirstOrDefault()?.PicData);
                    this.lblCode.Text = chooser.mChoosen.CODE + " ";
                    this.lblProduct.Text = chooser.mChoosen.PRODUCT + " ";
                    this.lblRenk.Text = chooser.mChoosen.COLORMAIN + " ";
                    this.lblTur.Text = chooser.mChoosen.MAINSTOCK_SPEC?.SPEC + " ";
                    this.progressBarItem.Visible = false;
                    this.mStok = chooser.mChoosen;
                    caclAVGTime();
                }
            }
            catch (Exception eX)
            {
                Logger.AddLog(eX);
                this.logop.DataErors(eX.Message + "\n" + eX.StackTrace, "btnChangeProduct_Click", "object", this.Name);
            }
        }

        List<FICHELINES> getFisLines(DateTime dt1, DateTime dt2, int area, int? vardiya)
        {
            try
            {
                // lines is cleared first, so if the query fails it stays null and caclAVGTime
                // shows "-" for the average time.
                this.lines = null;
                using (garleniaRepository db = new garleniaRepository())
                {
                    linesAll = db.GetFICHELINES(dt1, dt2, null, 14, area, vardiya);
                    // linesAll keeps every returned line, while lines keeps only those whose fiche
                    // belongs to the requested area. The caller receives the unfiltered list.
                    this.lines = linesAll?.Where(y => y.FICHES.PAREAID == area)?.ToList();
                    return linesAll;
                }
            }
            catch (Exception e)
            {
                Logger.AddLog(e);
                this.logop.DataErors(e.Message + "\n" + e.StackTrace, "getFisLines", "object", this.Name);
            }
            return null;
        }

        private void tileBar_Click(object sender, EventArgs e)
        {

        }
    }
}
