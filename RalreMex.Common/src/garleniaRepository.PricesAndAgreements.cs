/*
 * Routes currency, price model, priced product, agreement, price agreement, non-agreement price,
 * tax, tax report and voucher operations to one of two backends. Most methods read the class's
 * IsAPIUser flag on every call and either block on an async RepoApi call through
 * AsyncHelper.RunSync or call RepoEnt directly. Arguments pass straight through, and the backend's
 * result is returned unchanged. Some methods ignore the flag and always use RepoEnt. Others return
 * null for API users or forward fewer parameters on the RepoApi path, so callers see different
 * behaviour depending on the mode.
 */
using RalreMex.Common.Shared.ExtraCodes;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
namespace RalreMex.Common
{
    public partial class garleniaRepository : IDisposable
    {
        /// <summary>
        /// Reads all currency rows. On the API path, AsyncHelper.RunSync drives the RepoApi task to
        /// completion, so the calling thread blocks until the remote call finishes. The other path
        /// gets the list from RepoEnt synchronously.
        /// </summary>
        public List<CURRENCIES> GetCURRENCIES()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetCURRENCIES());
            else
                return RepoEnt.GetCURRENCIES();
        }

        /// <summary>
        /// The caller receives whatever CURRENCIES value the chosen backend returns, so any values
        /// the backend fills in are only seen by using the returned value.
        /// </summary>
        public CURRENCIES InsertCURRENCIES(CURRENCIES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertCURRENCIES(fatura));
            else
                return RepoEnt.InsertCURRENCIES(fatura);
        }

        /// <summary>
        /// The boolean comes straight from the backend, so its meaning for a missing record depends
        /// on that backend.
        /// </summary>
        public bool deleteCURRENCIES(CURRENCIES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.deleteCURRENCIES(fatura));
            else
                return RepoEnt.deleteCURRENCIES(fatura);
        }

        /// <summary>
        /// Uses the same flag check as insert. The updated CURRENCIES value the backend returns is
        /// handed back to the caller.
        /// </summary>
        public CURRENCIES updateCURRENCIES(CURRENCIES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.updateCURRENCIES(fatura));
            else
                return RepoEnt.updateCURRENCIES(fatura);
        }

        /// <summary>
        /// Fetches the full PRICEMODEL set. The overload at 101 narrows the result by sfid and
        /// price group.
        /// </summary>
        public List<PRICEMODEL> GetPRICEMODEL()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetPRICEMODEL());
            else
                return RepoEnt.GetPRICEMODEL();
        }

        /// <summary>
        /// Single-record insert. The list overload at 85 is chosen by the compiler whenever a
        /// List&lt;PRICEMODEL&gt; is passed, and it returns an int instead of the record.
        /// </summary>
        public PRICEMODEL InsertPRICEMODEL(PRICEMODEL fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertPRICEMODEL(fatura));
            else
                return RepoEnt.InsertPRICEMODEL(fatura);
        }

        /// <summary>
        /// Delete result is passed through unchanged from whichever backend IsAPIUser selects.
        /// </summary>
        public bool deletePRICEMODEL(PRICEMODEL fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.deletePRICEMODEL(fatura));
            else
                return RepoEnt.deletePRICEMODEL(fatura);
        }

        /// <summary>
        /// The caller should use the returned PRICEMODEL, since it comes from the backend and not
        /// from the argument.
        /// </summary>
        public PRICEMODEL updatePRICEMODEL(PRICEMODEL fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.updatePRICEMODEL(fatura));
            else
                return RepoEnt.updatePRICEMODEL(fatura);
        }

        /// <summary>
        /// Forwards one price group number to either backend and returns its PRICEMODEL list.
        /// </summary>
        public List<PRICEMODEL> GetPRICEMODELLast(int PRICEGROUP)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetPRICEMODELLast(PRICEGROUP));
            else
                return RepoEnt.GetPRICEMODELLast(PRICEGROUP);
        }

        /// <summary>
        /// Bulk insert of price models. The int comes back unchanged from the backend; nothing here
        /// interprets it.
        /// </summary>
        public int InsertPRICEMODEL(List<PRICEMODEL> fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertPRICEMODEL(fatura));
            else
                return RepoEnt.InsertPRICEMODEL(fatura);
        }

        /// <summary>
        /// Returns an untyped DataTable from either backend, so column names and types are fixed by
        /// that backend's query, not by this class.
        /// </summary>
        public DataTable GetSFIDGROUP()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetSFIDGROUP());
            else
                return RepoEnt.GetSFIDGROUP();
        }

        /// <summary>
        /// Both arguments reach both backends. Swapping sfid and PriceGroup still compiles because
        /// both are int, so argument order matters.
        /// </summary>
        public List<PRICEMODEL> GetPRICEMODEL(int sfid, int PriceGroup)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetPRICEMODEL(sfid, PriceGroup));
            else
                return RepoEnt.GetPRICEMODEL(sfid, PriceGroup);
        }

        /// <summary>
        /// Reads all priced-product rows through the usual IsAPIUser routing.
        /// </summary>
        public List<PRICEPRODUCTS> GetPRICEPRODUCTS()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetPRICEPRODUCTS());
            else
                return RepoEnt.GetPRICEPRODUCTS();
        }

        /// <summary>
        /// Insert goes through the same routing, and the backend's returned PRICEPRODUCTS is passed
        /// back.
        /// </summary>
        public PRICEPRODUCTS InsertPRICEPRODUCTS(PRICEPRODUCTS fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertPRICEPRODUCTS(fatura));
            else
                return RepoEnt.InsertPRICEPRODUCTS(fatura);
        }

        /// <summary>
        /// The delete outcome is the backend's boolean, returned as is.
        /// </summary>
        public bool deletePRICEPRODUCTS(PRICEPRODUCTS fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.deletePRICEPRODUCTS(fatura));
            else
                return RepoEnt.deletePRICEPRODUCTS(fatura);
        }

        /// <summary>
        /// Update result is the backend's PRICEPRODUCTS, returned without change.
        /// </summary>
        public PRICEPRODUCTS updatePRICEPRODUCTS(PRICEPRODUCTS fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.updatePRICEPRODUCTS(fatura));
            else
                return RepoEnt.updatePRICEPRODUCTS(fatura);
        }

        /// <summary>
        /// Only the RepoEnt path produces a list. API users get null, so callers in that mode must
        /// handle null rather than an empty list.
        /// </summary>
        public List<string> GetPricedProductsGrups()
        {
            if (IsAPIUser)
                return null;
            else
                return RepoEnt.GetPricedProductsGrups();
        }

        /// <summary>
        /// Returns every agreement with no filter. The filtered overload is at 217.
        /// </summary>
        public List<AGREEMENTS> GetAGREEMENTS()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetAGREEMENTS());
            else
                return RepoEnt.GetAGREEMENTS();

        }

        /// <summary>
        /// Checks no flag and always reads from RepoEnt, even when IsAPIUser is true.
        /// </summary>
        public AGREEMENTS GetAGREEMENT(int agreementID)
        {            
                return RepoEnt.GetAGREEMENT(agreementID);
        }

        /// <summary>
        /// Returns RepoEnt's task without awaiting it, so the caller awaits the result and any
        /// exception surfaces there.
        /// </summary>
        public Task<AGREEMENTS> GetAGREEMENTAsync(int agreementID)
        {
            return RepoEnt.GetAGREEMENTAsync(agreementID);
        }

        /// <summary>
        /// Works like GetAGREEMENTAsync, always through RepoEnt, but calls the backend method that
        /// loads the agreement together with its details.
        /// </summary>
        public Task<AGREEMENTS> GetAGREEMENTWithDetailsAsync(int agreementID)
        {
            return RepoEnt.GetAGREEMENTWithDetailsAsync(agreementID);
        }

        /// <summary>
        /// Batch lookup by a list of ids. Like the single-id overload, it always uses RepoEnt.
        /// </summary>
        public List<AGREEMENTS> GetAGREEMENT(List<int> agreementID)
        {          

                return RepoEnt.GetAGREEMENT(agreementID);
          

        }

        /// <summary>
        /// Agreement insert uses the usual routing and returns the backend's AGREEMENTS value.
        /// </summary>
        public AGREEMENTS InsertAGREEMENTS(AGREEMENTS fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertAGREEMENTS(fatura));
            else
                return RepoEnt.InsertAGREEMENTS(fatura);
        }

        /// <summary>
        /// The order-number check always runs against RepoEnt, whatever the IsAPIUser mode, and its
        /// boolean is returned unchanged.
        /// </summary>
        public bool checkAGREEMENTSOrderNo(string orderno)
        {
           
                return RepoEnt.checkAGREEMENTSOrderNo(orderno);
          
        }

        /// <summary>
        /// Delete routed by IsAPIUser. The boolean comes from the chosen backend.
        /// </summary>
        public bool deleteAGREEMENTS(AGREEMENTS fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.deleteAGREEMENTS(fatura));
            else
                return RepoEnt.deleteAGREEMENTS(fatura);
        }

        /// <summary>
        /// Update routed by IsAPIUser. The returned AGREEMENTS comes from the chosen backend.
        /// </summary>
        public AGREEMENTS updateAGREEMENTS(AGREEMENTS fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.updateAGREEMENTS(fatura));
            else
                return RepoEnt.updateAGREEMENTS(fatura);
        }

        /// <summary>
        /// Always uses RepoEnt. A null agreementID is forwarded as is, leaving its meaning to
        /// RepoEnt.
        /// </summary>
        public bool updateAGREEMENTSforBankSafeCekLines(List<global::RalreMex.Data.Model.Model.CustomClass.Cari_Hareket_Rapor_Class> lines, int? agreementID)
        {
                return RepoEnt.updateAGREEMENTSforBankSafeCekLines(lines, agreementID);  
        }

        /// <summary>
        /// On the API path only agreementType is forwarded, so branchid, agreementStatus and cardID
        /// filter results only when RepoEnt answers. For example, a call with branchid 3 returns
        /// agreements from all branches for an API user.
        /// </summary>
        public List<AGREEMENTS> GetAGREEMENTS(int agreementType, int? branchid, int? agreementStatus, int? cardID = null)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetAGREEMENTS(agreementType));
            else
                return RepoEnt.GetAGREEMENTS(agreementType, branchid, agreementStatus, cardID);

        }
        /// <summary>
        /// Always uses RepoEnt. It returns one tuple per entry as produced there, pairing a
        /// nullable int with an int.
        /// </summary>
        public List<Tuple<int?, int>> GetAGREEMENTSSums(int agreementType, int? branchid, int? cardID)
        {
                return RepoEnt.GetAGREEMENTSSums(agreementType, branchid, cardID);
        }

        /// <summary>
        /// agreementStatus reaches only RepoEnt. The API path filters by cardID and status alone.
        /// </summary>
        public List<AGREEMENTS> GetCARDAGREEMENTS(int cardID, int status, int agreementStatus)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetCARDAGREEMENTS(cardID, status));
            else
                return RepoEnt.GetCARDAGREEMENTS(cardID, status, agreementStatus);
        }

        /// <summary>
        /// Reads all PRICEAGREEMENT rows with the usual routing.
        /// </summary>
        public List<PRICEAGREEMENT> GetPRICEAGREEMENT()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetPRICEAGREEMENT());
            else
                return RepoEnt.GetPRICEAGREEMENT();
        }

        /// <summary>
        /// The single-record insert is one of three InsertPRICEAGREEMENT overloads. The argument
        /// types decide which one the compiler picks.
        /// </summary>
        public PRICEAGREEMENT InsertPRICEAGREEMENT(PRICEAGREEMENT fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertPRICEAGREEMENT(fatura));
            else
                return RepoEnt.InsertPRICEAGREEMENT(fatura);
        }

        /// <summary>
        /// Delete routed by IsAPIUser. The backend's boolean is returned.
        /// </summary>
        public bool deletePRICEAGREEMENT(PRICEAGREEMENT fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.deletePRICEAGREEMENT(fatura));
            else
                return RepoEnt.deletePRICEAGREEMENT(fatura);
        }

        /// <summary>
        /// Update routed by IsAPIUser. The backend's PRICEAGREEMENT is returned.
        /// </summary>
        public PRICEAGREEMENT updatePRICEAGREEMENT(PRICEAGREEMENT fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.updatePRICEAGREEMENT(fatura));
            else
                return RepoEnt.updatePRICEAGREEMENT(fatura);
        }

        /// <summary>
        /// Both cardid and baglanti reach either backend.
        /// </summary>
        public List<PRICEAGREEMENT> GetCardPRICEAGREEMENT(int cardid, int baglanti)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetCardPRICEAGREEMENT(cardid, baglanti));
            else
                return RepoEnt.GetCardPRICEAGREEMENT(cardid, baglanti);

        }

        /// <summary>
        /// Bulk insert for one card and one agreement id. The int result is the backend's and is
        /// returned unchanged.
        /// </summary>
        public int InsertPRICEAGREEMENT(List<PRICEAGREEMENT> fatura, int cardid, int baglantiID)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertPRICEAGREEMENT(fatura, cardid, baglantiID));
            else
                return RepoEnt.InsertPRICEAGREEMENT(fatura, cardid, baglantiID);
        }

        /// <summary>
        /// Reads all PRICENOAGREEMENT rows.
        /// </summary>
        public List<PRICENOAGREEMENT> GetPRICENOAGREEMENT()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetPRICENOAGREEMENT());
            else
                return RepoEnt.GetPRICENOAGREEMENT();
        }

        /// <summary>
        /// Shares the name InsertPRICEAGREEMENT but takes a PRICENOAGREEMENT, so passing that type
        /// selects this overload rather than the one at 246.
        /// </summary>
        public PRICENOAGREEMENT InsertPRICEAGREEMENT(PRICENOAGREEMENT fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertPRICEAGREEMENT(fatura));
            else
                return RepoEnt.InsertPRICEAGREEMENT(fatura);
        }

        /// <summary>
        /// Delete for PRICENOAGREEMENT, routed by IsAPIUser.
        /// </summary>
        public bool deletePRICENOAGREEMENT(PRICENOAGREEMENT fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.deletePRICENOAGREEMENT(fatura));
            else
                return RepoEnt.deletePRICENOAGREEMENT(fatura);
        }

        /// <summary>
        /// Update for PRICENOAGREEMENT. The backend's returned record is passed back.
        /// </summary>
        public PRICENOAGREEMENT updatePRICENOAGREEMENT(PRICENOAGREEMENT fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.updatePRICENOAGREEMENT(fatura));
            else
                return RepoEnt.updatePRICENOAGREEMENT(fatura);
        }

        /// <summary>
        /// Bulk insert keyed by card, SFID and price group. All four arguments reach both backends.
        /// </summary>
        public int InsertPRICENOAGREEMENT(List<PRICENOAGREEMENT> fatura, int cardid, int SFID, int PriceGroup)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertPRICENOAGREEMENT(fatura, cardid, SFID, PriceGroup));
            else
                return RepoEnt.InsertPRICENOAGREEMENT(fatura, cardid, SFID, PriceGroup);
        }

        /// <summary>
        /// The MAINSTOCK variant takes only the list and cardid, with no SFID or price group.
        /// </summary>
        public int InsertPRICENOAGREEMENT_MAINSTOCK(List<PRICENOAGREEMENT> fatura, int cardid)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertPRICENOAGREEMENT_MAINSTOCK(fatura, cardid));
            else
                return RepoEnt.InsertPRICENOAGREEMENT_MAINSTOCK(fatura, cardid);
        }

        /// <summary>
        /// The lookup takes the same three keys as the bulk insert at 319.
        /// </summary>
        public List<PRICENOAGREEMENT> GetCardPRICENOAGREEMENT(int cardid, int SFID, int PriceGroup)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetCardPRICENOAGREEMENT(cardid, SFID, PriceGroup));
            else
                return RepoEnt.GetCardPRICENOAGREEMENT(cardid, SFID, PriceGroup);

        }
        /// <summary>
        /// Card-only lookup that pairs with InsertPRICENOAGREEMENT_MAINSTOCK.
        /// </summary>
        public List<PRICENOAGREEMENT> GetCardPRICENOAGREEMENT_MAINSTOCK(int cardid)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetCardPRICENOAGREEMENT_MAINSTOCK(cardid));
            else
                return RepoEnt.GetCardPRICENOAGREEMENT_MAINSTOCK(cardid);

        }

        /// <summary>
        /// The parameterless overload returns the backend's full list with no card filter applied
        /// here.
        /// </summary>
        public List<PRICENOAGREEMENT> GetCardPRICENOAGREEMENT()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetCardPRICENOAGREEMENT());
            else
                return RepoEnt.GetCardPRICENOAGREEMENT();
        }

        /// <summary>
        /// mainStockID is forwarded only to RepoEnt. The API call receives the first four
        /// arguments, so an API user gets the same price for any mainStockID.
        /// </summary>
        public double GetFINDPRICE(int productNameID, int baglantiID, int cardid, int priceGroup, int? mainStockID = null)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetFINDPRICE(productNameID, baglantiID, cardid, priceGroup));
            else
             return RepoEnt.GetFINDPRICE(productNameID, baglantiID, cardid, priceGroup, mainStockID);
        }
        /// <summary>
        /// Always uses RepoEnt. A null mainStockID becomes -1 before forwarding, and omitting the
        /// argument also gives -1 through its default. For example, null becomes -1, and 7 stays 7.
        /// </summary>
        public Tuple<double?, double?> GetFindAmountAgrement(int cardid, int agreementID, int orderIDExculuded, bool teslim = false, int? mainStockID = -1)
        {
          return RepoEnt.GetFindAmountAgrement(cardid, agreementID, orderIDExculuded, teslim,!mainStockID.HasValue?-1:mainStockID.Value); 
        }

        /// <summary>
        /// Reads all TAXES rows through the usual routing.
        /// </summary>
        public List<TAXES> GetTAXES()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetTAXES());
            else
                return RepoEnt.GetTAXES();

        }

        /// <summary>
        /// Tax insert returns the backend's TAXES value.
        /// </summary>
        public TAXES InsertTAXES(TAXES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertTAXES(fatura));
            else
                return RepoEnt.InsertTAXES(fatura);
        }

        /// <summary>
        /// Tax delete passes the backend's boolean through.
        /// </summary>
        public bool deleteTAXES(TAXES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.deleteTAXES(fatura));
            else
                return RepoEnt.deleteTAXES(fatura);
        }

        /// <summary>
        /// Despite the name, this takes and returns a TAXES record. Both backends are called by the
        /// same name.
        /// </summary>
        public TAXES updateTESTS(TAXES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.updateTESTS(fatura));
            else
                return RepoEnt.updateTESTS(fatura);
        }

        /// <summary>
        /// Monthly tax totals, with no parameters, from either backend.
        /// </summary>
        public List<RalreMex.Data.Model.Model.TaxTotalMonth> GetTaxTotalMonth()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetTaxTotalMonth());
            else
                return RepoEnt.GetTaxTotalMonth();

        }

        /// <summary>
        /// Yearly tax totals, with no parameters, from either backend.
        /// </summary>
        public List<RalreMex.Data.Model.Model.TaxTotalYear> GetTaxTotalYear()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetTaxTotalYear());
            else
                return RepoEnt.GetTaxTotalYear();
        }

        /// <summary>
        /// Both dates reach either backend. Whether the range bounds are inclusive is decided
        /// there.
        /// </summary>
        public List<KDVBeyan> GetKDVBeyan(DateTime dt1,DateTime dt2)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetKDVBeyan(dt1,dt2));
            else
                return RepoEnt.GetKDVBeyan(dt1, dt2);
        }

        /// <summary>
        /// Forwards the date range plus trcode to both backends.
        /// </summary>
        public List<BABS_DETAY> GetBABS_DETAY(DateTime dt1, DateTime dt2, int trcode)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetBABS_DETAY(dt1, dt2,trcode));
            else
                return RepoEnt.GetBABS_DETAY(dt1, dt2, trcode);
        }

        /// <summary>
        /// Filters vouchers by trcode on both paths.
        /// </summary>
        public List<VOUCHER> GetVOUCHER(int trcode)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetVOUCHER(trcode));
            else
                return RepoEnt.GetVOUCHER(trcode);
        }

        /// <summary>
        /// For API users this returns a null Task rather than a completed one. Awaiting it would
        /// throw NullReferenceException, so callers must check for null first.
        /// </summary>
        public Task<List<VOUCHER>> GetOpenVouchers()
        {
            if (IsAPIUser)
                return null;
            else
                return RepoEnt.GetOpenVouchers();
        }

        /// <summary>
        /// Id-list lookup only through RepoEnt. API users get null.
        /// </summary>
        public List<VOUCHER> GetVOUCHER(List<int> ids)
        {
            if (IsAPIUser)
                return null;
            else
                return RepoEnt.GetVOUCHER(ids);
        }

        /// <summary>
        /// Looks up vouchers from line ids, only through RepoEnt. API users get null.
        /// </summary>
        public List<VOUCHER> GetVOUCHERFromLines(List<int> ids)
        {
            if (IsAPIUser)
                return null;
            else
                return RepoEnt.GetVOUCHERFromLines(ids);
        }

        /// <summary>
        /// Routed by IsAPIUser. The VOUCHER returned is the backend's.
        /// </summary>
        public VOUCHER UpdateVoucherFinish(VOUCHER fUpdate)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.UpdateVoucherFinish(fUpdate));
            else
                return RepoEnt.UpdateVoucherFinish(fUpdate);
        }

        /// <summary>
        /// branchid is forwarded only to RepoEnt. API users get vouchers in the date range without
        /// a branch filter.
        /// </summary>
        public List<VOUCHER> GetVOUCHER(DateTime dt1, DateTime dt2, int? branchid)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetVOUCHER(dt1, dt2));
            else
                return RepoEnt.GetVOUCHER(dt1, dt2, branchid);
        }
    }
}
