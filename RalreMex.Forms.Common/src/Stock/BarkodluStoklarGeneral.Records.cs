/*
 * Handlers for a ribbon form that lists barcoded stock records in a grid fed by a virtual
 * server-mode source, which pulls rows in pages of 50 through GetBarkods and totals through
 * GetTot, each on a worker task. The edit, view and derive commands open the same BarkodTekstilAdd
 * dialog after filling its binding sources from the form's cached lists and the shared units and
 * warehouses. The edit and derive commands reload the grid when the dialog returns OK. Deletion
 * asks for confirmation, runs on backgroundWorkerDelete, and then either reloads or reports
 * failure. Most handlers log exceptions through Logger and logop and swallow them rather than
 * rethrowing.
 */
#nullable disable
using DevExpress.Data.ExpressionEditor;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Stock;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Stock
{
    public partial class BarkodluStoklarGeneral : RibbonForm
    {
        /// <summary>
        /// Opens the detail dialog for the focused row in edit mode. Importers are the
        /// IMPORTERPRODUCER entries with TYPE 0 and producers those with TYPE 1, so a list holding
        /// TYPE values 0, 1, 0 gives two importers and one producer. The gas stock list keeps only
        /// MAINSTOCK rows whose KIND equals the selected profile's ikincilStokID.
        /// </summary>
        private void bbiEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, so there is no BARCODESTOCK for
                // the dialog to edit.
                if (gridView1.FocusedRowHandle < 0) return;

                BarkodTekstilAdd frm = new BarkodTekstilAdd();
                frm.mAINSTOCKBindingSource.DataSource = mainstok;
                frm.uNITSBindingSource.DataSource = SingleSharedComplex.units;
                frm.mAINSTOCK_SPECBindingSource.DataSource = specs;
                frm.gAZTYPEBindingSource.DataSource = gazs;
                // The profile's ikincilStokID is read each time the filter runs, so a profile
                // switch shows up the next time the dialog opens.
                frm.bindingSourceGazMainStock.DataSource = mainstok
                   .Where((MAINSTOCK x) => x.KIND == KiviProfileManager.SelectedProfileConfig.ikincilStokID).ToList();
                frm.iMPORTERBindingSource.DataSource = impurs
                   .Where((IMPORTERPRODUCER x) => x.TYPE == 0).ToList();
                frm.bindingSourceProducer.DataSource = impurs
                   .Where((IMPORTERPRODUCER x) => x.TYPE == 1).ToList();
                frm.pRODUCESTDSBindingSource.DataSource = pStd;
                frm.tESTSBindingSource.DataSource = tests;
                frm.wAREHOUSESBindingSource.DataSource = SingleSharedComplex.warehouses;

                // Handing over the grid's row object lets the dialog work on the record currently
                // shown.
                frm.main = (BARCODESTOCK)gridView1.GetFocusedRow();

                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                {
                    // The grid is reloaded only after a confirmed save, so a cancelled dialog
                    // leaves the list as it was.
                    bbiRefresh_ItemClick(null, null);
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnEdit_ItemClick", "object", Name);
            }
        }

        /// <summary>
        /// Reloads the grid through backgroundWorkerLoad. The IsBusy check is needed because
        /// BackgroundWorker.RunWorkerAsync throws if the worker is still running, so repeated
        /// clicks during a load are ignored. The loading panel is shown before the worker starts so
        /// the grid signals that work is under way.
        /// </summary>
        private void bbiRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!backgroundWorkerLoad.IsBusy)
            {
                try
                {
                    gridView1.ShowLoadingPanel();
                    gridView1.RefreshData();
                    progressPanel1.Description = "Yükleniyor";
                    backgroundWorkerLoad.RunWorkerAsync();
                }
                catch (Exception ex)
                {
                    Logger.AddLog(ex);
                    logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnRefresh_ItemClick", "object", Name);
                }
            }
        }

        /// <summary>
        /// Opens the same dialog as the edit command with the same binding sources, but sets look
        /// so it shows the record read-only. It does not reload the grid afterwards. The
        /// double-click handlers call it with null arguments, which it never reads.
        /// </summary>
        private void btnGor_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (gridView1.FocusedRowHandle < 0) return;

                BarkodTekstilAdd frm = new BarkodTekstilAdd();
                frm.mAINSTOCKBindingSource.DataSource = mainstok;
                frm.uNITSBindingSource.DataSource = SingleSharedComplex.units;
                frm.mAINSTOCK_SPECBindingSource.DataSource = specs;
                frm.gAZTYPEBindingSource.DataSource = gazs;
                frm.iMPORTERBindingSource.DataSource = impurs
                   .Where((IMPORTERPRODUCER x) => x.TYPE == 0).ToList();
                frm.bindingSourceProducer.DataSource = impurs
                   .Where((IMPORTERPRODUCER x) => x.TYPE == 1).ToList();
                frm.bindingSourceGazMainStock.DataSource = mainstok
                   .Where((MAINSTOCK x) => x.KIND == KiviProfileManager.SelectedProfileConfig.ikincilStokID).ToList();
                frm.pRODUCESTDSBindingSource.DataSource = pStd;
                frm.tESTSBindingSource.DataSource = tests;
                frm.wAREHOUSESBindingSource.DataSource = SingleSharedComplex.warehouses;

                frm.main = (BARCODESTOCK)gridView1.GetFocusedRow();
                frm.look = true;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnEdit_ItemClick", "object", Name);
            }
        }

        /// <summary>
        /// Replaces raw flag values with words. Cells whose text is already empty stay blank.
        /// Appending string.Empty turns a null value into "", so only a value that prints as "0"
        /// gives Pasif or BOŞ. For example, AKTIF 0 shows Pasif, while AKTIF 1 or 2 shows Aktif.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(
           object sender,
           CustomColumnDisplayTextEventArgs e)
        {
            if (e.DisplayText == string.Empty)
            {
                return;
            }

            if (e.Column.FieldName == "AKTIF")
            {
                if (e.Value?.ToString() + string.Empty == "0")
                    e.DisplayText = "Pasif";
                else
                    e.DisplayText = "Aktif";
            }

            if (e.Column.FieldName == "FULNESS")
            {
                if (e.Value?.ToString() + string.Empty == "0")
                    e.DisplayText = "BOŞ";
                else
                    e.DisplayText = "DOLU";
            }
        }

        /// <summary>
        /// Deletes the focused record after a Yes/No confirmation. The row object is passed as the
        /// worker argument so that the background thread never has to read the grid itself.
        /// </summary>
        private void bbiDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (gridView1.FocusedRowHandle < 0)
                {
                    return;
                }

                if (DialogResult.Yes == MessageBox.Show(
                       " Silme işlemini onaylıyor musunuz?",
                       "Silme Uyarısı",
                       MessageBoxButtons.YesNo,
                       MessageBoxIcon.Exclamation,
                       MessageBoxDefaultButton.Button1))
                {
                    // The panel stays visible until the completion handler either reloads the grid
                    // or hides it on failure.
                    gridView1.LoadingPanelVisible = true;
                    backgroundWorkerDelete.RunWorkerAsync(gridView1.GetFocusedRow());
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnEdit_ItemClick", "object", Name);
            }
        }

        /// <summary>
        /// Sets Result to "ok" only when all three conditions hold: the argument is a BARCODESTOCK,
        /// CheckBARCODESTOCKMovement returns true for its SERINO, and deleteBARCODESTOCK returns
        /// true. In every other case, including a caught exception, Result stays null and the
        /// completion handler reports failure.
        /// </summary>
        private void backgroundWorkerDelete_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (e.Argument != null)
                    if (e.Argument is BARCODESTOCK)
                    {
                        garleniaRepository hakry = new garleniaRepository();
                        if (hakry.CheckBARCODESTOCKMovement(((BARCODESTOCK)e.Argument).SERINO))
                            if (hakry.deleteBARCODESTOCK((BARCODESTOCK)e.Argument))
                                e.Result = "ok";
                    }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(
                   ex.Message + "\n" + ex.StackTrace,
                   "backgroundWorkerDelete_DoWork",
                   "object",
                   Name);
            }
        }

        /// <summary>
        /// Runs on the UI thread after the delete worker finishes. A null Result becomes "" and
        /// falls to the failure branch, which hides the loading panel the delete command turned on.
        /// </summary>
        private void backgroundWorkerDelete_RunWorkerCompleted(
           object sender,
           RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Result?.ToString() + string.Empty == "ok")
                {
                    // On success the reload shows the loading panel again and fetches rows without
                    // the deleted record.
                    bbiRefresh_ItemClick(null, null);
                }
                else
                {
                    gridView1.LoadingPanelVisible = false;

                    XtraMessageBox.Show("Hata Silinemedi !");
                }
            }
            catch (Exception ex)
            {
                gridView1.LoadingPanelVisible = false;

                Logger.AddLog(ex);
                logop.DataErors(
                   ex.Message + "\n" + ex.StackTrace,
                   "backgroundWorkerDelete_RunWorkerCompleted",
                   "object",
                   Name);
            }
        }

        /// <summary>
        /// Double-clicking a data row opens it read-only. Group rows and empty areas have negative
        /// handles and are ignored.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (gridView1.FocusedRowHandle < 0) return;

            btnGor_CheckedChanged(null, null);
        }

        private void barToggleSwitchItem1_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Same mapping as the handler above, applied to other field names. ACTIVE 0 shows Pasif
        /// and any other value shows Aktif. STATUS 0 shows YOK and any other value shows STOKDA.
        /// </summary>
        private void gridView1_CustomColumnDisplayText_1(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.DisplayText == string.Empty)
            {
                return;
            }

            if (e.Column.FieldName == "ACTIVE")
            {
                if (e.Value?.ToString() + string.Empty == "0")
                    e.DisplayText = "Pasif";
                else
                    e.DisplayText = "Aktif";
            }

            if (e.Column.FieldName == "STATUS")
            {
                if (e.Value?.ToString() + string.Empty == "0")
                    e.DisplayText = "YOK";
                else
                    e.DisplayText = "STOKDA";
            }
        }

        /// <summary>
        /// Colours each data row from its main stock's COLOR, read as a 32-bit ARGB integer. For
        /// example, -65536 (0xFFFF0000) gives opaque red. The null-conditional chain leaves the
        /// default colour when the row, MAINSTOCK2 or COLOR is null. Negative handles are skipped
        /// because they do not map to a BARCODESTOCK.
        /// </summary>
        private void gridView1_RowStyle(
           object sender,
           RowStyleEventArgs e)
        {
            if (e.RowHandle < 0) return;

            try
            {

                if (((BARCODESTOCK)gridView1.GetRow(e.RowHandle))?.MAINSTOCK2?.COLOR != null)
                    e.Appearance.BackColor = Color.FromArgb(((BARCODESTOCK)gridView1.GetRow(e.RowHandle)).MAINSTOCK2.COLOR.Value);
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(
                   ex.Message + "\n" + ex.StackTrace,
                   "gridView1_RowStyle",
                   "object",
                   Name);
            }
        }

        /// <summary>
        /// Opens the dialog in derive mode by setting turet instead of main, so the dialog starts
        /// from the focused record. The grid is reloaded only when the dialog returns OK. Unlike
        /// edit and view, this handler has no focused-row check, so turet gets whatever
        /// GetFocusedRow returns.
        /// </summary>
        private void btnTuret_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BarkodTekstilAdd frm = new BarkodTekstilAdd();
                frm.mAINSTOCKBindingSource.DataSource = mainstok;
                frm.bindingSourceGazMainStock.DataSource = mainstok
                   .Where((MAINSTOCK x) => x.KIND == KiviProfileManager.SelectedProfileConfig.ikincilStokID).ToList();
                frm.uNITSBindingSource.DataSource = SingleSharedComplex.units;
                frm.mAINSTOCK_SPECBindingSource.DataSource = specs;
                frm.gAZTYPEBindingSource.DataSource = gazs;
                frm.iMPORTERBindingSource.DataSource = impurs
                   .Where((IMPORTERPRODUCER x) => x.TYPE == 0).ToList();
                frm.bindingSourceProducer.DataSource = impurs
                   .Where((IMPORTERPRODUCER x) => x.TYPE == 1).ToList();
                frm.pRODUCESTDSBindingSource.DataSource = pStd;
                frm.tESTSBindingSource.DataSource = tests;
                frm.wAREHOUSESBindingSource.DataSource = SingleSharedComplex.warehouses;

                frm.turet = (BARCODESTOCK)gridView1.GetFocusedRow();

                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                {
                    bbiRefresh_ItemClick(null, null);
                }
            }
            catch (Exception ex)
            {
                RalreMex.Common.Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnTuret_ItemClick", "object", Name);
            }
        }

        private void gridView1_AsyncCompleted(object sender, EventArgs e)
        {
        }

        private void entityServerModeSource1_InconsistencyDetected(object sender, DevExpress.Data.Linq.LinqServerModeInconsistencyDetectedEventArgs e)
        {

        }

        /// <summary>
        /// Same behaviour as gridView1_DoubleClick: a data row opens read-only in the detail
        /// dialog.
        /// </summary>
        private void gridView1_DoubleClick_1(object sender, EventArgs e)
        {
            if (gridView1.FocusedRowHandle < 0) return;

            btnGor_CheckedChanged(null, null);
        }

        /// <summary>
        /// Only type 1 does anything: it opens the report designer dialog on the prepared report
        /// with raporType "barkod". If building or showing the dialog fails, the message is shown
        /// to the user as well as being logged.
        /// </summary>
        private void print(int type, BarkodStyle kc)
        {
            if (type == 1)
            {
                try
                {
                    raporTasarim frmRS = new raporTasarim();
                    frmRS.raporType = "barkod";
                    frmRS.rapor = kc;
                    frmRS.ShowDialog();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Oluşturulamadı ! \n\n" + ex.Message);
                    Logger.AddLog(ex);
                    logop.DataErors(ex.Message + "\n" + ex.StackTrace, "printlist", "object", Name);
                }
            }
        }

        /// <summary>
        /// Builds a barcode label for the focused record alone. The one-item list is bound both as
        /// the report's DataSource and as its inner binding source.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridView1.FocusedRowHandle < 0)
            {
                return;
            }
            try
            {
                BARCODESTOCK focusedStock = (BARCODESTOCK)gridView1.GetFocusedRow();
                List<BARCODESTOCK> labelStocks = new List<BARCODESTOCK>();
                labelStocks.Add(focusedStock);

                BarkodStyle barcodeLabel = new BarkodStyle();
                barcodeLabel.DataSource = labelStocks;
                barcodeLabel.bindingSourceBarkod.DataSource = labelStocks;

                // The document is created before the report is handed over, so the designer opens
                // with pages already built from the list.
                barcodeLabel.CreateDocument();
                print(1, barcodeLabel);
            }
            catch (Exception exp)
            {
                Logger.AddLog(exp);
                logop.DataErors(
                   exp.Message + "\n" + exp.StackTrace,
                   "btnTuret_ItemClick",
                   "object",
                   Name);
            }
        }

        private void ribbonControl_Click(object sender, EventArgs e)
        {
        }

        private void virtualServerModeSource1_ConfigurationChanged(object sender, DevExpress.Data.VirtualServerModeRowsEventArgs e)
        {
            try
            {
                // The grid asks for the first page again whenever its filter or sort changes. The
                // query runs on a worker task so the UI thread stays free, and the cancellation
                // token lets the grid drop a request it no longer needs. A full page tells the
                // grid that more rows may follow.
                e.RowsTask = Task.Factory.StartNew(
                   () =>
                   {
                      // CurrentRowCount is zero on a fresh configuration, so this query always
                      // starts from the first row under the new filter and sort.
                      var rows = GetBarkods(
                         2,
                         e.ConfigurationInfo.Filter,
                         e.ConfigurationInfo.SortInfo,
                         e.CurrentRowCount);
                      // If GetBarkods failed it returns null, and the null check turns that into
                      // "no more rows", so the grid stops paging instead of requesting again.
                      return new DevExpress.Data.VirtualServerModeRowsTaskResult(
                         rows,
                         rows != null && rows.Count >= 50,
                         null);
                   },
                   e.CancellationToken);
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(
                   ex.Message + "\n" + ex.StackTrace,
                   "virtualServerModeSource1_ConfigurationChanged",
                   "object",
                   Name);
            }
        }

        /// <summary>
        /// Fetches the next page when the user scrolls past the loaded rows. CurrentRowCount serves
        /// as the offset: after 100 rows the next query starts at row 100. A reply of 37 rows is
        /// below 50 and ends paging.
        /// </summary>
        private void virtualServerModeSource1_MoreRows(object sender, DevExpress.Data.VirtualServerModeRowsEventArgs e)
        {
            try
            {
                e.RowsTask = Task.Factory.StartNew(
                   () =>
                   {
                      var rows = GetBarkods(
                         2,
                         e.ConfigurationInfo.Filter,
                         e.ConfigurationInfo.SortInfo,
                         e.CurrentRowCount);
                      return new DevExpress.Data.VirtualServerModeRowsTaskResult(
                         rows,
                         rows != null && rows.Count >= 50,
                         null);
                   },
                   e.CancellationToken);
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(
                   ex.Message + "\n" + ex.StackTrace,
                   "virtualServerModeSource1_MoreRows",
                   "object",
                   Name);
            }
        }

        /// <summary>
        /// Uses a new repository for each request and passes the grid's current filter, sort and
        /// summary descriptors, so the totals cover the whole filtered set rather than just the
        /// loaded pages.
        /// </summary>
        private IDictionary<DevExpress.Data.ServerModeSummaryDescriptor, object> GetTot(DevExpress.Data.VirtualServerModeTotalSummaryEventArgs e)
        {
            garleniaRepository hakry = new garleniaRepository();
            return hakry.GetBarcodeStockFilteredTotal(e.ConfigurationInfo.Filter, e.ConfigurationInfo.SortInfo, e.ConfigurationInfo.TotalSummary);
        }

        private void virtualServerModeSource1_TotalSummary(object sender, DevExpress.Data.VirtualServerModeTotalSummaryEventArgs e)
        {
            try
            {
                // The totals query runs on a worker task, and the grid's cancellation token lets
                // the grid abandon it when the configuration changes again.
                e.TotalSummaryTask = Task.Factory.StartNew(() => GetTot(e), e.CancellationToken);

                var filterstr = gridColumn1.FilterInfo.Value?.ToString() ?? "";
                var filterTxt = gridView1.FindFilterText;

            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(
                   ex.Message + "\n" + ex.StackTrace,
                   "virtualServerModeSource1_TotalSummary",
                   "object",
                   Name);
            }
        }

        /// <summary>
        /// Loads one page of up to 50 BARCODESTOCK rows, skipping rowocunt rows under the given
        /// filter and sort. It uses a new repository for each call, which suits being called from
        /// worker tasks. On an exception it logs and returns null, and both paging handlers treat
        /// null as the end of the data.
        /// </summary>
        private List<BARCODESTOCK> GetBarkods(int type, CriteriaOperator filter, DevExpress.Data.ServerModeOrderDescriptor[] shorter, int rowocunt)
        {
            try
            {
                garleniaRepository hakry = new garleniaRepository();
                List<Int32> matids = new List<Int32>();
                // The page size of 50 here must match the 50 used by the paging handlers.
                // Otherwise a full page would be misread and paging would stop too early or keep
                // asking for rows.
                var res = hakry.GetBarcodeStockFiltered(rowocunt, filter, shorter, 50, true, matids);
                return res;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(
                   ex.Message + "\n" + ex.StackTrace,
                   "gridView_RowCellStyle",
                   "object",
                   Name);
                return null;
            }
        }
    }
}
