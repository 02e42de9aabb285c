/*
 * Turns a JSON string of return line items into a list of return invoices, writes that list as a
 * JSON file under the user's application data folder and records the file in a shared import
 * history shown in a grid. Rows are grouped by document number into one invoice each. Within a
 * document, rows are grouped by material name and then unit price, and each group becomes one
 * invoice line; fixed defaults fill currency, unit, location and tax. The method reads shared
 * state from SingleSharedComplex (series, history) and SingleSharedPrimal (user, branch), and does
 * its work only when the selected profile's MUSAHEBE is 12.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.eDOCUMENT.EFATURA.Gazete;
using static RalreMex.Data.eDOCUMENT.EFATURA.Invoice;
using RalreMex.Data.Local;
using RalreMex.Data.Model.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;
using System.Text;
using Newtonsoft.Json.Converters;
using RalreMex.Forms.Order;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Font = System.Drawing.Font;

namespace RalreMex.Forms.Common.Shortcuts
{
    public partial class shortcut10 : XtraForm
    {
		private async Task getInvoiceFromJsonIADE(string str,string safefile2,DateTime InDate,string Exp,List<InvBillRef>billRefs=null)
        {
            // Both grids show a loading panel for the whole import; every exit path below, the
            // early return included, hides them again.
            gridView1.ShowLoadingPanel();
            gridView2.ShowLoadingPanel();
            var appDat = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GarleNia");
            if (string.IsNullOrWhiteSpace(safefile2))
            {
                // A blank target file name falls back to a fixed name, so repeated unnamed imports
                // land on the same file and hit the overwrite prompt below.
                safefile2 = "isimsiz.json";
            }
            var folderpath = Path.Combine(appDat, "YaySat");

            if (!Directory.Exists(folderpath))
                Directory.CreateDirectory(folderpath);


            var filepath = Path.Combine(folderpath, safefile2);
            // The prompt is asked only when a file of that name already exists; any answer other
            // than Yes ends the method before anything is parsed or saved.
            if(File.Exists(filepath) && MessageBox.Show(" Aynı İsimde Sistemde Kayıtlı Dosya Mevcut. Üzerine Yazılsın mı?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,MessageBoxDefaultButton.Button1)!=DialogResult.Yes)
            {
                gridView1.HideLoadingPanel();
                gridView2.HideLoadingPanel();
                return;
            }
            try
            {
                // For any other profile value the try block does nothing, so no file is written
                // and the history is left unchanged.
                if (BelvaroProfileManager.SelectedProfileConfig.MUSAHEBE == 12)
                {

                    List<INVOICE> faturalar = new List<INVOICE>();
                    Byte[] bytescoklu = Encoding.UTF8.GetBytes(str);
                    str = Encoding.UTF8.GetString(bytescoklu);
                    // Deserialization runs on a worker thread to keep the form responsive.
                    // Malformed JSON throws here and ends up in the catch at the end of the
                    // method.
                    List<GztItemIade> itemo = await Task.Run(() => JsonConvert.DeserializeObject<List<GztItemIade>>(str));

                    List<GazeteIade> jObjects = new List<GazeteIade>();
                    // Every distinct BELGE_NO becomes one GazeteIade, and so later one INVOICE.
                    // For example, five rows sharing two document numbers give two invoices.
                    var documents = itemo.GroupBy(x => x.BELGE_NO);
                    foreach (var document in documents)
                        jObjects.Add(new GazeteIade() { GItems = document.ToList() });

                    #region
                    foreach (var item in jObjects)
                    {
                        {
                            INVOICE main = new INVOICE();
                            // When bill references are given, the same serialized list is attached
                            // to every invoice of this file. It is stored under the key
                            // "invBillRefo" as a JSON string value inside the Extras object.
                            if(billRefs!=null && billRefs.Any())
                            {
                                var arr = new JObject();
                                arr.Add("invBillRefo", JsonConvert.SerializeObject(billRefs));
                                main.Extras = arr.ToString();

                            }
                            main.DATE = InDate;
                            main.TIME = InDate.TimeOfDay;
                            // Each invoice gets a fresh random ETTN on every import, so
                            // re-importing the same data produces different identifiers.
                            main.invoiceETTN = System.Guid.NewGuid().ToString();
                            main.SERI = SingleSharedComplex.config.EARSIVSERI;
                            main.sentType =1;
                            main.earsivSentType = 0;
                            main.invoiceType = 1;
                            main.invoiceScenario = 0;
                            main.DOCUMENTNUMBER = item.GItems.First().BELGE_NO;
                            main.invoiceSerial = string.Empty;
                            // The document number must be numeric: Convert.ToInt64 throws on other
                            // text, and that aborts the whole import. Values above int.MaxValue
                            // are reduced until they fit. For example, 3000000000 - 2147483647 =
                            // 852516353.
                            Int64 nop = Convert.ToInt64(item.GItems.First().BELGE_NO);
                            while (nop > int.MaxValue)
                                nop -= int.MaxValue;
                            main.ID = Convert.ToInt32(nop);
                            main.DISCOUNT = 0;
                            main.DISCOUNTPER = 0;
                            main.TRCODE = 31;
                            main.PUBLISHED = 0;
                            main.CARGO = string.Empty;
                            main.CARGOTRACKING = string.Empty;
                            CURRENCIES cry = new CURRENCIES();
                            cry.ID = 1;
                            cry.CURRENCYNAME = "TL";
                            main.CURRENCIES = cry;
                            main.IMPORTANCE = 0;
                            main.CURRENCYRATE = 1;
                            main.CURRENCYID = 1;
                            main.LOCK = false;
                            CARDS crd = new CARDS();
                            crd.CODE = string.Empty;
                            crd.NAME = item.Receiver.Name?.Trim();
                            string o;
                            // A 10-character tax number is stored as VGN; any other length, or a
                            // missing number, goes to TCN. The null-conditional on Length makes a
                            // null TaxNumber take the else branch.
                            if (item.Receiver.TaxNumber?.Length == 10)
                                crd.VGN = item.Receiver?.TaxNumber?.Trim();
                            else
                                crd.TCN = item.Receiver?.TaxNumber?.Trim();
                            crd.VD = item.Receiver.TaxOffice;
                            COUNTRY countr = new COUNTRY();
                            countr.ID = 1;
                            countr.Country1 = "TÜRKİYE";

                            crd.COUNTRY = countr;

                            crd.ULKE = 1;
                            IL_TABLE il = new IL_TABLE();
                            il.ILID = 1;
                            il.IL = item.Receiver.City;
                            il.PostalZone = item.Receiver.postalzone;
                            ILCE_TABLE ilce = new ILCE_TABLE();
                            ilce.ID = 1;
                            ilce.IL = 1;
                            ilce.ILCE = item.Receiver.SubCity;
                            ilce.IL_TABLE = il;
                            crd.IL_TABLE = il;
                            crd.ILCE_TABLE = ilce;
                            crd.ILCE = ilce.ID;
                            crd.IL = il.ID;
                            // The phone number goes into both TELEFON and CEP. The scratch
                            // variable o only holds intermediate values and is reused for the
                            // stock fields below.
                            crd.TELEFON = crd.CEP = o = item.Receiver.PhoneNumber;
                            crd.MAIL = item.Receiver.Email;
                            // A blank receiver e-mail sets earsivSentType to 1, otherwise it stays
                            // 0, overriding the default set above.
                            if (string.IsNullOrWhiteSpace(crd.MAIL))
                                main.earsivSentType = 1;
                            else
                                main.earsivSentType = 0;
                            crd.ID = 1;
                            crd.FADRES = item.Receiver.district + " " + item.Receiver.street;
                            main.CARDS = crd;
                            main.RECEIVERID = crd.ID;
                            main.RECEIVERNAME = crd.NAME;
                            main.RECEIVERNO = crd.CODE;
                            main.USERID = SingleSharedPrimal.userID;
                            main.BRANCHID = SingleSharedPrimal.subeID;
                            main.EXPLANATION = Exp;


                            List<UNITS> units = new List<UNITS>();
                            UNITS un = new UNITS();
                            un.ID = 1;
                            un.UNIT = "ADET";
                            units.Add(un);
                            List<INVOICELINES> vl = new List<INVOICELINES>();

                            // Rows with the same material name and the same unit price text
                            // collapse into one line. The same material at two prices yields two
                            // lines.
                            foreach (var dtrLine in item.GItems.GroupBy(x => x.MALZEME_ADI))
                            {
                                var priceGroups = dtrLine.GroupBy(x => x.BIRIM_FIYAT);
                                foreach (var priceGroup in priceGroups)
                                {
                                    INVOICELINES line = new INVOICELINES();
                                    line.DATE = main.DATE;
                                    line.TIME = main.DATE.Value.TimeOfDay;
                                    line.TRCODE = 31;
                                    line.CARDID = main.CARDS.ID;

                                    // Stock code, reference code, product name and reference name
                                    // come from the group's first row; every line uses stock ID 1.
                                    var mstok = new MAINSTOCK() { ID = 1, CODE = o = priceGroup.First().MALZEME_KODU, RCODE = o, PRODUCT = o = priceGroup.First().MALZEME_ADI, RNAME = o };
                                    line.MAINSTOKID = mstok.ID;
                                    line.MAINSTOCK = mstok;
                                    line.DEBTTYPE = 1;
                                    line.UNITS = units.FirstOrDefault(x => x.ID == 1);
                                    line.UNIT = units.FirstOrDefault(x => x.ID == 1).ID;
                                    // Several rates are listed, but only the entry with ID 4 is
                                    // used: 0 percent with exemption code 335. So every line
                                    // carries zero tax.
                                    var txs = new List<TAXES>
                                    {
                                          new TAXES(){TAXPER = 20, TAXCODE="KDV",EXPLANATION="0015",ID=1 },
                                         new TAXES(){TAXPER = 10,TAXCODE="KDV",EXPLANATION="0015",ID=2},
                                         new TAXES(){TAXPER = 1,TAXCODE="KDV",EXPLANATION="0015",ID=3},
                                       new TAXES(){TAXPER = 18,TAXCODE="KDV",EXPLANATION="0015",ID=5},
                                       new TAXES(){TAXPER = 8,TAXCODE="KDV",EXPLANATION="0015",ID=6},

                                        new TAXES(){TAXPER = 0,TAXCODE="KDV",EXPLANATION="0015",ID=4,TAXEXEMPTIONCODE="335", TAXExemptions=new TAXExemptions() {Reason= "KDV 13/n Basılı Kitap ve Süreli Yayınların Teslimleri", Code="335" } }
                                    };
                                    line.TAXID = txs.First(x => x.ID == 4).ID;
                                    line.TaxExemptionCode = "335";
                                    line.TAXPER = txs.First(x => x.ID == 4).TAXPER;
                                    line.TAXES = txs.First(x => x.ID == 4);

                                    line.DISCOUNTAMOUNT = 0;
                                    // ADET values are parsed as Int32 and summed, so a fractional
                                    // or non-numeric quantity throws and aborts the import.
                                    line.QUANTITY = Convert.ToDouble( priceGroup.Sum(x => Convert.ToInt32(x.ADET)));
                                    // Prefixing "0" and swapping comma for dot lets a
                                    // Turkish-formatted price parse invariantly. For example,
                                    // "12,5" becomes "012.5", which is 12.5, and ",75" becomes
                                    // "0.75". Only the first row's price is read, since the whole
                                    // group shares it.
                                    line.PRICE = Convert.ToDouble( "0" + priceGroup.FirstOrDefault().BIRIM_FIYAT.Replace(',', '.'), CultureInfo.InvariantCulture);
                                    line.TAXAMOUNT = 0;
                                    // The taxable amount is the sum of each row's TUTAR, parsed
                                    // the same way; a leading comma gets a "0" prefix first, so
                                    // ",40" becomes 0.40.
                                    line.TAXABLEAMOUNT = priceGroup.Sum(x => Convert.ToDouble((x.TUTAR.StartsWith(",") ? "0" + x.TUTAR : x.TUTAR).Replace(',', '.'), CultureInfo.InvariantCulture));
                                    line.LINEEXTENSIONAMOUNT = line.TAXABLEAMOUNT;
                                    // When both values are present, the tax-included amount is
                                    // their sum; otherwise it is null. With TAXAMOUNT fixed at 0,
                                    // it equals the taxable amount.
                                    line.TAXINCLUDEDAMOUNT = line.TAXAMOUNT is double f && line.TAXABLEAMOUNT is double g ? f + g : (double?)null;
                                    line.CURRENCYPRICE = 1;
                                    line.CURRENCYRATE = 1;
                                    line.CURRENCYID = cry.ID;
                                    line.CURRENCIES = cry;
                                    line.LINEINFO = line.ID;
                                    line.Ex1 = "Kod: " + priceGroup.First().MALZEME_KODU;
                                    line.IO = 1;
                                    line.BRANCHID = main.BRANCHID;
                                    // Lines point at the folded invoice ID computed above, not at
                                    // the raw document number.
                                    line.INVOICEID = main.ID;
                                    line.VOUCHER = new VOUCHER() { DOCUMENTNUMBER = priceGroup.First().BELGE_NO, SERI = string.Empty, DATE = line.DATE, TIME = line.TIME };
                                    vl.Add(line);
                                }
                            }



                            main.INVOICELINES = vl;

                            // Header totals are plain sums over the lines. With zero tax, TOTALTAX
                            // is 0 and TAXEXAMOUNT equals AMOUNT.
                            main.TOTALTAX = vl.Sum(x => x.TAXAMOUNT);
                            main.TAXEXAMOUNT = vl.Sum(x => x.TAXINCLUDEDAMOUNT);
                            main.AMOUNT = vl.Sum(x => x.TAXABLEAMOUNT);
                            faturalar.Add(main);

                        }


                    }
                    #endregion


                    var listem = JsonConvert.SerializeObject(faturalar);
                    ImportedFiles file = new ImportedFiles
                    {
                        Path = filepath,
                        SentInvs = 0,
                        SentTime = InDate,
                        UnSentInvs = faturalar.Count,
                        Type="İade"
                        
                    };
                    // History entries are keyed by full file path. An existing entry for the same
                    // path is removed and the new one is appended, so the list never holds two
                    // records for one file.
                    var fa = SingleSharedComplex.history.Files.FirstOrDefault(x => x.Path == file.Path);
                    if (fa == null)
                        SingleSharedComplex.history.Files.Add(file);
                    else
                    {
                        SingleSharedComplex.history.Files.Remove(fa);
                        SingleSharedComplex.history.Files.Add(file);
                    }

                    // The history is saved and the grid rebound before the JSON file itself is
                    // written on a worker thread.
                    SingleSharedComplex.history.Save();
                    grid_Files.DataSource = SingleSharedComplex.history.Files;
                    grid_Files.RefreshDataSource();
                    await Task.Run(() => File.WriteAllText(filepath, listem));
                }

            }
            catch (Exception ex) { XtraMessageBox.Show(ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace); }

            // Reached after success, after a caught exception, and when the profile check skips
            // the work, so the loading panels never stay visible.
            gridView1.HideLoadingPanel();
            gridView2.HideLoadingPanel();

        }
		
    }
}
