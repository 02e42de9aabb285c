/*
 * Routes stock, debit, branch, exchange-rate and banking-hash requests either to the remote client
 * RepoApi or to the local RepoEnt, depending on IsAPIUser. Where the caller expects a synchronous
 * result, the async API calls are blocked on through AsyncHelper.RunSync. Payment, voucher, fiche
 * and invoice insertion and the CARI and STOK lookups go only to RepoEnt. Before inserting a
 * voucher, fiche or invoice, each of its line's main stock codes is checked, and the outcome is
 * mapped to a small integer code. The signing methods work only through RepoApi and first await
 * CheckApi, which lazily creates and logs in a client for users who are not API users.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Threading.Tasks;
using RalreMex.Common.EXTERNALMODEL.MIKRO;
using RalreMex.Common.Shared;
using RalreMex.Common.Shared.ExtraCodes;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;

using DevExpress.Data.PLinq.Helpers;
using System.Net.Http;
using System.IO;
using Newtonsoft.Json;
using ErrorEventArgs = Newtonsoft.Json.Serialization.ErrorEventArgs;

using System.Windows.Forms;
using DevExpress.XtraEditors;
using RalreMex.Data.Model.DTO;
using RalreMex.Data.Model.CustomModels.MelriVia;

namespace RalreMex.Common {
    public partial class garleniaRepository : IDisposable {

        #region EfaturaCEKSENET
        /// <summary>
        /// Like most members here, the IsAPIUser branch runs the client's async call to completion
        /// with AsyncHelper.RunSync so the method keeps a synchronous signature; otherwise the
        /// entity repository answers directly.
        /// </summary>
        public bool deleteCEKSENETLIST(CEKSENETLIST fatura) {
            if (IsAPIUser) return AsyncHelper.RunSync(() => RepoApi.deleteCEKSENETLIST(fatura));
            else return RepoEnt.deleteCEKSENETLIST(fatura);
            
        }

        public CEKSENETLIST updateCEKSENETLIST(CEKSENETLIST fatura) {
            if (IsAPIUser) return AsyncHelper.RunSync(() => RepoApi.updateCEKSENETLIST(fatura));
            else return RepoEnt.updateCEKSENETLIST(fatura);
        }

        #endregion
        #region EfaturaDEBITTYPES
        public List<DEBIT_LIST> GetDEBIT_LIST() {
            if (IsAPIUser) return AsyncHelper.RunSync(() => RepoApi.GetDEBIT_LIST());
            else return RepoEnt.GetDEBIT_LIST();
            
        }

        public GAZTYPE GetGAZTYPEID(int gID) {
            if (IsAPIUser) return AsyncHelper.RunSync(() => RepoApi.GetGAZTYPEID(gID));
            else return RepoEnt.GetGAZTYPEID(gID);
        }
        public GAZTYPE GetGAZTYPE(int gID) {
            if (IsAPIUser) return AsyncHelper.RunSync(() => RepoApi.GetGAZTYPE(gID));
            else return RepoEnt.GetGAZTYPE(gID);
        }
        public List<UNIONSTOCK> GetUNIONSTOCKS() {
            if (IsAPIUser) return AsyncHelper.RunSync(() => RepoApi.GetUNIONSTOCKS());
            else return RepoEnt.GetUNIONSTOCKS();
        }

        public List<DEBITTYPES> GetDEBITTYPES() {
            if (IsAPIUser) return AsyncHelper.RunSync(() => RepoApi.GetDEBITTYPES());
            else return RepoEnt.GetDEBITTYPES();

        }

        #endregion 
        #region EfaturaSTOCKS
        /// <summary>
        /// API users get null rather than an empty list, so callers must check for null before
        /// iterating.
        /// </summary>
        public List<string> GetBarcodeGrups() {
            if (IsAPIUser) return null;
            else return RepoEnt.GetBarcodeGrups();
        }
        public BARCODESTOCK GetBUNDLE(string seriNo) {
            if (IsAPIUser) return AsyncHelper.RunSync(() => RepoApi.GetBUNDLE(seriNo));
            else return RepoEnt.GetBUNDLE(seriNo);
        }





        #endregion
        #region EfaturaMainStokSpecKind
        public List<MAINSTOCK_KIND> GetMainStokKind() {
            if (IsAPIUser) return AsyncHelper.RunSync(() => RepoApi.GetMainStokKind());
            else return RepoEnt.GetMainStokKind();
           
        }

        /// <summary>
        /// This single-item lookup has no API path: API users always get null.
        /// </summary>
        public MAINSTOCK_KIND GetMainStokKind(string kind) {
            if (IsAPIUser) return null;
            else return RepoEnt.GetMainStokKind(kind);

        }

        public List<MAINSTOCK_SPEC> GetMainStokSPEC() {
            if (IsAPIUser) return AsyncHelper.RunSync(() => RepoApi.GetMainStokSPEC());
            else return RepoEnt.GetMainStokSPEC();
           
        }
        /// <summary>
        /// As with the kind lookup, API users get null here without any request being made.
        /// </summary>
        public MAINSTOCK_SPEC GetMainStokSpec(string spec) {
            if (IsAPIUser) return null;
            else return RepoEnt.GetMainStokSpec(spec);

        }
        public MAINSTOCK_KIND InsertMAINSTOCK_KIND(MAINSTOCK_KIND fatura) {
            if (IsAPIUser) return AsyncHelper.RunSync(() => RepoApi.InsertMAINSTOCK_KIND(fatura));
            else return RepoEnt.InsertMAINSTOCK_KIND(fatura);
        }

        public bool deleteMAINSTOCK_KIND(MAINSTOCK_KIND fatura) {
            if (IsAPIUser) return AsyncHelper.RunSync(() => RepoApi.deleteMAINSTOCK_KIND(fatura));
            else return RepoEnt.deleteMAINSTOCK_KIND(fatura);
        }

        public MAINSTOCK_KIND updateMAINSTOCK_KIND(MAINSTOCK_KIND fatura) {
            if (IsAPIUser) return AsyncHelper.RunSync(() => RepoApi.updateMAINSTOCK_KIND(fatura));
            else return RepoEnt.updateMAINSTOCK_KIND(fatura);
        }

        public MAINSTOCK_SPEC InsertMAINSTOCK_SPEC(MAINSTOCK_SPEC fatura) {
            if (IsAPIUser) return AsyncHelper.RunSync(() => RepoApi.InsertMAINSTOCK_SPEC(fatura));
            else return RepoEnt.InsertMAINSTOCK_SPEC(fatura);
        }

        public bool deleteMAINSTOCK_SPEC(MAINSTOCK_SPEC fatura) {
            if (IsAPIUser) return AsyncHelper.RunSync(() => RepoApi.deleteMAINSTOCK_SPEC(fatura));
            else return RepoEnt.deleteMAINSTOCK_SPEC(fatura);
        }

        public MAINSTOCK_SPEC updateMAINSTOCK_SPEC(MAINSTOCK_SPEC fatura) {
            if (IsAPIUser) return AsyncHelper.RunSync(() => RepoApi.updateMAINSTOCK_SPEC(fatura));
            else return RepoEnt.updateMAINSTOCK_SPEC(fatura);
        }

        /// <summary>
        /// Kind and spec lists go together in a single call on both paths, rather than through the
        /// per-item update methods above.
        /// </summary>
        public bool UpdateMainStockKINDandSPEC(List<MAINSTOCK_KIND> listUpdateKind,List<MAINSTOCK_SPEC> listUpdateSpec) {
            if (IsAPIUser) return AsyncHelper.RunSync(() => RepoApi.UpdateMainStockKINDandSPEC(listUpdateKind, listUpdateSpec));
            else return RepoEnt.UpdateMainStockKINDandSPEC(listUpdateKind, listUpdateSpec);

        }





        #endregion
        #region EfaturaBranch
        /// <summary>
        /// API users get null here, while GetBazars below does reach RepoApi for them.
        /// </summary>
        public List<BRANCH> GetBRANCH() {
            if (IsAPIUser) return null;
            return RepoEnt.GetBRANCH();
        }
        public List<Bazaars> GetBazars() {
            if (IsAPIUser) return AsyncHelper.RunSync(() => RepoApi.GetBazars());
            return RepoEnt.GetBazars();
        }
        /// <summary>
        /// There is no IsAPIUser check: inserts, updates and deletes of Bazaars always use RepoEnt,
        /// even though GetBazars reads from RepoApi for API users.
        /// </summary>
        public Bazaars InsertBazaars(Bazaars fatura) {
            return RepoEnt.InsertBazaars(fatura);
        }
        public Bazaars updateBazaars(Bazaars fatura) {
            return RepoEnt.updateBazaars(fatura);
        }
        public bool deleteBazaars(Bazaars fatura) {
            return RepoEnt.deleteBazaars(fatura);
        }



        #endregion
        #region INTEGRATION
        /// <summary>
        /// Converts the repository's result to a bool: any non-null result counts as success, and
        /// null as failure.
        /// </summary>
        public bool InsertToMicroPayment(POSPAYMENTS p) {
            var rst = RepoEnt.INSERTPAYMEMNTTOMIKROANDB2B(p);
            if (rst != null) {
                return true;
            }
            return false;

        }

        /// <summary>
        /// This overload passes the repository's bool through unchanged.
        /// </summary>
        public bool InsertToMicroPayment(BANKLINES p) {
            return RepoEnt.INSERTPAYMEMNTTOMIKROANDB2B(p);

        }

        /// <summary>
        /// Returns 2 as soon as any line's main stock code fails checkMicroMainStock, before
        /// anything is inserted. Otherwise it inserts and returns 1 without reading what
        /// INSERTVOUCHERTOMIKRO reports. An empty line list skips the loop and goes straight to
        /// insertion.
        /// </summary>
        public int InsertToMicroVoucher(VOUCHER o) {


            foreach (var item in o.VOUCHERLINES) {
               
                // A line whose MAINSTOCK is null passes a null code to the check, and the result
                // of that is left to RepoEnt.
                var res = RepoEnt.checkMicroMainStock(item.MAINSTOCK?.CODE);
                if (!res) return 2;

            }

            RepoEnt.INSERTVOUCHERTOMIKRO(o);

            return 1;
        }

       
        /// <summary>
        /// These check methods use RepoEnt for every user, including API users, and pass their
        /// arguments through unchanged.
        /// </summary>
        public bool checkVoucherMikro(string seri,int sira,string kod)
        {
            return RepoEnt.checkVoucherMikro(seri, sira, kod);
        }

        public bool checkBankFicheMikro(string referans,string kod)
        {
            return RepoEnt.checkBankFicheMikro(referans, kod);
        }

        public bool checkBankFicheNopaymentMikro(string referans, string kod)
        {
            return RepoEnt.checkBankFicheNopaymentMikro(referans, kod);
        }

        /// <summary>
        /// Has three outcomes: 2 when a line's main stock code fails the check, before any insert;
        /// 1 when INSERTFICHETOMIKRO reports 1; and 0 for any other insert result. For example, two
        /// lines that both pass, followed by an insert returning 0, give 0.
        /// </summary>
        public int InsertToMicroFiche(FICHES o)
        {


            foreach (var item in o.FICHELINES)
            {

                var res = RepoEnt.checkMicroMainStock(item.MAINSTOCK?.CODE);
                if (!res) return 2;

            }

            if (RepoEnt.INSERTFICHETOMIKRO(o) == 1)
            {
                return 1;
            }
            return 0;

        }

        /// <summary>
        /// crdn defaults to null and is forwarded with the invoice to INSERTINVOICETOMIKRO. As with
        /// vouchers, the result is 2 on a failed stock check and otherwise 1, without reading the
        /// insert's outcome.
        /// </summary>
        public int InsertToMicroInvoice(INVOICE o,CARDS crdn=null) {


            foreach (var item in o.INVOICELINES) {
               
                var res = RepoEnt.checkMicroMainStock(item.MAINSTOCK?.CODE);
                if (!res) return 2;

            }

            RepoEnt.INSERTINVOICETOMIKRO(o, crdn);

                return 1;
            

        }

        /// <summary>
        /// The External lookups call RepoEnt with no IsAPIUser branch.
        /// </summary>
        public List<CARI_HESAPLAR> GetCARI_HESAPLAR_External() {
            return RepoEnt.GetCARI_HESAPLAR();
        }

        public CARI_HESAP_ADRESLERI GetCARI_HESAP_ADRESLERI_External(string cod) {
            return RepoEnt.GetCARI_HESAP_ADRESLERI(cod);
        }

        public List<Garlenia_Stok_List> GetSTOKLAR_CHOOSE_2A() {
            return RepoEnt.GetSTOKLAR_CHOOSE_2A();
        }




        /// <summary>
        /// Returns the Task without awaiting it or using RunSync, unlike the synchronous methods
        /// above, so the caller decides how to wait.
        /// </summary>
        public Task<Dictionary<string, int>> GetBankingHashes(DateTime startDate, DateTime endDate) {
            return IsAPIUser ? RepoApi.GetBankingHashes(startDate, endDate) : RepoEnt.GetBankingHashes(startDate, endDate);
        }
        public Task<bool> CheckBankingHash(string txHash) {
            return IsAPIUser ? RepoApi.CheckBankingHash(txHash) : RepoEnt.CheckBankingHash(txHash);
        }
        public Task<bool> CheckBankingHashes(List<string> txHashes) {
            return IsAPIUser ? RepoApi.CheckBankingHashes(txHashes) : RepoEnt.CheckBankingHashes(txHashes);
        }
        #endregion

        #region ExchangeRates
        /// <summary>
        /// branchId is passed only on the RepoEnt path; RepoApi.GetExOptions takes no arguments.
        /// </summary>
        public Task<List<ExRatesDto>> GetExOptions(int? branchId) {
            return IsAPIUser ? RepoApi.GetExOptions() : RepoEnt.GetExOptions(branchId);
        }


        public Task<List<ExRatesHistoryDto>> GetExHistory(int? branchId) {
            return IsAPIUser ? RepoApi.GetExHistory() : RepoEnt.GetExHistory(branchId);
        }

        /// <summary>
        /// userId and branchId reach only RepoEnt.InsertExRates; the API call sends the list alone.
        /// </summary>
        public Task<bool> InsertExRates(List<ExRateInsertDto> list, int? branchId, int? userId) {
            return IsAPIUser ? RepoApi.InsertExRates(list) : RepoEnt.InsertExRates(list, branchId, userId);
        }
        #endregion
        #region MelriVia

        /// <summary>
        /// Every signing method awaits CheckApi first and returns null when no logged-in client is
        /// available; only then is the request forwarded to RepoApi.
        /// </summary>
        public async Task<string> CreateaSignAggreement(AgreementSignCreateReq posCreate) {
            if (!await CheckApi()) return null;

            return await RepoApi.CreateaSignAggreement(posCreate);
        }
        public async Task<string> ApproveSignAggreement(int posCreate) {
            if (!await CheckApi()) return null;

            return await RepoApi.ApproveSignAggreement(posCreate);
        }
        public async Task<string> SignSendSms(int posCreate) {
            if (!await CheckApi()) return null;

            return await RepoApi.SignSendSms(posCreate);
        }
        public async Task<string> DeleteSignFromAgreement(int posCreate) {
            if (!await CheckApi()) return null;

            return await RepoApi.DeleteSignFromAgreement(posCreate);
        }
        /// <summary>
        /// The public name differs from the client call it wraps, GetTemplateList.
        /// </summary>
        public async Task<List<string>> GetTemplateNames() {
            if (!await CheckApi()) return null;

            return  await RepoApi.GetTemplateList();
        }

        public async Task<List<DocFormElement>> GetDocFormElements() {
            if (!await CheckApi()) return null;

            return  await RepoApi.GetDocFormElements();
        }


        /// <summary>
        /// API users return true at once without touching RepoApi. For other users, assigning
        /// RepoApi here does not change IsAPIUser, so the dispatching methods above keep using
        /// RepoEnt for them.
        /// </summary>
        async Task<bool> CheckApi() {
            if (IsAPIUser) return true;
           

            // A non-null RepoApi is taken as already logged in, because a failed login below never
            // leaves a client assigned.
            if (RepoApi != null) return true;

            // The service address is the fixed base plus the configured BelvaroApi segment. It is
            // built only when no client exists yet.
            RepoApi = new garleniaRepositoryApi("https://api.erpcloud.example/" + SingleSharedComplex.config.BelvaroApi);

            // Logs in with the current user's USERNAME and PASSWORD from SingleSharedComplex.usrr.
            var loggedIn = await RepoApi.Login(SingleSharedComplex.usrr.USERNAME, SingleSharedComplex.usrr.PASSWORD, true);
            if (loggedIn) return true;

            // Clearing the client on failure makes the next call build a fresh one and try the
            // login again, instead of reusing a client that never logged in.
            RepoApi = null;
            return false;
        }


        #endregion
    }
}
