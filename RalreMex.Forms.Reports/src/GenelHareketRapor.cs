/*
 * Event handlers for a DevExpress form whose grids list transactions, vouchers, invoices, fiches
 * and account data. Several CustomColumnDisplayText handlers turn stored numeric codes into
 * Turkish labels, and a RowCellStyle handler colours STATUS cells. The button handlers open ribbon
 * print previews of the matching grid views. The last report button builds a GenelHareketReport
 * from the form's date fields and its gdHareket, kasalar and stoklar data, plus an optional
 * picture from SingleSharedComplex. Most handlers catch every exception, pass it to both Logger
 * and logop, and keep the form running.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using RalreMex.Common;
using RalreMex.Common.Shared;
using System;
using System.Drawing;
using System.IO;
using System.Linq;

namespace RalreMex.Forms.Reports
{
    public partial class GenelHareket : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Sets the display text for TRCODE, ACTIVE, STATUS, IMPORTANCE and PUBLISHED cells. Only
        /// the text shown in the grid changes; the cell values stay the same for sorting and
        /// filtering.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                // A TRCODE value with no branch below, such as 19 or 24, keeps the grid's default
                // text, which is the plain number.
                if (e.Column.FieldName == "TRCODE")
                {
                    // A null value returns at once and leaves the default text. This return also
                    // skips the later field checks, but they cannot match because the field is
                    // TRCODE.
                    if (e.Value == null)
                        return;

                    // The unboxing cast needs a boxed int. A value of any other type, such as long
                    // or short, throws InvalidCastException, and the catch below logs it.
                    int trCode = (int)e.Value;
                    if (trCode == 10)
                        e.DisplayText = "Giriş - Çıkış Fişi";
                    else if (trCode == 11)
                        e.DisplayText = "Çıkış Fişi";
                    else if (trCode == 12)
                        e.DisplayText = "Açılış Fişi";
                    else if (trCode == 13)
                        e.DisplayText = "Transfer Fişi";
                    else if (trCode == 14)
                        e.DisplayText = "Üretim Fişi";
                    else if (trCode == 15)
                        e.DisplayText = "Dolum Fişi";
                    else if (trCode == 16)
                        e.DisplayText = "Sayım Fişi";
                    else if (trCode == 17)
                        e.DisplayText = "Fire Fişi";
                    else if (trCode == 18)
                        e.DisplayText = "Sipariş Fişi";
                    else if (trCode == 20)
                        e.DisplayText = "Alım İrsaliyesi";
                    else if (trCode == 21)
                        e.DisplayText = "Satış İrsaliyesi";
                    else if (trCode == 22)
                        e.DisplayText = "İade İrsaliyesi";
                    else if (trCode == 23)
                        e.DisplayText = "Fiyat Farkı İrsaliyesi";
                    else if (trCode == 30)
                        e.DisplayText = "Alım Faturası";
                    else if (trCode == 31)
                        e.DisplayText = "Satış Faturası";
                    else if (trCode == 32)
                        e.DisplayText = "İade Faturası";
                    else if (trCode == 33)
                        e.DisplayText = "Fiyat Farkı Faturası";
                }

                // This is a separate if, not an else if. It is still exclusive with the TRCODE
                // block because one column has only one FieldName.
                if (e.Column.FieldName == "ACTIVE")
                {
                    // Appending "" turns a null value into an empty string, so null shows "Aktif".
                    // Only a value whose text is exactly "0" shows "Pasif". For example, 0 gives
                    // "0" and shows Pasif, 1 gives "1" and shows Aktif, and DBNull gives "" and
                    // shows Aktif.
                    if (e.Value?.ToString() + "" == "0")
                        e.DisplayText = "Pasif";
                    else
                        e.DisplayText = "Aktif";
                }
                else if (e.Column.FieldName == "STATUS")
                {
                    // Works the same way as ACTIVE: a value whose text is "0" shows "AÇIK", and
                    // every other value, null included, shows "KAPALI".
                    if (e.Value?.ToString() + "" == "0")
                        e.DisplayText = "AÇIK";
                    else
                        e.DisplayText = "KAPALI";
                }
                else if (e.Column.FieldName == "IMPORTANCE")
                {
                    // Works the same way: text "0" shows "RESMI", and anything else, including
                    // null, shows "GAYRI RESMI".
                    if (e.Value?.ToString() + "" == "0")
                        e.DisplayText = "RESMI";
                    else
                        e.DisplayText = "GAYRI RESMI";
                } else if (e.Column.FieldName == "PUBLISHED")
                {
                    // Works the same way: text "0" shows "Basılmadı", and any other value shows
                    // "Basıldı".
                    if (e.Value?.ToString() + "" == "0")
                        e.DisplayText = "Basılmadı";
                    else
                        e.DisplayText = "Basıldı";
                }
            }
            catch (Exception ex)
            {
                // Errors go to two logs: Logger gets the exception itself, and logop gets the
                // message with the stack trace, a handler name and the form name.
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "gridView_CustomColumnDisplayText", "object", this.Name);
            }
        }

        /// <summary>
        /// Colours STATUS cells by value: 0 gets a red background with white text, and 1 gets a
        /// green-yellow background with black text.
        /// </summary>
        private void gridViewVoucher_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                // In DevExpress, negative row handles mean group rows or special rows, not data
                // rows. Those rows and null cells keep the default look.
                if (e.RowHandle < 0 || e.CellValue == null)
                    return;
                if (e.Column.FieldName == "STATUS")
                {
                    // The cast needs a boxed int; any other type throws and is logged below.
                    // Values other than 0 and 1 keep the default look.
                    if ((int)e.CellValue == 0)
                    {
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.ForeColor = Color.White;
                    }
                    else if ((int)e.CellValue == 1)
                    {
                        e.Appearance.BackColor = Color.GreenYellow;
                        e.Appearance.ForeColor = Color.Black;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "gridView_RowCellStyle", "object", this.Name);
            }
        }

        /// <summary>
        /// Labels only VOUCHERTYPE codes 20 to 23. Any other code, or a null value, keeps the
        /// default text.
        /// </summary>
        private void gridViewVouchers_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "VOUCHERTYPE")
                {
                    if (e.Value == null)
                        return;

                    int trCode = (int)e.Value;
                    if (trCode == 20)
                        e.DisplayText = "Alım İrsaliyesi";
                    else if (trCode == 21)
                        e.DisplayText = "Satış İrsaliyesi";
                    else if (trCode == 22)
                        e.DisplayText = "İade İrsaliyesi";
                    else if (trCode == 23)
                        e.DisplayText = "Fiyat Farkı İrsaliyesi";
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "gridView_CustomColumnDisplayText", "object", this.Name);
            }
        }

        /// <summary>
        /// Labels only VOUCHERTYPE codes 30 to 33, using the same invoice labels as the TRCODE
        /// handler.
        /// </summary>
        private void gridViewINVOICE_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "VOUCHERTYPE")
                {
                    if (e.Value == null)
                        return;

                    int trCode = (int)e.Value;
                    if (trCode == 30)
                        e.DisplayText = "Alım Faturası";
                    else if (trCode == 31)
                        e.DisplayText = "Satış Faturası";
                    else if (trCode == 32)
                        e.DisplayText = "İade Faturası";
                    else if (trCode == 33)
                        e.DisplayText = "Fiyat Farkı Faturası";
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "gridViewINVOICE_CustomColumnDisplayText", "object", this.Name);
            }
        }

        /// <summary>
        /// Gets the label from the shared trcodes list rather than from fixed strings, so the text
        /// depends on what that list holds at display time.
        /// </summary>
        private void gridViewFisches_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "VOUCHERTYPE")
                {
                    if (e.Value == null)
                        return;

                    int trCode = (int)e.Value;
                    // Takes the EX1 text of the first entry whose TRCODE equals the code. If no
                    // entry matches, FirstOrDefault returns null, reading EX1 throws, and the
                    // catch below logs the error.
                    e.DisplayText = SingleSharedComplex.trcodes.FirstOrDefault(x => x.TRCODE == trCode).EX1;
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "gridViewFisches_CustomColumnDisplayText", "object", this.Name);
            }
        }

        /// <summary>
        /// Each of the following button handlers opens a ribbon print preview of one grid view as
        /// it is currently shown, so the user's filters and sorting carry into the preview.
        /// </summary>
        private void btnCari_Click(object sender, EventArgs e)
        {
            gridViewCari.ShowRibbonPrintPreview();
        }

        private void btnMasraf_Click(object sender, EventArgs e)
        {
            gridViewMasraf.ShowRibbonPrintPreview();
        }

        private void btnFatura_Click(object sender, EventArgs e)
        {
            gridViewINVOICE.ShowRibbonPrintPreview();
        }

        private void btnOrder_Click(object sender, EventArgs e)
        {
            gridViewOrders.ShowRibbonPrintPreview();
        }

        private void btnVoucher_Click(object sender, EventArgs e)
        {
            gridViewVouchers.ShowRibbonPrintPreview();
        }

        private void btnFiche_Click(object sender, EventArgs e)
        {
            gridViewFisches.ShowRibbonPrintPreview();
        }

        private void btnCek_Click(object sender, EventArgs e)
        {
            gridViewCEK.ShowRibbonPrintPreview();
        }

        private void btnBank_Click(object sender, EventArgs e)
        {
            gridViewBank.ShowRibbonPrintPreview();
        }

        private void btnSafe_Click(object sender, EventArgs e)
        {
            gridViewSafe.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// Builds an Image from encoded image bytes by reading them through a MemoryStream. If the
        /// bytes are not a supported image format, Image.FromStream throws.
        /// </summary>
        public Image byteArrayToImage(byte[] byteArrayIn)
        {
            var ms = new MemoryStream(byteArrayIn);
            Image returnImage = Image.FromStream(ms);
            return returnImage;
        }
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Builds a new report on each click. The report's header labels and data sources
                // must be set before CreateDocument so they appear in the generated pages.
                GenelHareketReport report = new GenelHareketReport();

                // The date texts are copied as typed, and the print date comes from the local
                // clock in short-date format.
                report.lblRaporBas.Text= txtDate1.Text;
                report.lblRaporBitis.Text = txtDate2.Text;
                report.lblRaporTarih.Text = DateTime.Now.ToShortDateString();
                report.bindingSource1.DataSource = gdHareket;
                report.sAFESBindingSource.DataSource = kasalar;
                report.mAINSTOCKBindingSource.DataSource = stoklar;
                // The picture box is filled only when both the company card's Pictures object and
                // its Pic bytes exist. Otherwise the report keeps the picture from its own design.
                if (SingleSharedComplex.ourCARD?.Pictures != null && SingleSharedComplex.ourCARD?.Pictures.Pic != null)
                    report.xrPictureBox2.ImageSource = new ImageSource(byteArrayToImage(RalreMex.Common.SingleSharedComplex.ourCARD?.Pictures.Pic));
                report.CreateDocument();
                // Shows the document built by CreateDocument in a ribbon preview dialog. Any
                // failure while building or showing the report is logged and the form stays open.
                report.ShowRibbonPreviewDialog();
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnExcel_Click", "object", this.Name);


            }

        }

        /// <summary>
        /// Disposes the components container when disposing is true, and then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
