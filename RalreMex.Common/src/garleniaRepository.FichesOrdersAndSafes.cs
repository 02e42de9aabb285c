/*
 * Routes each fiche, order, safe, debit-line, payment-plan and safe-line request to one of two
 * backends, chosen per call by IsAPIUser. API users go to RepoApi, whose asynchronous calls are
 * blocked on through AsyncHelper.RunSync so callers get a plain result; everyone else goes to
 * RepoEnt. Some members have no API branch and always use RepoEnt, and a few return null for API
 * users. The debit, cheque and risk lookups can instead read balances through ADO_Muhasebe by the
 * card's CODE when the matching flag in SingleSharedComplex.config equals 1.
 */
using RalreMex.Common.Ado;
using RalreMex.Common.Shared.ExtraCodes;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace RalreMex.Common
{
    public partial class garleniaRepository : IDisposable
    {
        #region Fiche
        /// <summary>
        /// API users get null rather than an empty list, so callers must check for null before
        /// iterating; RepoEnt receives null in its fifth argument.
        /// </summary>
        public List<FICHELINES> GetFICHELINES(int? trcode, DateTime dt1, DateTime dt2, int? brachID, int? wareHouseID)
        {
            if (IsAPIUser)
                return null;
            else return RepoEnt.GetFICHELINES(trcode, dt1, dt2, brachID, null, wareHouseID);
        }
        /// <summary>
        /// The returned FICHES comes from whichever backend served the call, so callers should use
        /// it rather than the object they passed in.
        /// </summary>
        public FICHES InsertFICHES(FICHES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<FICHES>(() => RepoApi.InsertFICHES(fatura));
            else return RepoEnt.InsertFICHES(fatura);
        }
        public bool deleteFICHES(FICHES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<bool>(() => RepoApi.deleteFICHES(fatura));
            else return RepoEnt.deleteFICHES(fatura);
        }
        public FICHES updateFICHES(FICHES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<FICHES>(() => RepoApi.updateFICHES(fatura));
            else return RepoEnt.updateFICHES(fatura);
        }
        /// <summary>
        /// Looks up a single fiche by ID together with a date; both values are passed unchanged to
        /// either backend.
        /// </summary>
        public FICHES GetFICHES(int ID, DateTime dt)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<FICHES>(() => RepoApi.GetFICHES(ID, dt));

            else return RepoEnt.GetFICHES(ID, dt);
        }
        #endregion
        #region Orders
        /// <summary>
        /// Returns every order for one transaction code with no date or branch filter.
        /// </summary>
        public List<ORDER> GetORDER(int trcode)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<List<ORDER>>(() => RepoApi.GetORDER(trcode));
            else
                return RepoEnt.GetORDER(trcode);
        }
        /// <summary>
        /// Always uses RepoEnt, whatever IsAPIUser is.
        /// </summary>
        public List<ORDER> GetORDERS(List<int> orderlist)
        {
            return RepoEnt.GetORDERS(orderlist);
        }
        /// <summary>
        /// The API call receives only the code, dates, durum and yayin; the branch and warehouse
        /// filters reach RepoEnt only, and warehouse defaults to null when omitted.
        /// </summary>
        public List<ORDER> GetORDER(int trcode, DateTime dt1, DateTime dt2, int durum, int yayin, int? branchid, int? warehouse = null)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<List<ORDER>>(() => RepoApi.GetORDER(trcode, dt1, dt2, durum, yayin));
            else
                return RepoEnt.GetORDER(trcode, dt1, dt2, durum, yayin, branchid, warehouse);
        }
        /// <summary>
        /// Agreement-linked order lines come from RepoEnt alone; the next method takes the same
        /// arguments.
        /// </summary>
        public List<ORDERLINES> GetORDERLinesWithAgreement(int trcode, DateTime dt1, DateTime dt2, int durum, int yayin, int? branchid, int? warehouse = null)
        {
            return RepoEnt.GetORDERLinesWithAgreement(trcode, dt1, dt2, durum, yayin, branchid, warehouse);
        }
        public List<ORDERLINES> GetORDERLinesWithAgreementWithoutVoucher(int trcode, DateTime dt1, DateTime dt2, int durum, int yayin, int? branchid, int? warehouse = null)
        {
            return RepoEnt.GetORDERLinesWithAgreementWithoutVoucher(trcode, dt1, dt2, durum, yayin, branchid, warehouse);
        }
        /// <summary>
        /// The API path reuses RepoApi.GetORDER with cardID added, while branchid is applied only
        /// by RepoEnt.GetORDERCards.
        /// </summary>
        public List<ORDER> GetORDERCards(int trcode, DateTime dt1, DateTime dt2, int durum, int yayin, int cardID, int? branchid)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<List<ORDER>>(() => RepoApi.GetORDER(trcode, dt1, dt2, durum, yayin, cardID));
            else
                return RepoEnt.GetORDERCards(trcode, dt1, dt2, durum, yayin, cardID, branchid);
        }
        public List<ORDER> GetORDER(DateTime dt1, DateTime dt2, int cardID)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<List<ORDER>>(() => RepoApi.GetORDER(dt1, dt2, cardID));
            else
                return RepoEnt.GetORDER(dt1, dt2, cardID);
        }
        /// <summary>
        /// Fetches one order by its seri and sira strings instead of by numeric ID.
        /// </summary>
        public ORDER GetORDER(string seri, string sira)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<ORDER>(() => RepoApi.GetORDER(seri, sira));
            else
                return RepoEnt.GetORDER(seri, sira);
        }
        /// <summary>
        /// RepoEnt-only lookup by order ID; API users are not routed to RepoApi.
        /// </summary>
        public ORDER GetORDERSingle(int orderID)
        {
            return RepoEnt.GetORDERSingle(orderID);
        }
        /// <summary>
        /// Maps onto the GetORDER(cardID, Status) overload of both backends; the name and the
        /// Status parameter are all that separate it from the date-range overloads.
        /// </summary>
        public List<ORDER> GetORDER_OPEN(int cardID, int Status)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<List<ORDER>>(() => RepoApi.GetORDER(cardID, Status));
            else
                return RepoEnt.GetORDER(cardID, Status);
        }


        /// <summary>
        /// Insert, delete and update for orders all follow the same rule: API users' calls block on
        /// RepoApi, other users use RepoEnt.
        /// </summary>
        public ORDER InsertORDER(ORDER fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<ORDER>(() => RepoApi.InsertORDER(fatura));
            else
                return RepoEnt.InsertORDER(fatura);
        }

        public bool deleteORDER(ORDER fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<bool>(() => RepoApi.deleteORDER(fatura));
            else
                return RepoEnt.deleteORDER(fatura);
        }
        public ORDER updateORDER(ORDER fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<ORDER>(() => RepoApi.updateORDER(fatura));
            else
                return RepoEnt.updateORDER(fatura);
        }


        /// <summary>
        /// Order lines filtered by code, date range and the two status values; these arguments
        /// reach both backends.
        /// </summary>
        public List<ORDERLINES> GetORDERLines(int trcode, DateTime dt1, DateTime dt2, int durum, int yayin)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<List<ORDERLINES>>(() => RepoApi.GetORDERLines(trcode, dt1, dt2, durum, yayin));
            else
                return RepoEnt.GetORDERLines(trcode, dt1, dt2, durum, yayin);
        }
        /// <summary>
        /// Only RepoEnt serves open order lines, with no parameters at all.
        /// </summary>
        public List<ORDERLINES> GetORDERLinesOpen()
        {
            return RepoEnt.GetORDERLinesOpen();
        }

        /// <summary>
        /// API users receive lines filtered by date only, because branchID and warehouseID go to
        /// RepoEnt alone.
        /// </summary>
        public List<ORDERLINES> GetORDERLines(DateTime dt1, DateTime dt2, int? branchID, int? warehouseID)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<List<ORDERLINES>>(() => RepoApi.GetORDERLines(dt1, dt2));
            else
                return RepoEnt.GetORDERLines(dt1, dt2, branchID, warehouseID);
        }

        public ORDER GetORDER(int ID, DateTime dt)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<ORDER>(() => RepoApi.GetORDER(ID, dt));

            else
                return RepoEnt.GetORDER(ID, dt);
        }
        #endregion
        #region Safe
        /// <summary>
        /// RepoApi.GetSAFES takes no branch argument, so brachid limits the result only on the
        /// RepoEnt path.
        /// </summary>
        public List<SAFES> GetSAFES(int? brachid)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<List<SAFES>>(() => RepoApi.GetSAFES());
            else return RepoEnt.GetSAFES(brachid);
        }
        public SAFES InsertSAFES(SAFES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<SAFES>(() => RepoApi.InsertSAFES(fatura));
            else return RepoEnt.InsertSAFES(fatura);
        }
        public bool deleteSAFES(SAFES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<bool>(() => RepoApi.deleteSAFES(fatura));
            else return RepoEnt.deleteSAFES(fatura);
        }
        public SAFES updateSAFES(SAFES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<SAFES>(() => RepoApi.updateSAFES(fatura));
            else return RepoEnt.updateSAFES(fatura);
        }


        /// <summary>
        /// Parameterless overload returning all safe fiches; the ID overload below returns a single
        /// one.
        /// </summary>
        public List<SAFEFICHIES> GetSAFEFICHIES()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<List<SAFEFICHIES>>(() => RepoApi.GetSAFEFICHIES());
            else return RepoEnt.GetSAFEFICHIES();
        }
        public SAFEFICHIES GetSAFEFICHIES(int ID)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<SAFEFICHIES>(() => RepoApi.GetSAFEFICHIES(ID));
            else return RepoEnt.GetSAFEFICHIES(ID);

        }
        #endregion
        #region Debit Lines
        /// <summary>
        /// The branch filter is dropped on the API path; RepoApi gets only trcode and the two
        /// dates.
        /// </summary>
        public List<DebitLines> GetDebitLines(int trcode, DateTime dt1, DateTime dt2, int? brachid)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<List<DebitLines>>(() => RepoApi.GetDebitLines(trcode, dt1, dt2));
            else
                return RepoEnt.GetDebitLines(trcode, dt1, dt2, brachid);
        }
        /// <summary>
        /// The API names for insert and update are AddDebitLines and UpdateDebitLines, unlike the
        /// RepoEnt names.
        /// </summary>
        public DebitLines InsertDebitLines(DebitLines a)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<DebitLines>(() => RepoApi.AddDebitLines(a));
            else
                return RepoEnt.InsertDebitLines(a);
        }
        public bool deleteDebitLines(DebitLines a)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<bool>(() => RepoApi.deleteDebitLines(a));
            else
                return RepoEnt.deleteDebitLines(a);
        }
        public DebitLines updateDebitLines(DebitLines a)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<DebitLines>(() => RepoApi.UpdateDebitLines(a));
            else
                return RepoEnt.updateDebitLines(a);
        }
        #endregion
        #region Safe Fiches
        /// <summary>
        /// Range query for safe fiches; branch and warehouse reach only RepoEnt.
        /// </summary>
        public List<SAFEFICHIES> GetSAFEFICHIES(int trcode, DateTime dt1, DateTime dt2, int? brachid, int? warehouseID)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<List<SAFEFICHIES>>(() => RepoApi.GetSAFEFICHIES(trcode, dt1, dt2));
            else
                return RepoEnt.GetSAFEFICHIES(trcode, dt1, dt2, brachid, warehouseID);
        }
        /// <summary>
        /// Related objects on the fiche, and branch and card on each line, are cleared before
        /// either backend sees it, so only the fiche's own values and its lines are sent; the
        /// caller's object is changed in place.
        /// </summary>
        public SAFEFICHIES InsertSAFEFICHIES(SAFEFICHIES fatura)
        {
            fatura.CARDGROUP = null;
            fatura.CURRENCIES = null;
            fatura.TRCODES = null;
            fatura.USERS = null;
            fatura.WAREHOUSES = null;
            fatura.BRANCH = null;
            fatura.INVOICE = null;
            fatura.USERS1 = null;
            // ToList gives the ForEach method; clearing a property on each element still changes
            // the lines held by the fiche.
            fatura?.SAFELINES?.ToList()?.ForEach(s =>
            {
                s.BRANCH = null;
                s.CARDS = null;
            });
            // The clearing above runs for both backends, so it must stay before this branch.
            if (IsAPIUser)
                return AsyncHelper.RunSync<SAFEFICHIES>(() => RepoApi.InsertSAFEFICHIES(fatura));
            else
                return RepoEnt.InsertSAFEFICHIES(fatura);
        }
        public bool deleteSAFEFICHIES(SAFEFICHIES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<bool>(() => RepoApi.deleteSAFEFICHIES(fatura));
            else
                return RepoEnt.deleteSAFEFICHIES(fatura);
        }
        public SAFEFICHIES updateSAFEFICHIES(SAFEFICHIES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<SAFEFICHIES>(() => RepoApi.updateSAFEFICHIES(fatura));
            else
                return RepoEnt.updateSAFEFICHIES(fatura);
        }
        #endregion
        #region Payment Plan
        public List<PaymentPlan> GetPaymentPlan(int trcode, DateTime dt1, DateTime dt2, int? brachid)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<List<PaymentPlan>>(() => RepoApi.GetPaymentPlan(trcode, dt1, dt2));
            else
                return RepoEnt.GetPaymentPlan(trcode, dt1, dt2, brachid);
        }
        /// <summary>
        /// Payment plans linked to one agreement; only RepoEnt serves this, in both synchronous and
        /// Task forms.
        /// </summary>
        public List<PaymentPlan> GetPaymentPlanAgreemnet(int agremmentID)
        {
            return RepoEnt.GetPaymentPlanAgreemnet(agremmentID);
        }
        /// <summary>
        /// Returns RepoEnt's Task without awaiting it, so the caller must await or observe it.
        /// </summary>
        public Task<List<PaymentPlan>> GetPaymentPlanAgreemnetAsync(int agremmentID)
        {
            return RepoEnt.GetPaymentPlanAgreemnetAsync(agremmentID);
        }
        /// <summary>
        /// checkFis reaches only RepoEnt; the API insert receives the plan alone.
        /// </summary>
        public PaymentPlan InsertPaymentPlan(PaymentPlan fatura, bool checkFis)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<PaymentPlan>(() => RepoApi.AddPaymentPlan(fatura));
            else
                return RepoEnt.InsertPaymentPlan(fatura, checkFis);
        }
        public bool deletePaymentPlan(PaymentPlan fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<bool>(() => RepoApi.deletePaymentPlan(fatura));
            else
                return RepoEnt.deletePaymentPlan(fatura);
        }
        /// <summary>
        /// cardFis is likewise passed to RepoEnt only, and RepoApi.UpdatePaymentPlan gets just the
        /// plan.
        /// </summary>
        public PaymentPlan updatePaymentPlan(PaymentPlan fatura, bool cardFis)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<PaymentPlan>(() => RepoApi.UpdatePaymentPlan(fatura));
            else
                return RepoEnt.updatePaymentPlan(fatura, cardFis);
        }
        /// <summary>
        /// Bulk overload that hands the plan IDs and the agreement ID to RepoEnt and returns its
        /// success flag.
        /// </summary>
        public bool updatePaymentPlan(List<int> listID, int agreementID)
        {
            return RepoEnt.updatePaymentPlan(listID, agreementID);
        }

        public List<PaymentPlan> GetPaymentPlan(int cardID)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<List<PaymentPlan>>(() => RepoApi.GetPaymentPlan(cardID));
            else
                return RepoEnt.GetPaymentPlan(cardID);
        }
        /// <summary>
        /// Looks up a plan from another plan object rather than from an ID; RepoEnt only.
        /// </summary>
        public PaymentPlan GetPaymentPlan(PaymentPlan pln)
        {
            return RepoEnt.GetPaymentPlan(pln);

        }
        /// <summary>
        /// The current and Old variants take the same arguments and both go to RepoEnt; callers
        /// choose between them explicitly.
        /// </summary>
        public List<PaymentPlanLines> GetPaymentPlanLines(int trcode, DateTime dt1, int? brachid)
        {
            return RepoEnt.GetPaymentPlanLines(trcode, dt1, brachid);

        }
        public List<PaymentPlanLines> GetPaymentPlanLinesOld(int trcode, DateTime dt1, int? brachid)
        {
            return RepoEnt.GetPaymentPlanLinesOld(trcode, dt1, brachid);

        }


        public List<PaymentPlanLines> GetPaymentPlanLines(int cardid)
        {
            return RepoEnt.GetPaymentPlanLines(cardid);

        }
        #endregion
        #region Safe Lines
        /// <summary>
        /// Safe lines for one card within a date range; all three arguments reach both backends.
        /// </summary>
        public List<SAFELINES> GetSAFELINES(DateTime dt1, DateTime dt2, int cardID)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<List<SAFELINES>>(() => RepoApi.GetSAFELINES(dt1, dt2, cardID));
            else
                return RepoEnt.GetSAFELINES(dt1, dt2, cardID);
        }

        /// <summary>
        /// As with order lines, API users get a date-only filter, and branch and warehouse apply
        /// only through RepoEnt.
        /// </summary>
        public List<SAFELINES> GetSAFELINES(DateTime dt1, DateTime dt2, int? branchID, int? warehouseID)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<List<SAFELINES>>(() => RepoApi.GetSAFELINES(dt1, dt2));
            else
                return RepoEnt.GetSAFELINES(dt1, dt2, branchID, warehouseID);
        }

        /// <summary>
        /// Debit summary for a card: API users get RepoApi's list; others get either external
        /// balances or RepoEnt's list.
        /// </summary>
        public List<DebitModel> GetDEBITS(int cardID)
        {
            if (IsAPIUser)
            {
                return AsyncHelper.RunSync<List<DebitModel>>(() => RepoApi.GetDEBITS(cardID));
            }
            else
            {
                // With ExternalAppDebit set to 1, the card is loaded to get its CODE, which keys
                // both ADO_Muhasebe balance queries.
                if (SingleSharedComplex.config.ExternalAppDebit == 1)
                {
                    var card = RepoEnt.GetCard(cardID);
                    var ado = new ADO_Muhasebe();
                    var cekBakiye = ado.GetCARDCekBalance(card.CODE);
                    var cariBakiye = ado.GetCARDBalance(card.CODE);
                    var all = new List<DebitModel>();
                    // The account balance rows come first and the cheque rows after them, so
                    // callers see that order in the merged list.
                    all.AddRange(cariBakiye);
                    all.AddRange(cekBakiye);
                    return all;
                }
                return RepoEnt.GetDEBITS(cardID);
            }
        }
        /// <summary>
        /// Open orders for a card are not available to API users, who get null.
        /// </summary>
        public List<DebitModel> GetAcikSiparisler(int cardId)
        {
            if (IsAPIUser)
                return null;
            return RepoEnt.GetAcikSiparisler(cardId);
        }
        /// <summary>
        /// Cheque data is RepoEnt or external only; API users get null.
        /// </summary>
        public List<DebitModel> getChequesTask(int cardId)
        {
            if (IsAPIUser)
                return null;
            // ExternalAppCek, not ExternalAppDebit, decides whether cheque balances come from
            // ADO_Muhasebe; the result holds only cheque rows.
            if (SingleSharedComplex.config.ExternalAppCek == 1)
            {
                var card = RepoEnt.GetCard(cardId);
                var ado = new ADO_Muhasebe();

                var cekBakiye = ado.GetCARDCekBalance(card.CODE);
                var all = new List<DebitModel>();
                all.AddRange(cekBakiye);
                return all;
            }
            return RepoEnt.getChequesTask(cardId);
        }
        /// <summary>
        /// Risk lookup for a card; API users get null.
        /// </summary>
        public List<DebitModel> GetCardRisk(int cardId)
        {
            if (IsAPIUser)
                return null;
            // Shares the ExternalAppDebit flag with GetDEBITS but returns only the account balance
            // rows, without cheques.
            if (SingleSharedComplex.config.ExternalAppDebit == 1)
            {
                var card = RepoEnt.GetCard(cardId);
                var ado = new ADO_Muhasebe();

                var cariBakiye = ado.GetCARDBalance(card.CODE);
                var all = new List<DebitModel>();
                all.AddRange(cariBakiye);
                return all;
            }
            return RepoEnt.GetCardRisk(cardId);

        }

        /// <summary>
        /// Three lookups of the IL_TABLE table: the full list, a list filtered by ulkeId, and a
        /// list that also includes district data; each is served by either backend.
        /// </summary>
        public List<IL_TABLE> GetIL_TABLE()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<List<IL_TABLE>>(() => RepoApi.GetIL_TABLE());
            else
                return RepoEnt.GetIL_TABLE();

        }


        public List<IL_TABLE> GetIL_TABLE(int ulkeId)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<List<IL_TABLE>>(() => RepoApi.GetIL_TABLE(ulkeId));
            else
                return RepoEnt.GetIL_TABLE(ulkeId);

        }
        public List<IL_TABLE> GetILWithIlce_TABLE()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync<List<IL_TABLE>>(() => RepoApi.GetILWithIlce_TABLE());
            else
                return RepoEnt.GetILWithIlce_TABLE();
        }
        #endregion
    }
}
