/*
 * Wraps the marketplace service's HTTP routes. Each public method builds a route, escaping any
 * variable part with Segment, and hands it to GenericGetAsync or GenericPostAsync, which both end
 * in SendAsync. SendAsync joins BaseUrl and the route, asks for JSON, and turns the status code
 * into a result or an ApiException. The bearer header is read from tokeBazaar only in the
 * constructor, so a token obtained later reaches only clients built after it. GetAllOrdersAsync
 * adds paging on top of GetOrders3Async, and most calls pass CancellationToken.None.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using RalreMex.Common.Shared;
using RalreMex.Data.Bazaar.Api;
using RalreMex.Data.Bazaar.Denge;
using RalreMex.Data.Bazaar.Entity;
using RalreMex.Data.Bazaar.Entity.Ciceksepeti;
using RalreMex.Data.Bazaar.Entity.Common;
using RalreMex.Data.Bazaar.Entity.Hepsiburada;
using RalreMex.Data.Bazaar.Entity.RGS;
using RalreMex.Data.Bazaar.Entity.Trendyol;
using RalreMex.Data.Bazaar.Penta;
using RalreMex.Data.Model.CustomModels.Bazaar;
using static RalreMex.Common.Shared.Bazaar;

namespace RalreMex.Forms.Extras.Api
{
    /// <summary>
    /// Client of the marketplace service: every call is one route under BaseUrl, sent with the
    /// bearer token of the last marketplace login (SingleSharedPrimal.tokeBazaar).
    /// </summary>
    public partial class BazaarClient
    {
        /// <summary>
        /// This is either the caller's client or one made in the constructor, and SendAsync sends
        /// every request through it. LoadImage creates its own client instead, so its downloads
        /// carry no bearer header.
        /// </summary>
        private HttpClient _httpClient;

        /// <summary>TestOption.TestBazaarApi points the client at a service on this machine.</summary>
        public string BaseUrl { get; set; } = TestOption.TestBazaarApi ? "http://localhost:5002/" : "https://bazaar.api.example/";

        public BazaarClient() : this(null)
        {
        }

        /// <summary>
        /// An Authorization header the caller already set is kept. Otherwise the token is added
        /// only when tokeBazaar is not blank, so a client built before any login sends no header at
        /// all.
        /// </summary>
        public BazaarClient(HttpClient httpClient)
        {
            _httpClient = httpClient ?? new HttpClient();
            if (_httpClient.DefaultRequestHeaders.Authorization == null && !string.IsNullOrWhiteSpace(SingleSharedPrimal.tokeBazaar))
                _httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", SingleSharedPrimal.tokeBazaar);
        }

        /// <summary>
        /// A null value becomes an empty string rather than null. The culture decides how numbers
        /// and dates are written.
        /// </summary>
        private string ConvertToString(object value, System.Globalization.CultureInfo cultureInfo)
        {
            return value == null ? "" : Convert.ToString(value, cultureInfo) ?? "";
        }

        private Task<T> GenericGetAsync<T>(CancellationToken cancellationToken, string path)
        {
            return SendAsync<T>(HttpMethod.Get, path, null, cancellationToken);
        }

        private Task<T> GenericPostAsync<T>(CancellationToken cancellationToken, string path, object body)
        {
            // The body is serialized with Newtonsoft's default settings, so a null body is sent as
            // the JSON text null and null properties are written out as null.
            var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body), System.Text.Encoding.UTF8, "application/json");
            return SendAsync<T>(HttpMethod.Post, path, content, cancellationToken);
        }

        /// <summary>
        /// Sends one request; a 200 body is read as JSON into T (a string result is the body as
        /// sent), a 204 gives default(T), any other status throws ApiException.
        /// </summary>
        private async Task<T> SendAsync<T>(HttpMethod method, string path, HttpContent content, CancellationToken cancellationToken)
        {
            // BaseUrl loses its trailing slash and every route starts with one, so a BaseUrl
            // ending in "/" joined with "/api/Auth/Login" gets exactly one slash between them. A
            // null BaseUrl leaves only the route, which is a relative Uri and works only if the
            // HttpClient has a BaseAddress.
            using (var request_ = new HttpRequestMessage(method, new Uri((BaseUrl != null ? BaseUrl.TrimEnd('/') : "") + path, UriKind.RelativeOrAbsolute)))
            {
                // Disposing the request also disposes its content, so each HttpContent passed in
                // serves one send only.
                request_.Content = content;
                request_.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                // ResponseHeadersRead returns as soon as the headers arrive. The body is still
                // read in full on the next line, before the response is disposed.
                using (var response_ = await _httpClient.SendAsync(request_, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var status_ = (int)response_.StatusCode;
                    // The body is read before the status is checked so that an error body can go
                    // into the ApiException. It is null only when the response has no content
                    // object.
                    var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                    if (status_ == 200)
                    {
                        // A string result is the raw body, not decoded JSON. This is why
                        // LoginAsync hands back the JSON text and callers pick "Token" out of it
                        // themselves.
                        if (typeof(T) == typeof(string))
                            return (T)(object)responseData_;
                        return responseData_ == null ? default(T) : Newtonsoft.Json.JsonConvert.DeserializeObject<T>(responseData_);
                    }
                    // For 204, reference types come back as null and value types as their default.
                    // For HepsiBuradaPortal_GetComissionWithEancode this means 0, which cannot be
                    // told apart from a real rate of 0.
                    if (status_ == 204)
                        return default(T);
                    // Headers are copied into a dictionary so they outlive the disposed response.
                    // response_.Headers does not include content headers such as Content-Type.
                    var headers_ = response_.Headers.ToDictionary(h_ => h_.Key, h_ => h_.Value);
                    throw new ApiException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }

        /// <summary>
        /// The invariant culture keeps decimal points as "." whatever the machine's locale, and
        /// null becomes an empty segment. EscapeDataString also escapes "/" and "&amp;", so "A/B"
        /// becomes "A%2FB" and stays one path segment or one query value.
        /// </summary>
        private static string Segment(object value)
        {
            return Uri.EscapeDataString(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture) ?? "");
        }

        #region Login
        /// <summary>The service's RSA public key (XML) that the credentials are encrypted with.</summary>
        public Task<string> Login2Async() => GenericGetAsync<string>(CancellationToken.None, "/api/Auth/Login2");

        /// <summary>Returns the service's JSON answer, whose "Token" is the bearer token.</summary>
        public Task<string> LoginAsync(AuthenticateModel body) => GenericPostAsync<string>(CancellationToken.None, "/api/Auth/Login", body);

        /// <summary>
        /// This is the only login route here that honours the caller's cancellation token.
        /// </summary>
        public Task<TRDloginTokens> Trendyol_GetLoginAsync(CancellationToken cancellationToken) => GenericGetAsync<TRDloginTokens>(cancellationToken, "/api/Trendyol/Login");
        #endregion

        #region Orders
        /// <summary>All orders of a marketplace between two dates, read page by page.</summary>
        public async Task<List<OrderListItem>> GetAllOrdersAsync(BazaarTypes bazaar, DateTime dt1, DateTime dt2)
        {
            // Pages of 100 are requested until one comes back short or empty.
            const int size = 100;
            var orders = new List<OrderListItem>();
            for (var page = 0; ; page++)
            {
                // Both dates are written day-month-year with 24-hour time. In the custom format
                // the ":" is the current culture's time separator.
                var response = await GetOrders3Async(bazaar, dt1.ToString("dd-MM-yyyy HH:mm:ss"), dt2.ToString("dd-MM-yyyy HH:mm:ss"), 0, page, size, CancellationToken.None);
                // A null response, a null list or an empty page ends the loop and returns whatever
                // has been collected so far.
                if (response?.OrderList == null || response.OrderList.Count == 0)
                    break;
                orders.AddRange(response.OrderList);
                // A short page is the last one. For 250 orders, pages 0, 1 and 2 return 100, 100
                // and 50, and the loop stops after three calls. For exactly 200 orders, a fourth
                // call returns an empty page and the check above ends the loop.
                if (response.OrderList.Count < size)
                    break;
            }
            return orders;
        }

        /// <summary>
        /// The marketplace goes into the path as its enum's integer value, and the id is escaped as
        /// a single segment.
        /// </summary>
        public Task<OOder> GetOrderAsync(BazaarTypes bazaar, string id) => GenericGetAsync<OOder>(CancellationToken.None, $"/api/Orders/GetOrder/{(int)bazaar}/{Segment(id)}");

        /// <summary>
        /// A null customerName goes out as "customerName=" with an empty value, because Segment
        /// turns null into "".
        /// </summary>
        public Task<OOder> GetDetailOrder(int bazaarId, string packetNumber, string orderId, string customerName = null) =>
            GenericGetAsync<OOder>(CancellationToken.None, $"/api/Orders/GetDetailOrder/{bazaarId}/{Segment(packetNumber)}/{Segment(orderId)}?customerName={Segment(customerName)}");

        /// <summary>
        /// The ids are posted as a JSON array of strings.
        /// </summary>
        public Task<string> AcceptOrdersAsync(BazaarTypes bazaar, List<string> ids) => GenericPostAsync<string>(CancellationToken.None, $"/api/Orders/AcceptOrders/{(int)bazaar}", ids);

        public Task<string> RejectOrdersAsync(BazaarTypes bazaar, RejectOOder body) => GenericPostAsync<string>(CancellationToken.None, $"/api/Orders/RejectOrders/{(int)bazaar}", body);

        public Task<LabelResponse> GetOrderLabel_base64(LabelRequestBase body) => GenericPostAsync<LabelResponse>(CancellationToken.None, "/api/Shipment/GetOrderLabel_base64", body);
        #endregion

        #region Products
        /// <summary>The products listed on one marketplace (by its type id).</summary>
        public Task<List<ProductIdentification>> GetBazaarProducts(int bazaarId) => GenericGetAsync<List<ProductIdentification>>(CancellationToken.None, $"/api/Products/GetBazaarProducts/{bazaarId}");

        /// <summary>The products listed on every marketplace of the account.</summary>
        public Task<List<ProductIdentification>> GetBazaarProductIds() => GenericGetAsync<List<ProductIdentification>>(CancellationToken.None, "/api/Products/GetBazaarProductIds");

        /// <summary>Resizes the image to the given size and uploads it; returns the image's link.</summary>
        public async Task<string> UploadImageAsync(ImageFile file, int width, int height)
        {
            // This Bitmap constructor scales the image to exactly width by height, so the aspect
            // ratio is not kept.
            using (var bitmap = new Bitmap(file.Image, width, height))
            using (var stream = new MemoryStream())
            {
                // The image is always saved as JPEG. The upload name is changed to match, so
                // "photo.png" is sent as "photo.jpg".
                bitmap.Save(stream, ImageFormat.Jpeg);
                // No using is needed here, because SendAsync disposes the request and that
                // disposes this content with it.
                var content = new MultipartFormDataContent();
                content.Add(new ByteArrayContent(stream.ToArray()), "file", Path.ChangeExtension(file.FileName, ".jpg"));
                return await SendAsync<string>(HttpMethod.Post, "/api/Image/Upload", content, CancellationToken.None);
            }
        }

        /// <summary>Downloads an image and returns it as base64 text, as the shop's product send takes it.</summary>
        public async Task<string> LoadImage(Uri uri)
        {
            // This client has no BaseUrl and no bearer header, so uri must be absolute and must
            // not need the token.
            using (var http = new HttpClient())
                return Convert.ToBase64String(await http.GetByteArrayAsync(uri));
        }
        #endregion

        #region Trendyol
        public Task<BatchResponse> Trendyol_ProductUpdateInventory(ProductPriceAndInventoryUpdate body) => GenericPostAsync<BatchResponse>(CancellationToken.None, "/api/Trendyol/Product/UpdateInventory", body);

        /// <summary>
        /// The barcode is escaped, so a barcode containing "/" stays one path segment.
        /// </summary>
        public Task<V3Product> Trendyol_GetV3Product(string barcode) => GenericGetAsync<V3Product>(CancellationToken.None, "/api/Trendyol/Product/V3/" + Segment(barcode));

        /// <summary>Searches the catalogue with a body such as new { ean }.</summary>
        public Task<CatalogProducts> Trendyol_SearchProductsWithEANAsync(object body) => GenericPostAsync<CatalogProducts>(CancellationToken.None, "/api/Trendyol/Product/SearchWithEAN", body);

        public Task<CatalogProducts> TrendyolPortal_GetProductFromEan(string ean) => GenericGetAsync<CatalogProducts>(CancellationToken.None, "/api/TrendyolPortal/GetProductFromEan/" + Segment(ean));

        public Task<BatchRequestResult> TrendyolPortal_InsertProductWithEan(InsertProductWithEan body) => GenericPostAsync<BatchRequestResult>(CancellationToken.None, "/api/TrendyolPortal/InsertProductWithEan", body);
        #endregion

        #region Hepsiburada
        /// <summary>
        /// The sku is escaped as one path segment, as in the other lookups by code.
        /// </summary>
        public Task<HbProductList> HepsiBurada_GetProduct(string sku) => GenericGetAsync<HbProductList>(CancellationToken.None, "/api/Hepsiburada/Product/" + Segment(sku));

        public Task<List<HbProduct>> HepsiBuradaPortal_GetProductWithSearch(string barcode) => GenericGetAsync<List<HbProduct>>(CancellationToken.None, "/api/HepsiburadaPortal/Search/" + Segment(barcode));

        /// <summary>The marketplace's commission rate (percent) for the product.</summary>
        public Task<int> HepsiBuradaPortal_GetComissionWithEancode(string sku) => GenericGetAsync<int>(CancellationToken.None, "/api/HepsiburadaPortal/GetComission/" + Segment(sku));

        /// <summary>
        /// The anonymous object is serialized with these exact lower-case names as its JSON keys.
        /// </summary>
        public Task<HbInsertResponse> Hepsiburada_InsertProductWithEanCode(string ean, double price, int quantity, string name) =>
            GenericPostAsync<HbInsertResponse>(CancellationToken.None, "/api/Hepsiburada/InsertProductWithEanCode", new { ean, price, quantity, name });

        /// <summary>
        /// The body is JSON with the keys id and merchantSku.
        /// </summary>
        public Task<string> HepsiburadaPortal_UpdateMerchantSku(string id, string merchantSku) => GenericPostAsync<string>(CancellationToken.None, "/api/HepsiburadaPortal/UpdateMerchantSku", new { id, merchantSku });

        /// <summary>
        /// The body is JSON with the keys id and dispatchTime, the latter as a number.
        /// </summary>
        public Task<string> HepsiburadaPortal_UpdateDispatchTime(string id, int dispatchTime) => GenericPostAsync<string>(CancellationToken.None, "/api/HepsiburadaPortal/UpdateDispatchTime", new { id, dispatchTime });
        #endregion

        #region Ciceksepeti, Penta, Denge
        public Task<CsProduct> CicekSepeti_GetProductAsync(string sku) => GenericGetAsync<CsProduct>(CancellationToken.None, "/api/Ciceksepeti/Product/" + Segment(sku));

        public Task<PentaProducts> Penta_GetProductsAsync() => GenericGetAsync<PentaProducts>(CancellationToken.None, "/api/Penta/GetProducts");

        public Task<DengeProducts> Denge_GetProductsAsync() => GenericGetAsync<DengeProducts>(CancellationToken.None, "/api/Denge/GetProducts");
        #endregion

        #region RGS (the seller's own shop)
        /// <summary>
        /// These Rgs_ routes return the types in RalreMex.Data.Bazaar.Entity.RGS, read by their
        /// snake_case names.
        /// </summary>
        public Task<List<GetCategoryDto>> Rgs_GetCategoriesAsync() => GenericGetAsync<List<GetCategoryDto>>(CancellationToken.None, "/api/Rgs/GetCategories");

        public Task<List<GetManufacturerDto>> Rgs_GetManufacturersAsync() => GenericGetAsync<List<GetManufacturerDto>>(CancellationToken.None, "/api/Rgs/GetManufacturers");

        /// <summary>The shop's products; filter narrows the list, empty lists all.</summary>
        public Task<List<GetProductDto>> Rgs_GetProductsAsync(string filter = "") => GenericGetAsync<List<GetProductDto>>(CancellationToken.None, "/api/Rgs/GetProducts?filter=" + Segment(filter));

        public Task<InsertCategoryDto> Rgs_InsertCategory(InsertCategoryInput body) => GenericPostAsync<InsertCategoryDto>(CancellationToken.None, "/api/Rgs/InsertCategory", body);

        public Task<InsertManufacturerDto> Rgs_InsertManufacturer(InsertManufacturerInput body) => GenericPostAsync<InsertManufacturerDto>(CancellationToken.None, "/api/Rgs/InsertManufacturer", body);

        public Task<InsertProductDto> Rgs_SendProductAsync(RgsProduct body) => GenericPostAsync<InsertProductDto>(CancellationToken.None, "/api/Rgs/SendProduct", body);

        /// <summary>
        /// UpdateProductPriceInput.price is nullable. With default settings a null price is sent as
        /// JSON null, not left out.
        /// </summary>
        public Task<string> Rgs_UpdateProductPriceAsync(UpdateProductPriceInput body) => GenericPostAsync<string>(CancellationToken.None, "/api/Rgs/UpdateProductPrice", body);

        /// <summary>
        /// The product id and quantity are posted together as one JSON object.
        /// </summary>
        public Task<string> Rgs_UpdateProductStockAsync(UpdateProductStockInput body) => GenericPostAsync<string>(CancellationToken.None, "/api/Rgs/UpdateProductStock", body);
        #endregion
    }
}
