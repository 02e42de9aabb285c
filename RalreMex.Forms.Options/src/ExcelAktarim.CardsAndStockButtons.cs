/*
 * Reads account rows from the first sheet of an .xlsx workbook into gridControlCard, marks each
 * invalid field by name in the row's BadRow list, and later writes the valid rows that are not
 * already on record through the repository. Rows flagged this way stay in the grid but are never
 * imported. gridViewCard_RowCellStyle and gridViewVoucher_RowCellStyle paint every cell whose
 * column FieldName is in its row's BadRow in white on dark red. The import reads the rows back
 * from the grid, so the upload step must run first. Validation and import share the form's lookup
 * lists cities, subCities, currencies and countries. The card handlers wrap their work in
 * SetBusyCard and SetEnableCard, and the stock handlers in SetBusyBarcodeStock and
 * SetEnableBarcodeStock.
 */
using ClosedXML.Excel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.CustomModels;
using RalreMex.Data.Model.DTO;
using RalreMex.Data.Model.Model;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Options
{
    public partial class ExcelAktarim : DevExpress.XtraEditors.XtraForm
    {
        #region Cari
        /// <summary>
        /// Parses the workbook at path into InsertCardWithExcelModel rows, validates them and binds
        /// them to gridControlCard, replacing whatever the grid showed before. Any exception thrown
        /// while reading leaves the grid as it was.
        /// </summary>
        private void ReadCardExcel(string path)
        {
            try
            {

                List<InsertCardWithExcelModel> rows = new List<InsertCardWithExcelModel>();
                using (var workbook = new XLWorkbook(path))
                {
                    // Only the first worksheet is read, and its columns are taken by fixed
                    // position, 1 to 23, in the order the assignments below list them.
                    var sheet = workbook.Worksheets.First();
                    foreach (var row in sheet.RowsUsed())
                    {
                        // The first used row is the header and is skipped, so a sheet holding only
                        // a header gives an empty list.
                        if (row == sheet.FirstRow())
                        {
                            //atla
                        }
                        else
                        {
                            // Tax office, city, district and payee side are upper-cased so that
                            // they can be compared exactly with the upper-case lookup values and
                            // keywords below.
                            rows.Add(new InsertCardWithExcelModel
                            {
                                CardGroup = row.Cell(1).Value.ToString().Trim(),
                                CardCode = row.Cell(2).Value.ToString().Trim(),
                                CardName = row.Cell(3).Value.ToString().Trim(),
                                CardVKNTCKN = row.Cell(4).Value.ToString().Trim(),
                                CardTaxOffice = row.Cell(5).Value.ToString().Trim().ToUpper(),
                                CardMersisNo = row.Cell(6).Value.ToString().Trim(),
                                CardRelatedPerson = row.Cell(7).Value.ToString().Trim(),
                                CardMobilePhone = row.Cell(8).Value.ToString().Trim(),
                                CardLandPhone = row.Cell(9).Value.ToString().Trim(),
                                CardFaxNumber = row.Cell(10).Value.ToString().Trim(),
                                CardMailAddress = row.Cell(11).Value.ToString().Trim(),
                                CardAddress = row.Cell(12).Value.ToString().Trim(),
                                CardInvoiceAddress = row.Cell(13).Value.ToString().Trim(),
                                CardCity = row.Cell(14).Value.ToString().Trim().ToUpper(),
                                CardSubCity = row.Cell(15).Value.ToString().Trim().ToUpper(),
                                CardPostCode = row.Cell(16).Value.ToString().Trim(),
                                CardDescription = row.Cell(17).Value.ToString().Trim(),
                                CardSpecialCode = row.Cell(18).Value.ToString().Trim(),
                                CardExpiry = row.Cell(19).Value.ToString().Trim(),
                                CardAmount = row.Cell(20).Value.ToString().Trim(),
                                CardCurrencyType = row.Cell(21).Value.ToString().Trim(),
                                CardCurrencyRate = row.Cell(22).Value.ToString().Trim(),
                                CardIsPayee = row.Cell(23).Value.ToString().Trim().ToUpper(),
                            });

                        }
                    }
                }

                // Each failed check adds the property name to BadRow, and those names must equal
                // the grid columns' FieldName values for the cell painting to find them. A row can
                // collect several names.
                foreach (var item in rows)
                {
                    if (item.BadRow == null)
                    {
                        // A new model may have no list yet, and the import and painting code both
                        // read BadRow.Count without a null check, so it is created here.
                        item.BadRow = new List<string>();
                    }
                    if (string.IsNullOrWhiteSpace(item.CardName))
                    {
                        item.BadRow.Add(nameof(item.CardName));
                    }

                    if (string.IsNullOrWhiteSpace(item.CardVKNTCKN))
                    {
                        item.BadRow.Add(nameof(item.CardVKNTCKN));
                    }

                    // City and district are optional, but when one is given it must match an entry
                    // in the lookup list exactly, after trimming and upper-casing.
                    if (!string.IsNullOrWhiteSpace(item.CardCity) && !cities.Any(x => x.IL == item.CardCity))
                    {
                        item.BadRow.Add(nameof(item.CardCity));
                    }
                    if (!string.IsNullOrWhiteSpace(item.CardSubCity) && !subCities.Any(x => x.ILCE == item.CardSubCity))
                    {
                        item.BadRow.Add(nameof(item.CardSubCity));
                    }

                    // Convert.ToInt16 throws on text that is not a number and on values outside
                    // -32768 to 32767. For example "30" passes, while "40000" and "30 gün" are
                    // flagged.
                    if (!string.IsNullOrWhiteSpace(item.CardExpiry))
                    {
                        try
                        {
                            Convert.ToInt16(item.CardExpiry);
                        }
                        catch (Exception)
                        {
                            item.BadRow.Add(nameof(item.CardExpiry));
                        }
                    }

                    // Parsing uses the current culture's number format, so whether "1.250,50"
                    // passes depends on the machine's settings. The same holds for the rate below.
                    if (!string.IsNullOrWhiteSpace(item.CardAmount))
                    {
                        try
                        {
                            Convert.ToDouble(item.CardAmount);
                        }
                        catch (Exception)
                        {
                            item.BadRow.Add(nameof(item.CardAmount));
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(item.CardCurrencyRate))
                    {
                        try
                        {
                            Convert.ToDouble(item.CardCurrencyRate);
                        }
                        catch (Exception)
                        {
                            item.BadRow.Add(nameof(item.CardCurrencyRate));
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(item.CardIsPayee))
                    {
                        // Only these three spellings are accepted. The import later treats
                        // ALACAKLI as one side and both spellings of BORÇLU as the other.
                        if (item.CardIsPayee != "ALACAKLI" && item.CardIsPayee != "BORÇLU" && item.CardIsPayee != "BORCLU")
                        {
                            item.BadRow.Add(nameof(item.CardIsPayee));
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(item.CardCurrencyType) && !currencies.Any(x => x.CURRENCYNAME == item.CardCurrencyType))
                    {
                        item.BadRow.Add(nameof(item.CardCurrencyType));
                    }

                    // A postcode is required and must be at least five characters long, so "3400"
                    // and a blank cell are both flagged. No other check on its content is made.
                    if (string.IsNullOrWhiteSpace(item.CardPostCode) || item.CardPostCode.Length < 5)
                    {
                        item.BadRow.Add(nameof(item.CardPostCode));
                    }

                }


                gridControlCard.DataSource = rows;
            }
            catch (Exception ex)
            {
            }
            finally { }


        }
        /// <summary>
        /// Lets the user pick an .xlsx file and loads it into the account grid. The finally block
        /// restores the controls on every path, including cancel and the early return.
        /// </summary>
        private void btnUploadCardExcel_Click(object sender, EventArgs e)
        {
            try
            {
                SetBusyCard();
                Microsoft.Win32.OpenFileDialog theDialog = new Microsoft.Win32.OpenFileDialog();
                theDialog.Title = "Kayıt Yeri Seçin";
                theDialog.Filter = "Excel|*.xlsx";
                // The WPF dialog returns a nullable bool, so a cancelled or closed dialog (false
                // or null) skips loading.
                if (theDialog.ShowDialog() == true)
                {
                    string path = theDialog.FileName;
                    if (path.Contains(".xlsx"))
                    {
                        ReadCardExcel(path);
                    }
                    else
                    {

                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
            }
            finally
            {
                SetEnableCard();
            }
        }


        /// <summary>
        /// Builds the reference workbook first and saves it only if the user confirms a target
        /// path. If the user cancels, the workbook is dropped.
        /// </summary>
        private void btnDownloadCardExcel_Click(object sender, EventArgs e)
        {
            try
            {
                SetBusyCard();

                var workbook = CreateCardExcelTable();
                Microsoft.Win32.SaveFileDialog saveFileDialog = new Microsoft.Win32.SaveFileDialog();
                saveFileDialog.Title = "Kayıt Yeri Seçin";
                saveFileDialog.Filter = "Excel|*.xlsx";
                saveFileDialog.FileName = "Referans Excel Dosyası";
                if (saveFileDialog.ShowDialog() == true)
                {
                    string path = saveFileDialog.FileName;
                    workbook.SaveAs(path);
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
            }
            finally
            {
                SetEnableCard();
            }
        }

        /// <summary>
        /// Turns the grid rows into CARDS records and inserts them, together with one
        /// opening-balance fiche for every row that gives all four balance fields. As an async void
        /// handler, its exceptions are only logged, and SetEnableCard runs after the last await
        /// finishes.
        /// </summary>
        private async void btnImportCard_Click(object sender, EventArgs e)
        {
            try
            {
                // counter counts the rows skipped as flagged or already on record.
                int counter = 0;
                SetBusyCard();
                // The two running codes are used for rows that have no usable code of their own.
                // GetLastCardCode(true) feeds the branch where toggleCustomer is off, and
                // GetLastCardCode(false) feeds the branch where it is on.
                var lastCustomerCardCode = await GetLastCardCode(true);
                var lastProducerCardCode = await GetLastCardCode(false);
                var cards = await repository.GetCardIdentifier();
                List<InsertCardWithExcelModel> rows = new List<InsertCardWithExcelModel>();
                List<CARDS> cardsWillInsert = new List<CARDS>();
                var cardFisch = new CARDFICHES();

                // Selecting everything first makes GetSelectedRows return every row in the view,
                // not just the rows the user highlighted.
                gridViewCard.SelectAll();

                int[] selectedRows = gridViewCard.GetSelectedRows();

                foreach (int selectedRow in selectedRows)
                {
                    InsertCardWithExcelModel card = gridViewCard.GetRow(selectedRow) as InsertCardWithExcelModel;
                    // Rows are de-duplicated by the tax or identity number, and the first
                    // occurrence wins. Two rows that both leave that cell empty also count as
                    // duplicates, so only the first of them is kept.
                    if (!rows.Any(x => x.CardVKNTCKN == card.CardVKNTCKN))
                    {
                        rows.Add(card);
                    }
                    
                }
                if (rows.Count < 1)
                {
                    MessageBox.Show("Lütfen Önce Ürün Aktarın", "Hata");
                    return;
                }

                foreach (var item in rows)
                {
                    // A row is skipped if it has any validation flag, or if its number already
                    // appears as either the tax number or the identity number of an existing
                    // account.
                    if (item.BadRow.Count > 0 || cards.Any(x => x.Vgn == item.CardVKNTCKN || x.Tcn == item.CardVKNTCKN))
                    {
                        counter++;
                        continue;
                    }
                    else
                    {
                        var card = new CARDS();
                        card.MASRAF = false;
                        card.BAYI = false;
                        card.URETICI = false;
                        card.TEDARIKCI = false;
                        card.GRUP = item.CardGroup;
                        card.ACIKLAMA = item.CardDescription;
                        card.NAME = item.CardName;
                        card.ACTIVE = 1;
                        card.ADRES = item.CardAddress;
                        card.FADRES = item.CardInvoiceAddress;
                        card.CEP = item.CardMobilePhone;
                        card.TELEFON = item.CardLandPhone;
                        card.FAX = item.CardFaxNumber;
                        card.IL = cities.FirstOrDefault(x => x.IL == item.CardCity)?.ID;
                        card.ILCE = subCities.FirstOrDefault(x => x.ILCE == item.CardSubCity)?.ID;
                        // Every imported account gets the country entry whose CountryCode is "TR".
                        card.ULKE = countries.FirstOrDefault(x => x.CountryCode == "TR").ID;
                        card.ILGILI = item.CardRelatedPerson;
                        card.VD = item.CardTaxOffice;
                        card.MERSISNO = item.CardMersisNo;
                        card.MAIL = item.CardMailAddress;
                        // Expiry already passed the Int16 check while reading, and an empty cell
                        // becomes 0.
                        card.EXPRATIONDAY = !string.IsNullOrWhiteSpace(item.CardExpiry) ? Convert.ToInt16(item.CardExpiry) : 0;
                        card.OZELKOD = item.CardSpecialCode;
                        card.POSTCODE = item.CardPostCode;
                        card.SUBEID = SingleSharedComplex.usrr.BRANCHID;
                        card.CREATEDATE = DateTime.Now;
                        card.UYARI = "";
                        card.LIMIT = 0d;
                        card.LIMITBIRIM = "";
                        // An 11-character number is stored as TCN and anything else as VGN. For
                        // example, "12345678901" goes to TCN and the 10-character "1234567890"
                        // goes to VGN, and the other field is set to an empty string.
                        if (item.CardVKNTCKN.Length == 11)
                        {
                            card.TCN = item.CardVKNTCKN;
                            card.VGN = "";
                        }
                        else
                        {
                            card.TCN = "";
                            card.VGN = item.CardVKNTCKN;
                        }
                        card.CARDGROUP.ToList().ForEach(x => x.BRANCHID = SingleSharedComplex.usrr.BRANCHID);

                        // The sheet's own code is kept only when it is non-empty and differs from
                        // every existing code after trimming. A "320" prefix marks the account
                        // TEDARIKCI and a "120" prefix marks it MUSTERI. In this branch the toggle
                        // is not consulted and no currency groups are built.
                        if (!string.IsNullOrWhiteSpace(item.CardCode) && !cards.Any(x => x.Code.Trim() == item.CardCode))
                        {
                            if (item.CardCode.StartsWith("320"))
                            {
                                card.TEDARIKCI = true;
                            }
                            else if (item.CardCode.StartsWith("120"))
                            {
                                card.MUSTERI = true;
                            }
                            card.CODE = item.CardCode;
                        }
                        else
                        {
                            // When no code is usable, the next running code for the toggle's side
                            // is used. It is advanced once more first if it already exists, and
                            // once after use so that the next row gets a different one.
                            // IncreaseCardCode does the advancing.
                            if (toggleCustomer.IsOn)
                            {
                                //Tedarikçi
                                if (cards.Any(x => x.Code == lastProducerCardCode)) 
                                {
                                    lastProducerCardCode = IncreaseCardCode(lastProducerCardCode);
                                }
                                
                                card.CODE = lastProducerCardCode;
                                lastProducerCardCode = IncreaseCardCode(lastProducerCardCode);
                                
                            }
                            else
                            {
                                //Müşteri
                                if (cards.Any(x => x.Code == lastCustomerCardCode))
                                {
                                    lastCustomerCardCode = IncreaseCardCode(lastCustomerCardCode);
                                }
                                card.CODE = lastCustomerCardCode;
                                lastCustomerCardCode = IncreaseCardCode(lastCustomerCardCode);
                            }
                            // Generated-code accounts take their role from the toggle: on gives
                            // URETICI, off gives MUSTERI. They also get two currency groups,
                            // CURRENCYID 1 and 2, that carry the new code.
                            card.MUSTERI = !toggleCustomer.IsOn;
                            card.URETICI = toggleCustomer.IsOn;
                            card.CARDGROUP = new List<CARDGROUP>
                            {
                                new CARDGROUP
                                {
                                    CURRENCYID = 1,
                                    COD = card.CODE,
                                    EX1 = "TL GRUBU"
                                },
                                new CARDGROUP
                                {
                                    CURRENCYID = 2,
                                    COD = card.CODE,
                                    EX1 = "USD GRUBU"
                                }
                            };
                        }

                        cardsWillInsert.Add(card);

                        // A balance line is made only when amount, currency, rate and side are all
                        // filled in. Giving only some of them imports the account with no balance.
                        if (!string.IsNullOrWhiteSpace(item.CardAmount) &&
                        !string.IsNullOrWhiteSpace(item.CardCurrencyType) &&
                        !string.IsNullOrWhiteSpace(item.CardCurrencyRate) &&
                        !string.IsNullOrWhiteSpace(item.CardIsPayee))
                        {
                            var cardFischLine = new CARDFICHELINES();
                            // The fiche's header is filled only once, on the first balance line,
                            // with DATE serving as the marker. Every later line copies that same
                            // DATE and TIME, so all lines share one timestamp.
                            if (!cardFisch.DATE.HasValue)
                            {
                                cardFisch.LOCK = false;
                                cardFisch.BRANCHID = SingleSharedComplex.usrr.BRANCHID;
                                cardFisch.DATE = DateTime.Now;
                                cardFisch.TIME = DateTime.Now.TimeOfDay;
                                cardFisch.TRCODE = (int)TRCODEENM.ACILIS_VIRMANI;
                                cardFisch.USERID = SingleSharedComplex.usrr.ID;
                                cardFisch.SERI = "AA";
                                cardFisch.DOCUMENTNO = "0001";
                                cardFisch.CREATETIME = DateTime.Now;
                                cardFisch.DEBITTYPE = 1;
                                cardFisch.CARDFICHELINES = new List<CARDFICHELINES>();
                            }


                            cardFischLine.DTYPE = 1;
                            cardFischLine.BRANCHID = SingleSharedComplex.usrr.BRANCHID;
                            cardFischLine.AMOUNT = Convert.ToDouble(item.CardAmount);
                            cardFischLine.TIME = cardFisch.TIME;
                            cardFischLine.DATE = cardFisch.DATE;
                            cardFischLine.TRCODE = (int)TRCODEENM.ACILIS_VIRMANI;
                            cardFischLine.LINEINFO = 0;
                            cardFischLine.CARDS = card;
                            // ALACAKLI gives IO 0. BORÇLU and BORCLU, the only other values that
                            // pass validation, give IO 1.
                            cardFischLine.IO = item.CardIsPayee == "ALACAKLI" ? 0 : 1;
                            cardFischLine.CurrencyRate = Convert.ToDouble(item.CardCurrencyRate);
                            // The raw amount is stored both as AMOUNT and as CurrencyPrice. The
                            // rate is recorded on the line but not applied to either amount.
                            cardFischLine.CurrencyPrice = Convert.ToDouble(item.CardAmount);
                            cardFischLine.CurrencyID = currencies.FirstOrDefault(x => x.CURRENCYNAME == item.CardCurrencyType)?.ID;
                            cardFischLine.DEBITID = currencies.FirstOrDefault(x => x.CURRENCYNAME == item.CardCurrencyType)?.ID;
                            cardFischLine.BRACNHID = cardFischLine.BRANCHID;
                            cardFisch.CARDFICHELINES.Add(cardFischLine);
                        }
                    }
                }
                // The fiche's line list exists only if at least one balance line was made. The
                // fiche brings its lines' accounts; the accounts without an opening balance are
                // inserted on their own.
                if (cardFisch.CARDFICHELINES?.Count > 0)
                {
                    repository.InsertCARDFICHES(cardFisch);
                    // Accounts are matched to fiche lines by reference through the CARDS property,
                    // so only the exact objects attached to lines are dropped from the separate
                    // insert.
                    cardsWillInsert.RemoveAll(x => cardFisch.CARDFICHELINES.Any(y => y.CARDS == x));
                }
                {
                    // Inserts go in batches of at most 500. For example, 1,203 pending accounts
                    // are sent as 500, 500 and 203, and each batch is removed from the list so the
                    // loop ends.
                    while (cardsWillInsert.Count > 0)
                    {
                        var cardPaging = cardsWillInsert.Take(500).ToList();
                        await repository.InsertCardsWithoutCheckAsync(cardPaging);
                        
                        cardPaging.ForEach(x => cardsWillInsert.Remove(x));
                    }
                    
                }
                
                
            }
            catch (Exception excep)
            {
                Logger.AddLog(excep);

            }
            finally
            {
                SetEnableCard();
            }
        }

        /// <summary>
        /// Row handles below zero are not data rows, so they are left unstyled. A data cell turns
        /// white on dark red when its column's FieldName is listed in the row's BadRow.
        /// </summary>
        private void gridViewCard_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            {
                if (e.RowHandle < 0) return;

                var itemCard = (InsertCardWithExcelModel)gridViewCard.GetRow(e.RowHandle);
                foreach (var x in itemCard.BadRow)
                {
                    if (x == e.Column.FieldName)
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                        e.Appearance.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }

        #endregion

        #region Stok

        /// <summary>
        /// Same flow as the account upload, but the file goes to ReadBarcodeStockExcel, and the
        /// stock controls are set busy and then re-enabled in finally.
        /// </summary>
        private void btnUploadBarcodeStockExcel_Click(object sender, EventArgs e)
        {
            try
            {
                SetBusyBarcodeStock();
                Microsoft.Win32.OpenFileDialog theDialog = new Microsoft.Win32.OpenFileDialog();
                theDialog.Title = "Kayıt Yeri Seçin";
                theDialog.Filter = "Excel|*.xlsx";
                if (theDialog.ShowDialog() == true)
                {
                    string path = theDialog.FileName;
                    if (path.Contains(".xlsx"))
                    {
                        ReadBarcodeStockExcel(path);
                    }
                    else
                    {

                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
            }
            finally
            {
                SetEnableBarcodeStock();
            }
        }

        /// <summary>
        /// Unlike the account download, this runs without a try block or a busy state, so an
        /// exception from building or saving the workbook is not caught here.
        /// </summary>
        private void btnDownloadBarcodeStockReferenceExcel_Click(object sender, EventArgs e)
        {
            var workbook = CreateBarcodeStockExcelTable();
            Microsoft.Win32.SaveFileDialog saveFileDialog = new Microsoft.Win32.SaveFileDialog();
            saveFileDialog.Title = "Kayıt Yeri Seçin";
            saveFileDialog.Filter = "Excel|*.xlsx";
            saveFileDialog.FileName = "Referans Excel Dosyası";
            if (saveFileDialog.ShowDialog() == true)
            {
                string path = saveFileDialog.FileName;
                workbook.SaveAs(path);
            }
        }

        /// <summary>
        /// The chosen folder is stored in picturesFolderPath only when the dialog is confirmed with
        /// a non-empty path. Otherwise the earlier value is kept.
        /// </summary>
        private void btnSelectBarcodeStockImagesFolder_Click(object sender, EventArgs e)
        {
            var folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            if (folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (!string.IsNullOrWhiteSpace(folderBrowserDialog.SelectedPath))
                {
                    picturesFolderPath = folderBrowserDialog.SelectedPath;
                }
            }
        }

        /// <summary>
        /// All of the stock import work, including its busy state and error handling, is left to
        /// SaveSelectedBarcodeStocksAsync.
        /// </summary>
        private async void btnImportBarcodeStock_Click(object sender, EventArgs e)
        {
            await SaveSelectedBarcodeStocksAsync();
        }
        #endregion
        /// <summary>
        /// Does the same cell marking as the account grid, for InsertVoucherWithExcelModel rows.
        /// </summary>
        private void gridViewVoucher_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            {
                if (e.RowHandle < 0) return;

                // The row is read from gridViewVoucher, the view being painted.
                var itemCard = (InsertVoucherWithExcelModel)gridViewVoucher.GetRow(e.RowHandle);
                foreach (var x in itemCard.BadRow)
                {
                    if (x == e.Column.FieldName)
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                        e.Appearance.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }
    }
}
