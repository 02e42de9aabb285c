/*
 * Backs the order list form: deleting, editing, viewing and printing the focused order, coloring
 * status cells, and keeping the ribbon pages and tab pages in step. A delete click checks the
 * focused row, the permission and the order status, then hands the row to backgroundWorkerDelete.
 * Its DoWork deletes through garleniaRepository and reports "ok", and its completion handler
 * starts backgroundWorkerLoad to refill the list. Edit and view open an Order form filled with the
 * same shared lookup lists and the focused ORDER. Printing turns the order's lines into
 * irsaliyeClass rows for a report dialog. Most handlers catch exceptions and log them through
 * Logger and logop instead of rethrowing.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraReports.UI;
using RalreMex.Common;
using RalreMex.Common.Shared;
using ExtraCodes = RalreMex.Common.Shared.ExtraCodes;
using RalreMex.Data.Model;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using RalreMex.Forms.Design;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Order
{
    // loglandı
    public partial class Orders : RibbonForm
    {
        /// <summary>
        /// Deletion is gated in order: a focused data row, the permission that matches trcode
        /// (OrderBuyDelete for TeklifSatis, OrderDelete otherwise), a STATUS other than 1 for ORDER
        /// rows, and a Yes on the confirmation box.
        /// </summary>
        private void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, for example on an empty grid, so
                // the handler returns without any message.
                if (gridView.FocusedRowHandle < 0) return;
                if (trcode == TrCodeAll.TeklifSatis)
                {
                    if (!SingleSharedComplex.usrr.HasPermission(ExtraCodes.PermissionSystem.OrderBuyDelete))
                    { XtraMessageBox.Show("Yetkiniz Yok!"); return; }
                }
                else
                {
                    if (!SingleSharedComplex.usrr.HasPermission(ExtraCodes.PermissionSystem.OrderDelete))
                    { XtraMessageBox.Show("Yetkiniz Yok!"); return; }
                }
                if (gridView.GetFocusedRow() is ORDER)
                {
                    // STATUS is nullable, so a null status compares unequal to 1 and the order can
                    // still be deleted; only status 1 blocks it.
                    int? i = ((ORDER)gridView.GetFocusedRow()).STATUS; int k = 1;
                    if (i == k)
                    { XtraMessageBox.Show("Sadece Teslim Edilmemiş Siparişler Silinebilir."); return; }
                }
                if (DialogResult.Yes == MessageBox.Show(" Silme işlemini onaylıyor musunuz?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1))
                {
                    // The loading panel stays up until the completion handler hides it or hands
                    // over to the reload.
                    gridView.LoadingPanelVisible = true;
                    // The row object is passed as the worker argument, so DoWork never reads the
                    // grid from the worker thread.
                    backgroundWorkerDelete.RunWorkerAsync(gridView.GetFocusedRow());
                }
            }
            catch (Exception ex)
            { Logger.AddLog(ex); logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnEdit_ItemClick", "object", this.Name); }
        }
        /// <summary>
        /// Runs on a worker thread. e.Result is set to "ok" only when the argument is an ORDER and
        /// deleteORDER returns true; otherwise it stays null. Exceptions are logged here, so the
        /// completion handler then sees a null result and shows the failure message.
        /// </summary>
        private void backgroundWorkerDelete_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (e.Argument != null)
                    if (e.Argument is ORDER)
                    {
                        garleniaRepository hakrps = new garleniaRepository();
                        if (hakrps.deleteORDER((ORDER)e.Argument))
                            e.Result = "ok";

                    }
            }
            catch (Exception ex)
            { Logger.AddLog(ex); logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerDelete_DoWork", "object", this.Name); }
        }
        private void backgroundWorkerDelete_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Appending string.Empty turns a null result into "", so a failed or skipped
                // delete falls through to the final else branch.
                if (e.Result?.ToString() + string.Empty == "ok")
                {
                    // gridControl1 shows the focused order's ORDERLINES, as set in
                    // gridView_FocusedRowChanged. It is emptied here so the deleted order's lines
                    // disappear while backgroundWorkerLoad refills the list.
                    gridControl1.DataSource = null;
                    backgroundWorkerLoad.RunWorkerAsync();
                    gridControl1.DataSource = null;
                }
                else if (e.Result?.ToString() + string.Empty == "no")
                {
                    // A "no" result only hides the panel, with no message to the user.
                    gridView.LoadingPanelVisible = false;
                }
                else
                {
                    gridView.LoadingPanelVisible = false;
                    XtraMessageBox.Show("Hata Silinemedi !");
                }
            }
            catch (Exception ex)
            {
                gridView.LoadingPanelVisible = false;
                Logger.AddLog(ex); logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerDelete_RunWorkerCompleted", "object", this.Name);
            }
        }
        /// <summary>
        /// Checks the edit permission that matches trcode, then opens a non-modal Order form in the
        /// same MDI parent with update set. The lambdas re-raise the child's Element4Click and
        /// B2BSiparisClicked as this form's own events, with this form as the sender.
        /// </summary>
        private void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (gridView.FocusedRowHandle < 0) return;
                if (trcode == TrCodeAll.TeklifSatis)
                {
                    if (!SingleSharedComplex.usrr.HasPermission(ExtraCodes.PermissionSystem.OrderBuyEdit))
                    { XtraMessageBox.Show("Yetkiniz Yok!"); return; }
                }
                else
                {
                    if (!SingleSharedComplex.usrr.HasPermission(ExtraCodes.PermissionSystem.OrderEdit))
                    { XtraMessageBox.Show("Yetkiniz Yok!"); return; }
                }
                Order vch = new Order();
                vch.Element4Click += (o, args) => { element4Invoke?.Invoke(this, null); };
                vch.B2BSiparisClicked += (o, args) => { B2BSiparisClicked?.Invoke(this, null); };
                vch.MdiParent = this.MdiParent;
                // Lookup lists come from the shared SingleSharedComplex caches, while the stock
                // list comes from this form's mainStok.
                vch.wAREHOUSESBindingSource.DataSource = SingleSharedComplex.warehouses;
                vch.dEBITTYPESBindingSource.DataSource = SingleSharedComplex.debittyps;
                vch.tAXESBindingSource.DataSource = SingleSharedComplex.taxs;
                vch.uNITSBindingSource.DataSource = SingleSharedComplex.units;
                vch.mAINSTOCKBindingSource.DataSource = mainStok;
                vch.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                vch.FormClosed += Vch_FormClosed;
                vch.trcode = trcode;
                // The direct cast throws if the focused row is not an ORDER; the catch below logs
                // that case, and the form is never shown.
                vch.main = (ORDER)gridView.GetFocusedRow();
                vch.update = true;
                vch.Show();
            }
            catch (Exception ex)
            { Logger.AddLog(ex); logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnEdit_ItemClick", "object", this.Name); }
        }
        /// <summary>
        /// Builds the same Order form as editing but also sets look. No permission is checked, so
        /// any user with a focused row can open it.
        /// </summary>
        private void btnGor_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (gridView.FocusedRowHandle < 0) return;
                Order vch = new Order();
                vch.Element4Click += (o, args) => { element4Invoke?.Invoke(this, null); };
                vch.B2BSiparisClicked += (o, args) => { B2BSiparisClicked?.Invoke(this, null); };
                vch.MdiParent = this.MdiParent;
                vch.wAREHOUSESBindingSource.DataSource = SingleSharedComplex.warehouses;
                vch.dEBITTYPESBindingSource.DataSource = SingleSharedComplex.debittyps;
                vch.tAXESBindingSource.DataSource = SingleSharedComplex.taxs;
                vch.uNITSBindingSource.DataSource = SingleSharedComplex.units;
                vch.mAINSTOCKBindingSource.DataSource = mainStok;
                vch.cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                vch.FormClosed += Vch_FormClosed;
                vch.trcode = trcode;
                vch.main = (ORDER)gridView.GetFocusedRow();
                vch.update = true;
                vch.look = true;
                vch.Show();
            }
            catch (Exception ex)
            { Logger.AddLog(ex); logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnGor_ItemClick", "object", this.Name); }
        }
        private void ribbonControl_Click(object sender, EventArgs e)
        {

        }
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            if (gridView.FocusedRowHandle >= 0)
            {
                // Passes nulls because btnGor_ItemClick never reads its sender or event arguments.
                try { btnGor_ItemClick(null, null); }
                catch (Exception ex) { Logger.AddLog(ex); logop.DataErors(ex.Message + "\n" + ex.StackTrace, "gridView_DoubleClick", "object", this.Name); }
            }
        }
        /// <summary>
        /// STATUS 0 is red on white and 1 is green-yellow on black. PAYSTATUS 0 is red, 1 is
        /// green-yellow and 2 is orange. Any other value keeps the default look. The (int) unboxing
        /// throws for a non-int cell, which is caught and logged.
        /// </summary>
        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle < 0 || e.CellValue == null) return;
                if (e.Column.FieldName == "STATUS")
                {
                    if ((int)e.CellValue == 0)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                    }
                    else if ((int)e.CellValue == 1)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.GreenYellow;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                    }
                }
                else if (e.Column.FieldName == "PAYSTATUS")
                {
                    if (e.CellValue == null || (int)e.CellValue == 0)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                    }
                    else if ((int)e.CellValue == 1)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.GreenYellow;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                    }
                    else if ((int)e.CellValue == 2)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Orange;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                    }
                }
            }
            catch (Exception ex)
            { Logger.AddLog(ex); logop.DataErors(ex.Message + "\n" + ex.StackTrace, "gridView_RowCellStyle", "object", this.Name); }
        }
        private void btnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (gridView.FocusedRowHandle >= 0)
                {
                    // The report type is picked by the text of trcode: text starting with "3"
                    // passes type 2 and anything else passes type 1.
                    if (trcode.ToString().StartsWith("3"))
                        print(2);
                    else
                        print(1);
                }

                else
                {
                    XtraMessageBox.Show("Seçim Yapınız!");
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("İrsaliye Oluşturulamadı ! \n\n" + ex.Message);
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "printlist", "object", this.Name);
            }
        }
        /// <summary>
        /// For type 1 it builds one irsaliyeClass row per order line. Each row repeats the customer
        /// card fields and carries that line's stock, quantity, price and amount. The rows are then
        /// shown in a modal raporTasarim dialog. Any exception shows a message and is logged.
        /// </summary>
        void print(int type)
        {
            if (type == 1)
            {
                try
                {

                    if (gridView.FocusedRowHandle >= 0)
                    {

                        List<irsaliyeClass> classi = new List<irsaliyeClass>();
                        garleniaRepository garleniaRepository = new garleniaRepository();
                        var row = (ORDER)gridView.GetFocusedRow();
                        // The customer card is read again from the repository using the order's
                        // card ID.
                        var cari = garleniaRepository.GetCard(row.CARDS.ID);
                        string vgnTcn = string.Empty;
                        // The tax number VGN is printed unless it is exactly an empty string, in
                        // which case TCN is printed instead.
                        if (cari.VGN == string.Empty) vgnTcn = cari.TCN; else vgnTcn = cari.VGN;

                        if (row != null)
                        {
                            var detaylar = row.ORDERLINES.ToList();
                            //tehlikeli madde kodları bilgisi
                            string tmkBilgi = "T.M.K. :";

                            irsaliyeTasarim dizayn;
                            raporTasarim rapor;
                            string odemeTuruStr = "";
                            // Both null and -1 mean no payment type. Otherwise the name is looked
                            // up by ID, and an unknown ID gives null.
                            if (row.PAYMENTTYPE != null && row.PAYMENTTYPE != -1)
                            {
                                odemeTuruStr = statusTypes.GetDataSourcePaymentTypes().FirstOrDefault(x => x.ID == row.PAYMENTTYPE)?.NAME;
                            }

                            foreach (var item in detaylar)
                            {
                                int giris = 0;
                                int cikis = 0;
                                string serino = string.Empty;
                                // The serial number is appended to the product name only when the
                                // line also has a BARKODID.
                                if (item.SERINO != null && item.BARKODID != null)
                                    serino = item.SERINO;
                                // Danger codes collect across all lines, each added once by a
                                // substring check. For example, two gas lines with codes A and B
                                // give "T.M.K. : A B".
                                var gaz = garleniaRepository.GetGazType(item.MAINSTOKID.Value);
                                if (gaz != null)
                                    if (!tmkBilgi.Contains(gaz.DANGERCODES.DANGERCODE))
                                        tmkBilgi += " " + gaz.DANGERCODES.DANGERCODE;
                                string il = string.Empty;
                                if (cari.IL_TABLE != null) il = cari.IL_TABLE.IL;
                                string ilce = string.Empty;
                                if (cari.ILCE_TABLE != null) ilce = cari.ILCE_TABLE.ILCE;

                                // Joins the date part of DATE with the text of TIME and parses the
                                // result with the current culture. The same value fills both date
                                // fields of the row.
                                DateTime orderDateTime = Convert.ToDateTime(row.DATE.Value.ToShortDateString() + " " + row.TIME.ToString());

                                // Only lines with a serial and a barcode get direction flags: IO 1
                                // gives giris 1, and any other IO gives cikis 1. All other lines
                                // keep 0 and 0.
                                if (item.SERINO != null && item.BARKODID != null)
                                {
                                    if (item.IO == 1)
                                    {
                                        cikis = 0;
                                        giris = 1;
                                    }
                                    else
                                    {
                                        giris = 0;
                                        cikis = 1;
                                    }
                                }

                                // Every .Value on the nullable line fields throws when that field
                                // is null, and the catch below then shows the error message.
                                classi.Add(new irsaliyeClass(cari.NAME + string.Empty, cari.FADRES, il, ilce, cari.VD,
                                    vgnTcn, orderDateTime, orderDateTime
                                    , item.MAINSTOCK.RCODE + string.Empty
                                    , item.MAINSTOCK.RNAME + "  " + serino, (double)item.QUANTITY.Value, string.Empty, string.Empty, tmkBilgi, giris, cikis, (double)item.PRICE.Value, item.MAINSTOCK.UNITS.UNIT, (double)item.LINEEXTENSIONAMOUNT.Value, item.ORDER.SERI, item.ORDER.DOCUMENTNUMBER, cari.TELEFON, odemeTuruStr, item.DISCOUNTAMOUNT.Value, ""));
                            }
                            // Rows added early in the loop hold only the codes found so far, so
                            // every row is given the final list here. When no code was found,
                            // dangercodes keeps whatever the constructor set.
                            if (classi != null)
                            {
                                foreach (irsaliyeClass item in classi)
                                    if (tmkBilgi != "T.M.K. :") item.dangercodes = tmkBilgi;
                            }
                            // The same list is bound both as the report's DataSource and through
                            // its objectDataSource1.
                            dizayn = new irsaliyeTasarim() { DataSource = classi };
                            dizayn.objectDataSource1.DataSource = classi;
                            rapor = new raporTasarim();
                            rapor.raporType = "siparis";
                            rapor.rapor = dizayn;
                            rapor.ShowDialog();
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("Seçim Yapınız!");
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("İrsaliye Oluşturulamadı ! \n\n" + ex.Message);
                    Logger.AddLog(ex);
                    logop.DataErors(ex.Message + "\n" + ex.StackTrace, "printlist", "object", this.Name);
                }
            }
        }

        /// <summary>
        /// Spells an amount out in uppercase Turkish words with lira and kuruş. Each three-digit
        /// group becomes its hundreds digit plus YÜZ, then the tens name, then the ones name, then
        /// the group's scale name. "BİRYÜZ" is shortened to "YÜZ" and "BİRBİN" to "BİN". For
        /// example, 1250.75 gives "BİNİKİYÜZELLİ TL YETMİŞBEŞ Kr.".
        /// </summary>
        string yaziyaCevir(decimal tutar)
        {
            // F2 rounds to two decimals in the current culture. Replacing '.' with ',' makes the
            // split below work whichever separator that culture uses.
            string stringtutar = tutar.ToString("F2").Replace('.', ',');
            string birlikYazi = stringtutar.Substring(0, stringtutar.IndexOf(','));
            string kurusYazi = stringtutar.Substring(stringtutar.IndexOf(',') + 1, 2);
            string stringYazi = string.Empty;
            string[] BasamakIsmi = { string.Empty, "BİR", "İKİ", "Üç", "DÖRT", "BEŞ", "ALTI", "YEDİ", "SEKİZ", "DOKUZ" };
            string[] OnlarBasamagiIsmi = { string.Empty, "ON", "YİRMİ", "OTUZ", "KIRK", "ELLİ", "ALTMIŞ", "YETMİŞ", "SEKSEN", "DOKSAN" };
            string[] UclerBasamagiIsmi = { "KATRİLYON", "TRİLYON", "MİLYAR", "MİLYON", "BİN", string.Empty };
            int basamakSayisi = 6;
            // Padding to 18 digits gives six full groups, from KATRİLYON down to units; for
            // example, 1250 becomes fourteen zeros followed by 1250.
            birlikYazi = birlikYazi.PadLeft(basamakSayisi * 3, '0');
            for (int b = 0; b < basamakSayisi * 3; b += 3)
            {
                string sayiParcasi = string.Empty;
                if (birlikYazi.Substring(b, 1) != "0") sayiParcasi = sayiParcasi + BasamakIsmi[Convert.ToInt32(birlikYazi.Substring(b, 1))] + "YÜZ";
                if (sayiParcasi == "BİRYÜZ") sayiParcasi = "YÜZ";
                sayiParcasi = sayiParcasi + OnlarBasamagiIsmi[Convert.ToInt32(birlikYazi.Substring(b + 1, 1))];
                sayiParcasi = sayiParcasi + BasamakIsmi[Convert.ToInt32(birlikYazi.Substring(b + 2, 1))];
                // A group of all zeros stays empty and gets no scale name, so 1000000 prints only
                // "BİRMİLYON".
                if (sayiParcasi != string.Empty) sayiParcasi = sayiParcasi + UclerBasamagiIsmi[b / 3];
                if (sayiParcasi == "BİRBİN") sayiParcasi = "BİN";
                stringYazi = stringYazi + sayiParcasi;
            }
            // With a zero lira part there is no "TL"; for example, 0.50 gives "ELLİ Kr.".
            if (stringYazi != string.Empty) stringYazi = stringYazi + " TL ";
            int birlikLength = stringYazi.Length;
            if (kurusYazi.Substring(0, 1) != "0") stringYazi = stringYazi + OnlarBasamagiIsmi[Convert.ToInt32(kurusYazi.Substring(0, 1))];
            if (kurusYazi.Substring(1, 1) != "0") stringYazi = stringYazi + BasamakIsmi[Convert.ToInt32(kurusYazi.Substring(1, 1))];
            // If no kuruş words were added, "SIFIR Kr." is written instead; for example, 12.00
            // gives "ONİKİ TL SIFIR Kr.".
            if (stringYazi.Length > birlikLength) stringYazi = stringYazi + " Kr."; else stringYazi = stringYazi + "SIFIR Kr.";
            return stringYazi;
        }
        private void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (gridView.FocusedRowHandle >= 0)
            {
                try
                {
                    // The lines grid is bound to the focused order's own ORDERLINES collection, so
                    // no extra load is needed.
                    this.gridControl1.DataSource = ((ORDER)gridView.GetFocusedRow()).ORDERLINES;

                }
                catch (Exception ex)
                { Logger.AddLog(ex); logop.DataErors(ex.Message + "\n" + ex.StackTrace, "gridView_RowClick", "object", this.Name); }
            }
        }
        private void date1_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Ribbon page 1 always shows tab 2. Ribbon page 0 leaves the tab unchanged unless tab 2 is
        /// showing, in which case it returns to tab 0.
        /// </summary>
        private void ribbonControl_SelectedPageChanged(object sender, EventArgs e)
        {
            if (((RibbonControl)sender).SelectedPage.PageIndex == 0)
            {
                if (xtraTabControl1.SelectedTabPageIndex == 2)
                {
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
            }
            else if (((RibbonControl)sender).SelectedPage.PageIndex == 1)
            {
                xtraTabControl1.SelectedTabPageIndex = 2;
            }

        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The tab page name decides the ribbon page: xtraTabPage2 selects ribbonPage2, and any
            // other tab selects ribbonPage1.
            if (e.Page.Name == "xtraTabPage2")
            {
                ribbonControl.SelectPage(this.ribbonPage2);
            }
            else
            {
                ribbonControl.SelectPage(this.ribbonPage1);
            }
        }
        private void gridViewOrderItemList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {

            try
            {
                // Cells whose display text is already empty are left as they are.
                if (e.DisplayText == string.Empty) return;
                if (e.Column.FieldName == "BazaarID")
                {
                    var val = e.Value;
                    // -99 marks an order entered by hand. Any other int is matched to a bazaar by
                    // TypeID, and an unmatched ID shows an empty cell.
                    if (val is int && (int)val == -99)
                        e.DisplayText = "Manuel Sipariş";
                    else if (e.Value is int)
                        e.DisplayText = SingleSharedComplex.bazaars.FirstOrDefault(x => x.TypeID == (int)e.Value)?.Name;
                }
                else if (e.Column.FieldName == "DetailedOrder")
                {
                    // The DetailedOrder column always shows blank text.
                    e.DisplayText = string.Empty;
                }
            }
            catch (Exception ex)
            { Logger.AddLog(ex); logop.DataErors(ex.Message + "\n" + ex.StackTrace, "gridViewOrderItemList_CustomColumnDisplayText", "object", this.Name); }
        }
    }
}
