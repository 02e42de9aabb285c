/*
 * Loads the detailed order for one list item on demand, then hands control back through
 * RunningTask. When the item has no details yet, its BazaarID picks the marketplace and the key
 * passed to GetOrderAsync. For BazaarID 4, the item's date, id and status are then refreshed from
 * the result, and each line item is filled in from a product lookup by seller code. The shared
 * counters no and tryNumber record a finished pass or a thrown fetch.
 */
using DevExpress.XtraBars.Ribbon;
using static RalreMex.Common.Shared.Bazaar;
using RalreMex.Data.Bazaar;
using RalreMex.Data.Bazaar.Api;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace RalreMex.Forms.Common.Order
{
    public partial class Orders : RibbonForm
    {
        async Task AddDetail(OrderListItem item)
        {
            // Items that already carry details skip every fetch and go straight to RunningTask.
            if (item.DetailedOrder == null)
            {
                try
                {
                    // An ID outside the listed ones leaves DetailedOrder null, yet the pass still
                    // counts in no.
                    if (item.BazaarID == 1)
                    {
                        item.DetailedOrder = await baz.GetOrderAsync(BazaarTypes.Trendyol, item.Id);
                    }
                    else if (item.BazaarID == 2)
                    {
                        // This marketplace takes the order number and id joined by a separator
                        // character as one key.
                        item.DetailedOrder = await baz.GetOrderAsync(BazaarTypes.Hepsiburada, item.OrderNumber + "█" + item.Id);
                    }
                    else if (item.BazaarID == 3)
                    {
                        item.DetailedOrder = await baz.GetOrderAsync(BazaarTypes.N11, item.Id);
                    }
                    else if (item.BazaarID == 4)
                    {
                        item.DetailedOrder = await baz.GetOrderAsync(BazaarTypes.Amazon_TR, item.OrderNumber);
                    }
                    else if (item.BazaarID == 5)
                    {
                        item.DetailedOrder = await baz.GetOrderAsync(BazaarTypes.Woocommerce, item.Id);
                    }
                    else if (item.BazaarID == 6)
                    {
                        item.DetailedOrder = await baz.GetOrderAsync(BazaarTypes.Ciceksepeti, item.OrderNumber);
                    }
                    else if (item.BazaarID == 10)
                    {
                        item.DetailedOrder = await baz.GetOrderAsync(BazaarTypes.Amazon_SA, item.OrderNumber);
                    }
                    // Failures while enriching are swallowed, so the name cleanup and counter
                    // below still run.
                    try
                    {
                        if (item.BazaarID == 4)
                        {
                            item.CreateDate = item.DetailedOrder?.CreateDate;
                            item.Id = (item.DetailedOrder?.Id).ToString() ?? "";
                            // Status becomes the ModelName of the first bazaar-4 entry whose
                            // ModelString matches the detailed status, or null when none matches.
                            item.Status = orderItemStatusTypes.ListPayTypes.Where(x => x.bazaarID == 4).FirstOrDefault(x => x.ModelString == item.DetailedOrder?.Status)?.ModelName;
                            foreach (var parcel in item.DetailedOrder.ItemList)
                            {
                                var product = (await baz.HepsiBurada_GetProduct(parcel.ProductSellerCode))?.products?.FirstOrDefault(x => x.sku == parcel.ProductSellerCode);
                                parcel.PictureUrl = product?.images?.FirstOrDefault()?.url;
                                parcel.ProductName = product?.name;
                                // VAT falls back to 0 when no product with a matching sku is
                                // found.
                                parcel.Vat = product != null ? Convert.ToDouble(product?.vatRate) : 0d;
                                parcel.sku = product?.ean;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                    item.DetailedOrder?.ItemList.ToList().ForEach(delegate (Itemlist y)
                    {
                        y.ProductName = y?.ProductName?.Replace("✅", "");
                    });
                    Thread.Sleep(100);
                    no++;
                }
                catch (Exception)
                {
                    // A fetch that throws counts as a failed try instead of a finished pass.
                    tryNumber++;
                }
            }
            // Runs on every path, including cached and failed ones.
            RunningTask();
        }
    }
}
