/*
 * Routes each call for barcode stock, users, cards, card fiches, GAZTYPE records and SP_ queries
 * to one of two backends, chosen by IsAPIUser: RepoApi when it is true, RepoEnt otherwise. RepoApi
 * methods return tasks, so the synchronous wrappers block on them through AsyncHelper.RunSync,
 * while the Task-returning wrappers hand the task back or await it. Some members ignore IsAPIUser
 * and always go to RepoEnt. Others give API users null, an empty result or no action instead of
 * calling RepoApi. Branch, ID-list and warehouse arguments are passed only to RepoEnt in the calls
 * that take them, so they do not narrow the API path.
 */
using RalreMex.Common.Shared.ExtraCodes;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass.For_SPs;
using RalreMex.Data.Model.CustomModels;
using DevExpress.Data.Filtering;
using DevExpress.Data;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using RalreMex.Data.Model.DTO;

namespace RalreMex.Common
{
    public partial class garleniaRepository : IDisposable
    {
        /// <summary>
        /// Both backends get the same three arguments. The API result is awaited synchronously
        /// through RunSync, so the calling thread waits until RepoApi finishes.
        /// </summary>
        public List<AGREEEMENTDETAILS> SP_AGREEEMENTDETAILS(int status, int agreementType, int cardID)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.SP_AGREEEMENTDETAILS(status, agreementType, cardID));

