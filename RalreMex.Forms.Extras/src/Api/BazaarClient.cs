/*
 * Wraps HTTP calls to a backend service for marketplace orders, shipment processing and product
 * setup data. GetOrders3Async and ProcessOrdersAsync build their requests by hand and send them
 * through the shared _httpClient. They then map the status code: 200 yields a parsed body, 204 a
 * default value, and any other code an ApiException. The product-setup methods hand relative paths
 * to GenericGetAsync or GenericPostAsync. The lookup-style ones (categories, attributes, brands,
 * cargos, addresses) put an EntityLoader store in front of the request: they load the stored
 * entry, refetch only when it is missing or too old, then stamp LastGet and call Save. Many public
 * methods come in pairs, where the overload without a token passes CancellationToken.None to the
 * other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.ComponentModel.DataAnnotations;
using static RalreMex.Common.Shared.Bazaar;
using RalreMex.Data.Bazaar.Api;
using RalreMex.Data.Bazaar.Entity;


namespace RalreMex.Forms.Extras.Api
{
    public partial class BazaarClient
    {
        /// <summary>
        /// Provide datas in selected bazaars and date intervals by 
        /// </summary>
        /// <param name="bazaar">Bazaaris like Trendyol,Shopier etc</param>
        /// <param name="dt1">Start date</param>
        /// <param name="dt2">End date</param>
        /// <param name="status"></param>
        /// <param name="page">Selected page</param>
        /// <param name="size">Number of rows in a page</param>
        /// <returns>Orders data in interval</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public async System.Threading.Tasks.Task<OrderListResponse> GetOrders3Async(BazaarTypes bazaar, string dt1, string dt2, int status, int page, int size, System.Threading.CancellationToken cancellationToken)
        {
            try
            {
                // Assembles the request URL from a route template whose placeholders are replaced
                // one by one. BaseUrl loses any trailing slash first, so joining it with the
                // route's leading slash never gives a double slash, and a null BaseUrl leaves a
                // relative path.
                var urlBuilder_ = new System.Text.StringBuilder();
                urlBuilder_.Append(BaseUrl != null ? BaseUrl.TrimEnd('/') : "").Append("/api/Orders/GetOrders/{bazaar}/{dt1}/{dt2}/{status}/{page}/{size}");
                // The enum is cast to int before conversion, so the route carries the numeric
                // value of the bazaar rather than its name.
                urlBuilder_.Replace("{bazaar}", System.Uri.EscapeDataString(ConvertToString((int)bazaar, System.Globalization.CultureInfo.InvariantCulture)));
                // Each value is escaped with Uri.EscapeDataString, so characters such as "/" or
                // spaces in the date text become percent codes ("/" turns into "%2F") and cannot
                // split the path segment.
                urlBuilder_.Replace("{dt1}", System.Uri.EscapeDataString(ConvertToString(dt1, System.Globalization.CultureInfo.InvariantCulture)));
                urlBuilder_.Replace("{dt2}", System.Uri.EscapeDataString(ConvertToString(dt2, System.Globalization.CultureInfo.InvariantCulture)));
                // Status, page and size are converted with the invariant culture, so the numbers
                // in the path do not depend on the machine's regional settings.
                urlBuilder_.Replace("{status}", System.Uri.EscapeDataString(ConvertToString(status, System.Globalization.CultureInfo.InvariantCulture)));
                urlBuilder_.Replace("{page}", System.Uri.EscapeDataString(ConvertToString(page, System.Globalization.CultureInfo.InvariantCulture)));
                urlBuilder_.Replace("{size}", System.Uri.EscapeDataString(ConvertToString(size, System.Globalization.CultureInfo.InvariantCulture)));

               
                    // The request message is disposed when the using block ends, after the
                    // response has been handled.
                    using (var request_ = new System.Net.Http.HttpRequestMessage())
                    {
                        request_.Method = new System.Net.Http.HttpMethod("GET");
                        request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("text/plain"));

                        var url_ = urlBuilder_.ToString();
                        // RelativeOrAbsolute lets the URI stand as a relative path when BaseUrl is
                        // null, in which case it resolves against the HttpClient's own base
                        // address.
                        request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                        // ResponseHeadersRead returns as soon as the headers arrive and leaves the
                        // body to be read below. The response must therefore stay open until the
                        // body has been read, which is why disposal sits in the finally block.
                        var response_ = await _httpClient.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    try
                        {

                            // Response headers and content headers are merged into one dictionary
                            // for the ApiException. Content headers are written through the
                            // indexer, so a content header with the same name as a response header
                            // replaces it.
                            var headers_ = System.Linq.Enumerable.ToDictionary(response_.Headers, h_ => h_.Key, h_ => h_.Value);
                            if (response_.Content != null && response_.Content.Headers != null)
                            {
                                foreach (var item_ in response_.Content.Headers)
                                    headers_[item_.Key] = item_.Value;
                            }

                            // The numeric status code is turned into text and compared as a
                            // string; for example, HttpStatusCode.OK becomes "200".
                            var status_ = ((int)response_.StatusCode).ToString();
                            if (status_ == "200")
                            {
                                // A missing content object yields a null body, and a null body
                                // gives a null result without calling the deserializer.
                                var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                                // The body is parsed as JSON with Newtonsoft.Json into
                                // OrderListResponse. A malformed body raises the serializer's
                                // exception, which reaches the caller after the response is
                                // disposed.
                                var result_ = responseData_ == null ? null : Newtonsoft.Json.JsonConvert.DeserializeObject<OrderListResponse>(responseData_);
                                return result_;
                            }
                            else
                    if (status_ != "200" && status_ != "204")
                            {
                                // Reached only for codes other than 200, so every code except 204
                                // lands here. The body is read so the server's error text travels
                                // with the exception.
                                var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                                // The exception carries the status code, the raw body and the
                                // merged headers, so callers can inspect what the server returned.
                                throw new RalreMex.Data.Bazaar.Api.ApiException("The HTTP status code of the response was not expected (" + (int)response_.StatusCode + ").", (int)response_.StatusCode, responseData_, headers_, null);
                            }

                            // Only a 204 reaches this line, and it yields null for
                            // OrderListResponse.
                            return default(OrderListResponse);
                        }
                        finally
                        {
                            // Runs on every exit, including a returned result and a thrown
                            // ApiException, so the response is released in each case.
                            if (response_ != null) response_.Dispose();
                        }
                    }
                
            }
            finally
            {
            }
        }

        /// <summary>
        /// Starts order processing on the shipment service
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public System.Threading.Tasks.Task<int> ProcessOrdersAsync()
        {
            // Convenience overload that cannot be cancelled; it passes CancellationToken.None.
            return ProcessOrdersAsync(System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Starts order processing on the shipment service
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public async System.Threading.Tasks.Task<int> ProcessOrdersAsync(System.Threading.CancellationToken cancellationToken)
        {
            // Uses the same request pattern as GetOrders3Async, but with a fixed route and no path
            // parameters to escape.
            var urlBuilder_ = new System.Text.StringBuilder();
            urlBuilder_.Append(BaseUrl != null ? BaseUrl.TrimEnd('/') : "").Append("/api/Shipment/ProcessOrders");


           
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    request_.Method = new System.Net.Http.HttpMethod("GET");
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("text/plain"));

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                    var response_ = await _httpClient.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);

                try
                    {
                       

                        var headers_ = System.Linq.Enumerable.ToDictionary(response_.Headers, h_ => h_.Key, h_ => h_.Value);
                        if (response_.Content != null && response_.Content.Headers != null)
                        {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }

                        var status_ = ((int)response_.StatusCode).ToString();
                        if (status_ == "200")
                        {
                            var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                            var result_ = default(int);
                            // The plain-text body is converted to an int through
                            // Convert.ChangeType, so a body of "17" gives 17. Text that is not an
                            // integer makes Convert throw a FormatException, which leaves the
                            // method after the response is disposed.
                            result_ = (int)System.Convert.ChangeType(responseData_, typeof(int));
                            return result_;
                        }
                        else
                if (status_ != "200" && status_ != "204")
                        {
                            // Every code other than 200 and 204 raises an ApiException that
                            // carries the body and headers.
                            var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                            throw new RalreMex.Data.Bazaar.Api.ApiException("The HTTP status code of the response was not expected (" + (int)response_.StatusCode + ").", (int)response_.StatusCode, responseData_, headers_, null);
                        }

                        // A 204 gives 0, so a caller cannot tell it apart from a 200 whose body
                        // reads "0".
                        return default(int);
                    }
                    finally
                    {
                      
                            // The response is disposed on every exit, whether success or
                            // exception.
                            if (response_ != null) response_.Dispose();
                    }
                }
            
            
        }

        /// <summary>
        /// Returns the category tree, cached locally for three days
        /// </summary>
        /// <returns>Returns valid group of categories</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public System.Threading.Tasks.Task<System.Collections.Generic.List<RalreMex.Data.Bazaar.Entity.Trendyol.NodeDTO>> Trendyol_GetCategoriesAsync()
        {
            // Passes CancellationToken.None to the cancellable overload.
            return Trendyol_GetCategoriesAsync(System.Threading.CancellationToken.None);
        }

       
        /// <summary>
        /// Returns the category tree, cached locally for three days
        /// </summary>
        /// <returns>Returns valid group of categories</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public async System.Threading.Tasks.Task<System.Collections.Generic.List<RalreMex.Data.Bazaar.Entity.Trendyol.NodeDTO>> Trendyol_GetCategoriesAsync(System.Threading.CancellationToken cancellationToken)
        {
            // Reads the stored category tree and its timestamp through EntityLoader. The same
            // three arguments go to Save below, so a refresh writes back to the entry that was
            // read.
            var loader = RalreMex.Data.Bazaar.Entity.EntityLoader<List<RalreMex.Data.Bazaar.Entity.Trendyol.NodeDTO>>.Load("", "", "");
            // A refetch happens when no timestamp exists, the data is null or empty, or the data
            // is older than three days. For example, an entry saved 3.5 days ago has TotalDays 3.5
            // and is refetched, while one exactly 3.0 days old is still served. Both sides of the
            // subtraction use local DateTime.Now.
            if ((!loader.LastGet.HasValue || loader.EntityData == null || loader.EntityData.Count < 1 || (DateTime.Now - loader.LastGet.Value).TotalDays > 3))
            {
                // If this request throws, LastGet and EntityData are left unchanged and nothing is
                // saved, so the old entry survives and the exception reaches the caller.
                var tree = await GenericGetAsync<List<RalreMex.Data.Bazaar.Entity.Trendyol.NodeDTO>>(cancellationToken, "/api/Trendyol/SetupProduct/GetCategories");
                loader.LastGet = DateTime.Now;
                loader.EntityData = tree;
                // The timestamp is set before Save, so the stored entry records when the fresh
                // data was fetched.
                loader.Save("", "", "");
            }
            // Returns either the stored data or the data just fetched; both come from the same
            // loader object.
            return loader.EntityData;
        }

        /// <summary>
        /// Returns all the attributes of the given category with their values and other properties
        /// </summary>
        /// <returns></returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public System.Threading.Tasks.Task<System.Collections.Generic.List<RalreMex.Data.Bazaar.Trendyol.AttributesCustom>> Trendyol_GetAttributesAsync(long categoryID)
        {
            // Passes CancellationToken.None to the cancellable overload, keeping the category id.
            return Trendyol_GetAttributesAsync(System.Threading.CancellationToken.None, categoryID);
        }

        /// <summary>
        /// Returns all the attributes of the given category with their values and other properties
        /// </summary>
        /// <returns></returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public async System.Threading.Tasks.Task<System.Collections.Generic.List<RalreMex.Data.Bazaar.Trendyol.AttributesCustom>> Trendyol_GetAttributesAsync(System.Threading.CancellationToken cancellationToken, long categoryID)
        {
            // The category id as text is the only argument that differs between calls to Load and
            // Save, so each category keeps its own stored attribute list.
            var loader = RalreMex.Data.Bazaar.Entity.EntityLoader<List<RalreMex.Data.Bazaar.Trendyol.AttributesCustom>>.Load("", categoryID.ToString()??"", "");
            // Unlike the category and brand caches, an empty stored list counts as valid here.
            // Only a missing timestamp, null data or an age over three days triggers a refetch.
            if ((!loader.LastGet.HasValue || loader.EntityData == null || (DateTime.Now - loader.LastGet.Value).TotalDays > 3))
            {
                // The server returns the full category description; only its attributes and their
                // values are kept in the converted list below.
                var tree = await GenericGetAsync<RalreMex.Data.Bazaar.Entity.Trendyol.CategoryDTO>(cancellationToken, string.Format("/api/Trendyol/SetupProduct/{0}", categoryID));

                //before return convert it to a simple attribute list
                List<RalreMex.Data.Bazaar.Trendyol.AttributesCustom> cusList = new List<RalreMex.Data.Bazaar.Trendyol.AttributesCustom>();
                // Flattens each category attribute into one AttributesCustom whose SubAttribute
                // list holds the allowed values. A category with two attributes of three values
                // each gives two parents with three children apiece.
                foreach (var att in tree.CategoryAttributes)
                {
                    // Each flag is set to true only when the source value equals true; any other
                    // value becomes false.
                    var cust = new RalreMex.Data.Bazaar.Trendyol.AttributesCustom()
                    {
                        Id = att.Attribute.Id,
                        Name = att.Attribute.Name,
                        Customable = att.AllowCustom == true ? true : false,
                        Required = att.Required == true ? true : false,
                        Slicer = att.Slicer == true ? true : false
                    };
                    // A fresh child list for each attribute keeps the values of one attribute from
                    // mixing with another's.
                    var children = new List<RalreMex.Data.Bazaar.Trendyol.AttributesCustom>();
                    foreach (var item in att.AttributeValues)
                    {
                        // Each child's ParentID is set to the id of the attribute it belongs to,
                        // so the link survives if the items are later handled as one flat list.
                        children.Add(new RalreMex.Data.Bazaar.Trendyol.AttributesCustom()
                        {
                            Id = item.Id,
                            Name = item.Name,
                            ParentID = cust.Id
                        });
                    }
                    cust.SubAttribute=children;
                    cusList.Add(cust);
                }
                // The timestamp and data are replaced only after the request and the conversion
                // both succeed, so a failure partway through leaves the stored list as it was.
                loader.LastGet = DateTime.Now;
                loader.EntityData = cusList;
                // Saved under the same category key that was used in Load.
                loader.Save("", categoryID.ToString() ?? "", "");
            }
            return loader.EntityData;
            }

        /// <summary>
        /// Returns all the brands, cached locally for three days
        /// </summary>
        /// <returns></returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public System.Threading.Tasks.Task<System.Collections.Generic.List<RalreMex.Data.Bazaar.Entity.Trendyol.Brand>> Trendyol_GetBrandsAsync()
        {
            // Passes CancellationToken.None to the cancellable overload.
            return Trendyol_GetBrandsAsync(System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Returns all the brands, cached locally for three days
        /// </summary>
        /// <returns></returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public async System.Threading.Tasks.Task<List<RalreMex.Data.Bazaar.Entity.Trendyol.Brand>> Trendyol_GetBrandsAsync(System.Threading.CancellationToken cancellationToken)
        {
            var loader = RalreMex.Data.Bazaar.Entity.EntityLoader<List<RalreMex.Data.Bazaar.Entity.Trendyol.Brand>>.Load("", "", "");
            // Follows the same rule as the category cache: a missing timestamp, a null or empty
            // list, or an age above three days leads to a refetch.
            if ((!loader.LastGet.HasValue || loader.EntityData == null || loader.EntityData.Count<1 || (DateTime.Now - loader.LastGet.Value).TotalDays > 3))
            {
                // A failed request propagates before LastGet is touched, so the previous brand
                // list stays stored.
                var tree = await GenericGetAsync<List<RalreMex.Data.Bazaar.Entity.Trendyol.Brand>>(cancellationToken, "/api/Trendyol/SetupProduct/GetBrands");
                loader.LastGet = DateTime.Now;
                loader.EntityData = tree;
                loader.Save("", "", "");
            }
            // Returns either the stored brands or the list just fetched.
            return loader.EntityData;
        }
        /// <summary>
        /// Builds a fixed list of eighteen shipment providers in memory on each call, with no
        /// network request and no cache. Each call returns a new list, so changes a caller makes to
        /// it do not affect later calls.
        /// </summary>
        public System.Collections.Generic.List<RalreMex.Data.Bazaar.Entity.Trendyol.ShipmentProvider> Trendyol_GetCargos()
        {
            return new List<RalreMex.Data.Bazaar.Entity.Trendyol.ShipmentProvider>()
            {
                new RalreMex.Data.Bazaar.Entity.Trendyol.ShipmentProvider()
                {
                    // Ids do not appear in sequence, so lookups should match on Id or Code rather
                    // than on position in the list.
                    Id=42,

                    Code="DHLMP",
                    Name="DHL Marketplace",
                    TaxNumber="951-241-77-13",
                },
                new RalreMex.Data.Bazaar.Entity.Trendyol.ShipmentProvider()
                {
                    Id=38,

                    Code="SENDEOMP",
                    Name="Sendeo Marketplace",
                    TaxNumber="2910804196",
                },
                new RalreMex.Data.Bazaar.Entity.Trendyol.ShipmentProvider()
                {
                    Id=36,

                    Code="NETMP",
                    Name="NetKargo Lojistik Marketplace",
                    TaxNumber="6930094440",
                },
                new RalreMex.Data.Bazaar.Entity.Trendyol.ShipmentProvider()
                {
                    Id=34,

                    Code="MARSMP",
                    Name="Mars Lojistik Marketplace",
                    TaxNumber="6120538808",
                },
                new RalreMex.Data.Bazaar.Entity.Trendyol.ShipmentProvider()
                {
                    Id=39,

                    Code="BIRGUNDEMP",
                    Name="Bir Günde Kargo Marketplace",
                    TaxNumber="1770545653",
                },
                new RalreMex.Data.Bazaar.Entity.Trendyol.ShipmentProvider()
                {
                    Id=35,

                    Code="OCTOMP",
                    Name="Octovan Lojistik Marketplace",
                    TaxNumber="6330506845",
                },
                new RalreMex.Data.Bazaar.Entity.Trendyol.ShipmentProvider()
                {
                    Id=30,

                    Code="BORMP",
                    Name="Borusan Lojistik Marketplace",
                    TaxNumber="1800038254",
                },
                new RalreMex.Data.Bazaar.Entity.Trendyol.ShipmentProvider()
                {
                    Id=12,

                    Code="UPSMP",
                    Name="UPS Kargo Marketplace",
                    TaxNumber="9170014856",
                },
                new RalreMex.Data.Bazaar.Entity.Trendyol.ShipmentProvider()
                {
                    Id=13,

                    Code="AGTMP",
                    Name="AGT Marketplace",
                    TaxNumber="6090414309",
                },
                new RalreMex.Data.Bazaar.Entity.Trendyol.ShipmentProvider()
                {
                    Id=14,

                    Code="CAIMP",
                    Name="Cainiao Marketplace",
                    TaxNumber="0",
                },
                new RalreMex.Data.Bazaar.Entity.Trendyol.ShipmentProvider()
                {
                    Id=10,

                    Code="MNGMP",
                    Name="MNG Kargo Marketplace",
                    TaxNumber="6080712084",
                },
                new RalreMex.Data.Bazaar.Entity.Trendyol.ShipmentProvider()
                {
                    Id=19,

                    Code="PTTMP",
                    Name="PTT Kargo Marketplace",
                    TaxNumber="7320068060",
                },
                new RalreMex.Data.Bazaar.Entity.Trendyol.ShipmentProvider()
                {
                    Id=9,

                    Code="SURATMP",
                    Name="Sürat Kargo Marketplace",
                    TaxNumber="7870233582",
                },
                new RalreMex.Data.Bazaar.Entity.Trendyol.ShipmentProvider()
                {
                    Id=17,

                    Code="TEXMP",
                    Name="Trendyol Express Marketplace",
                    TaxNumber="8590921777",
                },
                new RalreMex.Data.Bazaar.Entity.Trendyol.ShipmentProvider()
                {
                    Id=6,

                    Code="HOROZMP",
                    Name="Horoz Kargo Marketplace",
                    TaxNumber="4630097122",
                },
                new RalreMex.Data.Bazaar.Entity.Trendyol.ShipmentProvider()
                {
                    Id=20,

                    Code="CEVAMP",
                    Name="CEVA Marketplace",
                    TaxNumber="8450298557",
                },
                new RalreMex.Data.Bazaar.Entity.Trendyol.ShipmentProvider()
                {
                    Id=4,

                    Code="YKMP",
                    Name="Yurtiçi Kargo Marketplace",
                    TaxNumber="3130557669",
                },
                new RalreMex.Data.Bazaar.Entity.Trendyol.ShipmentProvider()
                {
                    Id=7,

                    Code="ARASMP",
                    Name="Aras Kargo Marketplace",
                    TaxNumber="720039666",
                },

            };
        }
        /// <summary>
        /// List all the shipment providers with codes and other info
        /// </summary>
        /// <returns></returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public async System.Threading.Tasks.Task<System.Collections.Generic.List<RalreMex.Data.Bazaar.Entity.Trendyol.ShipmentProvider>> Trendyol_GetCargosAsync(System.Threading.CancellationToken cancellationToken)
        {
            // Server-backed counterpart of Trendyol_GetCargos, cached through EntityLoader under
            // the same three-day rule as categories and brands.
            var loader = RalreMex.Data.Bazaar.Entity.EntityLoader<List<RalreMex.Data.Bazaar.Entity.Trendyol.ShipmentProvider>>.Load("", "", "");
            if ((!loader.LastGet.HasValue || loader.EntityData == null || loader.EntityData.Count < 1 || (DateTime.Now - loader.LastGet.Value).TotalDays > 3))
            {
                // Only reached when the stored list is missing, empty or stale; a thrown request
                // leaves the stored entry unchanged.
                var tree = await GenericGetAsync<List<RalreMex.Data.Bazaar.Entity.Trendyol.ShipmentProvider>>(cancellationToken, "/api/Trendyol/SetupProduct/GetCargos");
                loader.LastGet = DateTime.Now;
                loader.EntityData = tree;
                loader.Save("", "", "");
            }
            // Returns the stored or freshly fetched provider list.
            return loader.EntityData;
        }
        /// <summary>
        /// List all the adresses with an id thaht can be used at product posting and other places
        /// </summary>
        /// <returns></returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public System.Threading.Tasks.Task<RalreMex.Data.Bazaar.Entity.Trendyol.SupplierAddresses> Trendyol_GetAdressesAsync()
        {
            // Passes CancellationToken.None to the cancellable overload.
            return Trendyol_GetAdressesAsync(System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// List all the adresses with an id thaht can be used at product posting and other places
        /// </summary>
        /// <returns></returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public async Task<RalreMex.Data.Bazaar.Entity.Trendyol.SupplierAddresses> Trendyol_GetAdressesAsync(System.Threading.CancellationToken cancellationToken)
        {
            // Address data uses a shorter, one-day limit, and the freshness test comes first so a
            // valid entry returns early.
            var loader = RalreMex.Data.Bazaar.Entity.EntityLoader<RalreMex.Data.Bazaar.Entity.Trendyol.SupplierAddresses>.Load("", "", "");
            // The stored entry is used only when a timestamp and data both exist and the entry is
            // at most one day old. An entry 1.0 day old is served, while one 1.2 days old falls
            // through to a new request. No emptiness check applies, because the data is a single
            // object rather than a list.
            if (loader.LastGet.HasValue && loader.EntityData != null && (DateTime.Now - loader.LastGet.Value).TotalDays <= 1)
            {
                return loader.EntityData;
            }

            // Reached when the entry has no timestamp, has no data, or is older than one day.
            var tree = await GenericGetAsync<RalreMex.Data.Bazaar.Entity.Trendyol.SupplierAddresses>(cancellationToken, "/api/Trendyol/SetupProduct/GetAdresses");
            loader.LastGet = DateTime.Now;
            loader.EntityData = tree;
            // A request that throws never reaches this point, because the timestamp and data are
            // assigned only after the await completes, so the stored entry stays as it was.
            loader.Save("", "", "");

            return loader.EntityData;
        }
        /// <summary>
        /// We have to send product data to trendyol and wait a little
        /// </summary>
        /// <returns></returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public System.Threading.Tasks.Task<RalreMex.Data.Bazaar.Entity.Trendyol.BatchResponse> Trendyol_ProductCreate(RalreMex.Data.Bazaar.Entity.Trendyol.ProductV2CreateRequest body)
        {
            // Posts the body to the product route without a cancellation option and returns
            // GenericPostAsync's task directly instead of awaiting it here.
            return GenericPostAsync<RalreMex.Data.Bazaar.Entity.Trendyol.BatchResponse>(System.Threading.CancellationToken.None, "/api/Trendyol/Product", body);
        }

        /// <summary>
        /// Returns the product with the given barcode
        /// </summary>
        /// <returns></returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public System.Threading.Tasks.Task<RalreMex.Data.Bazaar.Entity.Trendyol.Product> Trendyol_GetProductAsync(string barkod)
        {
            // Passes CancellationToken.None to the cancellable overload, keeping the barcode.
            return Trendyol_GetProductAsync(System.Threading.CancellationToken.None,barkod);
        }

        /// <summary>
        /// Returns the product with the given barcode
        /// </summary>
        /// <returns></returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public async System.Threading.Tasks.Task<RalreMex.Data.Bazaar.Entity.Trendyol.Product> Trendyol_GetProductAsync(System.Threading.CancellationToken cancellationToken,string barkod)
        {
            // The barcode becomes the last path segment, so "ABC123" gives
            // "/api/Trendyol/Product/ABC123". No caching applies, so each call sends a request.
            var tree = await GenericGetAsync<RalreMex.Data.Bazaar.Entity.Trendyol.Product>(cancellationToken, "/api/Trendyol/Product/"+barkod);
            
            return tree;
        }
        /// <summary>
        /// Returns a page of products with barcodes and quantities
        /// </summary>
        /// <returns></returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public System.Threading.Tasks.Task<RalreMex.Data.Bazaar.Entity.Trendyol.PageableResultProduct> Trendyol_GetProductsAsync(int page,int size)
        {
            // Passes CancellationToken.None to the cancellable overload, keeping page and size.
            return Trendyol_GetProductsAsync(System.Threading.CancellationToken.None, page, size);
        }

        /// <summary>
        /// Returns a page of products with barcodes and quantities
        /// </summary>
        /// <returns></returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public async System.Threading.Tasks.Task<RalreMex.Data.Bazaar.Entity.Trendyol.PageableResultProduct> Trendyol_GetProductsAsync(System.Threading.CancellationToken cancellationToken,int page,int size)
        {
            // Page and size form the last two path segments, so page 2 with size 50 gives
            // "/api/Trendyol/Product/GetProductsBarQuant/2/50". Results are not cached.
            var tree = await GenericGetAsync<RalreMex.Data.Bazaar.Entity.Trendyol.PageableResultProduct>(cancellationToken, string.Format("/api/Trendyol/Product/GetProductsBarQuant/{0}/{1}", page, size));

            return tree;
        }
        public System.Threading.Tasks.Task<RalreMex.Data.Bazaar.Entity.Trendyol.TRDloginTokens> Trendyol_GetLoginAsync()
        {
            // Passes CancellationToken.None to the cancellable overload.
            return Trendyol_GetLoginAsync(System.Threading.CancellationToken.None);
        }
    }
}
