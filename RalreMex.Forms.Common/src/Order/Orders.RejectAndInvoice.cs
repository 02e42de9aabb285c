/*
 * Rejects marketplace order lines, builds production fiches from recipes and saves a dispatch
 * followed by its invoice, filters the order list, stops workers on close, and formats grid cells.
 * When saving, saveInvoice runs addFische before InsertVOUCHER so the built fiches are attached to
 * the voucher that gets saved, then copies the saved voucher's lines into invoice lines. The
 * repository field rp is shared: saveInvoice disposes and recreates it, and the closed handler
 * disposes it. After a reject, btnRed_Click clears cached order data and reloads through
 * checkBazaar for the selected date range.
 */
using System;
using System.Net.Http;
using RalreMex.Common.Shared;
using static RalreMex.Common.Shared.Bazaar;
using RalreMex.Data.Bazaar.Api;
using System.Threading.Tasks;
using RalreMex.Common;
using System.Diagnostics;
using System.Drawing;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Xml.Xsl;
using DevExpress.XtraGrid.Columns;
using RalreMex.Common.Data.Local;
using DevExpress.Utils;
using RalreMex.Data.Model.Model;
using System.Net.Http.Headers;
using System.Linq;
using System.Collections.Generic;
using RalreMex.Forms.Extras.Api;
using RalreMex.Data.Model;
using RalreMex.Data.Pay;
using DevExpress.Data;
using System.Web;
using RalreMex.Forms.Common.B2B;
using System.Web.UI;
using RalreMex.Forms.Reports;

