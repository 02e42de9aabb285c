/*
 * Sends the grid's selected barcode stock rows to the RGS marketplace through the `baz` client. It
 * reloads the rows with their pictures through `rp` and reduces them to distinct main stocks that
 * have pictures. It then fetches the RGS categories, manufacturers and products once. Records
 * missing on RGS get their category, subcategory and manufacturer created first, and then the
 * product is sent. The fetched category and manufacturer lists act as local caches that grow as
 * entries are created, so later rows find them by name. `SingleSharedComplex.config.PROGRAMTYPE`
 * picks the loop: value 2 sends per selected barcode, any other value sends per main stock and
 * updates price or stock of products already on RGS.
 */
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Bazaar.Entity.RGS;
using RalreMex.Data.Model.CustomModels;
using RalreMex.Data.Model.CustomModels.Bazaar;
using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Stock
{
    public partial class BarkodluStoklarGeneral
    {
        /// <summary>
        /// As an async void event handler it frees the UI thread at each await between RGS calls.
        /// Every exception is caught and logged below, so none leaves the handler.
        /// </summary>
        private async void SendRgsButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Disabling the button before the first await keeps a second click from starting a
            // parallel run. The finally block undoes these three steps, including after the early
            // returns below.
            SendRgsButton.Enabled = false;
            progressPanel1.Visible = true;
            gridView1.ShowLoadingPanel();

            #region json
            // Both values stay empty unless an RGSDescriptionHTML extra exists. In the non-2
            // branch, an empty template or row leads to an empty product description.
            string descriptionHTMLTemplate = "";
            string defaultRow = "";
            #endregion
            try
            {
                int insertedProdCount = 0;
                int updatedProdCount = 0;
                int uninsertedProdCount = 0;
                // GetSelectedRows gives row handles, and each GetRow result is cast to
                // BARCODESTOCK, so the grid must be bound to BARCODESTOCK rows.
                int[] selectedRows = gridView1.GetSelectedRows();
                List<BARCODESTOCK> barcodeList = new List<BARCODESTOCK>();
                foreach (var x in selectedRows)
                    barcodeList.Add((BARCODESTOCK)gridView1.GetRow(x));
                // Returning here still runs the finally block, which re-enables the button and
                // hides the panels.
                if (!barcodeList.Any())
                {
                    MessageBox.Show("Seçili Stok Yok");
                    return;
                }
                // Any answer other than Yes cancels the run before any RGS call is made.
                if (MessageBox.Show($"{barcodeList.Count} adet ürünü RGS'ye gönderme işlemini onaylıyor musunuz?", "Pazaryeri Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                    return;
                // Only the first extra is used. Its Data is the HTML description template, and its
                // Name is the single attribute row holding {TITLE} and {VALUE} placeholders. Line
                // breaks are stripped from both.
                var extras = rp.GetExtras(ExtraTypes.RGSDescriptionHTML);
                if (extras.Count > 0)
                {
                    descriptionHTMLTemplate = extras.FirstOrDefault().Data.Replace("\n", "").Replace("\r", "");
                    defaultRow = extras.FirstOrDefault().Name.Replace("\n", "").Replace("\r", "");
                }

                // These lists are fetched once, before any loop. Categories and manufacturers
                // created later are appended to them, but rgsproducts is not extended, so only
                // products present at fetch time count as existing.
                List<GetCategoryDto> rgscategories = await baz.Rgs_GetCategoriesAsync();
                List<GetManufacturerDto> rgsmanufacturers = await baz.Rgs_GetManufacturersAsync();
                List<GetProductDto> rgsproducts = await baz.Rgs_GetProductsAsync();
                // Replaces the grid rows with rows reloaded by ID, including pictures and the
                // MAINSTOCK1 navigation used next. The final count message uses this reloaded
                // list.
                barcodeList = rp.GetBarcodeStockAllDatawithPic(barcodeList.Select(x => x.ID).ToList());
                // Trimming lets SERINO compare equal to RGS barcodes and trimmed EANCODE values.
                // SERINO must be non-null here.
                barcodeList.ForEach(x => x.SERINO = x.SERINO.Trim());
                // Keeps main stocks that have their own pictures or whose first barcode has
                // pictures. GroupBy on ID then removes repeats: three selected barcodes of main
                // stock 7 yield a single entry for 7.
                List<MAINSTOCK> mainstockList = barcodeList
                    .Select(x => x.MAINSTOCK1)
                    .Where(x => x.MAINSTOCK_PICTURE.Count > 0 || x.BARCODESTOCK.FirstOrDefault().MAINSTOCK_PICTURE.Count > 0)
                    .GroupBy(x => x.ID).Select(s => s.FirstOrDefault()).ToList();

                foreach (var x in mainstockList)
                {
                    // Trimmed so EANCODE matches trimmed SERINO values and RGS barcodes in the
                    // comparisons below.
                    if (x.EANCODE != null && !string.IsNullOrWhiteSpace(x.EANCODE))
                        x.EANCODE = x.EANCODE.Trim();
                }

                // New manufacturers continue after the highest existing sort order. For example, a
                // maximum of 12 gives 13 to the first created manufacturer and 14 to the next.
                // With no manufacturers the counter starts at 0, so the first created one gets 1.
                int manufacturersortorder = rgsmanufacturers.Count > 0 ? rgsmanufacturers.Max(x => x.sort_order) : 0;

                // In the value 2 branch, products are keyed by barcode SERINO and categories come
                // from PRODUCT and SPEC. In the other branch, products are keyed by main stock
                // EANCODE and categories come from MAINSTOCK_KIND.KIND and SPEC.
                if (SingleSharedComplex.config.PROGRAMTYPE == 2)
                {
                    foreach (var item in mainstockList)
                    {
                        // Only barcodes of this main stock that were among the selected rows are
                        // processed; its other barcodes are ignored.
                        foreach (var barcodeStock in item.BARCODESTOCK.Where(x => barcodeList.Any(y => y.ID == x.ID)))
                        {
                            // The progress text shows the counts reached before this barcode is
                            // processed.
                            progressPanel1.Description = insertedProdCount.ToString() + " yeni ürün RGS'ye aktarıldı. " + updatedProdCount.ToString() + " ürün RGS'de güncellendi. " + Environment.NewLine + uninsertedProdCount.ToString() + " ürün RGS'ye aktarılamadı.";

                            // A top category named after PRODUCT is created only when no cached
                            // category has that name. It is then cached so later barcodes with the
                            // same PRODUCT reuse it. For "Blue Shirt", meta_description becomes
                            // "Blue_Shirt" and meta_keyword becomes "Blue, Shirt".
                            if (rgscategories.All(x => x.name != item.PRODUCT))
                            {
                                InsertCategoryDto maincategoryresp = await baz.Rgs_InsertCategory(new InsertCategoryInput()
                                {
                                    name = item.PRODUCT,
                                    meta_description = string.Join("_", item.PRODUCT.Split(Convert.ToChar(" "))),
                                    status = 1,
                                    title = item.PRODUCT,
                                    meta_keyword = string.Join(", ", item.PRODUCT.Split(Convert.ToChar(" "))),
                                    left = 1,
                                    top = 1,
                                    bottom = 1,
                                });

                                rgscategories.Add(new GetCategoryDto
                                {
                                    name = maincategoryresp.name,
                                    category_id = maincategoryresp.category_id
                                });
                            }

                            // The subcategory is named after the barcode's SPEC and takes as
                            // parent the PRODUCT category ensured just above. When SPEC is blank
                            // no RGS call is made, and the empty response object is what gets
                            // cached.
                            if (rgscategories.All(x => x.name != barcodeStock.MAINSTOCK_SPEC?.SPEC))
                            {
                                InsertCategoryDto subcategoryresp = new InsertCategoryDto();
                                if (!string.IsNullOrWhiteSpace(barcodeStock.MAINSTOCK_SPEC?.SPEC))
                                {
                                    subcategoryresp = await baz.Rgs_InsertCategory(new InsertCategoryInput()
                                    {
                                        name = barcodeStock.MAINSTOCK_SPEC.SPEC,
                                        meta_description = barcodeStock.MAINSTOCK_SPEC.SPEC,
                                        status = 1,
                                        title = item.PRODUCT,
                                        meta_keyword = string.Join(", ", barcodeStock.MAINSTOCK_SPEC.SPEC.Split(Convert.ToChar(" "))),
                                        left = 1,
                                        top = 1,
                                        parent_id = Convert.ToInt32(rgscategories.Where(x => x.name == item.PRODUCT)?.FirstOrDefault()?.category_id),
                                    });
                                }
                                // The cached parent_id is the PRODUCT category id. Convert turns a
                                // missing id (null) into 0.
                                rgscategories.Add(new GetCategoryDto
                                {
                                    name = subcategoryresp.name,
                                    category_id = subcategoryresp.category_id,
                                    parent_id = Convert.ToUInt32(rgscategories.Where(x => x.name == item.PRODUCT)?.FirstOrDefault()?.category_id),
                                });
                            }

                            // The counter is incremented before the call, so each created
                            // manufacturer gets one more than the last. The cached sort_order goes
                            // through Convert.ToByte, which throws for values above 255; the outer
                            // catch then ends the run.
                            if (rgsmanufacturers.All(x => x.name != item.BrandName))
                            {
                                manufacturersortorder += 1;
                                InsertManufacturerDto manufacturerresp = await baz.Rgs_InsertManufacturer(new InsertManufacturerInput()
                                {
                                    name = item.BrandName,
                                    status = 1,
                                    description = item.BrandName,
                                    sort_order = manufacturersortorder.ToString(),
                                });

                                rgsmanufacturers.Add(new GetManufacturerDto
                                {
                                    name = manufacturerresp.name,
                                    manufacturer_id = manufacturerresp.manufacturer_id,
                                    sort_order = Convert.ToByte(manufacturersortorder),
                                });
                            }

                            // Only barcodes whose SERINO is not yet an RGS product barcode are
                            // sent. Existing products are left unchanged in this branch.
                            if (rgsproducts.All(x => x.barcode != barcodeStock.SERINO))
                            {
                                RgsProduct rgsProduct = new RgsProduct
                                {
                                    Image = new List<string>()
                                };


                                // Non-blank PinLink values are passed as link strings. The other
                                // branch downloads each image instead.
                                foreach (MAINSTOCK_PICTURE picture in barcodeStock.MAINSTOCK_PICTURE)
                                {
                                    if (!string.IsNullOrWhiteSpace(picture.PinLink))
                                    {
                                        rgsProduct.Image.Add(picture.PinLink);
                                    }
                                }
                                rgsProduct.Model = barcodeStock.SERINO;
                                rgsProduct.Barcode = barcodeStock.SERINO;
                                // The manufacturer id is looked up by BrandName in the cache. No
                                // match becomes 0 through Convert.
                                rgsProduct.ManufacturerId = Convert.ToInt32(rgsmanufacturers.FirstOrDefault(x => x.name == item.BrandName)?.manufacturer_id);
                                rgsProduct.Status = 1;
                                // MetaKeyword uses the barcode's SPEC while MetaDescription uses
                                // the main stock's SPEC. Both end with ", ", and a null SPEC adds
                                // empty text.
                                rgsProduct.MetaKeyword = item.BrandName + ", " + barcodeStock.SERINO + ", " + item.MAINSTOCK_KIND.KIND + ", " + barcodeStock.MAINSTOCK_SPEC?.SPEC + ", ";
                                rgsProduct.MetaDescription = item.BrandName + ", " + barcodeStock.SERINO + ", " + item.MAINSTOCK_KIND.KIND + ", " + item.MAINSTOCK_SPEC?.SPEC + ", ";
                                // OUTKDV 18 gives tax class 9, 8 gives 11 and 1 gives 12. Any
                                // other rate leaves TaxClassId null.
                                rgsProduct.TaxClassId =
                                Convert.ToInt16(item.OUTKDV) == 18 ? 9 :
                                Convert.ToInt16(item.OUTKDV) == 8 ? 11 :
                                Convert.ToInt16(item.OUTKDV) == 1 ? 12 :
                                (int?)null;
                                // The price is sent as the barcode's OUTPRICE, with a minimum of 0
                                // and free shipping at a shipping price of 0.
                                rgsProduct.PriceWithoutKDV = barcodeStock.OUTPRICE;
                                rgsProduct.Minimum = 0;
                                rgsProduct.ShippingFree = 1;
                                rgsProduct.ShippingPrice = 0;
                                rgsProduct.ProductName = barcodeStock.EXPLANATION;
                                rgsProduct.Quantity = barcodeStock.QUANTITY.ToString();
                                // PriceUnit 2, 3, 1 and 4 map to USD, EUR, TL and XAU. Other
                                // values leave PriceCode null.
                                rgsProduct.PriceCode =
                                item.PriceUnit == 2 ? "USD" :
                                item.PriceUnit == 3 ? "EUR" :
                                item.PriceUnit == 1 ? "TL" :
                                item.PriceUnit == 4 ? "XAU" :
                                null;
                                // The SPEC category is used when SPEC is non-blank, otherwise the
                                // PRODUCT category, otherwise null. For example, SPEC "Cotton"
                                // gives the id cached for "Cotton", and a blank SPEC with PRODUCT
                                // "Shirt" gives the id of "Shirt".
                                rgsProduct.CategoryID = !string.IsNullOrWhiteSpace(barcodeStock.MAINSTOCK_SPEC?.SPEC)
                                ? rgscategories.FirstOrDefault(x => x.name == barcodeStock.MAINSTOCK_SPEC.SPEC).category_id.ToString()
                                : (!string.IsNullOrWhiteSpace(item.PRODUCT)
                                    ? rgscategories.FirstOrDefault(x => x.name == item.PRODUCT).category_id.ToString()
                                    : null);

                                // Attributes come from the barcode's own properties, with TITLE
                                // and VALUE passed as text.
                                rgsProduct.Attributes = barcodeStock.BARCODESTOCK_PROP.Select(x => new CommonAttribute
                                {
                                    AttributeId = x.TITLE,
                                    AttributeValueId = x.VALUE
                                }).ToList();

                                // A product with no picture link is skipped without being counted,
                                // even though its category and manufacturer may already have been
                                // created above.
                                if (rgsProduct.Image.Count < 1)
                                    continue;

                                // A response status equal to the fixed failure text counts as not
                                // sent. Any other status counts as inserted.
                                InsertProductDto productresp = await baz.Rgs_SendProductAsync(rgsProduct);
                                if (productresp.status == "Ürün gönderilemedi")
                                    uninsertedProdCount++;
                                else
                                    insertedProdCount++;

                            }

                        }
                    }

                }
                else
                {
                    // One RGS product per distinct main stock is handled here.
                    foreach (MAINSTOCK item in mainstockList)
                    {
                        progressPanel1.Description = insertedProdCount.ToString() + " yeni ürün RGS'ye aktarıldı. " + updatedProdCount.ToString() + " ürün RGS'de güncellendi. " + Environment.NewLine + uninsertedProdCount.ToString() + " ürün RGS'ye aktarılamadı.";

                        // The top category is named after MAINSTOCK_KIND.KIND, so MAINSTOCK_KIND
                        // must be non-null for every main stock. The name format matches the other
                        // branch.
                        if (rgscategories.All(x => x.name != item.MAINSTOCK_KIND.KIND))
                        {
                            InsertCategoryDto maincategoryresp = await baz.Rgs_InsertCategory(new InsertCategoryInput()
                            {
                                name = item.MAINSTOCK_KIND.KIND,
                                meta_description = string.Join("_", item.MAINSTOCK_KIND.KIND.Split(Convert.ToChar(" "))),
                                status = 1,
                                title = item.MAINSTOCK_KIND.KIND,
                                meta_keyword = string.Join(", ", item.MAINSTOCK_KIND.KIND.Split(Convert.ToChar(" "))),
                                left = 1,
                                top = 1,
                                bottom = 1,
                            });

                            rgscategories.Add(new GetCategoryDto
                            {
                                name = maincategoryresp.name,
                                category_id = maincategoryresp.category_id
                            });
                        }

                        // The subcategory is named after the main stock's SPEC, with the KIND
                        // category as parent. A blank SPEC again caches the empty response object.
                        if (rgscategories.All(x => x.name != item.MAINSTOCK_SPEC?.SPEC))
                        {
                            InsertCategoryDto subcategoryresp = new InsertCategoryDto();
                            if (!string.IsNullOrWhiteSpace(item.MAINSTOCK_SPEC?.SPEC))
                            {
                                subcategoryresp = await baz.Rgs_InsertCategory(new InsertCategoryInput()
                                {
                                    name = item.MAINSTOCK_SPEC.SPEC,
                                    meta_description = item.MAINSTOCK_SPEC.SPEC,
                                    status = 1,
                                    title = item.MAINSTOCK_KIND.KIND,
                                    meta_keyword = string.Join(", ", item.MAINSTOCK_SPEC.SPEC.Split(Convert.ToChar(" "))),
                                    left = 1,
                                    top = 1,
                                    parent_id = Convert.ToInt32(rgscategories.Where(x => x.name == item.MAINSTOCK_KIND.KIND)?.FirstOrDefault()?.category_id),
                                });
                            }
                            // The cached parent_id is the KIND category id, or 0 when that id is
                            // null.
                            rgscategories.Add(new GetCategoryDto
                            {
                                name = subcategoryresp.name,
                                category_id = subcategoryresp.category_id,
                                parent_id = Convert.ToUInt32(rgscategories.Where(x => x.name == item.MAINSTOCK_KIND.KIND)?.FirstOrDefault()?.category_id),
                            });
                        }

                        // Creates missing manufacturers the same way as the other branch, sharing
                        // the same sort order counter.
                        if (rgsmanufacturers.All(x => x.name != item.BrandName))
                        {
                            manufacturersortorder += 1;
                            InsertManufacturerDto manufacturerresp = await baz.Rgs_InsertManufacturer(new InsertManufacturerInput()
                            {
                                name = item.BrandName,
                                status = 1,
                                description = item.BrandName,
                                sort_order = manufacturersortorder.ToString(),
                            });

                            rgsmanufacturers.Add(new GetManufacturerDto
                            {
                                name = manufacturerresp.name,
                                manufacturer_id = manufacturerresp.manufacturer_id,
                                sort_order = Convert.ToByte(manufacturersortorder),
                            });
                        }

                        // Existence is decided by EANCODE against RGS barcodes. A missing product
                        // is created here, and an existing one goes to the update branch below.
                        if (rgsproducts.All(x => x.barcode != item.EANCODE))
                        {
                            RgsProduct rgsProduct = new RgsProduct
                            {
                                Image = new List<string>()
                            };


                            // Each link is downloaded through baz.LoadImage one at a time. A
                            // malformed link makes new Uri throw, which the outer catch turns into
                            // the end of the whole run.
                            foreach (MAINSTOCK_PICTURE picture in item.MAINSTOCK_PICTURE)
                            {
                                if (!string.IsNullOrWhiteSpace(picture.PinLink))
                                {
                                    rgsProduct.Image.Add(await baz.LoadImage(new Uri((picture.PinLink))));
                                }
                            }
                            // Model takes the main stock CODE and Barcode takes the trimmed
                            // EANCODE.
                            rgsProduct.Model = item.CODE;
                            rgsProduct.Barcode = item.EANCODE;
                            rgsProduct.ManufacturerId = Convert.ToInt32(rgsmanufacturers.FirstOrDefault(x => x.name == item.BrandName)?.manufacturer_id);
                            rgsProduct.Status = 1;
                            rgsProduct.MetaKeyword = item.BrandName + ", " + item.CODE + ", " + item.MAINSTOCK_KIND.KIND + ", " + item.MAINSTOCK_SPEC?.SPEC + ", ";
                            rgsProduct.MetaDescription = item.BrandName + ", " + item.CODE + ", " + item.MAINSTOCK_KIND.KIND + ", " + item.MAINSTOCK_SPEC?.SPEC + ", ";
                            // Uses the same rate mapping (18 to 9, 8 to 11, 1 to 12), comparing
                            // OUTKDV directly.
                            rgsProduct.TaxClassId =
                                item.OUTKDV == 18 ? 9 :
                                item.OUTKDV == 8 ? 11 :
                                item.OUTKDV == 1 ? 12 :
                                (int?)null;
                            // The price here is the main stock's OUTPrice, not a barcode's price.
                            rgsProduct.PriceWithoutKDV = item.OUTPrice;
                            rgsProduct.Minimum = 0;
                            rgsProduct.ShippingFree = 1;
                            rgsProduct.ShippingPrice = 0;
                            rgsProduct.ProductName = item.PRODUCT;
                            // Stock quantity comes from the selected barcode whose SERINO equals
                            // the main stock's EANCODE. If no such barcode exists, the product is
                            // counted as not sent and skipped.
                            BARCODESTOCK matchedBarcode = barcodeList.FirstOrDefault(x => x.SERINO == item.EANCODE);
                            if (matchedBarcode == null)
                            {
                                uninsertedProdCount++;
                                continue;
                            }
                            rgsProduct.Quantity = matchedBarcode.QUANTITY.ToString();
                            // Unlike the other branch, PriceUnit 4 is not mapped here and gives
                            // null.
                            rgsProduct.PriceCode =
                                item.PriceUnit == 2 ? "USD" :
                                item.PriceUnit == 3 ? "EUR" :
                                item.PriceUnit == 1 ? "TL" :
                                null;
                            // The SPEC category is used when SPEC is non-blank, otherwise the KIND
                            // category, otherwise null.
                            rgsProduct.CategoryID = !string.IsNullOrWhiteSpace(item.MAINSTOCK_SPEC?.SPEC)
                            ? rgscategories.FirstOrDefault(x => x.name == item.MAINSTOCK_SPEC.SPEC).category_id.ToString()
                            : (!string.IsNullOrWhiteSpace(item.MAINSTOCK_KIND.KIND)
                                ? rgscategories.FirstOrDefault(x => x.name == item.MAINSTOCK_KIND.KIND).category_id.ToString()
                                : null);

                            // A null netAgirlik leaves DimWeight null. Otherwise it is converted
                            // to an integer and sent as text.
                            rgsProduct.DimWeight = item.netAgirlik == null ? null : Convert.ToInt32(item.netAgirlik).ToString();

                            rgsProduct.Attributes = item.MAINSTOCK_PROP.Select(x => new CommonAttribute
                            {
                                AttributeId = x.TITLE,
                                AttributeValueId = x.VALUE
                            }).ToList();
                            // Description starts as the template. Each attribute row is then
                            // inserted into it.
                            rgsProduct.Description = descriptionHTMLTemplate;
                            // The template is filled only when there are attributes and both
                            // template parts are non-blank. Otherwise the description is sent
                            // empty.
                            if (rgsProduct.Attributes.Count > 0 && !string.IsNullOrWhiteSpace(descriptionHTMLTemplate) && !string.IsNullOrWhiteSpace(defaultRow))
                            {
                                foreach (CommonAttribute attItem in rgsProduct.Attributes)
                                {
                                    try
                                    {
                                        // Marking </tbody> with ¶ and splitting on ¶ separates the
                                        // text before and after it, so the row lands just before
                                        // </tbody>. For example, "<tbody><tr>A</tr></tbody>"
                                        // splits into "<tbody><tr>A</tr>" and "</tbody>". Because
                                        // Description is split again on each pass, rows build up
                                        // in attribute order.
                                        string[] templateArray = rgsProduct.Description.Replace("</tbody>", "¶</tbody>").Split(new string[] { "¶" }, StringSplitOptions.None);
                                        string attributeRow = defaultRow;
                                        attributeRow = attributeRow.Replace("{TITLE}", attItem.AttributeId);
                                        attributeRow = attributeRow.Replace("{VALUE}", attItem.AttributeValueId);
                                        // Without </tbody> the array has one element, so
                                        // templateArray[1] throws. That attribute is then skipped
                                        // and the description stays as it was.
                                        rgsProduct.Description = templateArray[0] + attributeRow + templateArray[1];
                                    }
                                    catch (Exception ex)
                                    {
                                        // Errors for a single attribute are written to the console
                                        // only, and the loop goes on with the next attribute.
                                        Console.WriteLine(ex);
                                    }
                                }
                            }
                            else
                            {
                                rgsProduct.Description = "";
                            }
                            // A product with no downloaded image is skipped uncounted.
                            if (rgsProduct.Image.Count < 1)
                                continue;

                            // A response status equal to the fixed failure text counts as not
                            // sent. Any other status counts as inserted.
                            InsertProductDto productresp = await baz.Rgs_SendProductAsync(rgsProduct);
                            if (productresp.status == "Ürün gönderilemedi")
                                uninsertedProdCount++;
                            else
                                insertedProdCount++;

                        }
                        else
                        {
                            // Existing product: only price and stock are compared and updated.
                            // Both values are taken from the barcode whose SERINO equals EANCODE;
                            // with no such barcode the product is counted as not sent and skipped.
                            if (!barcodeList.Any(x => x.SERINO == item.EANCODE))
                            {
                                uninsertedProdCount++;
                                continue;
                            }
                            // The else of the All check guarantees an RGS product with this
                            // barcode exists, so FirstOrDefault finds one here.
                            int rgsQuantity = rgsproducts.FirstOrDefault(x => x.barcode == item.EANCODE).quantity;
                            // An update is made only when stock or price differs. For example, RGS
                            // quantity 5 and price 100 against local 5 and 120 triggers only the
                            // price call.
                            if (rgsQuantity != barcodeList.FirstOrDefault(x => x.SERINO == item.EANCODE).QUANTITY ||
                                rgsproducts.FirstOrDefault(x => x.barcode == item.EANCODE).price !=
                                Convert.ToDecimal(barcodeList.FirstOrDefault(x => x.SERINO == item.EANCODE).OUTPRICE))
                            {
                                GetProductDto rgsProduct = rgsproducts.FirstOrDefault(x => x.barcode == item.EANCODE);
                                // The price update sends the same rate mapping, but an unmapped
                                // rate gives 0 here instead of null.
                                if (rgsProduct.price != Convert.ToDecimal(barcodeList.FirstOrDefault(x => x.SERINO == item.EANCODE).OUTPRICE))
                                {
                                    await baz.Rgs_UpdateProductPriceAsync(new UpdateProductPriceInput()
                                    {
                                        price = barcodeList.FirstOrDefault(x => x.SERINO == item.EANCODE).OUTPRICE,
                                        product_id = Convert.ToInt32(rgsProduct.product_id),
                                        tax_class_id =
                                            Convert.ToInt16(item.OUTKDV) == 18 ? 9 :
                                            Convert.ToInt16(item.OUTKDV) == 8 ? 11 :
                                            Convert.ToInt16(item.OUTKDV) == 1 ? 12 : 0,
                                    });
                                }
                                // QUANTITY.Value requires the matched barcode's quantity to be
                                // non-null.
                                if (rgsProduct.quantity != barcodeList.FirstOrDefault(x => x.SERINO == item.EANCODE).QUANTITY)
                                {
                                    await baz.Rgs_UpdateProductStockAsync(new UpdateProductStockInput()
                                    {
                                        quantity = barcodeList.FirstOrDefault(x => x.SERINO == item.EANCODE).QUANTITY.Value,
                                        product_id = Convert.ToInt32(rgsProduct.product_id)
                                    });
                                }
                                // Counted once per product even when both calls ran. The update
                                // responses are not checked.
                                updatedProdCount++;
                            }
                        }
                    }
                }

                // Only inserted products count as sent in this message. For example, 10 barcodes
                // with 6 inserted and 3 updated report 4 as not transferred.
                if (barcodeList.Count - insertedProdCount == 0)
                {
                    progressPanel1.Description = "Seçtiğiniz tüm ürünler RGS'ye gönderildi.";
                }
                else
                {
                    progressPanel1.Description = (barcodeList.Count - insertedProdCount).ToString() + " ürün RGS'ye aktarılmadı. Tekrar deneyiniz.";
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the rest of the run. Entries already created on RGS stay, and
                // the exception is only logged.
                Logger.AddLog(ex);
            }
            finally
            {
                // Restores the UI whether the run finished, returned early or failed.
                progressPanel1.Description = "";
                SendRgsButton.Enabled = true;
                progressPanel1.Visible = false;
                gridView1.HideLoadingPanel();
            }

        }


    }
}
