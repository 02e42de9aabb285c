/*
 * Routes create, read, update and delete calls for bank, bank fiche, bank line, cheque, POS, B2B
 * user, exchange-rate, IL_TABLE and ILCE_TABLE records to one of two backends. Where a method
 * checks IsAPIUser and it is true, the call goes to RepoApi, and AsyncHelper.RunSync blocks on the
 * returned task so the caller still gets a plain result. Otherwise, and in every method with no
 * such check, the call goes to RepoEnt. On the API path, several read overloads drop their branch
 * or warehouse filters. InsertBANKFICHIES also clears the related objects on a bank fiche and its
 * lines before passing it on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalreMex.Data.Model.Model;
using RalreMex.Common.Shared.ExtraCodes;
using System.Threading.Tasks;
using RalreMex.Data.Model.CustomModels;

namespace RalreMex.Common
{
    public partial class garleniaRepository : IDisposable
    {
        #region IL_TABLE

        /// <summary>
        /// RunSync blocks the calling thread until the RepoApi task finishes, so API users get the
        /// inserted entity as a plain value. The returned object is whatever the chosen backend
        /// hands back, not necessarily the instance passed in.
        /// </summary>
        public IL_TABLE InsertIL_TABLE(IL_TABLE fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertIL_TABLE(fatura));
            return RepoEnt.InsertIL_TABLE(fatura);
        }

        /// <summary>
        /// The success flag comes straight from the chosen backend; this layer adds no checks of
        /// its own.
        /// </summary>
        public bool deleteIL_TABLE(IL_TABLE fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.deleteIL_TABLE(fatura));
            return RepoEnt.deleteIL_TABLE(fatura);
        }

        public IL_TABLE updateIL_TABLE(IL_TABLE fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.updateIL_TABLE(fatura));
            return RepoEnt.updateIL_TABLE(fatura);
        }

        #endregion IL_TABLE

        #region ILCE_TABLE

        /// <summary>
        /// The il value reaches both backends unchanged, so any filtering on it happens there.
        /// </summary>
        public List<ILCE_TABLE> GetILCE_TABLE(int il)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetILCE_TABLE(il));
            return RepoEnt.GetILCE_TABLE(il);
        }

        public ILCE_TABLE InsertILCE_TABLE(ILCE_TABLE fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertILCE_TABLE(fatura));
            return RepoEnt.InsertILCE_TABLE(fatura);
        }

        public bool deleteILCE_TABLE(ILCE_TABLE fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.deleteILCE_TABLE(fatura));
            return RepoEnt.deleteILCE_TABLE(fatura);
        }

        /// <summary>
        /// The argument is an ILCE_TABLE, so C# overload resolution calls the ILCE_TABLE form of
        /// updateIL_TABLE on both backends, even though the name matches the IL_TABLE method.
        /// </summary>
        public ILCE_TABLE updateIL_TABLE(ILCE_TABLE fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.updateIL_TABLE(fatura));
            return RepoEnt.updateIL_TABLE(fatura);
        }

        #endregion ILCE_TABLE

        #region POSPAYMENTS

        /// <summary>
        /// This parameterless overload is the same call as GetILCE_TABLE(int) without the il
        /// argument, routed to the backend the same way.
        /// </summary>
        public List<ILCE_TABLE> GetILCE_TABLE()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetILCE_TABLE());
            return RepoEnt.GetILCE_TABLE();
        }

        /// <summary>
        /// The task is returned without being awaited, so the caller must await it. There is no
        /// IsAPIUser check, so API users also read through RepoEnt.
        /// </summary>
        public Task<List<POSPAYMENTS>> GetFailedPosPayments()
        {
            return RepoEnt.GetFailedPosPayments();
        }
        /// <summary>
        /// All four filters go to RepoEnt unchanged. There is no API branch in this method.
        /// </summary>
        public List<POSPAYMENTS> GetPOSPAYMENTS(int trcode, DateTime dt1, DateTime dt2, int? branchid)
        {
            return RepoEnt.GetPOSPAYMENTS(trcode, dt1, dt2, branchid);
        }

        public List<POSTAKSIT> GetPOSTAKSIT()
        {
            return RepoEnt.GetPOSTAKSIT();
        }

        /// <summary>
        /// Unlike its synchronous neighbours, this method does not use RunSync. It hands back the
        /// backend's task, which for API users comes from GetAllPosTaksits.
        /// </summary>
        public Task<List<POSTAKSIT>> GetPOSTAKSITAsync()
        {
            return IsAPIUser ? RepoApi.GetAllPosTaksits() : RepoEnt.GetPOSTAKSITasync();
        }
        /// <summary>
        /// POSPAYMENTS writes from here on go to RepoEnt whatever IsAPIUser is.
        /// </summary>
        public POSPAYMENTS InsertPOSPAYMENTS(POSPAYMENTS fatura)
        {
            return RepoEnt.InsertPOSPAYMENTS(fatura);
        }

        public bool deletePOSPAYMENTS(POSPAYMENTS fatura)
        {
            return RepoEnt.deletePOSPAYMENTS(fatura);
        }

        public POSPAYMENTS updatePOSPAYMENTS(POSPAYMENTS fatura)
        {
            return RepoEnt.updatePOSPAYMENTS(fatura);
        }
        #endregion POSPAYMENTS

        /// <summary>
        /// The single-entity update returns the entity that RepoEnt gives back.
        /// </summary>
        public POSTAKSIT updatePOSTAKSIT(POSTAKSIT fatura)
        {
            return RepoEnt.updatePOSTAKSIT(fatura);
        }


        /// <summary>
        /// The list overload returns only a bool, so the caller gets no updated entities back from
        /// it.
        /// </summary>
        public bool updatePOSTAKSIT(List<POSTAKSIT> fatura)
        {
            return RepoEnt.updatePOSTAKSIT(fatura);
        }
        public POSTAKSIT InsertPOSTAKSIT(POSTAKSIT fatura)
        {
            return RepoEnt.InsertPOSTAKSIT(fatura);
        }

        public bool deletePOSTAKSIT(POSTAKSIT fatura)
        {
            return RepoEnt.deletePOSTAKSIT(fatura);
        }


        #region POSACCOUNTS
        /// <summary>
        /// All POSACCOUNTS calls in this file, here and in the second POSACCOUNTS region, go only
        /// to RepoEnt.
        /// </summary>
        public List<POSACCOUNTS> GetPOSACCOUNTS()
        {
            return RepoEnt.GetPOSACCOUNTS();
        }
        #endregion POSACCOUNTS

        #region B2BUSERS
        /// <summary>
        /// Every B2BUSERS call in this file goes to RepoEnt with its arguments unchanged.
        /// </summary>
        public List<B2BUSERS> GetB2BUSERSByCardID(int CardID)
        {
            return RepoEnt.GetB2BUSERSByCardID(CardID);
        }
        public List<B2BUSERS> GetB2BUSERS(int status)
        {
            return RepoEnt.GetB2BUSERS(status);
        }

        public bool deleteB2BUSERS(B2BUSERS fatura)
        {
            return RepoEnt.deleteB2BUSERS(fatura);
        }

        public B2BUSERS updateB2BUSERS(B2BUSERS fatura)
        {
            return RepoEnt.updateB2BUSERS(fatura);
        }
        public B2BUSERS InsertB2BUSERS(B2BUSERS fatura)
        {
            return RepoEnt.InsertB2BUSERS(fatura);
        }
        #endregion B2BUSERS

        #region POSACCOUNTS
        public bool updatePOSACCOUNTS(List<POSACCOUNTS> fatura)
        {
            return RepoEnt.updatePOSACCOUNTS(fatura);
        }

        public POSACCOUNTS InsertPOSACCOUNTS(POSACCOUNTS fatura)
        {
            return RepoEnt.InsertPOSACCOUNTS(fatura);
        }

        public bool deletePOSACCOUNTS(POSACCOUNTS fatura)
        {
            return RepoEnt.deletePOSACCOUNTS(fatura);
        }
        #endregion POSACCOUNTS

        #region ExRate

        /// <summary>
        /// API users get the result of RepoApi.GetLastExRate. Direct users get whatever record
        /// RepoEnt.GetExRate chooses.
        /// </summary>
        public ExRate GetExRate()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetLastExRate());
            return RepoEnt.GetExRate();
        }

        public List<ExRate> GetExRates()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetExRates());
            return RepoEnt.GetExRates();
        }

        public ExRate InsertExRate(ExRate rate)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertExRate(rate));
            return RepoEnt.InsertExRate(rate);
        }

        #endregion ExRate

        #region BANKS

        public List<BANKS> GetBANKS()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetBANKS());
            return RepoEnt.GetBANKS();
        }

        public BANKS InsertBANKS(BANKS fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertBANKS(fatura));
            return RepoEnt.InsertBANKS(fatura);
        }

        public bool deleteBANKS(BANKS fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.deleteBANKS(fatura));
            return RepoEnt.deleteBANKS(fatura);
        }

        public BANKS updateBANKS(BANKS fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.updateBANKS(fatura));
            return RepoEnt.updateBANKS(fatura);
        }

        #endregion BANKS

        #region BANKACCOUNTS

        /// <summary>
        /// On the API path only bankid is sent and branchid is discarded, so filtering by branch
        /// can only happen on the RepoEnt path. For example, bankid 3 with branchid 5 sends just 3
        /// to RepoApi.
        /// </summary>
        public List<BANKACCOUNTS> GetBANKACCOUNTS(int bankid, int? branchid)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetBANKACCOUNTS(bankid));
            return RepoEnt.GetBANKACCOUNTS(bankid, branchid);
        }

        /// <summary>
        /// This branch-only overload has no API branch and always reads through RepoEnt.
        /// </summary>
        public List<BANKACCOUNTS> GetBANKACCOUNTS(int? branchid)
        {
            return RepoEnt.GetBANKACCOUNTS(branchid);
        }

        public BANKACCOUNTS InsertBANKACCOUNTS(BANKACCOUNTS fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertBANKACCOUNTS(fatura));
            return RepoEnt.InsertBANKACCOUNTS(fatura);
        }

        public bool deleteBANKACCOUNTS(BANKACCOUNTS fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.deleteBANKACCOUNTS(fatura));
            return RepoEnt.deleteBANKACCOUNTS(fatura);
        }

        public BANKACCOUNTS updateBANKACCOUNTS(BANKACCOUNTS fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.updateBANKACCOUNTS(fatura));
            return RepoEnt.updateBANKACCOUNTS(fatura);
        }

        #endregion BANKACCOUNTS

        #region BANKFICHIES

        public List<BANKFICHIES> GetBANKFICHIES()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetBANKFICHIES());
            return RepoEnt.GetBANKFICHIES();
        }

        /// <summary>
        /// For API users this returns null instead of a list, so callers must check for null before
        /// iterating.
        /// </summary>
        public List<BANKFICHIES> GetBANKFICHIES(List<int> IDs)
        {
            if (IsAPIUser)
                return null;
            return RepoEnt.GetBANKFICHIES(IDs);
        }

        /// <summary>
        /// On the API path the single-ID lookup calls RepoApi.GetBANKFICHIE, which returns one
        /// fiche.
        /// </summary>
        public BANKFICHIES GetBANKFICHIES(int ID)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetBANKFICHIE(ID));
            return RepoEnt.GetBANKFICHIES(ID);
        }

        /// <summary>
        /// The API call receives only trcode and the date range. branchid and warehouseID reach
        /// RepoEnt only.
        /// </summary>
        public List<BANKFICHIES> GetBANKFICHIES(int trcode, DateTime dt1, DateTime dt2, int? branchid, int? warehouseID)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetBANKFICHIES(trcode, dt1, dt2));
            return RepoEnt.GetBANKFICHIES(trcode, dt1, dt2, branchid, warehouseID);
        }

        /// <summary>
        /// Unlike the bank-fiche query, all five filters are passed to both backends here.
        /// </summary>
        public List<KASAHAREKET> GetKASAHAREKET(int trcode, DateTime dt1, DateTime dt2, int? branchid, int? warehouseID)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetKASAHAREKET(trcode, dt1, dt2, branchid, warehouseID));
            return RepoEnt.GetKASAHAREKET(trcode, dt1, dt2, branchid, warehouseID);
        }


        /// <summary>
        /// The single date is the only input and goes unchanged to whichever backend is chosen.
        /// </summary>
        public List<devirSafe> GetKASAdevirSafe(DateTime dt1)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetKASAdevirSafe(dt1));
            return RepoEnt.GetKASAdevirSafe(dt1);
        }
        /// <summary>
        /// The related references on the fiche header, and on each of its lines, are cleared before
        /// the IsAPIUser check, so both backends receive the reduced object graph. The caller's own
        /// object is changed in place: after the call, those references on fatura and its lines
        /// stay null.
        /// </summary>
        public BANKFICHIES InsertBANKFICHIES(BANKFICHIES fatura)
        {
            fatura.CARDGROUP = default;
            fatura.CURRENCIES = null;
            fatura.TRCODES = null;
            fatura.USERS = null;
            fatura.WAREHOUSES = null;
            fatura.BRANCH = null;
            fatura.INVOICE = null;
            fatura.USERS1 = null;
            // ToList copies the line collection into a List so that ForEach can be used. The
            // elements are the same line objects, so clearing their references changes the lines
            // still held by fatura. If BANKLINES is null, the null-conditional operators skip the
            // loop.
            fatura?.BANKLINES?.ToList()?.ForEach(s =>
            {
                s.BRANCH = null;
                s.CARDS = null;
                s.TRCODES = null;
                s.TRCODEMODELS = null;
                s.CARDS = null;
                s.BANKACCOUNTS = null;
                s.BANKS = null;
                s.CARDS = null;
            
            });
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertBANKFICHIES(fatura));
            return RepoEnt.InsertBANKFICHIES(fatura);
        }

        /// <summary>
        /// The delete result is the backend's bool. Unlike insert, no references are cleared before
        /// sending.
        /// </summary>
        public bool deleteBANKFICHIES(BANKFICHIES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.deleteBANKFICHIES(fatura));
            return RepoEnt.deleteBANKFICHIES(fatura);
        }

        /// <summary>
        /// Update passes fatura on as it is, with its related objects still set, unlike
        /// InsertBANKFICHIES.
        /// </summary>
        public BANKFICHIES updateBANKFICHIES(BANKFICHIES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.updateBANKFICHIES(fatura));
            return RepoEnt.updateBANKFICHIES(fatura);
        }

        #endregion BANKFICHIES

        #region BANKLINES

        /// <summary>
        /// The card filter and the date range go to both backends.
        /// </summary>
        public List<BANKLINES> GetBANKLINES(DateTime dt1, DateTime dt2, int cardID)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetBANKLINES(dt1, dt2, cardID));
            return RepoEnt.GetBANKLINES(dt1, dt2, cardID);
        }

        /// <summary>
        /// API users get all lines in the date range, because RepoApi receives neither branchID nor
        /// warehouseID.
        /// </summary>
        public List<BANKLINES> GetBANKLINES(DateTime dt1, DateTime dt2, int? branchID, int? warehouseID)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetBANKLINES(dt1, dt2));
            return RepoEnt.GetBANKLINES(dt1, dt2, branchID, warehouseID);
        }
        #endregion BANKLINES

        #region CEKFISCHIES

        public List<CEKFISCHIES> GetCEKFISCHIES()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetCEKFISCHIES());
            return RepoEnt.GetCEKFISCHIES();
        }

        /// <summary>
        /// branchid is dropped on the API path; only trcode and the dates are sent.
        /// </summary>
        public List<CEKFISCHIES> GetCEKFISCHIES(int trcode, DateTime dt1, DateTime dt2, int? branchid)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetCEKFISCHIES(trcode, dt1, dt2));
            return RepoEnt.GetCEKFISCHIES(trcode, dt1, dt2, branchid);
        }

        /// <summary>
        /// Unlike bank-fiche inserts, the cheque fiche is passed on with its related objects
        /// untouched.
        /// </summary>
        public CEKFISCHIES InsertCEKFISCHIES(CEKFISCHIES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertCEKFISCHIES(fatura));
            return RepoEnt.InsertCEKFISCHIES(fatura);
        }
        #endregion CEKFISCHIES

        #region CEKFICHELINES

        public List<CEKFICHELINES> GetCEKFICHELINES(DateTime dt1, DateTime dt2, int cardID)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetCEKFICHELINES(dt1, dt2, cardID));
            return RepoEnt.GetCEKFICHELINES(dt1, dt2, cardID);
        }
        /// <summary>
        /// The lookup by cekID goes only to RepoEnt, even for API users.
        /// </summary>
        public List<CEKFICHELINES> GetCEKFICHELINES(int cekID)
        {
            return RepoEnt.GetCEKFICHELINES(cekID);
        }
        /// <summary>
        /// As with the bank lines, the API path ignores branchID and warehouseID and filters by
        /// date only.
        /// </summary>
        public List<CEKFICHELINES> GetCEKFICHELINES(DateTime dt1, DateTime dt2, int? branchID, int? warehouseID)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetCEKFICHELINES(dt1, dt2));
            return RepoEnt.GetCEKFICHELINES(dt1, dt2, branchID, warehouseID);
        }
        #endregion CEKFICHELINES

        public bool deleteCEKFISCHIES(CEKFISCHIES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.deleteCEKFISCHIES(fatura));
            return RepoEnt.deleteCEKFISCHIES(fatura);
        }

        public CEKFISCHIES updateCEKFISCHIES(CEKFISCHIES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.updateCEKFISCHIES(fatura));
            return RepoEnt.updateCEKFISCHIES(fatura);
        }

        #region CEKSAFES

        /// <summary>
        /// API users are filtered by bankid only; branchid reaches RepoEnt alone.
        /// </summary>
        public List<CEKSAFES> GetCEKSAFES(int bankid, int? branchid)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetCEKSAFES(bankid));
            return RepoEnt.GetCEKSAFES(bankid, branchid);
        }

        public CEKSAFES InsertCEKSAFES(CEKSAFES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertCEKSAFES(fatura));
            return RepoEnt.InsertCEKSAFES(fatura);
        }

        public bool deleteCEKSAFES(CEKSAFES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.deleteCEKSAFES(fatura));
            return RepoEnt.deleteCEKSAFES(fatura);
        }

        public CEKSAFES updateCEKSAFES(CEKSAFES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.updateCEKSAFES(fatura));
            return RepoEnt.updateCEKSAFES(fatura);
        }

        #endregion CEKSAFES

        #region CEKSENETLIST

        /// <summary>
        /// The status filter reaches both backends, but branchid is sent only to RepoEnt.
        /// </summary>
        public List<CEKSENETLIST> GetCEKSENETLIST(int status, int? branchid)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetCEKSENETLIST(status));
            return RepoEnt.GetCEKSENETLIST(status, branchid);
        }

        /// <summary>
        /// trcode is the only filter and goes unchanged to both backends.
        /// </summary>
        public List<CEKSENETLIST> GetCEKSENETLIST_TRCODE(int trcode)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetCEKSENETLIST_TRCODE(trcode));
            return RepoEnt.GetCEKSENETLIST_TRCODE(trcode);
        }

        /// <summary>
        /// The inserted record is whatever the chosen backend returns, taken synchronously on the
        /// API path through RunSync.
        /// </summary>
        public CEKSENETLIST InsertCEKSENETLIST(CEKSENETLIST fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertCEKSENETLIST(fatura));
            return RepoEnt.InsertCEKSENETLIST(fatura);
        }

        #endregion CEKSENETLIST
    }
}
