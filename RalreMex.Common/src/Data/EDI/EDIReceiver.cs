/*
 * Talks to a remote EDI service over HTTP JSON to fetch purchase orders, approve an order and
 * manage external users, and declares the data shapes sent and received. Each public call follows
 * the same path: fill credentials from the shared config's EdiGLN and EdiPass where needed,
 * serialize the request with Newtonsoft.Json, POST it to the base address in Link plus a fixed
 * route, then deserialize the body into the result type. The order methods share one guard: when
 * no GLN is configured they return null without making a request. A non-success status code
 * becomes a plain Exception whose message is the response body.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace RalreMex.Common.Data.EDI
{
    /// <summary>
    /// Event payload carrying a single text message.
    /// </summary>
    public class EdiHubMessageEventArgs : EventArgs
    {
        public string Message { get; set; }
    }
    /// <summary>
    /// Stateless apart from the static base address, so instances are interchangeable and each call
    /// opens and disposes its own HttpClient.
    /// </summary>
    public class EDIReceiver
    {
        /// <summary>The EDI service's address (the EdiServiceUrl setting).</summary>
        public static readonly string Link = System.Configuration.ConfigurationManager.AppSettings["EdiServiceUrl"] ?? "https://edi.example/";

        public EDIReceiver()
        {

        }
        /// <summary>
        /// Fetches one order by the service's order id, returning null when no GLN is configured;
        /// otherwise it hands off to the private overload, which throws on a failed response.
        /// </summary>
        public async Task<EdiOrder> GetOrder(string orderID)
        {
            if (!string.IsNullOrWhiteSpace(SingleSharedComplex.config.EdiGLN))
            {
                SingleOrderRequest req = new SingleOrderRequest();
                req.GLN = SingleSharedComplex.config.EdiGLN;
                req.Pass = SingleSharedComplex.config.EdiPass;
                req.OrderID = orderID;

                return await GetOrder(req);
            }
            return null;
        }
        /// <summary>
        /// Fetches the orders between two moments; null means no GLN is configured, which callers
        /// must tell apart from an empty list returned by the service.
        /// </summary>
        public async Task<List<EdiOrder>> GetOrders(DateTime dt1, DateTime dt2)
        {
            if (!string.IsNullOrWhiteSpace(SingleSharedComplex.config.EdiGLN))
            {
                OrderRequest req = new OrderRequest();
                req.GLN = SingleSharedComplex.config.EdiGLN;
                req.Pass = SingleSharedComplex.config.EdiPass;
                // Sends the bounds as text with two-digit day and month, four-digit year and a
                // 24-hour clock; the invariant culture keeps the slash and colon literal under
                // every current culture.
                req.date1 = dt1.ToString("dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture);
                req.date2 = dt2.ToString("dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture);

                return await GetOrders(req);
            }
            return null;
        }

        /// <summary>
        /// Private overload chosen by the OrderRequest argument type; POSTs to the api/Orders route
        /// and expects a JSON array of orders.
        /// </summary>
        private async Task<List<EdiOrder>> GetOrders(OrderRequest request)
        {
            // Keeping references preserved lets $id and $ref metadata be read back, so an order
            // and its lines' OrderNavigation can point at the same object instead of forming an
            // endless cycle; the same settings are repeated in every call below.
            var sett = new JsonSerializerSettings()
            {
                ObjectCreationHandling = ObjectCreationHandling.Auto,
                PreserveReferencesHandling = PreserveReferencesHandling.All
            };
            var serializedItem = JsonConvert.SerializeObject(request, sett);
            using(var client = new HttpClient())
            {
                // Link is joined by plain concatenation, so the configured address must end with a
                // slash for the route to be appended correctly.
                var response = await client.PostAsync(Link + "api/Orders",
                new StringContent(serializedItem, Encoding.UTF8, "application/json"));
                // The body is read here only to build the error message; a successful response
                // reads it on the next line instead.
                if(!response.IsSuccessStatusCode) throw new Exception(await response.Content.ReadAsStringAsync());
                var str = await response.Content.ReadAsStringAsync();
                var result = JsonConvert.DeserializeObject<List<EdiOrder>>(str, sett);
                return result;
            }            
        }

        /// <summary>
        /// Private overload chosen by the SingleOrderRequest argument type; POSTs to the GetOrder
        /// route and expects a single order object, or a JSON null that yields null.
        /// </summary>
        private async Task<EdiOrder> GetOrder(SingleOrderRequest request)
        {
            var sett = new JsonSerializerSettings()
            {
                ObjectCreationHandling = ObjectCreationHandling.Auto,
                PreserveReferencesHandling = PreserveReferencesHandling.All
            };
            var serializedItem = JsonConvert.SerializeObject(request, sett);
            using (var client = new HttpClient())
            {
                var response = await client.PostAsync(Link + "api/Orders/GetOrder",
                new StringContent(serializedItem, Encoding.UTF8, "application/json"));
                if (!response.IsSuccessStatusCode) throw new Exception(await response.Content.ReadAsStringAsync());
                var str = await response.Content.ReadAsStringAsync();
                var result = JsonConvert.DeserializeObject<EdiOrder>(str, sett);
                return result;
            }
        }

        /// <summary>
        /// Sends an acceptance for an order and returns the service's per-order outcome, or null
        /// without any request when no GLN is configured.
        /// </summary>
        public async Task<AcceptResponse> ApproveOrder(AcceptRequest request)
        {
            if (string.IsNullOrWhiteSpace(SingleSharedComplex.config.EdiGLN)) return null;
            // Overwrites the caller's GLN and PW on the passed object, so any values the caller
            // set there are replaced by the configured ones and stay replaced after the call
            // returns.
            request.GLN = SingleSharedComplex.config.EdiGLN;
            request.PW = SingleSharedComplex.config.EdiPass;
            var sett = new JsonSerializerSettings()
            {
                ObjectCreationHandling = ObjectCreationHandling.Auto,
                PreserveReferencesHandling = PreserveReferencesHandling.All
            };
            var serializedItem = JsonConvert.SerializeObject(request, sett);
            using (var client = new HttpClient())
            {
                var response = await client.PostAsync(Link + "api/Migros",
                new StringContent(serializedItem, Encoding.UTF8, "application/json"));
                if (!response.IsSuccessStatusCode) throw new Exception(await response.Content.ReadAsStringAsync());
                var str = await response.Content.ReadAsStringAsync();
                var result = JsonConvert.DeserializeObject<AcceptResponse>(str, sett);
                return result;
            }
        }

        /// <summary>
        /// Lists external users; unlike the order calls it applies no GLN guard and sends whatever
        /// credentials the caller put in the request.
        /// </summary>
        public async Task<List<ExternalUser>> GetExUsers(RequestBase request)
        {
            var sett = new JsonSerializerSettings()
            {
                ObjectCreationHandling = ObjectCreationHandling.Auto,
                PreserveReferencesHandling = PreserveReferencesHandling.All
            };
            var serializedItem = JsonConvert.SerializeObject(request, sett);
            using (var client = new HttpClient())
            {
                var response = await client.PostAsync(Link + "api/User/GetExUsers",
                new StringContent(serializedItem, Encoding.UTF8, "application/json"));
                if (!response.IsSuccessStatusCode) throw new Exception(await response.Content.ReadAsStringAsync());
                var str = await response.Content.ReadAsStringAsync();
                var result = JsonConvert.DeserializeObject<List<ExternalUser>>(str, sett);
                return result;
            }
        }

        /// <summary>
        /// Changes a user's password and returns the boolean the service sends back, for example a
        /// body of true yields true; a non-success status throws instead of returning false.
        /// </summary>
        public async Task<bool> ChangeUserPass(ChangePwDTO request)
        {
            var sett = new JsonSerializerSettings()
            {
                ObjectCreationHandling = ObjectCreationHandling.Auto,
                PreserveReferencesHandling = PreserveReferencesHandling.All
            };
            var serializedItem = JsonConvert.SerializeObject(request, sett);
            using (var client = new HttpClient())
            {
                var response = await client.PostAsync(Link + "api/User/ChangePassword",
                new StringContent(serializedItem, Encoding.UTF8, "application/json"));
                if (!response.IsSuccessStatusCode) throw new Exception(await response.Content.ReadAsStringAsync());
                var str = await response.Content.ReadAsStringAsync();
                var result = JsonConvert.DeserializeObject<bool>(str, sett);
                return result;
            }
        }

    }
    public class ExternalUser
    {
        public int ID { get; set; }
        public int PartnerID { get; set; }
        public short UserType { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
    }
    /// <summary>
    /// Credential pair shared by the user calls; the order requests declare their own GLN and Pass
    /// instead of inheriting these.
    /// </summary>
    public class RequestBase
    {
        public string GLN { get; set; }
        public string Pass { get; set; }
    }
    public class ChangePwDTO : RequestBase
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public int? UserType { get; set; }
    }

    /// <summary>
    /// Body for the single-order lookup.
    /// </summary>
    public class SingleOrderRequest
    {
        public string GLN { get; set; }
        public string Pass { get; set; }
        public string OrderID { get; set; }
    }
    /// <summary>
    /// Body for the order range lookup; date1 and date2 hold pre-formatted text, not DateTime
    /// values.
    /// </summary>
    public class OrderRequest
    {
        public string GLN { get; set; }
        public string Pass { get; set; }
        public string date1 { get; set; }
        public string date2 { get; set; }
    }
    public class Partner
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Gln { get; set; }
        public string Password { get; set; }
        public string Address { get; set; }
        public string Uy { get; set; }
        public short? PartnerType { get; set; }
    }

    /// <summary>
    /// One line of an order as returned by the service.
    /// </summary>
    public class EdiOrderLine
    {
        public long Id { get; set; }
        public long OrderId { get; set; }
        public int? LineNumber { get; set; }
        public string EAN { get; set; }
        public string BuyerItemID { get; set; }
        public string BatchNumber { get; set; }
        public string SupplierNumber { get; set; }
        public string BuyerPartNumber { get; set; }
        public string ItemName { get; set; }
        public string BoxCount { get; set; }
        public string PieceCount { get; set; }
        public DateTime? OrderDate { get; set; }
        public double? Price { get; set; }
        public decimal? GrossTotal { get; set; }
        public decimal? Discount1 { get; set; }
        public decimal? Discount2 { get; set; }
        public decimal? Discount3 { get; set; }
        public decimal? Discount4 { get; set; }
        public decimal? Discount5 { get; set; }
        /// <summary>
        /// Sums the five discounts with missing ones counted as zero, so it is never null; for
        /// example Discount1 2.5 and Discount3 1 with the rest null gives 3.5.
        /// </summary>
        public decimal? DiscountTotal => this.Discount1.GetValueOrDefault() + this.Discount2.GetValueOrDefault() + this.Discount3.GetValueOrDefault() + this.Discount4.GetValueOrDefault() + this.Discount5.GetValueOrDefault();
        public int? ApprovedQuantity { get; set; }
        public short? ReasonID { get; set; }
        public string Reason { get; set; }
        public string itemId { get; set; }
        public int? RefOrderLineID { get; set; }

        /// <summary>
        /// Back reference to the owning order, restored through the preserved references when
        /// deserialized.
        /// </summary>
        public virtual EdiOrder OrderNavigation { get; set; }
    }
    /// <summary>
    /// An order as returned by the service, with its lines and the partner records it refers to.
    /// </summary>
    public class EdiOrder
    {
        public long Id { get; set; }
        public int? Receiver { get; set; }
        public int? Sender { get; set; }
        public string SenderGLN { get; set; }
        public string ReceiverGLN { get; set; }
        public DateTime? EdiCreateDate { get; set; }
        public DateTime? OrderDate1 { get; set; }
        public DateTime? OrderDate2 { get; set; }
        public string EdiOrderID { get; set; }
        public string SupplierGLN { get; set; }
        public string BuyerGLN { get; set; }
        public string ShipToGLN { get; set; }
        public string Currency { get; set; }
        public int? Supplier { get; set; }
        public int? Buyer { get; set; }
        public int? ShipTo { get; set; }
        public string OrderNumber { get; set; }
        public string Status { get; set; }
        public string MsgIn { get; set; }
        public string MsgOut { get; set; }
        public short? OrderType { get; set; }
        /// <summary>
        /// Casts the stored code to the EdiExternalTypes enum and prints it; a null OrderType gives
        /// an empty string and a code with no matching member prints as its number.
        /// </summary>
        public string OrderTypeStr => ((EdiExternalTypes?)this.OrderType).ToString();
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// Lines whose OrderNavigation points back here, which is why the serializer keeps
        /// references.
        /// </summary>
        public virtual ICollection<EdiOrderLine> OrderLines { get; set; }

        public virtual Partner ReceiverNavigation { get; set; }
        public virtual Partner SupplierNavigation { get; set; }
        public virtual Partner BuyerNavigation { get; set; }
        public virtual Partner ShipToNavigation { get; set; }
        public virtual Partner SenderNavigation { get; set; }
    }
    /// <summary>
    /// Acceptance sent by ApproveOrder; GLN and PW are filled by that method, the rest by the
    /// caller.
    /// </summary>
    public class AcceptRequest
    {
        public string GLN { get; set; }
        public string PW { get; set; }
        public string OrderNumber { get; set; }
        public Reasons? Reason { get; set; }
        public string MsgOut { get; set; }
        /// <summary>
        /// Per-item quantities keyed by barcode.
        /// </summary>
        public List<AcceptRequestLines> Lines { get; set; }
    }
    public class AcceptRequestLines
    {
        public string Barcode { get; set; }
        public int Quantity { get; set; }
    }
    /// <summary>
    /// Result of an acceptance, with one entry per order the service reports on.
    /// </summary>
    public class AcceptResponse
    {
        public List<Orderrespons> OrderResponses { get; set; }
        public int AktarimStatus { get; set; }
        public string Description { get; set; }
    }
    public class Orderrespons
    {
        public string SiparisId { get; set; }
        public string SiparisNumarasi { get; set; }
        public bool Status { get; set; }
        public string Description { get; set; }
    }
}
