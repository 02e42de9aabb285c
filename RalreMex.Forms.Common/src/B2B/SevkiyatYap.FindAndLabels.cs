/*
 * Event handlers for the shipment form's find and label part. They let the user pick a shipment
 * and fill the form from it, load sales order lines for a date range into the grid, blink the
 * barcode box, and print or design barcode labels. The shipment is chosen in the SevkiyatSec
 * dialog, whose siparislistesi is copied into the form's sevkiyatlistesi and shown in the list
 * box. Totals, delivery type, plate and driver are read from that list. Order lines are fetched on
 * a worker thread by getFisLines and bound to the grid, and btnBarkod_Click prints the focused
 * grid row as a label. The lblGecerliSevkiyat text "-" marks that no shipment is loaded.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.Parameters;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Common.Shared.ExtraCodes;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using static RalreMex.Data.eDOCUMENT.EFATURA.Despatch;
using RalreMex.Forms.Common;
using RalreMex.Forms.Crew;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Printing;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;

namespace RalreMex.Forms.Common.B2B
{
    public partial class SevkiyatYap : DevExpress.XtraEditors.XtraForm
    {
        private void btnChangeProduct_Click(object sender, EventArgs e)
        {
            try
            {
                // A label other than "-" means a shipment is loaded, so replacing it needs
                // confirmation; when none is loaded the chooser opens at once.
                if (lblGecerliSevkiyat.Text != "-")
                {
                    if (DialogResult.Yes != MessageBox.Show("Sevkiyat değiştirme işlemini onaylıyor musunuz?", "Onay Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1))
                    {
                        return;
                    }
                }
                // Clears everything from the previous shipment before the chooser opens, so
                // closing the chooser without a choice leaves the form empty with the "-" marker.
                lookDriver.EditValue = null;
                lblGecerliSevkiyat.Text = "-";
                txtPlaka.EditValue = "";
                comboDeliveryType.SelectedIndex = -1;

                bindingDetailLines.DataSource = null;
                listboxSevkiyatDetails.DataSource = null;
                sevkiyatlistesi = null;
                lblToplamKoli.Text = "";
                lblToplamAdet.Text = "";
                lblToplamPalet.Text = "";
                SevkiyatSec shipmentChooser = new SevkiyatSec();
                try
                {

                }
                catch (Exception)
                {

                }
                // The dialog is modal, so the code below runs only after the chooser closes; a
                // null siparislistesi means nothing was chosen.
                shipmentChooser.ShowDialog();
                if (shipmentChooser.siparislistesi != null)
                {
                    // Boxes are each line's quantity divided by its product's koliAdet, summed
                    // over all lines of all chosen orders; 120 units at 24 per box gives 5.00. The
                    // pallet total divides once more by PaletAdet, so 5 boxes at 10 per pallet
                    // give 0.50.
                    lblToplamKoli.Text = shipmentChooser.siparislistesi.Sum(z => z.lines.Sum(a => a.QUANTITY / a.MAINSTOCK.koliAdet)).Value.ToString("N2");
                    lblToplamAdet.Text = shipmentChooser.siparislistesi.Sum(z => z.lines.Sum(a => a.QUANTITY)).ToString();
                    lblToplamPalet.Text = shipmentChooser.siparislistesi.Sum(z => z.lines.Sum(a => a.QUANTITY / a.MAINSTOCK.koliAdet / a.MAINSTOCK.PaletAdet)).Value.ToString("N2");
                    try
                    {
                        // The bar's maximum is the pallet total times ten, so 0.50 pallets gives
                        // 5; a failed conversion is swallowed and the previous maximum stays.
                        progressBarControl1.Properties.Maximum = Convert.ToInt32(shipmentChooser.siparislistesi.Sum(z => z.lines.Sum(a => a.QUANTITY / a.MAINSTOCK.koliAdet / a.MAINSTOCK.PaletAdet)) * 10);
                    }
                    catch (Exception)
                    {

                    }

                    sevkiyatlistesi = shipmentChooser.siparislistesi;
                    listboxSevkiyatDetails.DataSource = sevkiyatlistesi;
                    // Only the first order's tracking code is shown, with a trailing space.
                    lblGecerliSevkiyat.Text = sevkiyatlistesi.FirstOrDefault()?.TRACKINGCODE + " ";
                    // Delivery type, plate and driver are each read from the first line of the
                    // first order in separate try blocks. A missing or bad value in one, such as
                    // an empty lines list that makes First throw, does not stop the others.
                    try
                    {
                        // The stored DELIVERYTYPE number is used directly as the combo index.
                        if (sevkiyatlistesi.FirstOrDefault()?.lines?.First()?.ORDER?.DELIVERYTYPE != null)
                            comboDeliveryType.SelectedIndex = sevkiyatlistesi.FirstOrDefault().lines.First().ORDER.DELIVERYTYPE.Value;
                    }
                    catch { }

                    try
                    {
                        if (sevkiyatlistesi.FirstOrDefault()?.lines?.First()?.ORDER?.PLK != null)
                            txtPlaka.EditValue = sevkiyatlistesi.FirstOrDefault().lines.First().ORDER.PLK;
                    }
                    catch { }

                    try
                    {
                        // EXPLANATION3 holds shipment JSON, and only its first driver is used.
                        if (!string.IsNullOrWhiteSpace(sevkiyatlistesi.FirstOrDefault()?.lines?.First()?.ORDER?.EXPLANATION3) )
                        {
                            var t = sevkiyatlistesi.FirstOrDefault()?.lines?.First()?.ORDER;
                            RalreMex.Data.eDOCUMENT.EFATURA.Despatch.Shipment parsed = RalreMex.Data.eDOCUMENT.EFATURA.Despatch.Shipment.FromJson(t.EXPLANATION3);
                            if (parsed.Drivers != null && parsed.Drivers.Any())
                            {
                                // Matches the driver list on both TC and Name; when no entry
                                // matches, reading ID throws, the catch swallows it and lookDriver
                                // stays empty.
                                lookDriver.EditValue = ((List<Driver>)bindingSourceDrivers.DataSource).FirstOrDefault(x => x.TC == parsed.Drivers.First().TC && x.Name == parsed.Drivers.First().Name).ID;
                            }

                            
                        }

                    }
                    catch { }
                    // In forced-barcode mode the scan box is cleared and focused so the next scan
                    // goes straight into it.
                    if (forceBarcode)
                    {
                        btnFindBarcode.Text = "";
                        btnFindBarcode.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure in any step above resets the form to the same empty state as at the
                // start, so no half-loaded shipment stays on screen.
                lookDriver.EditValue = null;
                lblGecerliSevkiyat.Text = "-";
                txtPlaka.EditValue = "";
                comboDeliveryType.SelectedIndex = -1;

                bindingDetailLines.DataSource = null;
                listboxSevkiyatDetails.DataSource = null;
                sevkiyatlistesi = null;
                lblToplamKoli.Text = "";
                lblToplamAdet.Text = "";
                lblToplamPalet.Text = "";
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnChangeProduct_Click", "object", this.Name);


            }
        }

        private List<ORDERLINES> getFisLines(DateTime dt1, DateTime dt2)
        {
            try
            {
                // Clears the form's lines field first, so after a failed query the field is null
                // as well as the returned value.
                lines = null;
                using (garleniaRepository srep = new garleniaRepository())
                {
                    // Loads sales-order lines between the two dates for the user's branch. Sales
                    // persons, storage workers and storage managers are also limited to their
                    // DEFAULTDEPO, while other user types pass null for the depot.
                    lines = srep.GetORDERLinesWithAgreement((int)TRCODEENM.SATIS_SIPARISI, dt1, dt2, -1, -1, SingleSharedComplex.usrr.BRANCHID, SingleSharedComplex.usrr.USERTYPE == UserType.SalesPerson || SingleSharedComplex.usrr.USERTYPE == UserType.StorageWorker || SingleSharedComplex.usrr.USERTYPE == UserType.StorageManager ? SingleSharedComplex.usrr.DEFAULTDEPO : null);
                }
                return lines;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "getFisLines", "object", this.Name);
            }

            // Errors are logged and turned into null, which btnFind_Click binds as a null data
            // source.
            return null;
        }
        private void btnCleanPersonel_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes != MessageBox.Show("Temizleme işlemini onaylıyor musunuz?", "Temizleme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1))
            {
                return;
            }
        }

        private void btnAddPersonel_Click(object sender, EventArgs e)
        {
            try
            {
                UserChooser cUserChooser = new UserChooser();
                cUserChooser.pTip = 4;
                cUserChooser.ShowDialog();
                if (cUserChooser.mChoosen != null)
                {
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnAddPersonel_Click", "object", this.Name);
            }
        }
        private void btnClose_ItemClick(object sender, TileItemEventArgs e)
        {
            this.Close();
        }

        private async void btnFind_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the grid before the query so old lines are not shown while loading.
                bindingSourceOrderLines.DataSource = null;
                progressPanel1.Visible = true;
                // The dates are read here on the UI thread, because the worker started by Task.Run
                // must not touch the controls.
                var dt1 = txtDate1.DateTime;
                var dt2 = txtDate2.DateTime;
                // getFisLines runs off the UI thread so the form stays responsive while the
                // progress panel shows; the ?. keeps a null result from throwing in ToList.
                bindingSourceOrderLines.DataSource = (await Task.Run(() => getFisLines(dt1, dt2)))?.ToList();
                progressPanel1.Visible = false;
                gridView.RefreshData();
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnFind_Click", "object", this.Name);
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // counter drives a short blink of the barcode box: nonzero means blinking, zero means
            // plain white.
            if (counter != 0)
            {
                //Change frame color
                counter += 1;
                if (btnFindBarcode.Properties.Appearance.BackColor == Color.Black)
                {
                    btnFindBarcode.Properties.Appearance.BackColor = Color.White;
                }
                else
                {
                    btnFindBarcode.Properties.Appearance.BackColor = Color.Black;
                }
                // Starting from 1, ticks raise the count to 2, 3, 4 and 5, toggling the colour
                // four times; at 5 the blink ends and the box is set back to white. The blink
                // stops only when the count lands exactly on 5.
                if (counter == 5)
                {
                    counter = 0;
                    btnFindBarcode.Properties.Appearance.BackColor = Color.White;
                }
            }
            else
            {
                btnFindBarcode.Properties.Appearance.BackColor = Color.White;
            }
        }

        private void btnBarkod_Click(object sender, EventArgs e)
        {
            // A company account must be selected before any label is printed.
            if (SingleSharedComplex.ourCARD == null)
            {
                XtraMessageBox.Show("Şirket Carisi Seçili Değil");
                return;
            }
            if (gridView.FocusedRowHandle < 0)
            {
                XtraMessageBox.Show("Seçim Yapınız");
                return;
            }
            progressPanel1.Visible = true;
            try
            {
                // The focused grid row is cast to FICHELINES; a row of another type throws and
                // ends in the catch.
                var report = (FICHELINES)gridView.GetFocusedRow();
                if (report != null)
                {
                    List<FICHELINES> flines = new List<FICHELINES>();
                    flines.Add(report);
                    // The report's DataSource and its inner binding source are both set to the
                    // one-item list, and CreateDocument builds the pages before the preview opens.
                    var r = new Forms.Production.ProductionBarkod() { DataSource = flines };
                    r.fICHELINESBindingSource.DataSource = flines;
                    r.CreateDocument();
                    r.ShowRibbonPreviewDialog();
                    // Records when a label was last printed.
                    lastupdatetime = DateTime.Now;
                }
                else
                {
                    XtraMessageBox.Show("Hata! Yapılamadı");
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnBarkod_Click", "object", this.Name);
            }
            // Sits outside the try, so the progress panel is hidden both after success and after a
            // logged error.
            progressPanel1.Visible = false;
        }

        private void tileBarItem1_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                // An empty barcode report is built and handed to the report designer as the
                // "barkodu" report type, so the label layout can be edited without any data.
                var r = new Forms.Production.ProductionBarkod() { DataSource = new List<FICHELINES>() };
                r.fICHELINESBindingSource.DataSource = new List<FICHELINES>();
                r.CreateDocument();

                raporTasarim rap = new raporTasarim();
                rap.raporType = "barkodu";
                rap.rapor = r;
                rap.ShowDialog();
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "tileBarItem1_ItemClick", "object", this.Name);
            }
        }
    }
}
