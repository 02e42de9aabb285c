/*
 * Loads voucher rows from an Excel workbook into a grid, flags invalid fields on each row, and
 * later turns the grid rows into saved vouchers. The browse handler passes the chosen file to
 * ReadVoucherExcel, which parses and validates the rows and binds them to gridControlVoucher. The
 * import handler then reads every grid row back, groups the rows by No, skips any row that has
 * flagged fields, creates missing customer cards and stock items, and inserts one voucher per
 * group. Both paths rely on the form's shared lookup lists (currencies, cities, subCities,
 * countries) and repository, and both are bracketed by SetBusyVoucher and SetEnableVoucher.
 */
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Bazaar.Api;
using RalreMex.Data.Model;
using RalreMex.Data.Model.CustomModels;
using RalreMex.Data.Model.Model;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace RalreMex.Forms.Options
{
    public partial class ExcelAktarim : XtraForm
    {
        /// <summary>
        /// Parses first, then validates, so the file is closed before any checks run. A row with a
        /// bad field is kept, with the field's property name added to BadRow, so the grid shows
        /// every row. Any exception, such as the file failing to open, is logged and leaves the
        /// grid's previous data source in place.
        /// </summary>
        private void ReadVoucherExcel(string path)
        {
            try
            {
                List<InsertVoucherWithExcelModel> vouchers = new List<InsertVoucherWithExcelModel>();
                using (var workbook = new XLWorkbook(path))
                {
                    // Only the first worksheet is read, and each column is mapped by its cell
                    // index, so the sheet's column order must follow the 1–13 layout below.
                    var worksheet = workbook.Worksheets.First();
                    foreach (var row in worksheet.RowsUsed())
                    {
                        // The first row is treated as a header and is not imported.
                        if (row == worksheet.FirstRow())
                            continue;
                        // City, SubCity and StockName are upper-cased here so that they match the
                        // upper-cased lookup names in the checks below.
                        vouchers.Add(new InsertVoucherWithExcelModel()
                        {
                            No = row.Cell(1).Value.ToString().Trim(),
                            NameandSurname = row.Cell(2).Value.ToString().Trim(),
                            VknTckn = row.Cell(3).Value.ToString().Trim(),
                            Price = row.Cell(4).Value.ToString().Trim(),
                            PriceUnit = row.Cell(5).Value.ToString().Trim(),
                            TaxRate = row.Cell(6).Value.ToString().Trim(),
                            City = row.Cell(7).Value.ToString().Trim().ToUpper(),
                            SubCity = row.Cell(8).Value.ToString().Trim().ToUpper(),
                            Address = row.Cell(9).Value.ToString().Trim(),
                            StockName = row.Cell(10).Value.ToString().Trim().ToUpper(),
                            UnitPrice = row.Cell(11).Value.ToString().Trim(),
                            CurrencyRate = row.Cell(12).Value.ToString().Trim(),
                            TaxExemptionCode = row.Cell(13).Value.ToString().Trim(),
                        });
                    }
                }

                foreach (var item in vouchers)
                {
                    // BadRow is guaranteed to be a list after this step. The import handler reads
                    // BadRow.Count without a null check, so it depends on this method having run
                    // first.
                    if (item.BadRow == null)
                    {
                        item.BadRow = new List<string>();
                    }
                    // A blank tax number is replaced with a fixed 11-character value. That value
                    // passes the length check, and when a card is created it is stored as TCN.
                    if (String.IsNullOrWhiteSpace(item.VknTckn))
                    {
                        item.VknTckn = "11111111111";
                    }
                    else if (item.VknTckn.Length != 10 && item.VknTckn.Length != 11)
                    {
                        // A tax number that is present but has any other length, for example 9
                        // characters, is flagged. Its characters are not checked to be digits.
                        item.BadRow.Add(nameof(item.VknTckn));
                    }
                   
                    if (String.IsNullOrWhiteSpace(item.NameandSurname))
                    {
                        item.BadRow.Add(nameof(item.NameandSurname));
                    }          
                    // PriceUnit is not upper-cased when it is read, so the cell must already be
                    // upper case to match a currency name. For example, "usd" is flagged even if a
                    // currency named USD exists.
                    if (!currencies.Any(x => x.CURRENCYNAME.ToUpper() == item.PriceUnit))
                    {
                        item.BadRow.Add(nameof(item.PriceUnit));
                    }
                    try
                    {
                        Convert.ToDouble(item.Price);
                    }
                    catch (Exception)
                    {

                        item.BadRow.Add(nameof(item.Price));
                    }   
                    try
                    {
                        Convert.ToDouble(item.TaxRate);
                    }
                    catch (Exception)
                    {

                        item.BadRow.Add(nameof(item.TaxRate));
                    }   
                    try
                    {
                        Convert.ToDouble(item.CurrencyRate);
                    }
                    catch (Exception)
                    {

                        item.BadRow.Add(nameof(item.CurrencyRate));
                    }
                    try
                    {
                        Convert.ToDouble(item.UnitPrice);
                    }
                    catch (Exception)
                    {

                        item.BadRow.Add(nameof(item.UnitPrice));
                    }
                 
                    // City and SubCity are optional. A blank value passes, and a non-blank value
                    // must equal a known name once both are upper-cased.
                    if (!String.IsNullOrWhiteSpace(item.City) && !cities.Any(x => x.IL.ToUpper() == item.City))
                    {
                        item.BadRow.Add(nameof(item.City));
                    }
                    if (!String.IsNullOrWhiteSpace(item.SubCity) && !subCities.Any(x => x.ILCE.ToUpper() == item.SubCity))
                    {
                        item.BadRow.Add(nameof(item.SubCity));
                    }
                }
                // The grid is bound to the whole list, flagged rows included. The import handler
                // later reads this list back from the grid.
                gridControlVoucher.DataSource = vouchers;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
            }
            finally
            {
            }
        }
        #region Voucher Events
        /// <summary>
        /// A busy state is set before the dialog opens. The finally block restores it whether the
        /// user cancels, the read fails, or the read succeeds.
        /// </summary>
        private void btnImportVoucherExcel_Click(object sender, EventArgs e)
        {
            try
            {
                SetBusyVoucher();
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Title = "Kayıt Yeri Seçin";
                openFileDialog.Filter = "Excel|*.xlsx";
                // The Microsoft.Win32 dialog returns bool?, so a cancel and a null result are both
                // treated as "no file".
                if (openFileDialog.ShowDialog() == true)
                {
                    string path = openFileDialog.FileName;
                    // A file name without ".xlsx" is ignored with no message.
                    if (path.Contains(".xlsx"))
                    {
                        ReadVoucherExcel(path);
                    }
                    else
                    {
                    }
                }

            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
            }
            finally
            {
                SetEnableVoucher();
            }
        }
        /// <summary>
        /// Builds the reference workbook and writes it only if the user confirms a save location.
        /// Exceptions are not caught in this handler.
        /// </summary>
        private void btnExportVoucherExcel_Click(object sender, EventArgs e)
        {
            var workbook = CreateVoucherExcelTable();
            var savePath = new SaveFileDialog();
            savePath.Title = "Kayıt Yeri Seçin";
            savePath.Filter = "Excel|*.xlsx";
            savePath.FileName = "Referans Excel Dosyası";
            if (savePath.ShowDialog() == true)
            {
                string path = savePath.FileName;
                workbook.SaveAs(path);
            }
        }
        /// <summary>
        /// All grid rows are selected so that every imported row is processed. Each group of rows
        /// that share a No becomes one voucher, and each voucher is inserted before the next group
        /// starts. A throw anywhere ends the run at the catch below, and vouchers already inserted
        /// remain.
        /// </summary>
        private async void btnImportVoucher_Click_1(object sender, EventArgs e)
        {
            try
            {
                SetBusyVoucher();
                gridViewVoucher.SelectAll();
                // The stock list is loaded once, and newly created stocks are added to it, so
                // later rows with the same StockName reuse the stock instead of inserting it
                // again.
                List<MAINSTOCK> mainstocks = repository.GetMainStok();
                var units = repository.GetUnits();
                var taxs = repository.GetTAXES();
                List<InsertVoucherWithExcelModel> rows = new List<InsertVoucherWithExcelModel>();
                foreach (var item in gridViewVoucher.GetSelectedRows())
                {
                    rows.Add(gridViewVoucher.GetRow(item) as InsertVoucherWithExcelModel);
                }
                // The last document number is read once. Each group then increments this local
                // value, so the vouchers in one run get consecutive numbers.
                string voucherLastDocumentNumber = repository.GetLastVoucherDocumentNumber()?.Trim();
                foreach (var itemNo in rows.GroupBy(x=>x.No).ToList())
                {
                    // Each group of rows sharing a No becomes one voucher. Its document number is
                    // the stored last number plus one, zero-padded to 12 digits, so "000000000041"
                    // becomes "000000000042"; no stored number gives "000000000001".
                    var number = Convert.ToInt32(voucherLastDocumentNumber) + 1;
                    voucherLastDocumentNumber = (number.ToString() ?? "").PadLeft(12, '0');
                    var voucher = new VOUCHER
                    {
                        STATUS = 0,
                        DOCUMENTNUMBER = voucherLastDocumentNumber,
                        IMPORTANCE = 0,
                        TRCODE = 20,
                        DISCOUNT = 0,
                        DISCOUNTPER = 0,
                        CARGO = "",
                        CARGOTRACKING = "",
                        CURRENCYID = 1,
                        DELIVERYTYPE = -1,
                        TRACKINGCODE = "",
                        EXPLANATION = "",
                        EXPLANATION2 = "",
                        EXPLANATION3 = "",
                        ADDRESSUSE = 0,
                        VEHICLETYPE = -1,
                        PLK2 = "",
                        SPECCODE3 = "",
                        EXPRATIONDAY = 0,
                        LOCK = false,
                        ORDERNUMBER = "",
                        PAYMENTTYPE = -1,
                        PLK = "",
                        PROJECTNAME = "",
                        PUBLISHED = 0,
                        CURRENCYRATE = Convert.ToDouble(itemNo.FirstOrDefault(x => x.BadRow.Count == 0)?.CurrencyRate),
                        BRANCHID = SingleSharedPrimal.subeID,
                        RECEIVERNO = "TL Grubu",
                        USERID = SingleSharedComplex.usrr.ID
                    };
                    // DATE is today at midnight, produced by round-tripping through the short-date
                    // string. TIME is the current time of day, with fractions of a second dropped
                    // by the string round-trip.
                    voucher.DATE = Convert.ToDateTime(DateTime.Now.ToShortDateString() + string.Empty);
                    voucher.TIME = Convert.ToDateTime(DateTime.Now.ToString() + string.Empty).TimeOfDay;
                    voucher.ModelID = 40; 
                    voucher.SERI = "KVA";
                    foreach (var item in itemNo.ToList())
                    {
                        // Flagged rows add nothing to the voucher. A group whose rows are all
                        // flagged is still inserted, with no lines and zero totals.
                        if (item.BadRow.Count > 0)
                        {
                            continue;
                        }

                        // These running totals are overwritten once the loop ends, so they only
                        // matter inside the loop.
                        voucher.TAXEXAMOUNT += Convert.ToDouble(item.Price);
                        voucher.AMOUNT += Convert.ToDouble(item.Price) * (100 - Convert.ToInt32(item.TaxRate)) / 100.0;
                        voucher.TOTALTAX += Convert.ToDouble(item.Price) * Convert.ToInt32(item.TaxRate) / 100.0;

                        // Each row looks up its card by tax number through the repository, and
                        // creates the card if none is found.
                        var card = repository.GetCard(item.VknTckn);
                        var mainstock = mainstocks.FirstOrDefault(x=>x.PRODUCT.ToUpper()==item.StockName.ToUpper());
                        if (card == null)
                        {
                            card = new CARDS();
                            card.NAME = item.NameandSurname;
                            // A fresh customer code is generated for each new card.
                            card.CODE = await GetLastCardCode(true);
                            card.MUSTERI = true;
                            card.URETICI = false;
                            card.ACTIVE = 1;
                            card.FADRES = item.Address;
                            card.IL = cities.FirstOrDefault(x => x.IL == item.City)?.ID;
                            card.COUNTRY = countries.FirstOrDefault(x => x.CountryCode == "TR");
                            card.ILCE = subCities.FirstOrDefault(x => x.ILCE == item.SubCity)?.ID;
                            card.SUBEID = SingleSharedComplex.usrr.BRANCHID;
                            card.CREATEDATE =  DateTime.Now; 

                            // Validation leaves only 10- or 11-character values, so an
                            // 11-character value is stored as TCN and a 10-character value as VGN.
                            if (item.VknTckn.Length == 11)
                                card.TCN = item.VknTckn;
                            else
                                card.VGN = item.VknTckn;

                             // The card returned by the insert replaces the local one, so card.ID
                             // used further down is the value the repository returned.
                             card = repository.InsertCARDS(card);
                        }

                        // A new stock uses the product name as its name, code and R-code, the GRAM
                        // unit, and zero prices.
                        if (mainstock == null)
                        {
                            mainstock = new MAINSTOCK();
                            mainstock.PRODUCT = item.StockName;
                            mainstock.RNAME = item.StockName;
                            mainstock.QUANTITY = 0;
                            mainstock.INKDV = 0;
                            mainstock.ACTIVE = 1;
                            mainstock.BRANCHID = SingleSharedComplex.usrr.BRANCHID;
                            mainstock.OUTOTV = 0;
                            mainstock.INOTV = 0;
                            mainstock.DYNAMICCOST = 0;
                            mainstock.OUTTEVKIFAT = 0;
                            mainstock.INTEVKIFAT = 0;
                            mainstock.RCODE = item.StockName;
                            mainstock.CODE = item.StockName;
                            mainstock.CUNIT = units.FirstOrDefault(x => x.UNIT.ToUpper() == "GRAM").UNIT;

                            // The tax record is matched by rate alone, or by both exemption code
                            // and rate when a code is given. If nothing matches, the result is
                            // null. Convert.ToInt32 needs a whole-number string here, so "18"
                            // works but "18.5" throws.
                            mainstock.INKDV = string.IsNullOrWhiteSpace(item.TaxExemptionCode) ? taxs.FirstOrDefault(x => x.TAXPER == Convert.ToInt32(item.TaxRate))?.ID : taxs.FirstOrDefault(x => x.TAXEXEMPTIONCODE == item.TaxExemptionCode && x.TAXPER == Convert.ToInt32(item.TaxRate))?.ID;
                            mainstock.OUTKDV = string.IsNullOrWhiteSpace(item.TaxExemptionCode) ? taxs.FirstOrDefault(x => x.TAXPER == Convert.ToInt32(item.TaxRate))?.ID : taxs.FirstOrDefault(x => x.TAXEXEMPTIONCODE == item.TaxExemptionCode && x.TAXPER == Convert.ToInt32(item.TaxRate))?.ID;
                            mainstock.INPrice = 0;
                            mainstock.OUTPrice = 0;
                            // The currency is found with the same upper-case comparison that
                            // validation used, so a row that passed validation finds its currency
                            // here.
                            mainstock.PriceUnit = currencies.FirstOrDefault(x => x.CURRENCYNAME.ToUpper() == item.PriceUnit).ID;
                            mainstock = repository.InsertMAINSTOCKC(mainstock); 
                            mainstocks.Add(mainstock);
                        }
                        // The receiver is taken from the first valid row's card. Every line in the
                        // voucher, including lines from rows with other cards, gets that receiver
                        // as its CARDID.
                        voucher.RECEIVERID = !voucher.RECEIVERID.HasValue ? card.ID : voucher.RECEIVERID;
                        voucher.RECEIVERNAME = string.IsNullOrWhiteSpace(voucher.RECEIVERNAME) ? card.NAME : voucher.RECEIVERNAME;
                        // For a row with Price 1000, TaxRate 18 and UnitPrice 250, the line gets
                        // QUANTITY 4, TAXAMOUNT 180 and TAXINCLUDEDAMOUNT 1180. CURRENCYPRICE is
                        // the price converted with CurrencyRate unless the stock's PriceUnit is 1,
                        // in which case the price is kept as is.
                        voucher.VOUCHERLINES.Add(new VOUCHERLINES
                        {
                            BRANCHID = voucher.BRANCHID,
                            CARDID = voucher.RECEIVERID,
                            DATE = voucher.DATE,
                            TIME = voucher.TIME,
                            VOUCHERTYPE = voucher.TRCODE,
                            DISCOUNTAMOUNT = 0,
                            DISCOUNTPER = 0,
                            CONNECTEDPRICEID = 0,
                            CURRENCYID = 1,
                            WAREHOUSE = SingleSharedComplex.usrr.DEFAULTDEPO,
                            ODOCUMENTNO = "",
                            CardGroupID = card.CARDGROUP.FirstOrDefault()?.ID,
                            CLOSED = false,
                            IO = 0,
                            LINEINFO = 0,
                            INVOICEID = null,
                            CLOSEDPARCEL = 0,
                            Extras = null,
                            UNIT = units.FirstOrDefault(x => x.UNIT == mainstock.CUNIT).ID,
                            QUANTITY = Convert.ToDouble(item.Price) / Convert.ToDouble(item.UnitPrice),
                            UNITS = units.FirstOrDefault(x => x.ID == mainstock.UNIT),
                            ModelID = voucher.ModelID,
                            MAINSTOKID = mainstock.ID,
                            TAXPER = Convert.ToDouble(item.TaxRate),
                            TAXID = string.IsNullOrWhiteSpace(item.TaxExemptionCode) ? taxs.FirstOrDefault(x => x.TAXPER == Convert.ToInt32(item.TaxRate))?.ID : taxs.FirstOrDefault(x => x.TAXEXEMPTIONCODE == item.TaxExemptionCode && x.TAXPER == Convert.ToInt32(item.TaxRate))?.ID,
                            TAXABLEAMOUNT = Convert.ToDouble(item.Price),
                            TAXINCLUDEDAMOUNT = Convert.ToDouble(item.Price)*((100+Convert.ToDouble(item.TaxRate))/100.0),
                            LINEEXTENSIONAMOUNT= Convert.ToDouble(item.Price),
                            PRICE = Convert.ToDouble(item.UnitPrice),
                            CURRENCYPRICE = mainstock.PriceUnit == 1 ? Convert.ToDouble(item.Price) : Convert.ToDouble(item.Price) * Convert.ToDouble(item.CurrencyRate),
                            CURRENCYRATE = Convert.ToDouble(item.CurrencyRate),
                            TAXAMOUNT = Convert.ToDouble(item.Price) * Convert.ToInt32(item.TaxRate) / 100.0,
                            DEBTTYPE = 1
                        });
                    }
                    // The header totals are recomputed from the lines. For the single line above,
                    // this gives TAXEXAMOUNT 1180, TOTALTAX 180 and AMOUNT 1000, replacing the
                    // in-loop values of 1000, 180 and 820.
                    voucher.TAXEXAMOUNT = voucher.VOUCHERLINES.Sum(x => x.TAXINCLUDEDAMOUNT);
                    voucher.TOTALTAX = voucher.VOUCHERLINES.Sum(x => x.TAXAMOUNT);
                    voucher.AMOUNT = voucher.TAXEXAMOUNT - voucher.TOTALTAX;
                    var InsertVoucher = repository.InsertVOUCHER(voucher);
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
            }
            finally
            {
                SetEnableVoucher();
            }
        }
        #endregion


        #region

        /// <summary>
        /// Returns the next account code in the form prefix.branch.sequence. A 3-digit branch id is
        /// padded to 4 digits ("123" becomes "0123"), and any other id is padded to 3 ("5" becomes
        /// "005"). Given last code "120.005.041" and branch 7, the result is "120.007.042". If no
        /// last code exists, the result starts with "120" for both customer and supplier. The third
        /// part must parse as an Int16.
        /// </summary>
        private async Task<string> GetLastCardCode(bool isCustomer)
        {
            string branchid = SingleSharedComplex.usrr.BRANCHID.ToString();
            branchid = branchid.Length == 3 ? branchid.PadLeft(4, '0') : branchid.PadLeft(3, '0');

            string newCode;

            if (isCustomer)
            {
                newCode = await repository.GetLastCardCode("120");
            }

            else
            {
                newCode = await repository.GetLastCardCode("320");
            }

            if (string.IsNullOrWhiteSpace(newCode))
            {
                newCode = "120." + branchid + ".001";
            }

            else
            {
                string[] codeParts = newCode.Split(Convert.ToChar('.'));
                codeParts[2] = (Convert.ToInt16(codeParts[2]) + 1).ToString().PadLeft(3, '0');
                codeParts[1] = branchid;

                newCode = string.Join(".", codeParts);
            }

            return newCode;
        }

        /// <summary>
        /// Increments the third dot-separated part while keeping its width. For example,
        /// "120.005.099" becomes "120.005.100", and "120.005.999" becomes "120.005.1000" because
        /// PadLeft does not truncate.
        /// </summary>
        private string IncreaseCardCode(string cardCode)
        {
            string[] parts = cardCode.Split('.');
            parts[2] = (Convert.ToInt32(parts[2]) + 1).ToString().PadLeft(parts[2].Length, '0');

            return string.Join(".", parts);
        }
        #endregion

        /// <summary>
        /// The designer components are released only on an explicit dispose, before the base form
        /// is disposed.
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
