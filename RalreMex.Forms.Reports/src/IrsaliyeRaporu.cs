/*
 * Shows voucher lines in a read-only grid, filtered by a date range, a purchase/sales choice and
 * the checked warehouses, and keeps the user's grid layout between sessions. Load sets a full-day
 * range for today, fills the warehouse list with every entry checked, saves the designer layout as
 * a default, restores any saved user layout, and then fetches data through getData on a pool
 * thread. Refresh rebuilds the warehouse list and repeats the same fetch. Grid events supply
 * display text, cell colours and a converted amount for each cell.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using System.Drawing;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace RalreMex.Forms.Reports
{
    public partial class IrsaliyeRaporu : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public static DateTime lastDate;
        /// <summary>
        /// Stays false until the first load finishes, so the date changes made inside Vouchers_Load
        /// do not start a second fetch through date1_EditValueChanged.
        /// </summary>
        bool firststart;
        logOperator logop;
        /// <summary>
        /// Written by getData on a pool thread and read on the UI thread only after the awaited
        /// task completes.
        /// </summary>
        List<VOUCHERLINES> vouchers;
        /// <summary>
        /// Built on the UI thread from the checked warehouse IDs before each fetch, and then read
        /// by getData.
        /// </summary>
        List<int> warehouses;

        public IrsaliyeRaporu()
        {
            InitializeComponent();
        }

        private async void Vouchers_Load(object sender, EventArgs e)
        {
            // Start of today at midnight; the end value below is 23:59:59 plus 1 ms, so together
            // they cover the whole day.
            date1.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0, 0);

            date2.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59, 01);

            logop = new logOperator();

            try
            {
                foreach (var row in SingleSharedComplex.warehouses)
                {
                    // Every warehouse starts checked, so the first load covers all of them.
                    checkedListAmbar.Items.Add(row.ID, row.WAREHOUSE ?? "", CheckState.Checked, true);
                }

                // The designer layout must be saved before the user layout is restored; reversing
                // these steps would overwrite the default that btnTezmile_ItemClick returns to.
                gridView1.SaveLayoutToXml("voucherReportDefault.xml");
                if (File.Exists("voucherReport.xml"))
                    gridView1.RestoreLayoutFromXml("voucherReport.xml");
                gridView1.LoadingPanelVisible = true;

                warehouses = new List<int>();
                foreach (CheckedListBoxItem item in checkedListAmbar.Items)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        warehouses.Add((int)item.Value);
                    }
                }

                // After the await, execution resumes on the UI thread through the WinForms
                // synchronization context, which is why the grid can be bound directly.
                await Task.Run(() => getData());

                gridControl1.DataSource = vouchers;
                gridView1.LoadingPanelVisible = false;
                
                // From here on, changes to the dates, status or print state refresh the grid.
                if (!firststart)
                    firststart = true;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "Vouchers_Load", "object", this.Name);
            }
        }

        private void getData()
        {
            vouchers = null;
            var repository = new garleniaRepository();
            // The purchase/sales radio value (0 or 1) is passed as the type filter, and the
            // checked warehouse IDs limit the lines.
            vouchers = repository.GetVOUCHERLINES((DateTime)date1.EditValue, (DateTime)date2.EditValue, null, (int?)barEditItem1.EditValue, warehouses, false);
            repository.Dispose();
            foreach (var item in vouchers)
            {
                // Lines whose model number is 6, 7 or 8 get their quantity set to 0. For example,
                // a line of 120 units with model 7 then adds 0 to the Miktar sum and to the Koli,
                // Palet and Ham Madde expressions, which are all derived from QUANTITY.
                if (item.TRCODEMODELS?.ModelNo == 6 || item.TRCODEMODELS?.ModelNo == 7 || item.TRCODEMODELS?.ModelNo == 8 )
                {
                    item.QUANTITY = 0;
                }
            }
        }


        private void backgroundWorkerLoad_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
               
            }
            catch (Exception ex)
            {
                vouchers = null;
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerLoad_DoWork", "object", this.Name);
            }
        }

        /// <summary>
        /// Binds vouchers, or null when it is null, and focuses the first row. The loading panel is
        /// hidden after the try block, so it is cleared even when binding throws.
        /// </summary>
        private void backgroundWorkerLoad_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (!firststart)
                    firststart = true;

                if (vouchers != null)
                {
                    gridControl1.DataSource = vouchers;
                } else
                {
                    gridControl1.DataSource = null;  
                }

                gridView1.FocusedRowHandle = 0;
                

            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerLoad_DoWork", "object", this.Name);
            }
            gridView1.LoadingPanelVisible = false;
            
        }

        /// <summary>
        /// This handler is shared by date1, date2, radioDurum and radioBaski, as wired in the
        /// designer.
        /// </summary>
        private void date1_EditValueChanged(object sender, EventArgs e)
        {
            if (firststart)
                btnYenile_ItemClick(null, null);
        }

        private async void btnYenile_ItemClick(object sender, ItemClickEventArgs e)
        {

            try
            {
                // Check states are read again on each refresh, because toggling warehouses in the
                // list does not fetch data by itself.
                warehouses = new List<int>();
                foreach (CheckedListBoxItem item in checkedListAmbar.Items)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        warehouses.Add((int)item.Value);
                    }
                }
                gridView1.LoadingPanelVisible = true;
                await Task.Run(() => getData());

                gridControl1.DataSource = vouchers;
                gridView1.LoadingPanelVisible = false;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnRefresh_ItemClick", "object", this.Name);
            }
        }

        private void btnReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                gridView1.ShowRibbonPrintPreview();
            }
            catch (Exception)
            {
            }
        }

        private void Vouchers_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
        }

        private void ribbonControl_Click(object sender, EventArgs e)
        {

        }

        private void btnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void barEditItem1_EditValueChanged(object sender, EventArgs e)
        {
            // Unlike the date and status editors, this handler refreshes on every change without
            // checking firststart.
            btnYenile_ItemClick(null, null);
        }

        private void barEditItem1_ItemClick_1(object sender, ItemClickEventArgs e)
        {

        }

        private void gridView1_CustomColumnDisplayText_1(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Empty cells keep their empty text instead of going through the lookups.
            if (e.DisplayText == string.Empty)
                return;
            try
            {
                if (e.Column.FieldName == "VOUCHERTYPE")
                {
                    // The trade code is replaced by its EX1 text. When no code matches, the
                    // resulting exception is caught below and the raw value remains.
                    e.DisplayText = SingleSharedComplex.trcodes.FirstOrDefault(x => x.TRCODE == (int?)e.Value).EX1;
                }
                else if (e.Column.FieldName == "VOUCHER.IMPORTANCE")
                {
                    // A value of 0 shows "R"; any other value, including null (which becomes an
                    // empty string), shows "G".
                    if (e.Value?.ToString() + string.Empty == "0")
                        e.DisplayText = "R";
                    else
                        e.DisplayText = "G";
                }
                else if (e.Column.FieldName == "VOUCHER.DELIVERYTYPE")
                {
                    // An unmatched delivery type ID shows empty text, because ?.NAME returns null.
                    e.DisplayText = DeliveryTypesStatic.GetDataSource().FirstOrDefault(x => x.ID == (int?)e.Value)?.NAME;
                }
                return;
            }
            catch (Exception)
            {

            }
        }

        private void IrsaliyeRaporu_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Filters are cleared before saving so that the form does not open already
                // filtered next time.
                gridView1.ClearFindFilter();
                gridView1.ClearColumnsFilter();
                gridView1.SaveLayoutToXml("voucherReport.xml");
            }
            catch (Exception)
            {

            }
          
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.Name == "colVOUCHER1")
            {

                // Any importance value other than "0", including null, is painted dark red with
                // white text; these are the same cells that display "G".
                if (e.CellValue?.ToString() + string.Empty != "0")
                {
                    e.Appearance.BackColor = Color.DarkRed;
                    e.Appearance.ForeColor = Color.White;
                }
            }
        }

        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "gridColumn6")
                {
                    // For the unbound Dövizli column, a currency ID other than 1 multiplies the
                    // tax-included amount by the rate. For example, 100 at rate 30 gives 3000,
                    // while currency 1 keeps 100. If a value cannot be converted or cast, the
                    // exception is swallowed and the cell stays empty.
                    double currencyRate = Convert.ToDouble(gridView1.GetListSourceRowCellValue(e.ListSourceRowIndex, "CURRENCYRATE"));
                    double amount= Convert.ToDouble(gridView1.GetListSourceRowCellValue(e.ListSourceRowIndex, "TAXINCLUDEDAMOUNT"));

                    if ((int)gridView1.GetListSourceRowCellValue(e.ListSourceRowIndex, "CURRENCYID")!=1)
                    {
                        e.Value = currencyRate* amount;
                    }
                    else
                    {
                        e.Value = amount;
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        private void btnTezmile_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Returns the grid to the designer layout that was saved during load.
            gridView1.RestoreLayoutFromXml("voucherReportDefault.xml");
            gridView1.RefreshData();
        }

        private void checkedListAmbar_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right-click checks every warehouse if any is unchecked, and otherwise unchecks
                // them all. The grid changes only on the next refresh.
                if (checkedListAmbar.Items.Any(y=>y.CheckState==CheckState.Unchecked))
                {
                    foreach (CheckedListBoxItem item in checkedListAmbar.Items)
                    {
                        item.CheckState = CheckState.Checked;
                    }
                }
                else
                {
                    foreach (CheckedListBoxItem item in checkedListAmbar.Items)
                    {
                        item.CheckState= CheckState.Unchecked; 
                    }
                }
                
            }
                
            
        }

        private void checkedListAmbar_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }
    }
}
