/*
 * Handles three jobs of the shipping form: showing the published despatch vouchers of the focused
 * order, opening the sale despatch voucher list, and checking scanned barcodes against the loaded
 * route plan. For viewing, the published voucher GUIDs of every order line that shares the focused
 * order's tracking code are fetched through coreEngine, turned into HTML by Invoice2Html,
 * converted to PDF and merged into one temporary file that is then launched. A scan must parse as
 * a GUID and must not already be stored in any group's barkodFiches. Its production fiche is
 * loaded off the UI thread, and its quantity is added to the matching plan line unless that would
 * exceed the planned quantity. planList, counter, bindingDetailLines and the list box groups are
 * the shared state the scan handler updates in place before gridView1 is refreshed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RalreMex.Data.Model;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System.IO;
using DevExpress.XtraBars;
using RalreMex.Common;
using RalreMex.Common.Shared;
using DevExpress.XtraDialogs;
using Newtonsoft.Json;
using NReco.PdfGenerator;
using PdfSharp.Pdf.IO;
using PdfSharp.Pdf;
using PdfSharp;
using System.Net.Http;
using System.Data.Entity;
using Newtonsoft.Json.Linq;
using DevExpress.ClipboardSource.SpreadsheetML;
using Microsoft.AspNetCore.Http.Connections.Client;
using Microsoft.AspNetCore.SignalR.Client;
using System.Data;
using System.Diagnostics;
using System.Media;
using DevExpress.XtraCharts.Native;

namespace RalreMex.Forms.Common.B2B
{
    public partial class SevkiyatYap : DevExpress.XtraEditors.XtraForm
    {
        private async  void btnIrsaliyeGor_Click(object sender, EventArgs e)
        {
            // With no focused row there is nothing to show; orders whose STATUS is 0 are skipped
            // by the next check and nothing happens.
            if (gridView.FocusedRowHandle < 0) return;
            try
            {

                var line = (ORDERLINES)gridView.GetFocusedRow();
                if (line.ORDER.STATUS != 0)
                {
                    // Collects from every loaded line with the same tracking code, not only the
                    // focused one; Distinct means two lines pointing at the same published voucher
                    // yield one GUID and so one set of pages.
                    var listOrderID = ((List<ORDERLINES>)bindingSourceOrderLines.DataSource).Where(y => y.ORDER.TRACKINGCODE == line.ORDER.TRACKINGCODE).SelectMany(a => a.VOUCHERLINES.Select(b => b.VOUCHER).Where(z => z.PUBLISHED.Value == 1).Select(y => y.TxGUID)).Distinct().ToList();

                    if (listOrderID.Count < 1)
                    {
                        XtraMessageBox.Show("İrsaliyeler Henüz Kesilmemeiş.");
                        return;
                    }
                    // The button stays disabled while vouchers download and convert; it is
                    // re-enabled after the try/catch, so an exception does not leave it off.
                    btnIrsaliyeGor.Enabled = false;
                    gridView.ShowLoadingPanel();
                    List<Byte[]> reports =new List<byte[]>();
                    HtmlToPdfConverter gen = new HtmlToPdfConverter();
                    // The converter's tool is looked up under the user's application data folder,
                    // so it must be installed there before any PDF can be generated.
                    gen.PdfToolPath = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GarleNia"), "wkhtmltopdf");
                    // Vouchers are fetched and converted one at a time in list order, and that
                    // order is the page order of the merged file.
                    foreach (var order in listOrderID)
                    {

                        coreEngine co = new coreEngine();
                        string resukt = string.Empty;
                        // Each voucher is requested as a fiscal print in the correction direction,
                        // and the returned text is what Invoice2Html renders.
                        resukt = await co.GetVoucher(order.ToString(), coreEngine.downloadtype.fiscalprint, coreEngine.direction.correction);

                        string fstr = ""; 
                        fstr = Invoice2Html(resukt, false);

                        var doc = gen.GeneratePdf(fstr);
                        reports.Add(doc);

                    }

                    string pdfPath = Path.Combine(Path.GetTempPath(), "Irsaliyeler_" + Guid.NewGuid().ToString("N") + ".pdf");
                    // PdfSharp can only copy pages from documents opened in Import mode, which is
                    // why each generated PDF is reopened from its byte array before its pages are
                    // appended.
                    using (PdfDocument OutDoc = new PdfDocument())
                    {

                        foreach (var rep in reports)
                        {
                            using (Stream str = new MemoryStream(rep))
                            {
                                using (PdfSharp.Pdf.PdfDocument doc = PdfSharp.Pdf.IO.PdfReader.Open(str, PdfDocumentOpenMode.Import))
                                {
                                    foreach (PdfPage x in doc.Pages)
                                    {
                                        OutDoc.AddPage(x);
                                    }
                                }
                            }
                        }

                        // Every run writes a new file in the user's temp folder, so a copy still
                        // open in a viewer does not block the save.
                        OutDoc.Save(pdfPath);
                    }

                    // Launches the merged file by its path; the file is left in the temp folder
                    // afterwards.
                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.FileName = pdfPath;
                    Process.Start(startInfo);
                }

            }
            catch (Exception ex)
            {
                // Failures are written to both logs and also shown to the user.
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnIrsaliyeGor_Click", "object", this.Name);
                XtraMessageBox.Show(ex.Message);
            }
            btnIrsaliyeGor.Enabled = true;
            gridView.HideLoadingPanel();
        }
        /// <summary>
        /// Opens the voucher list modally for sale despatch vouchers and re-raises its menu events
        /// as this form's own, with this form as sender.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                RalreMex.Forms.Common.Receipt.Vouchers f = new Receipt.Vouchers();
                f.B2BSiparisClicked += (object o, EventArgs o1) =>
                {
                    B2BSiparisClicked?.Invoke(this, null);
                };
                f.Element4Clicked += (object o, EventArgs o1) =>
                {
                    Element4Clicked?.Invoke(this, null);
                };
                f.Element5Clicked += (object o, EventArgs o1) =>
                {
                    Element5Clicked?.Invoke(this, null);
                };
                f.Element15Clicked += (object o, EventArgs o1) =>
                {
                    Element15Clicked?.Invoke(this, null);
                };
                f.Element42Clicked += (object o, EventArgs o1) =>
                {
                    Element42Clicked?.Invoke(this, null);
                };
                // trcode must be set before ShowDialog, because the dialog blocks until it closes.
                f.trcode = (int)TRCODEENM.SATIS_IRSALIYESI;
                f.ShowDialog();
                // Runs only after the dialog closes, reloading the form's data so changes made
                // there appear.
                btnFind_Click(null, null);

            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "readVoucher", "object", this.Name);
            }
        }




        /// <summary>
        /// Enter runs the same check as the button; the null arguments are unused by that handler.
        /// </summary>
        private void btnFindBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnFindBarcode_ButtonClick(null, null);
            }
        }

        /// <summary>
        /// Each rejection plays a warning sound, sets counter to 1 and shows a message, then
        /// returns or falls through without changing any plan quantity.
        /// </summary>
        private async void btnFindBarcode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                lblInfo.Text = " ";
                if (String.IsNullOrWhiteSpace(btnFindBarcode.Text) || planList == null)
                {
                    btnFindBarcode.SelectAll();
                    counter = 1;
                    SoundPlayer player = new SoundPlayer(RalreMex.Common.Shared.Properties.Resources.beepwarn);
                    player.Play();
                    lblInfo.Text = "Barkod Seçiniz";
                    btnFindBarcode.Text = "";
                    // A missing route plan overrides the empty-barcode message.
                    if (planList == null) { lblInfo.Text = "Rota Planı Yok"; }
                    return;
                }
                Guid gui;
                // An invalid GUID is left in the box but selected, so the next scan overwrites it.
                if (!Guid.TryParse(btnFindBarcode.Text, out gui))
                {
                    btnFindBarcode.SelectAll();
                    counter = 1;
                    SoundPlayer player = new SoundPlayer(RalreMex.Common.Shared.Properties.Resources.beepwarn);
                    player.Play();
                    lblInfo.Text = "Hatalı Barkod";
                    return;
                }
                // Gathers the barcodes already accepted in all groups; plans is null when the list
                // box has no data source, and then no duplicate check is made.
                List<Tuple<string, double, MAINSTOCK>> plans = ((List<orderGrup>)listboxSevkiyatDetails.DataSource)?.Where(y => y.barkodFiches != null).SelectMany(y => y.barkodFiches).ToList();
                if (plans != null && plans.Any(y=>y.Item1 == btnFindBarcode.Text))
                {
                    btnFindBarcode.SelectAll();
                    SoundPlayer player = new SoundPlayer(RalreMex.Common.Shared.Properties.Resources.beepwarn);
                    player.Play();
                    btnFindBarcode.Text = "";
                    lblInfo.Text = "Önceden Okutulmuş";
                    counter = 1;
                    return;
                }
                    gridView1.ShowLoadingPanel();
                // The lookup runs on a thread-pool thread through Task.Run, so the form stays
                // responsive while the repository is queried.
                FICHES barkod = await Task.Run(() => getBarcode(btnFindBarcode.Text));
                
                if(barkod!=null)
                {
                    // Uses the first fiche line with IO 0, and the plan line is matched on its
                    // stock ID.
                    var line = barkod.FICHELINES?.FirstOrDefault(y => y.IO == 0);
                    var plan = planList.FirstOrDefault(y => y.STOCK?.ID == line.MAINSTOCK?.ID);
                    if (plan == null)
                    {
                        counter = 1;
                        SoundPlayer player = new SoundPlayer(RalreMex.Common.Shared.Properties.Resources.beepwarn);
                        player.Play();
                        lblInfo.Text = "Planda olmayan ürün";
                    }

                    else if (line.QUANTITY + plan.QUANTITYOK > plan.QUANTITY)
                    {
                        // Rejects a scan that would push the loaded amount past the plan; for
                        // example, planned 100 with 80 loaded and a 30-piece scan gives 110 and is
                        // refused.
                        counter = 1;
                        SoundPlayer player = new SoundPlayer(RalreMex.Common.Shared.Properties.Resources.beepwarn);
                        player.Play();
                        lblInfo.Text = "Yükleme Planı Aşıldı";
                        btnFindBarcode.Text = "";
                    }
                    else
                    {
                        // On acceptance the scanned text, quantity and stock are also stored in
                        // the selected group's barkodFiches, which the duplicate check above
                        // reads.
                        counter = 0;
                        plan.QUANTITYOK = plan.QUANTITYOK + (line.QUANTITY);
                        // Pallets added = pieces / koliAdet / PaletAdet, read as boxes per pallet
                        // times pieces per box; for example 240 pieces with koliAdet 24 and
                        // PaletAdet 5 adds 2 pallets. When either stock field is zero, no pallets
                        // are added.
                        if (line.MAINSTOCK.koliAdet != 0 && line.MAINSTOCK.PaletAdet != 0)
                            plan.QUANTITYPALETOK = plan.QUANTITYPALETOK + (line.QUANTITY / line.MAINSTOCK.koliAdet / line.MAINSTOCK.PaletAdet);
                        // Because overfilling is refused, reaching exactly the planned quantity
                        // marks the line done; for example, planned 100 with 70 loaded and a scan
                        // of 30.
                        if (plan.QUANTITY == plan.QUANTITYOK)
                        {
                            plan.status = true;
                        }
                        try
                        {
                            // Progress is the pallet total times ten, so 3.5 pallets sets position
                            // 35; any failure here is ignored so the scan is still recorded.
                            progressBarControl1.Position = Convert.ToInt32(((List<orderitems>)bindingDetailLines.DataSource)?.Sum(y => y.QUANTITYPALETOK) * 10 ?? 0);
                        }
                        catch (Exception)
                        {
                        }


                        ((orderGrup)listboxSevkiyatDetails.SelectedItem).barkodFiches.Add(new Tuple<string, double, MAINSTOCK>(btnFindBarcode.Text, line.QUANTITY.Value,line.MAINSTOCK));
                        lblInfo.Text = " ";
                    }
                    // Whenever a plan line matched, including an over-plan refusal, the group
                    // whose crdn.ID equals the plan's CARDID is marked complete once no detail
                    // line of that order has status false.
                    if(plan!=null)if (((List<orderitems>)bindingDetailLines.DataSource).FirstOrDefault(y =>y.status==false&& y.ORDERID == plan.ORDERID) == null)
                    {
                        ((List<orderGrup>)listboxSevkiyatDetails.DataSource).FirstOrDefault(y=> y.crdn.ID == plan.CARDID).status=true;
                    }
                }
                else
                {
                    // No production fiche exists for this GUID.
                    counter = 1;
                    SoundPlayer player = new SoundPlayer(RalreMex.Common.Shared.Properties.Resources.beepwarn);
                    player.Play();
                    lblInfo.Text = "Ürün Bulunamadı";
                }

                // The grid is refreshed and the box cleared for the next scan on every path that
                // reaches here without an exception.
                gridView1.RefreshData();
                btnFindBarcode.Text = "";
            }
            catch (Exception ex)
            {
                // After an exception the loading panel is still hidden below, since that call sits
                // outside the try/catch.
                lblInfo.Text = "HATA";
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "gridView1_RowClick", "object", this.Name);
            }
            gridView1.HideLoadingPanel();
        }

        /// <summary>
        /// Opens its own repository per call and disposes it, and touches no controls, so it can
        /// run on a background thread.
        /// </summary>
        private FICHES getBarcode(string code)
        {
            using (var repo = new garleniaRepository())
            {
                return repo.GetProductionBarkod(code);
            }
        }

        private void btnFindBarcode_MouseUp(object sender, MouseEventArgs e)
        {
            // Selecting all on click lets the next scan replace the old text rather than append to
            // it.
            btnFindBarcode.SelectAll();
        }

        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {

        }

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // Recomputes progress from the summed pallet counts, unscaled here, whenever a
                // cell changes; errors are ignored.
                progressBarControl1.Position = Convert.ToInt32(((List<orderitems>)bindingDetailLines.DataSource)?.Sum(y => y.QUANTITYPALETOK) ?? 0);
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not from a finalizer,
            // before the base form releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
