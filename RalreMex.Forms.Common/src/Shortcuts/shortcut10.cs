/*
 * A DevExpress form lists the JSON files in a remembered folder, marks which of them have been
 * processed, and turns groups of GztItem records into invoice lines. The folder is kept in
 * history.LastPath, which is shared with other code and saved whenever drag-drop or the open-file
 * dialog changes it. Every path that adds files ends in refreshLastFiles, which rebuilds
 * NotImporteds and rebinds grid_Files to it. getInvoiceLineFromGZT builds one line from one group
 * and adds the group's dispatch references to the invoice passed by ref, so calling it for each
 * group in turn gathers them all on that invoice.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
#nullable enable
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using RalreMex.Data.eDOCUMENT.EFATURA.Gazete;
using RalreMex.Data.Local;
using ErpModel = RalreMex.Data.Model.Model;

namespace RalreMex.Forms.Common.Shortcuts
{
    public partial class shortcut10 : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraBars.Navigation.TileBar tileBar1;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroup1;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItem1;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroup6;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btn_gor;
        private DevExpress.XtraEditors.SimpleButton btn_delete;
        private DevExpress.XtraGrid.GridControl grid_fatura;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.XtraOpenFileDialog xtraOpenFileDialog1;
        private DevExpress.XtraEditors.LabelControl lbl_LastFilePath;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraGrid.GridControl grid_Files;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.SimpleButton btn_Refresh;
        private RalreMex.Forms.Extras.ImportDetailsControl importDetailsControl1;
        private System.Windows.Forms.BindingSource importedFilesBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colFileName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnSentInvs;
        private DevExpress.XtraGrid.Columns.GridColumn colSentInvs;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colLastEditTime;
        private DevExpress.XtraGrid.Columns.GridColumn colSentTime;
        private DevExpress.XtraEditors.ToggleSwitch switchChangePath;
        private DevExpress.XtraEditors.SimpleButton btn_Negs;
        private DevExpress.XtraEditors.SimpleButton btn_OBS_Click;
        private DevExpress.XtraEditors.SimpleButton btn_SMS;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ToggleSwitch filterSwitch;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;

        /// <summary>
        /// Replaced with a new list on each successful refreshLastFiles call, so it reflects only
        /// the last listing.
        /// </summary>
        public List<NotImportedFiles> NotImporteds { get; set; }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// If InitializeComponent throws, the error is logged and shown, but the form is still
        /// created with whatever controls were set up before the failure.
        /// </summary>
        public shortcut10()
        {
            try
            {
#pragma warning disable CS8601 // Possible null reference assignment.
                InitializeComponent();
#pragma warning restore CS8601 // Possible null reference assignment.
            }
            catch (Exception e)
            {
                RalreMex.Common.Shared.Logger.AddLog(e);
                MessageBox.Show(e.Message + Environment.NewLine + Environment.NewLine + e.StackTrace);
            }
        }

        /// <summary>
        /// Lists only the top level of LastPath and keeps files whose name ends in .json, ignoring
        /// case. If the folder no longer exists it shows a message and returns early, so the grid
        /// and NotImporteds keep their previous contents.
        /// </summary>
        public void refreshLastFiles()
        {
            try
            {
                if (!Directory.Exists(RalreMex.Common.SingleSharedComplex.history.LastPath))
                {
                    MessageBox.Show("Fatura Klasörü Değiştirildiği İçin Json Dosyaları Yüklenilemedi. Klasörü Tekrar Seçiniz!");
                    return;
                }

                string[] files = Directory.GetFiles(RalreMex.Common.SingleSharedComplex.history.LastPath);
                NotImporteds = new List<NotImportedFiles>();
                foreach (string file in files)
                {
                    if (file.EndsWithInvariantCultureIgnoreCase(".json"))
                    {
                        string appFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GarleNia");
                        string processedPath = Path.Combine(appFolder, "YaySat", Path.GetFileName(file));
                        // A file counts as processed when the import has written a file of the same
                        // name under AppData\GarleNia\YaySat, or when its name contains
                        // "-PROCESSED".
                        bool processed = File.Exists(processedPath) || processedPath.Contains("-PROCESSED");
                        // Today's date is the fallback because the empty catch lets one unreadable
                        // file keep its row instead of aborting the whole listing.
                        DateTime lastWrite = DateTime.Today;
                        try
                        {
                            lastWrite = File.GetLastWriteTime(file);
                        }
                        catch
                        {
                        }
                        NotImporteds.Add(new NotImportedFiles { Path = file, Status = processed ? "İşlenmiş" : "İşlenmemiş", LastDato = lastWrite });
                    }
                }
                // Newest files appear first; a file whose write time could not be read sorts as
                // today.
                grid_Files.DataSource = NotImporteds.OrderByDescending(x => x.LastDato);
                grid_Files.RefreshDataSource();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Draws a dotted border around the drop panel. The 8-pixel pen is centred on each line, so
        /// on the top and left edges at 0 half of its width falls outside the panel. The bottom and
        /// right edges use Width-1 and Height-1 so they stay inside the client area.
        /// </summary>
        private void panelControl2_Paint(object sender, PaintEventArgs e)
        {
            PanelControl panel = (PanelControl)sender;
            float penWidth = 8f;
            System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.SystemColors.ControlDark, penWidth);
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            e.Graphics.DrawLine(pen, 0, 0, 0, panel.Height);
            e.Graphics.DrawLine(pen, 0, 0, panel.Width, 0);
            e.Graphics.DrawLine(pen, panel.Width - 1, panel.Height - 1, 0, panel.Height - 1);
            e.Graphics.DrawLine(pen, panel.Width - 1, panel.Height - 1, panel.Width - 1, 0);
        }

        /// <summary>
        /// Only file drops are accepted; anything else shows the no-drop cursor.
        /// </summary>
        private void panelControl2_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.All;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Non-JSON files are skipped. With the toggle on, a dropped file only redirects LastPath
        /// to its own folder and saves it, so several files dropped from different folders leave
        /// the last one's folder. With the toggle off, each file is moved into the current
        /// LastPath. A move that fails, for example because the target name already exists, jumps
        /// to the catch and the remaining dropped files are not handled. The list is refreshed
        /// after every JSON file.
        /// </summary>
        private void panelControl2_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                string[] droppedFiles = e.Data.GetData(DataFormats.FileDrop) as string[];
                foreach (string file in droppedFiles)
                {
                    if (file.EndsWithInvariantCultureIgnoreCase(".json"))
                    {
                        if (switchChangePath.IsOn)
                        {
                            RalreMex.Common.SingleSharedComplex.history.LastPath = Path.GetDirectoryName(file);
                            RalreMex.Common.SingleSharedComplex.history.Save();
                            lbl_LastFilePath.Text = RalreMex.Common.SingleSharedComplex.history.LastPath;
                        }
                        else
                        {
                            File.Move(file, Path.Combine(RalreMex.Common.SingleSharedComplex.history.LastPath, Path.GetFileName(file)));
                        }
                        refreshLastFiles();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// An async void handler, so every failure has to be caught here to be reported and logged.
        /// </summary>
        private async void panelControl2_Click(object sender, EventArgs e)
        {
            try
            {
                xtraOpenFileDialog1.InitialDirectory = RalreMex.Common.SingleSharedComplex.history.LastPath;
                if (xtraOpenFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string[] arrAllFiles = xtraOpenFileDialog1.FileNames;
                    foreach (string sFileName in arrAllFiles)
                    {
                        // The file is read on a worker thread to keep the UI responsive. Files are
                        // still handled one after another because each read is awaited before
                        // getFileType runs.
                        string str = await Task.Run(() => File.ReadAllText(sFileName));
                        // LastPath is updated and saved for every selected file, so the folder of
                        // the last file wins.
                        RalreMex.Common.SingleSharedComplex.history.LastPath = Path.GetDirectoryName(sFileName);
                        lbl_LastFilePath.Text = RalreMex.Common.SingleSharedComplex.history.LastPath;
                        RalreMex.Common.SingleSharedComplex.history.Save();
                        getFileType(str);
                    }
                    // Refreshed once, after all selected files have been read and handed to
                    // getFileType.
                    refreshLastFiles();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
                RalreMex.Common.Shared.Logger.AddLog(ex);
            }
        }

        /// <summary>
        /// Expects a non-empty dtrLine, an invoiceETTN that parses as a GUID, a non-null DATE and
        /// CARDS on main, and a unit with ID 1 in units; otherwise it throws. Quantities, amounts
        /// and the references are summed over the whole group, while the product data and the price
        /// come from its first item.
        /// </summary>
        public ErpModel.INVOICELINES getInvoiceLineFromGZT(List<GztItem> dtrLine, ref ErpModel.INVOICE main, List<ErpModel.UNITS> units, ErpModel.CURRENCIES cry, bool gzt = true)
        {
            ErpModel.INVOICELINES line = new ErpModel.INVOICELINES
            {
                RefGUID = Guid.Parse(main.invoiceETTN),
                DATE = main.DATE,
                TIME = main.DATE.Value.TimeOfDay,
                TRCODE = 31,
                CARDID = main.CARDS.ID
            };

            // The stock is built in memory from the first item rather than loaded, and always gets
            // ID 1.
            GztItem first = dtrLine.First();
            ErpModel.MAINSTOCK stock = new ErpModel.MAINSTOCK();
            stock.ID = 1;
            stock.CODE = first.MALZEME_KODU;
            stock.RCODE = stock.CODE;
            stock.PRODUCT = first.MALZEME_TURU + " " + first.MALZEME_ADI;
            stock.RNAME = stock.PRODUCT;
            // Outside the gzt case the product name also carries MALZEME_SAYIKODU.
            if (!gzt)
            {
                stock.PRODUCT = stock.PRODUCT + " " + first.MALZEME_SAYIKODU;
                stock.RNAME = stock.PRODUCT;
            }

            line.MAINSTOKID = stock.ID;
            line.MAINSTOCK = stock;
            line.DEBTTYPE = 1;
            line.UNITS = units.FirstOrDefault(x => x.ID == 1);
            line.UNIT = units.FirstOrDefault(x => x.ID == 1).ID;

            // Every line gets the same zero-rate KDV tax with exemption code 335, so TAXAMOUNT
            // below is always 0.
            ErpModel.TAXES tax = new ErpModel.TAXES();
            tax.TAXPER = 0d;
            tax.TAXCODE = "KDV";
            tax.EXPLANATION = "0015";
            tax.ID = 4;
            tax.TAXEXEMPTIONCODE = "335";
            tax.TAXExemptions = new ErpModel.TAXExemptions();
            tax.TAXExemptions.Reason = "KDV 13/n Basılı Kitap ve Süreli Yayınların Teslimleri";
            tax.TAXExemptions.Code = "335";

            line.TaxExemptionCode = "335";
            line.TAXID = tax.ID;
            line.TAXPER = tax.TAXPER;
            line.TAXES = tax;
            line.DISCOUNTAMOUNT = 0d;
            // NET values are read as whole numbers, for example "3" and "5" give 8. A value with a
            // decimal part throws a FormatException.
            line.QUANTITY = Convert.ToDouble(dtrLine.Sum(x => Convert.ToInt32(x.NET)));
            // The comma is turned into a dot and "0" is put in front, so "12,50" becomes "012.50",
            // which is 12.5. With quantity 8, LINEEXTENSIONAMOUNT is 100.
            line.PRICE = Convert.ToDouble("0" + dtrLine.FirstOrDefault().FATURA_FIYATI.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
            line.TAXAMOUNT = 0d;
            // Only a value starting with a comma gets a leading zero, for example ",75" becomes
            // "0.75". "100,00" becomes 100. TAXINCLUDEDAMOUNT then equals this sum, because the
            // tax is 0.
            line.TAXABLEAMOUNT = dtrLine.Sum(x => Convert.ToDouble((x.NET_MATRAH.StartsWith(",") ? "0" + x.NET_MATRAH : x.NET_MATRAH).Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture));
            line.LINEEXTENSIONAMOUNT = line.QUANTITY * line.PRICE;
            line.TAXINCLUDEDAMOUNT = line.TAXAMOUNT + line.TAXABLEAMOUNT;
            line.CURRENCYPRICE = 1;
            line.CURRENCYRATE = 1;
            line.CURRENCYID = cry.ID;
            line.CURRENCIES = cry;
            line.LINEINFO = line.ID;
            // A note with the summed shipment and return counts, for example "Sevk: 10 İade: 2".
            line.Ex1 = "Sevk: " + dtrLine.Sum(x => Convert.ToInt32(x.SEVK)).ToString() + " İade: " + dtrLine.Sum(x => Convert.ToInt32(x.IADE)).ToString();
            line.IO = 1;
            line.BRANCHID = main.BRANCHID;
            line.INVOICEID = main.ID;

            // The voucher number is the prefix followed by the group's non-null dispatch
            // references as JSON array text. The voucher is attached only when there is at least
            // one reference.
            ErpModel.VOUCHER voucher = new ErpModel.VOUCHER();
            JArray refs = new JArray();
            dtrLine.Where(x => x.IRSALIYE_REF_NO != null).ToList().ForEach(x => refs.Add((JToken)x.IRSALIYE_REF_NO));
            voucher.DOCUMENTNUMBER = "ITSAJSONBOI!" + refs.ToString();
            voucher.SERI = string.Empty;
            voucher.DATE = line.DATE;
            voucher.TIME = line.TIME;
            if (refs.Count > 0)
                line.VOUCHER = voucher;
            // DISPATCHNO gathers the references of every line; with none it holds the prefix
            // followed by an empty array.
            JArray all = main.DISPATCHNO == null ? new JArray() : JArray.Parse(main.DISPATCHNO.Replace("ITSAJSONBOI!", ""));
            // References already stored on the invoice from earlier groups are skipped. The filter
            // is evaluated before anything is added, so a reference repeated inside this group is
            // added each time it appears.
            refs.Where(x => !all.Any(y => (string)y == (string)x)).ToList().ForEach(all.Add);
            // Written back through the ref parameter, so the next call for the same invoice starts
            // from this accumulated array.
            main.DISPATCHNO = "ITSAJSONBOI!" + all.ToString();
            return line;
        }
    }
}
