/*
 * Turns the spreadsheet rows shown in the barcode-stock grid into BARCODESTOCK records and saves
 * them in one batch at the end. For each row it may upload matching image files, find or create
 * the main and sub category records, and then build the stock record in one of two shapes
 * depending on PROGRAMTYPE. When marketplace publishing is enabled, it also attaches a prepared
 * marketplace product request to each record. The category lists and the main stock list are
 * loaded once, and rows that create a new entry add it to those lists, so later rows in the same
 * run reuse it. The grid's busy state is set on entry and cleared on every way out.
 */
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RalreMex.Common;
using RalreMex.Common.Shared;
using static RalreMex.Common.Shared.Bazaar;
using RalreMex.Data.Bazaar;
using RalreMex.Data.Bazaar.Entity.Trendyol;
using RalreMex.Data.eDOCUMENT;
using RalreMex.Data.Model.CustomModels;
using RalreMex.Data.Model.CustomModels.Bazaar;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static DevExpress.XtraEditors.Mask.MaskSettings;

namespace RalreMex.Forms.Options
{
    public partial class ExcelAktarim : XtraForm
    {
        private async Task SaveSelectedBarcodeStocksAsync()
        {
            // Stays null unless Trendyol publishing is checked and a Trendyol bazaar is
            // configured; the Extras block below is built only under that same condition.
            List<Data.Bazaar.Entity.Trendyol.Brand> trendyolBrands = null;
            // Cost and sell price cells are parsed with a comma as the decimal separator and a dot
            // for grouping, so "1.234,50" reads as 1234.5. The KDV ratio and weight cells are
            // parsed with the current culture instead.
            NumberFormatInfo numberFormat = new NumberFormatInfo { NumberDecimalSeparator = ",", NumberGroupSeparator = "." };

            try
            {
                // Every exit path (empty grid, success, exception) calls SetEnableBarcodeStock,
                // which pairs with this call.
                SetBusyBarcodeStock();
                // Selecting every row makes GetSelectedRows below return all grid rows, so the
                // whole sheet is processed, not just the user's selection.
                gridViewBarcodeStock.SelectAll();

                List<InsertBarcodeStockWithExcelModel> stockRows = new List<InsertBarcodeStockWithExcelModel>();

                // These main stocks serve two purposes: rows whose barcode matches an existing
                // CODE are skipped, and the PROGRAMTYPE 2 branch looks up category stocks here.
                // New category stocks are appended to this list during the run.
                var productCodeList = repository.GetMainStok((int?)null);
                List<MAINSTOCK_KIND> kindList = repository.GetMainStokKind();
                List<MAINSTOCK_SPEC> specList = repository.GetMainStokSPEC();

                // The brand list is fetched once per run, and each row's brand name is matched
                // against it later.
                if (isTrendyolChecked && SingleSharedComplex.bazaars.Any(x => x.TypeID == (int)BazaarTypes.Trendyol))
                {
                    trendyolBrands = await bazaarClient.Trendyol_GetBrandsAsync();
                }

                List<BARCODESTOCK> dbReadyToInsert = new List<BARCODESTOCK>();

                int[] selectedRows = gridViewBarcodeStock.GetSelectedRows();

                double usdRate = Convert.ToDouble(GetMBCurrency.usdTuple?.Item2);
                double euroRate = Convert.ToDouble(GetMBCurrency.euroTuple?.Item2);

                foreach (var item in selectedRows)
                {
                    stockRows.Add(gridViewBarcodeStock.GetRow(item) as InsertBarcodeStockWithExcelModel);

                }
                // This is checked after collecting the rows, so an empty grid shows an error and
                // returns before anything is written.
                if (stockRows.Count < 1)
                {
                    MessageBox.Show("Lütfen Önce Ürün Aktarın", "Hata");
                    SetEnableBarcodeStock();
                    return;
                }

                foreach (var item in stockRows)
                {
                    // A barcode that already exists as a main stock CODE, or a row with any BadRow
                    // entry, produces no record at all.
                    if (productCodeList.Any(x => x.CODE == item.Barcode) || item.BadRow.Count > 0)
                    {
                        continue;
                    }
                    // Image handling runs only when a pictures folder was chosen. Without one,
                    // both link lists stay null and no pictures are attached.
                    if (!string.IsNullOrWhiteSpace(picturesFolderPath))
                    {
                        // The folder and all subfolders are listed again for every row that
                        // reaches this point.
                        string[] filePaths = Directory.GetFiles(picturesFolderPath, "*.*", SearchOption.AllDirectories);

                        for (int i = 0; i < filePaths.Length; i++)
                        {
                            var filePath = filePaths[i];
                            // The match is exact, on the file name with or without its extension.
                            if (item.ImageNamesList.Any(x => x == Path.GetFileNameWithoutExtension(filePath) || x == Path.GetFileName(filePath)))
                            {
                                // When publishing to Trendyol, each matching file is uploaded
                                // twice: first resized to 1200 by 1800 for the marketplace, then
                                // at its own size below.
                                if (isTrendyolChecked && SingleSharedComplex.bazaars.Any(x => x.TypeID == (int)BazaarTypes.Trendyol))
                                {
                                    string trendyolLink;
                                    // Image.FromFile keeps the file locked until disposal. The
                                    // using block releases it right after the awaited upload
                                    // returns, before the second upload opens the same file.
                                    using (var trendyolImage = Image.FromFile(filePath))
                                    {
                                        trendyolLink = await bazaarClient.UploadImageAsync(new Data.Bazaar.Entity.ImageFile
                                        {
                                            Image = trendyolImage,
                                            FileName = Path.GetFileName(filePath),
                                            FilePath = filePath,
                                            FileExtension = Path.GetExtension(filePath)
                                        }, 1200, 1800);
                                    }

                                    // An empty or whitespace link is dropped. The list is created
                                    // lazily, so a row with no uploads keeps it null and its
                                    // Images stay null.
                                    if (!string.IsNullOrWhiteSpace(trendyolLink))
                                    {
                                        if (item.TrendyolImageLinks == null) item.TrendyolImageLinks = new List<string>();

                                        item.TrendyolImageLinks.Add(trendyolLink);
                                    }

                                }
                                string specifiedLink;
                                // This upload passes the image's own width and height, and the
                                // resulting link feeds MAINSTOCK_PICTURE in both record shapes.
                                using (var specifiedImage = Image.FromFile(filePath))
                                {
                                    specifiedLink = await bazaarClient.UploadImageAsync(new Data.Bazaar.Entity.ImageFile
                                    {
                                        Image = specifiedImage,
                                        FileName = Path.GetFileName(filePath),
                                        FilePath = filePath,
                                        FileExtension = Path.GetExtension(filePath)
                                    }, specifiedImage.Width, specifiedImage.Height);
                                }

                                if (!string.IsNullOrWhiteSpace(specifiedLink))
                                {
                                    if (item.GarleniaImageLinks == null) item.GarleniaImageLinks = new List<string>();

                                    item.GarleniaImageLinks.Add(specifiedLink);
                                }
                            }
                        }
                    }

                    // The category lookups ignore case through ToUpper. A null category name
                    // finds nothing.
                    var spec = item.SubCategoryName == null ? null : specList.FirstOrDefault(x => x.SPEC.ToUpper() == item.SubCategoryName.ToUpper());

                    // The kind is created only when the main category name is non-blank and not
                    // found. It is added to kindList so a later row with the same name, in any
                    // case, finds it instead of inserting again.
                    var kind = item.MainCategoryName == null ? null : kindList.FirstOrDefault(x => x.KIND.ToUpper() == item.MainCategoryName.ToUpper());
                    if (!string.IsNullOrWhiteSpace(item.MainCategoryName))
                    {

                        if (kind == null)
                        {
                            kind = repository.InsertMAINSTOCK_KIND(new MAINSTOCK_KIND
                            {
                                KIND = item.MainCategoryName,
                                BRANCHID = SingleSharedComplex.usrr.BRANCHID
                            });
                            kindList.Add(kind);
                        }

                        // Creating a spec needs kind.ID, so a new spec can only be created inside
                        // this block. A row with a subcategory but a blank main category still
                        // gets an existing spec if one matches, but never a new one.
                        if (!string.IsNullOrWhiteSpace(item.SubCategoryName))
                        {

                            if (spec == null)
                            {
                                spec = repository.InsertMAINSTOCK_SPEC(new MAINSTOCK_SPEC { SPEC = item.SubCategoryName, KINDID = kind.ID });
                                specList.Add(spec);
                            }
                        }
                    }

                    // Prices are stored net of KDV: a sell price of "118,00" with ratio 18 gives
                    // 118 / 118 * 100 = 100 in BOSAGIRLIK, CALISMABASINCI and OUTPRICE. PricePER
                    // is set to 0 if any of the three inputs is 0; otherwise, with sell 118, ratio
                    // 18 and cost 50, it is 118 / 0.18 / 50 ≈ 13.11. QUANTITY uses
                    // Convert.ToInt16, so a stock amount outside −32768..32767 throws and ends the
                    // run in the catch.
                    var readyToDB = new BARCODESTOCK
                    {
                        AKTIF = 1,
                        BARCODESTOCK_PROP = item.SpecseList?.Select(x => new BARCODESTOCK_PROP { TITLE = x.Key, VALUE = x.Value, BRANCHID = SingleSharedComplex.usrr.BRANCHID.Value }).ToList(),

                        MAINSTOCK_PICTURE = item.GarleniaImageLinks?.Select(x => new MAINSTOCK_PICTURE { PinLink = x }).ToList(),
                        SPEC = spec?.ID,
                        QUANTITY = Convert.ToInt16(item.StockAmount),
                        SERINO = item.EanCode,
                        STATUS = 1,
                        PRODUCEDATE = DateTime.Now,
                        CREATEDATE = DateTime.Now,
                        ETKALINLIK = Convert.ToDouble(item.Cost, numberFormat),
                        INPRICE = Convert.ToDouble(item.Cost, numberFormat),
                        BOSAGIRLIK = Convert.ToDouble(item.SellPrice, numberFormat) / (Convert.ToDouble(item.OutgoingKdvRatio) + 100) * 100,
                        CALISMABASINCI = Convert.ToDouble(item.SellPrice, numberFormat) / (Convert.ToDouble(item.OutgoingKdvRatio) + 100) * 100,
                        OUTPRICE = Convert.ToDouble(item.SellPrice, numberFormat) / (Convert.ToDouble(item.OutgoingKdvRatio) + 100) * 100,
                        WAREHOUSE = SingleSharedComplex.usrr.DEFAULTDEPO,
                        SUBEID = SingleSharedPrimal.subeID,
                        OWNER = SingleSharedComplex.config.COMPANYCARDID,
                        PricePER = Convert.ToDouble(item.OutgoingKdvRatio) != 0 && Convert.ToDouble(item.SellPrice, numberFormat) != 0 && Convert.ToDouble(item.Cost, numberFormat) != 0 ? Convert.ToDouble(item.SellPrice, numberFormat) / (Convert.ToDouble(item.OutgoingKdvRatio) / 100) / Convert.ToDouble(item.Cost, numberFormat) : 0,
                        EXPLANATION = item.ProductName,
                        DOLUAGIRLIK = 0,
                    };

                    // For PROGRAMTYPE 2, the row is attached to a shared category main stock named
                    // after its main category instead of getting its own MAINSTOCK, and its prices
                    // are stored gross.
                    if (SingleSharedComplex.config.PROGRAMTYPE == 2)
                    {
                        // The a123a paragraph is the slot that the filled-in description replaces
                        // below.
                        string descriptionHtmlTemplate = @"<div style=""text-align: center;"">
  <p>a123a</p>
  <a>Bu ürün</a>
  <a href=""https://www.vendor.example/""> RalreMex </a>
  <a>tarafından gönderilmiştir.</a>
</div>";

                        string descriptionTemplate = "Ürünün barkod numarası barcode'dır. Ürün gold altındır. Ürün weightdır.";
                        // These are plain substring replacements done in sequence: barcode first,
                        // then gold, then weight. The weight is written as value, a space, and
                        // then the unit.
                        string barcodeDescription = descriptionTemplate.Replace("barcode", item.Barcode).Replace("gold", item.GoldContent).Replace("weight", item.Weight + " " + item.WeightUnit);
                        barcodeDescription = descriptionHtmlTemplate.Replace("a123a", barcodeDescription);

                        // In this branch, the kind chosen above is replaced by the "Pazaryeri"
                        // kind, matched case-sensitively and created once if missing. The spec
                        // from the row's subcategory is kept.
                        kind = kindList.FirstOrDefault(x => x.KIND == "Pazaryeri");
                        if (kind == null)
                        {
                            kind = repository.InsertMAINSTOCK_KIND(new MAINSTOCK_KIND
                            {
                                KIND = "Pazaryeri",
                                BRANCHID = SingleSharedComplex.usrr.BRANCHID,
                            });
                            kindList.Add(kind);
                        }

                        // The category stock is found by CODE equal to the main category name. If
                        // it is missing, it is created with zero quantity, zero KDV and the TL
                        // price unit, then added to productCodeList so later rows with the same
                        // category share it.
                        var categoryMainStock = productCodeList.FirstOrDefault(x => x.CODE == item.MainCategoryName);
                        if (categoryMainStock == null)
                        {
                            // A row with no subcategory leaves SPEC null.
                            var newCategoryMainStock = repository.InsertMAINSTOCKC(new MAINSTOCK
                            {
                                KIND = kind.ID,
                                SPEC = spec?.ID,
                                UNIT = 1,
                                QUANTITY = 0,
                                PriceUnit = SingleSharedComplex.currency.FirstOrDefault(x => x.CURRENCYNAME == "TL").ID,
                                RNAME = item.MainCategoryName,
                                PRODUCT = item.MainCategoryName,
                                CODE = item.MainCategoryName,
                                CAPACITY = 0,
                                CUNIT = "ADET",
                                ACTIVE = 1,
                                INKDV = 0,
                                OUTKDV = 0,
                                BRANCHID = SingleSharedComplex.usrr.BRANCHID,
                                TAXINID = SingleSharedComplex.taxs.FirstOrDefault(x => x.TAXPER == 0 && x.TAXEXEMPTIONCODE == "805")?.ID,
                                TAXOUTID = SingleSharedComplex.taxs.FirstOrDefault(x => x.TAXPER == 0 && x.TAXEXEMPTIONCODE == "805")?.ID,
                                BrandName = item.BrandName,
                                DYNAMICCOST = 0,
                            });
                            productCodeList.Add(newCategoryMainStock);

                            readyToDB.MAINSTOCK = newCategoryMainStock.ID;

                        }
                        else
                        {
                            readyToDB.MAINSTOCK = categoryMainStock.ID;
                        }

                        // These overwrite the net prices set in the initializer with the gross
                        // sheet price, so in this branch 118 stays 118.
                        readyToDB.BOSAGIRLIK = Convert.ToDouble(item.SellPrice, numberFormat);
                        readyToDB.CALISMABASINCI = Convert.ToDouble(item.SellPrice, numberFormat);
                        readyToDB.OUTPRICE = Convert.ToDouble(item.SellPrice, numberFormat);


                        // The marketplace request is stored with the stock record in
                        // BARCODESTOCK_Extras and only prepared here. Rows processed without this
                        // flag get no Extras.
                        if (isTrendyolChecked && SingleSharedComplex.bazaars.Any(x => x.TypeID == (int)BazaarTypes.Trendyol))
                        {
                            // Sale and list prices convert the sheet price to TRY by its unit (XAU
                            // by the gold rate, EUR or USD by the rates read above, TL unchanged)
                            // and then multiply by 1.2: 100 TL becomes 120, and any other unit
                            // gives null. CategoryId compares trimmed, upper-cased main and sub
                            // names, accepting both dotted and dotless forms because ToUpper
                            // depends on culture. The first matching group wins, and no match
                            // gives null. TaxID maps ratio 0 to 0, 1 to 1, 8 to 2 and anything
                            // else to 3. StockPrice is the cost converted to TL, as a string; an
                            // unknown unit gives "".
                            readyToDB.BARCODESTOCK_Extras = new List<BARCODESTOCK_Extras>
                                {
                                    new BARCODESTOCK_Extras
                                    {
                                        // The brand is matched ignoring case and spaces; a brand
                                        // name not found on the marketplace leaves BrandId null.
                                        // The cargo lookup takes the carrier named in the sheet.
                                        Model = new StockExtras
                                        {
                                            BazaarProducts = new BazaarProducts
                                            {
                                                TrendyolProduct = new TrendyolProduct
                                                {
                                                    ProductRequest = new ProductV2CreateRequest
                                                    {
                                                        Barcode = item.Barcode,
                                                        CargoCompanyId = trendyolCargos.FirstOrDefault(x => !string.IsNullOrWhiteSpace(item.Cargo) && x.Name.Contains(item.Cargo))?.Id,
                                                        DimensionalWeight = 1d,
                                                        Title = item.ProductName,
                                                        ProductMainId = item.Barcode,
                                                        CurrencyType = "TRY",
                                                        BrandId = trendyolBrands.FirstOrDefault(x => x.Name.Trim().ToUpper() == item.BrandName?.Trim().ToUpper())?.Id,
                                                        Quantity = Convert.ToInt16(item.StockAmount),
                                                        StockCode = item.Barcode,
                                                        SalePrice = item.SellPriceUnit == "XAU" ? Convert.ToDouble(item.SellPrice, numberFormat) * Convert.ToDouble(GarleNia.Common.HakKur.ExchangeRatesClass.GLDGR.satis) * 1.2 : item.SellPriceUnit == "EUR" ? Convert.ToDouble(item.SellPrice, numberFormat) * euroRate * 1.2 : item.SellPriceUnit == "USD" ? Convert.ToDouble(item.SellPrice, numberFormat) * usdRate * 1.2 : item.SellPriceUnit == "TL" ? Convert.ToDouble(item.SellPrice, numberFormat) * 1.2 : (double?)null,
                                                        ListPrice = item.SellPriceUnit == "XAU" ? Convert.ToDouble(item.SellPrice, numberFormat) * Convert.ToDouble(GarleNia.Common.HakKur.ExchangeRatesClass.GLDGR.satis) * 1.2 : item.SellPriceUnit == "EUR" ? Convert.ToDouble(item.SellPrice, numberFormat) * euroRate * 1.2 : item.SellPriceUnit == "USD" ? Convert.ToDouble(item.SellPrice, numberFormat) * usdRate * 1.2 : item.SellPriceUnit == "TL" ? Convert.ToDouble(item.SellPrice, numberFormat) * 1.2 : (double?)null,
                                                        VatRate = Convert.ToInt16(item.OutgoingKdvRatio),
                                                        Images = item.TrendyolImageLinks?.Select(x => new ProductImageRequest { Url = x }).ToList(),
                                                        CategoryId =
                                                                 item.MainCategoryName.Trim().ToUpper() == "BİLEKLİK" ||
                                                                 item.SubCategoryName.Trim().ToUpper() == "BİLEKLİK" ||
                                                                 item.MainCategoryName.Trim().ToUpper() == "BILEKLIK" ||
                                                                 item.SubCategoryName.Trim().ToUpper() == "BILEKLIK" ? (long?)1238 :
                                                                 item.SubCategoryName.Trim().ToUpper() == "KÜPE" ||
                                                                 item.MainCategoryName.Trim().ToUpper() == "KÜPE" ||
                                                                 item.MainCategoryName.Trim().ToUpper() == "KUPE" ||
                                                                 item.SubCategoryName.Trim().ToUpper() == "KUPE" ? (long?)1254 :
                                                                 item.SubCategoryName.Trim().ToUpper() == "KOLYE" ||
                                                                 item.MainCategoryName.Trim().ToUpper() == "KOLYE" ? (long?)1246 :
                                                                 item.MainCategoryName.Trim().ToUpper() == "YÜZÜK" ||
                                                                 item.SubCategoryName.Trim().ToUpper() == "YÜZÜK" ||
                                                                 item.MainCategoryName.Trim().ToUpper() == "YUZUK" ||
                                                                 item.SubCategoryName.Trim().ToUpper() == "YUZUK" ? (long?)1258 :
                                                                 (long?)null,
                                                        Attributes = new List<AttributeV2Request>
                                                        {
                                                            new AttributeV2Request
                                                            {
                                                                // Five attributes are the same for every row. Only
                                                                // the last depends on GoldContent, and "14" is
                                                                // tested before "22", so content holding both takes
                                                                // the first value.
                                                                AttributeId = 47,
                                                                CustomAttributeValue = "SARI"
                                                            },
                                                            new AttributeV2Request
                                                            {
                                                                AttributeId = 343,
                                                                AttributeValueId = 4295
                                                            },
                                                            new AttributeV2Request
                                                            {
                                                                AttributeId = 346,
                                                                AttributeValueId = 4292
                                                            },
                                                            new AttributeV2Request
                                                            {
                                                                AttributeId = 260,
                                                                AttributeValueId = 2475
                                                            },
                                                            new AttributeV2Request
                                                            {
                                                                AttributeId = 92,
                                                                AttributeValueId = 1573
                                                            },
                                                            new AttributeV2Request
                                                            {
                                                                AttributeId = 78,
                                                                AttributeValueId =
                                                                item.GoldContent.Contains("14")
                                                            ? 4158 :
                                                                item.GoldContent.Contains("22")
                                                            ? 1474 : (long?)null
                                                            }
                                                        },
                                                        Description = barcodeDescription,
                                                    },
                                                    Commission = "20",
                                                    CurrID = SingleSharedComplex.currency.FirstOrDefault(x => x.CURRENCYNAME == "TL").ID,
                                                    StockQuant = item.StockAmount,
                                                    Profit = "-20",
                                                    TaxID = Convert.ToInt16(item.OutgoingKdvRatio) == 0 ? 0 : Convert.ToInt16(item.OutgoingKdvRatio) == 1 ? 1 : Convert.ToInt16(item.OutgoingKdvRatio) == 8 ? 2 : 3,
                                                    StockPrice = item.CostUnit == "EUR" ? (Convert.ToDouble(item.Cost, numberFormat) * euroRate).ToString() : item.CostUnit == "USD" ? (Convert.ToDouble(item.Cost, numberFormat) * usdRate).ToString() : item.CostUnit == "XAU" ? (Convert.ToDouble(item.Cost, numberFormat) * Convert.ToDouble(GarleNia.Common.HakKur.ExchangeRatesClass.GLDGR.satis)).ToString() : item.CostUnit == "TL" ? Convert.ToDouble(item.Cost, numberFormat).ToString() : ""
                                                },

                                            }
                                        }
                                    }
                                };
                        }
                    }
                    else
                    {
                        // Outside PROGRAMTYPE 2, each row gets its own new MAINSTOCK through the
                        // MAINSTOCK1 navigation, using the barcode as CODE and RCODE and the row's
                        // own kind and spec.
                        readyToDB.MAINSTOCK1 = new MAINSTOCK();
                        readyToDB.MAINSTOCK1.BrandName = item.BrandName;
                        readyToDB.MAINSTOCK1.ACTIVE = 1;
                        readyToDB.MAINSTOCK1.BRANCHID = SingleSharedComplex.usrr.BRANCHID;
                        readyToDB.MAINSTOCK1.WAREHOUSEID = SingleSharedComplex.usrr.DEFAULTDEPO;
                        readyToDB.MAINSTOCK1.EANCODE = item.EanCode;
                        readyToDB.MAINSTOCK1.PRODUCT = item.ProductName;
                        readyToDB.MAINSTOCK1.RNAME = item.ProductName;
                        // This is the same net-of-KDV formula as OUTPRICE above, so ratio 18 turns
                        // 118 into 100. INPrice keeps the cost as entered.
                        readyToDB.MAINSTOCK1.OUTPrice = Convert.ToDouble(item.SellPrice, numberFormat) / (Convert.ToDouble(item.OutgoingKdvRatio) + 100) * 100;
                        readyToDB.MAINSTOCK1.RCODE = item.Barcode;
                        readyToDB.MAINSTOCK1.CODE = item.Barcode;
                        readyToDB.MAINSTOCK1.INPrice = Convert.ToDouble(item.Cost, numberFormat);
                        // The price unit is the currency whose name equals the sheet's cost unit,
                        // such as "TL".
                        readyToDB.MAINSTOCK1.PriceUnit = SingleSharedComplex.currency.FirstOrDefault(x => x.CURRENCYNAME == item.CostUnit).ID;
                        readyToDB.MAINSTOCK1.QUANTITY = 0;
                        // Taxes are found by their EXPLANATION text: an income ratio of "18" looks
                        // for "18 KDVLİ ALIŞ". A ratio with no such tax leaves the id null.
                        readyToDB.MAINSTOCK1.TAXINID = SingleSharedComplex.taxs.FirstOrDefault(x => x.EXPLANATION == item.IncomeKdvRatio + " KDVLİ ALIŞ")?.ID;
                        readyToDB.MAINSTOCK1.TAXOUTID = SingleSharedComplex.taxs.FirstOrDefault(x => x.EXPLANATION == item.OutgoingKdvRatio + " KDVLİ SATIŞ")?.ID;
                        // A blank weight leaves both netAgirlik and UNIT null. Otherwise the
                        // weight is parsed with the current culture and the unit is matched by its
                        // name.
                        readyToDB.MAINSTOCK1.netAgirlik = string.IsNullOrWhiteSpace(item.Weight) ? (double?)null : Convert.ToDouble(item.Weight);
                        readyToDB.MAINSTOCK1.DYNAMICCOST = 0;
                        readyToDB.MAINSTOCK1.INKDV = Convert.ToDouble(item.IncomeKdvRatio);
                        readyToDB.MAINSTOCK1.UNIT = string.IsNullOrWhiteSpace(item.Weight) ? (int?)null : SingleSharedComplex.units.FirstOrDefault(x => x.UNIT == item.WeightUnit).ID;
                        readyToDB.MAINSTOCK1.MAINSTOCK_PROP = item.SpecseList?.Select(x => new MAINSTOCK_PROP { TITLE = x.Key, VALUE = x.Value, BRANCHID = SingleSharedComplex.usrr.BRANCHID.Value }).ToList();
                        readyToDB.MAINSTOCK1.MAINSTOCK_PICTURE = item.GarleniaImageLinks?.Select(x => new MAINSTOCK_PICTURE { PinLink = x }).ToList();
                        readyToDB.MAINSTOCK1.SPEC = spec?.ID;
                        readyToDB.MAINSTOCK1.KIND = kind?.ID;
                        readyToDB.MAINSTOCK1.OUTKDV = Convert.ToDouble(item.OutgoingKdvRatio);
                    }
                    // Rows are only collected here, and nothing reaches InsertBARCODESTOCKs until
                    // the whole list is built. The kind, spec and category stock inserts, however,
                    // have already run row by row.
                    dbReadyToInsert.Add(readyToDB);
                }
                // The whole batch is passed to a single insert call. An exception before this line
                // leaves the barcode stocks unsaved, even though the category inserts above were
                // already made.
                repository.InsertBARCODESTOCKs(dbReadyToInsert);
                SetEnableBarcodeStock();

            }
            catch (Exception ex)
            {
                // Any exception, from parsing, uploads or inserts, ends the run here. It only
                // restores the controls; no message is shown.
                SetEnableBarcodeStock();
            }
        }
    }
}