namespace RalreMex.Forms.Common.Order
{
    public partial class Orders : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private async void btnRed_Click(object sender, EventArgs e)
        {
            try
            {
                // Proceeds only when a real row is focused and at least one item of its detailed
                // order has no ApprovedDate; otherwise the click does nothing.
                if (gridViewOrderItemList.FocusedRowHandle >= 0 && ((OrderListItem)gridViewOrderItemList.GetFocusedRow()).DetailedOrder.ItemList.Any(x => string.IsNullOrWhiteSpace(x.ApprovedDate)))
                {
                    OrderListItem oListIt = (OrderListItem)gridViewOrderItemList.GetFocusedRow();

                    // Every item of the order is collected, including items that already have an
                    // ApprovedDate.
                    var idler = new List<string>();
                    string malzemeler = "";
                    foreach (var item in oListIt.DetailedOrder.ItemList)
                    {
                        malzemeler += "\n" + item.ProductName;
                        // For BazaarID 2 each entry carries the quantity after a "{|}" separator,
                        // so Id 57 with quantity 3 becomes "57{|}3"; other marketplaces get the
                        // bare Id.
                        string itemId = (item.Id.ToString() ?? "");
                        if (oListIt.BazaarID == 2)
                            itemId = (item.Id.ToString() + "{|}" + item.Quantity);

                        idler.Add(itemId);
                    }

                    // The product names, one per line, form the confirmation text; nothing is sent
                    // unless the user answers Yes.
                    if (DialogResult.Yes == XtraMessageBox.Show(malzemeler + "\n Siparişlerini iptal ediyor musunuz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1))
                    {

                        // The two nested checks mean the reject runs only when IsBazaar has a
                        // value and that value is 1.
                        if (SingleSharedComplex.usrr.IsBazaar is not null)
                        if (SingleSharedComplex.usrr.IsBazaar.Value == 1)
                        {

                            no = 0;
                            tryNumber = 0;
                            baz = new BazaarClient(null);
                            gridViewOrderItemList.LoadingPanelVisible = true;

                            var body = new RejectOOder();
                            body.OrderIDs = idler;
                            rejectOrder rj = new rejectOrder();
                            // ShowDialog is modal, so the reason fields are read only after the
                            // dialog closes. Choice 0 sends an empty reason with "OUT_OF_STOCK";
                            // any other choice sends the memo text with "OTHER".
                            rj.ShowDialog();
                            body.Reason = rj.comboCancelType.SelectedIndex == 0 ? "" : rj.memoEdit1.Text;
                            body.RType = rj.comboCancelType.SelectedIndex == 0 ? "OUT_OF_STOCK" : "OTHER";
                            // For BazaarID 2 the reject type set above is replaced by the order's
                            // Id.
                            if (oListIt.BazaarID == 2)
                                body.RType = oListIt.Id;
                            // The numeric BazaarID is cast to the BazaarTypes enum to pick the
                            // marketplace.
                            var result = await baz.RejectOrdersAsync((RalreMex.Common.Shared.Bazaar.BazaarTypes)oListIt.BazaarID, body);

                            if (SingleSharedComplex.usrr.IsBazaar is not null)
                            {
                                gridViewOrderItemList.LoadingPanelVisible = true;
                                // Cached order items and stock matches are cleared before
                                // reloading so the refreshed list is rebuilt rather than merged. A
                                // null date editor value would make the DateTime cast throw, which
                                // lands in the catch below.
                                orderItems = null; matchs = new RalreMex.Common.Data.Local.StockMatches();
                                checkBazaar((DateTime)date1.EditValue, (DateTime)date2.EditValue);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                // Errors are logged twice, once to the shared logger and once through logop with
                // the method name, and the loading panel is hidden.
                RalreMex.Common.Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnRed_Click", "object", Name);
                gridViewOrderItemList.HideLoadingPanel();
            }
        }

        /// <summary>
        /// Returns early when no voucher line has a MAINSTOKID, or when no company card is set.
        /// Each voucher line gets its own fiche with TRCODE 14 and a header copied from the
        /// voucher. For each recipe of the line's stock item, component lines (IO 1) use PERCENTAGE
        /// times the ordered quantity priced at DYNAMICCOST. A produced line (IO 0) follows at the
        /// total component cost divided by the quantity. Example: order quantity 4, components at
        /// 0.5 and 2 with costs 10 and 3 give quantities 2 and 8 and amounts 20 and 24. The total
        /// of 44 yields a produced line of 4 at 11.
        /// </summary>
        void addFische(VOUCHER main)
        {
            if (main.VOUCHERLINES.FirstOrDefault(x => x.MAINSTOKID != null) is null) return;
            if (SingleSharedComplex.ourCARD is null)
            {
                XtraMessageBox.Show("Firma Kartı Tanımsız. Üretim Yapılamaz.");
                return;
            }

            List<FICHES> ficheList = new List<FICHES>();
            foreach (VOUCHERLINES order in main.VOUCHERLINES)
            {
                FICHES fis = new FICHES();
                fis.FICHELINES = new List<FICHELINES>();
                fis.TRCODE = 14;
                fis.STATUS = 1;
                var card = SingleSharedComplex.ourCARD;
                fis.DOCUMENTNUMBER = string.Empty; fis.SERI = string.Empty;
                fis.CREATETIME = DateTime.Now;
                fis.DATE = main.DATE;
                fis.TIME = main.TIME;
                fis.CURRENCYID = main.CURRENCYID;
                fis.CURRENCYRATE = main.CURRENCYRATE;
                fis.EXPLANATION2 = main.EXPLANATION2;
                fis.USERID = main.USERID;
                fis.BRANCHID = RalreMex.Common.Shared.SingleSharedPrimal.subeID;
                fis.RECEIVERID = card.ID;
                fis.RECEIVERNAME = card.NAME;
                fis.RECEIVERNO = card.CODE;
                fis.EXPLANATION = main.EXPLANATION;
                fis.LOCK = true;
                fis.PROJECTNAME = main.PROJECTNAME;

                // A voucher line whose stock item is not in mainStok is skipped entirely, and its
                // fiche is not added to the list.
                MAINSTOCK mainStock = mainStok.FirstOrDefault(y => y.ID == order.MAINSTOKID);
                if (mainStock is null) continue;

                var recipes = mainStock.GAZTYPE.ToList();
                foreach (var recipe in recipes)
                {
                    // componentsCost restarts for each recipe, so one produced line's price
                    // reflects only that recipe's components.
                    double componentsCost = 0.0000;
                    foreach (var item in recipe.GAZMAINSTOCK)
                    {

                        FICHELINES line = new FICHELINES();
                        line.MAINSTOKID = item.MAINSTOCK;
                        line.UNIT = item.MAINSTOCK1.UNIT;
                        line.QUANTITY = item.PERCENTAGE * order.QUANTITY;
                        line.PRICE = item.MAINSTOCK1.DYNAMICCOST;
                        line.LINEEXTENSIONAMOUNT = line.QUANTITY * line.PRICE;
                        line.IO = 1;
                        line.DEBIT = false;
                        line.WAREHOUSESOURCE = SingleSharedComplex.usrr.DEFAULTDEPO;
                        line.DEBIT = false;
                        line.SERINO = null;
                        componentsCost = componentsCost + (double)line.LINEEXTENSIONAMOUNT;
                        fis.FICHELINES.Add(line);
                    }
                    FICHELINES producedLine = new FICHELINES();
                    producedLine.MAINSTOKID = recipe.MAINSTOKID;
                    producedLine.UNIT = recipe.MAINSTOCK.UNIT;
                    producedLine.QUANTITY = Convert.ToDouble(order.QUANTITY);
                    producedLine.IO = 0;
                    producedLine.DEBIT = false;
                    producedLine.SERINO = null;
                    producedLine.WAREHOUSESOURCE = SingleSharedComplex.usrr.DEFAULTDEPO;
                    producedLine.PRICE = componentsCost / producedLine.QUANTITY;
                    producedLine.LINEEXTENSIONAMOUNT = producedLine.QUANTITY * producedLine.PRICE;

                    fis.FICHELINES.Add(producedLine);

                }
                int ordercount = 0;
                fis.FICHELINES.ToList().ForEach(i => i.LINEINFO = ordercount++);
                fis.FICHELINES.ToList().ForEach(i => i.CARDID = card.ID);
                fis.FICHELINES.ToList().ForEach(i => i.TRCODE = fis.TRCODE);
                fis.FICHELINES.ToList().ForEach(i => i.CURRENCYID = fis.CURRENCYID);
                fis.FICHELINES.ToList().ForEach(i => i.CURRENCYRATE = fis.CURRENCYRATE);
                // CURRENCYPRICE takes the line amount unchanged, whatever the currency rate.
                fis.FICHELINES.ToList().ForEach(i => i.CURRENCYPRICE = i.LINEEXTENSIONAMOUNT);
                fis.FICHELINES.ToList().ForEach(i => i.DATE = fis.DATE);
                fis.FICHELINES.ToList().ForEach(i => i.TIME = fis.TIME);
                fis.FICHELINES.ToList().ForEach(i => setTxGuid(i));
                fis.FICHELINES.ToList().ForEach(i => i.BRANCHID = fis.BRANCHID);
                // The total of all lines is set first and then replaced by the sum of only the
                // consumed (IO 1) lines. In the example above that is 44 rather than 88. If the
                // second sum throws, the all-lines total stays.
                fis.AMOUNT = fis.FICHELINES.Sum(x => x.LINEEXTENSIONAMOUNT);
                try
                {
                    fis.AMOUNT = fis.FICHELINES.Where(x => x.IO == 1).Sum(x => x.LINEEXTENSIONAMOUNT);
                }
                catch (Exception)
                {
                }
                ficheList.Add(fis);
            }

            // FICHES is assigned only when at least one fiche was built, so a voucher whose lines
            // were all skipped keeps whatever FICHES it already had.
            if (ficheList.Count != 0) main.FICHES = ficheList;
        }

        /// <summary>
        /// rp is disposed and recreated at the start, so rp must already be non-null here. If
        /// CheckVoucher fails, a message is shown and nothing is inserted. Otherwise fiches are
        /// built and the voucher is inserted, and main is replaced by the returned saved voucher.
        /// The invoice is then built from that saved voucher.
        /// </summary>
        void saveInvoice(VOUCHER main, INVOICE main2)
        {
            rp.Dispose();
            rp = new garleniaRepository();
            if (rp.CheckVoucher(main))

            {
                addFische(main);
                main = rp.InsertVOUCHER(main);
            }
            else
            {
                XtraMessageBox.Show("Zaten İrsaliyelenmiş.");
                return;
            }

            // The invoice model is the ModelNo 1 entry of the trcode matching the invoice's
            // TRCODE. It becomes null when either lookup finds nothing, and that value is also
            // copied onto every line.
            main2.ModelID
                = SingleSharedComplex.trcodes.FirstOrDefault(x => x.TRCODE == main2.TRCODE)?.TRCODEMODELS.FirstOrDefault(x => x.ModelNo == 1)?.ID;

            // A saved voucher without lines stops here, so no invoice is inserted for it.
            if (main.VOUCHERLINES == null) return;
            var lines = new List<INVOICELINES>();
            foreach (var item in main.VOUCHERLINES)
            {
                INVOICELINES line = new INVOICELINES();
                line.DATE = item.DATE;
                line.TIME = item.TIME;
                // VOUCHERID and SOURCEID link each invoice line to the saved voucher and to its
                // originating voucher line, using the IDs returned by the insert.
                line.VOUCHERID = main.ID;
                line.SOURCEID = item.ID;
                // Every invoice line is fixed to TRCODE 31 regardless of the voucher line's own
                // code.
                line.TRCODE = 31;
                line.CARDID = item.CARDID;
                line.FULNESS = item.FULNESS;
                line.ORDERNO = item.ORDERNO;
                line.BARKODID = item.BARKODID;
                line.SERINO = item.SERINO;
                line.MAINSTOKID = item.MAINSTOKID;
                line.OPERATIONTYPE = item.OPERATIONTYPE;
                line.DEBTTYPE = item.DEBTTYPE;
                line.QUANTITY = item.QUANTITY;
                line.UNIT = item.UNIT;
                line.DISCOUNTPER = item.DISCOUNTPER;
                line.DISCOUNTAMOUNT = item.DISCOUNTAMOUNT;
                line.CONNECTEDPRICEID = item.CONNECTEDPRICEID;
                line.PRICE = item.PRICE;
                line.CURRENCYPRICE = item.CURRENCYPRICE;
                line.CURRENCYRATE = item.CURRENCYRATE;
                line.CURRENCYID = item.CURRENCYID;
                line.TAXAMOUNT = item.TAXAMOUNT;
                line.TAXID = item.TAXID;
                line.TAXPER = item.TAXPER;
                line.TAXABLEAMOUNT = item.TAXABLEAMOUNT;
                line.TAXINCLUDEDAMOUNT = item.TAXINCLUDEDAMOUNT;
                line.LINEEXTENSIONAMOUNT = item.LINEEXTENSIONAMOUNT;
                line.LINEINFO = item.LINEINFO;
                line.WAREHOUSE = item.WAREHOUSE;
                line.DEPOSIT = item.DEPOSIT;
                line.IO = item.IO;
                // The document number is series plus number concatenated, so "A" and "0042" give
                // "A0042".
                line.VDOCUMENTNO = main.SERI + main.DOCUMENTNUMBER;
                line.BRANCHID = item.BRANCHID;
                line.TaxExemptionCode = item.TaxExemptionCode;
                line.Ex1 = item.Ex1;
                line.CardGroupID = main.CardGroupID;
                line.ModelID = main2.ModelID;

                lines.Add(line);
            }

            main2.DISPATCHID = main.ID;
            main2.INVOICELINES = lines;
            main2.PAYMENTTYPE = main.PAYMENTTYPE;
            var savedInvoice = rp.InsertINVOICE(main2);
            // A null result from InsertINVOICE shows the same message as the voucher check, after
            // the voucher itself has already been inserted.
            if (savedInvoice == null)
            {
                XtraMessageBox.Show("Zaten İrsaliyelenmiş.");
            }
        }

        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 stores the current list in tempOrders and shows only orders whose
                // OrderNumber is not in strs. Any other index puts back the list stored when index
                // 0 was last chosen.
                int selectedIndex = rdOrderTypos.SelectedIndex;
                if (selectedIndex == 0)
                {
                    tempOrders = (List<OrderListItem>)bindingSourceApiOrders.DataSource;
                    var temp = tempOrders.Where(x => !strs.Contains(x.OrderNumber));
                    if (temp is null)
                    {
                        temp = new List<OrderListItem>();
                    }
                    bindingSourceApiOrders.DataSource = temp?.ToList();
                    gridViewOrderItemList.RefreshData();
                }
                else
                {
                    bindingSourceApiOrders.DataSource = tempOrders;
                    gridViewOrderItemList.RefreshData();
                }
            }
            catch (Exception)
            {
            }
        }

        private void Orders_FormClosing(object sender, FormClosingEventArgs e)
        {
            // pageClosing is set before cancelling so running work can see the form is going away.
            pageClosing = true;

            #region APIS

            // CancelAsync only requests cancellation; each worker must check CancellationPending
            // and stop itself. It is called only while a worker is busy.
            if (backgroundWorkerLoad.IsBusy)
            {
                backgroundWorkerLoad.CancelAsync();
            }
            if (backgroundWorkerGet.IsBusy)
            {
                backgroundWorkerGet.CancelAsync();
            }
            if (backgroundWorkerDelete.IsBusy)
            {
                backgroundWorkerDelete.CancelAsync();
            }
            if (backgroundWorkerPrint.IsBusy)
            {
                backgroundWorkerPrint.CancelAsync();
            }

            #endregion
        }

        private void Orders_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Find and column filters are cleared before each layout is saved, so the stored
                // layouts reopen unfiltered. The files use relative names and so land in the
                // current working directory.
                gridView.ClearFindFilter();
                gridView.ClearColumnsFilter();
                gridView.SaveLayoutToXml("sipaReport.xml");
                gridViewOrderItemList.ClearFindFilter();
                gridViewOrderItemList.ClearColumnsFilter();
                gridViewOrderItemList.SaveLayoutToXml("gridViewOrderItemList.xml");
                gridView5.ClearFindFilter();
                gridView5.ClearColumnsFilter();
                gridView5.SaveLayoutToXml("gridViewOrderItemListLine.xml");
                // Errors while saving layouts or disposing the repository are ignored so closing
                // always completes.
                rp?.Dispose();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs the card lookup on the thread pool with its own repository instance rather than the
        /// shared rp, keeping the UI thread free. Any exception is logged and turns into a null
        /// result, so callers must handle null.
        /// </summary>
        private async Task<CARDS> getCard(string vgntcn)
        {
            return await Task.Run(() =>
            {
                try
                {
                    garleniaRepository rps = new garleniaRepository();
                    CARDS crd = rps.GetCard(vgntcn);
                    return crd;
                }
                catch (Exception ex)
                {
                    RalreMex.Common.Shared.Logger.AddLog(ex);
                    logop.DataErors(ex.Message + "\n" + ex.StackTrace, "getCard", "object", Name);
                    return null;
                }
            });
        }

        /// <summary>
        /// Values are compared as ToString plus an empty string, so a null value compares as "".
        /// For the two-state columns only "0" maps to the first label and any other value to the
        /// second. PAYSTATUS maps "0", "-1" or empty to one label and "1" and "2" to their own.
        /// Other PAYSTATUS values keep the grid's default text.
        /// </summary>
        private void gridView2_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Cells whose display text is already empty are left untouched.
            if (e.DisplayText == string.Empty) return;

            if (e.Column.FieldName == "ACTIVE")
            {
                if (e.Value?.ToString() + string.Empty == "0")
                    e.DisplayText = "Pasif";
                else
                    e.DisplayText = "Aktif";
            }
            else if (e.Column.FieldName == "ORDER.STATUS")
            {
                if (e.Value?.ToString() + string.Empty == "0")
                    e.DisplayText = "Teslim Edilmedi";
                else
                    e.DisplayText = "Teslim Edildi";
            }
            else if (e.Column.FieldName == "IMPORTANCE")
            {
                if (e.Value?.ToString() + string.Empty == "0")
                    e.DisplayText = "RESMI";
                else
                    e.DisplayText = "GAYRI RESMI";
            }
            else if (e.Column.FieldName == "PUBLISHED")
            {
                if (e.Value?.ToString() + string.Empty == "0")
                    e.DisplayText = "Basılmadı";
                else
                    e.DisplayText = "Basıldı";
            }
            else if (e.Column.FieldName == "PAYSTATUS")
            {
                if (e.Value?.ToString() + string.Empty == "0" || e.Value?.ToString() + string.Empty == "-1" || e.Value?.ToString() + string.Empty == string.Empty)
                    e.DisplayText = "Yapılmadı";
                else if (e.Value?.ToString() + string.Empty == "1")
                    e.DisplayText = "Yapıldı";
                else if (e.Value?.ToString() + string.Empty == "2")
                    e.DisplayText = "Pazarda";
            }
        }

        private void gridView2_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                // Negative handles, such as group or filter rows, are not styled.
                if (e.RowHandle < 0) return;

                if (e.Column == gridColumn9)
                {
                    // The delivery column is matched against the exact uppercase text; any other
                    // value, including empty, is coloured green-yellow.
                    if ((e.CellValue?.ToString() ?? "") == "TESLİM EDİLMEDİ")
                    {
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.ForeColor = Color.White;
                    }
                    else
                    {
                        e.Appearance.BackColor = Color.GreenYellow;
                        e.Appearance.ForeColor = Color.Black;
                    }
                }
                else if (e.Column.FieldName == "PAYSTATUS")
                {
                    // PAYSTATUS is unboxed as int, so a cell holding another numeric type throws
                    // and is logged by the catch below. Null or 0 is red, 1 green-yellow, 2
                    // orange; -1 and other values keep default colours, though -1 displays the
                    // same text as 0.
                    if (e.CellValue == null || (int)e.CellValue == 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.ForeColor = Color.White;
                    }
                    else if ((int)e.CellValue == 1)
                    {
                        e.Appearance.BackColor = Color.GreenYellow;
                        e.Appearance.ForeColor = Color.Black;
                    }
                    else if ((int)e.CellValue == 2)
                    {
                        e.Appearance.BackColor = Color.Orange;
                        e.Appearance.ForeColor = Color.Black;
                    }
                }
            }
            catch (Exception ex)
            {
                RalreMex.Common.Shared.Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "gridView_RowCellStyle", "object", Name);
            }
        }
    }
}