            return RepoEnt.SP_AGREEEMENTDETAILS(status, agreementType, cardID);
        }

        /// <summary>
        /// Takes no IsAPIUser branch: API users also reach RepoEnt. The optional filters default to
        /// -1 and are forwarded unchanged, so any meaning of -1 is decided inside RepoEnt.
        /// </summary>
        public List<FINANCIALLINE> SP_FINANCIALLINE(DateTime dt1, DateTime dt2, int trcode = -1, int virmanID = -1, int agreementID = -1, int modelID = -1, int TP = -1, int Branch = -1)
        {
            return RepoEnt.SP_FINANCIALLINE(dt1, dt2, trcode, virmanID, agreementID, modelID, TP, Branch);
        }

        /// <summary>
        /// Reads from RepoEnt for every caller, whatever IsAPIUser holds.
        /// </summary>
        public List<RECETEMODEL> GetRECETEMODEL()
        {
            return RepoEnt.GetRECETEMODEL();
        }
        /// <summary>
        /// Like SP_FINANCIALLINE, this goes only to RepoEnt. The Branch default of -1 is forwarded
        /// as is.
        /// </summary>
        public List<SELLBUYTOTAL> SP_GetTotalBUY_SELL(DateTime dt1, DateTime dt2, int Branch = -1)
        {
            return RepoEnt.SP_GetTotalBUY_SELL(dt1, dt2, Branch);
        }

        /// <summary>
        /// Document numbers are listed per trCode by whichever backend IsAPIUser selects.
        /// </summary>
        public List<DOCUMENTNOS> GetDOCUMENTNOS(int trCode)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetDOCUMENTNOS(trCode));
            else
                return RepoEnt.GetDOCUMENTNOS(trCode);
        }

        /// <summary>
        /// Returns the selected backend's answer for the trCode, seri and sira triple. The wrapper
        /// does no check of its own.
        /// </summary>
        public bool CheckDOCUMENTNO(int trCode, string seri, string sira)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.CheckDOCUMENTNO(trCode, seri, sira));
            else
                return RepoEnt.CheckDOCUMENTNO(trCode, seri, sira);
        }

        /// <summary>
        /// Fetches the extras record for one ID. Any handling of an unknown ID is left to the
        /// backend.
        /// </summary>
        public BARCODESTOCK_Extras GetBarcodeStockExtra(int ID)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetBarcodeStockExtra(ID));
            else
                return RepoEnt.GetBarcodeStockExtra(ID);
        }
        /// <summary>
        /// Returns the backend's copy of the record after the update, so callers should use the
        /// returned object rather than extro.
        /// </summary>
        public BARCODESTOCK_Extras UpdateBarcodeStockExtras(BARCODESTOCK_Extras extro)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.UpdateBarcodeStockExtras(extro));
            else
                return RepoEnt.UpdateBarcodeStockExtras(extro);

        }

        /// <summary>
        /// Returns the backend task without awaiting it, so the caller awaits it and sees any
        /// exception. The API side has no separate Async name: RepoApi.GetBarcodeStock already
        /// returns a task.
        /// </summary>
        public Task<List<BARCODESTOCK>> GetBarcodeStockAsync(int filter)
        {
            if (IsAPIUser)
                return RepoApi.GetBarcodeStock(filter);
            else
                return RepoEnt.GetBarcodeStockAsync(filter);
        }

        /// <summary>
        /// Blocking counterpart of GetBarcodeStockAsync. It takes the same filter and reaches the
        /// same RepoApi method, through RunSync.
        /// </summary>
        public List<BARCODESTOCK> GetBarcodeStock(int filter)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetBarcodeStock(filter));
            else
                return RepoEnt.GetBarcodeStock(filter);
        }

        /// <summary>
        /// Passes the whole ID list to the selected backend, which does the per-ID lookup including
        /// pictures.
        /// </summary>
        public List<BARCODESTOCK> GetBarcodeStockAllDatawithPic(List<int> list)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetBarcodeStockAllDatawithPic(list));
            else
                return RepoEnt.GetBarcodeStockAllDatawithPic(list);
        }

        /// <summary>
        /// On the RepoEnt path every paging, sorting, ID and warehouse argument is forwarded, and
        /// RepoEnt's async call is also blocked on with RunSync. The API path converts filter with
        /// Convert.ToInt32 and forwards nothing else.
        /// </summary>
        public List<BARCODESTOCK> GetBarcodeStockFiltered(int page = 0, CriteriaOperator filter = null, ServerModeOrderDescriptor[] shorter = null, int size = 10, bool skipCount = false,List<int> IDs=null, int? warehouse = null)
        {
            
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetBarcodeStock(Convert.ToInt32(filter)));
            else
                return AsyncHelper.RunSync(() => RepoEnt.GetBarcodeStockFiltered(page, filter, shorter, size, skipCount,IDs, warehouse));
        }
        /// <summary>
        /// API users get a new empty dictionary rather than null, so callers can enumerate the
        /// totals without a null check. Only RepoEnt computes the summaries.
        /// </summary>
        public Dictionary<ServerModeSummaryDescriptor, object> GetBarcodeStockFilteredTotal(CriteriaOperator filter = null, ServerModeOrderDescriptor[] shorter = null, ServerModeSummaryDescriptor[] sum = null, int? warehouse = null)
        {

            if (IsAPIUser)
                return new Dictionary<ServerModeSummaryDescriptor, object>();
            else
                return RepoEnt.GetBarcodeStockFilteredTotal(filter, shorter, sum, warehouse);
        }
        /// <summary>
        /// Lists barcode stock for one warehouse through whichever backend IsAPIUser selects.
        /// </summary>
        public List<BARCODESTOCK> GetBarcodeStockWH(int warehouse)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetBarcodeStockWH(warehouse));
            else
                return RepoEnt.GetBarcodeStockWH(warehouse);
        }

        /// <summary>
        /// Returns the inserted record as the backend hands it back.
        /// </summary>
        public BARCODESTOCK InsertBARCODESTOCK(BARCODESTOCK fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertBARCODESTOCK(fatura));
            else
                return RepoEnt.InsertBARCODESTOCK(fatura);
        }
        /// <summary>
        /// Bulk form of InsertBARCODESTOCK. The list goes to the backend in one call rather than
        /// one call per item.
        /// </summary>
        public IEnumerable<BARCODESTOCK> InsertBARCODESTOCKs(List<BARCODESTOCK> faturas)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertBARCODESTOCKs(faturas));
            else
                return RepoEnt.InsertBARCODESTOCKs(faturas);
        }

        /// <summary>
        /// For API users this returns without doing anything and without any error, so the update
        /// is silently skipped.
        /// </summary>
        public void UpdateBARCODESTOCKs(List<BARCODESTOCK> faturas)
        {
            if (IsAPIUser) return;
            RepoEnt.UpdateBARCODESTOCKs(faturas);
        }
        /// <summary>
        /// Same silent skip for API users as UpdateBARCODESTOCKs. Only RepoEnt applies MAINSTOCK
        /// updates.
        /// </summary>
        public void UpdateMainstocks(List<MAINSTOCK> faturas)
        {
            if (IsAPIUser) return;
            RepoEnt.UpdateMainstocks(faturas);
        }

        /// <summary>
        /// Has no IsAPIUser check, so API users also write through RepoEnt. The bool result comes
        /// straight from RepoEnt.
        /// </summary>
        public bool InsertOrUpdateBARCODESTOCK(List<MAINSTOCK> fatura)
        {

            return RepoEnt.InsertOrUpdateBARCODESTOCK(fatura);
        }

        /// <summary>
        /// The success flag is the backend's own result.
        /// </summary>
        public bool deleteBARCODESTOCK(BARCODESTOCK fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.deleteBARCODESTOCK(fatura));
            else
                return RepoEnt.deleteBARCODESTOCK(fatura);
        }

        /// <summary>
        /// Returns the backend's updated record.
        /// </summary>
        public BARCODESTOCK updateBARCODESTOCK(BARCODESTOCK fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.updateBARCODESTOCK(fatura));
            else
                return RepoEnt.updateBARCODESTOCK(fatura);
        }

        /// <summary>
        /// Overload keyed by serial-number string. It sits beside the int-filter list overload of
        /// the same name.
        /// </summary>
        public BARCODESTOCK GetBarcodeStock(string seriNumber)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetBarcodeStock(seriNumber));
            else
                return RepoEnt.GetBarcodeStock(seriNumber);
        }

        /// <summary>
        /// The cost figure for the serial number is computed by the selected backend, not here.
        /// </summary>
        public double GetBarcodeCost(string seriNumber)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetBarcodeCost(seriNumber));
            else
                return RepoEnt.GetBarcodeCost(seriNumber);
        }

        /// <summary>
        /// Credential lookup exists only on RepoEnt. API users always get null, which a caller
        /// cannot tell apart from a failed match.
        /// </summary>
        public USERS GetUSERS(string u, string p)
        {
            if (IsAPIUser)
                return null;
            else
                return RepoEnt.GetUSERS(u, p);
        }
        /// <summary>
        /// For API users the Task itself is null rather than a task that yields null, so callers
        /// must null-check before awaiting it.
        /// </summary>
        public Task<USERS> GetUSERSAsync(string u, string p)
        {
            if (IsAPIUser)
                return null;
            else
                return RepoEnt.GetUSERSAsync(u, p);
        }
        /// <summary>
        /// This and the following user-maintenance calls through GetUSERSForBascule skip the
        /// IsAPIUser branch and always use RepoEnt.
        /// </summary>
        public USERS InsertUSERS(USERS fatura)
        {

            return RepoEnt.InsertUSERS(fatura);
        }

        public USERS updateUSERS(USERS fatura)
        {
            return RepoEnt.updateUSERS(fatura);
        }
        public USERS updateUSERSParea(USERS fatura)
        {

            return RepoEnt.updateUSERSParea(fatura);
        }

        public bool deleteUSERS(USERS fatura)
        {
            return RepoEnt.deleteUSERS(fatura);
        }

        /// <summary>
        /// Looks a user up by code through RepoEnt only.
        /// </summary>
        public USERS GetUSERSForBascule(string code)
        {
            return RepoEnt.GetUSERSForBascule(code);
        }

        /// <summary>
        /// Both backends get the current credentials together with newPass. The wrapper does no
        /// check of its own.
        /// </summary>
        public USERS ChangePW(string u, string p, string newPass)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.ChangePW(u, p, newPass));
            else
                return RepoEnt.ChangePW(u, p, newPass);
        }

        /// <summary>
        /// Returns the backend's existence check for the serial number.
        /// </summary>
        public bool CheckBARCODESTOCK(string serino)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.CheckBARCODESTOCK(serino));
            else
                return RepoEnt.CheckBARCODESTOCK(serino);
        }

        /// <summary>
        /// Checks for a movement using the given date and time span. The parameterless overload
        /// below takes only the serial.
        /// </summary>
        public bool CheckBARCODESTOCKMovement(string serino, DateTime dt, TimeSpan ts)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.CheckBARCODESTOCKMovement(serino, dt, ts));
            else
                return RepoEnt.CheckBARCODESTOCKMovement(serino, dt, ts);
        }

        /// <summary>
        /// Same check as the overload above, without a date or time constraint.
        /// </summary>
        public bool CheckBARCODESTOCKMovement(string serino)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.CheckBARCODESTOCKMovement(serino));
            else
                return RepoEnt.CheckBARCODESTOCKMovement(serino);
        }

        /// <summary>
        /// RepoApi.GetUSERS gets only withPw, so branchid has no effect for API users. The
        /// null-conditional call on RepoEnt returns null instead of throwing when RepoEnt is unset.
        /// </summary>
        public List<USERS> GetUSERS(int? branchid, bool withPw = false)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetUSERS(withPw));

            else
                return RepoEnt?.GetUSERS(branchid, withPw);
        }

        /// <summary>
        /// branchId reaches only RepoEnt. API users get the unfiltered RepoApi list.
        /// </summary>
        public List<SimpleCardDto> GetAllCards(int branchId)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetAllCards());
            return RepoEnt.GetAllCards(branchId);
        }

        /// <summary>Writes back the phone and e-mail the Turkuvaz card merge changed (as GetAllCards reads them).</summary>
        public void updateCardsForTurkuvaz(SimpleCardDto card)
        {
            // Reads the full stored card first so that fields the DTO does not carry keep their
            // values when it is saved. card.Id must name an existing card, because the result is
            // dereferenced without a check.
            CARDS cards = GetCard(card.Id);
            cards.CEP = card.Telephone;
            cards.MAIL = card.MailAddress;
            // Saves through updateCARDS, which picks the backend the same way GetCard did.
            updateCARDS(cards);
        }

        /// <summary>
        /// type and status reach both backends. branchid is used only by RepoEnt.
        /// </summary>
        public List<CARDS> GetCards(int type, int status, int? branchid)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetCards(type, status));

            return RepoEnt.GetCards(type, status, branchid);
        }

        /// <summary>
        /// The API call receives page, filter, size and skipCount. branchID and IDs are forwarded
        /// only to RepoEnt.
        /// </summary>
        public List<CARDS> GetCardsFiltered(
            int? branchID, int page = 0,
            string filter = "",
            int size = 10,
            bool skipCount = false,
            List<int> IDs = null)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetCardsFiltered(page, filter, size, skipCount));

            return RepoEnt.GetCardsFiltered(branchID, page, filter, size, skipCount, IDs);
        }

        /// <summary>
        /// Parameterless overload returning every card from the selected backend.
        /// </summary>
        public List<CARDS> GetCards()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetCards());

            return RepoEnt.GetCards();
        }
        /// <summary>
        /// Awaits the selected backend here, so an exception surfaces at the caller's await.
        /// </summary>
        public async Task<List<CardIdentifierDto>> GetCardIdentifier()
        {
            if (IsAPIUser)
                return await RepoApi.GetCardIdentifier();

            return await RepoEnt.GetCardIdentifier();
        }
        /// <summary>
        /// Hands the backend task back without awaiting. The bool result is whatever that task
        /// yields.
        /// </summary>
        public Task<bool> AddCards(List<CARDS> fatura)
        {
            if (IsAPIUser)
                return RepoApi.AddCards(fatura);
            else
                return RepoEnt.AddCards(fatura);
        }
        /// <summary>
        /// Single-card insert returning the backend's stored copy.
        /// </summary>
        public CARDS InsertCARDS(CARDS fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertCARDS(fatura));
            else
                return RepoEnt.InsertCARDS(fatura);
        }

        /// <summary>
        /// Forwards the list unchanged to the selected backend's insert without check. On the API
        /// side the method name has no Async suffix.
        /// </summary>
        public async Task<bool> InsertCardsWithoutCheckAsync(List<CARDS> cards)
        {
            if (IsAPIUser)
                return await RepoApi.InsertCardsWithoutCheck(cards);
            else
                return await RepoEnt.InsertCardsWithoutCheckAsync(cards);
        }

        /// <summary>
        /// The deletion outcome is the backend's bool.
        /// </summary>
        public bool deleteCARDS(CARDS fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.deleteCARDS(fatura));
            else
                return RepoEnt.deleteCARDS(fatura);
        }

        /// <summary>
        /// The reverse of the usual split: only API users go on. Everyone else gets null and
        /// nothing is written.
        /// </summary>
        public CARDS updateCardsForDalmezo(SimpleCardDto fatura)
        {
            if (!IsAPIUser)
                return null;

            // IsAPIUser is true here, so GetCard reads through RepoApi. As with
            // updateCardsForTurkuvaz, fatura.Id must exist or the next line throws.
            CARDS oldCard = GetCard(fatura.Id);
            oldCard.MAIL = fatura.MailAddress;
            oldCard.CEP = fatura.Telephone;
            // Returns the card as RepoApi hands it back after the save, not oldCard.
            return AsyncHelper.RunSync(() => RepoApi.updateCARDS(oldCard));
        }

        /// <summary>
        /// Returns the backend's copy of the saved card. updateCardsForTurkuvaz and
        /// updateCardsForDalmezo both finish through this update path.
        /// </summary>
        public CARDS updateCARDS(CARDS fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.updateCARDS(fatura));

            return RepoEnt.updateCARDS(fatura);
        }

        /// <summary>
        /// Both branches are awaited. The next code is derived from the code prefix by the backend.
        /// </summary>
        public async Task<string> GetLastCardCode(string code)
        {
            if (IsAPIUser)
                return await RepoApi.GetLastCardCode(code);


            return await RepoEnt.GetLastCardCode(code);
        }

        /// <summary>
        /// RepoEnt only, with no API path.
        /// </summary>
        public string GetLastVoucherDocumentNumber()
        {
            return RepoEnt.GetLastVoucherDocumentNumber();
        }

        /// <summary>
        /// Group names come from whichever backend IsAPIUser selects.
        /// </summary>
        public List<string> GetGrups()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetGrups());
            else
                return RepoEnt.GetGrups();
        }

        /// <summary>
        /// API users get null rather than an empty list, so callers must null-check.
        /// </summary>
        public List<string> GetStockSpec2Grups()
        {
            if (IsAPIUser)
                return null;
            else
                return RepoEnt.GetStockSpec2Grups();
        }

        /// <summary>
        /// List-of-string lookup dispatched by IsAPIUser, in the same way as GetGrups.
        /// </summary>
        public List<string> GetProducementTypes()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetProducementTypes());
            else
                return RepoEnt.GetProducementTypes();
        }
        /// <summary>
        /// Same dispatch pattern as GetProducementTypes.
        /// </summary>
        public List<string> GetSpecialCodes()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetSpecialCodes());
            else
                return RepoEnt.GetSpecialCodes();
        }
        /// <summary>
        /// Returns the backend's last code for the started prefix. Any increment is left to the
        /// caller.
        /// </summary>
        public string getLastCode(string started)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.getLastCode(started));
            else
                return RepoEnt.getLastCode(started);
        }


        /// <summary>
        /// Nullable count, passed through unchanged from either backend.
        /// </summary>
        public int? GetCardsCount()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetCardsCount());
            else
                return RepoEnt.GetCardsCount();
        }

        /// <summary>
        /// Returns the backend's summary projection of cards, not the full records.
        /// </summary>
        public List<CARDS> GetCardsSummary()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetCardsSummary());
            else
                return RepoEnt.GetCardsSummary();
        }
        /// <summary>
        /// Country list from the selected backend.
        /// </summary>
        public List<COUNTRY> GetCOUNTRies()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetCOUNTRies());
            else
                return RepoEnt.GetCOUNTRies();
        }
        /// <summary>
        /// Integer-key lookup. updateCardsForTurkuvaz and updateCardsForDalmezo rely on it for
        /// their read-modify-write.
        /// </summary>
        public CARDS GetCard(int id)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetCard(id));
            else
                return RepoEnt.GetCard(id);
        }

        /// <summary>
        /// API users get null.
        /// </summary>
        public List<CardIdentifier> GetCardCodes()
        {
            if (IsAPIUser)
                return null;

            return RepoEnt.GetCardCodes();
        }
        /// <summary>
        /// Code lookup exists only on RepoEnt. API users get null.
        /// </summary>
        public CARDS GetCardCode(string code)
        {
            if (IsAPIUser)
                return null;
            else
                return RepoEnt.GetCardCode(code);
        }
        /// <summary>
        /// Same RepoEnt-only pattern as GetCardCode.
        /// </summary>
        public CARDS GetCardSpecialCode(string id)
        {
            if (IsAPIUser)
                return null;
            else
                return RepoEnt.GetCardSpecialCode(id);
        }
        /// <summary>
        /// String overload of GetCard. The tcn_vkn value goes to both backends.
        /// </summary>
        public CARDS GetCard(string tcn_vkn)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetCard(tcn_vkn));
            else
                return RepoEnt.GetCard(tcn_vkn);
        }

        /// <summary>
        /// Task passed back unawaited. The whole candidate list goes to the backend in one call.
        /// </summary>
        public Task<CARDS> TryGetCard(List<string> tcn_vkn)
        {
            if (IsAPIUser)
                return RepoApi.TryGetCard(tcn_vkn);
            else
                return RepoEnt.TryGetCard(tcn_vkn);
        }

        /// <summary>
        /// Returns every card matching tcn_vkn, where the GetCard overload above returns one.
        /// </summary>
        public List<CARDS> GetCards(string tcn_vkn)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetCards(tcn_vkn));
            else
                return RepoEnt.GetCards(tcn_vkn);
        }

        /// <summary>
        /// The API check receives only the card. branchId reaches only RepoEnt.
        /// </summary>
        public bool CheckCard(CARDS crd, int? branchId)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.CheckCard(crd));
            else
                return RepoEnt.CheckCard(crd, branchId);
        }

        /// <summary>
        /// TL debit rows from the selected backend.
        /// </summary>
        public List<DEBIT_TL> GetDEBITTL()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetDEBITTL());
            else
                return RepoEnt.GetDEBITTL();
        }
        /// <summary>
        /// API users get null instead of currency debit rows.
        /// </summary>
        public List<DEBIT_CURRENCY> GetDEBIT_CURRENCY()
        {
            if (IsAPIUser)
                return null;
            else
                return RepoEnt.GetDEBIT_CURRENCY();
        }
        /// <summary>
        /// API users get null, as in GetDEBIT_CURRENCY.
        /// </summary>
        public List<DEBIT_STOCK> GetDEBIT_STOCK()
        {
            if (IsAPIUser)
                return null;
            else
                return RepoEnt.GetDEBIT_STOCK();
        }
        /// <summary>
        /// trcode and the date range reach both backends. branchid is forwarded only to RepoEnt.
        /// </summary>
        public List<CARDFICHES> GetCARDFICHES(int trcode, DateTime dt1, DateTime dt2, int? branchid)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetCARDFICHES(trcode, dt1, dt2));
            else
                return RepoEnt.GetCARDFICHES(trcode, dt1, dt2, branchid);
        }
        /// <summary>
        /// Lookup by order number exists only on RepoEnt. API users get null.
        /// </summary>
        public CARDFICHES GetCARDFICHESorderNo(string orderNo)
        {
            if (IsAPIUser)
                return null;
            else
                return RepoEnt.GetCARDFICHESorderNo(orderNo);
        }
        /// <summary>
        /// Returns the backend's stored copy of the fiche.
        /// </summary>
        public CARDFICHES InsertCARDFICHES(CARDFICHES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertCARDFICHES(fatura));
            else
                return RepoEnt.InsertCARDFICHES(fatura);
        }

        /// <summary>
        /// Returns the backend's deletion flag.
        /// </summary>
        public bool deleteCARDFICHES(CARDFICHES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.deleteCARDFICHES(fatura));
            else
                return RepoEnt.deleteCARDFICHES(fatura);
        }

        /// <summary>
        /// Returns the backend's updated fiche.
        /// </summary>
        public CARDFICHES updateCARDFICHES(CARDFICHES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.updateCARDFICHES(fatura));
            else
                return RepoEnt.updateCARDFICHES(fatura);
        }
        /// <summary>
        /// GAZTYPE list from the selected backend.
        /// </summary>
        public List<GAZTYPE> GetGazTypes()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetGazTypes());
            else
                return RepoEnt.GetGazTypes();
        }
        /// <summary>
        /// Returns the inserted GAZTYPE as the backend hands it back.
        /// </summary>
        public GAZTYPE InsertGAZTYPE(GAZTYPE fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertGAZTYPE(fatura));
            else
                return RepoEnt.InsertGAZTYPE(fatura);
        }
    }
}
