/*
 * Fills and totals the price agreement grid of the agreement-entry form. RunTask loads the latest
 * price models and the selected card's non-zero debits into form fields. Picking a product in the
 * grid's lookup then fills the focused row with its stock ID, tax, price and a zero quantity. That
 * price is the list price reduced by the card's discounts, or a matching earlier no-agreement
 * price. The cell, row-count and new-row events keep txtTonaj and txtPrice in step with the list
 * bound to pRICEAGREEMENTBindingSource. The lookup handler reads pmodels, so RunTask must run
 * first, or every product falls back to its own tax and a zero price.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using DevExpress.XtraEditors;

namespace RalreMex.Forms.Common.Price.Baglanti
{
    public partial class BaglantiEkle : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Reads from the repository into pmodels and listDebit; any exception is logged and
        /// swallowed, so callers never see a failure.
        /// </summary>
        private void RunTask(int? priceGrup = null, int? sfid = null)
        {
            try
            {
                garleniaRepository repo = new garleniaRepository();

                pmodels = repo.GetPRICEMODELLast(0); 

                // Cleared before reloading, so with no crdn, or if GetDEBITS throws, listDebit
                // stays null instead of holding data from an earlier call.
                listDebit = null;

                // Only debit lines whose amount is not zero are kept.
                if (crdn != null)
                    listDebit = repo.GetDEBITS(crdn.ID).Where(x => x.amount != 0).ToList();

            }
            catch (Exception ex)
            {
                RalreMex.Common.Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "find", "object", this.Name);

            }
        }

        private void repositoryItemLookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                LookUpEdit look = (LookUpEdit)sender;
                // The cast assumes the lookup's data rows are PRICEPRODUCTS objects.
                PRICEPRODUCTS selectedRow = (PRICEPRODUCTS)look.GetSelectedDataRow();

                // Takes the product's first MAINSTOCK ID, falling back to the first
                // PRICEAGREEMENT's MAINSTOCKID; it may stay null. The value is also used below to
                // match an earlier no-agreement price.
                int? mainstockID = selectedRow.MAINSTOCK?.FirstOrDefault()?.ID;
                if (!mainstockID.HasValue)
                    mainstockID = selectedRow.PRICEAGREEMENT?.FirstOrDefault()?.MAINSTOCKID;
                gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "MAINSTOCKID", mainstockID);

                // Delivery cost is reset to zero whenever a new product is chosen.
                gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "DELIVERYCOST", 0);

                if (pmodels != null && pmodels.Count > 0)
                {
                    // Takes the first model whose PRODUCTNAME equals the lookup's edit value read
                    // as an int?.
                    var pmodel = pmodels.FirstOrDefault(x => x.PRODUCTNAME == (int?)look.EditValue);

                    if (pmodel != null)
                    {

                        gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "TAXID", pmodel?.TAXID);
                        gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "TAXPER", pmodel?.TAXPER);
                        gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "PRICE", pmodel?.PRICE);

                        // Discounts apply only to a non-zero model price when the card has a
                        // PRICEDISCOUNT; otherwise the list price set above stays.
                        if (pmodel?.PRICE != null && crdn?.PRICEDISCOUNT != null && pmodel.PRICE != 0)
                        {
                            double? price = pmodel?.PRICE;
                            var discount = crdn?.PRICEDISCOUNT;

                            price = pmodel?.PRICE;

                            // The discounts compound, each taken from the price already reduced.
                            // For example, 100 with DIS1 10 and DIS2 5 gives 90, then 85.5, not
                            // 85.
                            if (discount.DIS1 != 0)
                            {
                                var dis1 = price * discount.DIS1 / 100;
                                price = price - dis1;
                            }

                            if (discount.DIS2 != null && discount.DIS2 != 0)
                            {
                                var dis2 = price * discount.DIS2 / 100;
                                price = price - dis2;
                            }

                            if (discount.DIS3 != null && discount.DIS3 != 0)
                            {
                                var dis3 = price * discount.DIS3 / 100;
                                price = price - dis3;
                            }

                            if (discount.DIS4 != null && discount.DIS4 != 0)
                            {
                                var dis4 = price * discount.DIS4 / 100;
                                price = price - dis4;
                            }

                            if (discount.DIS5 != null && discount.DIS5 != 0)
                            {
                                var dis5 = price * discount.DIS5 / 100;
                                price = price - dis5;
                            }

                            gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "PRICE", price);
                        }

                        // Quantity restarts at zero, and gridColumn20 shows the quantity of the
                        // first main stock of the model's product.
                        gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "Quantity", 0);
                        gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "gridColumn20", pmodel?.PRICEPRODUCTS?.MAINSTOCK?.FirstOrDefault()?.QUANTITY);

                        // Shows the undiscounted price, the currency name, then "KDVD" when KDVD
                        // is true, "+KDV" when false, and nothing when it is null.
                        gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "gridClmListeFiyati",
                            pmodel?.PRICE.ToString() + " " + pmodel?.CURRENCIES.CURRENCYNAME + " " + (pmodel.KDVD.HasValue ? (pmodel.KDVD.Value ? "KDVD" : "+KDV") : ""));
                    }
                    else
                    {
                        
                        // With no model for the product, the product's own tax values are used and
                        // price and quantity are zeroed.
                        gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "TAXID", selectedRow.TAXID);
                        gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "TAXPER", selectedRow.TAXPER);
                        gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "PRICE", 0);
                        gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "Quantity", 0);
                    }

                }
                else
                {
                    gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "TAXID", selectedRow.TAXID);
                    gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "TAXPER", selectedRow.TAXPER);
                    gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "PRICE", 0);
                    gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "Quantity", 0);
                }

                // A no-agreement price for the same product, stock and currency chosen in
                // lookCurrency overrides any price set above, including a discounted one.
                if (crdn?.PRICENOAGREEMENT != null && crdn.PRICENOAGREEMENT.Count > 0)
                {
                    var lastPEmodel = crdn.PRICENOAGREEMENT.FirstOrDefault(y => (y.PRODUCTID == selectedRow.ID && y.MainStockID == mainstockID && y.CURRENCYID == (int?)lookCurrency.EditValue));
                    if (lastPEmodel != null)
                        gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "PRICE", lastPEmodel.PRICE);
                }

            }
            catch (Exception ex)
            {
                // Hides the grid's loading panel so it is not left showing after a failure.
                gridViewPricaAgreement.HideLoadingPanel();
                RalreMex.Common.Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "repositoryItemLookUpEdit1_EditValueChanged", "object", this.Name);

            }

        }

        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // A negative handle means no data row is focused, so nothing is deleted.
            if (gridViewPricaAgreement.FocusedRowHandle < 0)
                return;
            gridViewPricaAgreement.DeleteRow(gridViewPricaAgreement.FocusedRowHandle);
        }

        private void gridViewAyarlar_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (checkStokLimit.Checked)
            {
                try
                {
                    // Totals refresh only while checkStokLimit is checked; a null Quantity adds
                    // nothing to the sum.
                    txtTonaj.EditValue = ((List<PRICEAGREEMENT>)pRICEAGREEMENTBindingSource.DataSource).Sum(x => x.Quantity);
                    // Adds price × quantity × (1 + TAXPER/100) for each row, with nulls counted as
                    // 0 and a 1.2 multiplier when TAXPER is null. For example, price 10 and
                    // quantity 5 give 54 at TAXPER 8, and 60 with no TAXPER.
                    txtPrice.EditValue = ((List<PRICEAGREEMENT>)pRICEAGREEMENTBindingSource.DataSource).Sum(x => ((x.PRICE ?? 0) * (x.Quantity ?? 0)) * (x.TAXPER.HasValue ? 1 + x.TAXPER.Value / 100 : 1.2));
                }
                catch (Exception ex)
                {
                    gridViewPricaAgreement.HideLoadingPanel();
                    RalreMex.Common.Shared.Logger.AddLog(ex);
                    logop.DataErors(ex.Message + "\n" + ex.StackTrace, "gridViewAyarlar_CellValueChanged", "object", this.Name);

                }
            }
        }

        private void gridViewAyarlar_RowCountChanged(object sender, EventArgs e)
        {
            try
            {
                // The type check means a data source of another type leaves the totals unchanged
                // instead of throwing.
                if (pRICEAGREEMENTBindingSource.DataSource is List<PRICEAGREEMENT> && checkStokLimit.Checked)
                {
                    txtTonaj.EditValue = ((List<PRICEAGREEMENT>)pRICEAGREEMENTBindingSource.DataSource)?.Sum(x => x.Quantity);
                    txtPrice.EditValue = ((List<PRICEAGREEMENT>)pRICEAGREEMENTBindingSource.DataSource).Sum(x => ((x.PRICE ?? 0) * (x.Quantity ?? 0)) * (x.TAXPER.HasValue ? 1 + x.TAXPER.Value / 100 : 1.2));
                }
            }
            catch (Exception ex)
            {
                RalreMex.Common.Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "gridViewAyarlar_RowCountChanged", "object", this.Name);
            }
        }


        private void gridViewAyarlar_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            try
            {
                // New rows start at zero quantity so the totals add numbers rather than nulls.
                gridViewPricaAgreement.SetRowCellValue(e.RowHandle, "Quantity", 0);
            }
            catch (Exception ex)
            { 
                RalreMex.Common.Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "gridViewAyarlar_InitNewRow", "object", this.Name);

            }
        }

        private void gridViewAyarlar_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // Tonnage is refreshed on every edit, whatever checkStokLimit says. It sums the
                // bound list as it stands, which may not yet hold the value being typed.
                txtTonaj.EditValue = ((List<PRICEAGREEMENT>)pRICEAGREEMENTBindingSource.DataSource).Sum(x => x.Quantity);

                // gridColumn2 takes a tax-inclusive price and stores the net PRICE. For example,
                // 118 with TAXPER 18 becomes 118 / 1.18 = 100, and with no TAXPER it is divided by
                // 1.2.
                if (e.Column.Name == "gridColumn2")
                {
                    PRICEAGREEMENT sStock = (PRICEAGREEMENT)gridViewPricaAgreement.GetFocusedRow();

                    var stoktunayrylmis = Convert.ToDouble(e.Value);
                    double alinanKdvsiz = stoktunayrylmis / 
                                        ((sStock.TAXPER.HasValue ? (100d + sStock.TAXPER.Value) / 100d : 1.2));

                    gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "PRICE", alinanKdvsiz);

                }
                else if (e.Column.Name != "gridColumnSonFiyat" && e.Column.FieldName == "gridColumn21")
                {
                    PRICEAGREEMENT sStock = (PRICEAGREEMENT)gridViewPricaAgreement.GetFocusedRow();

                    // No stock on the row, or a blank value, leaves Quantity untouched.
                    if (gridViewPricaAgreement.GetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "MAINSTOCKID") == null) return;
                    if ((e.Value?.ToString() ?? "") == "") return;
                    var dBoyut = Convert.ToDouble(e.Value);
                    var intStok = Convert.ToInt32(gridViewPricaAgreement.GetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "MAINSTOCKID"));

                    // A value of zero leaves Quantity unchanged.
                    if ((dBoyut.ToString() ?? "") != "0")
                    {
                        // Quantity becomes the row stock's koliAdet from mAINSTOCKBindingSource
                        // times the entered value, so koliAdet 12 and value 3 give 36. If no stock
                        // matches, or koliAdet is null, the exception is logged and Quantity stays
                        // as it was.
                        double KoliKg = ((List<MAINSTOCK>)mAINSTOCKBindingSource.DataSource).Where(y => y.ID == intStok).FirstOrDefault().koliAdet.Value * dBoyut;
                        gridViewPricaAgreement.SetRowCellValue(gridViewPricaAgreement.FocusedRowHandle, "Quantity", KoliKg);
                    }
                }


            }
            catch (Exception ex)
            {
                gridViewPricaAgreement.HideLoadingPanel();
                RalreMex.Common.Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "gridViewAyarlar_CellValueChanged", "object", this.Name);

            }
        }
    }
}
