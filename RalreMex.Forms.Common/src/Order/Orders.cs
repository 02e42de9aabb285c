/*
 * Shows an order list that is loaded in the background from the local repository. For sales orders
 * it then pulls marketplace orders into a second grid and fills in their details. The background
 * worker's DoWork fills fields such as vouchers, oLines, mainStok and strs. RunWorkerCompleted
 * binds them on the UI thread and, when the user has the marketplace flag, starts checkBazaar.
 * checkBazaar creates the shared baz client, collects orderItems from each marketplace, turns
 * status and payment codes into names, binds the list and calls RunTaskAsync up to five times to
 * load missing details. The pageClosing flag stops both loops early, and lastreq throttles
 * refreshes.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using RalreMex.Common;
using RalreMex.Common.Data.Local;
using RalreMex.Common.Shared;
using static RalreMex.Common.Shared.Bazaar;
using RalreMex.Common.Shared.ExtraCodes;
using RalreMex.Data.Bazaar;
using RalreMex.Data.Bazaar.Api;
using RalreMex.Data.Bazaar.Entity;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Extras.Api;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Order
{
    public partial class Orders : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// Runs as async void, so callers cannot await it or see its exceptions; every exception is
        /// caught here and logged. The finally block restores the screen on every path out,
        /// including the early returns.
        /// </summary>
        private async void checkBazaar(DateTime startDate, DateTime endDate)
        {
            try
            {
                SetBusyBazaarScreen();
                int tryCount = 0;
                if (SingleSharedComplex.usrr.IsBazaar == 1)
                {
                    // Rejects a refresh that starts within 5 seconds of the previous one. The
                    // finally block still runs on this return and resets lastreq to now, so each
                    // rejected click restarts the 5-second wait.
                    if ((DateTime.Now - lastreq).TotalSeconds < 5)
                    {
                        XtraMessageBox.Show("Her Bir Yenileme İşlemi Arasında Minimum '5' saniye bekleyiniz!!");
                        gridViewOrderItemList.LoadingPanelVisible = false;
                        return;
                    }

                    // Resets the counters used for progress reporting; RunningTask reads no to
                    // position the progress bar.
                    no = 0;
                    tryNumber = 0;
                    marqueeProgressBarControl1.Visible = true;
                    // The client is kept in a field because RunTaskAsync uses the same instance
                    // for detail and label requests.
                    baz = new BazaarClient(null);
                    gridViewOrderItemList.LoadingPanelVisible = true;

                    // A new list replaces the previous results, so orders from an earlier refresh
                    // never mix with this one.
                    orderItems = new List<OrderListItem>();
                    var fromDate = startDate.Date;
                    // 86399000 ms is 23 h 59 min 59 s, so an end date at 00:00:00 becomes
                    // 23:59:59.000 of the same day and the whole last day is included.
                    var toDate = endDate.Date.AddMilliseconds(86399000);
                    foreach (var bazaar in SingleSharedComplex.bazaars)
                    {
                        try
                        {
                            // Returning here still runs the finally block, which touches the grid
                            // and screen state.
                            if (pageClosing)
                                return;
                            // Entries with no type or a negative type are skipped before the cast
                            // to BazaarTypes; the listed types are skipped as well and never
                            // queried.
                            if (bazaar.TypeID == null || bazaar.TypeID < 0)
                                continue;
                            var bazarType = (BazaarTypes)bazaar.TypeID.Value;
                            if (bazarType == BazaarTypes.Pttavm || bazarType == BazaarTypes.Erciyes
                                || bazarType == BazaarTypes.Independent || bazarType == BazaarTypes.Flo || bazarType == BazaarTypes.Foriba
                                || bazarType == BazaarTypes.Ebebek || bazarType == BazaarTypes.EmlaK)
                                continue;

                            // Marketplaces are queried one after another, not in parallel. A
                            // failure is caught for that marketplace only, so the loop goes on
                            // with the next one.
                            orderItems.AddRange((await baz.GetAllOrdersAsync(bazarType, fromDate, toDate)).ToList());
                        }
                        catch (Exception ex)
                        {
                            // Errors whose message contains this phrase are not logged; every
                            // other error is.
                            if (!ex.Message.Contains("Sipariş Bulunamadı"))
                                Logger.AddLog(ex);

                        }
                    }

                    // Turns raw codes into display names for marketplaces 1, 4, 6, 10 and 13.
                    // Marketplace 4 matches the status by its string; the others parse it as a
                    // number. A code with no match sets the field to null. A non-numeric code
                    // where a number is expected makes Convert.ToInt32 throw, which jumps to the
                    // outer catch and skips binding and detail loading.
                    if (orderItems != null)
                        foreach (var item in orderItems)
                        {
                            if (pageClosing)
                                return;
                            if (item.BazaarID == 1)
                            {

                                // Only marketplace 1 also has its payment type code replaced by a
                                // name.
                                if (item.PaymentType != null)
                                    item.PaymentType = RalreMex.Data.Bazaar.PaymentTypes.ListPayTypes.FirstOrDefault(x => x.bazaarID == 1 && x.payModelID == Convert.ToInt32(item.PaymentType))?.payModelName;
                                if (item.Status != null)
                                    item.Status = RalreMex.Data.Bazaar.orderItemStatusTypes.ListPayTypes.Where(x => x.bazaarID == 1).FirstOrDefault(x => x.ModelID == Convert.ToInt32(item.Status))?.ModelName;
                            }
                            else if (item.BazaarID == 4)
                            {
                                if (item.Status != null)
                                    item.Status = RalreMex.Data.Bazaar.orderItemStatusTypes.ListPayTypes.Where(x => x.bazaarID == 4).FirstOrDefault(x => x.ModelString == item.Status)?.ModelName;
                            }
                            else if (item.BazaarID == 6)
                            {
                                if (item.Status != null)
                                    item.Status = RalreMex.Data.Bazaar.orderItemStatusTypes.ListPayTypes.Where(x => x.bazaarID == 6).FirstOrDefault(x => x.ModelID == Convert.ToInt32(item.Status))?.ModelName;
                            }
                            else if (item.BazaarID == 10)
                            {
                                if (item.Status != null)
                                    item.Status = RalreMex.Data.Bazaar.orderItemStatusTypes.ListPayTypes.Where(x => x.bazaarID == 10).FirstOrDefault(x => x.ModelID == Convert.ToInt32(item.Status))?.ModelName;
                            }
                            else if (item.BazaarID == 13)
                            {
                                if (item.Status != null)
                                    item.Status = RalreMex.Data.Bazaar.orderItemStatusTypes.ListPayTypes.Where(x => x.bazaarID == 13).FirstOrDefault(x => x.ModelID == Convert.ToInt32(item.Status))?.ModelName;
                            }
                        }

                    // The same list is bound to the grid; RunTaskAsync later writes details into
                    // these objects in place.
                    bindingSourceApiOrders.DataSource = orderItems;
                    marqueeProgressBarControl1.Properties.Maximum = orderItems?.Count ?? 0;
                    // Retries up to 5 rounds while any order still lacks details. Each round asks
                    // again for every order, including ones already filled. Marketplace 1 orders
                    // never get details in RunTaskAsync, so one such order is enough to make the
                    // loop use all 5 rounds.
                    while (((List<OrderListItem>)bindingSourceApiOrders.DataSource).Any(x => x.DetailedOrder == null) && tryCount < 5)
                    {
                        tryCount++;
                        await RunTaskAsync();
                    }
                }
            }
            catch (Exception ex)
            {
                // Hides the loading panel here because an exception can skip the point where it
                // would be cleared.
                gridViewOrderItemList.LoadingPanelVisible = false;
                if (!ex.Message.Contains("Sipariş Bulunamadı"))
                    Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "checkBazaar", "object", this.Name);
            }
            finally
            {
                // Stamps the time on every exit path; this is the timestamp the 5-second throttle
                // compares against.
                lastreq = DateTime.Now;
                gridView5.RefreshData();
                SetEnableBazaarScreen();

            }
        }

        /// <summary>
        /// Fetches order details with at most 16 requests in flight. When 16 tasks are queued it
        /// waits for all of them before starting more. For example, 40 orders run as batches of 16,
        /// 16 and 8, the last batch awaited at the end.
        /// </summary>
        private async Task RunTaskAsync()
        {
            var tasks = new List<Task>();

            foreach (OrderListItem item in (List<OrderListItem>)this.bindingSourceApiOrders.DataSource)
            {
                // Returning here leaves tasks already started running; they are not awaited.
                if (pageClosing)
                    return;
                if (tasks.Count == 16)
                {
                    await Task.WhenAll(tasks);
                    tasks.Clear();
                }

                // Each task writes only to its own item, but all tasks share the baz client and
                // run on thread-pool threads.
                tasks.Add(Task.Run(async () =>
                {
                    try
                    {
                        // Marketplace 6 needs the customer name for the detail lookup;
                        // marketplace 1 gets no detail call here, so its DetailedOrder stays null
                        // and keeps the retry loop going until the round limit. A failed detail
                        // request is swallowed by the catch below, so its order is asked again in
                        // the next round.
                        if (item.BazaarID == 6)
                        {
                            item.DetailedOrder = await baz.GetDetailOrder(item.BazaarID, item.PacketNumber, item.OrderID, item.CustomerName);
                        }
                        else if (item.BazaarID != 1)
                            item.DetailedOrder = await baz.GetDetailOrder(item.BazaarID, item.PacketNumber, item.OrderID);

                        // For marketplace 13 a label is requested once per order line, and each
                        // request sends the whole item list. Every line gets the first returned
                        // URL, so an order with 3 lines makes 3 label requests and all 3 lines get
                        // the same value. If this throws, the empty catch drops it and the order
                        // keeps whatever DetailedOrder was set.
                        if (item.BazaarID == 13)
                        {
                            if (item.DetailedOrder.ItemList != null)
                                foreach (var orderLine in item.DetailedOrder.ItemList)
                                {
                                    var label = await baz.GetOrderLabel_base64(new LabelRequestBase() { OrderItemList = item.DetailedOrder.ItemList });
                                    orderLine.CargoTrackingNumber = label.data[0].url;
                                }
                        }
                    }
                    catch (Exception)
                    {

                    }
                }));
            }

            await Task.WhenAll(tasks);
        }
        /// <summary>
        /// Runs its work on the UI thread through Invoke, so it can be called from a background
        /// thread. It refreshes the grids, moves the progress bar to no, and turns still-numeric
        /// status codes into names for orders and their lines.
        /// </summary>
        private void RunningTask()
        {
            if (pageClosing)
                return;
            this.Invoke(new Action(() =>
            {
                gridViewOrderItemList.RefreshData();
                this.marqueeProgressBarControl1.Position = no;
                if (orderItems != null)
                {
                    try
                    {
                        foreach (var order in orderItems)
                        {
                            if (pageClosing)
                                return;

                            if (order.BazaarID == 2 || order.BazaarID == 4 || order.BazaarID == 3 || order.BazaarID == 5 || order.BazaarID == 10 || order.BazaarID == 13)
                            {
                                // Only statuses that still parse as integers are looked up. Names
                                // set earlier are left alone, but a number with no matching entry
                                // becomes null.
                                if (int.TryParse(order.Status, out int n))
                                    order.Status = RalreMex.Data.Bazaar.orderItemStatusTypes.ListPayTypes.FirstOrDefault(x => x.bazaarID == order.BazaarID && x.ModelID == Convert.ToInt32(order.Status))?.ModelName;
                            }
                            if (order.DetailedOrder?.ItemList != null)
                                foreach (var item in order.DetailedOrder?.ItemList)
                                {
                                    {
                                        // A non-numeric status leaves status at 0. Marketplace 4
                                        // always matches by string and copies the order's payment
                                        // type into the line's shipment info, creating it if
                                        // absent. Other marketplaces use the number when it is
                                        // non-zero and the string otherwise, so a literal "0" also
                                        // goes down the string path.
                                        int.TryParse(item.Status, out int status);
                                        if (order.BazaarID == 4)
                                        {
                                            if (item.ShipmentInfo == null)
                                                item.ShipmentInfo = new Shipmentinfo();
                                            item.ShipmentInfo.CampaignNumber = order.PaymentType;
                                            item.Status = RalreMex.Data.Bazaar.orderItemStatusTypes.ListPayTypes.FirstOrDefault(x => x.bazaarID == order.BazaarID && x.ModelString == item.Status)?.ModelName;

                                        }
                                        else if (status != 0)
                                            item.Status = RalreMex.Data.Bazaar.orderItemStatusTypes.ListPayTypes.FirstOrDefault(x => x.bazaarID == order.BazaarID && x.ModelID == status)?.ModelName;
                                        else
                                            item.Status = RalreMex.Data.Bazaar.orderItemStatusTypes.ListPayTypes.FirstOrDefault(x => x.bazaarID == order.BazaarID && x.ModelString == item.Status)?.ModelName;
                                    }
                                }
                        }
                    }
                    catch (Exception)
                    {

                    }

                    // The progress bar is hidden only when orderItems is not null.
                    marqueeProgressBarControl1.Visible = false;
                }
                gridViewOrderItemList.RefreshData();
                gridView5.RefreshData();
                gridControl5.Refresh();
                gridControl2.Refresh();
            }));

        }

        /// <summary>
        /// Runs on the worker thread and only fills fields; RunWorkerCompleted binds them on the UI
        /// thread. The dates and radio values are read from the editors here, on the worker thread.
        /// </summary>
        private void backgroundWorkerLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                using (var repo = new RalreMex.Common.garleniaRepository())
                {

                    mainStok = repo.GetMainStok();
                    iller = SingleSharedComplex.iller;
                    kinds = repo.GetMainStokKind();
                    try
                    {
                        // If this call throws, the error is swallowed and vouchers keeps its value
                        // from the previous load.
                        vouchers = repo.GetORDER(trcode, (DateTime)date1.EditValue, (DateTime)date2.EditValue, (int)radioDurum.EditValue, (int)radioBaski.EditValue,
                            branchid: SingleSharedComplex.usrr.BRANCHID);
                    }
                    catch (Exception)
                    {

                    }
                    // Flattens every order's lines into one list for the detail grid; it is null
                    // when vouchers is null.
                    oLines = vouchers?.SelectMany(x => x.ORDERLINES).ToList();

                    if (trcode == TrCodeAll.Siparis)
                    {
                        pazaryerleri = SingleSharedComplex.bazaars;
                        // Uses a wider window than the grid dates: from 90 days before the start
                        // to 10 days after the end.
                        strs = repo.GetVouchedOrders(((DateTime)date1.EditValue).AddDays(-90), ((DateTime)date2.EditValue).AddDays(10));
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerLoad_DoWork", "object", this.Name);
            }
        }

        /// <summary>
        /// Binds the loaded data on the UI thread, then for sales orders starts the marketplace
        /// refresh and clears the detail editors.
        /// </summary>
        private void backgroundWorkerLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            try
            {
                if (!firststart)
                    firststart = true;

                entRefLoaded = EntityLoader<List<PrintedBarkodes>>.Load("", "", "OrderPrint");
                oRDERBindingSource.DataSource = vouchers;
                gridView.FocusedRowHandle = 0;
                gridControl1.RefreshDataSource();
                gridView.LoadingPanelVisible = false;
                gridViewOrderItemList.LoadingPanelVisible = true;

                if (trcode == TrCodeAll.Siparis)
                    if (SingleSharedComplex.usrr.IsBazaar == 1)
                    {
                        this.matchs = new RalreMex.Common.Data.Local.StockMatches();
                        // Not awaited: this method goes on as soon as checkBazaar reaches its
                        // first await, and the marketplace grid fills in later.
                        this.checkBazaar((DateTime)this.date1.EditValue, (DateTime)this.date2.EditValue);
                    }

                rdOrderTypos.EditValue = 1;
                txtUnvan.EditValue = txtSehir.EditValue = txtTelefon.EditValue = txtMail.EditValue = string.Empty;
                txtDurum.Text = string.Empty;
                txtUrunAdet.Text = string.Empty; txtOnayliAdet.Text = string.Empty;
                // All three editors get the current value of txtMagazaIndirim, not an empty value.
                txtKomisyon.EditValue = txtN11Indirim.EditValue = txtFaturatutar.EditValue = txtMagazaIndirim.EditValue;
                txtSipNo.EditValue = "";
                bindingDetailLines.DataSource = oLines;
            }
            catch (Exception ex)
            {
                gridView.LoadingPanelVisible = false;
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerLoad_DoWork", "object", this.Name);
            }
            // Runs after the try/catch, so the loading panels are hidden even when binding failed.
            gridView.LoadingPanelVisible = false;
            gridView.LoadingPanelVisible = false;
            gridView2.HideLoadingPanel();
        }

        private void date1_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing while the worker is busy. Otherwise it clears both grids and starts a
        /// reload.
        /// </summary>
        private void btnYenile_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!backgroundWorkerLoad.IsBusy)
            {
                try
                {
                    gridView2.ShowLoadingPanel();
                    gridViewOrderItemList.LoadingPanelVisible = true;
                    gridView.LoadingPanelVisible = true;
                    gridControl1.DataSource = null;
                    orderItems = null;
                    // RunWorkerAsync returns at once, so the selection reset and the auto-print
                    // below run before the new data has loaded.
                    backgroundWorkerLoad.RunWorkerAsync();
                    gridViewOrderItemList_SelectionChanged(null, null);
                    // When the selected profile enables automatic printing, the order list print
                    // starts right after the reload begins.
                    if (BelvaroProfileManager.SelectedProfileConfig.otoSiparisPrint)
                    {
                        BtnOrderListPrint_Click();
                    }
                }
                catch (Exception ex)
                {
                    Logger.AddLog(ex);
                    logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnRefresh_ItemClick", "object", this.Name);
                }
            }
        }

        /// <summary>
        /// Tab index 1 previews gridView2 and any other tab previews gridView; errors are ignored.
        /// </summary>
        private void btnReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (xtraTabControl1.SelectedTabPageIndex == 1)
                {
                    gridView2.ShowRibbonPrintPreview();
                }
                else
                {
                    gridView.ShowRibbonPrintPreview();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Checks rights before opening the order entry form. TeklifSatis needs OrderBuyAdd and
        /// every other type needs OrderAdd. The new form gets the shared lookup lists and only
        /// active stock items.
        /// </summary>
        private void btnNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (trcode == TrCodeAll.TeklifSatis)
                {
                    if (!SingleSharedComplex.usrr.HasPermission(PermissionSystem.OrderBuyAdd))
                    {
                        XtraMessageBox.Show("Yetkiniz Yok!");
                        return;
                    }
                }
                else if (!SingleSharedComplex.usrr.HasPermission(PermissionSystem.OrderAdd))
                {
                    XtraMessageBox.Show("Yetkiniz Yok!");
                    return;
                }
                var vch = new Order();
                vch.Element4Click += (o, args) => element4Invoke?.Invoke(this, null);
                vch.B2BSiparisClicked += (o, args) => B2BSiparisClicked?.Invoke(this, null);
                vch.MdiParent = this.MdiParent;
                vch.wAREHOUSESBindingSource.DataSource = SingleSharedComplex.warehouses;
                vch.dEBITTYPESBindingSource.DataSource = SingleSharedComplex.debittyps;
                vch.tAXESBindingSource.DataSource = SingleSharedComplex.taxs;
                vch.uNITSBindingSource.DataSource = SingleSharedComplex.units;
                // mainStok is filled by the background load; if it is still null, Where throws and
                // the catch below logs it.
                vch.mAINSTOCKBindingSource.DataSource = mainStok.Where(y => y.ACTIVE == 1).ToList();
                vch.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                // The close handler decides whether this list reloads after the entry form is
                // closed.
                vch.FormClosed += Vch_FormClosed;
                vch.trcode = trcode;
                vch.Show();

            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerLoad_DoWork", "object", this.Name);
            }
        }

        /// <summary>
        /// Re-enables and raises this form when the entry form closes; only an OK result triggers a
        /// reload.
        /// </summary>
        private void Vch_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                Enabled = true;

                if ((sender as Form).DialogResult == DialogResult.OK)
                {
                    gridView.LoadingPanelVisible = true;
                    gridControl1.DataSource = null;
                    BringToFront();
                    // A BackgroundWorker that is still busy throws InvalidOperationException here;
                    // the catch below logs it.
                    backgroundWorkerLoad.RunWorkerAsync();
                }
                else
                {
                    BringToFront();
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerLoad_DoWork", "object", this.Name);
            }
        }

        /// <summary>
        /// Escape closes the form.
        /// </summary>
        private void Vouchers_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void barEditItem1_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {

        }

        /// <summary>
        /// The try block is empty, so this handler does no work.
        /// </summary>
        private void backgroundWorkerGet_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerGet_DoWork", "object", this.Name);
            }
        }

        /// <summary>
        /// Refreshes gridControl and hides gridView's loading panel when the second worker
        /// finishes.
        /// </summary>
        private void backgroundWorkerGet_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                gridControl.RefreshDataSource();
                gridView.LoadingPanelVisible = false;
            }
            catch (Exception ex)
            {
                gridView.LoadingPanelVisible = false;
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerGet_RunWorkerCompleted", "object", this.Name);
            }
        }

        /// <summary>
        /// Maps raw flag values to display words, comparing the value's string form so that an int
        /// 0 and the text "0" act the same. A null value becomes "" and counts as non-zero for the
        /// two-way columns; for example, a null ACTIVE shows as "Aktif".
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.DisplayText == string.Empty)
                return;
            if (e.Column.FieldName == "ACTIVE")
            {
                if (e.Value?.ToString() + string.Empty == "0")
                    e.DisplayText = "Pasif";
                else
                    e.DisplayText = "Aktif";
            }
            else if (e.Column.FieldName == "STATUS")
            {
                if (e.Value?.ToString() + string.Empty == "0")
                    e.DisplayText = "Teslim Edilmedi";
                else
                    e.DisplayText = "Teslim Edildi";
            }
            else if (e.Column.FieldName == "IMPORTANCE")
            {
                if (e.Value?.ToString() + string.Empty == "0")
                    e.DisplayText = "R";
                else
                    e.DisplayText = "G";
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
                // 0, -1 and empty map to one word, 1 and 2 to their own words; any other PAYSTATUS
                // value keeps its default text.
                if (e.Value?.ToString() + string.Empty == "0" || e.Value?.ToString() + string.Empty == "-1" || e.Value?.ToString() + string.Empty == string.Empty)
                    e.DisplayText = "Yapılmadı";
                else if (e.Value?.ToString() + string.Empty == "1")
                    e.DisplayText = "Yapıldı";
                else if (e.Value?.ToString() + string.Empty == "2")
                    e.DisplayText = "Pazarda";
            }
        }

        /// <summary>
        /// Returns early on empty text; otherwise it changes nothing either, so the display text is
        /// always left as is.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.DisplayText == string.Empty)
                return;

        }
    }
}
