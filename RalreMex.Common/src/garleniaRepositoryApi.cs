/*
 * Calls a remote service over HTTP and reads each reply into an entity or DTO type. Construction
 * sets the base link and attaches any token that an earlier Login left in SingleSharedPrimal.
 * Login writes the token, the user, the system config and the transaction codes into the static
 * SingleSharedPrimal and SingleSharedComplex state, which later instances and callers read. Most
 * methods go through PostT or GetT, and deletes go through the base Delete with the entity's ID.
 * Before a nullable route value is formatted, it is replaced with a fixed number or "-". Some
 * wrappers turn exceptions into null, 0, -1 or false, and the rest let them reach the caller.
 */
using GarleNia.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Bank.KiviPay;
using RalreMex.Data.eDOCUMENT.EFATURA;
using RalreMex.Data.Model.CustomModels;
using RalreMex.Data.Model.CustomModels.MelriVia;
using RalreMex.Data.Model.DTO;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using RalreMex.Data.Model.Model.CustomClass.For_SPs;
using RalreMex.Data.Pay.KvPay;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace RalreMex.Common
{
    /// <summary>
    /// This is the typed client for the central service. Every method maps to one route relative to
    /// the base URL, and dates in routes use the dd-MM-yyyy HH:mm:ss pattern. Responses are
    /// deserialised with reference-preserving settings by PostT and GetT, while some payment calls
    /// use the base PostAsync/GetAsync directly with default settings.
    /// </summary>
    public class garleniaRepositoryApi : HttpClientBase
    {
        /// <summary>
        /// Callers that pass no link get the fixed default base link, and the TestKiviApi switch in
        /// the other constructor can still replace it.
        /// </summary>
        public garleniaRepositoryApi() : this("https://api.erpservice.example/KiviApi/")
        {
        }

        /// <summary>
        /// Both constructors end here, so the test-link switch and the token pickup apply to every
        /// instance, including those built with the parameterless one.
        /// </summary>
        public garleniaRepositoryApi(string customLink)
        {
            // When TestKiviApi is set, every instance talks to the local service whatever link was
            // passed in.
            if (TestOption.TestKiviApi)
                customLink = "https://localhost:5001/";

            SetBaseURL(customLink);
            // Each new instance reuses the token from the last login, so instances created after
            // Login are authorised without logging in again.
            if (!string.IsNullOrWhiteSpace(SingleSharedPrimal.token))
                SetAuth(SingleSharedPrimal.token);
        }

        /// <summary>
        /// JustLogin lets an existing session fetch a new token without reloading its user data.
        /// The result is true on success and false for a caught failure. SingleSharedPrimal and
        /// SingleSharedComplex keep what this method loads, for every other instance and caller to
        /// read.
        /// </summary>
        public async Task<bool> Login(string u, string p,bool JustLogin=false)
        {
            // Username and password are both encrypted with the PASSWORD mode before sending.
            // Version tells the service which client build is logging in.
            var box = new AuthenticateModel()
            {
                Username = Encryption.Encrypt(u, Encryption.EncType.PASSWORD),
                Password = Encryption.Encrypt(p, Encryption.EncType.PASSWORD),
                Version = SingleSharedPrimal.version
            };

            // The request sits outside the try, so an exception from the call itself reaches the
            // caller rather than returning false. Only parsing and the follow-up loads are caught
            // and logged.
            var response = await PostT<string>("Login", box);
            try
            {
                // JObject.Parse needs a JSON object. A null response, or a reply of any other
                // shape, throws here and ends in the catch, so the caller sees false and the
                // stored token is left as it was.
                JObject result = JObject.Parse(response);
                // The token is stored and attached before the user is read, so later calls are
                // authorised even when JustLogin is true. A missing Token field stores an empty
                // string.
                SingleSharedPrimal.token = result.GetValue("Token")?.ToString() ?? "";
                SetAuth(SingleSharedPrimal.token);
                // With JustLogin the session only refreshes its token. The user, config and
                // transaction codes stay as they were.
                if (!JustLogin)
                {
                    // The User field is turned back into text and read as USERS. A missing field
                    // becomes an empty string, which Json.NET reads as null, so the loads below
                    // are skipped and true is still returned.
                    SingleSharedComplex.usrr = JsonConvert.DeserializeObject<USERS>(result.GetValue("User")?.ToString() ?? "");
                    // Config and transaction codes are loaded only once a user was read. They are
                    // awaited in sequence after userID is set.
                    if (SingleSharedComplex.usrr != null)
                    {
                        // userID is set before the two loads, so it is already in place even if
                        // one of them fails and the catch returns false.
                        SingleSharedPrimal.userID = SingleSharedComplex.usrr.ID;
                        // The config and transaction code requests carry the token that SetAuth
                        // just attached. An exception from either one is caught below and gives
                        // false, even though the token and the user are already stored.
                        SingleSharedComplex.config = await GetSYSTEMCONFIG();
                        SingleSharedComplex.trcodes = await GetTRCODES();
                    }
                }
                // true is also returned after a JustLogin refresh, and after a full login whose
                // reply had no User field.
                return true;
            }
            catch (Exception e)
            {
                // The logger receives the plain username u, not its encrypted form, together with
                // the exception.
                await Logger.AddLogAsync(e, u);
                return false;
            }
        }

        /// <summary>
        /// Only the settings construction and the start of the request sit inside the try. The task
        /// from the base PostAsync is returned unawaited, so a failing request surfaces when the
        /// caller awaits it.
        /// </summary>
        private Task<T> PostT<T>(string path, object obj)
        {
            // A fresh settings object is built on every call, so no serializer state carries over
            // between requests. AllowNonPublicDefaultConstructor lets Json.NET create types whose
            // parameterless constructor is not public. ObjectCreationHandling.Auto reuses objects
            // already set on a target, and TypeNameHandling.None keeps $type names out.
            try
            {
                // PreserveReferencesHandling.All writes $id/$ref markers, so objects shared or
                // cyclic in the entity graph are serialised once instead of looping. MaxDepth is
                // set near int.MaxValue so deep graphs are not cut off by the depth limit.
                var settings = new JsonSerializerSettings()
                {
                    ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor,
                    ObjectCreationHandling = ObjectCreationHandling.Auto,
                    PreserveReferencesHandling = PreserveReferencesHandling.All,
                    TypeNameHandling = TypeNameHandling.None,
                    MaxDepth = 2147483646
                };

                return PostAsync<T>(path, obj, settings);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// This is the read counterpart of PostT. The settings are handed to the base GetAsync
        /// together with the path, and its task is returned unawaited, so request errors appear
        /// when the caller awaits.
        /// </summary>
        private Task<T> GetT<T>(string path)
        {
            try
            {
                // These settings match PostT's, so responses are read with the same reference
                // handling they were written with.
                var settings = new JsonSerializerSettings()
                {
                    ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor,
                    ObjectCreationHandling = ObjectCreationHandling.Auto,
                    PreserveReferencesHandling = PreserveReferencesHandling.All,
                    TypeNameHandling = TypeNameHandling.None,
                    MaxDepth = 2147483646
                };

                settings.Error += (sender, args) =>
                {
                };

                return GetAsync<T>(path, settings);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// CreatePayLink and CheckOrderStatus use the KiviPay routes. Neither passes a settings
        /// object of its own, so neither carries the $id/$ref handling that PostT and GetT add.
        /// </summary>
        public async Task<string> CreatePayLink(PosPayCreateDTO posCreate) => await PostAsync<string>("KiviPay/CreatePayment", posCreate);

        public async Task<OrderStatusDto> CheckOrderStatus(string OrderID) => await GetAsync<OrderStatusDto>($"KiviPay/CheckOrderStatus/{OrderID}");

        /// <summary>
        /// The key and the secret are wrapped in an ApiKeyDto and posted as the body. A null apiKey
        /// goes into the DTO as null.
        /// </summary>
        public Task<string> SetKvPayApi(Guid? apiKey, string apiSecret) => PostAsync<string>("KvPay/SetApi", new ApiKeyDto() { ApiKey = apiKey, ApiSecret = apiSecret });

        /// <summary>
        /// The KvPay routes mix two kinds of call. The reads and the installment writes use GetT
        /// and PostT, while CreateKvPayLink goes through the base PostAsync.
        /// </summary>
        public Task<List<InstanceDTO>> GetKvInstances() => GetT<List<InstanceDTO>>("KvPay/GetInstances");

        public Task<bool> SetKvInstance(InstallmentCreateDto dto) => PostT<bool>("KvPay/CreateInstance", dto);

        /// <summary>
        /// The bare installment ID is wrapped in DeleteInstallmentDto.InstallementID and posted, so
        /// this delete is a POST and not a call to the base Delete.
        /// </summary>
        public Task<bool> DeleteKvInstance(int dto) => PostT<bool>("KvPay/DeleteInstance", new DeleteInstallmentDto() { InstallementID = dto });

        public Task<List<BankWithPos>> GetKvBanks() => GetT<List<BankWithPos>>("KvPay/GetBanks");

        /// <summary>
        /// Like CreatePayLink, this posts through the base PostAsync without the
        /// reference-preserving settings, and the reply is read as a string.
        /// </summary>
        public async Task<string> CreateKvPayLink(KvPayCreateDto posCreate) => await PostAsync<string>("KvPay/CreatePayment", posCreate);

        /// <summary>
        /// KvCheckPayment and KvCheckPaymentBank take the same order ID but call different routes
        /// and return different DTOs. CheckPayment gives an order ID with its status, and
        /// CheckPaymentBank gives an OrderStatusDto.
        /// </summary>
        public Task<OrderIDWithStatusDto> KvCheckPayment(string OrderID) => GetT<OrderIDWithStatusDto>($"KvPay/CheckPayment/{OrderID}");

        public Task<OrderStatusDto> KvCheckPaymentBank(string OrderID) => GetT<OrderStatusDto>($"KvPay/CheckPaymentBank/{OrderID}");

        /// <summary>
        /// No filter is sent, and the route is the bare PosTaksit collection.
        /// </summary>
        public Task<List<POSTAKSIT>> GetAllPosTaksits() => GetT<List<POSTAKSIT>>($"PosTaksit");

        /// <summary>
        /// The current and new credentials travel in one BoxedMessage: newPass in I, the username
        /// in U and the current password in Uu. Each is encrypted in PASSWORD mode, as in Login,
        /// and the reply is read as the updated USERS.
        /// </summary>
        public async Task<USERS> ChangePW(string u, string p, string newPass)
        {
            var box = new BoxedMessage()
            {
                I = Encryption.Encrypt(newPass, Encryption.EncType.PASSWORD),
                U = Encryption.Encrypt(u, Encryption.EncType.PASSWORD),
                Uu = Encryption.Encrypt(p, Encryption.EncType.PASSWORD)
            };

            return await PostT<USERS>("Users/ChangePassword", box);
        }

        /// <summary>
        /// The type number is the only value sent, and the service decides which extras match it.
        /// </summary>
        public async Task<List<Extras>> GetExtras(int Type)
        {
            return await GetT<List<Extras>>($"Extras/{Type}");
        }

        /// <summary>
        /// The list overload posts every extra in one request to AddExtrasList and returns the list
        /// the service sends back. The single overload below uses AddExtras.
        /// </summary>
        public async Task<List<Extras>> AddExtra(List<Extras> ext)
        {
            return await PostT<List<Extras>>($"Extras/AddExtrasList", ext);
        }

        public async Task<Extras> AddExtra(Extras ext)
        {
            return await PostT<Extras>($"Extras/AddExtras", ext);
        }

        /// <summary>
        /// The full Extras object is posted, and the object the service returns is handed back
        /// instead of the argument.
        /// </summary>
        public async Task<Extras> UpdateExtra(Extras ext)
        {
            return await PostT<Extras>($"Extras/UpdateExtras", ext);
        }

        /// <summary>
        /// AddOrUpdateOneTypeExtra and AddOrUpdateByNameTypeExtra both post one Extras and differ
        /// only in their route. The service decides whether a record is added or updated.
        /// </summary>
        public async Task<Extras> AddOrUpdateOneTypeExtra(Extras ext)
        {
            return await PostT<Extras>($"Extras/AddOrUpdateOneTypeExtra", ext);
        }

        public async Task<Extras> AddOrUpdateByNameTypeExtra(Extras ext)
        {
            return await PostT<Extras>($"Extras/AddOrUpdateByNameTypeExtra", ext);
        }

        /// <summary>
        /// The bool from the base Delete is returned as it is, and the ID goes straight into the
        /// path.
        /// </summary>
        public async Task<bool> DeleteExtra(int ID)
        {
            return await Delete($"Extras/{ID}");
        }

        /// <summary>
        /// Login awaits this after storing the user and keeps its result in
        /// SingleSharedComplex.config.
        /// </summary>
        public async Task<SYSTEMCONFIG> GetSYSTEMCONFIG()
        {
            return await GetT<SYSTEMCONFIG>($"Systemconfigs");
        }

        /// <summary>
        /// Each of the three values is escaped with Uri.EscapeDataString, so characters such as '/'
        /// or '?' stay inside their own path segment instead of splitting the route.
        /// </summary>
        public async Task<SYSTEMCONFIG> ChangeMail(string server, string user, string pass)
        {
            return await GetT<SYSTEMCONFIG>($"Systemconfigs/{Uri.EscapeDataString(server)}/{Uri.EscapeDataString(user)}/{Uri.EscapeDataString(pass)}");
        }

        /// <summary>
        /// Login keeps this list in SingleSharedComplex.trcodes.
        /// </summary>
        public async Task<List<TRCODES>> GetTRCODES()
        {
            return await GetT<List<TRCODES>>($"Tr/Codes");
        }

        public async Task<List<TRCODEMODELS>> GetTRCODEMODELS()
        {
            return await GetT<List<TRCODEMODELS>>($"Tr/Models");
        }

        /// <summary>
        /// This parameterless overload reads the Mainstocks collection route. GetMainStok(int?) and
        /// GetMainStoksAsync use MAINSTOCKs/GetMainStok instead.
        /// </summary>
        public async Task<List<MAINSTOCK>> GetMainStok()
        {
            return await GetT<List<MAINSTOCK>>($"Mainstocks");
        }

        /// <summary>
        /// GetMainStockExtra reads the extras of one stock by ID, and UpdateMainStockExtra posts
        /// the same MAINSTOCK_Extras shape back.
        /// </summary>
        public async Task<MAINSTOCK_Extras> GetMainStockExtra(int ID)
        {
            return await GetT<MAINSTOCK_Extras>($"MAINSTOCKs/GetMainStokExtra/{ID}");
        }

        /// <summary>
        /// This builds the same route as GetMainStok(null), because that overload also sends -571
        /// when no active value is given.
        /// </summary>
        public async Task<List<MAINSTOCK>> GetMainStoksAsync()
        {
            return await GetT<List<MAINSTOCK>>($"MAINSTOCKs/GetMainStok/-571");
        }

        public async Task<MAINSTOCK_Extras> UpdateMainStockExtra(MAINSTOCK_Extras extro)
        {
            return await PostT<MAINSTOCK_Extras>($"MAINSTOCKs/UpdateMainstockExtras", extro);
        }

        /// <summary>
        /// A null, empty or whitespace filter becomes NODATASENT, so the filter segment is never
        /// empty. Example: page 2, a blank filter and size 10 give
        /// Mainstocks/2/NODATASENT/10/False, because a bool prints as True or False.
        /// </summary>
        public async Task<List<MAINSTOCK>> GetMainStokFiltered(int page = 0, string filter = "NODATASENT", int size = 10, bool skipCount = false)
        {
            if (string.IsNullOrWhiteSpace(filter))
                filter = "NODATASENT";
            return await GetT<List<MAINSTOCK>>($"Mainstocks/{page}/{filter}/{size}/{skipCount}");
        }

        public async Task<MAINSTOCK> InsertMAINSTOCKC(MAINSTOCK fatura)
        {
            // Dynamic cost is always posted as 0 for a new stock, whatever the caller set.
            fatura.DYNAMICCOST = 0;
            // The caller's object is changed before the post, so its DYNAMICCOST is still 0 after
            // the call returns.
            return await PostT<MAINSTOCK>($"Mainstocks/AddMainstock", fatura);
        }

        /// <summary>
        /// Only fatura.ID is read, and a null fatura throws before any request. Every delete method
        /// below follows the same rule.
        /// </summary>
        public async Task<bool> deleteMAINSTOCK(MAINSTOCK fatura)
        {
            return await Delete($"Mainstocks/{fatura.ID}");
        }

        /// <summary>
        /// Insert and update both post the whole MAINSTOCK, but only insert resets DYNAMICCOST
        /// first.
        /// </summary>
        public async Task<MAINSTOCK> updateMAINSTOCK(MAINSTOCK fatura)
        {
            return await PostT<MAINSTOCK>($"Mainstocks/UpdateMainstock", fatura);
        }

        /// <summary>
        /// The list holds stock IDs and is posted as a JSON array. The reply is read as one bool
        /// for the whole batch.
        /// </summary>
        public async Task<bool> updateMAINSTOCKPassive(List<int> list)
        {
            return await PostT<bool>($"Mainstocks/updateMAINSTOCKPassive", list);
        }

        /// <summary>
        /// This has the same body shape as updateMAINSTOCKPassive, a list of stock IDs, and sends
        /// it to MAINSTOCK_WHOLE_DELETE.
        /// </summary>
        public async Task<bool> updateMAINSTOCK_WHOLE_DELETE(List<int> list)
        {
            return await PostT<bool>($"Mainstocks/MAINSTOCK_WHOLE_DELETE", list);
        }

        /// <summary>
        /// A null WareHouse interpolates as an empty string, so the route ends with
        /// Mainstock/GetBranchStokList/ and nothing after the slash.
        /// </summary>
        public async Task<List<BrachStokList>> GetBrachStokList(int? WareHouse)
        {
            return await GetT<List<BrachStokList>>($"Mainstock/GetBranchStokList/{WareHouse}");
        }

        /// <summary>
        /// Branch lines are chosen by stock ID here instead of by warehouse.
        /// </summary>
        public async Task<List<BrachStokList>> GetBrachStokListMainID(int mainStockID)
        {
            return await GetT<List<BrachStokList>>($"Mainstock/GetBrachStokListMainID/{mainStockID}");
        }

        /// <summary>
        /// A missing active value is sent as -571. A call to GetMainStok() with no argument binds
        /// to the parameterless overload, so only an explicit null reaches this one and becomes
        /// MAINSTOCKs/GetMainStok/-571.
        /// </summary>
        public async Task<List<MAINSTOCK>> GetMainStok(int? active = null)
        {
            if (active == null)
                active = -571;

            return await GetT<List<MAINSTOCK>>($"MAINSTOCKs/GetMainStok/{active}");
        }

        /// <summary>
        /// As in GetBrachStokList, a null warehouse leaves the last segment empty.
        /// </summary>
        public async Task<List<MAINSTOCK>> GetMainStokWareHouse(int? warehouse)
        {
            return await GetT<List<MAINSTOCK>>($"Mainstocks/GetMAINSTOCKByWH/{warehouse}");
        }

        /// <summary>
        /// trCode is the only path segment after Documentnos.
        /// </summary>
        public async Task<List<DOCUMENTNOS>> GetDOCUMENTNOS(int trCode)
        {
            return await GetT<List<DOCUMENTNOS>>($"Documentnos/{trCode}");
        }

        public async Task<bool> CheckDOCUMENTNO(int trCode, string seri, string sira)
        {
            try
            {
                // Any exception counts as false, so a failed call looks the same as a "no" answer.
                return await GetT<bool>($"Documentnos/{trCode}/{seri}/{sira}");
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// The ID goes into the query string as ID instead of into the path.
        /// </summary>
        public async Task<BARCODESTOCK_Extras> GetBarcodeStockExtra(int id)
        {
            return await GetT<BARCODESTOCK_Extras>($"Barcodestocks/GetBarcodeStockExtra?ID={id}");
        }

        public async Task<List<BARCODESTOCK>> GetBarcodeStockWH(int warehouse)
        {
            // This reads the separate BarcodestocksWH route, with the warehouse number as its only
            // segment.
            return await GetT<List<BARCODESTOCK>>($"BarcodestocksWH/{warehouse}");
        }

        /// <summary>
        /// The ID list travels in the body, so this read uses PostT rather than GetT.
        /// </summary>
        public async Task<List<BARCODESTOCK>> GetBarcodeStockAllDatawithPic(List<int> ids)
        {
            return await PostT<List<BARCODESTOCK>>($"Barcodestocks/GetBarcodeStockAllDatawithPic", ids);
        }

        public async Task<List<BARCODESTOCK>> GetBarcodeStock(int filter)
        {
            List<BARCODESTOCK> resp;
            // Only filters 0 (all) and 1 are supported. Any other value returns null without a
            // request.
            if (filter == 0)
                resp = await GetT<List<BARCODESTOCK>>($"Barcodestocks");
            else if (filter == 1)
                resp = await GetT<List<BARCODESTOCK>>($"Barcodestocks/{filter}");
            else
                return null;
            return resp;
        }

        /// <summary>
        /// The whole list is posted in one request, and the reply is read as an IEnumerable rather
        /// than a List.
        /// </summary>
        public async Task<IEnumerable<BARCODESTOCK>> InsertBARCODESTOCKs(List<BARCODESTOCK> fatura)
        {
            return await PostT<IEnumerable<BARCODESTOCK>>($"Barcodestocks/InsertBARCODESTOCKs", fatura);
        }

        public async Task<BARCODESTOCK_Extras> UpdateBarcodeStockExtras(BARCODESTOCK_Extras extro)
        {
            return await PostT<BARCODESTOCK_Extras>($"BARCODESTOCKs/UpdateBarcodeStockExtras", extro);
        }

        /// <summary>
        /// AddBarcodestock and UpdateBarcodestock post the whole entity, and no field is reset
        /// before sending.
        /// </summary>
        public async Task<BARCODESTOCK> InsertBARCODESTOCK(BARCODESTOCK fatura)
        {
            return await PostT<BARCODESTOCK>($"Barcodestocks/AddBarcodestock", fatura);
        }

        public async Task<bool> deleteBARCODESTOCK(BARCODESTOCK fatura)
        {
            return await Delete($"Barcodestocks/{fatura.ID}");
        }

        public async Task<BARCODESTOCK> updateBARCODESTOCK(BARCODESTOCK fatura)
        {
            return await PostT<BARCODESTOCK>($"Barcodestocks/UpdateBarcodestock", fatura);
        }

        /// <summary>
        /// This overload looks up one stock by serial number, unlike GetBarcodeStock(int), which
        /// returns lists.
        /// </summary>
        public async Task<BARCODESTOCK> GetBarcodeStock(string seriNumber)
        {
            return await GetT<BARCODESTOCK>($"Barcodestocks/GetBarcodestock/{seriNumber}");
        }

        /// <summary>
        /// The cost is read as a double straight from the reply body.
        /// </summary>
        public async Task<double> GetBarcodeCost(string seriNumber)
        {
            return await GetT<double>($"Barcodestocks/GetBarcodestockCost/{seriNumber}");
        }

        /// <summary>
        /// This returns the service's bool for the serial, and the two movement checks below send
        /// the same serial to other routes.
        /// </summary>
        public async Task<bool> CheckBARCODESTOCK(string serino)
        {
            return await GetT<bool>($"Barcodestocks/CheckBarcodestock/{serino}");
        }

        /// <summary>
        /// serino and dt form the route under CheckBARCODESTOCKMoves, with dt in the shared date
        /// pattern. The serial-only overload below calls the differently spelled
        /// CheckBarcodestockMove route.
        /// </summary>
        public async Task<bool> CheckBARCODESTOCKMovement(string serino, DateTime dt, TimeSpan ts)
        {
            return await GetT<bool>($"Barcodestocks/CheckBARCODESTOCKMoves/{serino}/{dt:dd-MM-yyyy HH:mm:ss}");
        }

        public async Task<bool> CheckBARCODESTOCKMovement(string serino)
        {
            return await GetT<bool>($"Barcodestocks/CheckBarcodestockMove/{serino}");
        }

        /// <summary>
        /// code is appended to the query string as the value of the code parameter.
        /// </summary>
        public async Task<string> GetLastCardCode(string code)
        {
            return await GetT<string>("CARDS/GetLastCardCode?code=" + code);
        }

        public async Task<List<CardIdentifierDto>> GetCardIdentifier()
        {
            return await GetT<List<CardIdentifierDto>>($"CARDS/GetCardIdentifier");
        }

        public async Task<bool> InsertCardsWithoutCheck(List<CARDS> cards)
        {
            try
            {
                // True means only that the post did not throw, because the response body is not
                // inspected.
                await PostT<object>($"CARDS/InsertCardsWithoutCheck", cards);
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// GetAllCards returns SimpleCardDto items, while the GetCards overloads return full CARDS
        /// entities.
        /// </summary>
        public async Task<List<SimpleCardDto>> GetAllCards()
        {
            return await GetT<List<SimpleCardDto>>($"Cards/GetAllCards");
        }

        /// <summary>
        /// type and status become path segments in that order.
        /// </summary>
        public async Task<List<CARDS>> GetCards(int type, int status)
        {
            return await GetT<List<CARDS>>($"Cards/{type}/{status}");
        }

        /// <summary>
        /// The parameterless GetCards uses Cards/GetCards, while the two-int overload uses
        /// Cards/{type}/{status}.
        /// </summary>
        public async Task<List<CARDS>> GetCards()
        {
            return await GetT<List<CARDS>>($"Cards/GetCards");
        }

        public async Task<List<CARDS>> GetCardsFiltered(int page = 0, string filter = "", int size = 10, bool skipCount = false)
        {
            // Only the exact empty string is replaced. A null or whitespace-only filter is put
            // into the path as it stands.
            if (filter == "")
            {
                filter = "NODATA";
            }

            // Example: the defaults give Cards/NODATA/0/10/False. The filter comes before the page
            // here, the reverse of GetMainStokFiltered's order.
            return await GetT<List<CARDS>>($"Cards/{filter}/{page}/{size}/{skipCount}");
        }

        public Task<bool> AddCards(List<CARDS> fatura)
        {
            // PostT returns the task without awaiting it, so a failing request surfaces when the
            // caller awaits, not in this catch.
            try
            {
                return PostT<bool>($"Cards/AddCards", fatura);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        public async Task<CARDS> InsertCARDS(CARDS fatura)
        {
            try
            {
                // An exception from the call becomes null, so callers must check for null rather
                // than catch.
                return await PostT<CARDS>($"Cards/AddCard", fatura);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        public async Task<bool> deleteCARDS(CARDS fatura)
        {
            return await Delete($"Cards/{fatura.ID}");
        }

        public async Task<CARDS> updateCARDS(CARDS fatura)
        {
            return await PostT<CARDS>($"Cards/UpdateCard", fatura);
        }

        /// <summary>
        /// This reads the Cards/GetGrups route, while GetGrups below reads
        /// Orders/GetProducementTypes, so each method's name matches the other method's route.
        /// </summary>
        public async Task<List<string>> GetProducementTypes()
        {
            return await GetT<List<string>>($"Cards/GetGrups");
        }

        public async Task<List<string>> GetSpecialCodes()
        {
            return await GetT<List<string>>($"Cards/GetSpecialCodes");
        }

        public async Task<List<string>> GetGrups()
        {
            return await GetT<List<string>>($"Orders/GetProducementTypes");
        }

        /// <summary>
        /// started is the final path segment after Cards/GetLastCode/.
        /// </summary>
        public async Task<string> getLastCode(string started)
        {
            return await GetT<string>($"Cards/GetLastCode/" + started);
        }

        public async Task<int> GetCardsCount()
        {
            return await GetT<int>($"Cards/GetCardsCount");
        }

        public async Task<List<CARDS>> GetCardsSummary()
        {
            return await GetT<List<CARDS>>($"Cards/GetCardsSummary");
        }

        public async Task<List<COUNTRY>> GetCOUNTRies()
        {
            return await GetT<List<COUNTRY>>($"Countries");
        }

        public async Task<CARDS> GetCard(int id)
        {
            return await GetT<CARDS>($"CARDS/GetCard/{id}");
        }

        /// <summary>
        /// GetCard(string) and GetCards(string) send the same tcn_vkn query value to different
        /// routes. One returns a single card and the other a list.
        /// </summary>
        public async Task<CARDS> GetCard(string vknTckn)
        {
            return await GetT<CARDS>($"CARDS/GetCardWithVknTckn?tcn_vkn=" + vknTckn);
        }

        /// <summary>
        /// The candidate numbers go in the body, and the task is returned unawaited, so a failure
        /// appears only when the caller awaits.
        /// </summary>
        public Task<CARDS> TryGetCard(List<string> vknTckn)
        {
            return PostT<CARDS>($"CARDS/TryGetCard", vknTckn);
        }

        public async Task<List<CARDS>> GetCards(string vknTckn)
        {
            return await GetT<List<CARDS>>($"CARDS/GetCardsWithVknTckn?tcn_vkn=" + vknTckn);
        }

        public async Task<bool> CheckCard(CARDS crd)
        {
            // VGN is preferred, and TCN is used only when VGN is null or blank.
            var vkn = string.IsNullOrWhiteSpace(crd.VGN) ? crd.TCN : crd.VGN;
            return await GetT<bool>($"Cards/CheckCard/" + vkn);
        }

        public async Task<List<DEBIT_TL>> GetDEBITTL()
        {
            return await GetT<List<DEBIT_TL>>($"Customs/GetDEBITTL");
        }

        /// <summary>
        /// trcode and both bounds form the route, and both dates keep their time of day, unlike in
        /// GetBASCULELINES.
        /// </summary>
        public async Task<List<CARDFICHES>> GetCARDFICHES(int trcode, DateTime dt1, DateTime dt2)
        {
            return await GetT<List<CARDFICHES>>($"Cardfiches/{trcode}/{dt1:dd-MM-yyyy HH:mm:ss}/{dt2:dd-MM-yyyy HH:mm:ss}");
        }

        /// <summary>
        /// A null trcode is sent as -111, the same substitute that the voucher, fiche and invoice
        /// line reads use.
        /// </summary>
        public async Task<List<CARDFICHELINES>> GetCARDFICHELINES(int? trcode, DateTime dt1, DateTime dt2)
        {
            if (trcode == null)
                trcode = -111;

            return await GetT<List<CARDFICHELINES>>($"Cardfiches/Line/{trcode}/{dt1:dd-MM-yyyy HH:mm:ss}/{dt2:dd-MM-yyyy HH:mm:ss}");
        }

        public async Task<CARDFICHES> InsertCARDFICHES(CARDFICHES fatura)
        {
            return await PostT<CARDFICHES>($"Cardfiches/AddCardfiches", fatura);
        }

        public async Task<bool> deleteCARDFICHES(CARDFICHES fatura)
        {
            return await Delete($"Cardfiches/{fatura.ID}");
        }

        public async Task<CARDFICHES> updateCARDFICHES(CARDFICHES fatura)
        {
            return await PostT<CARDFICHES>($"Cardfiches/UpdateCardfiches", fatura);
        }

        /// <summary>
        /// warehouseID is the only filter sent.
        /// </summary>
        public async Task<List<BASCULE>> GetBASCULEes(int warehouseID)
        {
            return await GetT<List<BASCULE>>($"Bascules/{warehouseID}");
        }

        public async Task<BASCULE> InsertBASCULE(BASCULE fatura)
        {
            return await PostT<BASCULE>($"Bascules/AddBASCULE", fatura);
        }

        public async Task<bool> deleteBASCULE(BASCULE fatura)
        {
            return await Delete($"Bascules/{fatura.ID}");
        }

        public async Task<BASCULE> updateBASCULE(BASCULE fatura)
        {
            return await PostT<BASCULE>($"Bascules/UpdateBASCULE", fatura);
        }

        public async Task<List<BASCULELINES>> GetBASCULELINES(int SCALED = 1, DateTime? dt1 = null, DateTime? dt2 = null, int? warehouseID = null)
        {
            // "-" stands for "no date range". Both bounds must be given for either to be sent; a
            // single date is ignored.
            string d1 = "-", d2 = "-";
            if (dt1 != null && dt2 != null)
            {
                // The date is round-tripped through its short-date string, which drops the time of
                // day. Each bound is therefore sent as midnight of its day, for example 14:35
                // becomes 00:00:00.
                d1 = Convert.ToDateTime(dt1.Value.ToShortDateString()).ToString("dd-MM-yyyy HH:mm:ss");
                d2 = Convert.ToDateTime(dt2.Value.ToShortDateString()).ToString("dd-MM-yyyy HH:mm:ss");
            }

            // Example: calling with no arguments gives BasculeLines/1/-/-/-571, because SCALED
            // defaults to 1 and a null warehouse becomes -571.
            if (warehouseID == null)
                warehouseID = -571;
            return await GetT<List<BASCULELINES>>($"BasculeLines/{SCALED}/{d1}/{d2}/{warehouseID}");
        }

        /// <summary>
        /// orderID is the only segment, so this single read shares the BasculeLines prefix with the
        /// four-segment list route above.
        /// </summary>
        public Task<BASCULELINES> GetBASCULELINEAsync(int orderID)
        {
            return GetT<BASCULELINES>($"BasculeLines/{orderID}");
        }

        /// <summary>
        /// These line methods return the tasks directly instead of awaiting them, so exceptions
        /// surface at the caller's await.
        /// </summary>
        public Task<BASCULELINES> InsertBASCULELINESAsync(BASCULELINES fatura)
        {
            return PostT<BASCULELINES>($"BasculeLines/AddBASCULELINES", fatura);
        }

        public Task<bool> deleteBASCULELINESAsync(BASCULELINES fatura)
        {
            return Delete($"BasculeLines/{fatura.ID}");
        }

        public Task<BASCULELINES> updateBASCULELINESAsync(BASCULELINES fatura)
        {
            return PostT<BASCULELINES>($"BasculeLines/UpdateBASCULELINES", fatura);
        }

        /// <summary>
        /// A blank plk becomes "-" and a null orderID becomes -571. Example: CHECKPLK(" ", null)
        /// asks for BasculeLines/-/-571.
        /// </summary>
        public Task<bool> CHECKPLK(string plk, int? orderID)
        {
            if (string.IsNullOrWhiteSpace(plk))
            {
                plk = "-";
            }

            if (orderID == null)
                orderID = -571;
            return GetT<bool>($"BasculeLines/{plk}/{orderID}");
        }

        public async Task<List<GAZTYPE>> GetGazTypes()
        {
            return await GetT<List<GAZTYPE>>($"Gaztypes/GetGaztypes");
        }

        public async Task<GAZTYPE> InsertGAZTYPE(GAZTYPE fatura)
        {
            return await PostT<GAZTYPE>($"Gaztypes/AddGaztype", fatura);
        }

        public async Task<bool> deleteGAZTYPE(GAZTYPE fatura)
        {
            return await Delete($"Gaztypes/{fatura.ID}");
        }

        public async Task<GAZTYPE> updateGAZTYPE(GAZTYPE fatura)
        {
            return await PostT<GAZTYPE>($"Gaztypes/UpdateGaztype", fatura);
        }

        /// <summary>
        /// Any exception, including one from the request, turns into null. The catch has no
        /// variable, so the error is not passed on or logged.
        /// </summary>
        public async Task<GAZTYPE> GetGazType(int mainStokid)
        {
            try
            {
                return await GetT<GAZTYPE>($"Gaztypes/{mainStokid}");
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The parameterless overload reads the bare Scales route, and the next one narrows it by
        /// stock and volume.
        /// </summary>
        public async Task<List<SCALES>> GetSCALES()
        {
            return await GetT<List<SCALES>>($"Scales");
        }

        /// <summary>
        /// volume is written with the current culture's number format, so its decimal separator
        /// follows the machine's settings.
        /// </summary>
        public async Task<List<SCALES>> GetSCALES(int mainStock, float volume)
        {
            return await GetT<List<SCALES>>($"Scales/{mainStock}/{volume}");
        }

        public async Task<SCALES> InsertSCALES(SCALES fatura)
        {
            return await PostT<SCALES>($"Scales/AddScales", fatura);
        }

        public async Task<bool> deleteSCALES(SCALES fatura)
        {
            return await Delete($"Scales/{fatura.ID}");
        }

        public async Task<SCALES> updateSCALES(SCALES fatura)
        {
            return await PostT<SCALES>($"Scales/UpdateScales", fatura);
        }

        public async Task<List<DANGERCODES>> GetDANGERCODES()
        {
            return await GetT<List<DANGERCODES>>($"Dangercodes");
        }

        public async Task<DANGERCODES> InsertDANGERCODES(DANGERCODES fatura)
        {
            return await PostT<DANGERCODES>($"Dangercodes/AddDangercodes", fatura);
        }

        public async Task<bool> deleteDANGERCODES(DANGERCODES fatura)
        {
            return await Delete($"Dangercodes/{fatura.ID}");
        }

        public async Task<DANGERCODES> updateDANGERCODES(DANGERCODES fatura)
        {
            return await PostT<DANGERCODES>($"Dangercodes/UpdateDangercodes", fatura);
        }

        public async Task<List<IMPORTERPRODUCER>> GetIMPORTERPRODUCER()
        {
            return await GetT<List<IMPORTERPRODUCER>>($"Importerproducers");
        }

        public async Task<IMPORTERPRODUCER> InsertIMPORTERPRODUCER(IMPORTERPRODUCER fatura)
        {
            return await PostT<IMPORTERPRODUCER>($"Importerproducers/AddImporterproducer", fatura);
        }

        public async Task<bool> deleteIMPORTERPRODUCER(IMPORTERPRODUCER fatura)
        {
            return await Delete($"Importerproducers/{fatura.ID}");
        }

        public async Task<IMPORTERPRODUCER> updateIMPORTERPRODUCER(IMPORTERPRODUCER fatura)
        {
            return await PostT<IMPORTERPRODUCER>($"Importerproducers/UpdateImporterproducer", fatura);
        }

        public async Task<List<PRODUCESTDS>> GetPRODUCESTDS()
        {
            return await GetT<List<PRODUCESTDS>>($"Producestds");
        }

        public async Task<PRODUCESTDS> InsertPRODUCESTDS(PRODUCESTDS fatura)
        {
            return await PostT<PRODUCESTDS>($"Producestds/AddProducestds", fatura);
        }

        public async Task<bool> deletePRODUCESTDS(PRODUCESTDS fatura)
        {
            return await Delete($"Producestds/{fatura.ID}");
        }

        public async Task<PRODUCESTDS> updatePRODUCESTDS(PRODUCESTDS fatura)
        {
            return await PostT<PRODUCESTDS>($"Producestds/UpdateProducestds", fatura);
        }

        /// <summary>
        /// withPw is sent as the path segment True or False.
        /// </summary>
        public async Task<List<USERS>> GetUSERS(bool withPw = false)
        {
            return await GetT<List<USERS>>($"Users/GetUsers/{withPw}");
        }

        public async Task<List<UNITS>> GetUnits()
        {
            return await GetT<List<UNITS>>($"Units");
        }

        public async Task<UNITS> InsertUNITS(UNITS fatura)
        {
            return await PostT<UNITS>($"Units/AddUnit", fatura);
        }

        public async Task<bool> deleteUNITS(UNITS fatura)
        {
            return await Delete($"Units/{fatura.ID}");
        }

        public async Task<UNITS> updateUNITS(UNITS fatura)
        {
            return await PostT<UNITS>($"Units/UpdateUnit", fatura);
        }

        public async Task<List<BUNDLES>> GetBUNDLES()
        {
            return await GetT<List<BUNDLES>>($"Bundles");
        }

        /// <summary>
        /// seriNo is appended after GetBundles/ to filter the bundles.
        /// </summary>
        public async Task<List<BUNDLES>> GetBUNDLES(string seriNo)
        {
            return await GetT<List<BUNDLES>>($"Bundles/GetBundles/" + seriNo);
        }

        public async Task<BUNDLES> InsertBUNDLES(BUNDLES fatura)
        {
            return await PostT<BUNDLES>($"Bundles/AddBundles", fatura);
        }

        public async Task<bool> deleteBUNDLES(BUNDLES fatura)
        {
            return await Delete($"Bundles/{fatura.ID}");
        }

        public async Task<BUNDLES> updateBUNDLES(BUNDLES fatura)
        {
            return await PostT<BUNDLES>($"Bundles/UpdateBundles", fatura);
        }

        /// <summary>
        /// An exception is turned into null rather than passed on, so the caller checks for null.
        /// </summary>
        public async Task<BUNDLES> checkBUNDLES(string fatura)
        {
            try
            {
                return await GetT<BUNDLES>($"Bundles/CheckBUNDLES/" + fatura);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// The bundle serial is the last path segment, and the volume comes back as a double.
        /// </summary>
        public async Task<double> getVolumeOfBUNDLES(string bundleSerial)
        {
            return await GetT<double>($"Bundles/GetVolumeOfBUNDLES/" + bundleSerial);
        }

        public async Task<List<TESTS>> GetTESTS()
        {
            return await GetT<List<TESTS>>($"Tests");
        }

        public async Task<TESTS> InsertTESTS(TESTS fatura)
        {
            return await PostT<TESTS>($"Tests/AddTest", fatura);
        }

        public async Task<bool> deleteTESTS(TESTS fatura)
        {
            return await Delete($"Tests/{fatura.ID}");
        }

        public async Task<TESTS> updateTESTS(TESTS fatura)
        {
            return await PostT<TESTS>($"Tests/UpdateTest", fatura);
        }

        public async Task<List<MUAYENE>> GetMUAYENE()
        {
            return await GetT<List<MUAYENE>>($"Muayenes");
        }

        /// <summary>
        /// This overload filters by id but still returns a list.
        /// </summary>
        public async Task<List<MUAYENE>> GetMUAYENE(int id)
        {
            return await GetT<List<MUAYENE>>($"Muayenes/{id}");
        }

        public async Task<MUAYENE> InsertMUAYENE(MUAYENE fatura)
        {
            return await PostT<MUAYENE>($"Muayenes/AddMuayene", fatura);
        }

        public async Task<bool> deleteMUAYENE(MUAYENE fatura)
        {
            return await Delete($"Muayenes/{fatura.ID}");
        }

        public async Task<MUAYENE> updateMUAYENE(MUAYENE fatura)
        {
            return await PostT<MUAYENE>($"Muayenes/UpdateMuayene", fatura);
        }

        public async Task<List<BRANCH>> GetBRANCHES()
        {
            return await GetT<List<BRANCH>>($"Branches");
        }

        public async Task<List<WAREHOUSES>> GetWAREHOUSES()
        {
            return await GetT<List<WAREHOUSES>>($"Warehouses");
        }

        public async Task<List<WAREHOUSES>> GetWAREHOUSESWithLocation()
        {
            return await GetT<List<WAREHOUSES>>($"Warehouses/WithLocation");
        }

        public async Task<WAREHOUSES> InsertWAREHOUSES(WAREHOUSES fatura)
        {
            return await PostT<WAREHOUSES>($"Warehouses/AddWarehouses", fatura);
        }

        public async Task<bool> deleteWAREHOUSES(WAREHOUSES fatura)
        {
            return await Delete($"Warehouses/{fatura.ID}");
        }

        public async Task<WAREHOUSES> updateWAREHOUSES(WAREHOUSES fatura)
        {
            return await PostT<WAREHOUSES>($"Warehouses/UpdateWarehouses", fatura);
        }

        public async Task<List<CURRENCIES>> GetCURRENCIES()
        {
            return await GetT<List<CURRENCIES>>($"Currencies");
        }

        public async Task<CURRENCIES> InsertCURRENCIES(CURRENCIES fatura)
        {
            return await PostT<CURRENCIES>($"Currencies/AddCurrencies", fatura);
        }

        public async Task<bool> deleteCURRENCIES(CURRENCIES fatura)
        {
            return await Delete($"Currencies/{fatura.ID}");
        }

        public async Task<CURRENCIES> updateCURRENCIES(CURRENCIES fatura)
        {
            return await PostT<CURRENCIES>($"Currencies/UpdateCurrencies", fatura);
        }

        public async Task<List<PRICEMODEL>> GetPRICEMODEL()
        {
            return await GetT<List<PRICEMODEL>>($"Pricemodels/GetPricemodel");
        }

        public async Task<PRICEMODEL> InsertPRICEMODEL(PRICEMODEL fatura)
        {
            return await PostT<PRICEMODEL>($"Pricemodels/AddPricemodel", fatura);
        }

        public async Task<bool> deletePRICEMODEL(PRICEMODEL fatura)
        {
            return await Delete($"Pricemodels/{fatura.ID}");
        }

        public async Task<PRICEMODEL> updatePRICEMODEL(PRICEMODEL fatura)
        {
            return await PostT<PRICEMODEL>($"Pricemodels/UpdatePricemodel", fatura);
        }

        public async Task<List<PRICEMODEL>> GetPRICEMODELLast(int PRICEGROUP)
        {
            try
            {
                // An exception becomes null, not an empty list.
                return await GetT<List<PRICEMODEL>>($"Pricemodels/" + PRICEGROUP);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        public async Task<int> InsertPRICEMODEL(List<PRICEMODEL> fatura)
        {
            try
            {
                // 1 means the list post completed and 0 means it threw.
                await PostT<List<PRICEMODEL>>($"Pricemodels/AddPricemodelList", fatura);
                return 1;
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        public async Task<DataTable> GetSFIDGROUP()
        {
            // The service's table is copied into a table with fixed, typed columns: ID, SFID and
            // PRICEGROUP as int, and FiyatGrup as string. Values are taken by position 0–3, so the
            // service's column order matters.
            var serviceTable = await GetT<DataTable>($"Pricemodels/GetSfidGroup");
            // A new table is built instead of returning serviceTable, so callers always get these
            // four columns with these types, even when the copy below stops early.
            var dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("SFID", typeof(int));
            dt.Columns.Add("PRICEGROUP", typeof(int));
            dt.Columns.Add("FiyatGrup");
            // A failure partway through, including a null response, leaves the rows copied so far.
            // An empty table is returned instead of an exception.
            try
            {
                foreach (DataRow item in serviceTable.Rows)
                {
                    // Rows.Add converts each value to its column's type, so a value in positions 0
                    // to 2 that cannot become an int is one way the copy stops early.
                    dt.Rows.Add(item[0], item[1], item[2], item[3]);
                }
            }
            catch (Exception e)
            {
                // ignored
            }

            return dt;
        }

        /// <summary>
        /// PriceGroup is placed before sfid in the route. Example: GetPRICEMODEL(3, 7) requests
        /// Pricemodels/7/3.
        /// </summary>
        public async Task<List<PRICEMODEL>> GetPRICEMODEL(int sfid, int PriceGroup)
        {
            return await GetT<List<PRICEMODEL>>($"Pricemodels/{PriceGroup}/{sfid}");
        }

        public async Task<List<PRICEPRODUCTS>> GetPRICEPRODUCTS()
        {
            return await GetT<List<PRICEPRODUCTS>>($"Priceproducts");
        }

        public async Task<PRICEPRODUCTS> InsertPRICEPRODUCTS(PRICEPRODUCTS fatura)
        {
            return await PostT<PRICEPRODUCTS>($"Priceproducts/AddPriceproducts", fatura);
        }

        public async Task<bool> deletePRICEPRODUCTS(PRICEPRODUCTS fatura)
        {
            return await Delete($"Priceproducts/{fatura.ID}");
        }

        public async Task<PRICEPRODUCTS> updatePRICEPRODUCTS(PRICEPRODUCTS fatura)
        {
            return await PostT<PRICEPRODUCTS>($"Priceproducts/UpdatePriceproducts", fatura);
        }

        public async Task<List<AGREEMENTS>> GetAGREEMENTS()
        {
            return await GetT<List<AGREEMENTS>>($"Agreements");
        }

        public async Task<AGREEMENTS> InsertAGREEMENTS(AGREEMENTS fatura)
        {
            return await PostT<AGREEMENTS>($"Agreements/AddAgreements", fatura);
        }

        public async Task<bool> deleteAGREEMENTS(AGREEMENTS fatura)
        {
            return await Delete($"Agreements/{fatura.ID}");
        }

        public async Task<AGREEMENTS> updateAGREEMENTS(AGREEMENTS fatura)
        {
            return await PostT<AGREEMENTS>($"Agreements/UpdateAgreements", fatura);
        }

        /// <summary>
        /// agreementType is the only filter here, while GetCARDAGREEMENTS below uses a card and a
        /// status.
        /// </summary>
        public async Task<List<AGREEMENTS>> GetAGREEMENTS(int agreementType)
        {
            return await GetT<List<AGREEMENTS>>($"Agreements/{agreementType}");
        }

        /// <summary>
        /// An exception becomes null rather than an empty list.
        /// </summary>
        public async Task<List<AGREEMENTS>> GetCARDAGREEMENTS(int cardID, int status)
        {
            try
            {
                return await GetT<List<AGREEMENTS>>($"Agreements/{cardID}/{status}");
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// The three values go into the route in their parameter order: status, agreementType,
        /// cardID.
        /// </summary>
        public async Task<List<AGREEEMENTDETAILS>> SP_AGREEEMENTDETAILS(int status, int agreementType, int cardID)
        {
            return await GetT<List<AGREEEMENTDETAILS>>($"AGREEMENTS/SP_AGREEEMENTDETAILS/{status}/{agreementType}/{cardID}");
        }

        public async Task<List<PRICEAGREEMENT>> GetPRICEAGREEMENT()
        {
            return await GetT<List<PRICEAGREEMENT>>($"Priceagreements");
        }

        public async Task<PRICEAGREEMENT> InsertPRICEAGREEMENT(PRICEAGREEMENT fatura)
        {
            return await PostT<PRICEAGREEMENT>($"Priceagreements/AddPriceagreement", fatura);
        }

        public async Task<bool> deletePRICEAGREEMENT(PRICEAGREEMENT fatura)
        {
            return await Delete($"Priceagreements/{fatura.ID}");
        }

        public async Task<PRICEAGREEMENT> updatePRICEAGREEMENT(PRICEAGREEMENT fatura)
        {
            return await PostT<PRICEAGREEMENT>($"Priceagreements/UpdatePriceagreement", fatura);
        }

        /// <summary>
        /// cardid and baglanti pick one card's price agreements under one agreement.
        /// </summary>
        public async Task<List<PRICEAGREEMENT>> GetCardPRICEAGREEMENT(int cardid, int baglanti)
        {
            return await GetT<List<PRICEAGREEMENT>>($"Priceagreements/{cardid}/{baglanti}");
        }

        public async Task<int> InsertPRICEAGREEMENT(List<PRICEAGREEMENT> fatura, int cardid, int baglantiID)
        {
            try
            {
                // The card's existing price agreements for this agreement are deleted before the
                // new list is posted. The result code tells the steps apart. 1 means both calls
                // completed. 0 means the delete went through but the insert threw, so the old rows
                // may already be gone. -1 means the delete itself threw and nothing was posted.
                await GetT<bool>($"Priceagreements/Delete/{cardid}/{baglantiID}");
                try
                {
                    await PostT<bool>($"Priceagreements/AddPriceagreements", fatura);
                    return 1;
                }
                catch (Exception e)
                {
                    return 0;
                }
            }
            catch (Exception e)
            {
                return -1;
            }
        }

        public async Task<List<PRICENOAGREEMENT>> GetPRICENOAGREEMENT()
        {
            return await GetT<List<PRICENOAGREEMENT>>($"Pricenoagreements");
        }

        /// <summary>
        /// This overload shares the InsertPRICEAGREEMENT name but takes a PRICENOAGREEMENT, so
        /// overload resolution picks it by argument type. It posts to
        /// Pricenoagreements/AddPriceagreement.
        /// </summary>
        public async Task<PRICENOAGREEMENT> InsertPRICEAGREEMENT(PRICENOAGREEMENT fatura)
        {
            return await PostT<PRICENOAGREEMENT>($"Pricenoagreements/AddPriceagreement", fatura);
        }

        public async Task<bool> deletePRICENOAGREEMENT(PRICENOAGREEMENT fatura)
        {
            return await Delete($"Pricenoagreements/{fatura.ID}");
        }

        public async Task<PRICENOAGREEMENT> updatePRICENOAGREEMENT(PRICENOAGREEMENT fatura)
        {
            return await PostT<PRICENOAGREEMENT>($"Pricenoagreements/UpdatePriceagreement", fatura);
        }

        public async Task<int> InsertPRICENOAGREEMENT(List<PRICENOAGREEMENT> fatura, int cardid, int SFID, int PriceGroup)
        {
            try
            {
                // This uses the same delete-then-insert order and the same 1 / 0 / -1 codes as the
                // price agreement list overload, keyed here by card, SFID and price group.
                await GetT<bool>($"Pricenoagreements/Delete/{cardid}/{SFID}/{PriceGroup}");
                try
                {
                    await PostT<bool>($"Pricenoagreements/AddPriceagreements", fatura);
                    return 1;
                }
                catch (Exception e)
                {
                    return 0;
                }
            }
            catch (Exception e)
            {
                return -1;
            }
        }

        public async Task<int> InsertPRICENOAGREEMENT_MAINSTOCK(List<PRICENOAGREEMENT> fatura, int cardid)
        {
            try
            {
                // Only the inner catch can run, so this method returns 1 or 0. There is no
                // separate delete step here.
                try
                {
                    // cardid travels in the path and the list in the body.
                    await PostT<bool>($"PRICENOAGREEMENTs/InsertPRICENOAGREEMENT_MAINSTOCK/{cardid}", fatura);
                    return 1;
                }
                catch (Exception e)
                {
                    return 0;
                }
            }
            catch (Exception e)
            {
                return -1;
            }
        }

        /// <summary>
        /// The route takes card, SFID and price group in the same order as the delete step of
        /// InsertPRICENOAGREEMENT.
        /// </summary>
        public async Task<List<PRICENOAGREEMENT>> GetCardPRICENOAGREEMENT(int cardid, int SFID, int PriceGroup)
        {
            return await GetT<List<PRICENOAGREEMENT>>($"Pricenoagreements/{cardid}/{SFID}/{PriceGroup}");
        }

        public async Task<List<PRICENOAGREEMENT>> GetCardPRICENOAGREEMENT_MAINSTOCK(int cardid)
        {
            return await GetT<List<PRICENOAGREEMENT>>($"PRICENOAGREEMENTs/GetCardPRICENOAGREEMENT_MAINSTOCK/{cardid}");
        }

        /// <summary>
        /// With no card given, the plain PRICENOAGREEMENTs collection is requested.
        /// </summary>
        public async Task<List<PRICENOAGREEMENT>> GetCardPRICENOAGREEMENT()
        {
            return await GetT<List<PRICENOAGREEMENT>>($"PRICENOAGREEMENTs");
        }

        /// <summary>
        /// The price is looked up in one of three ways. If baglantiID is 0, a card-specific
        /// no-agreement price is used when one exists, otherwise the price model of priceGroup. If
        /// the agreement has no SFID (null or 0), the card's price agreement row is used. Otherwise
        /// the SFID/PRICEGROUP price model is used. The method returns 0 when the no-SFID lookup
        /// or the price model finds no row for the product.
        /// </summary>
        public async Task<double> GetFINDPRICE(int productNameID, int baglantiID, int cardid, int priceGroup)
        {
            // Example with baglantiID 0: if the card has a no-agreement row for the product priced
            // 12.5, then 12.5 is returned. Otherwise the priceGroup model is searched, and a
            // product it lacks yields 0.
            if (baglantiID == 0)
            {
                // The model list is fetched before the card check, so that call is made even when
                // the card price wins.
                var mdl = await GetPRICEMODELLast(priceGroup);
                // This route returns one row rather than a list, and a null reply sends the lookup
                // on to the price model.
                var agrements = await GetT<PRICENOAGREEMENT>($"Pricenoagreements/{cardid}/{productNameID}");
                if (agrements != null)
                    return (double)agrements.PRICE;
                else
                    return (mdl?.FirstOrDefault(x => x.PRODUCTNAME == productNameID)?.PRICE).GetValueOrDefault();
            }
            else
            {
                // The agreement is read first because its SFID decides which of the two lookups
                // below runs.
                var baglanti = await GetT<AGREEMENTS>($"Agreements/GetAgree/{baglantiID}");

                // SFID of null and SFID of 0 are treated alike, as "agreement without a price
                // model".
                if (baglanti.SFID == null || baglanti.SFID == 0)
                {
                    // A null reply here drops out of both branches to the final return of 0.
                    var agrements = await GetT<PRICEAGREEMENT>($"Priceagreements/{cardid}/{productNameID}/{baglantiID}");
                    if (agrements != null)
                        return (double)agrements.PRICE;
                }
                else
                {
                    // SFID and PRICEGROUP are cast to int and passed as (sfid, PriceGroup), and
                    // GetPRICEMODEL then puts PRICEGROUP first in the route.
                    var mdl = await GetPRICEMODEL((int)baglanti.SFID, (int)baglanti.PRICEGROUP);
                    return (mdl?.FirstOrDefault(x => x.PRODUCTNAME == productNameID)?.PRICE).GetValueOrDefault();
                }
            }

            return 0;
        }

        public async Task<List<TAXES>> GetTAXES()
        {
            return await GetT<List<TAXES>>($"Taxes/GetTaxes");
        }

        public async Task<TAXES> InsertTAXES(TAXES fatura)
        {
            return await PostT<TAXES>($"Taxes/AddTaxes", fatura);
        }

        public async Task<bool> deleteTAXES(TAXES fatura)
        {
            return await Delete($"Taxes/{fatura.ID}");
        }

        /// <summary>
        /// This overload shares the updateTESTS name with the TESTS one and is chosen by argument
        /// type. It posts to Taxes/UpdateTaxes.
        /// </summary>
        public async Task<TAXES> updateTESTS(TAXES fatura)
        {
            return await PostT<TAXES>($"Taxes/UpdateTaxes", fatura);
        }

        public async Task<List<TaxTotalMonth>> GetTaxTotalMonth()
        {
            return await GetT<List<TaxTotalMonth>>($"Taxes/GetTaxTotalMonth");
        }

        public async Task<List<TaxTotalYear>> GetTaxTotalYear()
        {
            return await GetT<List<TaxTotalYear>>($"Taxes/GetTaxTotalYear");
        }

        /// <summary>
        /// String concatenation here builds the same shape as the interpolated date routes:
        /// Customs/GetKDVBeyan/{dt1}/{dt2}.
        /// </summary>
        public async Task<List<KDVBeyan>> GetKDVBeyan(DateTime dt1, DateTime dt2)
        {
            return await GetT<List<KDVBeyan>>($"Customs/GetKDVBeyan/" + dt1.ToString("dd-MM-yyyy HH:mm:ss") + "/" + dt2.ToString("dd-MM-yyyy HH:mm:ss"));
        }

        /// <summary>
        /// Both dates come before trcode in this route.
        /// </summary>
        public async Task<List<BABS_DETAY>> GetBABS_DETAY(DateTime dt1, DateTime dt2, int trcode)
        {
            return await GetT<List<BABS_DETAY>>($"Customs/GetBABSDETAY/{dt1:dd-MM-yyyy HH:mm:ss}/{dt2:dd-MM-yyyy HH:mm:ss}/{trcode}");
        }

        /// <summary>
        /// trcode is the only filter here, and the overloads below add dates, durum, yayin and
        /// cardID.
        /// </summary>
        public async Task<List<VOUCHER>> GetVOUCHER(int trcode)
        {
            return await GetT<List<VOUCHER>>($"Vouchers/{trcode}");
        }

        /// <summary>
        /// The route takes the shape Vouchers/{trcode}/{dt1}/{dt2}/{durum}/{yayin}. The next
        /// overload appends cardID as a sixth segment, and the date-and-card overload drops trcode,
        /// durum and yayin.
        /// </summary>
        public async Task<List<VOUCHER>> GetVOUCHER(int trcode, DateTime dt1, DateTime dt2, int durum, int yayin)
        {
            return await GetT<List<VOUCHER>>($"Vouchers/{trcode}/" + dt1.ToString("dd-MM-yyyy HH:mm:ss") + "/" + dt2.ToString("dd-MM-yyyy HH:mm:ss") + $"/{durum}/{yayin}");
        }

        public async Task<List<VOUCHER>> GetVOUCHER(int trcode, DateTime dt1, DateTime dt2, int durum, int yayin, int cardID)
        {
            return await GetT<List<VOUCHER>>($"Vouchers/{trcode}/" + dt1.ToString("dd-MM-yyyy HH:mm:ss") + "/" + dt2.ToString("dd-MM-yyyy HH:mm:ss") + $"/{durum}/{yayin}/{cardID}");
        }

        public async Task<List<VOUCHER>> GetVOUCHER(DateTime dt1, DateTime dt2, int cardID)
        {
            return await GetT<List<VOUCHER>>($"Vouchers/" + dt1.ToString("dd-MM-yyyy HH:mm:ss") + "/" + dt2.ToString("dd-MM-yyyy HH:mm:ss") + $"/{cardID}");
        }

        public class FatVouch
        {
            public VOUCHER Voucher { get; set; }
            public INVOICE Invoice { get; set; }
        }

        /// <summary>
        /// The invoice asil is posted as it is, and only the voucher's lines are stripped.
        /// </summary>
        public async Task<VOUCHER> InsertVOUCHER(VOUCHER fatura, INVOICE asil)
        {
            // Each line's navigation objects are nulled so that only their key fields are posted
            // with the voucher. This changes the caller's voucher, and after this call those lines
            // no longer carry their stock, tax, code model, warehouse or currency objects. The
            // same stripping is repeated in the single-argument overload.
            fatura.VOUCHERLINES.ToList().ForEach(x => x.BARCODESTOCK = null);
            // ToList copies only the collection, so each ForEach reaches the same line objects
            // that fatura holds. A null VOUCHERLINES throws before anything is posted.
            fatura.VOUCHERLINES.ToList().ForEach(x => x.MAINSTOCK = null);
            fatura.VOUCHERLINES.ToList().ForEach(x => x.TAXES = null);
            fatura.VOUCHERLINES.ToList().ForEach(x => x.TRCODEMODELS = null);
            fatura.VOUCHERLINES.ToList().ForEach(x => x.WAREHOUSES = null);
            fatura.VOUCHERLINES.ToList().ForEach(x => x.CURRENCIES = null);
            // The voucher and the invoice go in one body so the service receives both together.
            // FatVouch exists only to give that body its two named properties.
            return await PostT<VOUCHER>($"Vouchers/AddVoucher2", new FatVouch()
            {
                Invoice = asil,
                Voucher = fatura
            });
        }

        /// <summary>
        /// This does the same stripping as the two-argument overload, but the voucher is posted
        /// alone to AddVoucher.
        /// </summary>
        public async Task<VOUCHER> InsertVOUCHER(VOUCHER fatura)
        {
            fatura.VOUCHERLINES.ToList().ForEach(x => x.BARCODESTOCK = null);
            fatura.VOUCHERLINES.ToList().ForEach(x => x.MAINSTOCK = null);
            fatura.VOUCHERLINES.ToList().ForEach(x => x.TAXES = null);
            fatura.VOUCHERLINES.ToList().ForEach(x => x.TRCODEMODELS = null);
            fatura.VOUCHERLINES.ToList().ForEach(x => x.WAREHOUSES = null);
            fatura.VOUCHERLINES.ToList().ForEach(x => x.CURRENCIES = null);
            return await PostT<VOUCHER>($"Vouchers/AddVoucher", fatura);
        }

        /// <summary>
        /// CheckVoucher, CheckVoucherPublish and CheckVoucherPublishOLD share the Vouchers/Check
        /// prefix and differ by segment count. This one sends three segments (seri, doc, trcode),
        /// the ID check one, and the OLD check two (trcode and date).
        /// </summary>
        public async Task<bool> CheckVoucher(string seri, string doc, int? trcode)
        {
            if (trcode == null)
                trcode = -111;
            return await GetT<bool>($"Vouchers/Check/{seri}/{doc}/{trcode}");
        }

        public async Task<int> CheckVoucherPublish(int ID)
        {
            return await GetT<int>($"Vouchers/Check/{ID}");
        }

        /// <summary>
        /// A null trcode is sent as -111, and it comes before the date.
        /// </summary>
        public async Task<int> CheckVoucherPublishOLD(DateTime dt, int? trcode)
        {
            if (trcode == null)
                trcode = -111;
            return await GetT<int>($"Vouchers/Check/{trcode}/{dt:dd-MM-yyyy HH:mm:ss}");
        }

        public async Task<bool> deleteVOUCHER(VOUCHER fatura)
        {
            return await Delete($"Vouchers/{fatura.ID}");
        }

        /// <summary>
        /// All the given vouchers go in one body, and the reply is one bool.
        /// </summary>
        public async Task<bool> updateVOUCHERSStatus(List<VOUCHER> fatura)
        {
            return await PostT<bool>($"Vouchers/UpdateVoucStatuses", fatura);
        }

        /// <summary>
        /// updateVOUCHER does not strip line navigation objects the way InsertVOUCHER does, so the
        /// lines are posted with whatever they hold.
        /// </summary>
        public async Task<VOUCHER> updateVOUCHER(VOUCHER fatura)
        {
            return await PostT<VOUCHER>($"Vouchers/UpdateVoucher", fatura);
        }

        public async Task<VOUCHER> UpdateVoucherFinish(VOUCHER fUpdate)
        {
            return await PostT<VOUCHER>($"Vouchers/UpdateVoucherFinish", fUpdate);
        }

        public async Task<Tuple<List<VOUCHERLINES>, List<VOUCHERLINES>>> GetMainStokHareket(int ID)
        {
            try
            {
                // The two movement lists are fetched one after the other, with flags 0 and 1.
                // Item1 holds the 0 result and Item2 the 1 result. Any failure returns null
                // instead of a partial tuple.
                return new Tuple<List<VOUCHERLINES>, List<VOUCHERLINES>>(await GetT<List<VOUCHERLINES>>($"Vouchers/GetMainStokHareket/{ID}/0"), await GetT<List<VOUCHERLINES>>($"Vouchers/GetMainStokHareket/{ID}/1"));
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// fisler prints as True or False, and resmi as a number, after the date.
        /// </summary>
        public async Task<List<MAINSTOCK>> GetEnvanter_Rapor_Class(DateTime dt2, bool fisler, int resmi)
        {
            return await GetT<List<MAINSTOCK>>($"reports/SP_GetEnvanterReport2/{dt2:dd-MM-yyyy HH:mm:ss}/{fisler}/{resmi}");
        }

        /// <summary>
        /// An exception becomes null. With the default stockID of -1, the route starts with
        /// MAINSTOCKs/GetStockMovement/-1/.
        /// </summary>
        public async Task<List<STOCKMOVEMENT>> GetStockMovement(DateTime dt1, DateTime dt2, int cardID = -1, string serialno = "", int resmi = -1, int stockID = -1)
        {
            try
            {
                return await GetT<List<STOCKMOVEMENT>>($"MAINSTOCKs/GetStockMovement/{stockID}/{dt1:dd-MM-yyyy HH:mm:ss}/{dt2:dd-MM-yyyy HH:mm:ss}");
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// This method and the two that follow turn any exception into null, so callers must test
        /// the result.
        /// </summary>
        public async Task<List<DEBITLIST_TLDOVIZ>> SP_GetgetCardsDebits(DateTime dt2)
        {
            try
            {
                return await GetT<List<DEBITLIST_TLDOVIZ>>($"Cards/SP_GetgetCardsDebits/{dt2:dd-MM-yyyy HH:mm:ss}");
            }
            catch (Exception e)
            {
                return null;
            }
        }

        public async Task<List<SAFELIST>> SP_GetSafesTotal(DateTime dt1, int type)
        {
            try
            {
                return await GetT<List<SAFELIST>>($"SAFES/SP_GetSafesTotal/{dt1:dd-MM-yyyy HH:mm:ss}/{type}");
            }
            catch (Exception e)
            {
                return null;
            }
        }

        public async Task<List<VOUCHERLINES>> GetLine(int ID, int type)
        {
            try
            {
                return await GetT<List<VOUCHERLINES>>($"Vouchers/{ID}/{type}");
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// The ID and the date together pick the voucher in the route.
        /// </summary>
        public async Task<VOUCHER> GetVOUCHER(int ID, DateTime dt)
        {
            return await GetT<VOUCHER>($"Vouchers/GetVoucher/{ID}/{dt:dd-MM-yyyy HH:mm:ss}");
        }

        public async Task<List<VOUCHER>> GetVOUCHER(DateTime dt1, DateTime dt2)
        {
            return await GetT<List<VOUCHER>>($"Vouchers/GetVouchers/{dt1:dd-MM-yyyy HH:mm:ss}/{dt2:dd-MM-yyyy HH:mm:ss}");
        }

        /// <summary>
        /// The reply is a list of plain strings for the date range.
        /// </summary>
        public async Task<List<string>> GetVouchedOrders(DateTime dt1, DateTime dt2)
        {
            return await GetT<List<string>>($"Vouchers/GetVouchedOrders/{dt1:dd-MM-yyyy HH:mm:ss}/{dt2:dd-MM-yyyy HH:mm:ss}");
        }

        /// <summary>
        /// Example: a null trcode gives Vouchers/GetVoucherlines/-111/{dt1}/{dt2}.
        /// </summary>
        public async Task<List<VOUCHERLINES>> GetVOUCHERLines(int? trcode, DateTime dt1, DateTime dt2)
        {
            if (trcode == null)
            {
                trcode = -111;
            }

            return await GetT<List<VOUCHERLINES>>("Vouchers/GetVoucherlines/" + $"{trcode}/" + dt1.ToString("dd-MM-yyyy HH:mm:ss") + "/" + dt2.ToString("dd-MM-yyyy HH:mm:ss"));
        }

        /// <summary>
        /// A null IO likewise becomes -111, but this route is GetVoucherlines2 and IO comes before
        /// the dates.
        /// </summary>
        public async Task<List<VOUCHERLINES>> GetVOUCHERLines(DateTime dt1, DateTime dt2, int? IO)
        {
            if (IO == null)
            {
                IO = -111;
            }

            return await GetT<List<VOUCHERLINES>>("Vouchers/GetVoucherlines2/" + $"{IO}/" + dt1.ToString("dd-MM-yyyy HH:mm:ss") + "/" + dt2.ToString("dd-MM-yyyy HH:mm:ss"));
        }

        /// <summary>
        /// With a given trcode, durum and yayin are appended after the dates on the same
        /// GetVoucherlines prefix.
        /// </summary>
        public async Task<List<VOUCHERLINES>> GetVOUCHERLines(int trcode, DateTime dt1, DateTime dt2, int durum, int yayin)
        {
            return await GetT<List<VOUCHERLINES>>("Vouchers/GetVoucherlines/" + $"{trcode}/" + dt1.ToString("dd-MM-yyyy HH:mm:ss") + "/" + dt2.ToString("dd-MM-yyyy HH:mm:ss") + $"/{durum}/{yayin}");
        }

        public async Task<int> VoucherPublishedCancel(VOUCHER fUpdate)
        {
            try
            {
                // The integer from the service is not used. 1 means only that the call did not
                // throw, and 0 that it did. FaturaPublishedCancel behaves the same way.
                var fatura = await PostT<int>($"Vouchers/Cancel/{fUpdate.ID}", fUpdate);
                return 1;
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        /// <summary>
        /// trcode, both dates, durum and yayin make up the GetInvoicesDesktop route.
        /// </summary>
        public async Task<List<INVOICE>> GetINVOICE(int trcode, DateTime dt1, DateTime dt2, int durum, int yayin, int iade)
        {
            return await GetT<List<INVOICE>>("Invoices/GetInvoicesDesktop/" + $"{trcode}/" + dt1.ToString("dd-MM-yyyy HH:mm:ss") + "/" + dt2.ToString("dd-MM-yyyy HH:mm:ss") + $"/{durum}/{yayin}");
        }

        /// <summary>
        /// Both filters default to null, and each null becomes -111. Example: GetINVOICELines(a, b)
        /// asks for Invoices/Lines/-111/{a}/{b}/-111.
        /// </summary>
        public async Task<List<INVOICELINES>> GetINVOICELines(DateTime dt1, DateTime dt2, int? trcode = null, int? IO = null)
        {
            if (trcode == null)
            {
                trcode = -111;
            }

            if (IO == null)
            {
                IO = -111;
            }

            return await GetT<List<INVOICELINES>>("Invoices/Lines/" + $"{trcode}/" + dt1.ToString("dd-MM-yyyy HH:mm:ss") + "/" + dt2.ToString("dd-MM-yyyy HH:mm:ss") + $"/{IO}");
        }

        public async Task<List<INVOICE>> GetINVOICE(int trcode)
        {
            return await GetT<List<INVOICE>>($"Invoices");
        }

        /// <summary>
        /// cardID follows the dates, matching the voucher and order card overloads.
        /// </summary>
        public async Task<List<INVOICE>> GetINVOICE(DateTime dt1, DateTime dt2, int cardID)
        {
            return await GetT<List<INVOICE>>($"Invoices/" + dt1.ToString("dd-MM-yyyy HH:mm:ss") + "/" + dt2.ToString("dd-MM-yyyy HH:mm:ss") + $"/{cardID}");
        }

        public async Task<List<INVOICE>> GetINVOICE(DateTime dt1, DateTime dt2)
        {
            return await GetT<List<INVOICE>>("Invoices/Invs" + dt1.ToString("dd-MM-yyyy HH:mm:ss") + "/" + dt2.ToString("dd-MM-yyyy HH:mm:ss"));
        }

        /// <summary>
        /// The route is the ID then the date, the same shape as GetVOUCHER(int, DateTime).
        /// </summary>
        public async Task<INVOICE> GetINVOICE(int ID, DateTime dt)
        {
            return await GetT<INVOICE>("Invoices/" + $"{ID}/" + dt.ToString("dd-MM-yyyy HH:mm:ss"));
        }

        /// <summary>
        /// When INVOICELINES is null, p, u and list all end up null through the ?. operators.
        /// </summary>
        public async Task<INVOICE> InsertINVOICE(INVOICE fatura)
        {
            var p = fatura.INVOICELINES;
            // Only the VOUCHERID values of lines that have one are kept. Example: three lines, one
            // of them with VOUCHERID 12, give a list of one item, so the invoice goes to
            // AddInvoice.
            var u = p?.Where(x => x.VOUCHERID != null).Select(x => x.VOUCHERID);
            var list = u?.ToList();

            // The endpoint depends on the invoice. If it has no dispatch number and none of its
            // lines points at a voucher, it goes to AddInvoiceWithVoucher. If either is present,
            // it goes to AddInvoice. A null INVOICELINES leaves list null, so Count here needs the
            // lines collection to be set.
            if (fatura.DISPATCHNO == null && list.Count == 0)
            {
                return await PostT<INVOICE>($"INVOICEs/AddInvoiceWithVoucher", fatura);
            }
            else
                return await PostT<INVOICE>($"Invoices/AddInvoice", fatura);
        }

        public async Task<bool> deleteINVOICE(INVOICE fatura)
        {
            return await Delete($"Invoices/{fatura.ID}");
        }

        public async Task<bool> updateINVOICESStatus(List<INVOICE> fatura)
        {
            return await PostT<bool>($"Invoices/UpdateInvStatuses", fatura);
        }

        /// <summary>
        /// updateINVOICEModel below posts the same INVOICE shape to INVOICEs/FixModel instead of
        /// UpdateInvoice.
        /// </summary>
        public async Task<INVOICE> updateINVOICE(INVOICE fatura)
        {
            return await PostT<INVOICE>($"Invoices/UpdateInvoice", fatura);
        }

        public async Task<INVOICE> updateINVOICEModel(INVOICE fatura)
        {
            return await PostT<INVOICE>($"INVOICEs/FixModel", fatura);
        }

        public async Task<int> CheckFaturaIPublishedOLD(INVOICE fatura)
        {
            try
            {
                // 0 is returned both when the service answers 0 and when the call throws.
                return await PostT<int>($"Invoices/CheckFaturaIPublishedOLD", fatura);
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        /// <summary>
        /// This behaves the same way, and a thrown call also returns 0.
        /// </summary>
        public async Task<int> CheckFaturaPublished(INVOICE fatura)
        {
            try
            {
                return await PostT<int>($"Invoices/CheckFaturaPublished", fatura);
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        public async Task<int> FaturaPublishedCancel(INVOICE fUpdate)
        {
            try
            {
                var fatura = await PostT<int>($"Invoices/FaturaPublishedCancel", fUpdate);
                return 1;
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        /// <summary>
        /// The service's bool is returned as it is, and an exception is not caught here.
        /// </summary>
        public async Task<bool> UpdateInvoiceFinish(INVOICE fUpdate)
        {
            return await PostT<bool>($"Invoices/UpdateInvoiceFinish", fUpdate);
        }

        /// <summary>
        /// The three flags are sent as True or False segments after the dates, in parameter order.
        /// </summary>
        public async Task<List<Cari_Hareket_Rapor_Class>> GetCari_Hareket_Rapor_Class(int cardID, DateTime dt1, DateTime dt2, bool faturaIrsaliye, bool fisler, bool siparisDahil)
        {
            return await GetT<List<Cari_Hareket_Rapor_Class>>($"Customs/GetCariRep/{cardID}/{dt1:dd-MM-yyyy HH:mm:ss}/{dt2:dd-MM-yyyy HH:mm:ss}/{faturaIrsaliye}/{fisler}/{siparisDahil}");
        }

        /// <summary>
        /// seriNo comes first, followed by the date range.
        /// </summary>
        public async Task<List<Tup_Movement>> GetTup_Movement(string seriNo, DateTime dt1, DateTime dt2)
        {
            return await GetT<List<Tup_Movement>>($"Customs/GetTupHarRep/{seriNo}/{dt1:dd-MM-yyyy HH:mm:ss}/{dt2:dd-MM-yyyy HH:mm:ss}");
        }

        public async Task<List<FICHES>> GetFICHES(int trcode)
        {
            return await GetT<List<FICHES>>($"Fiches/{trcode}");
        }

        /// <summary>
        /// durum is appended after the dates, and GetVFICHES below adds cardID after it.
        /// </summary>
        public async Task<List<FICHES>> GetFICHES(int trcode, DateTime dt1, DateTime dt2, int durum)
        {
            return await GetT<List<FICHES>>("Fiches/" + $"{trcode}/" + dt1.ToString("dd-MM-yyyy HH:mm:ss") + "/" + dt2.ToString("dd-MM-yyyy HH:mm:ss") + $"/{durum}");
        }

        public async Task<List<FICHES>> GetVFICHES(int trcode, DateTime dt1, DateTime dt2, int durum, int cardID)
        {
            return await GetT<List<FICHES>>("Fiches/" + $"{trcode}/" + dt1.ToString("dd-MM-yyyy HH:mm:ss") + "/" + dt2.ToString("dd-MM-yyyy HH:mm:ss") + $"/{durum}/{cardID}");
        }

        /// <summary>
        /// A null trcode becomes -111 on the GetFischeLines route.
        /// </summary>
        public async Task<List<FICHELINES>> GetFICHESLINES(int? trcode, DateTime dt1, DateTime dt2)
        {
            if (trcode == null)
                trcode = -111;

            return await GetT<List<FICHELINES>>("Fiches/GetFischeLines/" + $"{trcode}/" + dt1.ToString("dd-MM-yyyy HH:mm:ss") + "/" + dt2.ToString("dd-MM-yyyy HH:mm:ss"));
        }

        /// <summary>
        /// Only fis.ID from the FICHES argument goes into the route, as its last segment.
        /// </summary>
        public async Task<List<FICHELINES>> GetFillReport(int trcode, DateTime dt1, DateTime dt2, FICHES fis)
        {
            return await GetT<List<FICHELINES>>("Fiches/GetFillReport/" + $"{trcode}/" + dt1.ToString("dd-MM-yyyy HH:mm:ss") + $"/{dt2:dd-MM-yyyy HH:mm:ss}/{fis.ID}");
        }

        /// <summary>
        /// cardID comes before the dates here, unlike the other card overloads that append it last.
        /// </summary>
        public async Task<List<FICHES>> GetVFICHES(DateTime dt1, DateTime dt2, int cardID)
        {
            return await GetT<List<FICHES>>("Fiches/GetFischesWithCard/" + $"{cardID}/" + dt1.ToString("dd-MM-yyyy HH:mm:ss") + "/" + dt2.ToString("dd-MM-yyyy HH:mm:ss"));
        }

        public async Task<FICHES> InsertFICHES(FICHES fatura)
        {
            return await PostT<FICHES>($"Fiches/AddFiches", fatura);
        }

        public async Task<bool> deleteFICHES(FICHES fatura)
        {
            return await Delete($"Fiches/{fatura.ID}");
        }

        public async Task<FICHES> updateFICHES(FICHES fatura)
        {
            return await PostT<FICHES>($"Fiches/UpdateFiches", fatura);
        }

        public async Task<FICHES> GetFICHES(int ID, DateTime dt)
        {
            return await GetT<FICHES>("Fiches/" + $"{ID}/" + dt.ToString("dd-MM-yyyy HH:mm:ss"));
        }

        /// <summary>
        /// trcode is the only filter, and the other GetORDER overloads add dates, status filters or
        /// a card.
        /// </summary>
        public async Task<List<ORDER>> GetORDER(int trcode)
        {
            return await GetT<List<ORDER>>("Orders/" + $"{trcode}");
        }

        /// <summary>
        /// seri and sira form Orders/{seri}/{sira}. The card overload below adds an Ord segment
        /// before its two values.
        /// </summary>
        public async Task<ORDER> GetORDER(string seri, string sira)
        {
            return await GetT<ORDER>("Orders/" + $"{seri}" + "/" + $"{sira}");
        }

        public async Task<List<ORDER>> GetORDER(int cardID, int status)
        {
            return await GetT<List<ORDER>>($"Orders/Ord/" + $"{cardID}/{status}");
        }

        public async Task<List<ORDER>> GetORDER(int trcode, DateTime dt1, DateTime dt2, int durum, int yayin)
        {
            return await GetT<List<ORDER>>("Orders/" + $"{trcode}/" + dt1.ToString("dd-MM-yyyy HH:mm:ss") + "/" + dt2.ToString("dd-MM-yyyy HH:mm:ss") + $"/{durum}/{yayin}");
        }

        public async Task<List<ORDER>> GetORDER(int trcode, DateTime dt1, DateTime dt2, int durum, int yayin, int cardID)
        {
            return await GetT<List<ORDER>>("Orders/" + $"{trcode}/" + dt1.ToString("dd-MM-yyyy HH:mm:ss") + "/" + dt2.ToString("dd-MM-yyyy HH:mm:ss") + $"/{durum}/{yayin}/{cardID}");
        }

        public async Task<List<ORDER>> GetORDER(DateTime dt1, DateTime dt2, int cardID)
        {
            return await GetT<List<ORDER>>($"Orders/" + dt1.ToString("dd-MM-yyyy HH:mm:ss") + "/" + dt2.ToString("dd-MM-yyyy HH:mm:ss") + $"/{cardID}");
        }

        public async Task<ORDER> InsertORDER(ORDER fatura)
        {
            return await PostT<ORDER>($"Orders/AddOrder", fatura);
        }

        public async Task<bool> deleteORDER(ORDER fatura)
        {
            return await Delete($"Orders/{fatura.ID}");
        }

        public async Task<ORDER> updateORDER(ORDER fatura)
        {
            return await PostT<ORDER>($"Orders/UpdateOrder", fatura);
        }

        /// <summary>
        /// The route takes orderLineID then wareHouseID, and the task is returned unawaited.
        /// </summary>
        public Task<ORDERLINES> GetORDERLines(int orderLineID, int wareHouseID)
        {
            return GetT<ORDERLINES>($"Orders/GetORDERLINE/" + $"{orderLineID}/" + $"{wareHouseID}");
        }

        public async Task<List<ORDERLINES>> GetORDERLines(int trcode, DateTime dt1, DateTime dt2, int durum, int yayin)
        {
            return await GetT<List<ORDERLINES>>($"Orders/GetORDERLines/" + $"{trcode}/" + dt1.ToString("dd-MM-yyyy HH:mm:ss") + "/" + dt2.ToString("dd-MM-yyyy HH:mm:ss") + $"/{durum}/{yayin}");
        }

        /// <summary>
        /// The date-only overload shares the GetORDERLines prefix and leaves out trcode, durum and
        /// yayin.
        /// </summary>
        public async Task<List<ORDERLINES>> GetORDERLines(DateTime dt1, DateTime dt2)
        {
            return await GetT<List<ORDERLINES>>($"Orders/GetORDERLines/" + dt1.ToString("dd-MM-yyyy HH:mm:ss") + "/" + dt2.ToString("dd-MM-yyyy HH:mm:ss"));
        }

        public async Task<ORDER> GetORDER(int ID, DateTime dt)
        {
            return await GetT<ORDER>($"Orders/GetOrder/" + $"{ID}/" + dt.ToString("dd-MM-yyyy HH:mm:ss"));
        }

        public async Task<List<SAFES>> GetSAFES()
        {
            return await GetT<List<SAFES>>($"Safes");
        }

        public async Task<SAFES> InsertSAFES(SAFES fatura)
        {
            return await PostT<SAFES>($"Safes/AddSafes", fatura);
        }

        public async Task<bool> deleteSAFES(SAFES fatura)
        {
            return await Delete($"Safes/{fatura.ID}");
        }

        public async Task<SAFES> updateSAFES(SAFES fatura)
        {
            return await PostT<SAFES>($"Safes/UpdateSafes", fatura);
        }

        public async Task<List<SAFEFICHIES>> GetSAFEFICHIES()
        {
            return await GetT<List<SAFEFICHIES>>($"Safefichies");
        }

        /// <summary>
        /// This single read uses SAFEFICHIES/Get_SAFEFICHIES, not the Safefichies list route.
        /// </summary>
        public async Task<SAFEFICHIES> GetSAFEFICHIES(int ID)
        {
            return await GetT<SAFEFICHIES>($"SAFEFICHIES/Get_SAFEFICHIES/{ID}");
        }

        /// <summary>
        /// The dates follow trcode in the shared pattern.
        /// </summary>
        public async Task<List<SAFEFICHIES>> GetSAFEFICHIES(int trcode, DateTime dt1, DateTime dt2)
        {
            return await GetT<List<SAFEFICHIES>>("Safefichies/" + $"{trcode}/" + dt1.ToString("dd-MM-yyyy HH:mm:ss") + "/" + dt2.ToString("dd-MM-yyyy HH:mm:ss"));
        }

        public async Task<SAFEFICHIES> InsertSAFEFICHIES(SAFEFICHIES fatura)
        {
            return await PostT<SAFEFICHIES>($"Safefichies/AddSafefichies", fatura);
        }

        public async Task<bool> deleteSAFEFICHIES(SAFEFICHIES fatura)
        {
            return await Delete($"Safefichies/{fatura.ID}");
        }

        public async Task<SAFEFICHIES> updateSAFEFICHIES(SAFEFICHIES fatura)
        {
            return await PostT<SAFEFICHIES>($"Safefichies/UpdateSafefichies", fatura);
        }

        /// <summary>
        /// cardID follows the dates, and the next overload drops it.
        /// </summary>
        public async Task<List<SAFELINES>> GetSAFELINES(DateTime dt1, DateTime dt2, int cardID)
        {
            return await GetT<List<SAFELINES>>($"Safelines/" + dt1.ToString("dd-MM-yyyy HH:mm:ss") + "/" + dt2.ToString("dd-MM-yyyy HH:mm:ss") + $"/{cardID}");
        }

        public async Task<List<SAFELINES>> GetSAFELINES(DateTime dt1, DateTime dt2)
        {
            return await GetT<List<SAFELINES>>($"Safelines/" + dt1.ToString("dd-MM-yyyy HH:mm:ss") + "/" + dt2.ToString("dd-MM-yyyy HH:mm:ss"));
        }

        /// <summary>
        /// cardID is the only segment of this Customs route.
        /// </summary>
        public async Task<List<DebitModel>> GetDEBITS(int cardID)
        {
            return await GetT<List<DebitModel>>($"Customs/GetDebits/{cardID}");
        }

        public async Task<List<IL_TABLE>> GetIL_TABLE()
        {
            return await GetT<List<IL_TABLE>>($"Il_Tables");
        }

        /// <summary>
        /// ulkeId is passed as the only segment of GetIL_TABLE_by_UlkeId.
        /// </summary>
        public async Task<List<IL_TABLE>> GetIL_TABLE(int ulkeId)
        {
            return await GetT<List<IL_TABLE>>($"Il_Tables/GetIL_TABLE_by_UlkeId/{ulkeId}");
        }

        /// <summary>
        /// This returns IL_TABLE items from the ILWithIlce_TABLE route instead of the plain list.
        /// </summary>
        public async Task<List<IL_TABLE>> GetILWithIlce_TABLE()
        {
            return await GetT<List<IL_TABLE>>($"Il_Tables/ILWithIlce_TABLE");
        }

        public async Task<IL_TABLE> InsertIL_TABLE(IL_TABLE fatura)
        {
            return await PostT<IL_TABLE>($"Il_Tables/AddIlTable", fatura);
        }

        public async Task<bool> deleteIL_TABLE(IL_TABLE fatura)
        {
            return await Delete($"Il_Tables/{fatura.ID}");
        }

        public async Task<IL_TABLE> updateIL_TABLE(IL_TABLE fatura)
        {
            return await PostT<IL_TABLE>($"Il_Tables/UpdateIlTable", fatura);
        }

        /// <summary>
        /// il is the only path segment.
        /// </summary>
        public async Task<List<ILCE_TABLE>> GetILCE_TABLE(int il)
        {
            return await GetT<List<ILCE_TABLE>>($"IlceTables/{il}");
        }

        public async Task<ILCE_TABLE> InsertILCE_TABLE(ILCE_TABLE fatura)
        {
            return await PostT<ILCE_TABLE>($"IlceTables/AddIlceTable", fatura);
        }

        public async Task<bool> deleteILCE_TABLE(ILCE_TABLE fatura)
        {
            return await Delete($"IlceTables/{fatura.ID}");
        }

        /// <summary>
        /// This overload shares the updateIL_TABLE name but takes an ILCE_TABLE and posts to
        /// IlceTables/UpdateIlceTable.
        /// </summary>
        public async Task<ILCE_TABLE> updateIL_TABLE(ILCE_TABLE fatura)
        {
            return await PostT<ILCE_TABLE>($"IlceTables/UpdateIlceTable", fatura);
        }

        public async Task<List<ILCE_TABLE>> GetILCE_TABLE()
        {
            return await GetT<List<ILCE_TABLE>>($"IlceTables");
        }

        public async Task<List<BANKS>> GetBANKS()
        {
            return await GetT<List<BANKS>>($"Banks");
        }

        public async Task<BANKS> InsertBANKS(BANKS fatura)
        {
            return await PostT<BANKS>($"Banks/AddBanks", fatura);
        }

        public async Task<bool> deleteBANKS(BANKS fatura)
        {
            return await Delete($"Banks/{fatura.ID}");
        }

        public async Task<BANKS> updateBANKS(BANKS fatura)
        {
            return await PostT<BANKS>($"Banks/UpdateBanks", fatura);
        }

        /// <summary>
        /// bankid is the only path segment.
        /// </summary>
        public async Task<List<BANKACCOUNTS>> GetBANKACCOUNTS(int bankid)
        {
            return await GetT<List<BANKACCOUNTS>>($"Bankaccounts/{bankid}");
        }

        public async Task<BANKACCOUNTS> InsertBANKACCOUNTS(BANKACCOUNTS fatura)
        {
            return await PostT<BANKACCOUNTS>($"Bankaccounts/AddBankaccounts", fatura);
        }

        public async Task<bool> deleteBANKACCOUNTS(BANKACCOUNTS fatura)
        {
            return await Delete($"Bankaccounts/{fatura.ID}");
        }

        public async Task<BANKACCOUNTS> updateBANKACCOUNTS(BANKACCOUNTS fatura)
        {
            return await PostT<BANKACCOUNTS>($"Bankaccounts/UpdateBankaccounts", fatura);
        }

        public async Task<List<KASAHAREKET>> GetKASAHAREKET(int trcode, DateTime dt1, DateTime dt2, int? branchid, int? warehouseID)
        {
            // branchid does not appear in the route, and a null warehouse is sent as 0.
            return await GetT<List<KASAHAREKET>>($"SAFES/GetKASAHAREKET/{trcode}/{dt1:dd-MM-yyyy HH:mm:ss}/{dt2:dd-MM-yyyy HH:mm:ss}/{warehouseID ?? 0}");
        }

        /// <summary>
        /// One date is the only segment sent.
        /// </summary>
        public async Task<List<devirSafe>> GetKASAdevirSafe(DateTime dt1)
        {
            return await GetT<List<devirSafe>>("SAFES/GetKASAdevirSafe/" + dt1.ToString("dd-MM-yyyy HH:mm:ss"));
        }

        public async Task<List<BANKFICHIES>> GetBANKFICHIES()
        {
            return await GetT<List<BANKFICHIES>>($"Bankfichies");
        }

        public async Task<BANKFICHIES> GetBANKFICHIE(int id)
        {
            return await GetT<BANKFICHIES>($"Bankfichies/Get_BANKFICHIES/{id}");
        }

        public async Task<List<BANKFICHIES>> GetBANKFICHIES(int trcode, DateTime dt1, DateTime dt2)
        {
            return await GetT<List<BANKFICHIES>>("Bankfichies/" + $"{trcode}/" + dt1.ToString("dd-MM-yyyy HH:mm:ss") + "/" + dt2.ToString("dd-MM-yyyy HH:mm:ss"));
        }

        public async Task<BANKFICHIES> InsertBANKFICHIES(BANKFICHIES fatura)
        {
            return await PostT<BANKFICHIES>($"Bankfichies/AddBankfichies", fatura);
        }

        public async Task<bool> deleteBANKFICHIES(BANKFICHIES fatura)
        {
            return await Delete($"Bankfichies/{fatura.ID}");
        }

        public async Task<BANKFICHIES> updateBANKFICHIES(BANKFICHIES fatura)
        {
            return await PostT<BANKFICHIES>($"Bankfichies/UpdateBankfichies", fatura);
        }

        public async Task<List<BANKLINES>> GetBANKLINES(DateTime dt1, DateTime dt2, int cardID)
        {
            // The card overload appends cardID after the dates, and the next one omits it.
            return await GetT<List<BANKLINES>>("Bankfichies/GetBankLines/" + dt1.ToString("dd-MM-yyyy HH:mm:ss") + "/" + $"{dt2:dd-MM-yyyy HH:mm:ss}/{cardID}");
        }

        public async Task<List<BANKLINES>> GetBANKLINES(DateTime dt1, DateTime dt2)
        {
            return await GetT<List<BANKLINES>>("Bankfichies/GetBankLines/" + dt1.ToString("dd-MM-yyyy HH:mm:ss") + "/" + dt2.ToString("dd-MM-yyyy HH:mm:ss"));
        }

        public async Task<List<CEKFISCHIES>> GetCEKFISCHIES()
        {
            return await GetT<List<CEKFISCHIES>>($"Cekfischies");
        }

        public async Task<List<CEKFISCHIES>> GetCEKFISCHIES(int trcode, DateTime dt1, DateTime dt2)
        {
            return await GetT<List<CEKFISCHIES>>("Cekfischies/" + $"{trcode}/" + dt1.ToString("dd-MM-yyyy HH:mm:ss") + "/" + dt2.ToString("dd-MM-yyyy HH:mm:ss"));
        }

        public async Task<CEKFISCHIES> InsertCEKFISCHIES(CEKFISCHIES fatura)
        {
            return await PostT<CEKFISCHIES>($"Cekfischies/AddCekfischies", fatura);
        }

        /// <summary>
        /// cardID follows the dates, as in GetBANKLINES.
        /// </summary>
        public async Task<List<CEKFICHELINES>> GetCEKFICHELINES(DateTime dt1, DateTime dt2, int cardID)
        {
            return await GetT<List<CEKFICHELINES>>("Cekfischies/GetCekfichelines/" + dt1.ToString("dd-MM-yyyy HH:mm:ss") + "/" + $"{dt2:dd-MM-yyyy HH:mm:ss}/{cardID}");
        }

        public async Task<List<CEKFICHELINES>> GetCEKFICHELINES(DateTime dt1, DateTime dt2)
        {
            return await GetT<List<CEKFICHELINES>>("Cekfischies/GetCekfichelines/" + dt1.ToString("dd-MM-yyyy HH:mm:ss") + "/" + dt2.ToString("dd-MM-yyyy HH:mm:ss"));
        }

        public async Task<bool> deleteCEKFISCHIES(CEKFISCHIES fatura)
        {
            return await Delete($"Cekfischies/{fatura.ID}");
        }

        public async Task<CEKFISCHIES> updateCEKFISCHIES(CEKFISCHIES fatura)
        {
            return await PostT<CEKFISCHIES>($"Cekfischies/UpdateCekfischies", fatura);
        }

        /// <summary>
        /// With only cardID the route is PaymentPlans/{cardID}, and the next overload uses trcode
        /// and dates instead.
        /// </summary>
        public async Task<List<PaymentPlan>> GetPaymentPlan(int cardID)
        {
            return await GetT<List<PaymentPlan>>("PaymentPlans/" + $"{cardID}");
        }

        public async Task<List<PaymentPlan>> GetPaymentPlan(int trcode, DateTime dt1, DateTime dt2)
        {
            return await GetT<List<PaymentPlan>>("PaymentPlans/" + $"{trcode}/" + dt1.ToString("dd-MM-yyyy HH:mm:ss") + "/" + dt2.ToString("dd-MM-yyyy HH:mm:ss"));
        }

        public async Task<PaymentPlan> AddPaymentPlan(PaymentPlan fatura)
        {
            return await PostT<PaymentPlan>($"PaymentPlans/AddPaymentPlan", fatura);
        }

        public async Task<PaymentPlan> UpdatePaymentPlan(PaymentPlan fatura)
        {
            return await PostT<PaymentPlan>($"PaymentPlans/UpdatePaymentPlan", fatura);
        }

        public async Task<bool> deletePaymentPlan(PaymentPlan fatura)
        {
            return await Delete($"PaymentPlans/{fatura.ID}");
        }

        public async Task<List<DebitLines>> GetDebitLines(int trcode, DateTime dt1, DateTime dt2)
        {
            return await GetT<List<DebitLines>>("DebitLines/" + $"{trcode}/" + dt1.ToString("dd-MM-yyyy HH:mm:ss") + "/" + dt2.ToString("dd-MM-yyyy HH:mm:ss"));
        }

        public async Task<DebitLines> AddDebitLines(DebitLines fatura)
        {
            return await PostT<DebitLines>($"DebitLines/AddDebitLines", fatura);
        }

        public async Task<DebitLines> UpdateDebitLines(DebitLines fatura)
        {
            return await PostT<DebitLines>($"DebitLines/UpdateDebitLines", fatura);
        }

        public async Task<bool> deleteDebitLines(DebitLines fatura)
        {
            return await Delete($"DebitLines/{fatura.ID}");
        }

        public async Task<List<CEKSAFES>> GetCEKSAFES(int bankid)
        {
            return await GetT<List<CEKSAFES>>($"Ceksafes/{bankid}");
        }

        public async Task<CEKSAFES> InsertCEKSAFES(CEKSAFES fatura)
        {
            return await PostT<CEKSAFES>($"Ceksafes/AddCeksafes", fatura);
        }

        public async Task<bool> deleteCEKSAFES(CEKSAFES fatura)
        {
            return await Delete($"Ceksafes/{fatura.ID}");
        }

        public async Task<CEKSAFES> updateCEKSAFES(CEKSAFES fatura)
        {
            return await PostT<CEKSAFES>($"Ceksafes/UpdateCeksafes", fatura);
        }

        /// <summary>
        /// status and trcode use separate routes, and the trcode one adds a TR segment.
        /// </summary>
        public async Task<List<CEKSENETLIST>> GetCEKSENETLIST(int status)
        {
            return await GetT<List<CEKSENETLIST>>($"Ceksenetlists/{status}");
        }

        public async Task<List<CEKSENETLIST>> GetCEKSENETLIST_TRCODE(int trcode)
        {
            return await GetT<List<CEKSENETLIST>>($"Ceksenetlists/TR/{trcode}");
        }

        public async Task<CEKSENETLIST> InsertCEKSENETLIST(CEKSENETLIST fatura)
        {
            return await PostT<CEKSENETLIST>($"Ceksenetlists/AddCeksenetlist", fatura);
        }

        public async Task<bool> deleteCEKSENETLIST(CEKSENETLIST fatura)
        {
            return await Delete($"Ceksenetlists/{fatura.ID}");
        }

        public async Task<CEKSENETLIST> updateCEKSENETLIST(CEKSENETLIST fatura)
        {
            return await PostT<CEKSENETLIST>($"Ceksenetlists/UpdateCeksenetlist", fatura);
        }

        public async Task<List<DEBIT_LIST>> GetDEBIT_LIST()
        {
            return await GetT<List<DEBIT_LIST>>($"Customs/GetDebitList");
        }

        /// <summary>
        /// GetGAZTYPEID and GetGAZTYPE send the same Gaztypes/GetGaztype/{gID} route.
        /// GetGazType(int) earlier uses Gaztypes/{mainStokid} and returns null on error.
        /// </summary>
        public async Task<GAZTYPE> GetGAZTYPEID(int gID)
        {
            return await GetT<GAZTYPE>($"Gaztypes/GetGaztype/{gID}");
        }

        public async Task<GAZTYPE> GetGAZTYPE(int gID)
        {
            return await GetT<GAZTYPE>($"Gaztypes/GetGaztype/{gID}");
        }

        /// <summary>
        /// Union stocks are read under the Gaztypes route.
        /// </summary>
        public async Task<List<UNIONSTOCK>> GetUNIONSTOCKS()
        {
            return await GetT<List<UNIONSTOCK>>($"Gaztypes/GetUnionStocks");
        }

        public async Task<List<DEBITTYPES>> GetDEBITTYPES()
        {
            return await GetT<List<DEBITTYPES>>($"Debittypes");
        }

        /// <summary>
        /// A bundle is read as a BARCODESTOCK from a Barcodestocks route rather than a Bundles one.
        /// </summary>
        public async Task<BARCODESTOCK> GetBUNDLE(string seriNo)
        {
            return await GetT<BARCODESTOCK>($"Barcodestocks/GetBUNDLE/" + seriNo);
        }

        /// <summary>
        /// Kinds come from the bare Mainstock route and specs from Mainstock/S.
        /// </summary>
        public async Task<List<MAINSTOCK_KIND>> GetMainStokKind()
        {
            return await GetT<List<MAINSTOCK_KIND>>($"Mainstock");
        }

        public async Task<List<MAINSTOCK_SPEC>> GetMainStokSPEC()
        {
            return await GetT<List<MAINSTOCK_SPEC>>($"Mainstock/S");
        }

        public async Task<MAINSTOCK_KIND> InsertMAINSTOCK_KIND(MAINSTOCK_KIND fatura)
        {
            return await PostT<MAINSTOCK_KIND>($"Mainstock/AddMainstockKind", fatura);
        }

        /// <summary>
        /// Kind and spec deletes use named Delete routes with the ID, not the plain {route}/{ID}
        /// form that the other entities use.
        /// </summary>
        public async Task<bool> deleteMAINSTOCK_KIND(MAINSTOCK_KIND fatura)
        {
            return await Delete($"Mainstock/DeleteMainstockKind/{fatura.ID}");
        }

        public async Task<MAINSTOCK_KIND> updateMAINSTOCK_KIND(MAINSTOCK_KIND fatura)
        {
            return await PostT<MAINSTOCK_KIND>($"Mainstock/UpdateMainstockKind", fatura);
        }

        public async Task<MAINSTOCK_SPEC> InsertMAINSTOCK_SPEC(MAINSTOCK_SPEC fatura)
        {
            return await PostT<MAINSTOCK_SPEC>($"Mainstock/AddMainstockSpec", fatura);
        }

        public async Task<bool> deleteMAINSTOCK_SPEC(MAINSTOCK_SPEC fatura)
        {
            return await Delete($"Mainstock/DeleteMainstockSpec/{fatura.ID}");
        }

        public async Task<MAINSTOCK_SPEC> updateMAINSTOCK_SPEC(MAINSTOCK_SPEC fatura)
        {
            return await PostT<MAINSTOCK_SPEC>($"Mainstock/UpdateMainstockSpec", fatura);
        }

        public async Task<bool> UpdateMainStockKINDandSPEC(List<MAINSTOCK_KIND> listUpdateKind, List<MAINSTOCK_SPEC> listUpdateSpec)
        {
            // ID 0 marks a new kind or spec and is inserted, while any other ID is updated. Items
            // are sent one by one, so a failure partway stops the loop with the earlier items
            // already saved.
            foreach (var item in listUpdateKind)
                if (item.ID == 0)
                    await PostT<MAINSTOCK_KIND>("Mainstock/AddMainstockKind", item);
                else
                    await PostT<MAINSTOCK_KIND>($"Mainstock/UpdateMainstockKind", item);

            // All kinds are sent before any spec. The reply of each post is discarded, so IDs
            // given to new items are not written back. Example: kinds with IDs 0 and 4 give one
            // AddMainstockKind call and one UpdateMainstockKind call. A null list throws at its
            // foreach.
            foreach (var item in listUpdateSpec)
                if (item.ID == 0)
                    await PostT<MAINSTOCK_SPEC>("Mainstock/AddMainstockSpec", item);
                else
                    await PostT<MAINSTOCK_SPEC>($"Mainstock/UpdateMainstockSpec", item);
            // This is reached only when every call completed. A failure surfaces as an exception,
            // not as false.
            return true;
        }

        public async Task<List<Bazaars>> GetBazars()
        {
            return await GetT<List<Bazaars>>($"Bazaars");
        }

        public Task<Dictionary<string, int>> GetBankingHashes(DateTime startDate, DateTime endDate)
        {
            // Both bounds are formatted here with the same pattern the other date routes use.
            var dt1 = startDate.ToString("dd-MM-yyyy HH:mm:ss");
            var dt2 = endDate.ToString("dd-MM-yyyy HH:mm:ss");
            return GetT<Dictionary<string, int>>("INVOICEs/GetBankingHashes/" + $"{dt1}/" + $"{dt2}");
        }

        /// <summary>
        /// One hash travels in the path here and a batch in the body of CheckBankingHashes, and
        /// both return a single bool.
        /// </summary>
        public Task<bool> CheckBankingHash(string txHash)
        {
            return GetT<bool>("INVOICEs/CheckBankingHash/" + $"{txHash}");
        }

        public Task<bool> CheckBankingHashes(List<string> txHashes)
        {
            return PostT<bool>("INVOICEs/CheckBankingHashes", txHashes);
        }

        public Task<List<ExRate>> GetExRates()
        {
            return GetT<List<ExRate>>($"ExRates/GetAllExRates");
        }

        /// <summary>
        /// This returns a single ExRate rather than a list.
        /// </summary>
        public Task<ExRate> GetLastExRate()
        {
            return GetT<ExRate>($"ExRates/GetLastExRate");
        }

        public async Task<ExRate> InsertExRate(ExRate rate)
        {
            // The service's response is discarded, and the caller gets back the same object it
            // passed in.
            await PostT<object>($"ExRates/AddOrUpdateExRate", rate);
            return rate;
        }

        public Task<List<ExRatesDto>> GetExOptions()
        {
            return GetT<List<ExRatesDto>>("ExRates/GetExOptions");
        }

        /// <summary>
        /// The whole list is posted once, and the reply is one bool.
        /// </summary>
        public Task<bool> InsertExRates(List<ExRateInsertDto> list)
        {
            return PostT<bool>("ExRates/InsertExRates", list);
        }

        public Task<List<ExRatesHistoryDto>> GetExHistory()
        {
            return GetT<List<ExRatesHistoryDto>>("ExRates/GetExHistory");
        }

        /// <summary>
        /// The sign request is posted, and the service's string reply is returned as it is.
        /// </summary>
        public Task<string> CreateaSignAggreement(AgreementSignCreateReq signReq)
        {
            return PostT<string>("MelriVia/CreateAgreement", signReq);
        }

        /// <summary>
        /// agreeID.ToString() gives the plain integer segment, here and in the two GET calls that
        /// follow.
        /// </summary>
        public Task<string> ApproveSignAggreement(int agreeID)
        {
            return GetT<string>("MelriVia/AdminApprove/" + agreeID.ToString());
        }

        public Task<string> SignSendSms(int agreeID)
        {
            return GetT<string>("MelriVia/SendSms/" + agreeID.ToString());
        }

        public Task<string> DeleteSignFromAgreement(int agreeID)
        {
            return GetT<string>("MelriVia/DeleteSign/" + agreeID.ToString());
        }

        public Task<List<string>> GetTemplateList()
        {
            return GetT<List<string>>("MelriVia/GetTemplates");
        }

        public Task<List<DocFormElement>> GetDocFormElements()
        {
            return GetT<List<DocFormElement>>("MelriVia/GetDocFormElements");
        }
    }
}
