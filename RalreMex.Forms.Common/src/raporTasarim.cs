/*
 * Lets the user pick a saved .repx layout for one kind of document, then preview, edit, print or
 * export the report object handed in through rapor using that layout. On load it builds two empty
 * DataTables and starts a BackgroundWorker. The worker scans a folder under the relative tasarim
 * directory chosen by raporType and lists the installed printers. The completion handler binds
 * both tables to the grid and the printer lookup and restores the stored printer from the selected
 * profile. Each action button branches on raporType, casts rapor to the matching report class and
 * reads the path of the focused grid row. Callers set rapor, raporType and fast before the form
 * loads; add, edit and delete rerun the load handler to rescan, and print, PDF and closing write
 * choices back to the profile config.
 */
using DevExpress.XtraReports.UI;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Design;
using RalreMex.Forms.Finance.OdemePlan;
using RalreMex.Forms.Production;
using RalreMex.Forms.Stock;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Common
{
    public partial class raporTasarim : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Printer names from PrinterSettings.InstalledPrinters in a single column, name, which
        /// lookYazicilar uses as both its display member and its value member.
        /// </summary>
        DataTable dtYazicilar;
        /// <summary>
        /// Layouts found by the scan: kod holds the entry's text, path its full path (read by every
        /// action through the focused row) and time its last write time. A new table is built on
        /// each load.
        /// </summary>
        DataTable dtTaslaklar;
        /// <summary>
        /// Error logger created at the start of the load handler; every catch block in the form
        /// writes through it as well as through Logger.
        /// </summary>
        logOperator logop;

        /// <summary>
        /// Report instance supplied by the caller. Each action casts it to the class tied to
        /// raporType, so an object of another class makes the cast throw, and the catch only logs
        /// it.
        /// </summary>
        public object rapor = null;
        /// <summary>
        /// Picks both the layout folder and the report class by exact, case-sensitive string
        /// comparison. A value matching no branch lists no layouts, and the buttons do nothing for
        /// it, apart from the closing step in the print handler.
        /// </summary>
        public string raporType;
        /// <summary>
        /// When true, the completion handler prints at once if the profile holds a faturaYazici. It
        /// uses the focused row of a grid sorted by kod descending, and the print handler then
        /// closes the form.
        /// </summary>
        public bool fast;
        /// <summary>
        /// Only builds the controls; loading waits for the Load event, so rapor, raporType and fast
        /// can be set between construction and showing.
        /// </summary>
        public raporTasarim()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Recursively adds every .repx file under klasor to dtTaslaklar. It runs on the worker
        /// thread, and the table it fills is a fresh one not yet bound to the grid, so no control
        /// is touched from that thread. An exception inside one call is logged and ends only that
        /// call's loop, so a parent folder carries on with its next entry.
        /// </summary>
        private void DKgetir(string klasor)
        {
            try
            {
                DirectoryInfo dirinfo = new DirectoryInfo(klasor);
                // Files and subfolders come back together, in whatever order the file system gives
                // them; the grid's own sort on kod decides the display order.
                FileSystemInfo[] dosyalar = dirinfo.GetFileSystemInfos();
                foreach (FileSystemInfo fsi in dosyalar)
                {
                    if (fsi is DirectoryInfo)
                    {
                        // A subfolder's path is built by combining the current folder with the
                        // entry's text, and the same method recurses into it.
                        DKgetir(Path.Combine(klasor, fsi.ToString()));
                        continue;
                    }
                    else if (fsi is FileInfo)
                    {
                        // The suffix test is case-sensitive, so a file ending in .REPX is skipped;
                        // every other file in the folder is ignored.
                        if (fsi.ToString().EndsWith(".repx"))
                            dtTaslaklar.Rows.Add(new object[] { fsi.ToString(), fsi.FullName, fsi.LastWriteTime });
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are recorded twice: once through the general Logger and once through
                // logop with the method name and this form's Name.
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "DKgetir", "object", Name);
            }
        }
        /// <summary>
        /// Puts the form into its loading state and starts the scan. Besides the Load event, add,
        /// edit and delete call it again to refresh the list after a layout changes. New DataTables
        /// are created each time, so the grid keeps showing the old table until the worker finishes
        /// and the new one is bound. RunWorkerAsync throws when the worker is still busy, and that
        /// exception lands in this catch and is only logged.
        /// </summary>
        private void raporTasarim_Load(object sender, EventArgs e)
        {
            try
            {
                logop = new logOperator();
                // The progress panel stays visible and the action buttons stay disabled until
                // RunWorkerCompleted switches them back.
                progress1.Visible = true;
                groupControl1.Enabled = false;
                dtTaslaklar = new DataTable();
                // These names must match the grid columns' FieldName values kod, path and time,
                // and the path reads done by every action.
                dtTaslaklar.Columns.Add("kod");
                dtTaslaklar.Columns.Add("path");
                dtTaslaklar.Columns.Add("time");
                dtYazicilar = new DataTable();
                // Must match the lookup column name and the DisplayMember and ValueMember set
                // after loading.
                dtYazicilar.Columns.Add("name");
                //------LookUpDataGet------//                    
                backgroundWorkerLoad.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "DKgetir", "object", Name);
            }
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// KeyPreview is on for the form, so Escape reaches this handler and closes the form even
        /// while the grid or the lookup has focus.
        /// </summary>
        private void raporTasarim_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
        /// <summary>
        /// Maps raporType to a folder relative to the current working directory and scans it when
        /// it exists. The folder scan is skipped when it is missing, except for the four types that
        /// create it. Exceptions from outside DKgetir are logged here.
        /// </summary>
        private void backgroundWorkerLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Folder and class are chosen by exact string match, so casing must match too:
                // kantarDetay maps to the lowercase kantardetay folder name.
                if (raporType == "carihareket")
                {
                    if (Directory.Exists(Path.Combine("tasarim", "rapor", "carihareket")))
                        DKgetir(Path.Combine("tasarim", "rapor", "carihareket"));
                }
                else if (raporType == "kasahareket")
                {
                    if (Directory.Exists(Path.Combine("tasarim", "rapor", "kasahareket")))
                        DKgetir(Path.Combine("tasarim", "rapor", "kasahareket"));
                }
                else if (raporType == "irsaliye")
                {
                    if (Directory.Exists(Path.Combine("tasarim", "irsaliye")))
                        DKgetir(Path.Combine("tasarim", "irsaliye"));
                }
                else if (raporType == "fatura")
                {
                    if (Directory.Exists(Path.Combine("tasarim", "fatura")))
                        DKgetir(Path.Combine("tasarim", "fatura"));
                }
                else if (raporType == "kantarcikis")
                {
                    if (Directory.Exists(Path.Combine("tasarim", "kantar", "kantarcikis")))
                        DKgetir(Path.Combine("tasarim", "kantar", "kantarcikis"));
                }
                else if (raporType == "kantarDetay")
                {
                    if (Directory.Exists(Path.Combine("tasarim", "kantar", "kantardetay")))
                        DKgetir(Path.Combine("tasarim", "kantar", "kantardetay"));
                }
                else if (raporType == "siparis")
                {
                    // siparis reads the same irsaliye folder as irsaliye, and the actions treat it
                    // with the irsaliyeTasarim class as well.
                    if (Directory.Exists(Path.Combine("tasarim", "irsaliye")))
                        DKgetir(Path.Combine("tasarim", "irsaliye"));
                }
                else if (raporType == "barkod")
                {
                    if (Directory.Exists(Path.Combine("tasarim", "barkod")))
                        DKgetir(Path.Combine("tasarim", "barkod"));
                }
                else if (raporType == "barkodu")
                {
                    if (Directory.Exists(Path.Combine("tasarim", "barkodu")))
                        DKgetir(Path.Combine("tasarim", "barkodu"));
                }
                else if (raporType == "taksit")
                {
                    // For taksit and the three member document types a missing folder is created,
                    // so the list stays empty for this load but the folder exists on the next
                    // scan.
                    if (Directory.Exists(Path.Combine("tasarim", "taksit")))
                        DKgetir(Path.Combine("tasarim", "taksit"));
                    else
                        Directory.CreateDirectory(Path.Combine("tasarim", "taksit"));
                }
                else if (raporType == "uyeBelge")
                {
                    if (Directory.Exists(Path.Combine("tasarim", "cari")))
                        DKgetir(Path.Combine("tasarim", "cari"));
                    else
                        Directory.CreateDirectory(Path.Combine("tasarim", "cari"));
                }
                else if (raporType == "UyeSpecialCodes")
                {
                    if (Directory.Exists(Path.Combine("tasarim", "cariGenel")))
                        DKgetir(Path.Combine("tasarim", "cariGenel"));
                    else
                        Directory.CreateDirectory(Path.Combine("tasarim", "cariGenel"));
                }
                else if (raporType == "Uyeler")
                {
                    if (Directory.Exists(Path.Combine("tasarim", "cariDetay")))
                        DKgetir(Path.Combine("tasarim", "cariDetay"));
                    else
                        Directory.CreateDirectory(Path.Combine("tasarim", "cariDetay"));
                }
                // Printers are listed for every raporType, after the folder step. An exception
                // thrown outside DKgetir, such as from CreateDirectory, skips this loop and leaves
                // the printer list empty.
                foreach (String printer in PrinterSettings.InstalledPrinters)
                    dtYazicilar.Rows.Add(new object[] { printer });
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerLoad_DoWork", "object", Name);
            }

        }
        /// <summary>
        /// Runs on the UI thread once the scan is done, so this is the first point where controls
        /// see the filled tables. The progress panel, buttons and focus are restored after the try
        /// block, so the form becomes usable even when binding or the automatic print fails.
        /// </summary>
        private void backgroundWorkerLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // The stored printer is assigned once before the lookup has any data source and
                // once again after its data source, display member and value member are set.
                lookYazicilar.EditValue = BelvaroProfileManager.SelectedProfileConfig.faturaYazici;
                grid_fatura.DataSource = dtTaslaklar;
                lookYazicilar.Properties.DataSource = dtYazicilar;
                lookYazicilar.Properties.DisplayMember = "name";
                lookYazicilar.Properties.ValueMember = "name";
                lookYazicilar.EditValue = BelvaroProfileManager.SelectedProfileConfig.faturaYazici;

                // Automatic print: btnPrint_Click uses the focused row and the printer just
                // restored, then closes the form. A null stored printer skips this and leaves the
                // form open for a manual choice.
                if (fast)
                {
                    if (BelvaroProfileManager.SelectedProfileConfig.faturaYazici!=null)
                    {
                        btnPrint_Click(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerLoad_RunWorkerCompleted", "object", Name);
            }
            progress1.Visible = false;
            groupControl1.Enabled = true;
            btnPrint.Focus();
        }
        /// <summary>
        /// Preview: loads the focused layout into rapor and opens a ribbon print preview. It
        /// returns early when no data row is focused, as on an empty list where FocusedRowHandle is
        /// negative. carihareket, kasahareket and the two kantar types have empty branches and do
        /// nothing.
        /// </summary>
        private void btn_gor_Click(object sender, EventArgs e) //Gor
        {
            try
            {
                if (gridView1.FocusedRowHandle < 0)
                {
                    return;
                }
                string path = gridView1.GetFocusedDataRow()["path"] + string.Empty;
                if (raporType == "carihareket")
                {
                }
                else if (raporType == "kasahareket")
                {
                }
                else if (raporType == "kantarcikis")
                {
                }
                else if (raporType == "kantarDetay")
                {
                }
                else if (raporType == "siparis")
                {
                    // Each branch follows one order: keep the current data source, load the .repx
                    // (a layout file can carry its own data source settings), put the kept source
                    // back, then build the document, so the caller's data appears in the chosen
                    // layout.
                    var f = ((irsaliyeTasarim)rapor).objectDataSource1.DataSource;
                    ((irsaliyeTasarim)rapor).LoadLayout(gridView1.GetFocusedDataRow()["path"] + string.Empty);
                    ((irsaliyeTasarim)rapor).objectDataSource1.DataSource = f;
                    ((irsaliyeTasarim)rapor).CreateDocument();
                    ((irsaliyeTasarim)rapor).ShowRibbonPreviewDialog();
                }
                else if (raporType == "irsaliye")
                {
                    var f = ((irsaliyeTasarim)rapor).objectDataSource1.DataSource;
                    ((irsaliyeTasarim)rapor).LoadLayout(gridView1.GetFocusedDataRow()["path"] + string.Empty);
                    ((irsaliyeTasarim)rapor).objectDataSource1.DataSource = f;
                    ((irsaliyeTasarim)rapor).CreateDocument();
                    ((irsaliyeTasarim)rapor).ShowRibbonPreviewDialog();
                }
                else if (raporType == "fatura")
                {
                    var f = ((faturaTasarim)rapor).objectDataSource1.DataSource;
                    ((faturaTasarim)rapor).LoadLayout(gridView1.GetFocusedDataRow()["path"] + string.Empty);
                    ((faturaTasarim)rapor).objectDataSource1.DataSource = f;
                    ((faturaTasarim)rapor).CreateDocument();
                    ((faturaTasarim)rapor).ShowRibbonPreviewDialog();
                }
                else if (raporType == "barkod")
                {
                    var f = ((BarkodStyle)rapor).bindingSourceBarkod.DataSource;
                    ((BarkodStyle)rapor).LoadLayout(gridView1.GetFocusedDataRow()["path"] + string.Empty);
                    ((BarkodStyle)rapor).bindingSourceBarkod.DataSource = f;
                    ((BarkodStyle)rapor).CreateDocument();
                    ((BarkodStyle)rapor).ShowRibbonPreviewDialog();
                }
                else if (raporType == "barkodu")
                {
                    var f = ((ProductionBarkod)rapor).fICHELINESBindingSource.DataSource;
                    // The picture's ImageSource is carried across the layout load the same way as
                    // the data source, then put back before the document is built.
                    var gr = ((ProductionBarkod)rapor).xrPictureBox1.ImageSource;
                    ((ProductionBarkod)rapor).LoadLayout(gridView1.GetFocusedDataRow()["path"] + string.Empty);
                    ((ProductionBarkod)rapor).fICHELINESBindingSource.DataSource = f;
                    ((ProductionBarkod)rapor).xrPictureBox1.ImageSource = gr;
                    ((ProductionBarkod)rapor).CreateDocument();
                    ((ProductionBarkod)rapor).ShowRibbonPreviewDialog();
                }
                else if (raporType == "taksit")
                {
                    var f = ((payPlanInfo)rapor).paymentPlanLinesBindingSource.DataSource;
                    ((payPlanInfo)rapor).LoadLayout(gridView1.GetFocusedDataRow()["path"] + string.Empty);
                    ((payPlanInfo)rapor).paymentPlanLinesBindingSource.DataSource = f;
                    // The company picture replaces the layout's picture only when ourCARD, its
                    // Pictures and Pic are all non-null; otherwise whatever picture the layout
                    // holds is used.
                    if (SingleSharedComplex.ourCARD?.Pictures != null && SingleSharedComplex.ourCARD?.Pictures.Pic != null)
                        ((payPlanInfo)rapor).xrPictureBox1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource(byteArrayToImage(SingleSharedComplex.ourCARD?.Pictures.Pic));

                    ((payPlanInfo)rapor).CreateDocument();
                    ((payPlanInfo)rapor).ShowRibbonPreviewDialog();
                }
                else if (raporType == "uyeBelge")
                {
                    // This document also fills its baskan, sekreter, company name, address and
                    // date labels after the layout load and before CreateDocument, so the built
                    // pages carry these values. A null ourCARD leaves name and address null, and
                    // the date uses the current culture's short date format.
                    var f = ((Common.Documents.UyeBelgesi)rapor).cARDSBindingSource.DataSource;
                    ((Common.Documents.UyeBelgesi)rapor).LoadLayout(gridView1.GetFocusedDataRow()["path"] + string.Empty);
                    ((Common.Documents.UyeBelgesi)rapor).cARDSBindingSource.DataSource = f;

                    ((Common.Documents.UyeBelgesi)rapor).lblBaskan.Text = RalreMex.Common.Shared.SingleSharedPrimal.baskan;
                    ((Common.Documents.UyeBelgesi)rapor).lblSekreter.Text = RalreMex.Common.Shared.SingleSharedPrimal.sekreter;
                    ((Common.Documents.UyeBelgesi)rapor).lblFirma.Text = SingleSharedComplex.ourCARD?.NAME;
                    ((Common.Documents.UyeBelgesi)rapor).lblFirmaAdres.Text = SingleSharedComplex.ourCARD?.FADRES;
                    ((Common.Documents.UyeBelgesi)rapor).lbltarih.Text = DateTime.Now.ToShortDateString();

                    ((Common.Documents.UyeBelgesi)rapor).CreateDocument();
                    ((Common.Documents.UyeBelgesi)rapor).ShowRibbonPreviewDialog();
                }
                else if (raporType == "UyeSpecialCodes")
                {
                    // Same sequence as the member certificate branch, without the baskan and
                    // sekreter labels.
                    var f = ((Common.Documents.UyeSpecialCodes)rapor).cARDSBindingSource.DataSource;
                    ((Common.Documents.UyeSpecialCodes)rapor).LoadLayout(gridView1.GetFocusedDataRow()["path"] + string.Empty);
                    ((Common.Documents.UyeSpecialCodes)rapor).cARDSBindingSource.DataSource = f;

                    ((Common.Documents.UyeSpecialCodes)rapor).lblFirma.Text = SingleSharedComplex.ourCARD?.NAME;
                    ((Common.Documents.UyeSpecialCodes)rapor).lblFirmaAdres.Text = SingleSharedComplex.ourCARD?.FADRES;
                    ((Common.Documents.UyeSpecialCodes)rapor).lbltarih.Text = DateTime.Now.ToShortDateString();

                    ((Common.Documents.UyeSpecialCodes)rapor).CreateDocument();
                    ((Common.Documents.UyeSpecialCodes)rapor).ShowRibbonPreviewDialog();
                }
                else if (raporType == "Uyeler")
                {
                    // Same label set as the special codes branch: company name, address and
                    // today's short date.
                    var f = ((Common.Documents.Uyeler)rapor).cARDSBindingSource.DataSource;
                    ((Common.Documents.Uyeler)rapor).LoadLayout(gridView1.GetFocusedDataRow()["path"] + string.Empty);
                    ((Common.Documents.Uyeler)rapor).cARDSBindingSource.DataSource = f;

                    ((Common.Documents.Uyeler)rapor).lblFirma.Text = SingleSharedComplex.ourCARD?.NAME;
                    ((Common.Documents.Uyeler)rapor).lblFirmaAdres.Text = SingleSharedComplex.ourCARD?.FADRES;
                    ((Common.Documents.Uyeler)rapor).lbltarih.Text = DateTime.Now.ToShortDateString();

                    ((Common.Documents.Uyeler)rapor).CreateDocument();
                    ((Common.Documents.Uyeler)rapor).ShowRibbonPreviewDialog();
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btn_gor_Click", "object", Name);
            }
        }
        /// <summary>
        /// Turns raw image bytes into a GDI+ Image. The MemoryStream is left open, because an Image
        /// made by Image.FromStream needs its stream for as long as the image is used. A null array
        /// makes the MemoryStream constructor throw, and bytes in no known image format make
        /// FromStream throw.
        /// </summary>
        public Image byteArrayToImage(byte[] byteArrayIn)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream(byteArrayIn);
            Image returnImage = Image.FromStream(ms);
            return returnImage;
        }
        /// <summary>
        /// Add: opens the ribbon designer on a new, empty instance of the report class for
        /// raporType. The designer dialog is modal, so the rescan below runs only after it closes,
        /// and a layout saved into the scanned folder then shows up in the list. Types with empty
        /// branches only trigger the rescan.
        /// </summary>
        private void btn_ekle_Click(object sender, EventArgs e) //ekle
        {
            try
            {
                if (raporType == "carihareket")
                {
                }
                else if (raporType == "kasahareket")
                {
                }
                else if (raporType == "kantarcikis")
                {
                }
                else if (raporType == "kantarDetay")
                {
                }
                else if (raporType == "irsaliye")
                {
                    // A new instance is used rather than rapor, so the caller's report and its
                    // data are left as they were.
                    irsaliyeTasarim rap = new irsaliyeTasarim();
                    rap.ShowRibbonDesignerDialog();
                }
                else if (raporType == "fatura")
                {
                    faturaTasarim rap = new faturaTasarim();
                    rap.ShowRibbonDesignerDialog();
                }
                else if (raporType == "siparis")
                {
                    irsaliyeTasarim rap = new irsaliyeTasarim();
                    rap.ShowRibbonDesignerDialog();
                }
                else if (raporType == "barkod")
                {
                    BarkodStyle rap = new BarkodStyle();
                    rap.ShowRibbonDesignerDialog();
                }
                else if (raporType == "barkodu")
                {
                    ProductionBarkod rap = new ProductionBarkod();
                    rap.ShowRibbonDesignerDialog();
                }
                else if (raporType == "taksit")
                {
                    payPlanInfo rap = new payPlanInfo();
                    rap.ShowRibbonDesignerDialog();
                }
                else if (raporType == "uyeBelge")
                {
                    Common.Documents.UyeBelgesi rap = new Common.Documents.UyeBelgesi();
                    rap.ShowRibbonDesignerDialog();
                }
                else if (raporType == "UyeSpecialCodes")
                {
                    Common.Documents.UyeSpecialCodes rap = new Common.Documents.UyeSpecialCodes();
                    rap.ShowRibbonDesignerDialog();
                }
                else if (raporType == "Uyeler")
                {
                    Common.Documents.Uyeler rap = new Common.Documents.Uyeler();
                    rap.ShowRibbonDesignerDialog();
                }

                raporTasarim_Load(null, null);
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btn_ekle_Click", "object", Name);
            }
        }
        /// <summary>
        /// Edit: loads the focused layout into rapor, restores the caller's data, builds the
        /// document and opens it in the ribbon designer, then rescans. No focused-row check is
        /// made, so with no data row GetFocusedDataRow returns null, the indexer throws, and the
        /// catch only logs it.
        /// </summary>
        private void btn_edit_Click(object sender, EventArgs e) //güncelle
        {
            try
            {
                if (raporType == "carihareket")
                {
                }
                else if (raporType == "kasahareket")
                {
                }
                else if (raporType == "kantarcikis")
                {
                }
                else if (raporType == "kantarDetay")
                {
                }
                else if (raporType == "irsaliye")
                {
                    // The data source is kept and restored around LoadLayout here too, so the
                    // designer shows the layout with the caller's data rather than what the file
                    // carries.
                    var f = ((irsaliyeTasarim)rapor).objectDataSource1.DataSource;
                    ((irsaliyeTasarim)rapor).LoadLayout(gridView1.GetFocusedDataRow()["path"] + string.Empty);
                    ((irsaliyeTasarim)rapor).objectDataSource1.DataSource = f;
                    ((irsaliyeTasarim)rapor).CreateDocument();
                    ((irsaliyeTasarim)rapor).ShowRibbonDesignerDialog();
                }
                else if (raporType == "fatura")
                {
                    var f = ((faturaTasarim)rapor).objectDataSource1.DataSource;
                    ((faturaTasarim)rapor).LoadLayout(gridView1.GetFocusedDataRow()["path"] + string.Empty);
                    ((faturaTasarim)rapor).objectDataSource1.DataSource = f;
                    ((faturaTasarim)rapor).CreateDocument();
                    ((faturaTasarim)rapor).ShowRibbonDesignerDialog();
                }
                else if (raporType == "siparis")
                {
                    var f = ((irsaliyeTasarim)rapor).objectDataSource1.DataSource;
                    ((irsaliyeTasarim)rapor).LoadLayout(gridView1.GetFocusedDataRow()["path"] + string.Empty);
                    ((irsaliyeTasarim)rapor).objectDataSource1.DataSource = f;
                    ((irsaliyeTasarim)rapor).CreateDocument();
                    ((irsaliyeTasarim)rapor).ShowRibbonDesignerDialog();
                }
                else if (raporType == "barkod")
                {
                    var f = ((BarkodStyle)rapor).bindingSourceBarkod.DataSource;
                    ((BarkodStyle)rapor).LoadLayout(gridView1.GetFocusedDataRow()["path"] + string.Empty);
                    ((BarkodStyle)rapor).bindingSourceBarkod.DataSource = f;
                    ((BarkodStyle)rapor).CreateDocument();
                    ((BarkodStyle)rapor).ShowRibbonDesignerDialog();
                }
                else if (raporType == "barkodu")
                {
                    var f = ((ProductionBarkod)rapor).fICHELINESBindingSource.DataSource;
                    ((ProductionBarkod)rapor).LoadLayout(gridView1.GetFocusedDataRow()["path"] + string.Empty);
                    ((ProductionBarkod)rapor).fICHELINESBindingSource.DataSource = f;
                    ((ProductionBarkod)rapor).CreateDocument();
                    ((ProductionBarkod)rapor).ShowRibbonDesignerDialog();
                }
                else if (raporType == "taksit")
                {
                    var f = ((payPlanInfo)rapor).paymentPlanLinesBindingSource.DataSource;
                    ((payPlanInfo)rapor).LoadLayout(gridView1.GetFocusedDataRow()["path"] + string.Empty);
                    ((payPlanInfo)rapor).paymentPlanLinesBindingSource.DataSource = f;
                    ((payPlanInfo)rapor).CreateDocument();
                    ((payPlanInfo)rapor).ShowRibbonDesignerDialog();
                }
                else if (raporType == "uyeBelge")
                {
                    // The label values are filled in before CreateDocument, the same as in
                    // preview, so the designer opens with them in place.
                    var f = ((Common.Documents.UyeBelgesi)rapor).cARDSBindingSource.DataSource;
                    ((Common.Documents.UyeBelgesi)rapor).LoadLayout(gridView1.GetFocusedDataRow()["path"] + string.Empty);
                    ((Common.Documents.UyeBelgesi)rapor).cARDSBindingSource.DataSource = f;

                    ((Common.Documents.UyeBelgesi)rapor).lblBaskan.Text = RalreMex.Common.Shared.SingleSharedPrimal.baskan;
                    ((Common.Documents.UyeBelgesi)rapor).lblSekreter.Text = RalreMex.Common.Shared.SingleSharedPrimal.sekreter;
                    ((Common.Documents.UyeBelgesi)rapor).lblFirma.Text = SingleSharedComplex.ourCARD?.NAME;
                    ((Common.Documents.UyeBelgesi)rapor).lblFirmaAdres.Text = SingleSharedComplex.ourCARD?.FADRES;
                    ((Common.Documents.UyeBelgesi)rapor).lbltarih.Text = DateTime.Now.ToShortDateString();

                    ((Common.Documents.UyeBelgesi)rapor).CreateDocument();
                    ((Common.Documents.UyeBelgesi)rapor).ShowRibbonDesignerDialog();
                }
                else if (raporType == "UyeSpecialCodes")
                {
                    var f = ((Common.Documents.UyeSpecialCodes)rapor).cARDSBindingSource.DataSource;
                    ((Common.Documents.UyeSpecialCodes)rapor).LoadLayout(gridView1.GetFocusedDataRow()["path"] + string.Empty);
                    ((Common.Documents.UyeSpecialCodes)rapor).cARDSBindingSource.DataSource = f;

                    ((Common.Documents.UyeSpecialCodes)rapor).lblFirma.Text = SingleSharedComplex.ourCARD?.NAME;
                    ((Common.Documents.UyeSpecialCodes)rapor).lblFirmaAdres.Text = SingleSharedComplex.ourCARD?.FADRES;
                    ((Common.Documents.UyeSpecialCodes)rapor).lbltarih.Text = DateTime.Now.ToShortDateString();

                    ((Common.Documents.UyeSpecialCodes)rapor).CreateDocument();
                    ((Common.Documents.UyeSpecialCodes)rapor).ShowRibbonDesignerDialog();
                }
                else if (raporType == "Uyeler")
                {
                    var f = ((Common.Documents.Uyeler)rapor).cARDSBindingSource.DataSource;
                    ((Common.Documents.Uyeler)rapor).LoadLayout(gridView1.GetFocusedDataRow()["path"] + string.Empty);
                    ((Common.Documents.Uyeler)rapor).cARDSBindingSource.DataSource = f;

                    ((Common.Documents.Uyeler)rapor).lblFirma.Text = SingleSharedComplex.ourCARD?.NAME;
                    ((Common.Documents.Uyeler)rapor).lblFirmaAdres.Text = SingleSharedComplex.ourCARD?.FADRES;
                    ((Common.Documents.Uyeler)rapor).lbltarih.Text = DateTime.Now.ToShortDateString();

                    ((Common.Documents.Uyeler)rapor).CreateDocument();
                    ((Common.Documents.Uyeler)rapor).ShowRibbonDesignerDialog();
                }
                // Rescan after the designer closes, so a layout saved under a new name appears in
                // the list.
                raporTasarim_Load(null, null);
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btn_edit_Click", "object", Name);
            }
        }
        /// <summary>
        /// Print: the same load, restore and build sequence as preview, then Print sends the
        /// document to the printer named by lookYazicilar's text. That text equals the name column,
        /// because display and value member are the same. Several branches also write choices into
        /// the selected profile config. The form closes at the end for every raporType, including
        /// those with empty branches. When anything throws, such as no focused row or a cast
        /// mismatch, the catch logs it and the form stays open.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (raporType == "carihareket")
                {
                }
                else if (raporType == "kasahareket")
                {
                }
                else if (raporType == "kantarcikis")
                {
                }
                else if (raporType == "kantarDetay")
                {
                }
                else if (raporType == "siparis")
                {
                    // siparis prints with the irsaliye class but, unlike irsaliye, stores no
                    // layout path in the profile.
                    var f = ((irsaliyeTasarim)rapor).objectDataSource1.DataSource;
                    ((irsaliyeTasarim)rapor).LoadLayout(gridView1.GetFocusedDataRow()["path"] + string.Empty);
                    ((irsaliyeTasarim)rapor).objectDataSource1.DataSource = f;
                    ((irsaliyeTasarim)rapor).CreateDocument();
                    ((irsaliyeTasarim)rapor).Print(lookYazicilar.Text);
                }
                else if (raporType == "irsaliye")
                {
                    var f = ((irsaliyeTasarim)rapor).objectDataSource1.DataSource;
                    ((irsaliyeTasarim)rapor).LoadLayout(gridView1.GetFocusedDataRow()["path"] + string.Empty);
                    ((irsaliyeTasarim)rapor).objectDataSource1.DataSource = f;
                    ((irsaliyeTasarim)rapor).CreateDocument();
                    // For irsaliye the chosen layout path goes into fastVoucherTaslak before
                    // printing, so it is stored even if Print then throws.
                    BelvaroProfileManager.SelectedProfileConfig.fastVoucherTaslak = gridView1.GetFocusedDataRow()["path"] + string.Empty;
                    ((irsaliyeTasarim)rapor).Print(lookYazicilar.Text);
                }
                else if (raporType == "fatura")
                {
                    var f = ((faturaTasarim)rapor).objectDataSource1.DataSource;
                    ((faturaTasarim)rapor).LoadLayout(gridView1.GetFocusedDataRow()["path"] + string.Empty);
                    ((faturaTasarim)rapor).objectDataSource1.DataSource = f;
                    ((faturaTasarim)rapor).CreateDocument();
                    ((faturaTasarim)rapor).Print(lookYazicilar.Text);
                    // For fatura the printer is stored only after Print returns; the FormClosed
                    // handler stores the lookup text as faturaYazici again anyway.
                    BelvaroProfileManager.SelectedProfileConfig.faturaYazici = lookYazicilar.Text;
                }
                else if (raporType == "barkod")
                {
                    var f = ((BarkodStyle)rapor).bindingSourceBarkod.DataSource;
                    ((BarkodStyle)rapor).LoadLayout(gridView1.GetFocusedDataRow()["path"] + string.Empty);
                    ((BarkodStyle)rapor).bindingSourceBarkod.DataSource = f;
                    ((BarkodStyle)rapor).CreateDocument();
                    ((BarkodStyle)rapor).Print(lookYazicilar.Text);
                    // barkod stores the chosen printer as both the fatura printer and the barcode
                    // printer.
                    BelvaroProfileManager.SelectedProfileConfig.faturaYazici = lookYazicilar.Text;
                    BelvaroProfileManager.SelectedProfileConfig.barkodYazici = lookYazicilar.Text;
                }
                else if (raporType == "barkodu")
                {
                    var gr = ((ProductionBarkod)rapor).xrPictureBox1.ImageSource;
                    var f = ((ProductionBarkod)rapor).fICHELINESBindingSource.DataSource;
                    ((ProductionBarkod)rapor).LoadLayout(gridView1.GetFocusedDataRow()["path"] + string.Empty);
                    ((ProductionBarkod)rapor).xrPictureBox1.ImageSource = gr;
                    ((ProductionBarkod)rapor).fICHELINESBindingSource.DataSource = f;
                    ((ProductionBarkod)rapor).CreateDocument();
                    ((ProductionBarkod)rapor).Print(lookYazicilar.Text);
                    BelvaroProfileManager.SelectedProfileConfig.faturaYazici = lookYazicilar.Text;
                    BelvaroProfileManager.SelectedProfileConfig.barkodYazici = lookYazicilar.Text;
                    // barkodu also remembers the chosen layout path in defaultBarkoduTaslak,
                    // besides both printer settings.
                    BelvaroProfileManager.SelectedProfileConfig.defaultBarkoduTaslak = gridView1.GetFocusedDataRow()["path"] + string.Empty;
                }
                else if (raporType == "taksit")
                {
                    var f = ((payPlanInfo)rapor).paymentPlanLinesBindingSource.DataSource;
                    ((payPlanInfo)rapor).LoadLayout(gridView1.GetFocusedDataRow()["path"] + string.Empty);
                    ((payPlanInfo)rapor).paymentPlanLinesBindingSource.DataSource = f;
                    ((payPlanInfo)rapor).Print(lookYazicilar.Text);
                }
                else if (raporType == "uyeBelge")
                {
                    var f = ((Common.Documents.UyeBelgesi)rapor).cARDSBindingSource.DataSource;
                    ((Common.Documents.UyeBelgesi)rapor).LoadLayout(gridView1.GetFocusedDataRow()["path"] + string.Empty);
                    ((Common.Documents.UyeBelgesi)rapor).cARDSBindingSource.DataSource = f;

                    ((Common.Documents.UyeBelgesi)rapor).lblBaskan.Text = RalreMex.Common.Shared.SingleSharedPrimal.baskan;
                    ((Common.Documents.UyeBelgesi)rapor).lblSekreter.Text = RalreMex.Common.Shared.SingleSharedPrimal.sekreter;
                    ((Common.Documents.UyeBelgesi)rapor).lblFirma.Text = SingleSharedComplex.ourCARD?.NAME;
                    ((Common.Documents.UyeBelgesi)rapor).lblFirmaAdres.Text = SingleSharedComplex.ourCARD?.FADRES;
                    ((Common.Documents.UyeBelgesi)rapor).lbltarih.Text = DateTime.Now.ToShortDateString();

                    ((Common.Documents.UyeBelgesi)rapor).CreateDocument();
                    ((Common.Documents.UyeBelgesi)rapor).Print(lookYazicilar.Text);
                }
                else if (raporType == "UyeSpecialCodes")
                {
                    var f = ((Common.Documents.UyeSpecialCodes)rapor).cARDSBindingSource.DataSource;
                    ((Common.Documents.UyeSpecialCodes)rapor).LoadLayout(gridView1.GetFocusedDataRow()["path"] + string.Empty);
                    ((Common.Documents.UyeSpecialCodes)rapor).cARDSBindingSource.DataSource = f;

                    ((Common.Documents.UyeSpecialCodes)rapor).lblFirma.Text = SingleSharedComplex.ourCARD?.NAME;
                    ((Common.Documents.UyeSpecialCodes)rapor).lblFirmaAdres.Text = SingleSharedComplex.ourCARD?.FADRES;
                    ((Common.Documents.UyeSpecialCodes)rapor).lbltarih.Text = DateTime.Now.ToShortDateString();

                    ((Common.Documents.UyeSpecialCodes)rapor).CreateDocument();
                    ((Common.Documents.UyeSpecialCodes)rapor).Print(lookYazicilar.Text);
                }
                else if (raporType == "Uyeler")
                {
                    var f = ((Common.Documents.Uyeler)rapor).cARDSBindingSource.DataSource;
                    ((Common.Documents.Uyeler)rapor).LoadLayout(gridView1.GetFocusedDataRow()["path"] + string.Empty);
                    ((Common.Documents.Uyeler)rapor).cARDSBindingSource.DataSource = f;

                    ((Common.Documents.Uyeler)rapor).lblFirma.Text = SingleSharedComplex.ourCARD?.NAME;
                    ((Common.Documents.Uyeler)rapor).lblFirmaAdres.Text = SingleSharedComplex.ourCARD?.FADRES;
                    ((Common.Documents.Uyeler)rapor).lbltarih.Text = DateTime.Now.ToShortDateString();

                    ((Common.Documents.Uyeler)rapor).CreateDocument();
                    ((Common.Documents.Uyeler)rapor).Print(lookYazicilar.Text);
                }
                // Reached only when nothing above threw; closing fires FormClosed, which stores
                // the printer text once more.
                Close();
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnPrint_Click", "object", Name);
            }
        }
        /// <summary>
        /// Enter pressed in the grid is caught here, and no action is taken.
        /// </summary>
        private void grid_fatura_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
            }
        }
        /// <summary>
        /// Delete: asks for confirmation first, then removes the focused layout file from disk and
        /// rescans. Declining does nothing, and confirming with no focused data row shows a hint
        /// instead. A failure such as a locked file or missing permission shows the exception
        /// message, is logged, and leaves the list unreloaded.
        /// </summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(" Silme işlemini onaylıyor musunuz?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {

                if (gridView1.FocusedRowHandle >= 0)
                {
                    try
                    {
                        // File.Delete does not throw when the file is already gone, so a stale row
                        // simply disappears after the rescan.
                        File.Delete(gridView1.GetFocusedDataRow()["path"] + string.Empty);
                        raporTasarim_Load(null, null);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Dizayn Silinemedi. \n" + ex.Message);
                        Logger.AddLog(ex);
                        logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btn_delete_Click", "object", Name);
                    }
                }
                else
                    MessageBox.Show("Taslak Seçiniz");
            }

        }

        /// <summary>
        /// Runs on every close, whether from Escape, the Exit button, print, PDF or the window
        /// frame. It stores whatever text the printer lookup shows as faturaYazici, for every
        /// raporType.
        /// </summary>
        private void raporTasarim_FormClosed(object sender, FormClosedEventArgs e)
        {
            BelvaroProfileManager.SelectedProfileConfig.faturaYazici = lookYazicilar.Text;
        }

        /// <summary>
        /// PDF: the focused path is read before branching, so with no data row the handler throws
        /// at once for every type and only logs it. irsaliye, taksit and the three member document
        /// types export a PDF to the desktop and start it with Process.Start. siparis, fatura,
        /// barkod and barkodu open a ribbon preview instead. The form closes afterwards unless
        /// something threw.
        /// </summary>
        private void btnPDF_Click(object sender, EventArgs e)
        {
            try
            {
                string path = gridView1.GetFocusedDataRow()["path"] + string.Empty;

                if (raporType == "carihareket")
                {
                }
                else if (raporType == "kasahareket")
                {
                }
                else if (raporType == "kantarcikis")
                {
                }
                else if (raporType == "kantarDetay")
                {
                }
                else if (raporType == "siparis")
                {
                    var f = ((irsaliyeTasarim)rapor).objectDataSource1.DataSource;
                    ((irsaliyeTasarim)rapor).LoadLayout(gridView1.GetFocusedDataRow()["path"] + string.Empty);
                    ((irsaliyeTasarim)rapor).objectDataSource1.DataSource = f;
                    ((irsaliyeTasarim)rapor).CreateDocument();
                    ((irsaliyeTasarim)rapor).ShowRibbonPreviewDialog();
                }
                else if (raporType == "irsaliye")
                {
                    var f = ((irsaliyeTasarim)rapor).objectDataSource1.DataSource;
                    ((irsaliyeTasarim)rapor).LoadLayout(gridView1.GetFocusedDataRow()["path"] + string.Empty);
                    ((irsaliyeTasarim)rapor).objectDataSource1.DataSource = f;
                    ((irsaliyeTasarim)rapor).CreateDocument();
                    // The file name is the first irsaliyeClass item's rUnvan, an underscore, then
                    // SERI and SIRA joined together, then .pdf; for example rUnvan ABC, SERI A and
                    // SIRA 12 give ABC_A12.pdf on the desktop. An empty list makes First throw,
                    // and a source of another type makes the as-cast null so the access throws;
                    // both end in the catch.
                    var fileName = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/" + ((f as List<irsaliyeClass>).First().rUnvan + "_" + (f as List<irsaliyeClass>).First().SERI + (f as List<irsaliyeClass>).First().SIRA + ".pdf");
                    ((irsaliyeTasarim)rapor).ExportToPdf(fileName);
                    btnPrint.Enabled = true;

                    // The exported file's path is handed to Process.Start as its file name.
                    ProcessStartInfo psi = new ProcessStartInfo();
                    psi.FileName = fileName;
                    Process.Start(psi);
                }
                else if (raporType == "fatura")
                {
                    var f = ((faturaTasarim)rapor).objectDataSource1.DataSource;
                    ((faturaTasarim)rapor).LoadLayout(gridView1.GetFocusedDataRow()["path"] + string.Empty);
                    ((faturaTasarim)rapor).objectDataSource1.DataSource = f;
                    ((faturaTasarim)rapor).CreateDocument();
                    ((faturaTasarim)rapor).ShowRibbonPreviewDialog();
                }
                else if (raporType == "barkod")
                {
                    var f = ((BarkodStyle)rapor).bindingSourceBarkod.DataSource;
                    ((BarkodStyle)rapor).LoadLayout(gridView1.GetFocusedDataRow()["path"] + string.Empty);
                    ((BarkodStyle)rapor).bindingSourceBarkod.DataSource = f;
                    ((BarkodStyle)rapor).CreateDocument();
                    ((BarkodStyle)rapor).ShowRibbonPreviewDialog();
                }
                else if (raporType == "barkodu")
                {
                    var f = ((ProductionBarkod)rapor).fICHELINESBindingSource.DataSource;
                    var gr = ((ProductionBarkod)rapor).xrPictureBox1.ImageSource;
                    ((ProductionBarkod)rapor).LoadLayout(gridView1.GetFocusedDataRow()["path"] + string.Empty);
                    ((ProductionBarkod)rapor).fICHELINESBindingSource.DataSource = f;
                    ((ProductionBarkod)rapor).xrPictureBox1.ImageSource = gr;
                    ((ProductionBarkod)rapor).CreateDocument();
                    ((ProductionBarkod)rapor).ShowRibbonPreviewDialog();
                }
                else if (raporType == "taksit")
                {
                    var f = ((payPlanInfo)rapor).paymentPlanLinesBindingSource.DataSource;
                    ((payPlanInfo)rapor).LoadLayout(gridView1.GetFocusedDataRow()["path"] + string.Empty);
                    ((payPlanInfo)rapor).paymentPlanLinesBindingSource.DataSource = f;

                    // The file name is the first line's CARDS.NAME, an underscore and the payment
                    // plan date formatted yyyyMMdd_HHmmss, which is eight date digits, an
                    // underscore and six time digits, then .pdf.
                    var fileName = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/" + ((f as List<PaymentPlanLines>).First().CARDS.NAME + "_" + string.Format("{0:yyyyMMdd_HHmmss}", (f as List<PaymentPlanLines>).First().PaymentPlan.Date) + ".pdf");
                    ((payPlanInfo)rapor).ExportToPdf(fileName);
                    btnPrint.Enabled = true;

                    ProcessStartInfo psi = new ProcessStartInfo();
                    psi.FileName = fileName;
                    Process.Start(psi);
                }
                else if (raporType == "uyeBelge")
                {
                    var f = ((Common.Documents.UyeBelgesi)rapor).cARDSBindingSource.DataSource;
                    ((Common.Documents.UyeBelgesi)rapor).LoadLayout(gridView1.GetFocusedDataRow()["path"] + string.Empty);
                    ((Common.Documents.UyeBelgesi)rapor).cARDSBindingSource.DataSource = f;

                    ((Common.Documents.UyeBelgesi)rapor).lblBaskan.Text = RalreMex.Common.Shared.SingleSharedPrimal.baskan;
                    ((Common.Documents.UyeBelgesi)rapor).lblSekreter.Text = RalreMex.Common.Shared.SingleSharedPrimal.sekreter;
                    ((Common.Documents.UyeBelgesi)rapor).lblFirma.Text = SingleSharedComplex.ourCARD?.NAME;
                    ((Common.Documents.UyeBelgesi)rapor).lblFirmaAdres.Text = SingleSharedComplex.ourCARD?.FADRES;
                    ((Common.Documents.UyeBelgesi)rapor).lbltarih.Text = DateTime.Now.ToShortDateString();

                    ((Common.Documents.UyeBelgesi)rapor).CreateDocument();
                    // The file name is the first card's NAME, an underscore and today's short date
                    // in the current culture, then .pdf. The ?. covers a null first element, while
                    // an empty list still makes First throw.
                    var fileName = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/" + ((f as List<CARDS>).First())?.NAME + "_" + DateTime.Now.ToShortDateString() + ".pdf";
                    ((Common.Documents.UyeBelgesi)rapor).ExportToPdf(fileName);
                    btnPrint.Enabled = true;

                    ProcessStartInfo psi = new ProcessStartInfo();
                    psi.FileName = fileName;
                    Process.Start(psi);
                }
                else if (raporType == "UyeSpecialCodes")
                {
                    var f = ((Common.Documents.UyeSpecialCodes)rapor).cARDSBindingSource.DataSource;
                    ((Common.Documents.UyeSpecialCodes)rapor).LoadLayout(gridView1.GetFocusedDataRow()["path"] + string.Empty);
                    ((Common.Documents.UyeSpecialCodes)rapor).cARDSBindingSource.DataSource = f;

                    ((Common.Documents.UyeSpecialCodes)rapor).lblFirma.Text = SingleSharedComplex.ourCARD?.NAME;
                    ((Common.Documents.UyeSpecialCodes)rapor).lblFirmaAdres.Text = SingleSharedComplex.ourCARD?.FADRES;
                    ((Common.Documents.UyeSpecialCodes)rapor).lbltarih.Text = DateTime.Now.ToShortDateString();

                    ((Common.Documents.UyeSpecialCodes)rapor).CreateDocument();
                    // Same naming as the member certificate export: first card's NAME, underscore,
                    // today's short date.
                    var fileName = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/" + ((f as List<CARDS>).First())?.NAME + "_" + DateTime.Now.ToShortDateString() + ".pdf";
                    ((Common.Documents.UyeSpecialCodes)rapor).ExportToPdf(fileName);
                    btnPrint.Enabled = true;

                    ProcessStartInfo psi = new ProcessStartInfo();
                    psi.FileName = fileName;
                    Process.Start(psi);
                }
                else if (raporType == "Uyeler")
                {
                    var f = ((Common.Documents.Uyeler)rapor).cARDSBindingSource.DataSource;
                    ((Common.Documents.Uyeler)rapor).LoadLayout(gridView1.GetFocusedDataRow()["path"] + string.Empty);
                    ((Common.Documents.Uyeler)rapor).cARDSBindingSource.DataSource = f;

                    ((Common.Documents.Uyeler)rapor).lblFirma.Text = SingleSharedComplex.ourCARD?.NAME;
                    ((Common.Documents.Uyeler)rapor).lblFirmaAdres.Text = SingleSharedComplex.ourCARD?.FADRES;
                    ((Common.Documents.Uyeler)rapor).lbltarih.Text = DateTime.Now.ToShortDateString();

                    ((Common.Documents.Uyeler)rapor).CreateDocument();
                    // Same naming scheme again, taken from the first card in the restored source.
                    var fileName = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/" + ((f as List<CARDS>).First())?.NAME + "_" + DateTime.Now.ToShortDateString() + ".pdf";
                    ((Common.Documents.Uyeler)rapor).ExportToPdf(fileName);
                    btnPrint.Enabled = true;

                    ProcessStartInfo psi = new ProcessStartInfo();
                    psi.FileName = fileName;
                    Process.Start(psi);
                }
                // Closes after any branch, including the preview-only and empty ones; FormClosed
                // then stores the printer text.
                Close();
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnPDF", "object", Name);
            }
        }
    }
}
