/*
 * Loads invoice lines for a chosen date range on a thread-pool thread and shows them in two
 * read-only grids: one row per line in gridView1, and one row per invoice in gridViewHeader. The
 * header rows are derived from the lines' INVOICE references. Form load, the refresh button and a
 * change of the Alış/Satış radio all run getData through Task.Run. After the await returns to the
 * UI thread, they bind the shared invoices list, which the TL report also reads. Event handlers on
 * the grids turn stored codes and status strings into Turkish labels and cell colours, and compute
 * currency-converted amounts for unbound columns. The line grid's layout is snapshotted as a
 * default, restored from invoiceReport.xml on load, and saved back to that file on close.
 */
using DevExpress.XtraBars.Ribbon;
using RalreMex.Common;
using RalreMex.Common.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using RalreMex.Data.Model.Model;

namespace RalreMex.Forms.Reports
{
    public partial class FaturaRaporu : RibbonForm
    {
        /// <summary>
        /// Set to true once a load completes, either in Vouchers_Load or in the worker completion
        /// handler; no path sets it back to false.
        /// </summary>
        private bool firststart;
        /// <summary>
        /// Created at the start of Vouchers_Load. The catch blocks that log call DataErors on it
        /// together with Logger.AddLog, passing the failing handler's name as the second argument.
        /// </summary>
        private logOperator logop;

        /// <summary>
        /// Holds the result of the last getData call and feeds the line grid, the derived header
        /// list and the TL report. getData sets it to null before querying, so it is null while a
        /// query runs or after a query throws.
        /// </summary>
        private List<INVOICELINES> invoices;
        /// <summary>
        /// Starts as default(DateTime), which is DateTime.MinValue.
        /// </summary>
        public static DateTime lastDate = default;

        private object grid;

        public FaturaRaporu()
        {
            InitializeComponent();
        }

        private async void Vouchers_Load(object sender, EventArgs e)
        {
            // The default range is the whole current day. For example, on 5 March the range runs
            // from 5 March 00:00:00.000 to 5 March 23:59:59.001, because the millisecond argument
            // of the second value is 1.
            date1.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0, 0);
            date2.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59, 1);

