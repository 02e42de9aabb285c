/*
 * Event handlers of the agreement-entry form fill and adjust the rows of the price agreement grid.
 * Picking a main stock in a row fills its product, tax and price: first from a matching price
 * model with the customer's discounts applied, otherwise from the stock's own tax with a zero
 * price. The customer's existing agreement entries override that price. Other handlers save and
 * restore the grid layout through XML files, export the movement grid to Excel and rescale every
 * agreement price by a bulk factor. Errors are logged or shown in a message box, so the form stays
 * open.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using RalreMex.Data.Model;
using RalreMex.Data.Model.Model;
using System.Collections.Generic;
using System.Linq;
using System;
using DevExpress.XtraDialogs;
using RalreMex.Common.Shared;
using DevExpress.XtraGrid;
using DevExpress.Utils.Extensions;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Runtime.InteropServices;
using RalreMex.Forms.Common.Price;

namespace RalreMex.Forms.Common.Price.Baglanti
{
    public partial class BaglantiEkle : DevExpress.XtraEditors.XtraForm
    {
        private void repositoryMainStock_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                LookUpEdit selectedItem = (LookUpEdit)sender;
                MAINSTOCK selectedRow = (MAINSTOCK)selectedItem.GetSelectedDataRow();
                // Kept so the agreement lookup at the end can match on the main stock as well as
                // the product.
                var mainstockID = selectedRow?.ID;
                gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "PRODUCTID", selectedRow.PRICEGROUP);
                // Each new stock choice clears any delivery cost carried over from the row's
                // earlier product.
                gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "DELIVERYCOST", 0);
                // With no price models loaded, the row falls back to the stock's own output tax
                // and a zero price.
                if (pmodels != null && pmodels.Count > 0)
                {
                    // A price model matches when its product name equals the stock's price group;
                    // the first match is used.
                    PRICEMODEL models = pmodels.FirstOrDefault(x => x.PRODUCTNAME == selectedRow.PRICEGROUP);
                    if (models != null)
                    {
                        gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "TAXID", models?.TAXID);
                        gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "TAXPER", models?.TAXPER);
                        gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "PRICE", models?.PRICE);

                        // The discounts run only for a positive list price; otherwise PRICE keeps
                        // the raw model price set just above.
                        if (models?.PRICE >0)
                        {
                            double? dPrice = models?.PRICE;
                            PRICEDISCOUNT dDiscount = crdn?.PRICEDISCOUNT;

                            // The discounts compound, each taken off the already reduced price:
                            // 100 with DIS1 10 gives 90, then DIS2 5 gives 85.5. DIS2 to DIS5 are
                            // skipped when null or zero.
                            if (dDiscount != null && dPrice != 0 && dPrice != null)
                            {

                                dPrice = dPrice - (dPrice * dDiscount?.DIS1 / 100);

                                if (dDiscount?.DIS2 != null && dDiscount.DIS2 != 0)
                                {
                                    dPrice = dPrice - (dPrice * dDiscount?.DIS2 / 100);
                                }
                                if (dDiscount?.DIS3 != null && dDiscount.DIS3 != 0)
                                {
                                    dPrice = dPrice - (dPrice * dDiscount?.DIS3 / 100);
                                }
                                if (dDiscount?.DIS4 != null && dDiscount.DIS4 != 0)
                                {
                                    dPrice = dPrice - (dPrice * dDiscount?.DIS4 / 100);
                                }
                                if (dDiscount?.DIS5 != null && dDiscount.DIS5 != 0)
                                {
                                    dPrice = dPrice - (dPrice * dDiscount?.DIS5 / 100);
                                }
                            }
                            gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "PRICE", dPrice);
                        }


                        // gridColumn20 shows the first main-stock quantity of the model's product.
                        // gridClmListeFiyati shows the list price before discounts with its
                        // currency name, e.g. "100 USD +KDV". KDVD true appends "KDVD", false
                        // appends "+KDV", and null appends nothing.
                        gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "Quantity", 0);
                        gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "gridColumn20",
                        models?.PRICEPRODUCTS?.MAINSTOCK?.FirstOrDefault()?.QUANTITY);
                        gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "gridClmListeFiyati", models?.PRICE.ToString() +" "+ models?.CURRENCIES.CURRENCYNAME+" "+(models?.KDVD!=null? (models?.KDVD==true?"KDVD":"+KDV"):""));
                    }
                    else
                    {

                        // The stock has no price model, so tax comes from its output tax fields
                        // and price and quantity start at zero.
                        gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "TAXID", selectedRow.TAXOUTID);
                        gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "TAXPER", selectedRow.OUTKDV);
                        gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "PRICE", 0);
                        gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "Quantity", 0);
                    }
                }
                else
                {
                    gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "TAXID", selectedRow.TAXOUTID);
                    gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "TAXPER", selectedRow.OUTKDV);
                    gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "PRICE", 0);
                    gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "Quantity", 0);
                }
                // This runs last, so an existing agreement price for the same product, main stock
                // and selected currency wins over the computed price. Once the customer has any
                // agreement entries, PRICE takes the matched entry's price, and is left as it is
                // when none matches.
                if (crdn != null)
                {
                    if (crdn.PRICENOAGREEMENT != null && crdn.PRICENOAGREEMENT.Count > 0)
                    {
                        PRICENOAGREEMENT prc2 = crdn.PRICENOAGREEMENT.FirstOrDefault(y => y.PRODUCTID == selectedRow.PRICEGROUP && y.MainStockID == mainstockID && y.CURRENCYID == (int?)this.lookCurrency.EditValue);
                        double? dbl = prc2?.PRICE;
                        if (prc2 != null)
                            gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "PRICE", dbl);
                    }
                }

            }
            catch (Exception ex)
            {
                // Hides any loading panel left open, then records the error in both logs; the user
                // sees no message.
                this.gridViewPricaAgreement.HideLoadingPanel();
                RalreMex.Common.Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "repositoryItemLookUpEdit1_EditValueChanged", "object", Name);
            }
        }

        private void BaglantiEkle_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Filters are cleared before saving, so the saved layout does not reopen the form
                // with rows hidden.
                gridViewPricaAgreement.ClearFindFilter();
                gridViewPricaAgreement.ClearColumnsFilter();
                // The layout file is written with a relative name, so it lands in the process's
                // current directory. Failures here are ignored so closing is never blocked.
                gridViewPricaAgreement.SaveLayoutToXml("agreementAdd.xml");
            }
            catch (Exception)
            {
            }
        }

        

        private void repositoryTxtKoli_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Commits the edited cell to the bound row at once, so the bound data reflects the
                // new value while the editor is still active.
                gridViewPricaAgreement.UpdateCurrentRow();


            }
            catch (Exception ex)
            {
                this.gridViewPricaAgreement.HideLoadingPanel();
                RalreMex.Common.Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "repositoryTxtKoli_EditValueChanging", "object", Name);
            }
        }

        private void txtTeminSuresi_EditValueChanged(object sender, EventArgs e)
        {
            // Runs only while the user is typing in the box, so values set from code do not
            // retrigger the recalculation. The handler is called with null sender and arguments.
            if (txtTeminSuresi.IsEditorActive)
                txtVadeGun_EditValueChanged(null, null);
        }

        private void btnExcelExportMovement_Click(object sender, EventArgs e)
        {
            try
            {
                // A form without a saved main record (null or ID 0) has no movements to export.
                if (this.main == null || this.main.ID == 0)
                    return;
                // The file goes to the desktop, named from the current date, the record ID and a
                // fixed suffix.
                var path = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/" + DateTime.Now.ToShortDateString() + "_" + this.main.ID.ToString() + "_" + "SIPARIS_HAREKET" + "." + "xlsx";
                // Text mode writes each cell's displayed text rather than its raw value.
                this.gridView1.ExportToXlsx(path, new DevExpress.XtraPrinting.XlsxExportOptions() { TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text });// create excel file
                // Opens the new file with whatever program the system associates with xlsx.
                System.Diagnostics.Process.Start(path);
            }
            catch (Exception ex)
            {

                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "exporttoexcel", "object", Name);
            }
        }

        private void btnCleanPricaAgreementDesign_Click(object sender, EventArgs e)
        {
            try
            {
               

                // Appearance and all view options are restored from the default layout file, not
                // just columns.
                DevExpress.Utils.OptionsLayoutGrid optionsLayoutGrid = new DevExpress.Utils.OptionsLayoutGrid();
                optionsLayoutGrid.StoreAppearance = true;
                optionsLayoutGrid.StoreAllOptions = true;
                this.gridViewPricaAgreement.RestoreLayoutFromXml("agreementAddDefault.xml", optionsLayoutGrid);
                // Resets the view's layout options after the restore.
                gridViewPricaAgreement.OptionsLayout.Reset();
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show("HATA\n" + ex.Message);
            }
        }

        private void txtVadeDate_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void txtTopluEksi_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Applies the bulk factor to every agreement price in place and then redraws the grid. A
        /// factor of 0 (the box's start and its value after each use) changes no price.
        /// </summary>
        private void btnTopluEksi_Click(object sender, EventArgs e)
        {

            try
            {
                // The binding source must hold a List<PRICEAGREEMENT>. Non-numeric text in the
                // factor box throws and ends in the error message.
                if (pRICEAGREEMENTBindingSource.DataSource != null && ((List<PRICEAGREEMENT>)pRICEAGREEMENTBindingSource.DataSource)?.Count > 0 && Convert.ToDouble(txtTopluEksi.Text) != 0)
                {
                    foreach (var item in (List<PRICEAGREEMENT>)pRICEAGREEMENTBindingSource.DataSource)
                    {
                        double? price = item.PRICE;
                        // The new price is the price net of tax times the factor: with price 118,
                        // TAXPER 18 and factor 1.2, dlt is 118 - 100 * 1.2 = -2, so PRICE becomes
                        // 120. A null TAXPER or PRICE makes the result null.
                        double? dlt = (price - (price / (1 + (item.TAXPER / 100))) * (Convert.ToDouble(txtTopluEksi.Text)));
                        double? HsPrice = price - dlt;
                        item.PRICE = HsPrice;
                    }
                }
                // The box is reset and the confirmation shown even when the guard skipped every
                // row.
                txtTopluEksi.EditValue = 0;
                XtraMessageBox.Show("Yapıldı");
                // Prices were changed on the list objects directly, so the view must re-read them
                // to show the new values.
                gridViewPricaAgreement.RefreshData();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("HATA\n" + ex.Message);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
