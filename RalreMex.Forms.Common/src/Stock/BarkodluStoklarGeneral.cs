/*
 * Shows barcode stock rows in a ribbon grid, loading reference lists and the barcode stock on a
 * background worker and then, when a bazaar user is configured, filling per-marketplace quantity
 * columns from remote product lists. The constructor hides marketplace buttons and columns for
 * type IDs that are absent from SingleSharedComplex.bazaars, and the Load handler hides more when
 * config.BazUser is blank. Load starts backgroundWorkerLoad, whose DoWork fills the cached lists.
 * Its RunWorkerCompleted binds them, starts CheckBazaarProduct on the first pass and sets
 * firststart, so later runs re-read only bStok. The new-record handler passes the cached lists to
 * an entry dialog.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraWaitForm;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.CustomModels;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Common;
using RalreMex.Forms.Extras.Api;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Stock
{
    public partial class BarkodluStoklarGeneral : RibbonForm
    {
        /// <summary>
        /// Bound to bARCODESTOCKBindingSource and re-read on every load run; CheckBazaarProduct
        /// writes marketplace quantities into these same objects, matching on SERINO.
        /// </summary>
        private List<BARCODESTOCK> bStok;
        /// <summary>
        /// Stays false until a load run completes without error; while false, DoWork also loads the
        /// reference lists and completion also starts the bazaar quantity check.
        /// </summary>
        private bool firststart;
        private List<GAZTYPE> gazs;
        private List<IMPORTERPRODUCER> impurs;
        /// <summary>
        /// Created in the Load handler; catch blocks use it to record the message, stack trace,
        /// handler name and form Name.
        /// </summary>
        private logOperator logop;
        private List<MAINSTOCK> mainstok;
        private List<PRODUCESTDS> pStd;
        private List<MAINSTOCK_SPEC> specs;
        private List<TESTS> tests;
        /// <summary>
        /// Created in the constructor only when usrr.IsBazaar equals 1; CheckBazaarProduct fetches
        /// every remote product list through it.
        /// </summary>
        private BazaarClient baz;
        private List<ResultClass> resultList;
        garleniaRepository rp = new garleniaRepository();
        private IContainer components = null;
        private RibbonControl ribbonControl;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private BarButtonItem bbiPrintPreview;
        private RibbonPageGroup ribbonPageGroup2;
        private BarStaticItem bsiRecordsCount;
        private BarButtonItem bbiNew;
        private BarButtonItem bbiEdit;
        private BarButtonItem bbiDelete;
        private BarButtonItem bbiRefresh;
        private BarButtonItem barButtonItem1;
        private RibbonPageGroup ribbonPageGroup3;
        private RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private BackgroundWorker backgroundWorkerLoad;
        private BackgroundWorker backgroundWorkerDelete;
        private BindingSource mAINSTOCK_SPECBindingSource;
        private BarCheckItem btnGor;
        public BindingSource mAINSTOCK_KINDBindingSource;
        private BarToggleSwitchItem barToggleSwitchItem1;
        private RibbonPageGroup ribbonPageGroup5;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn colSPEC;
        private GridColumn colFULLNESS;
        private GridColumn colSERINO;
        private GridColumn colOWNER;
        private GridColumn colPRODUCER;
        private GridColumn colDOLUMBASINCI;
        private GridColumn colAKTIF;
        private GridColumn colGUID;
        private GridColumn colCREATEDATE;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private RepositoryItemLookUpEdit repositoryItemLookKIND;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private BindingSource bARCODESTOCKBindingSource;
        private GridColumn colGAZAMOUNT;
        private GridColumn colSTATUS;
        private GridColumn colMAINSTOCK1;
        private GridColumn colTakipNo;
        private BarButtonItem btnTuret;
        private GridColumn colMAINKind;
        private GridColumn gridColumn5;
        private GridColumn colBOSAGIRLIK;
        private GridColumn colCALISMABASINCI;
        private GridColumn colETKALINLIK;
        private GridColumn colCOLOR;
        private BarButtonItem barButtonItem2;
        private GridColumn colQUANTITY;
        private ProgressPanel progressPanel1;
        private GridColumn colPRODUCEDATE;
        private BarButtonItem barButtonItem3;
        private RibbonPageGroup ribbonPageGroup4;
        private BarButtonItem btnBazaarBilgi;
        private BarButtonItem btnTest;
        private GridColumn colTrendYolQuantity;
        private BarEditItem barEditItem1;
        private RepositoryItemRadioGroup repositoryItemRadioGroup2;
        private ProgressBarControl marqueeProgressBarControl1;
        private BarButtonItem btnPriceUpdate;
        private BarButtonItem SendRgsButton;
        private GridColumn colRGSQuantity;
        private BarButtonItem btnStockFiche;
        private BarButtonItem barButtonItem4;
        private BarButtonItem btnSendProductsToHepsiburada;
        private GridColumn colMODEL;
        private GridColumn colGRAM;
        private GridColumn colEXPLANATION;
        private GridColumn colHepsiburadaQuantity;
        private BarButtonItem btnSendProductsToTrendyol;
        private GridColumn colN11Quantity;
        private BarButtonItem btnSendProductsToN11;
        private BarButtonItem btnSendNop;
        public event EventHandler Element14Click;

        public BarkodluStoklarGeneral()
        {
            InitializeComponent();
            // When usrr or its IsBazaar is null, the constructor returns before any visibility
            // change, so all marketplace buttons and columns keep their designer state.
            if (SingleSharedComplex.usrr?.IsBazaar is null) return;
            if (SingleSharedComplex.usrr.IsBazaar == 1) baz = new BazaarClient();
            // Type 10 is the bazaar whose products CheckBazaarProduct reads with
            // Rgs_GetProductsAsync; with no bazaar of that type, the RGS send button and quantity
            // column are hidden.
            if (SingleSharedComplex.bazaars.All(x => x.TypeID != 10))
            {
                SendRgsButton.Visibility = BarItemVisibility.Never;
                colRGSQuantity.Visible = false;
            }

            // Each block below follows the same pattern for one type ID: 13 hides btnSendNop, 4
            // hides the Hepsiburada button and column, 2 hides the Trendyol button and column, and
            // 1 hides only the N11 quantity column.
            if (SingleSharedComplex.bazaars.All(x => x.TypeID != 13))
            {
                btnSendNop.Visibility = BarItemVisibility.Never;
            }

            if (SingleSharedComplex.bazaars.All(x => x.TypeID != 4))
            {
                btnSendProductsToHepsiburada.Visibility = BarItemVisibility.Never;
                colHepsiburadaQuantity.Visible = false;
            }
            if (SingleSharedComplex.bazaars.All(x => x.TypeID != 2))
            {
                btnSendProductsToTrendyol.Visibility = BarItemVisibility.Never;
                colTrendYolQuantity.Visible = false;
            }
            if (SingleSharedComplex.bazaars.All(x => x.TypeID != 1))
            {
                colN11Quantity.Visible = false;
            }

            // Unlike the other send buttons, this one is hidden whatever bazaars holds, once the
            // null check above has passed.
            btnSendProductsToN11.Visibility = BarItemVisibility.Never;
        }

        /// <summary>
        /// Opens the DevExpress ribbon print preview of gridView1; errors are logged under the name
        /// "btnReport_ItemClick".
        /// </summary>
        private void bbiPrintPreview_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                gridView1.ShowRibbonPrintPreview();
            }
            catch (Exception exception)
            {
                Logger.AddLog(exception);
                logop.DataErors(exception.Message + "\n" + exception.StackTrace, "btnReport_ItemClick", "object",
                    Name);
            }
        }

        private async void BarkodluStoklar_Load(object sender, EventArgs e)
        {
            logop = new logOperator();
            try
            {
                // The ribbon stays out of sight until backgroundWorkerLoad_RunWorkerCompleted
                // shows it again after loading.
                ribbonControl.Visible = false;
                #region get bazaars
                try
                {
                    // With a blank BazUser the bazaar info buttons and the Trendyol and RGS
                    // quantity columns are hidden; the same check in RunWorkerCompleted also skips
                    // CheckBazaarProduct.
                    if (!string.IsNullOrWhiteSpace(SingleSharedComplex.config.BazUser))
                    {
                        try
                        {
                        }
                        catch (Exception exception)
                        {
                            Logger.AddLog(exception);
                            MessageBox.Show(exception.Message);
                        }
                    }
                    else
                    {
                        btnBazaarBilgi.Visibility = BarItemVisibility.Never;
                        barButtonItem2.Visibility = BarItemVisibility.Never; 
                        colTrendYolQuantity.Visible = false;
                        colRGSQuantity.Visible = false;
                    }
                }
                catch (Exception exception)
                {
                    Logger.AddLog(exception);
                    MessageBox.Show(exception.Message);
                }
                #endregion
                // The loading panel stays up until RunWorkerCompleted hides it; if the worker is
                // already busy, RunWorkerAsync throws and the outer catch logs it.
                gridView1.ShowLoadingPanel();
                backgroundWorkerLoad.RunWorkerAsync();
            }
            catch (Exception exception)
            {
                Logger.AddLog(exception);
                logop.DataErors(exception.Message + "\n" + exception.StackTrace, "StokKartları_Load", "object", Name);
            }
        }

        #region Table Load Events-Part

        /// <summary>
        /// Runs on a worker thread and uses its own garleniaRepository. Errors are caught and
        /// logged here, so the completion handler still runs and binds whatever lists were
        /// assigned, which may be the previous bStok or none.
        /// </summary>
        private void backgroundWorkerLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var garlenia = new garleniaRepository();
                // Reference lists are fetched only on the first run; refreshes reuse them and
                // reload just the barcode stock.
                if (!firststart)
                {
                    specs = garlenia.GetMainStokSPEC();
                    mainstok = garlenia.GetMainStok();
                    gazs = garlenia.GetGazTypes();
                    impurs = garlenia.GetIMPORTERPRODUCER(-1);
                    pStd = garlenia.GetPRODUCESTDS();
                    tests = garlenia.GetTESTS();
                }

                bStok = garlenia.GetBarcodeStock(0);
            }
            catch (Exception exception)
            {
                Logger.AddLog(exception);
                logop.DataErors(exception.Message + "\n" + exception.StackTrace, "backgroundWorkerLoad_DoWork", "object",
                    Name);
            }
        }

        /// <summary>
        /// Declared async void, so the caller does not wait: RunWorkerCompleted continues binding
        /// once the first await yields, and the quantities appear when RefreshData runs at the end.
        /// Every list starts empty, so a marketplace type that is not configured leaves its loop
        /// with nothing to do.
        /// </summary>
        private async void CheckBazaarProduct()
        {
            try
            {
                gridView1.ShowLoadingPanel();
                marqueeProgressBarControl1.Visible = true;
                marqueeProgressBarControl1.Position = 0;
                List<Data.Bazaar.Entity.Common.ProductIdentification>? n11Prods =
                    new List<Data.Bazaar.Entity.Common.ProductIdentification>();
                List<Data.Bazaar.Entity.Common.ProductIdentification>? hepsiProds =
                    new List<Data.Bazaar.Entity.Common.ProductIdentification>();
                List<Data.Bazaar.Entity.Common.ProductIdentification> trendyolProds =
                    new List<Data.Bazaar.Entity.Common.ProductIdentification>();
                List<Data.Bazaar.Entity.RGS.GetProductDto>? rgsProds = new List<Data.Bazaar.Entity.RGS.GetProductDto>();


                // The fetches are awaited one after another, and each runs only when a bazaar with
                // that TypeID exists.
                if (SingleSharedComplex.bazaars.Any(x => x.TypeID == 2))
                    trendyolProds = await baz.GetBazaarProducts(2);
                if (SingleSharedComplex.bazaars.Any(x => x.TypeID == 10))
                    rgsProds = await baz.Rgs_GetProductsAsync("");
                if (SingleSharedComplex.bazaars.Any(x => x.TypeID == 4))
                    hepsiProds = await baz.GetBazaarProducts(4);
                if (SingleSharedComplex.bazaars.Any(x => x.TypeID == 1))
                    n11Prods = await baz.GetBazaarProducts(1);
                #region RGS
                // RGS items are matched by barcode, Hepsiburada and N11 items by SKU, and Trendyol
                // items by Barcode, each against SERINO. Only the first bStok row with that SERINO
                // is updated, and the per-item catch skips an item that fails without stopping the
                // loop.
                foreach (var item in rgsProds.Where(item => item != null))
                {
                    try
                    {
                        if (bStok.Any(x => x.SERINO == item.barcode))
                            bStok.FirstOrDefault(x => x.SERINO == item.barcode).RGSQuantity = item.quantity;
                    }
                    catch
                    {
                    }
                }
                #endregion

                #region Hepsi

                foreach (var item in hepsiProds.Where(item => item != null))
                {
       
                    try
                    {
                        if (bStok.Any(x => x.SERINO == item.SKU))
                        {
                            bStok.FirstOrDefault(x => x.SERINO == item.SKU).HepsiburadaQuantity = item.Quantity;
                        }
                    }
                    catch
                    {
                    }
                }

                #endregion

                #region Trendyol

                foreach (var item in trendyolProds.Where(item => item != null))
                {

                    try
                    {
                        if (bStok.Any(x => x.SERINO == item.Barcode))
                            bStok.FirstOrDefault(x => x.SERINO == item.Barcode).TrendYolQuantity = item.Quantity;
                    }
                    catch
                    {
                    }
                }

                #endregion

                #region n11

                foreach (var item in n11Prods.Where(item => item != null))
                {
                    try
                    {
                        if (bStok.Any(x => x.SERINO == item.SKU))
                            bStok.FirstOrDefault(x => x.SERINO == item.SKU).N11Quantity = item.Quantity;
                    }
                    catch
                    {
                    }
                }

                #endregion
            }
            catch (Exception exception)
            {
            }

            // Placed after the outer try, so the grid is redrawn and the panel and progress bar
            // are hidden even when a fetch throws and the remaining loops are skipped.
            gridView1.RefreshData();
            gridView1.HideLoadingPanel();
            marqueeProgressBarControl1.Visible = false;
        }

        private void backgroundWorkerLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                try
                {
                    // Started before the data sources are bound; because it edits the objects in
                    // bStok itself rather than a copy, its later updates show in the grid bound
                    // below.
                    if (!string.IsNullOrWhiteSpace(SingleSharedComplex.config.BazUser) && !firststart)
                        CheckBazaarProduct();
                }
                catch (Exception exception)
                {
                }

                mAINSTOCK_SPECBindingSource.DataSource = specs;
                bARCODESTOCKBindingSource.DataSource = bStok;
                // Called with null arguments so the radio-group handler runs against the newly
                // bound list without a user edit.
                barEditItem1_EditValueChanged(null,null);
                gridView1.LoadingPanelVisible = false;
                gridView1.HideLoadingPanel();
                // Set only at the end of a successful try; if binding throws first, the next load
                // run fetches the reference lists again and starts another bazaar check.
                firststart = true;
            }
            catch (Exception exception)
            {
                gridView1.LoadingPanelVisible = false;
                gridView1.LoadingPanelVisible = false;
                Logger.AddLog(exception);
                logop.DataErors(exception.Message + "\n" + exception.StackTrace, "backgroundWorkerLoad_DoWork",
                    "object", Name);
            }

            // Kept outside the try so the ribbon returns and the loading panel is cleared even
            // after an error in binding.
            ribbonControl.Visible = true;
            gridView1.HideLoadingPanel();
        }

        #endregion

        private void BarkodluStoklar_KeyDown(object sender, KeyEventArgs e)
        {
            // The letter shortcuts are ignored while a cell is being edited, so typing B, T or E
            // into the grid does not start those commands.
            if (!gridView1.IsEditing)
            {
                if (e.KeyCode == Keys.B)
                {
                    barButtonItem1_ItemClick(null, null);
                }
                else if (e.KeyCode == Keys.T)
                {
                    btnTuret_ItemClick(null, null);
                }
                else if (e.KeyCode == Keys.E)
                {
                    bbiNew_ItemClick(null, null);
                }
            }

            // Escape closes the form whether or not a cell is being edited.
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void bbiNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Every binding source below comes from lists cached by the first load run, so the
                // dialog has nothing to offer until that run has finished.
                BarkodTekstilAdd stcd = new BarkodTekstilAdd();
                stcd.mAINSTOCKBindingSource.DataSource = mainstok;
                // The secondary stock list is filtered by the KIND of the selected profile, and
                // handed on as a list (Mono's BindingSource resets its source).
                stcd.bindingSourceGazMainStock.DataSource = mainstok.Where(x=>x.KIND == KiviProfileManager.SelectedProfileConfig.ikincilStokID).ToList();
                stcd.uNITSBindingSource.DataSource = SingleSharedComplex.units;
                stcd.mAINSTOCK_SPECBindingSource.DataSource = specs;
                stcd.gAZTYPEBindingSource.DataSource = gazs;
                // Importers and producers share one list and are told apart by TYPE: 0 goes to the
                // importer source and 1 to the producer source, and any other TYPE value goes to
                // neither.
                stcd.iMPORTERBindingSource.DataSource = impurs.Where(x => x.TYPE == 0).ToList();
                stcd.bindingSourceProducer.DataSource = impurs.Where(x => x.TYPE == 1).ToList();
                stcd.pRODUCESTDSBindingSource.DataSource = pStd;
                stcd.tESTSBindingSource.DataSource = tests;
                stcd.wAREHOUSESBindingSource.DataSource = SingleSharedComplex.warehouses;


                // The dialog is modal; bbiRefresh_ItemClick is called only when it closes with OK,
                // so a cancelled entry leaves the grid as it was.
                stcd.ShowDialog();
                if (stcd.DialogResult == DialogResult.OK)
                {
                    bbiRefresh_ItemClick(null, null);
                }
            }
            catch (Exception exception)
            {
                Logger.AddLog(exception);
                logop.DataErors(exception.Message + "\n" + exception.StackTrace, "bbiNew_ItemClick", "object",
                    Name);
            }
        }
    }
}
