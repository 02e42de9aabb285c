/*
 * Routes data requests to one of two back ends: an API client (garleniaRepositoryApi) or a direct
 * data-access class (garleniaRepositoryEnt), chosen by the shared SingleSharedPrimal.ISAPIUSER
 * flag. The constructor creates only the back end that matches the flag. Each method re-reads the
 * flag to pick a field, so the flag must keep its construction-time value for the life of an
 * instance. Synchronous methods block on the API's tasks through AsyncHelper.RunSync, while the
 * entity side is called directly. Several operations have no API path and answer with null, zero,
 * false or an exception instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalreMex.Common;
using RalreMex.Data.Bank.KiviPay;
using static RalreMex.Data.eDOCUMENT.EFATURA.Despatch;
using RalreMex.Data.Model;
using RalreMex.Data.Model.Model.CustomClass;
using RalreMex.Data.Model.Model.CustomClass.For_SPs;
using RalreMex.Data.Model.CustomModels;
using RalreMex.Data.Model.Model;
using RalreMex.Common.Shared;
using RalreMex.Data.Pay.KvPay;
using GarleNia.Common.GarvoMex.SevenZip;
using RalreMex.Common.Data.Local;
using RalreMex.Common.Shared.ExtraCodes;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RalreMex.Common
{
    public partial class garleniaRepository : IDisposable
    {
        /// <summary>
        /// The constructor sets exactly one of these two fields; the other stays null for the whole
        /// life of the instance.
        /// </summary>
        garleniaRepositoryApi RepoApi;
        garleniaRepositoryEnt RepoEnt;
        /// <summary>
        /// Only the entity back end is disposed. The null-conditional call makes this do nothing in
        /// API mode, where RepoEnt was never created.
        /// </summary>
        public void Dispose()
        {
            RepoEnt?.Dispose();
        }
        public garleniaRepository()
        {
            if (IsAPIUser)
                RepoApi = new garleniaRepositoryApi();
            else
                RepoEnt = new garleniaRepositoryEnt();
        }

        /// <summary>
        /// Read on every call rather than cached. If the shared flag changed after construction,
        /// methods would pick the field the constructor left null.
        /// </summary>
        private bool IsAPIUser
        {
            get
            {
                return SingleSharedPrimal.ISAPIUSER;
            }
        }

        /// <summary>
        /// Blocks the calling thread until the API task completes; the enum is sent to both back
        /// ends as its integer value.
        /// </summary>
        public List<Extras> GetExtras(ExtraTypes Type)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetExtras((int)Type));
            return RepoEnt.GetExtras((int)Type);
        }

        /// <summary>
        /// Returns the first record of the type, or null when the back end returns an empty list;
        /// any further records of that type are ignored.
        /// </summary>
        public Extras GetExtra(ExtraTypes Type)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetExtras((int)Type)).FirstOrDefault();
            return RepoEnt.GetExtras((int)Type).FirstOrDefault();
        }
        /// <summary>
        /// CheckOrderStatus and the payment members below call only RepoApi and have no entity
        /// branch. Each first awaits CheckApi, and when that yields false it returns a neutral
        /// value instead of calling the API: null, an empty string for SetKvPayApi, or false for
        /// the bool methods.
        /// </summary>
        public async Task<OrderStatusDto> CheckOrderStatus(string orderID)
        {
            if (!await CheckApi())
            {
                return null;
            }
            return await RepoApi.CheckOrderStatus(orderID);
        }
        public async Task<string> CreatePayLinkAsync(PosPayCreateDTO posCreate)
        {
            if (!await CheckApi())
            {
                return null;
            }
            return await RepoApi.CreatePayLink(posCreate);
        }
        public async Task<string> SetKvPayApi(Guid? apikey, string apisecret)
        {
            if (!await CheckApi())
            {
                return "";
            }
            return await RepoApi.SetKvPayApi(apikey, apisecret);
        }
        public async Task<string> CreateKvPayLinkAsync(KvPayCreateDto posCreate)
        {
            if (!await CheckApi())
            {
                return null;
            }
            return await RepoApi.CreateKvPayLink(posCreate);
        }
        public async Task<List<InstanceDTO>> GetKvInstances()
        {
            if (!await CheckApi())
            {
                return null;
            }
            return await RepoApi.GetKvInstances();
        }
        /// <summary>
        /// False here covers both a failed CheckApi and a false answer from the API, so callers
        /// cannot tell the two apart.
        /// </summary>
        public async Task<bool> SetKvInstance(InstallmentCreateDto dto)
        {
            if (!await CheckApi())
            {
                return false;
            }
            return await RepoApi.SetKvInstance(dto);
        }
         public async Task<bool> DeleteKvInstance(int dto)
        {
            if (!await CheckApi())
            {
                return false;
            }
            return await RepoApi.DeleteKvInstance(dto);
        }
         public async Task<List<BankWithPos>> GetKvBanks()
        {
            if (!await CheckApi())
            {
                return null;
            }
            return await RepoApi.GetKvBanks();
        }
         public async Task<OrderIDWithStatusDto> KvCheckPayment(string OrderID)
        {
            if (!await CheckApi())
            {
                return null;
            }
            return await RepoApi.KvCheckPayment(OrderID);
        }
         public async Task<OrderStatusDto> KvCheckPaymentBank(string OrderID)
        {
            if (!await CheckApi())
            {
                return null;
            }
            return await RepoApi.KvCheckPaymentBank(OrderID);
        }
        /// <summary>
        /// Async form of GetExtra: it awaits the whole list, then takes its first element, giving
        /// null if the list is empty.
        /// </summary>
        public async Task<Extras> GetExtraAsync(ExtraTypes Type)
        {
            if (IsAPIUser)
                return (await RepoApi.GetExtras((int)Type)).FirstOrDefault();
            return (await RepoEnt.GetExtrasAsync((int)Type)).FirstOrDefault();
        }
        /// <summary>
        /// Hands back the back end's task as it is, without awaiting it here.
        /// </summary>
        public Task<List<Extras>> GetExtrasAsync(ExtraTypes Type)
        {
            if (IsAPIUser)
                return RepoApi.GetExtras((int)Type);
            return RepoEnt.GetExtrasAsync((int)Type);
        }

        /// <summary>
        /// Reverses SaveCardContactInfosAsync. It reads the first CardContactInfo extra,
        /// LZMA-decompresses its Data string and deserializes the JSON into the contact list. It
        /// returns null when there is no record or Data is null, empty or whitespace, so callers
        /// must treat null as nothing saved.
        /// </summary>
        public async Task<List<CardContactMap>> GetCardContactInfosAsync()
        {
            var cardContactList = await GetExtraAsync(ExtraTypes.CardContactInfo);
            if (cardContactList == null || string.IsNullOrWhiteSpace(cardContactList.Data))
                return null;

            var decomp = SevenZip.DecompressStringLZMA(cardContactList.Data);
            var data = JsonConvert.DeserializeObject<List<CardContactMap>>(decomp);
            return data;
        }
        /// <summary>
        /// Stores the whole list as one record. The list is serialized to JSON, compressed with
        /// LZMA, and passed to AddOrUpdateOneTypeExtraAsync under the same type that
        /// GetCardContactInfosAsync reads back.
        /// </summary>
        public async Task SaveCardContactInfosAsync(List<CardContactMap> contactList)
        {
            var js = JsonConvert.SerializeObject(contactList);
            var compressed = SevenZip.CompressStringLZMA(js);

            // The record is tied to the logged-in user's branch from SingleSharedComplex.usrr, and
            // the enum value is narrowed to byte for TypeID.
            var extra = new Extras
            {
                BranchID = SingleSharedComplex.usrr.BRANCHID,
                TypeID = (byte)ExtraTypes.CardContactInfo,
                Data = compressed,
                Name = "ContactInfo",
            };
            await AddOrUpdateOneTypeExtraAsync(extra);
        }



        /// <summary>
        /// In API mode the record is sent, and the Data JSON of the returned Extras is parsed. Its
        /// ID field is then overwritten with ext.ID before the Driver is built, so the Driver's ID
        /// comes from the object passed in, not from the response. A null or non-JSON Data makes
        /// JObject.Parse throw.
        /// </summary>
        public Driver AddExtrasDriver(Extras ext)
        {
            if (IsAPIUser)
            {
                var e = AsyncHelper.RunSync(() => RepoApi.AddExtra(ext));
                JObject o = JObject.Parse(e.Data);
                o["ID"] = ext.ID;
                return Driver.FromJson(o);
            }

            return RepoEnt.AddExtrasDriver(ext);
        }
        public async Task AddOrUpdateOneTypeExtraAsync(Extras ext)
        {
            if (IsAPIUser)
                await RepoApi.AddOrUpdateOneTypeExtra(ext);
            else
                await RepoEnt.AddOrUpdateOneTypeExtraAsync(ext);
        }
        /// <summary>
        /// Blocking counterpart of AddOrUpdateOneTypeExtraAsync; the API call is waited on through
        /// AsyncHelper.RunSync.
        /// </summary>
        public void AddOrUpdateOneTypeExtra(Extras ext)
        {
            if (IsAPIUser)
                AsyncHelper.RunSync(() => RepoApi.AddOrUpdateOneTypeExtra(ext));
            else
                RepoEnt.AddOrUpdateOneTypeExtra(ext);
        }
        public void AddOrUpdateByNameTypeExtra(Extras ext)
        {
            if (IsAPIUser)
                AsyncHelper.RunSync(() => RepoApi.AddOrUpdateByNameTypeExtra(ext));
            else
                RepoEnt.AddOrUpdateByNameTypeExtra(ext);
        }
        /// <summary>
        /// Handles items one at a time, with a separate back-end call for each. If one throws, the
        /// earlier items have already been sent. An empty list does nothing, and a null list throws
        /// in the foreach.
        /// </summary>
        public void AddOrUpdateByNameTypeExtra(List<Extras> exts)
        {
            foreach (var ext in exts)
            {
                if (IsAPIUser)
                    AsyncHelper.RunSync(() => RepoApi.AddOrUpdateByNameTypeExtra(ext));
                else
                    RepoEnt.AddOrUpdateByNameTypeExtra(ext);
            }
        }
        public void AddExtras(List<Extras> ext)
        {
            if (IsAPIUser)
                AsyncHelper.RunSync(() => RepoApi.AddExtra(ext));
            else
                RepoEnt.AddExtra(ext);
        }
        public void AddExtras(Extras ext)
        {
            if (IsAPIUser)
                AsyncHelper.RunSync(() => RepoApi.AddExtra(ext));
            else
                RepoEnt.AddExtra(ext);
        }
        /// <summary>
        /// The API path counts any non-null response as success, while the entity path returns its
        /// own bool.
        /// </summary>
        public bool UpdateExtras(Extras ext)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.UpdateExtra(ext)) != null;
            return RepoEnt.UpdateExtra(ext);
        }

        public bool DeleteExtras(int ID)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.DeleteExtra(ID));
            return RepoEnt.DeleteExtra(ID);
        }

        /// <summary>
        /// The stock-match members work only with the entity back end; in API mode they throw
        /// NotImplementedException rather than returning an empty result.
        /// </summary>
        public async Task<List<RalreMex.Data.Model.Model.StockMatches>> GetStockMatchesAsync()
        {
            if (IsAPIUser)
                throw new NotImplementedException();

            return await RepoEnt.GetStockMatchesAsync();
        }
        public Task<int> DeleteStockMatchesAsync(List<long> ids)
        {
            if (IsAPIUser)
                throw new NotImplementedException();
            return RepoEnt.DeleteStockMatchesAsync(ids);
        }
        public Task<int> AddOrUpdateStockMatchesAsync(List<RalreMex.Data.Model.Model.StockMatches> matches)
        {
            if (IsAPIUser)
                throw new NotImplementedException();
            return RepoEnt.AddOrUpdateStockMatchesAsync(matches);
        }
        public SYSTEMCONFIG GetSYSTEMCONFIG()
        {

            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetSYSTEMCONFIG());

            return RepoEnt.GetSYSTEMCONFIG();
        }

        public SYSTEMCONFIG ChangeMail(string server, string user, string pass)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.ChangeMail(server, user, pass));
            return RepoEnt.ChangeMail(server, user, pass);
        }

        /// <summary>
        /// Has no API branch: it always calls RepoEnt, which exists only in entity mode.
        /// </summary>
        public SYSTEMCONFIG updateSYSTEMCONFIG(SYSTEMCONFIG old)
        {

            return RepoEnt.updateSYSTEMCONFIG(old);
        }
        public List<TRCODES> GetTRCODES()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetTRCODES());
            return RepoEnt.GetTRCODES();
        }

        public List<TRCODEMODELS> GetTRCODEMODELS()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetTRCODEMODELS());
            return RepoEnt.GetTRCODEMODELS();
        }

        /// <summary>
        /// The default -1 is passed through unchanged to RepoEnt. In API mode, this method and the
        /// production-area and stock-fiche members after it return null or false without calling
        /// either back end.
        /// </summary>
        public List<PRODUCTION_AREA> GetPRODUCTION_AREA(int depoID = -1)
        {
            if (IsAPIUser)
                return null;
            return RepoEnt.GetPRODUCTION_AREA(depoID);
        }

        public List<Tuple<int, int, double, int>> GetStockFicheUse(int trcode, int year, int period, int io)
        {
            if (IsAPIUser)
                return null;
            return RepoEnt.GetStockFicheUse(trcode, year, period, io);
        }

        public PRODUCTION_AREA updatePRODUCTION_AREA(PRODUCTION_AREA fatura)
        {
            if (IsAPIUser)
                return null;
            return RepoEnt.updatePRODUCTION_AREA(fatura);
        }
        public bool deletePRODUCTION_AREA(PRODUCTION_AREA fatura)
        {
            if (IsAPIUser)
                return false;
            return RepoEnt.deletePRODUCTION_AREA(fatura);
        }
        public PRODUCTION_AREA InsertPRODUCTION_AREA(PRODUCTION_AREA fatura)
        {
            if (IsAPIUser)
                return null;
            return RepoEnt.InsertPRODUCTION_AREA(fatura);
        }
        /// <summary>
        /// Forwards to InsertPRODUCTION_AREAUSERS on RepoEnt, passing a null areaID through as it
        /// is.
        /// </summary>
        public USERS InsertPRODUCTION_AREAUser(USERS fatura, int? areaID)
        {
            if (IsAPIUser)
                return null;
            return RepoEnt.InsertPRODUCTION_AREAUSERS(fatura, areaID);
        }
        /// <summary>
        /// In API mode this returns an already-completed task holding null, so awaiting callers get
        /// null without any request being made.
        /// </summary>
        public Task<int?> GetMainstockCurrency(int mainstockId)
        {
            if (IsAPIUser)
                return Task.FromResult<int?>(null);
            return RepoEnt.GetMainstockCurrency(mainstockId);
        }
        /// <summary>
        /// All four paging arguments go unchanged to whichever back end is active. The default
        /// filter string is what both sides receive when the caller gives none.
        /// </summary>
        public List<MAINSTOCK> GetMainStokFiltered(int page = 0, string filter = "NODATASENT", int size = 10, bool skipCount = false)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetMainStokFiltered(page, filter, size, skipCount));
            return RepoEnt.GetMainStokFiltered(page, filter, size, skipCount);
        }

        /// <summary>
        /// kart listesi dönderir
        /// </summary>
        public List<MAINSTOCK> GetMainStok(int? active = null)
        {
            // A null active is forwarded as it is to either back end.
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetMainStok(active));
            return RepoEnt.GetMainStok(active);
        }
        public List<MAINSTOCK> GetMainstockWithBarcodestock()
        {
            if (IsAPIUser)
                return null;
            return RepoEnt.GetMainstockWithBarcodestock(); ;
        }
        public MAINSTOCK GetMainStokBarkod(string barkod)
        {
            if (IsAPIUser)
                return null;
            return RepoEnt.GetMainStokBarkod(barkod);
        }
        /// <summary>
        /// The API branch returns 0 for this lookup and the next two, so in that mode 0 cannot be
        /// told apart from a real value.
        /// </summary>
        public int getStockLastCode()
        {
            if (IsAPIUser)
                return 0;
            return RepoEnt.getStockLastCode();
        }
        /// <summary>
        /// Delegates to getStockLastEAN on the entity side despite the different public name.
        /// </summary>
        public int getStockLastCEAN()
        {
            if (IsAPIUser)
                return 0;
            return RepoEnt.getStockLastEAN();
        }
        public double getBarkodSerino(string seri)
        {
            if (IsAPIUser)
                return 0;
            return RepoEnt.getBarkodSerino(seri);
        }
        public List<MAINSTOCK> GetMainStok(List<int?> list)
        {
            if (IsAPIUser)
                return null;
            return RepoEnt.GetMainStok(list);
        }

        public List<MAINSTOCK> GetMainStoks()
        {

            if (IsAPIUser)
                return null;
            return RepoEnt.GetMainStoks();
        }

        /// <summary>
        /// Unlike the synchronous GetMainStoks, which returns null in API mode, this has a real API
        /// path.
        /// </summary>
        public async Task<List<MAINSTOCK>> GetMainStoksAsync()
        {

            if (IsAPIUser)
                return await RepoApi.GetMainStoksAsync();
            return await RepoEnt.GetMainStoksAsync();
        }
        public MAINSTOCK InsertMAINSTOCKC(MAINSTOCK fatura)
        {

            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertMAINSTOCKC(fatura));

            return RepoEnt.InsertMAINSTOCKC(fatura);
        }
        /// <summary>
        /// The list overload has no API path and returns null there, unlike the single-item
        /// overload above it, which calls RepoApi.InsertMAINSTOCKC.
        /// </summary>
        public IEnumerable<MAINSTOCK> InsertMAINSTOCKC(List<MAINSTOCK> fatura)
        {


            if (IsAPIUser)
                return null;

            return RepoEnt.InsertMAINSTOCKC(fatura);
        }
        public MAINSTOCK_Extras GetMainStokExtra(int ID)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetMainStockExtra(ID));
            return RepoEnt.GetMainStokExtra(ID);

        }
        public MAINSTOCK_Extras UpdateMainstockExtras(MAINSTOCK_Extras extro)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.UpdateMainStockExtra(extro));
            return RepoEnt.UpdateMainstockExtras(extro);
        }
        public List<MAINSTOCK> GetMainStokwithSpec(int spec = -1, string color = "")
        {
            if (IsAPIUser)
                return null;
            return RepoEnt.GetMainStokwithSpec(spec, color); ;
        }

        public List<string> GetStockColors()
        {
            if (IsAPIUser)
                return null;
            return RepoEnt.GetStockColors();
        }
        public bool deleteMAINSTOCK(MAINSTOCK fatura)
        {

            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.deleteMAINSTOCK(fatura));

            return RepoEnt.deleteMAINSTOCK(fatura);
        }
        public MAINSTOCK updateMAINSTOCK(MAINSTOCK fatura)
        {

            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.updateMAINSTOCK(fatura));

            return RepoEnt.updateMAINSTOCK(fatura);
        }
        public bool updateMAINSTOCKPassive(List<int> list)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.updateMAINSTOCKPassive(list));
            return RepoEnt.updateMAINSTOCKPassive(list);
        }
        /// <summary>
        /// On the entity side this maps to updateMainStocksDelete, while the API side keeps the
        /// public name.
        /// </summary>
        public bool updateMAINSTOCK_WHOLE_DELETE(List<int> list)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.updateMAINSTOCK_WHOLE_DELETE(list));
            return RepoEnt.updateMainStocksDelete(list);
        }

        public List<MAINSTOCK> GetMainStokWareHouse(int? WareHouse)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetMainStokWareHouse(WareHouse));
            return RepoEnt.GetMainStokwareHouse(WareHouse);

        }
        public List<BrachStokList> GetBrachStokListMainID(int mainStockID)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetBrachStokListMainID(mainStockID));
            return RepoEnt.GetBrachStokListMainID(mainStockID);

        }
        public List<BrachStokList> GetBrachStokList(int? WareHouse)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetBrachStokList(WareHouse));
            return RepoEnt.GetBrachStokList(WareHouse);

        }
        /// <summary>
        /// In API mode this gives the same result as GetBrachStokList, because both call
        /// RepoApi.GetBrachStokList; only the entity path has a separate query.
        /// </summary>
        public List<BrachStokList> GetBrachStokListAlone(int? WareHouse)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetBrachStokList(WareHouse));
            return RepoEnt.GetBrachStokListAlone(WareHouse);

        }
        /// <summary>
        /// The API branch ignores branchid and calls GetMainStok with its default argument, so
        /// results are narrowed by branch only on the entity path.
        /// </summary>
        public List<MAINSTOCK> GetMainStokBranch(int? branchid)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetMainStok());
            return RepoEnt.GetMainStokBranch(branchid);

        }
        /// <summary>
        /// The entity path also passes the current branch from SingleSharedPrimal.subeID, while the
        /// API path sends only the stock ID. The tuple carries two separate lists of voucher lines,
        /// in the order the back end fills them.
        /// </summary>
        public Tuple<List<VOUCHERLINES>, List<VOUCHERLINES>> GetMainStokHareket(int mainstokID)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() =>  RepoApi.GetMainStokHareket(mainstokID));

            return RepoEnt.GetMainStokHareket((int)SingleSharedPrimal.subeID, mainstokID);

        }

        /// <summary>
        /// The entity side runs the inventory report through SP_GetEnvanterReport with the same
        /// three arguments.
        /// </summary>
        public List<MAINSTOCK> GetEnvanter_Rapor_Class(DateTime dt2, bool fisler, int resmi)
        {


            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetEnvanter_Rapor_Class(dt2, fisler, resmi));
            return RepoEnt.SP_GetEnvanterReport(dt2, fisler, resmi);
        }

        /// <summary>
        /// wareHouseID reaches only the entity path, so in API mode the warehouse filter is
        /// dropped. The defaults, -1 for the IDs and resmi and an empty serial number, are
        /// forwarded as given.
        /// </summary>
        public List<STOCKMOVEMENT> GetStockMovement(DateTime dt1, DateTime dt2, int cardID = -1, string serialno = "", int resmi = -1, int stockID = -1, List<int> wareHouseID = null)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetStockMovement(dt1, dt2, cardID, serialno, resmi, stockID));
            return RepoEnt.SP_GetStockMovement(dt1, dt2, cardID, serialno, resmi, stockID, wareHouseID);
        }

        public List<DEBITLIST_TLDOVIZ> SP_GetgetCardsDebits(DateTime dt2)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.SP_GetgetCardsDebits(dt2));
            return RepoEnt.SP_GetgetCardsDebits(dt2);
        }

        public List<SAFELIST> SP_GetSafesTotal(DateTime dt1, int type)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.SP_GetSafesTotal(dt1, type));
            return RepoEnt.SP_GetSafesTotal(dt1, type);
        }
    }
}
