/*
 * Converts the JSON exports picked in the form into e-archive invoice lists and registers each
 * result as an import file. A sales or delivery file is deserialized, its rows are grouped into
 * one invoice per document code, and then into one line per product (or per product and issue)
 * through the line builders. setTotals fills each invoice's totals from its lines. importPath
 * picks the target file and asks before overwriting it; saveImport then records that path in the
 * shared import history and writes the invoices there as JSON. Both entry points show the loading
 * panels of both grids for the whole run and report any exception in a message box.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.eDOCUMENT.EFATURA;
using RalreMex.Data.eDOCUMENT.EFATURA.Gazete;
using RalreMex.Data.Local;
using RalreMex.Data.Model.Model;

namespace RalreMex.Forms.Common.Shortcuts
{
    public partial class shortcut10 : XtraForm
    {
        /// <summary>
        /// Sales file (getFileType 0): one e-archive invoice per BELGE_NO, its lines made by
        /// getInvoiceLineFromGZT from the rows of each product (GroupType 0) or of each issue of a
        /// product (GroupType 1). The delivery (MDU) files picked with it are billed in the same file
        /// and renamed "-PROCESSED", so they are not billed twice.
        /// </summary>
        private async Task getInvoiceFromJson(string str, string safefile2, DateTime InDate, string Exp, int GroupType, List<NotImportedFiles> MduInvoices)
        {
            // Both panels stay up for the whole run; they are hidden only after the try/catch, so
            // they also close after a reported failure or a declined overwrite.
            gridView1.ShowLoadingPanel();
            gridView2.ShowLoadingPanel();
            string filepath = importPath(safefile2);
            try
            {
                // A null path means the user declined to overwrite an existing file, so nothing is
                // converted. The work also runs only when the selected profile's MUSAHEBE is 12.
                if (filepath != null && KiviProfileManager.SelectedProfileConfig.MUSAHEBE == 12)
                {
                    // Deserialized on a worker thread so the form stays responsive. If the text
                    // deserializes to null, the grouping below throws and the catch reports the
                    // error.
                    List<GztItem> itemo = await Task.Run(() => JsonConvert.DeserializeObject<List<GztItem>>(str));
                    List<INVOICE> faturalar = new List<INVOICE>();
                    foreach (var item in itemo.GroupBy(x => x.BELGE_NO).Select(x => new Gazete { GItems = x.ToList() }))
                    {
                        INVOICE main = newGztInvoice(item.Receiver, item.GItems.First().BELGE_NO, InDate, Exp);
                        // Every invoice gets its own one-entry unit list with ID 1, which its line
                        // builder receives.
                        List<UNITS> units = new List<UNITS> { new UNITS { ID = 1, UNIT = "ADET" } };
                        List<INVOICELINES> vl = new List<INVOICELINES>();
                        // With GroupType 1 the key joins the product code and MALZEME_SAYIKODU
                        // with a space, so codes "A" and "5" give "A 5" and each issue becomes its
                        // own line. With any other GroupType all rows of a product form one line,
                        // and the last argument is true.
                        foreach (var dtrLine in item.GItems.GroupBy(x => GroupType == 1 ? x.MALZEME_KODU + " " + x.MALZEME_SAYIKODU : x.MALZEME_KODU))
                            vl.Add(getInvoiceLineFromGZT(dtrLine.ToList(), ref main, units, main.CURRENCIES, GroupType != 1));
                        setTotals(main, vl);
                        faturalar.Add(main);
                    }
                    // A null list is treated as empty, so the sales invoices are still saved.
                    foreach (var mdu in MduInvoices ?? new List<NotImportedFiles>())
                    {
                        faturalar.AddRange(getMDUInvoices(await Task.Run(() => File.ReadAllText(mdu.Path)), InDate, Exp));
                        // A path that already carries the suffix is not renamed again; "x.json"
                        // becomes "x-PROCESSED.json" in the same folder.
                        if (!mdu.Path.Contains("-PROCESSED"))
                            File.Move(mdu.Path, Path.Combine(Path.GetDirectoryName(mdu.Path), Path.GetFileNameWithoutExtension(mdu.Path) + "-PROCESSED" + Path.GetExtension(mdu.Path)));
                    }
                    // The sales and delivery invoices go into one file and one history entry of
                    // type "Fatura".
                    await saveImport(faturalar, filepath, InDate, "Fatura");
                }
            }
            catch (Exception ex) { XtraMessageBox.Show(ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace); }
            gridView1.HideLoadingPanel();
            gridView2.HideLoadingPanel();
        }

        /// <summary>Delivery (MDU) file (getFileType 4): one invoice per MD_FATURA_KOD.</summary>
        private async Task getMDUFromJson(string str, string safefile2, DateTime InDate, string Exp)
        {
            gridView1.ShowLoadingPanel();
            gridView2.ShowLoadingPanel();
            string filepath = importPath(safefile2);
            try
            {
                // Unlike the sales path, the whole conversion runs on a worker thread, and the
                // result is saved with type "MDU".
                if (filepath != null && KiviProfileManager.SelectedProfileConfig.MUSAHEBE == 12)
                    await saveImport(await Task.Run(() => getMDUInvoices(str, InDate, Exp)), filepath, InDate, "MDU");
            }
            catch (Exception ex) { XtraMessageBox.Show(ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace); }
            gridView1.HideLoadingPanel();
            gridView2.HideLoadingPanel();
        }

        /// <summary>The invoices of a delivery file, their lines made by getMDUInvoiceLineFromGZT per product.</summary>
        private List<INVOICE> getMDUInvoices(string str, DateTime InDate, string Exp)
        {
            List<INVOICE> faturalar = new List<INVOICE>();
            // Called on the UI thread from getInvoiceFromJson and on a worker thread from
            // getMDUFromJson. A malformed file throws, and the exception is reported by the
            // caller's catch.
            List<GztMDUItem> itemo = JsonConvert.DeserializeObject<List<GztMDUItem>>(str);
            foreach (var item in itemo.GroupBy(x => x.MD_FATURA_KOD).Select(x => new GazeteMDU { GItems = x.ToList() }))
            {
                INVOICE main = newGztInvoice(item.Receiver, item.GItems.First().MD_FATURA_KOD, InDate, Exp);
                List<UNITS> units = new List<UNITS> { new UNITS { ID = 1, UNIT = "ADET" } };
                List<INVOICELINES> vl = new List<INVOICELINES>();
                foreach (var dtrLine in item.GItems.GroupBy(x => x.MALZEME_KODU))
                    vl.Add(getMDUInvoiceLineFromGZT(dtrLine.ToList(), ref main, units, main.CURRENCIES));
                setTotals(main, vl);
                faturalar.Add(main);
            }
            return faturalar;
        }

        /// <summary>
        /// The invoice of one document of the file, built as the return import builds its own: the
        /// dealer as a new card (a 10-digit number is a tax number, else an identity number), the
        /// document number folded into the ID.
        /// </summary>
        private INVOICE newGztInvoice(Receiver rcv, string no, DateTime InDate, string Exp)
        {
            IL_TABLE il = new IL_TABLE { ILID = 1, IL = rcv.City, PostalZone = rcv.postalzone };
            CARDS crd = new CARDS
            {
                ID = 1, CODE = string.Empty, NAME = rcv.Name?.Trim(), VD = rcv.TaxOffice, ULKE = 1,
                COUNTRY = new COUNTRY { ID = 1, Country1 = "TÜRKİYE" },
                IL_TABLE = il, ILCE_TABLE = new ILCE_TABLE { ID = 1, IL = 1, ILCE = rcv.SubCity, IL_TABLE = il },
                TELEFON = rcv.PhoneNumber, CEP = rcv.PhoneNumber, MAIL = rcv.Email, FADRES = rcv.district + " " + rcv.street
            };
            // The card's city and district keys point at the single tables built above. Every key
            // here is fixed at 1, the same for all invoices.
            crd.IL = il.ID;
            crd.ILCE = crd.ILCE_TABLE.ID;
            // The length is checked before trimming, so a padded 10-digit value is stored as an
            // identity number.
            if (rcv.TaxNumber?.Length == 10)
                crd.VGN = rcv.TaxNumber.Trim();
            else
                crd.TCN = rcv.TaxNumber?.Trim();
            // A non-numeric document number throws here and aborts the whole import. Values above
            // int.MaxValue are reduced by repeated subtraction: 3000000000 becomes 3000000000 -
            // 2147483647 = 852516353.
            long nop = Convert.ToInt64(no);
            while (nop > int.MaxValue)
                nop -= int.MaxValue;
            // earsivSentType is 1 when the dealer has no mail address and 0 otherwise. Each
            // invoice gets a fresh random ETTN, so converting the same file again produces
            // different identifiers.
            return new INVOICE
            {
                ID = Convert.ToInt32(nop), DATE = InDate, TIME = InDate.TimeOfDay, invoiceETTN = Guid.NewGuid().ToString(),
                SERI = SingleSharedComplex.config.EARSIVSERI, DOCUMENTNUMBER = no, invoiceSerial = string.Empty,
                sentType = 1, earsivSentType = string.IsNullOrWhiteSpace(crd.MAIL) ? 1 : 0, invoiceType = 1, invoiceScenario = 0,
                DISCOUNT = 0, DISCOUNTPER = 0, TRCODE = 31, PUBLISHED = 0, CARGO = string.Empty, CARGOTRACKING = string.Empty,
                CURRENCIES = new CURRENCIES { ID = 1, CURRENCYNAME = "TL" }, IMPORTANCE = 0, CURRENCYRATE = 1, CURRENCYID = 1, LOCK = false,
                CARDS = crd, RECEIVERID = crd.ID, RECEIVERNAME = crd.NAME, RECEIVERNO = crd.CODE,
                USERID = SingleSharedPrimal.userID, BRANCHID = SingleSharedPrimal.subeID, EXPLANATION = Exp
            };
        }

        /// <summary>
        /// Totals are plain sums over the lines, with no discount applied. An empty line list
        /// leaves all three totals at zero.
        /// </summary>
        private static void setTotals(INVOICE main, List<INVOICELINES> vl)
        {
            main.INVOICELINES = vl;
            main.TOTALTAX = vl.Sum(x => x.TAXAMOUNT);
            main.TAXEXAMOUNT = vl.Sum(x => x.TAXINCLUDEDAMOUNT);
            main.AMOUNT = vl.Sum(x => x.TAXABLEAMOUNT);
        }

        /// <summary>Where the converted file is kept; null when the user keeps an existing one.</summary>
        private string importPath(string safefile2)
        {
            string folderpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GarleNia", "YaySat");
            if (!Directory.Exists(folderpath))
                Directory.CreateDirectory(folderpath);
            // An empty name falls back to one fixed file name, so untitled imports share one
            // target file.
            string filepath = Path.Combine(folderpath, string.IsNullOrWhiteSpace(safefile2) ? "isimsiz.json" : safefile2);
            // Any answer other than Yes keeps the existing file and makes the caller skip the
            // import.
            if (File.Exists(filepath) && MessageBox.Show(" Aynı İsimde Sistemde Kayıtlı Dosya Mevcut. Üzerine Yazılsın mı?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                return null;
            return filepath;
        }

        /// <summary>Records the file in the history (one entry per path) and writes the invoices to it.</summary>
        private async Task saveImport(List<INVOICE> faturalar, string filepath, DateTime InDate, string type)
        {
            string listem = JsonConvert.SerializeObject(faturalar);
            // Earlier entries for the same path are removed, so overwriting a file leaves exactly
            // one history entry, counted as all unsent.
            SingleSharedComplex.history.Files.RemoveAll(x => x.Path == filepath);
            SingleSharedComplex.history.Files.Add(new ImportedFiles { Path = filepath, SentInvs = 0, SentTime = InDate, UnSentInvs = faturalar.Count, Type = type });
            // The history is saved and the grid rebound before the file is written. If the write
            // fails, the entry is already recorded.
            SingleSharedComplex.history.Save();
            grid_Files.DataSource = SingleSharedComplex.history.Files;
            grid_Files.RefreshDataSource();
            await Task.Run(() => File.WriteAllText(filepath, listem));
        }
    }
}
