/*
 * Turns a JSON return-voucher export into one stored voucher file, sorts raw import text into
 * numbered kinds by marker keys, opens details for a file that was not imported, and deletes an
 * imported file once the user types a confirmation word. getVoucherIadeFromJson builds a single
 * VOUCHER from the parsed items, writes it as JSON under the roaming application-data folder, and
 * records its path in the shared SingleSharedComplex.history that grid_Files shows.
 * btn_delete_Click reads such a file back, moves its unpublished invoice lines into the shared
 * removed-invoices list, saves that list, deletes the file and prunes history entries whose files
 * are gone. Both paths use the loading panels on gridView1 and gridView2.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Bazaar.Entity;
using RalreMex.Data.Local;
using RalreMex.Data.Model;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Extras;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace RalreMex.Forms.Common.Shortcuts
{
    public partial class shortcut10 : DevExpress.XtraEditors.XtraForm
    {
        private async Task getVoucherIadeFromJson(string str, string safefile2, DateTime InDate, string Exp, string shipJson, DateTime DeliveryDate)
        {
            // The panels are shown first and are hidden on every way out: the overwrite refusal
            // below returns after hiding them, and the catch falls through to the hide calls at
            // the end.
            gridView1.ShowLoadingPanel();
            gridView2.ShowLoadingPanel();
            string appDat = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GarleNia");
            // A blank name falls back to one fixed file name, so repeated unnamed imports land on
            // the same path and raise the overwrite prompt.
            if (string.IsNullOrWhiteSpace(safefile2)) { safefile2 = "isimsiz.json"; }
            var folderpath = Path.Combine(appDat, "TelleVel");
            if (!Directory.Exists(folderpath)) Directory.CreateDirectory(folderpath);
            var filepath = Path.Combine(folderpath, safefile2);
            // The prompt appears only when the target file already exists; any answer other than
            // Yes stops before any parsing or writing.
            if (File.Exists(filepath) && DialogResult.Yes != MessageBox.Show(" Aynı İsimde Sistemde Kayıtlı Dosya Mevcut. Üzerine Yazılsın mı?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1))
            {
                gridView1.HideLoadingPanel();
                gridView2.HideLoadingPanel();
                return;
            }
            try
            {
                // The import runs only when the selected profile's MUSAHEBE is 12; for any other
                // value nothing is parsed or saved and the method just hides the panels.
                if (KiviProfileManager.SelectedProfileConfig.MUSAHEBE == 12)
                {
                    List<VOUCHER> faturalar = new List<VOUCHER>();
                    // The text is round-tripped through UTF-8, so a two-byte character such as
                    // "ç" stays one char before the JSON is parsed.
                    var bytes = System.Text.Encoding.UTF8.GetBytes(str);
                    str = System.Text.Encoding.UTF8.GetString(bytes);

                    // Parsing runs on the thread pool and yields one item per row of the return;
                    // every header and card field below is read from these items.
                    var itemo = await Task.Run(() => { return JsonConvert.DeserializeObject<System.Collections.Generic.List<Data.eDOCUMENT.EFATURA.Gazete.GztItemIadeVoucher>>(str); });

                    // Only one voucher is built, so i is used once and the voucher ID is always 1.
                    int i = 1;
                    {
                        VOUCHER main = new VOUCHER();
                        // The shipment JSON goes into EXPLANATION3 only when it is not blank;
                        // otherwise that field keeps its default.
                        if (!string.IsNullOrWhiteSpace(shipJson))
                        {
                            main.EXPLANATION3 = shipJson;
                        }
                        main.DATE = InDate;
                        // DATE and TIME both come from InDate, so the time field is the
                        // time-of-day part of the same value.
                        main.TIME = InDate.TimeOfDay;
                        main.DELIVERYDATE = DeliveryDate;
                        main.TxGUID = Guid.NewGuid();
                        main.SERI = SingleSharedComplex.config.EIRSALIYESERI;
                        main.DOCUMENTNUMBER = "";
                        main.ID = Convert.ToInt32(i);
                        i++;
                        main.DISCOUNT = 0;
                        main.DISCOUNTPER = 0;
                        // TRCODE 21 matches the VOUCHERTYPE 21 set on each line below.
                        main.TRCODE = 21;
                        main.PUBLISHED = 0;
                        main.CARGO = string.Empty;
                        main.CARGOTRACKING = string.Empty;
                        // One currency object (ID 1, rate 1) is shared by the header and every
                        // line.
                        var cry = new CURRENCIES() { ID = 1, CURRENCYNAME = "TL" };
                        main.CURRENCIES = cry;
                        main.IMPORTANCE = 0;
                        main.CURRENCYRATE = 1;
                        main.CURRENCYID = 1;
                        main.LOCK = false;

                        CARDS card;
                        {
                            // The receiver card is built from the first item only, so all items
                            // are treated as one receiver; an empty list makes First throw, which
                            // ends in the catch. A tax number of exactly 10 characters (length
                            // measured before trimming) fills VGN and leaves TCN null; any other
                            // length, such as 11, fills TCN instead.
                            CARDS crd = new CARDS()
                            {
                                CODE = string.Empty,
                                NAME = itemo.First().Receiver.Name?.Trim(),
                                VGN = itemo.First().Receiver?.TaxNumber?.Length == 10 ? itemo.First().Receiver?.TaxNumber?.Trim() : null,
                                TCN = itemo.First().Receiver?.TaxNumber?.Length == 10 ? null : itemo.First().Receiver?.TaxNumber?.Trim(),
                                VD = itemo.First().Receiver.TaxOffice,
                                COUNTRY = new COUNTRY() { ID = 1, Country1 = "TÜRKİYE" },
                                ULKE = 1,
                                IL_TABLE = new IL_TABLE() { ILID = 1, IL = itemo.First().Receiver.City, PostalZone = itemo.First().Receiver.postalzone },
                                ILCE_TABLE = new ILCE_TABLE() { ID = 1, IL = 1, ILCE = itemo.First().Receiver.SubCity },
                                TELEFON = itemo.First().Receiver.PhoneNumber,
                                CEP = itemo.First().Receiver.PhoneNumber,
                                MAIL = itemo.First().Receiver.Email,
                                ID = 1,
                                FADRES = itemo.First().Receiver.district + " " + itemo.First().Receiver.street
                            };
                            // Links the district table back to its province and copies both table
                            // IDs into the card's own IL and ILCE fields.
                            crd.ILCE_TABLE.IL_TABLE = crd.IL_TABLE;
                            crd.IL = crd.IL_TABLE.ID;
                            crd.ILCE = crd.ILCE_TABLE.ID;
                            card = crd;
                        }
                        main.CARDS = card;
                        main.RECEIVERID = card.ID;
                        main.RECEIVERNAME = card.NAME;
                        main.RECEIVERNO = card.CODE;
                        main.USERID = SingleSharedPrimal.userID;
                        main.BRANCHID = SingleSharedPrimal.subeID;
                        main.EXPLANATION = Exp;
                        // CARGO is overwritten here, replacing the empty string set above, with a
                        // fixed prefix plus the first item's YETK_SATICI_KODU.
                        main.CARGO = "YKSK-" + itemo.First().YETK_SATICI_KODU;
                        List<UNITS> units = new List<UNITS>();
                        UNITS un = new UNITS();
                        un.ID = 1;
                        un.UNIT = "ADET";
                        units.Add(un);
                        List<VOUCHERLINES> vl = new List<VOUCHERLINES>();
                        // One line is made per distinct MALZEME_ADI. For example, items named A,
                        // A, B with IADE 2, 3 and 1 give two lines: A with quantity 5 and B with
                        // quantity 1; code and name come from each group's first item.
                        foreach (var dtrLine in itemo.GroupBy(x => x.MALZEME_ADI))
                        {
                            VOUCHERLINES line = new VOUCHERLINES();
                            line.DATE = main.DATE;
                            line.TIME = main.DATE.Value.TimeOfDay;
                            line.VOUCHERTYPE = 21;
                            line.CARDID = main.CARDS.ID;
                            MAINSTOCK mstok;
                            MAINSTOCK re;
                            MAINSTOCK se;
                            {
                                // mstok, re and se point to one object, so CODE and RCODE, and
                                // PRODUCT and RNAME, are all set on the same stock record, whose
                                // ID is always 1.
                                mstok = new MAINSTOCK();
                                mstok.ID = 1;
                                re = mstok;
                                mstok.CODE = dtrLine.First().MALZEME_KODU;
                                re.RCODE = dtrLine.First().MALZEME_KODU;
                                se = mstok;
                                mstok.PRODUCT = dtrLine.First().MALZEME_ADI;
                                se.RNAME = dtrLine.First().MALZEME_ADI;
                            }
                            line.MAINSTOKID = mstok.ID;
                            line.MAINSTOCK = mstok;
                            line.DEBTTYPE = 1;
                            line.UNITS = units.FirstOrDefault(x => x.ID == 1);
                            line.UNIT = units.FirstOrDefault(x => x.ID == 1).ID;
                            // Each IADE value is converted to int before summing; a value
                            // Convert.ToInt32 cannot convert throws and ends in the catch.
                            line.QUANTITY = Convert.ToDouble(dtrLine.Sum(x => Convert.ToInt32(x.IADE)));
                            line.CURRENCYPRICE = 1;
                            line.CURRENCYRATE = 1;
                            line.CURRENCYID = cry.ID;
                            line.CURRENCIES = cry;
                            line.LINEINFO = line.ID;
                            line.Ex1 = " - Malzeme Kodu: " + dtrLine.First().MALZEME_KODU;
                            line.IO = 1;
                            line.BRANCHID = main.BRANCHID;
                            // INVOICEID ties each line to the header's ID, which is 1.
                            line.INVOICEID = main.ID;
                            vl.Add(line);
                        }
                        // Lines are stored with the largest returned quantity first.
                        main.VOUCHERLINES = vl.OrderByDescending(x => x.QUANTITY).ToList();
                        main.AMOUNT = vl.Sum(x => x.TAXABLEAMOUNT);
                        faturalar.Add(main);
                    }
                    string listem = JsonConvert.SerializeObject(faturalar);
                    // The history entry counts the whole voucher as unsent and stamps it with the
                    // voucher date.
                    ImportedFiles file = new ImportedFiles() { Path = filepath, SentInvs = 0, SentTime = faturalar.First().DATE.Value, UnSentInvs = faturalar.Count, Type = "İrsaliye" };
                    // An existing entry with the same path is removed before the new one is added,
                    // so re-importing to the same path replaces its entry instead of adding a
                    // second.
                    var xxxx = SingleSharedComplex.history.Files.FirstOrDefault(x => x.Path == file.Path);
                    if (xxxx == null) SingleSharedComplex.history.Files.Add(file);
                    else
                    {
                        SingleSharedComplex.history.Files.Remove(xxxx);
                        SingleSharedComplex.history.Files.Add(file);
                    }
                    // History is saved and the grid rebound before the file itself is written, so
                    // if the write throws, the catch reports it while history already lists the
                    // path.
                    SingleSharedComplex.history.Save();
                    grid_Files.DataSource = SingleSharedComplex.history.Files;
                    grid_Files.RefreshDataSource();
                    await Task.Run(() => { File.WriteAllText(filepath, listem); });
                }
            }
            catch (Exception e)
            {
                // Any failure is shown with its message and stack trace; execution then continues
                // to hide the panels.
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message + Environment.NewLine + Environment.NewLine + e.StackTrace);
            }
            gridView1.HideLoadingPanel();
            gridView2.HideLoadingPanel();
        }
        /// <summary>
        /// Marker keys are tested in a fixed order and the first match wins: text holding both
        /// IADE_TARIHI and YETK_SATICI_KODU gives 3, not 0, and text with none of the keys gives 1.
        /// Contains matches the key anywhere in the text, values included.
        /// </summary>
        private int getFileType(string str)
        {
            if (str.Contains("MD_FATURA_KOD"))
            {
                return 4;
            }
            else if (str.Contains("IADE_TARIHI"))
            {
                return 3;
            }
            else if (str.Contains("SEVK_TARIHI"))
            {
                return 2;
            }
            else if (str.Contains("YETK_SATICI_KODU"))
            {
                return 0;
            }
            else
                return 1;

        }
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // A negative row handle means no data row is focused, so the user is asked to pick a
            // file.
            if (gridView2.FocusedRowHandle >= 0)
            {
                try
                {
                    // The focused row is cast to NotImportedFiles; a FileNotFoundException gets
                    // its own message, and any other exception, including a failed cast, gets the
                    // generic one.
                    var x = (NotImportedFiles)gridView2.GetFocusedRow();
                    importDetailsControl1.FileName = x;
                    importDetailsControl1.Show();
                }
                catch (FileNotFoundException)
                {
                    MessageBox.Show("Bozuk Dosya Farklı DBS'lerden (DBS3, DBS2, DBS1) İndirmeyi Deneyiz.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                catch
                {
                    MessageBox.Show("Dosya bir Dalmezo dosyası olmayabilir lütfen kontrol edin!");
                }
            }
            else
                MessageBox.Show("Lütfen listeden bir dosya seçin");
        }

        /// <summary>
        /// Deletes the focused imported file only after the typed confirmation, first folding its
        /// unpublished lines into the shared removed-invoices list.
        /// </summary>
        private async void btn_delete_Click(object sender, EventArgs e)
        {
            if (gridView1.FocusedRowHandle >= 0)
            {
                try
                {
                    var selectedFile = (ImportedFiles)gridView1.GetFocusedRow();
                    // If the file is already gone, the list is refreshed and the method returns
                    // without asking.
                    if (!File.Exists(selectedFile.Path)) { btn_Refresh_Click(null, null); gridView1.HideLoadingPanel(); gridView2.HideLoadingPanel(); return; }
                    var confirmBox = new SimpleValueBox("Silme Uyarısı", "Dosyayı Silmek İstediğinize Emin Misiniz?" + Environment.NewLine + Environment.NewLine + "Dosyanın içerisinde Gönderilmiş Fatura Olabilir! " + Environment.NewLine + "Dosyayı Silmek İçin Alttaki Kutucuğa:" + Environment.NewLine + "ONAYLIYORUM" + Environment.NewLine + "yazınız", SimpleValueBox.ValueTypes.Text, true);
                    confirmBox.Height += 100;
                    var written = "";
                    // The typed text is captured only through SelectedValue; closing the box any
                    // other way leaves written empty, the check below fails and nothing is
                    // deleted.
                    confirmBox.SelectedValue += (o, o1) =>
                    {
                        written = o1?.ToString() ?? "";
                        confirmBox.DialogResult = DialogResult.Yes;
                        confirmBox.Close();
                    };
                    confirmBox.ShowDialog();
                    // The confirmation word is accepted in any case, spelled with either a dotted
                    // or a dotless i in that position.
                    if (!string.Equals(written, "ONAYLIYORUM", StringComparison.InvariantCultureIgnoreCase) &&
                        !string.Equals(written, "ONAYLıYORUM", StringComparison.InvariantCultureIgnoreCase))
                    {
                        gridView1.HideLoadingPanel();
                        gridView2.HideLoadingPanel();
                        return;
                    }
                    else
                    {
                        using (StreamReader file = File.OpenText(selectedFile.Path))
                        {
                            var serializer = new JsonSerializer();
                            // The stored file is read back as a list of INVOICE; if it parses to
                            // null, the list updates are skipped but the removed list is still
                            // saved.
                            var invoices = (List<INVOICE>)serializer.Deserialize(file, typeof(List<INVOICE>));
                            if (invoices != null)
                            {
                                var removedInvoices = SingleSharedComplex.history.Removed.RemovedInvoices;
                                // Picks the lines already in the removed list whose RefGUID text
                                // equals the invoiceETTN of an unpublished invoice in this file.
                                // The query is lazy and is run again for each removed invoice.
                                var removedLines = removedInvoices
                                    .SelectMany(x => x.INVOICELINES.Where(c => invoices.Where(inv => inv.PUBLISHED != 1).Any(inv => inv.invoiceETTN == c.RefGUID.ToString())));
                                foreach (var remInv in removedInvoices)
                                {
                                    {
                                        //Ana Tablodan da Satırları Silelim
                                        var lines = remInv.INVOICELINES.Where(line => removedLines.Contains(line)).ToList();
                                        // Dropping these first keeps the lines added back below
                                        // from appearing twice.
                                        lines.ForEach(line => remInv.INVOICELINES.Remove(line));
                                    }
                                }
                                foreach (var ft in invoices.Where(inv => inv.PUBLISHED != 1))
                                {
                                    // Removed entries are matched to a file invoice by the card's
                                    // VGN, TCN and NAME together, so one removed entry collects
                                    // lines from every invoice of the same customer.
                                    var oldRem = removedInvoices?.FirstOrDefault(x => x.CARDS.VGN == ft.CARDS.VGN && x.CARDS.TCN == ft.CARDS.TCN && x.CARDS.NAME == ft.CARDS.NAME);
                                    if (oldRem == null)
                                    {
                                        // The JSON round trip makes a separate copy, so clearing
                                        // its lines leaves the file's invoice untouched; the
                                        // lookup after it then finds this new copy.
                                        oldRem = JsonConvert.DeserializeObject<INVOICE>(JsonConvert.SerializeObject(ft));
                                        oldRem?.INVOICELINES.Clear();
                                        removedInvoices.Add(oldRem);
                                    }
                                    oldRem = removedInvoices?.FirstOrDefault(x => x.CARDS.VGN == ft.CARDS.VGN && x.CARDS.TCN == ft.CARDS.TCN && x.CARDS.NAME == ft.CARDS.NAME);
                                    // Only lines that carry a TxGUID are moved into the removed
                                    // entry.
                                    foreach (var invoicelinese in ft.INVOICELINES.Where(x => x.TxGUID != null))
                                    {
                                        oldRem?.INVOICELINES.Add(invoicelinese);
                                    }
                                }
                            }
                            // The removed list is saved before the file is deleted.
                            await SingleSharedComplex.history.Removed.Save("", "");
                        }
                        if (File.Exists(selectedFile.Path)) File.Delete(selectedFile.Path);
                        // Every history entry whose file no longer exists is dropped, not only the
                        // one just deleted.
                        SingleSharedComplex.history.Files.RemoveAll(x => !File.Exists(x.Path));
                        // grid_fatura is rebound to the history files, newest SentTime first,
                        // before refreshLastFiles runs.
                        grid_fatura.DataSource = SingleSharedComplex.history.Files.OrderByDescending(x => x.SentTime);
                        grid_fatura.RefreshDataSource();
                        refreshLastFiles();
                    }
                }
                catch
                {
                    // Any exception in the delete path, whatever its cause, shows the file-in-use
                    // message.
                    MessageBox.Show("Dosya Silinemedi. Kullanımda Olabilir. Lütfen Açık Dosyaları Kapatıp Tekrar Deneyiniz!");
                }
            }
            else
                MessageBox.Show("Lütfen listeden bir dosya seçin");
        }
    }
}
