/*
 * Runs the invoice entry form: it loads a new or existing invoice, picks the account, keeps each
 * line's amounts and the header totals current, and saves and prints. Invoice_Load fills the
 * choice lists and, on a worker task, reads the stock plus either the stored invoice with its
 * lines and account or the next document numbers, then shows them. Every cell edit runs CalcLine
 * and Totals. btnSave_Click validates and starts backgroundWorkerSave; its DoWork copies the
 * editors into main, stamps the lines and inserts or updates, and its completion closes the form,
 * offers printing or reports a conflict or failure.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using RalreMex.Forms.Common.ServerSide;
using RalreMex.Forms.Design;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static RalreMex.Common.Shared.SingleSharedPrimal;

namespace RalreMex.Forms.Common.Receipt
{
    /// <summary>
    /// Invoice entry in the shape of its twin Voucher: the load, the account choice, the line totals,
    /// the save (InsertINVOICE / updateINVOICE) and the print (faturaTasarim), which the first
    /// commit's Invoice.cs lacks.
    /// </summary>
    public partial class Invoice
    {
        private async void Invoice_Load(object sender, EventArgs e)
        {
            // logop is created outside the try because the catch below uses it.
            logop = new logOperator();
            // dtNow is the moment the form opened; at save it is passed with the ID to GetINVOICE
            // to decide between updating and reporting a conflict.
            dtNow = DateTime.Now;
            try
            {
                caption();
                // The choice lists are filled before any SelectedIndex is set below or in
                // ShowInvoice, because each stored index is a position in these lists.
                comboDeliveryType.Properties.Items.AddRange(DeliveryTypesStatic.GetDataSource().Select(x => x.NAME).ToArray());
                comboPaymentType.Properties.Items.AddRange(statusTypes.GetDataSourcePaymentTypes().Select(x => x.NAME).ToArray());
                comboStatus.Properties.Items.AddRange(statusTypes.GetDataSourceOrder().Select(x => x.NAME).ToArray());
                // The e-document kind in the codes EntegratorInfoInvoice reads, named as its list
                // and the invoice report show sentType, the senders (MapperEngine) read
                // invoiceType, and the account card the scenario.
                comboGonderimTuru.Properties.Items.AddRange(new[] { "E-Fatura", "E-Arşiv", "İnternetten Satış", "Matba Koçanı", "E-SMM" });
                comboFaturaSenaryo.Properties.Items.AddRange(new[] { "TEMEL FATURA", "KAĞIT", "TİCARİ FATURA" });
                comboFaturaTip.Properties.Items.AddRange(new[] { "Satış", "İade", "Tevkifat", "Tevkifat İade", "İstisna", "Özel Matrah" });
                comtoEarsivGonderimTipi.Properties.Items.AddRange(new[] { "Elektronik", "Matba" });
                // The opener hands in the shared lists (as the shortcut tiles do); what it leaves
                // empty is filled here.
                if (!(cURRENCIESBindingSource.DataSource is IList)) cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                if (!(wAREHOUSESBindingSource.DataSource is IList)) wAREHOUSESBindingSource.DataSource = SingleSharedComplex.warehouses;
                if (!(tAXESBindingSource.DataSource is IList)) tAXESBindingSource.DataSource = SingleSharedComplex.taxs;
                uSERSBindingSource.DataSource = SingleSharedComplex.userList;
                List<MAINSTOCK> stocks = mAINSTOCKBindingSource.DataSource as List<MAINSTOCK>;
                // open is true only for an existing invoice opened with update set; otherwise main
                // is replaced by a new INVOICE even when one was handed in.
                bool open = main != null && update;
                // Repository reads run off the UI thread, and the binding sources and editors are
                // set only after the await, back on the UI thread.
                await Task.Run(() =>
                {
                    using (garleniaRepository rp = new garleniaRepository())
                    {
                        // Stock handed in by the opener is reused and is read here only when
                        // absent.
                        stocks = stocks ?? rp.GetMainStok(1);
                        // A listed invoice comes without its lines and its account's groups: it is
                        // read again with its lines, which the save hands to updateINVOICE.
                        if (open)
                        {
                            // The invoice is found by ID among that day's invoices; if it is not
                            // there, First throws and the catch logs the error.
                            main = rp.GetINVOICE(main.DATE.Value, main.DATE.Value).First(x => x.ID == main.ID);
                            // Lines are shown in their saved LINEINFO order, which is the
                            // numbering StampLines gives them.
                            vl = main.INVOICELINES.OrderBy(x => x.LINEINFO).ToList();
                            crdn = main.RECEIVERID == null ? null : rp.GetCard(main.RECEIVERID.Value);
                            // Agreements are read only when the invoice has an account, with the
                            // same arguments the account picker uses.
                            if (crdn != null) listAgremment = rp.GetCARDAGREEMENTS(crdn.ID, 0, 2);
                        }
                        else
                            dNos = rp.GetDOCUMENTNOS(trcode);
                    }
                });
                mAINSTOCKBindingSource.DataSource = stocks;
                if (open)
                    ShowInvoice();
                else
                {
                    main = new INVOICE();
                    // The series and number follow the code's last ones, as the quick slip's do.
                    FastWorkerFis.ProposeNumber(dNos, txtSeri, txtSira, trcode);
                    txtDate.EditValue = DateTime.Now;
                    txtDeliveryDate.EditValue = DateTime.Now;
                    // A new invoice starts in currency 1 at rate 1, which StampLines treats as no
                    // conversion of the line price.
                    lookCurrency.EditValue = 1;
                    txtRate.EditValue = 1.0;
                    comboRG.SelectedIndex = 0;
                    comboStatus.SelectedIndex = 0;
                    comboPublish.SelectedIndex = 0;
                    comboPaymentType.SelectedIndex = 0;
                    comboDeliveryType.SelectedIndex = 0;
                    comboGonderimTuru.SelectedIndex = comboFaturaSenaryo.SelectedIndex = comboFaturaTip.SelectedIndex = comtoEarsivGonderimTipi.SelectedIndex = 0;
                    // Warehouse and salesperson default to the logged-in user's; without a user
                    // they stay empty.
                    lookWareHouse.EditValue = SingleSharedComplex.usrr?.DEFAULTDEPO;
                    lookSalesPerson.EditValue = SingleSharedComplex.usrr?.ID;
                    vl = new List<INVOICELINES>();
                }
                // The account fields are filled only when an account is known; otherwise they stay
                // blank until buttonEdit1 picks one.
                if (crdn != null) cardSelected();
                // Each line gets its stock object so the grid and print can show the product code
                // and name; a line whose stock is not in the list gets null.
                vl.ForEach(i => i.MAINSTOCK = stocks?.FirstOrDefault(y => y.ID == i.MAINSTOKID));
                // The lines are wrapped in a BindingList so that rows added by btnAdd_Click appear
                // in the grid; btnAdd_Click and btnSave_Click cast DataSource back to this type.
                gridControl1.DataSource = new BindingList<INVOICELINES>(vl);
                Totals();
                // With look set, the save button is hidden, so the invoice can be viewed but not
                // saved.
                if (look) btnSave.Visible = false;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "Invoice_Load", "object", Name);
            }
        }

        void ShowInvoice()
        {
            txtSeri.Text = main.SERI;
            txtSira.Text = main.DOCUMENTNUMBER;
            // Stored indices select items in the lists filled in Invoice_Load, and a null stored
            // value selects the first item.
            comboRG.SelectedIndex = main.IMPORTANCE ?? 0;
            comboStatus.SelectedIndex = main.STATUS ?? 0;
            comboPublish.SelectedIndex = main.PUBLISHED ?? 0;
            comboPaymentType.SelectedIndex = main.PAYMENTTYPE ?? 0;
            comboDeliveryType.SelectedIndex = main.DELIVERYTYPE ?? 0;
            comboGonderimTuru.SelectedIndex = main.sentType ?? 0;
            comboFaturaSenaryo.SelectedIndex = main.invoiceScenario ?? 0;
            comboFaturaTip.SelectedIndex = main.invoiceType ?? 0;
            comtoEarsivGonderimTipi.SelectedIndex = main.earsivSentType ?? 0;
            // The date editor shows date and time together; the save splits them back into DATE
            // and TIME.
            txtDate.EditValue = main.DATE?.Add(main.TIME ?? TimeSpan.Zero);
            txtDeliveryDate.EditValue = main.DELIVERYDATE;
            txtExpireDate.EditValue = main.EXPRATIONDATE;
            txtExpireDay.EditValue = main.EXPRATIONDAY;
            lookCurrency.EditValue = main.CURRENCYID;
            txtRate.EditValue = main.CURRENCYRATE;
            txtCargo.Text = main.CARGO;
            txtCargoCode.Text = main.CARGOTRACKING;
            txtTrackingCode.Text = main.TRACKINGCODE;
            txtEx1.Text = main.EXPLANATION;
            txtEx2.Text = main.EXPLANATION2;
            lookModel.EditValue = main.ModelID;
            txtPlk.Text = main.PLK;
            btnLock.Checked = main.LOCK == true;
            txtOrderNo.Text = main.ORDERNUMBER;
            txtProjectName.Text = main.PROJECTNAME;
            txtEttn.Text = main.invoiceETTN;
            lookWareHouse.EditValue = main.WAREHOUSE;
            lookSalesPerson.EditValue = main.SalesPersonID;
            lookCardG.EditValue = main.CardGroupID;
        }

        void cardSelected()
        {
            // Mirrors crdn into the editors; the group lookup offers only this account's CARDGROUP
            // entries.
            buttonEdit1.Text = crdn.NAME;
            txtCardCode.Text = crdn.CODE;
            lookCardG.Properties.DataSource = crdn.CARDGROUP?.ToList();
            aGREEMENTSBindingSource.DataSource = listAgremment;
        }

        private async void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var picker = new carilerServer();
            // Cancelling the picker leaves the current account unchanged.
            if (picker.ShowDialog() != DialogResult.OK) return;
            int id = picker.crd.ID;
            // The account with its groups, and its approved agreements the lines may draw on.
            await Task.Run(() =>
            {
                using (garleniaRepository rp = new garleniaRepository())
                {
                    // The account is read again by ID through the repository instead of using
                    // picker.crd as it is.
                    crdn = rp.GetCard(id);
                    listAgremment = rp.GetCARDAGREEMENTS(id, 0, 2);
                }
            });
            // Runs after the await, on the UI thread. Lines already entered keep their prices,
            // which change only when a stock or agreement cell is next edited.
            cardSelected();
        }

        /// <summary>A line's amounts as Voucher.CalcLine works them out for a waybill line.</summary>
        public static void CalcLine(INVOICELINES item)
        {
            // For example, QUANTITY 10, PRICE 5 and DISCOUNTPER 10 give 50 gross, 5 discount and
            // 45 taxable; with TAXPER 20 the tax is 9 and the total 54.
            item.LINEEXTENSIONAMOUNT = item.QUANTITY * item.PRICE;
            item.DISCOUNTAMOUNT = Convert.ToDouble(item.QUANTITY * item.PRICE * item.DISCOUNTPER) / 100;
            item.TAXABLEAMOUNT = item.LINEEXTENSIONAMOUNT - item.DISCOUNTAMOUNT;
            if (item.TAXPER != null)
            {
                item.TAXAMOUNT = item.TAXABLEAMOUNT * item.TAXPER / 100;
                item.TAXINCLUDEDAMOUNT = item.TAXABLEAMOUNT + item.TAXAMOUNT;
            }
        }

        /// <summary>The invoice's totals from its lines: discount, net, VAT and the sum.</summary>
        void Totals()
        {
            // Prefers the grid's current lines, unsaved edits and additions included; before the
            // grid is bound it falls back to vl. Null amounts count as 0.
            var lines = (gridControl1.DataSource as IEnumerable<INVOICELINES>)?.ToList() ?? vl;
            txtIskonto.EditValue = lines.Sum(x => x.DISCOUNTAMOUNT ?? 0);
            txtNet.EditValue = lines.Sum(x => x.TAXABLEAMOUNT ?? 0);
            txtTaxAmount.EditValue = lines.Sum(x => x.TAXAMOUNT ?? 0);
            txtTotalAmount.EditValue = lines.Sum(x => x.TAXINCLUDEDAMOUNT ?? 0);
        }

        /// <summary>
        /// A chosen product brings its unit, the tax of the invoice's direction and its price for
        /// the account (the line's agreement, else the direct or standard price); a chosen agreement
        /// brings its price again, a chosen tax its rate.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only real line rows are handled; the stock is looked up again on every change
            // because the price lookup also needs it.
            if (!(gridView1.GetRow(e.RowHandle) is INVOICELINES line)) return;
            var stock = (mAINSTOCKBindingSource.DataSource as List<MAINSTOCK>)?.FirstOrDefault(x => x.ID == line.MAINSTOKID);
            if (e.Column.FieldName == "MAINSTOKID")
            {
                line.UNIT = stock?.UNIT;
                // A purchase invoice takes the product's incoming tax, and any other code takes
                // its outgoing tax.
                line.TAXID = trcode == (int)TRCODEENM.ALIM_FATURASI ? stock?.TAXINID : stock?.TAXOUTID;
                // The line's warehouse follows the header warehouse chosen at that moment.
                line.WAREHOUSE = (int?)lookWareHouse.EditValue;
                line.MAINSTOCK = stock;
            }
            // The rate comes from the taxes list; an ID not found there leaves TAXPER null, and
            // CalcLine then skips its tax step.
            if (e.Column.FieldName == "MAINSTOKID" || e.Column.FieldName == "TAXID")
                line.TAXPER = (tAXESBindingSource.DataSource as List<TAXES>)?.FirstOrDefault(x => x.ID == line.TAXID)?.TAXPER;
            if ((e.Column.FieldName == "MAINSTOKID" || e.Column.FieldName == "CONNECTEDPRICEID") && stock != null && crdn != null)
            {
                // Prices are looked up only when an account is chosen. A result of 0 leaves the
                // typed price in place, so a line with PRICE 12 keeps 12 when nothing is found.
                double price = Voucher.FindPrice(crdn.ID, stock, line.CONNECTEDPRICEID);
                if (price != 0) line.PRICE = price;
            }
            // Every cell change, quantity and price included, recalculates the line, redraws the
            // grid and refreshes the header totals.
            CalcLine(line);
            gridView1.RefreshData();
            Totals();
        }

        /// <summary>A line's delete button removes its line, and the totals follow.</summary>
        private void repositoryItemBtnDel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // With no focused data row nothing is deleted, but the totals are still refreshed.
            if (gridView1.FocusedRowHandle >= 0)
                gridView1.DeleteRow(gridView1.FocusedRowHandle);
            Totals();
        }

        /// <summary>The quick line: the product, quantity and price typed above the grid.</summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Nothing is added unless a stock is chosen and the quantity parses; an unparsable
            // price is skipped and left to the lookup.
            if (!(lookStok.EditValue is int id) || !double.TryParse(txtMiktar.Text, out double quantity)) return;
            var lines = (BindingList<INVOICELINES>)gridControl1.DataSource;
            // The line starts with only its quantity; the stock is then set through the grid, so
            // CellValueChanged fills unit, tax, warehouse and price and computes the amounts.
            lines.Add(new INVOICELINES { QUANTITY = quantity });
            // The new line's row handle is taken as its index in the list.
            int row = lines.Count - 1;
            gridView1.SetRowCellValue(row, "MAINSTOKID", id);
            // PRICE is set after the stock so a typed price overrides the one FindPrice brought;
            // setting it runs CalcLine and Totals again.
            if (double.TryParse(txtFiyat.Text, out double price)) gridView1.SetRowCellValue(row, "PRICE", price);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits the row being edited so its last typed value counts.
            gridView1.UpdateCurrentRow();
            // Rows without a stock, such as an empty new row, are dropped, and vl becomes the list
            // DoWork saves.
            vl = (gridControl1.DataSource as BindingList<INVOICELINES>)?.Where(x => x.MAINSTOKID != null).ToList() ?? new List<INVOICELINES>();
            if (crdn == null || vl.Count == 0 || lookCurrency.EditValue == null)
            {
                XtraMessageBox.Show("Cari, Döviz ve Satırlar Boş Olamaz");
                return;
            }
            // The button stays disabled while the worker runs and is re-enabled only on failure,
            // since success closes the form.
            btnSave.Enabled = false;
            gridView1.LoadingPanelVisible = true;
            backgroundWorkerSave.RunWorkerAsync();
        }

        /// <summary>
        /// Writes main and its lines from the controls as Voucher's save does, then inserts it or,
        /// unless someone changed it since it was opened ("update"), updates it.
        /// </summary>
        private void backgroundWorkerSave_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                using (garleniaRepository context = new garleniaRepository())
                {
                    var stocks = mAINSTOCKBindingSource.DataSource as List<MAINSTOCK>;
                    // An unparsable rate throws here; the catch logs it and leaves e.Result null,
                    // which the completion handler reports as a failed save.
                    double rate = Convert.ToDouble(txtRate.Text);
                    main.DOCUMENTNUMBER = txtSira.Text;
                    main.SERI = txtSeri.Text;
                    main.IMPORTANCE = comboRG.SelectedIndex;
                    main.TRCODE = trcode;
                    main.STATUS = comboStatus.SelectedIndex;
                    // The header sums come from the amounts CalcLine last computed; Sum over
                    // nullable values skips nulls, so a line without an amount adds nothing.
                    main.AMOUNT = vl.Sum(x => x.TAXABLEAMOUNT);
                    main.TOTALTAX = vl.Sum(x => x.TAXAMOUNT);
                    main.TAXEXAMOUNT = vl.Sum(x => x.TAXINCLUDEDAMOUNT);
                    main.DISCOUNT = vl.Sum(x => x.DISCOUNTAMOUNT);
                    // The header has no percentage of its own, because discounts live only on the
                    // lines.
                    main.DISCOUNTPER = 0.0;
                    // A new invoice records its creator and an opened one its last editor; the
                    // other pair of fields keeps its stored values.
                    if (!update)
                    {
                        main.CREATETIME = DateTime.Now;
                        main.USERID = userID;
                    }
                    else
                    {
                        main.LASTUPDATE = DateTime.Now;
                        main.UPDATEDUSER = userID;
                    }
                    main.DATE = ((DateTime)txtDate.EditValue).Date;
                    main.TIME = ((DateTime)txtDate.EditValue).TimeOfDay;
                    main.CARGO = txtCargo.Text;
                    main.CARGOTRACKING = txtCargoCode.Text;
                    main.CURRENCYID = (int)lookCurrency.EditValue;
                    main.CURRENCYRATE = rate;
                    main.DELIVERYDATE = (DateTime?)txtDeliveryDate.EditValue;
                    main.DELIVERYTYPE = comboDeliveryType.SelectedIndex;
                    main.sentType = comboGonderimTuru.SelectedIndex;
                    main.invoiceScenario = comboFaturaSenaryo.SelectedIndex;
                    main.invoiceType = comboFaturaTip.SelectedIndex;
                    main.earsivSentType = comtoEarsivGonderimTipi.SelectedIndex;
                    main.TRACKINGCODE = txtTrackingCode.Text;
                    main.EXPLANATION = txtEx1.Text;
                    main.EXPLANATION2 = txtEx2.Text;
                    main.ModelID = (int?)lookModel.EditValue;
                    main.EXPRATIONDATE = (DateTime?)txtExpireDate.EditValue;
                    main.EXPRATIONDAY = Convert.ToInt32(txtExpireDay.EditValue);
                    main.LOCK = btnLock.Checked;
                    main.ORDERNUMBER = txtOrderNo.Text;
                    main.PAYMENTTYPE = comboPaymentType.SelectedIndex;
                    main.PLK = txtPlk.Text;
                    main.PROJECTNAME = txtProjectName.Text;
                    main.PUBLISHED = comboPublish.SelectedIndex;
                    main.RECEIVERID = crdn.ID;
                    main.RECEIVERNAME = crdn.NAME;
                    main.RECEIVERNO = crdn.CODE;
                    main.WAREHOUSE = (int?)lookWareHouse.EditValue;
                    main.BRANCHID = subeID;
                    main.SalesPersonID = (int?)lookSalesPerson.EditValue;
                    main.CardGroupID = (int?)lookCardG.EditValue;
                    // SpecCode3 is written only when it has text, so an empty value keeps the
                    // stored one.
                    if (!string.IsNullOrEmpty(SpecCode3)) main.SPECCODE3 = SpecCode3;
                    if (main.TxGUID == null) main.TxGUID = Guid.NewGuid();
                    // The lines are stamped after the header fields are set, because they copy its
                    // code, currency, date, account and branch.
                    StampLines(main, vl);
                    // The update runs only when GetINVOICE with the ID and dtNow returns null; any
                    // other return makes the result the string "update". A main with ID 0 is
                    // inserted even when update is set.
                    if (update && main.ID != 0)
                        e.Result = context.GetINVOICE(main.ID, dtNow) == null ? context.updateINVOICE(main) : (object)"update";
                    else
                        e.Result = context.InsertINVOICE(main);
                    // The lines get their stock objects again so print, which runs after this, can
                    // show product codes and names.
                    vl.ForEach(i => i.MAINSTOCK = stocks?.FirstOrDefault(y => y.ID == i.MAINSTOKID));
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerSave_DoWork", "object", Name);
            }
        }

        /// <summary>
        /// Gives the invoice its lines, each numbered and carrying the header's code, currency,
        /// account, date, group, model and branch (Invoice's save and the quick slip's invoice).
        /// </summary>
        internal static void StampLines(INVOICE invoice, List<INVOICELINES> lines)
        {
            // For example, three lines get LINEINFO 0, 1 and 2. With CURRENCYID 2 and CURRENCYRATE
            // 30, a PRICE of 10 gives CURRENCYPRICE 300, while currency 1 copies the price
            // unchanged.
            int counter = 0;
            foreach (var x in lines)
            {
                x.LINEINFO = counter++;
                x.TRCODE = invoice.TRCODE;
                x.CURRENCYID = invoice.CURRENCYID;
                x.CURRENCYRATE = invoice.CURRENCYRATE;
                x.CURRENCYPRICE = invoice.CURRENCYID == 1 ? x.PRICE : x.PRICE * invoice.CURRENCYRATE;
                x.CARDID = invoice.RECEIVERID;
                x.DATE = invoice.DATE;
                x.TIME = invoice.TIME;
                x.CardGroupID = invoice.CardGroupID;
                x.ModelID = invoice.ModelID;
                x.BRANCHID = invoice.BRANCHID;
                // A purchase (30) comes in, a sale (31) goes out, as 20 and 21 do on waybills.
                x.IO = invoice.TRCODE == (int)TRCODEENM.ALIM_FATURASI ? 0 : 1;
                // DEBTTYPE and the discount fields keep a line's own value and only fill nulls.
                x.DEBTTYPE = x.DEBTTYPE ?? 1;
                if (x.DISCOUNTAMOUNT == null) x.DISCOUNTAMOUNT = 0.0;
                if (x.DISCOUNTPER == null) x.DISCOUNTPER = 0.0;
            }
            invoice.INVOICELINES = lines;
        }

        private void backgroundWorkerSave_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            gridView1.LoadingPanelVisible = false;
            // e.Result + "" turns null into an empty string, so null means a failed save and
            // "update" a conflict; any other result is a saved invoice.
            if (e.Result != null && e.Result + "" != "update")
            {
                // The print prompt appears only when no e-invoice series is configured, as the
                // waybill's does.
                if (string.IsNullOrWhiteSpace(SingleSharedComplex.config?.EFATURASERI)
                    && DialogResult.Yes == MessageBox.Show(" Faturaya Baskı Almak İster Misiniz?", "Baskı Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1))
                    print();
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                XtraMessageBox.Show(e.Result + "" == "update" ? "Çalışmanız üzerine güncelleme yapılmış." : "Hata ! Kaydedilemedi!");
                // The button is enabled again only here, so the user can retry with the form's
                // data intact.
                btnSave.Enabled = true;
            }
        }

        /// <summary>Prints the invoice through the invoice layout, as the account screen prints one.</summary>
        void print()
        {
            try
            {
                var lines = new List<faturaClass>();
                using (garleniaRepository rp = new garleniaRepository())
                {
                    // The card is read again by ID so the print carries its stored address,
                    // province and district.
                    CARDS card = rp.GetCard(crdn.ID);
                    // VGN is used when it has text, otherwise TCN.
                    string number = !string.IsNullOrWhiteSpace(card.VGN) ? card.VGN : card.TCN;
                    DateTime date = main.DATE.Value.Add(main.TIME ?? TimeSpan.Zero);
                    // One report row per line, each repeating the account and dates; a missing
                    // delivery date prints as the invoice date, and the unit name comes from the
                    // shared units list.
                    foreach (var x in vl)
                        lines.Add(new faturaClass(card.CODE, card.NAME + "", card.FADRES, card.IL_TABLE?.IL, card.ILCE_TABLE?.ILCE, card.VD, number, date, main.DELIVERYDATE ?? date,
                            x.MAINSTOCK?.CODE + "", x.MAINSTOCK?.PRODUCT + "  " + x.SERINO, x.QUANTITY, "", "", x.PRICE, x.TAXPER, SingleSharedComplex.units?.FirstOrDefault(u => u.ID == x.UNIT)?.UNIT,
                            "", x.TAXPER, x.TAXAMOUNT, x.QUANTITY, x.LINEEXTENSIONAMOUNT, x.Ex1));
                }
                faturaTasarim rapor = new faturaTasarim { DataSource = lines };
                rapor.objectDataSource1.DataSource = lines;
                // The report opens modally; any error while building it is shown and logged, and
                // the saved invoice is not touched.
                new raporTasarim { raporType = "fatura", rapor = rapor }.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Fatura Oluşturulamadı ! \n\n" + ex.Message);
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "print", "object", Name);
            }
        }
    }
}