            // The logger must exist before the try block, because the catch below calls it.
            logop = new logOperator();
            try
            {
                // The designer's column layout is saved as the default before the user's saved
                // layout is restored. btnTasarimClear reverts to this snapshot, so the order
                // matters: restoring first would overwrite the default with the user's layout.
                // Both file names are relative, so they resolve against the process's current
                // directory.
                gridView1.SaveLayoutToXml("invoiceReportDefault.xml");
                if (System.IO.File.Exists("invoiceReport.xml")) gridView1.RestoreLayoutFromXml("invoiceReport.xml");

                // Both grids show a loading panel until their data is bound below. On the
                // exception path the lines that hide the panels are skipped.
                gridView1.LoadingPanelVisible = true;
				gridViewHeader.LoadingPanelVisible = true;

				// getData runs on a thread-pool thread and reads the EditValue of date1, date2 and
				// barEditItem1 there. Awaiting it inside a WinForms event handler resumes on the
				// UI thread, so the binding lines that follow touch the controls from the UI
				// thread.
				await Task.Run(() => getData());

                gridControl1.DataSource = invoices;
                gridView1.LoadingPanelVisible = false;

                // Distinct uses INVOICE's default equality, so lines that reference the same
                // header object collapse into one header row. For example, three lines of one
                // invoice give one row. ToList materialises the projection, so the binding source
                // gets a fixed list rather than a deferred query.
                bindingSourceInvoice.DataSource = invoices.Select(y => y.INVOICE).Distinct().ToList();
				gridViewHeader.LoadingPanelVisible = false;

				if (!firststart) firststart = true;

            }
            catch (Exception ex)
            {
                // Any failure in layout loading, the query or binding ends here. It is written to
                // both logs, and the form stays open with whatever it already showed.
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "Vouchers_Load", "object", Name);
            }
        }

        /// <summary>
        /// Fills invoices from the repository for the range date1 to date2, using the purchase/sale
        /// value of barEditItem1. It then zeroes the quantity on certain lines.
        /// </summary>
        private void getData()
        {
            // Clearing first means that a failed repository call leaves invoices null rather than
            // holding the previous result. The exception then propagates to the awaiting caller's
            // catch block.
            invoices = null;

            // A fresh repository is created for each query and disposed right after the lines are
            // fetched.
            var rep = new garleniaRepository();

            // The unboxing casts require date1 and date2 to hold DateTime values and barEditItem1
            // to hold an int. radioIF supplies 0 for Alış and 1 for Satış, and the designer starts
            // it at 1. Either branch passes the two dates, null and the radio value to
            // GetINVOICELINES.
            if ((int) barEditItem1.EditValue == 0) invoices = rep.GetINVOICELINES(((DateTime) date1.EditValue),
                ((DateTime) date2.EditValue), null, (int) barEditItem1.EditValue);
            else invoices = rep.GetINVOICELINES(((DateTime) date1.EditValue),
                ((DateTime) date2.EditValue), null, (int) barEditItem1.EditValue);

            rep.Dispose();

            // Lines whose TRCODEMODELS.ModelNo is 6, 7 or 8 get QUANTITY 0. They then add nothing
            // to the Miktar sums or to the Hammadde, Koli and Palet expressions, which are all
            // built on QUANTITY. For example, a ModelNo 7 line of 120 units shows 0. Lines without
            // a TRCODEMODELS reference keep their quantity. Only the loaded objects change;
            // nothing here saves them.
            foreach (var line in invoices)
            {
                if (line.TRCODEMODELS != null && (line.TRCODEMODELS.ModelNo == 6 || line.TRCODEMODELS.ModelNo == 7 || line.TRCODEMODELS.ModelNo == 8))
                {
                    line.QUANTITY = 0;
                }
            }
        }

        private void backgroundWorkerLoad_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
            }
            catch (Exception exception)
            {
                // On failure, invoices is set to null so that the completion handler clears the
                // line grid instead of binding a partial result.
                invoices = null;
                Logger.AddLog(exception);
                logop.DataErors(exception.Message + "\n" + exception.StackTrace, "backgroundWorkerLoad_DoWork", "object", Name);
            }
        }

        private void backgroundWorkerLoad_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (!firststart) firststart = true;
                // When invoices is null, only the line grid is cleared; the header binding keeps
                // its previous data.
                if (invoices != null)
                {
                    gridControl1.DataSource = invoices;
                    // Assigns the deferred projection of each line's INVOICE directly, without the
                    // Distinct and ToList used in the Load and refresh paths.
                    bindingSourceInvoice.DataSource = invoices.Select(y => y.INVOICE);
                }
                else
                    gridControl1.DataSource = null;
                // Moves focus to the first data row, handle 0, of the newly bound grid.
                gridView1.FocusedRowHandle = 0;
            }
            catch (Exception exception)
            {
                Logger.AddLog(exception);
                logop.DataErors(exception.Message + "\n" + exception.StackTrace, "backgroundWorkerLoad_DoWork", "object", Name);
            }
            // Placed after the try/catch so that the loading panel is hidden on both the success
            // and the failure path.
            gridView1.LoadingPanelVisible = false;
        }

        /// <summary>
        /// Shared by the EditValueChanged events of date1, date2, radioDurum and radioBaski.
        /// Changing these values does not reload anything; a new range takes effect on the next
        /// refresh or radio change.
        /// </summary>
        private void date1_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Repeats the loading sequence of Vouchers_Load without the layout steps: show both
        /// panels, run getData off the UI thread, bind lines, then bind distinct headers.
        /// </summary>
        private async void btnYenile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                gridView1.LoadingPanelVisible = true;
                gridViewHeader.LoadingPanelVisible = true;

                await Task.Run(() => getData());
                gridControl1.DataSource = invoices;
                gridView1.LoadingPanelVisible = false;

                // Rebuilds the header list from the new lines, so the header tab always reflects
                // the same query as the line tab.
                bindingSourceInvoice.DataSource = invoices.Select(y => y.INVOICE).Distinct().ToList();
                gridViewHeader.LoadingPanelVisible = false;
            }
            catch (Exception exception)
            {
                Logger.AddLog(exception);
                logop.DataErors(exception.Message + "\n" + exception.StackTrace, "btnRefresh_ItemClick", "object", Name);
            }
        }

        private void btnReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Page index 0 is the "Fatura Başlıklar" tab, so its header grid is previewed. Any
                // other tab previews the line grid. Exceptions from the preview are swallowed.
                if (tabPane1.SelectedPageIndex == 0)
                {
                    gridViewHeader.ShowRibbonPrintPreview();
                }
                else gridView1.ShowRibbonPrintPreview();
            }
            catch (Exception)
            {
            }
        }

        private void Vouchers_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview to true, so the form receives Escape even when a grid
            // has focus.
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.DisplayText == string.Empty)
            {
                return;
            }
        }

        private void ribbonControl_Click(object sender, EventArgs e)
        {
        }

        private void btnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void barEditItem1_EditValueChanged(object sender, EventArgs e)
        {
            // Called with null arguments, which the refresh handler does not use. Because the
            // refresh handler is async void, this returns at its first await while the load
            // continues.
            btnYenile_ItemClick(null, null);
        }



        private void barEditItem1_ItemClick_1(object sender, ItemClickEventArgs e)
        {

        }



		/// <summary>
		/// Wired to gridView1.CustomColumnDisplayText. It replaces the numeric TRCODE of the "Tip"
		/// column with the EX1 text of the matching entry in SingleSharedComplex.trcodes. That
		/// column filters and sorts by display text, so users filter on these labels.
		/// </summary>
		private void gridView1_CustomColumnDisplayText_1(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{
			if (e.DisplayText == string.Empty)
			{
				return;
			}

			try
			{
				if (e.Column.FieldName == "TRCODE")
				{
					// When no entry matches, FirstOrDefault returns null and reading EX1 throws.
					// The empty catch block then leaves the cell showing its raw number.
					e.DisplayText = SingleSharedComplex.trcodes.FirstOrDefault(x => x.TRCODE == (int)e.Value).EX1;
				}
			}
			catch (Exception)
			{
			}
		}

		private void FaturaRaporu_FormClosed(object sender, FormClosedEventArgs e)
		{
            try
            {
                // Filters are cleared before saving so that the next opening, which restores this
                // file, does not start with rows hidden by the find panel or by column filters.
                gridView1.ClearFindFilter();
                gridView1.ClearColumnsFilter();
                gridView1.SaveLayoutToXml("invoiceReport.xml");
            }
            catch (Exception)
            {
            }
        }

		private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
		{
            try
            {
                if (e.Column.FieldName == "gridColumn7")
                {
                    double kur = Convert.ToDouble(gridView1.GetListSourceRowCellValue(e.ListSourceRowIndex, "CURRENCYRATE"));
                    double Tutar = Convert.ToDouble(gridView1.GetListSourceRowCellValue(e.ListSourceRowIndex, "TAXINCLUDEDAMOUNT"));
                    if ((int)gridView1.GetListSourceRowCellValue(e.ListSourceRowIndex, "CURRENCYID") != 1)
                    {
                        e.Value = kur * Tutar;
                    }
                    else
                        e.Value = Tutar;
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnTasarimClear_ItemClick(object sender, ItemClickEventArgs e)
		{
            // Reloads the snapshot that Vouchers_Load wrote before applying the user's layout. The
            // user's file is replaced again when the form closes.
            gridView1.RestoreLayoutFromXml("invoiceReportDefault.xml");
            gridView1.RefreshData();
        }

		private void gridView1_LayoutUpgrade(object sender, DevExpress.Utils.LayoutUpgradeEventArgs e)
		{

		}

        public System.Drawing.Image byteArrayToImage(byte[] byteArrayIn)
        {
            // The stream is not disposed: GDI+ requires the source stream to stay open for as long
            // as the Image built from it is used.
            System.IO.MemoryStream ms = new System.IO.MemoryStream(byteArrayIn);
            System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms);
            return returnImage;
        }
        /// <summary>
        /// Builds the FaturaTLRapor report with the date range labels, the print date, the current
        /// invoices list as its line data and, when present, the logo bytes from
        /// SingleSharedComplex.ourCARD. Any exception is swallowed, so a failure simply shows no
        /// preview.
        /// </summary>
        private void btnTLRapor_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                FaturaTLRapor report = new FaturaTLRapor();
                // Null dates give empty labels; otherwise each date is shown in the current
                // culture's short date format.
                report.lblRaporBas.Text = date1.EditValue is null ? "" : Convert.ToDateTime(date1.EditValue).ToShortDateString();
                report.lblRaporBitis.Text = date2.EditValue is null ? "" : Convert.ToDateTime(date2.EditValue).ToShortDateString();
                report.lblRaporTarih.Text = DateTime.Now.ToShortDateString();

                report.iNVOICELINESBindingSource.DataSource = invoices;
                if (SingleSharedComplex.ourCARD?.Pictures != null && SingleSharedComplex.ourCARD?.Pictures.Pic != null)
                    report.xrPictureBox2.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource(byteArrayToImage(SingleSharedComplex.ourCARD?.Pictures.Pic));

                // The document is generated before the preview opens, so the preview shows the
                // bound data as it stands at this moment.
                report.CreateDocument();

                report.ShowRibbonPreviewDialog();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Translates stored header codes into labels. Most branches append string.Empty to
        /// e.Value?.ToString(), so a null value compares as "" instead of throwing.
        /// </summary>
        private void gridViewHeader_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                // An empty display text returns early and leaves the cell blank, which is the case
                // for null cells.
                if (e.DisplayText == string.Empty)
                {
                    return;
                }

                if (e.Column.FieldName == "ACTIVE")
                {
                    if (e.Value?.ToString() + string.Empty == "0") e.DisplayText = "Pasif";
                    else e.DisplayText = "Aktif";
                }

                else if (e.Column.FieldName == "STATUS")
                {
                    // Only "0" shows AÇIK. Any other value, for example 1 or 2, shows KAPALI. The
                    // RowCellStyle handler colours only 0 and 1.
                    if (e.Value?.ToString() + string.Empty == "0") e.DisplayText = "AÇIK";
                    else e.DisplayText = "KAPALI";
                }
                else if (e.Column.FieldName == "IMPORTANCE")
                {
                    if (e.Value?.ToString() + string.Empty == "0") e.DisplayText = "R";
                    else e.DisplayText = "G";
                }
                else if (e.Column.FieldName == "PUBLISHED")
                {
                    if (e.Value?.ToString() + string.Empty == "0") e.DisplayText = "Gönderilmedi";
                    else e.DisplayText = "Gönderildi";
                }
                else if (e.Column.FieldName == "ACCEPTED")
                {
                    // Only "1" shows OK; every other value is shown blank.
                    if (e.Value?.ToString() + string.Empty == "1") e.DisplayText = "OK";
                    else e.DisplayText = "";
                }
                else if (e.Column == gridColumn18)
                {
                    // Codes 0 to 4 map to delivery types. Any other integer keeps the text the
                    // grid already formatted.
                    int gonderimTipi = (int)e.Value;
                    if (gonderimTipi == 0) e.DisplayText = "E-Fatura";
                    else if (gonderimTipi == 1) e.DisplayText = "E-Arşiv";
                    else if (gonderimTipi == 2) e.DisplayText = "İnternetten Satış";
                    else if (gonderimTipi == 3) e.DisplayText = "Matba Koçanı";
                    else if (gonderimTipi == 4) e.DisplayText = "E-SMM";
                }
                else if (e.Column == gridColumnInvoice)
                {
                    // invoiceType codes 0 to 5 map to labels. Other values keep their raw text.
                    if (e.Value?.ToString() + string.Empty == "0") e.DisplayText = "Satış";
                    else if (e.Value?.ToString() + string.Empty == "1") e.DisplayText = "İade";
                    else if (e.Value?.ToString() + string.Empty == "2") e.DisplayText = "İstisna";
                    else if (e.Value?.ToString() + string.Empty == "3") e.DisplayText = "Özel Matrah";
                    else if (e.Value?.ToString() + string.Empty == "4") e.DisplayText = "İhraç Kayıtlı";
                    else if (e.Value?.ToString() + string.Empty == "5") e.DisplayText = "SGK";
                }
                else if (e.Column.FieldName == "TIME")
                {
                    // The stored value is converted through its string form and shown as hours and
                    // minutes, for example 14:07. A string that cannot be parsed throws and is
                    // logged by the catch below.
                    if (!string.IsNullOrWhiteSpace(e.Value?.ToString() ?? ""))
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value?.ToString() ?? "").ToString("HH:mm");
                    }
                }
                else if (e.Column.FieldName == "EStatus")
                {
                    // The tests are substring matches run from top to bottom, and the first hit
                    // wins. For example, "RED | BASARIYLA TAMAMLANDI" is caught here by the
                    // rejection branch before it reaches the later generic "RED" test. A new
                    // status string must therefore sit above any broader test it contains. Strings
                    // that match nothing keep their stored text.
                    if ((e.Value?.ToString() ?? "").Contains("ACCEPTED - SUCCEED") || (e.Value?.ToString() ?? "").Contains("Approved") || (e.Value?.ToString() ?? "").Contains("ONAYLANDI"))
                    {
                        e.DisplayText = "Kabul Edildi";
                    }
                    else if ((e.Value?.ToString() ?? "").Contains("SEND - SUCCEED"))
                    {
                        e.DisplayText = "Gönderim Tamamlandı";
                    }
                    else if ((e.Value?.ToString() ?? "").Contains("ACCEPT - SUCCEED"))
                    {
                        e.DisplayText = "Kabul Tamamlandı";
                    }
                    else if ((e.Value?.ToString() ?? "").Contains("RECEIVE - SUCCEED"))
                    {
                        e.DisplayText = "Alım Tamamlandı";
                    }
                    else if ((e.Value?.ToString() ?? "").Contains("Return"))
                    {
                        e.DisplayText = "İade Edildi";
                    }
                    else if ((e.Value?.ToString() ?? "").Contains("REJECTED - SUCCEED") || (e.Value?.ToString() ?? "").Contains("Declined") || (e.Value?.ToString() ?? "").Contains("RED | BASARIYLA TAMAMLANDI"))
                    {
                        e.DisplayText = "Red Tamamlandı";
                    }
                    else if ((e.Value?.ToString() ?? "").Contains("REJECTED - WAIT_SYSTEM_RESPONSE") || (e.Value?.ToString() ?? "").Contains("Declined"))
                    {
                        e.DisplayText = "Red Tamamlandı";
                    }
                    else if ((e.Value?.ToString() ?? "").Contains("PARTIALACCEPTED - SUCCEED"))
                    {
                        e.DisplayText = "Parçalı Kabul Tamamlandı";
                    }
                    else if ((e.Value?.ToString() ?? "").Contains("CANCELLED - SUCCEED") || (e.Value?.ToString() ?? "").Contains("Canceled"))
                    {
                        e.DisplayText = "İptal Tamamlandı";
                    }
                    else if ((e.Value?.ToString() ?? "").Contains("SEND - WAIT_SYSTEM_RESPONSE"))
                    {
                        e.DisplayText = "Teyyit Ediniz! Sistem Cevabı Bekleniyor";
                    }
                    else if ((e.Value?.ToString() ?? "").Contains("PROCESSING") || (e.Value?.ToString() ?? "").Contains("Processing"))
                    {
                        e.DisplayText = "Gönderiliyor...";
                    }
                    else if ((e.Value?.ToString() ?? "").Contains("FAILED - SUCCEED") || (e.Value?.ToString() ?? "").Contains("FAIL") || (e.Value?.ToString() ?? "").Contains("Error"))
                    {
                        e.DisplayText = "HATA !";
                    }
                    else if ((e.Value?.ToString() ?? "").Contains("FATURA HATALI"))
                    {
                        e.DisplayText = "HATA !";
                    }
                    else if ((e.Value?.ToString() ?? "").Contains("SEND - WAIT_APPLICATION_RESPONSE") || (e.Value?.ToString() ?? "").Contains("WaitingForApprovement"))
                    {
                        e.DisplayText = "Müşteri Cevabı Bekleniyor. Gönderildi";
                    }
                    else if ((e.Value?.ToString() ?? "").Contains("Queued"))
                    {
                        e.DisplayText = "Kuyrukta";
                    }
                    else if ((e.Value?.ToString() ?? "").Contains("WaitingForAprovement"))
                    {
                        e.DisplayText = "Onay Bekliyor";
                    }
                    else if ((e.Value?.ToString() ?? "").Contains("SentToGib"))
                    {
                        e.DisplayText = "Gib e Gönderildi";
                    }
                    else if ((e.Value?.ToString() ?? "").Contains("ONAYLANDI") || (e.Value?.ToString() ?? "").Contains("KABUL"))
                    {
                        e.DisplayText = "Kabul Edildi";
                    }
                    else if ((e.Value?.ToString() ?? "").Contains("IPTAL_EDILDI"))
                    {
                        e.DisplayText = "İptal Tamamlandı";
                    }
                    else if ((e.Value?.ToString() ?? "").Contains("RED"))
                    {
                        e.DisplayText = "Red Tamamlandı";
                    }
                    else if ((e.Value?.ToString() ?? "").Contains("HATA"))
                    {
                        e.DisplayText = "HATA !";
                    }
                    else if ((e.Value?.ToString() ?? "").Contains("GIBE_GONDERILECEK"))
                    {
                        e.DisplayText = "Gönderiliyor...";
                    }
                    else if ((e.Value?.ToString() ?? "").Contains("GIBE_GONDERILDI"))
                    {
                        e.DisplayText = "Gib e Gönderildi";
                    }
                    else if ((e.Value?.ToString() ?? "").Contains("IPTAL_EDILECEK"))
                    {
                        e.DisplayText = "İptal Bekleniyor.";
                    }
                    else if ((e.Value?.ToString() ?? "").Contains("YANIT_BEKLENIYOR"))
                    {
                        e.DisplayText = "Müşteri Cevabı Bekleniyor. Gönderildi";
                    }
                }
                else if ((e.Column == gridColumn11) && gridViewHeader.GetRow(gridViewHeader.GetRowHandle(e.ListSourceRowIndex)) is INVOICE invoiceHeader)
                {
                    if (e.ListSourceRowIndex < 0) return;
                    var invoice = (INVOICE)gridViewHeader.GetRow(gridViewHeader.GetRowHandle(e.ListSourceRowIndex));
                    if (invoice != null)
                    {
                        if (invoice.STATUS == 0)
                        {
                            int expDay = 0;
                            if (invoice.EXPRATIONDAY != null && invoice.EXPRATIONDAY != 0) expDay = invoice.EXPRATIONDAY.Value;
                            e.DisplayText = ((invoice.DATE.Value - DateTime.Now.Date).TotalDays + expDay).ToString();
                        }
                        else
                        {
                            e.DisplayText = "0";
                        }
                    }
                }

            }
            catch (Exception exception)
            {
				// The loading panel is hidden here as well, so a display-text failure during
				// binding does not leave it covering the grid.
				gridViewHeader.LoadingPanelVisible = false;
				Logger.AddLog(exception);
                logop.DataErors(exception.Message + "\n" + exception.StackTrace, "backgroundWorkerGet_RunWorkerCompleted", "object", Name);
            }
        }

        /// <summary>
        /// Fills the header column whose FieldName is gridColumn9 (captioned "Dövizli Tutar"). It
        /// uses the net amount TAXEXAMOUNT times CURRENCYRATE, and the net amount as-is when
        /// CURRENCYID is 1. For example, rate 32 and net 250 give 8000.
        /// </summary>
        private void gridViewHeader_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "gridColumn9")
                {
                    double kur = Convert.ToDouble(gridViewHeader.GetListSourceRowCellValue(e.ListSourceRowIndex, "CURRENCYRATE"));
                    double Tutar = Convert.ToDouble(gridViewHeader.GetListSourceRowCellValue(e.ListSourceRowIndex, "TAXEXAMOUNT"));
                    // pb is nullable, so a null currency compares as not equal to 1 and takes the
                    // multiplied branch. A missing rate then converts to 0.
                    int? pb = (int?)gridViewHeader.GetListSourceRowCellValue(e.ListSourceRowIndex, "CURRENCYID");
                    if (pb != 1)
                    {
                        e.Value = kur * Tutar;
                    }
                    else
                        e.Value = Tutar;
                }
            }
            catch (Exception)
            {
            }
        }

        private void gridViewHeader_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                // Negative handles are group and filter rows, and null values have nothing to
                // colour, so both keep their default appearance.
                if (e.RowHandle < 0 || e.CellValue == null) return;

                if (e.Column.FieldName == "STATUS")
                {
                    // STATUS 0 is red on white and 1 is green-yellow; other values keep the
                    // default colours. The int unboxing requires the column to hold int values.
                    if (e.CellValue != null && (int)e.CellValue == 0)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                    }
                    else if (e.CellValue != null && (int)e.CellValue == 1)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.GreenYellow;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                    }
                }
                else if (e.Column.FieldName == "PUBLISHED")
                {
                    if (e.CellValue == null) return;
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
                else if (e.Column.FieldName == "ACCEPTED")
                {
                    if (e.CellValue == null) return;
                    if (e.CellValue?.ToString() + string.Empty == "1")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.GreenYellow;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                    }
                }
                else if (e.Column.FieldName == "EStatus")
                {
                    // Colours are chosen from the raw stored status, not from the label produced
                    // in the display-text handler. The tests run in order and the first group that
                    // matches sets the colours. For example, "SEND - WAIT_APPLICATION_RESPONSE"
                    // misses the green, orange-red and dark-red groups and becomes yellow.
                    // "YANIT_BEKLENIYOR" falls through to orange.
                    if ((e.CellValue?.ToString() ?? "").Contains("ACCEPTED - SUCCEED") || (e.CellValue?.ToString() ?? "").Contains("SEND - SUCCEED") || (e.CellValue?.ToString() ?? "").Contains("ACCEPT - SUCCEED") ||
                        (e.CellValue?.ToString() ?? "").Contains("RECEIVE - SUCCEED") || (e.CellValue?.ToString() ?? "").Contains("Kabul Edildi") || (e.CellValue?.ToString() ?? "").Contains("Approved") || (e.CellValue?.ToString() ?? "").Contains("ONAYLANDI") ||
                        (e.CellValue?.ToString() ?? "").Contains("KABUL"))
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Green;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                    }
                    else if ((e.CellValue?.ToString() ?? "").Contains("REJECTED - SUCCEED") || (e.CellValue?.ToString() ?? "").Contains("PARTIALACCEPTED - SUCCEED") || (e.CellValue?.ToString() ?? "").Contains("CANCELLED - SUCCEED") || (e.CellValue?.ToString() ?? "").Contains("Declined") ||
                            (e.CellValue?.ToString() ?? "").Contains("REJECTED - WAIT_SYSTEM_RESPONSE") || (e.CellValue?.ToString() ?? "").Contains("RED") || (e.CellValue?.ToString() ?? "").Contains("IPTAL_EDILDI"))
                    {
                        e.Appearance.BackColor = System.Drawing.Color.OrangeRed;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                    }
                    else if ((e.CellValue?.ToString() ?? "").Contains("FAILED") || (e.CellValue?.ToString() ?? "").Contains("FAIL") || (e.CellValue?.ToString() ?? "").Contains("HATA") ||
                                (e.CellValue?.ToString() ?? "").Contains("Draft") || (e.CellValue?.ToString() ?? "").Contains("İptal Tamam"))
                    {
                        e.Appearance.BackColor = System.Drawing.Color.DarkRed;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                    }
                    else if ((e.CellValue?.ToString() ?? "").Contains("SEND - WAIT_APPLICATION_RESPONSE") || (e.CellValue?.ToString() ?? "").Contains("WaitingForAprovement") || (e.CellValue?.ToString() ?? "").Contains("WaitingForAprovement"))
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Yellow;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                    }
                    else if ((e.CellValue?.ToString() ?? "").Contains("SEND - WAIT_SYSTEM_RESPONSE") || (e.CellValue?.ToString() ?? "").Contains("YANIT_BEKLENIYOR"))
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Orange;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                    }
                    else if ((e.CellValue?.ToString() ?? "").Contains("FATURA HATALI"))
                    {
                        e.Appearance.BackColor = System.Drawing.Color.DarkRed;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                    }
                    else if ((e.CellValue?.ToString() ?? "").Contains("200  |  FATURA ID BULUNAMADI"))
                    {
                        e.Appearance.BackColor = System.Drawing.Color.DarkRed;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                    }
                    else if ((e.CellValue?.ToString() ?? "").Contains("Queued") || (e.CellValue?.ToString() ?? "").Contains("Kuyruk") || (e.CellValue?.ToString() ?? "").Contains("GIBE_GONDERILECEK") ||
                             (e.CellValue?.ToString() ?? "").Contains("GIBE_GONDERILDI"))
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Orange;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                    }
                    else if ((e.CellValue?.ToString() ?? "").Contains("HATA") || (e.CellValue?.ToString() ?? "").Contains("Draft") || (e.CellValue?.ToString() ?? "").Contains("İptal Tamam"))
                    {
                        e.Appearance.BackColor = System.Drawing.Color.DarkRed;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                    }
                    else
                    {
                        // Any status that matches no group, including an empty value, is shown
                        // light yellow on black.
                        e.Appearance.BackColor = System.Drawing.Color.LightYellow;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                    }
                }
            }
            catch (Exception exception)
            {
                // A cast failure, such as a non-int STATUS or PUBLISHED value, is logged and that
                // cell keeps its default colours.
                Logger.AddLog(exception);
                logop.DataErors(exception.Message + "\n" + exception.StackTrace, "gridView_RowCellStyle", "object", Name);
            }
        }
    }
}
