/*
 * Turns a JSON array of delivery rows into vouchers and saves them as a JSON file. Rows are
 * grouped by REF_NO into one VOUCHER each, with a receiver card and one line per material name.
 * Each card is then matched to, or inserted into, the branch's stored cards. The result is written
 * under ApplicationData/GarleNia/YaySat and the file is recorded in the shared import history. The
 * vouchers are built only when the selected profile's MUSAHEBE is 12; any other value just shows
 * and hides the loading panels.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.eDOCUMENT.EFATURA.Gazete;
using RalreMex.Data.Local;
using RalreMex.Data.Model.DTO;
using RalreMex.Data.Model.Model;
using Newtonsoft.Json;

namespace RalreMex.Forms.Common.Shortcuts;

public partial class shortcut10 : XtraForm
{
    /// <summary>
    /// str holds the JSON rows and safefile2 the target file name. InDate and DeliveryDate become
    /// each voucher's dates, Exp is appended to the explanation, and shipJson goes into
    /// EXPLANATION3 when it is not blank.
    /// </summary>
    async Task getVoucherFromJson(string str, string safefile2, DateTime InDate, string Exp, string shipJson,
        DateTime DeliveryDate)
    {
        gridView1.ShowLoadingPanel();
        gridView2.ShowLoadingPanel();
        string appDat = System.IO.Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
            "GarleNia");
        // A null or blank name falls back to a fixed default, so Path.Combine always gets a file
        // name.
        if (string.IsNullOrWhiteSpace(safefile2))
        {
            safefile2 = "isimsiz.json";
        }
        string folderpath = Path.Combine(appDat, "YaySat");
        if (!Directory.Exists(folderpath))
            Directory.CreateDirectory(folderpath);
        string filepath = Path.Combine(folderpath, safefile2);
        // If the file already exists and the user answers anything but Yes, the method hides both
        // panels and returns before any parsing or writing happens.
        if (System.IO.File.Exists(filepath) &&
            DialogResult.Yes != MessageBox.Show(" Aynı İsimde Sistemde Kayıtlı Dosya Mevcut. Üzerine Yazılsın mı?",
                "Silme Uyarısı", MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1))
        {
            gridView1.HideLoadingPanel();
            gridView2.HideLoadingPanel();
            return;
        }

        // Any exception in the block, including parse, conversion and repository errors, is shown
        // with its stack trace; the panels are then hidden below.
        try
        {
            if (KiviProfileManager.SelectedProfileConfig.MUSAHEBE == 12)
            {
                #region MUSAHEBE 12

                List<VOUCHER> faturalar = new List<VOUCHER>();
                // The input is encoded to UTF-8 and decoded back, so non-ASCII characters are kept
                // as they are before deserialization.
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(str);
                str = System.Text.Encoding.UTF8.GetString(bytes);
                // Deserialization runs on the thread pool so the UI thread stays responsive. A
                // JSON literal null yields a null list, and the OrderBy below then throws into the
                // catch.
                List<GztItemVoucher> itemo =
                    await Task.Run(() => JsonConvert.DeserializeObject<List<GztItemVoucher>>(str));
                List<GazeteVouch> jObjects = new List<GazeteVouch>();
                // The rows are sorted by HAT_SIRA_NO before grouping. GroupBy keeps source order
                // within a group, so each voucher's rows are in line order, and groups follow the
                // first appearance of each REF_NO.
                var references = itemo.OrderBy(x => x.HAT_SIRA_NO).GroupBy(x => x.REF_NO);
                foreach (var reference in references)
                    jObjects.Add(new GazeteVouch()
                    {
                        GItems = reference.ToList()
                    });

                foreach (GazeteVouch item in jObjects)
                {
                    VOUCHER main = new VOUCHER();
                    if (!string.IsNullOrWhiteSpace(shipJson))
                    {
                        main.EXPLANATION3 =shipJson;
                        }
                    main.DATE = InDate;
                    main.TIME = InDate.TimeOfDay;
                    main.DELIVERYDATE = DeliveryDate;
                    main.TxGUID = Guid.NewGuid();
                    main.SERI = SingleSharedComplex.config.EIRSALIYESERI;
                    main.DOCUMENTNUMBER = item.GItems.First().REF_NO;
                    // A non-numeric REF_NO makes Convert.ToInt64 throw and ends the whole import.
                    // Larger values are reduced by int.MaxValue until they fit: 5000000000 gives
                    // 2852516353, then 705032706.
                    var no = Convert.ToInt64(item.GItems.First().REF_NO);
                    while (no > int.MaxValue)
                        no -= int.MaxValue;
                    main.ID = Convert.ToInt32(no);
                    main.DISCOUNT = 0;
                    main.DISCOUNTPER = 0;
                    main.TRCODE = 21;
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


                    // If the first record's seller code does not parse, sellerCode stays 0 and the
                    // card code becomes "0". Leading zeros are also dropped, e.g. "00123" becomes
                    // "123".
                    Int32.TryParse(item?.GItems?.First()?.SON_SATICI_KODU, out var sellerCode);
                    crd.CODE = sellerCode.ToString();
                    crd.NAME =
                        item.Receiver.Name
                            ?.Trim();
                    // Exactly 10 characters go to VGN; any other length, or a null number, goes to
                    // TCN.
                    if (item.Receiver.TaxNumber?.Length == 10)
                        crd.VGN = item.Receiver?.TaxNumber?.Trim();
                    else crd.TCN = item.Receiver?.TaxNumber?.Trim();
                    crd.VD = item.Receiver.TaxOffice;

                    // The country, province and district objects are built in memory with fixed
                    // IDs of 1. Only their names come from the receiver.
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
                    crd.TELEFON = crd.CEP = item.Receiver.PhoneNumber;
                    crd.MAIL = item.Receiver.Email;

                    // ID 1 is a placeholder that the repository mapping below replaces, unless the
                    // identifier is skipped there.
                    crd.ID = 1;
                    crd.FADRES = item.Receiver.district + " " + item.Receiver.street;
                    main.CARDS = crd;
                    main.RECEIVERID = crd.ID;
                    
                    
                    main.RECEIVERNAME = crd.NAME;
                    main.RECEIVERNO = crd.CODE;
                    main.USERID = SingleSharedPrimal.userID;
                    main.BRANCHID = SingleSharedPrimal.subeID;
                    // EXPLANATION is built in this order: the first non-blank HAT_ADI, then Exp
                    // unless it is blank or "-", then the first non-blank seller code. With
                    // HAT_ADI "A" and Exp "x" it reads "Hat: A", a newline, "<br/>", then " x".
                    if (item.GItems.Any(x => !string.IsNullOrWhiteSpace(x.HAT_ADI)))
                    {
                        GztItemVoucher zz = item.GItems.First(x => !string.IsNullOrWhiteSpace(x.HAT_ADI));
                        main.EXPLANATION = "Hat: " + zz.HAT_ADI +
                                           Environment.NewLine + "<br/>";
                    }

                    if (!string.IsNullOrWhiteSpace(Exp) && Exp != "-")
                    {
                        main.EXPLANATION += " " + Exp;
                    }

                    if (item.GItems.Any(x => !string.IsNullOrWhiteSpace(x.SON_SATICI_KODU)))
                    {
                        main.EXPLANATION += " Son Satıcı Kodu: " +
                                            item.GItems.First(x => !string.IsNullOrWhiteSpace(x.SON_SATICI_KODU))
                                                .SON_SATICI_KODU + Environment.NewLine + "<br/>";
                    }


                    // A single unit with ID 1 is shared by every line, so both lookups below
                    // always find it.
                    List<UNITS> units = new List<UNITS>();
                    UNITS un = new UNITS();
                    un.ID = 1;
                    un.UNIT = "ADET";
                    units.Add(un);


                    List<VOUCHERLINES> vl = new List<VOUCHERLINES>();
                    // Rows with the same MALZEME_ADI merge into one line. Code, price and
                    // description are taken from the first row of each group.
                    foreach (var dtrLine in item.GItems.GroupBy(x => x.MALZEME_ADI))
                    {
                        VOUCHERLINES line = new VOUCHERLINES();
                        line.DATE = main.DATE;
                        line.TIME = main.DATE.Value.TimeOfDay;
                        line.VOUCHERTYPE = 21;
                        line.CARDID = main.CARDS.ID;
                        MAINSTOCK mstok = new MAINSTOCK();
                        mstok.ID = 1;
                        // ids and itt refer to the same object as mstok, so CODE equals RCODE and
                        // PRODUCT equals RNAME.
                        var ids = mstok;
                        var itt = mstok;
                        mstok.CODE = ids.RCODE = dtrLine.First().MALZEME_KODU;
                        mstok.PRODUCT = itt.RNAME = dtrLine.First().MALZEME_ADI;
                        line.MAINSTOKID = mstok.ID;
                        line.MAINSTOCK = mstok;
                        line.DEBTTYPE = 1;

                        line.UNITS = units.FirstOrDefault(x => x.ID == 1);
                        line.UNIT = units.FirstOrDefault(x => x.ID == 1).ID;
                        // ",00" and every dot are stripped before each row is parsed as an
                        // integer. Rows "1.250,00" and "30" give 1250 + 30 = 1280. A value such as
                        // "2,50" makes Convert.ToInt32 throw.
                        line.QUANTITY =
                            Convert.ToDouble(dtrLine.Sum(x => Convert.ToInt32(x.TESLIMAT_MIKTARI.Replace(",00", "")
                                .Replace(".", ""))));
                        // The "0" prefix gives a non-empty string even when BIRIM_FIYAT is null or
                        // empty.
                        line.PRICE =
                            ConvertToDouble("0" + dtrLine.FirstOrDefault().BIRIM_FIYAT);
                        line.CURRENCYPRICE = 1;
                        line.CURRENCYRATE = 1;
                        line.CURRENCYID = cry.ID;
                        line.CURRENCIES = cry;
                        line.LINEINFO = line.ID;
                        // A description of "-" becomes an empty string; any other value is copied
                        // as is.
                        line.Ex1 = dtrLine.First().ACIKLAMA == "-" ? "" : dtrLine.First().ACIKLAMA;
                        line.IO = 1;
                        line.BRANCHID = main.BRANCHID;
                        line.INVOICEID = main.ID;
                        vl.Add(line);
                    }

                    // Lines are stored with the largest quantity first.
                    main.VOUCHERLINES = vl.OrderByDescending(x => x.QUANTITY).ToList();
                    main.AMOUNT = vl.Sum(x => x.TAXABLEAMOUNT);
                    faturalar.Add(main);
                }

                // The branch's cards are loaded once. Each new card is added to mappedCards, so
                // later vouchers with the same identifier reuse it instead of inserting it again.
                garleniaRepository repo = new garleniaRepository();
                var mappedCards = repo.GetAllCards(SingleSharedPrimal.subeID);
                foreach (var item in faturalar)
                {
                    if (item.CARDS == null) continue;
                    SimpleCardDto newMappedCard = new SimpleCardDto(item.CARDS);
                    // Cards with this identifier are skipped, so they keep the placeholder ID and
                    // the contact data from the JSON.
                    if (newMappedCard.Identifier == "11111111111")
                        continue;
                    var mappedCard = mappedCards.FirstOrDefault(x => x.Identifier == newMappedCard.Identifier);
                    if (mappedCard == null)
                    {
                        // An identifier of length 11 goes to TCN and one of length 10 goes to VGN.
                        // A blank identifier stores the fixed TCN value.
                        var resp = repo.InsertCARDS(new CARDS()
                        {
                            NAME = newMappedCard.CompName,
                            ACTIVE = 1,
                            CEP = newMappedCard.Telephone,
                            VD = newMappedCard.TaxBuilding,
                            MAIL = newMappedCard.MailAddress,
                            SUBEID = SingleSharedComplex.usrr.BRANCHID,
                            CREATEDATE = DateTime.Now,
                            TCN = newMappedCard.Identifier.Length == 11 ? newMappedCard.Identifier :
                                string.IsNullOrWhiteSpace(newMappedCard.Identifier)
                                    ? "11111111111"
                                    : "",
                            VGN = newMappedCard.Identifier.Length == 10 ? newMappedCard.Identifier : "",
                            MUSTERI = true
                        });
                        newMappedCard.Id = resp.ID;
                        mappedCards.Add(newMappedCard);
                        mappedCard = newMappedCard;
                    }

                    // The stored card's ID, phone and mail replace the values taken from the JSON.
                    item.CARDS.ID = mappedCard.Id;
                    item.CARDS.CEP = mappedCard.Telephone;
                    item.CARDS.MAIL = mappedCard.MailAddress;
                }

                // Serialization comes after card mapping, so the file holds the repository IDs.
                string listem = JsonConvert.SerializeObject(faturalar);
                // If no vouchers were built, First throws and the catch reports it. UnSentInvs
                // starts at the voucher count and SentInvs at zero.
                ImportedFiles file = new ImportedFiles()
                {
                    Path = filepath,
                    SentInvs = 0,
                    SentTime = faturalar.First().DATE.Value,
                    UnSentInvs = faturalar.Count,
                    Type = "İrsaliye"
                };
                // Any entry with the same path is removed first, so each path appears once and the
                // new entry goes last.
                var exfile = SingleSharedComplex.history.Files.FirstOrDefault(x => x.Path == file.Path);
                if (exfile == null)
                    SingleSharedComplex.history.Files.Add(file);
                else
                {
                    SingleSharedComplex.history.Files.Remove(exfile);
                    SingleSharedComplex.history.Files.Add(file);
                }

                // The history is saved and the grid rebound before the voucher file itself is
                // written.
                SingleSharedComplex.history.Save();
                grid_Files.DataSource = SingleSharedComplex.history.Files;
                grid_Files.RefreshDataSource();
                await Task.Run(() => System.IO.File.WriteAllText(filepath, listem));
                #endregion
            }
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
        }

        gridView1.HideLoadingPanel();
        gridView2.HideLoadingPanel();
    }
}
