/*
 * Draws marketplace and order-status icons in the order list grid and fills the order detail panel
 * from the focused order row. CustomDrawCell works on one cell at a time. In the BazaarID column
 * it overlays an icon chosen by the ID. In the DetailedOrder column it picks a status icon from
 * that row's BazaarID and the order's Status. RowClick and FocusedRowChanged repeat one routine:
 * they blank twelve detail editors, and when the focused OrderListItem has a DetailedOrder they
 * bind its item list to bindingSourceOrderItems and copy buyer, billing and count values into the
 * editors. Exceptions inside each handler's try block go to Logger and logop instead of escaping.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using RalreMex.Common.Shared;
using RalreMex.Common.Shared.Properties;
using RalreMex.Data.Bazaar.Api;
using RalreMex.Data.Bazaar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Order
{
    public partial class Orders : RibbonForm
    {
        private void gridViewOrderItemList_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative row handles mark non-data rows such as group rows in DevExpress grids, so
            // nothing custom is drawn for them.
            if (e.RowHandle < 0)
                return;
            try
            {
                if (e.Column.FieldName == "BazaarID")
                {
                    // The default text and background are painted first so the icon lands on top
                    // of them, at the cell's top-left corner.
                    e.DefaultDraw();
                    Image image = Resources.n1111;
                    // Appending string.Empty turns a null cell value into an empty string, so a
                    // missing ID matches no branch and only the default drawing remains. IDs 7 and
                    // 8, and any ID not listed, get no icon.
                    if (e.CellValue?.ToString() + string.Empty == "1")
                        e.Cache.DrawImage(image, e.Bounds.Location);
                    if (e.CellValue?.ToString() + string.Empty == "2")
                        e.Cache.DrawImage(Resources.trendsmll, e.Bounds.Location);
                    if (e.CellValue?.ToString() + string.Empty == "3")
                        e.Cache.DrawImage(Resources.akakceSmall, e.Bounds.Location);
                    if (e.CellValue?.ToString() + string.Empty == "4")
                        e.Cache.DrawImage(Resources.hepsiburadasmall, e.Bounds.Location);
                    if (e.CellValue?.ToString() + string.Empty == "5")
                        e.Cache.DrawImage(Resources.global_market_icon, e.Bounds.Location);
                    if (e.CellValue?.ToString() + string.Empty == "6")
                        e.Cache.DrawImage(Resources.cicekPNG, e.Bounds.Location);
                    if (e.CellValue?.ToString() + string.Empty == "9")
                        e.Cache.DrawImage(Resources.gg, e.Bounds.Location);
                    // 10.ToString() yields "10", so this compares the cell text against that value
                    // just like the literal branches above.
                    if (e.CellValue?.ToString() + string.Empty == 10.ToString())
                        e.Cache.DrawImage(Resources.rgssmall, e.Bounds.Location);
                }
                // Every column except DetailedOrder ends here, including the BazaarID column once
                // its icon is drawn.
                if (e.Column.FieldName != "DetailedOrder")
                    return;
                e.DefaultDraw();
                // The status icon depends on the marketplace of the same row, read from its
                // BazaarID cell. A null value becomes an empty string, which matches no branch.
                string text = gridViewOrderItemList.GetRowCellValue(e.RowHandle, "BazaarID")?.ToString() ?? "";
                if (e.CellValue != null)
                {
                    if (e.Column.FieldName == "DetailedOrder")
                    {
                        // For IDs other than 1, the icon is the img of the first ListPayTypes
                        // entry whose bazaarID text equals the row's ID and whose key equals the
                        // order's Status. The key field depends on the ID: ModelID text for 2 and
                        // 3, ModelString for 4 and 9, ModelName for 6, 10, 11 and 12. A null
                        // ModelString or ModelName compares as an empty string. Example: ID "4"
                        // with Status "X" draws the entry with bazaarID 4 and ModelString "X".
                        Image image1;
                        // For ID 1 the icon comes from the order itself, and an unapproved item
                        // takes precedence over Status. Example: three items, one with an empty
                        // ApprovedDate, and Status "2" gives PROCESS_WRONG. With all items
                        // approved, Status "2" gives PROCESS_READY and Status "5" gives
                        // PROCESS_RIGHT.
                        if (text == "1")
                        {
                            if (((OOder)e.CellValue).ItemList.Any((x => string.IsNullOrEmpty(x.ApprovedDate))))
                            {
                                image1 = Resources.PROCESS_WRONG;
                                e.Cache.DrawImage(image1, e.Bounds.Location);
                            }
                            else if (((OOder)e.CellValue).Status == "2")
                            {
                                image1 = Resources.PROCESS_READY;
                                e.Cache.DrawImage(image1, e.Bounds.Location);
                            }
                            else
                            {
                                image1 = Resources.PROCESS_RIGHT;
                                e.Cache.DrawImage(image1, e.Bounds.Location);
                            }
                        }
                        else if (text == "2")
                            e.Cache.DrawImage(orderItemStatusTypes.ListPayTypes.FirstOrDefault((x => (x.bazaarID.ToString() ?? "") == text && (x.ModelID.ToString() ?? "") == ((OOder)e.CellValue).Status))?.img, e.Bounds.Location);
                        else if (text == "3")
                            e.Cache.DrawImage(orderItemStatusTypes.ListPayTypes.FirstOrDefault((x => (x.bazaarID.ToString() ?? "") == text && (x.ModelID.ToString() ?? "") == ((OOder)e.CellValue).Status))?.img, e.Bounds.Location);
                        else if (text == "4")
                            e.Cache.DrawImage(orderItemStatusTypes.ListPayTypes.FirstOrDefault((x => (x.bazaarID.ToString() ?? "") == text && (x.ModelString ?? "") == ((OOder)e.CellValue).Status))?.img, e.Bounds.Location);
                        else if (text == "9")
                            e.Cache.DrawImage(orderItemStatusTypes.ListPayTypes.FirstOrDefault((x => (x.bazaarID.ToString() ?? "") == text && (x.ModelString ?? "") == ((OOder)e.CellValue).Status))?.img, e.Bounds.Location);
                        else if (text == "6")
                            e.Cache.DrawImage(orderItemStatusTypes.ListPayTypes.FirstOrDefault((x => (x.bazaarID.ToString() ?? "") == text && (x.ModelName ?? "") == ((OOder)e.CellValue).Status))?.img, e.Bounds.Location);
                        else if (text == 10.ToString())
                            e.Cache.DrawImage(orderItemStatusTypes.ListPayTypes.FirstOrDefault((x => (x.bazaarID.ToString() ?? "") == text && (x.ModelName ?? "") == ((OOder)e.CellValue).Status))?.img, e.Bounds.Location);
                        else if (text == 11.ToString())
                            e.Cache.DrawImage(orderItemStatusTypes.ListPayTypes.FirstOrDefault((x => (x.bazaarID.ToString() ?? "") == text && (x.ModelName ?? "") == ((OOder)e.CellValue).Status))?.img, e.Bounds.Location);
                        else if (text == 12.ToString())
                            e.Cache.DrawImage(orderItemStatusTypes.ListPayTypes.FirstOrDefault((x => (x.bazaarID.ToString() ?? "") == text && (x.ModelName ?? "") == ((OOder)e.CellValue).Status))?.img, e.Bounds.Location);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures, such as a DetailedOrder value that is not an OOder, are recorded in
                // both Logger and logop under this handler's name. The cell keeps whatever was
                // already drawn.
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "gridViewOrderItemList_CustomDrawCell", "object", Name);
            }
        }

        /// <summary>
        /// Refreshes the detail panel on a row click. Values are read through GetFocusedRow, not
        /// from e.RowHandle; the handle only serves to skip non-data rows.
        /// </summary>
        private void gridViewOrderItemList_RowClick(object sender, RowClickEventArgs e)
        {
            // All twelve editors are blanked before any check. Clicking a non-data row, or an
            // order without a DetailedOrder, therefore leaves an empty panel instead of the
            // previous order's values.
            this.txtUnvan.EditValue = string.Empty;
            this.txtSehir.EditValue = string.Empty;
            this.txtTelefon.EditValue = string.Empty;
            this.txtMail.EditValue = string.Empty;
            this.txtDurum.Text = string.Empty;
            this.txtUrunAdet.Text = string.Empty;
            this.txtOnayliAdet.Text = string.Empty;
            this.txtMagazaIndirim.EditValue = string.Empty;
            this.txtKomisyon.EditValue = string.Empty;
            this.txtN11Indirim.EditValue = string.Empty;
            this.txtFaturatutar.EditValue = string.Empty;
            this.txtSipNo.EditValue = string.Empty;
            if (e.RowHandle < 0)
                return;
            // This check sits outside the try block. It stops when there is no focused
            // OrderListItem or when that item has no DetailedOrder.
            if ((((OrderListItem)this.gridViewOrderItemList.GetFocusedRow()) != null ? ((OrderListItem) this.gridViewOrderItemList.GetFocusedRow())?.DetailedOrder : (OOder)null) == null)
                return;
            try
            {
                OrderListItem gridFocusedRow = (OrderListItem)gridViewOrderItemList.GetFocusedRow();
                if ((OrderListItem)gridViewOrderItemList.GetFocusedRow() == null)
                    return;
                // ToList builds a new list, so the binding source holds a copy of the items taken
                // at click time; gridView5 is refreshed afterwards.
                this.bindingSourceOrderItems.DataSource = gridFocusedRow?.DetailedOrder?.ItemList?.ToList();
                this.gridView5.RefreshData();
                // This is the list row's own Status, not the DetailedOrder.Status used to pick the
                // icon.
                this.txtDurum.Text = ((OrderListItem)this.gridViewOrderItemList.GetFocusedRow()).Status;
                this.txtUrunAdet.Text = string.Empty + ((OrderListItem)this.gridViewOrderItemList.GetFocusedRow()).DetailedOrder.ItemList.Count.ToString();
                // The approved count is the number of items with a non-empty ApprovedDate. For
                // example, ApprovedDate values "x", "" and null give 1 out of 3.
                this.txtOnayliAdet.Text = string.Empty + ((OrderListItem)this.gridViewOrderItemList.GetFocusedRow()).DetailedOrder.ItemList.Where(y => !string.IsNullOrEmpty(y.ApprovedDate)).ToList().Count.ToString();
                // Editors are filled one at a time in this order. If BillingAddress, Buyer or
                // BillingTemplate is null, the exception leaves earlier editors filled and later
                // ones blank, and the catch logs it.
                this.txtUnvan.EditValue = ((OrderListItem)this.gridViewOrderItemList.GetFocusedRow()).DetailedOrder.BillingAddress.FullName;
                this.txtSehir.EditValue = ((OrderListItem)this.gridViewOrderItemList.GetFocusedRow()).DetailedOrder.BillingAddress.City;
                this.txtTelefon.EditValue = ((OrderListItem)this.gridViewOrderItemList.GetFocusedRow()).DetailedOrder.BillingAddress.Gsm;
                this.txtMail.EditValue = ((OrderListItem)this.gridViewOrderItemList.GetFocusedRow()).DetailedOrder.Buyer.Email;
                this.txtFaturatutar.EditValue = ((OrderListItem)this.gridViewOrderItemList.GetFocusedRow()).DetailedOrder.BillingTemplate.SellerInvoiceAmount;
                this.txtN11Indirim.EditValue = ((OrderListItem)this.gridViewOrderItemList.GetFocusedRow()).DetailedOrder.BillingTemplate.TotalMallDiscountPrice;
                // Commission is summed over all items, so an empty ItemList shows 0.
                this.txtKomisyon.EditValue = ((OrderListItem)this.gridViewOrderItemList.GetFocusedRow()).DetailedOrder.ItemList.Sum(x => x.Commission);
                this.txtMagazaIndirim.EditValue = ((OrderListItem)this.gridViewOrderItemList.GetFocusedRow()).DetailedOrder.BillingTemplate.TotalSellerDiscount;
                this.txtSipNo.EditValue = ((OrderListItem)this.gridViewOrderItemList.GetFocusedRow()).DetailedOrder.OrderNumber;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                this.logop.DataErors(ex.Message + "\n" + ex.StackTrace, "gridViewOrderItemList_RowClick", "object", this.Name);
            }
        }

        /// <summary>
        /// Runs the same fill as RowClick, but on every focus move, including keyboard navigation.
        /// It does not call gridView5.RefreshData.
        /// </summary>
        private void gridViewOrderItemList_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            this.txtUnvan.EditValue = string.Empty;
            this.txtSehir.EditValue = string.Empty;
            this.txtTelefon.EditValue = string.Empty;
            this.txtMail.EditValue = string.Empty;
            this.txtDurum.Text = string.Empty;
            this.txtUrunAdet.Text = string.Empty;
            this.txtOnayliAdet.Text = string.Empty;
            this.txtMagazaIndirim.EditValue = string.Empty;
            this.txtKomisyon.EditValue = string.Empty;
            this.txtN11Indirim.EditValue = string.Empty;
            this.txtFaturatutar.EditValue = string.Empty;
            this.txtSipNo.EditValue = string.Empty;
            // A negative FocusedRowHandle means no data row has focus, so the panel stays blank.
            if (e.FocusedRowHandle < 0)
                return;
            try
            {
                if ((OrderListItem)gridViewOrderItemList.GetFocusedRow() == null)
                    return;
                this.bindingSourceOrderItems.DataSource = ((OrderListItem)this.gridViewOrderItemList.GetFocusedRow())?.DetailedOrder?.ItemList?.ToList();
                // DataSource is null when the row lacks a DetailedOrder or an ItemList, and the
                // editors then stay blank.
                if (this.bindingSourceOrderItems.DataSource == null)
                    return;
                // From here the assignments match RowClick step for step, so a change to one
                // handler's field mapping needs the same change in the other.
                this.txtDurum.Text = ((OrderListItem)this.gridViewOrderItemList.GetFocusedRow()).Status;
                this.txtUrunAdet.Text = string.Empty + ((OrderListItem)this.gridViewOrderItemList.GetFocusedRow()).DetailedOrder.ItemList.Count.ToString();
                this.txtOnayliAdet.Text = string.Empty + ((OrderListItem)this.gridViewOrderItemList.GetFocusedRow()).DetailedOrder.ItemList.Where(y => !string.IsNullOrEmpty(y.ApprovedDate)).ToList().Count.ToString();
                this.txtUnvan.EditValue = ((OrderListItem)this.gridViewOrderItemList.GetFocusedRow()).DetailedOrder.BillingAddress.FullName;
                this.txtSehir.EditValue = ((OrderListItem)this.gridViewOrderItemList.GetFocusedRow()).DetailedOrder.BillingAddress.City;
                this.txtTelefon.EditValue = ((OrderListItem)this.gridViewOrderItemList.GetFocusedRow()).DetailedOrder.BillingAddress.Gsm;
                this.txtMail.EditValue = ((OrderListItem)this.gridViewOrderItemList.GetFocusedRow()).DetailedOrder.Buyer.Email;
                this.txtFaturatutar.EditValue = ((OrderListItem)this.gridViewOrderItemList.GetFocusedRow()).DetailedOrder.BillingTemplate.SellerInvoiceAmount;
                this.txtN11Indirim.EditValue = ((OrderListItem)this.gridViewOrderItemList.GetFocusedRow()).DetailedOrder.BillingTemplate.TotalMallDiscountPrice;
                this.txtKomisyon.EditValue = ((OrderListItem)this.gridViewOrderItemList.GetFocusedRow()).DetailedOrder.ItemList.Sum(x => x.Commission);
                this.txtMagazaIndirim.EditValue = ((OrderListItem)this.gridViewOrderItemList.GetFocusedRow()).DetailedOrder.BillingTemplate.TotalSellerDiscount;
                this.txtSipNo.EditValue = ((OrderListItem)this.gridViewOrderItemList.GetFocusedRow()).DetailedOrder.OrderNumber;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                this.logop.DataErors(ex.Message + "\n" + ex.StackTrace, "gridViewOrderItemList_FocusedRowChanged", "object", this.Name);
            }
        }
    }
}
