/*
 * Routes voucher, invoice, fiche, card-movement and Tup_Movement reads and writes to one of two
 * back ends, chosen on every call by IsAPIUser. When it is set, the matching RepoApi method runs
 * and AsyncHelper.RunSync blocks until its task finishes, so callers get plain values rather than
 * tasks. Otherwise the call goes straight to RepoEnt, which often takes more filters (branch,
 * warehouse, model, card) than the API call is given. A few methods have no API path and always
 * use RepoEnt, and some return null, false or an empty result in API mode without calling
 * anything. The statement report alone can also read from ADO_Muhasebe, depending on a shared
 * configuration flag.
 */
using System.Collections.Generic;
using RalreMex.Common.Ado;
using System;
using System.Security.Policy;
using RalreMex.Data.Model;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using RalreMex.Common.Shared.ExtraCodes;
using System.Threading.Tasks;
using RalreMex.Common.Shared;

namespace RalreMex.Common
{
    public partial class garleniaRepository : IDisposable
    {
        #region VOUCHER
        /// <summary>
        /// Siparislerimiz = 30, Yapilan Siparisler = 31
        /// Teklifleriniz = 28, Müsteri Teklifleri = 29
        /// Irsaliyelerinzin = 16, Gelen Irsaliyeler = 17
        /// Giden Irsaliyeler = 3,
        /// Alinan Siparisler = 26, Alinan Teklifler = 27,
        /// Verilen Irsaliyeler = 13, 
        /// Verilen Teklifler = 24, 
        /// Alinan Irsaliyeler = 11, 
        /// Giden Siparisler = 1, 
        /// Verilen Siparisler = 25
        /// </summary>
        /// <param name="trcode"></param>
        /// <param name="dt1"></param>
        /// <param name="dt2"></param>
        /// <param name="durum"></param>
        /// <param name="yayin"></param>
        /// <returns></returns>
        public List<VOUCHER> GetVOUCHER(int trcode, DateTime dt1, DateTime dt2, int durum, int yayin, int? branchid, int iade, int warehouse)
        {
            // Only trcode, the two dates, durum and yayin are passed to RepoApi here; branchid,
            // iade and warehouse reach RepoEnt alone. RunSync holds the calling thread until the
            // API task completes.
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetVOUCHER(trcode, dt1, dt2, durum, yayin));
            else
                return RepoEnt.GetVOUCHER(trcode, dt1, dt2, durum, yayin, branchid, iade, warehouse);
        }


        /// <summary>
        /// Both back ends get the date range and IO. branchid, the optional wareHouseID list (null
        /// by default) and modelFiyatFarkiDahilOlmasin (false by default) go only to RepoEnt.
        /// </summary>
        public List<VOUCHERLINES> GetVOUCHERLINES(DateTime dt1, DateTime dt2, int? branchid, int? IO, List<int> wareHouseID = null, bool modelFiyatFarkiDahilOlmasin = false)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetVOUCHERLines(dt1, dt2, IO));
            else
                return RepoEnt.GetVOUCHERLINES(dt1, dt2, branchid, IO, wareHouseID, modelFiyatFarkiDahilOlmasin);
        }

        /// <summary>
        /// Has no IsAPIUser check, so it queries RepoEnt even for an API user. parea and jobRot
        /// default to null and are passed by name.
        /// </summary>
        public List<FICHELINES> GetFICHELINES(DateTime dt1, DateTime dt2, int? branchid, int? trcode, int? parea = null, int? jobRot = null)
        {
            return RepoEnt.GetFICHELINES(dt1, dt2, branchid, trcode, parea: parea, jobRot: jobRot);

        }


        /// <summary>
        /// Like the next two methods, this always uses RepoEnt whatever IsAPIUser holds.
        /// </summary>
        public List<MAINSTOCK> GetFICHELINESProductTop(int top, int trcode, int BandID)
        {
            return RepoEnt.GetFICHELINESProductTop(top, trcode, BandID);
        }
        public List<MAINSTOCK> GetFICHELINESProductPlan(int BandID, int jobID, DateTime dt1)
        {
            return RepoEnt.GetFICHELINESProductPlan(BandID, jobID, dt1);
        }

        /// <summary>
        /// Has no API branch; the agreement and card IDs go only to RepoEnt.
        /// </summary>
        public List<VOUCHERLINES> GetVOUCHERLINESAgreement(int agreementID, int cardID)
        {
            return RepoEnt.GetVOUCHERLINESAgreement(agreementID, cardID);
        }

        /// <summary>
        /// Both back ends get the same two dates, so the only difference between the paths is where
        /// the strings come from.
        /// </summary>
        public List<string> GetVouchedOrders(DateTime dt1, DateTime dt2)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetVouchedOrders(dt1, dt2));
            else
                return RepoEnt.GetVouchedOrders(dt1, dt2);
        }

        /// <summary>
        /// In API mode this returns a completed task holding an empty list.
        /// </summary>
        public Task<List<string>> GetAgreementOrderNo(DateTime dt1, DateTime dt2)
        {
            // Unlike its neighbours, this returns the task itself. The RepoEnt task is handed back
            // unawaited, so the caller must await it.
            if (IsAPIUser)
                return Task.FromResult(new List<string>());
            else
                return RepoEnt.GetAgreementOrderNo(dt1, dt2);
        }
        /// <summary>
        /// Gönderir
        /// </summary>
        /// <param name="trcode"></param>
        /// <param name="dt1"></param>
        /// <param name="dt2"></param>
        /// <returns></returns>
        public List<INVOICELINES> GetINVOICELINES(int? trcode, DateTime dt1, DateTime dt2, int? branchid)
        {
            // Both INVOICELINES overloads that take trcode first send the same three values to
            // RepoApi: dt1, dt2 and trcode. branchid, and the durum and yayin of the later
            // overload, reach RepoEnt only.
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetINVOICELines(dt1, dt2, trcode));
            else
                return RepoEnt.GetINVOICELINES(trcode, dt1, dt2, branchid);
        }
        /// <summary>
        /// trcode is passed to RepoApi as null so that IO can go in as the fourth argument.
        /// branchid is used only by RepoEnt.
        /// </summary>
        public List<INVOICELINES> GetINVOICELINES(DateTime dt1, DateTime dt2, int? branchid, int? IO)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetINVOICELines(dt1, dt2, null, IO));
            else
                return RepoEnt.GetINVOICELINES(dt1, dt2, branchid, IO);
        }
        /// <summary>
        /// The API call matches the one in the previous overload exactly. warehouseID, like
        /// branchid, is given only to RepoEnt.
        /// </summary>
        public List<INVOICELINES> GetINVOICELINES(DateTime dt1, DateTime dt2, int? branchid, int? IO, int? warehouseID)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetINVOICELines(dt1, dt2, null, IO));
            else
                return RepoEnt.GetINVOICELINES(dt1, dt2, branchid, IO, warehouseID);
        }

        /// <summary>
        /// RepoEnt takes the durum and yayin filters as well. In API mode they are dropped and the
        /// call equals the first trcode overload.
        /// </summary>
        public List<INVOICELINES> GetINVOICELINES(int? trcode, DateTime dt1, DateTime dt2, int durum, int yayin, int? branchid)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetINVOICELines(dt1, dt2, trcode));
            else
                return RepoEnt.GetINVOICELINES(trcode, dt1, dt2, durum, yayin, branchid);
        }
        /// <summary>
        /// cardID goes to both back ends, together with trcode, dates, durum and yayin; branchid
        /// goes to RepoEnt only.
        /// </summary>
        public List<VOUCHER> GetVOUCHER(int trcode, DateTime dt1, DateTime dt2, int durum, int yayin, int cardID, int? branchid)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetVOUCHER(trcode, dt1, dt2, durum, yayin, cardID));
            else
                return RepoEnt.GetVOUCHER(trcode, dt1, dt2, durum, yayin, cardID, branchid);
        }
        /// <summary>
        /// The same dt1, dt2 and cardID go to whichever back end is active.
        /// </summary>
        public List<VOUCHER> GetVOUCHER(DateTime dt1, DateTime dt2, int cardID)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetVOUCHER(dt1, dt2, cardID));
            else
                return RepoEnt.GetVOUCHER(dt1, dt2, cardID);
        }
        /// <summary>
        /// Gönderir
        /// </summary>
        /// <param name="fatura"></param>
        /// <returns></returns>
        public VOUCHER InsertVOUCHER(VOUCHER fatura, List<string> ficheTx = null)
        {
            // ficheTx is optional and null by default. Only RepoEnt receives it, and the API
            // insert gets just the voucher.
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertVOUCHER(fatura));
            else
                return RepoEnt.InsertVOUCHER(fatura, ficheTx);
        }

        /// <summary>
        /// Both back ends get the voucher together with the INVOICE it is paired with. The voucher
        /// returned by the back end is passed on unchanged.
        /// </summary>
        public VOUCHER InsertVOUCHER(VOUCHER fatura, INVOICE asilFatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertVOUCHER(fatura, asilFatura));
            else
                return RepoEnt.InsertVOUCHER(fatura, asilFatura);
        }

        /// <summary>
        /// Gönderir
        /// </summary>
        /// <param name="fatura"></param>
        /// <returns></returns>
        public bool deleteVOUCHER(VOUCHER fatura)
        {
            // The bool from the back end is returned as is.
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.deleteVOUCHER(fatura));
            else
                return RepoEnt.deleteVOUCHER(fatura);
        }
        /// <summary>
        /// Gönderir
        /// </summary>
        /// <param name="fatura"></param>
        public void updateVOUCHERSStatus(List<VOUCHER> fatura)
        {
            // Nothing is returned, but RunSync still waits for the API task, so the status update
            // has finished before the caller goes on.
            if (IsAPIUser)
                AsyncHelper.RunSync(() => RepoApi.updateVOUCHERSStatus(fatura));
            else
                RepoEnt.updateVOUCHERSStatus(fatura);
        }

        /// <summary>
        /// Returns the VOUCHER given back by the back end, which may not be the same object as
        /// fatura.
        /// </summary>
        public VOUCHER updateVOUCHER(VOUCHER fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.updateVOUCHER(fatura));
            else
                return RepoEnt.updateVOUCHER(fatura);
        }

        /// <summary>
        /// ID and type are passed unchanged to whichever back end is active.
        /// </summary>
        public List<VOUCHERLINES> GetLine(int ID, int type)
        {

            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetLine(ID, type));
            else
                return RepoEnt.GetLine(ID, type);
        }

        /// <summary>
        /// Has no API branch; a single line is read from RepoEnt by ID.
        /// </summary>
        public VOUCHERLINES GetLineVOUCHERLINE(int ID)
        {
            return RepoEnt.GetLineVOUCHERLINE(ID);
        }


        #endregion
        #region INVOICE

        /// <summary>
        /// Gönderir
        /// </summary>
        public VOUCHER GetVOUCHER(int ID, DateTime dt)
        {
            // Both back ends get the ID and the date.
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetVOUCHER(ID, dt));
            else
                return RepoEnt.GetVOUCHER(ID, dt);
        }


        public bool CheckVoucher(VOUCHER fatura)
        {
            // API mode dereferences fatura here and sends only SERI, DOCUMENTNUMBER and TRCODE,
            // while RepoEnt gets the whole object. A null fatura throws NullReferenceException
            // before any API call.
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.CheckVoucher(fatura.SERI, fatura.DOCUMENTNUMBER, fatura.TRCODE));
            else
                return RepoEnt.CheckVoucher(fatura);
        }

        public int CheckVoucherPublished(VOUCHER fatura)
        {
            // Only fatura.ID is sent to RepoApi. The int result is returned without being
            // interpreted here.
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.CheckVoucherPublish(fatura.ID));
            else
                return RepoEnt.CheckVoucherPublished(fatura);
        }
        public int CheckVoucherIPublishedOLD(VOUCHER fatura)
        {
            // In API mode fatura.DATE.Value is read, so a voucher with no DATE throws
            // InvalidOperationException. Only the date and TRCODE are sent.
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.CheckVoucherPublishOLD(fatura.DATE.Value, fatura.TRCODE));
            else
                return RepoEnt.CheckVoucherIPublishedOLD(fatura);
        }

        public List<VOUCHERLINES> GetVOUCHERLines(int trcode, DateTime dt1, DateTime dt2, int durum, int yayin)
        {
            // All five filters reach both back ends unchanged.
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetVOUCHERLines(trcode, dt1, dt2, durum, yayin));
            else
                return RepoEnt.GetVOUCHERLines(trcode, dt1, dt2, durum, yayin);
        }
        /// <summary>
        /// Gönderir
        /// 0 = 0k
        /// 1 = Yayinlanmis
        /// 2 = Hata
        /// </summary>
        /// <param name="fUpdate"></param>
        /// <returns></returns>
        public int VoucherPublishedCancel(VOUCHER fUpdate)
        {
            // The status code from the back end is passed through untouched, so callers see the
            // codes listed above straight from it.
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.VoucherPublishedCancel(fUpdate));
            else
                return RepoEnt.VoucherPublishedCancel(fUpdate);
        }

        public Dictionary<int, bool> GetInvVoucStats(List<int> Ids)
        {
            // API mode returns null rather than an empty dictionary, so callers must check for
            // null before looking up an ID.
            if (IsAPIUser)
                return null;
            else
                return RepoEnt.GetInvVoucStats(Ids);
        }

        public List<INVOICE> GetINVOICE(int trcode, DateTime dt1, DateTime dt2, int durum, int yayin, int? branchid, int iade)
        {
            // iade goes to both back ends; branchid goes only to RepoEnt.
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetINVOICE(trcode, dt1, dt2, durum, yayin, iade));
            else
                return RepoEnt.GetINVOICE(trcode, dt1, dt2, durum, yayin, branchid, iade);
        }

        public List<INVOICE> GetINVOICE(DateTime dt1, DateTime dt2)
        {
            // Returns null in API mode, not an empty list.
            if (IsAPIUser)
                return null;
            else
                return RepoEnt.GetINVOICE(dt1, dt2);
        }
        public List<INVOICE> GetINVOICE(int trcode)
        {
            // trcode is the only filter, and both back ends receive it.
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetINVOICE(trcode));
            else
                return RepoEnt.GetINVOICE(trcode);
        }
        public List<INVOICE> GetINVOICEsFromVoucher(VOUCHER voucher)
        {
            // API mode returns null without reading the voucher, so voucher is used only by
            // RepoEnt.
            if (IsAPIUser)
                return null;
            else
                return RepoEnt.GetINVOICEsFromVoucher(voucher);
        }


        /// <summary>
        /// Only the two dates reach RepoApi; branchid is passed to RepoEnt alone.
        /// </summary>
        public List<INVOICE> GetINVOICE(DateTime dt1, DateTime dt2, int? branchid)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetINVOICE(dt1, dt2));
            else
                return RepoEnt.GetINVOICE(dt1, dt2, branchid);
        }
        /// <summary>
        /// dt1, dt2 and cardID go to both back ends.
        /// </summary>
        public List<INVOICE> GetINVOICE(DateTime dt1, DateTime dt2, int cardID)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetINVOICE(dt1, dt2, cardID));
            else
                return RepoEnt.GetINVOICE(dt1, dt2, cardID);
        }
        /// <summary>
        /// Gönderir
        /// </summary>
        public INVOICE GetINVOICE(int ID, DateTime dt)
        {
            // Looks up one invoice by ID and date in the active back end.
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetINVOICE(ID, dt));
            else
                return RepoEnt.GetINVOICE(ID, dt);
        }
        /// <summary>
        /// Gönderir
        /// </summary>
        public List<INVOICE> GetINVOICE(DateTime dt1, DateTime dt2, int? branchid, List<int> modelID)
        {
            // Has no IsAPIUser check, so the model-filtered query always runs against RepoEnt.
            return RepoEnt.GetINVOICE(dt1, dt2, branchid, modelID);
        }
        /// <summary>
        /// Gönderir
        /// </summary>
        public INVOICE InsertINVOICE(INVOICE fatura)
        {
            // Returns the INVOICE produced by the back end's insert.
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertINVOICE(fatura));
            else
                return RepoEnt.InsertINVOICE(fatura);
        }

        public bool deleteINVOICE(INVOICE fatura)
        {
            // The bool from the back end is returned unchanged.
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.deleteINVOICE(fatura));
            else
                return RepoEnt.deleteINVOICE(fatura);
        }

        /// <summary>
        /// Gönderir
        /// </summary>
        /// <param name="fatura"></param>
        public void updateINVOICESStatus(List<INVOICE> fatura)
        {
            // RunSync makes the API status update finish before this void method returns.
            if (IsAPIUser)
                AsyncHelper.RunSync(() => RepoApi.updateINVOICESStatus(fatura));
            else
                RepoEnt.updateINVOICESStatus(fatura);
        }

        /// <summary>
        /// Gönderir
        /// </summary>
        /// <param name="fatura"></param>
        public INVOICE updateINVOICE(INVOICE fatura)
        {
            // Returns the INVOICE given back by the active back end.
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.updateINVOICE(fatura));
            else
                return RepoEnt.updateINVOICE(fatura);
        }
        /// <summary>
        /// Gönderir
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="modelID"></param>
        /// <returns></returns>
        public bool updateVoucherModel(int ID, int? modelID)
        {
            // API mode returns false without calling anything, so false cannot tell a failed
            // update apart from API mode. modelID may be null.
            if (IsAPIUser)
                return false;
            else
                return RepoEnt.updateVOUCHERModel(ID, modelID);
        }

        /// <summary>
        /// Returns false in API mode, as above; otherwise the ID and code go to RepoEnt.
        /// </summary>
        public bool updateVoucherTAXEXEMPTIONCODE(int ID, string TAXEXEMPTIONCODE)
        {
            if (IsAPIUser)
                return false;
            else
                return RepoEnt.updateVoucherTAXEXEMPTIONCODE(ID, TAXEXEMPTIONCODE);
        }

        /// <summary>
        /// Returns false in API mode with no call; only RepoEnt stores the code.
        /// </summary>
        public bool updateINVOICEtAXEXEMPTIONCODE(int ID, string TAXEXEMPTIONCODE)
        {
            if (IsAPIUser)
                return false;
            else
                return RepoEnt.updateINVOICEtAXEXEMPTIONCODE(ID, TAXEXEMPTIONCODE);
        }
        /// <summary>
        /// Gönderir
        /// </summary>
        /// <param name="fatura"></param>
        /// <returns></returns>
        public INVOICE updateINVOICEModel(INVOICE fatura)
        {
            // The whole invoice is passed to both back ends, and the INVOICE they return is passed
            // back.
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.updateINVOICEModel(fatura));
            else
                return RepoEnt.updateINVOICEModel(fatura);
        }

        public int CheckFaturaIPublishedOLD(INVOICE fatura)
        {
            // The whole invoice goes to either back end, and the int result is returned as is.
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.CheckFaturaIPublishedOLD(fatura));
            else
                return RepoEnt.CheckFaturaIPublishedOLD(fatura);
        }

        public int CheckFaturaPublished(INVOICE fatura)
        {
            // This and the method above pass the full INVOICE in both modes, unlike the voucher
            // checks, which send single fields to the API.
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.CheckFaturaPublished(fatura));
            else
                return RepoEnt.CheckFaturaPublished(fatura);
        }
        /// <summary>
        /// Gönderir
        /// 0 = 0k
        /// 1 = Yayinlanmis
        /// 2 = Hata
        /// </summary>
        /// <param name="fUpdate"></param>
        /// <returns></returns>
        public int FaturaPublishedCancel(INVOICE fUpdate)
        {
            // The status code from the back end is returned without being mapped, with the same
            // meanings as listed above.
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.FaturaPublishedCancel(fUpdate));
            else
                return RepoEnt.FaturaPublishedCancel(fUpdate);
        }

        /// <summary>
        /// Both modes receive the whole invoice, and the back end's bool is returned.
        /// </summary>
        public bool UpdateInvoiceFinish(INVOICE fUpdate)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.UpdateInvoiceFinish(fUpdate));
            else
                return RepoEnt.UpdateInvoiceFinish(fUpdate);
        }

        #endregion

        /// <summary>
        /// Gönderir
        /// </summary>
        /// <param name="cardID"></param>
        /// <param name="dt1"></param>
        /// <param name="dt2"></param>
        /// <returns></returns>
        public List<Cari_Hareket_Rapor_Class> GetCari_Hareket_Rapor_Class(int cardID, DateTime dt1, DateTime dt2, bool faturaIrsaliye, bool fisler, bool siparisDahil = false)
        {
            // API mode sends all six arguments, including siparisDahil (false by default), to
            // RepoApi.
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetCari_Hareket_Rapor_Class(cardID, dt1, dt2, faturaIrsaliye, fisler, siparisDahil));
            else
            {
                // In entity mode the shared config value ExternalAppExtre picks the source. When
                // it equals 1, the report comes from ADO_Muhasebe and faturaIrsaliye, fisler and
                // siparisDahil are ignored; any other value uses RepoEnt with every filter.
                if (SingleSharedComplex.config.ExternalAppExtre == 1)
                {
                    // The card is loaded so that its CODE can key the ADO query. A null card would
                    // throw NullReferenceException when CODE is read.
                    var card = RepoEnt.GetCard(cardID);
                    // A new ADO_Muhasebe is created on every call and is not kept.
                    var ado = new ADO_Muhasebe();
                    return ado.GetCari_Hareket_Rapor_Class(card.CODE, dt1, dt2);
                }
                else
                    return RepoEnt.GetCari_Hareket_Rapor_Class(cardID, dt1, dt2, faturaIrsaliye, fisler, siparisDahil);
            }




        }
        /// <summary>
        /// Has no API branch. The dates are optional, default to null and are passed on to RepoEnt
        /// unchanged.
        /// </summary>
        public List<Cari_Hareket_Rapor_Class> GetAgreementsPays(int cardID, int agreementID, DateTime? dt1 = null, DateTime? dt2 = null)
        {
            return RepoEnt.GetAgreementsPays(cardID, agreementID, dt1, dt2);
        }

        /// <summary>
        /// Only trcode and the dates reach RepoApi; branchID and warehouseID are RepoEnt filters.
        /// </summary>
        public List<CARDFICHELINES> GetCARDFICHELINES(int? trcode, DateTime dt1, DateTime dt2, int? branchID, int? warehouseID)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetCARDFICHELINES(trcode, dt1, dt2));
            else
                return RepoEnt.GetCARDFICHELINES(trcode, dt1, dt2, branchID, warehouseID);
        }
        #region TUP
        /// <summary>
        /// seriNo and the date range go unchanged to whichever back end is active.
        /// </summary>
        public List<Tup_Movement> GetTup_Movement(string seriNo, DateTime dt1, DateTime dt2)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetTup_Movement(seriNo, dt1, dt2));
            else
                return RepoEnt.GetTup_Movement(seriNo, dt1, dt2);
        }
        #endregion

        #region ZIMMET
        /// <summary>
        /// trcode parametresine göre Fikes listesi verir
        /// </summary>
        /// <param name="trcode"></param>
        /// <returns></returns>
        public List<FICHES> GetFICHES(int trcode)
        {
            // trcode is the only filter, and both back ends get it.
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetFICHES(trcode));
            else
                return RepoEnt.GetFICHES(trcode);
        }

        /// <summary>
        /// durum goes to both back ends; branchid and warehouseID are used only by RepoEnt.
        /// </summary>
        public List<FICHES> GetFICHES(int trcode, DateTime dt1, DateTime dt2, int durum, int? branchid, int? warehouseID)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetFICHES(trcode, dt1, dt2, durum));
            else
                return RepoEnt.GetFICHES(trcode, dt1, dt2, durum, branchid, warehouseID);
        }

        /// <summary>
        /// trcode, dates, durum and cardID are passed alike to either back end.
        /// </summary>
        public List<FICHES> GetVFICHES(int trcode, DateTime dt1, DateTime dt2, int durum, int cardID)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetVFICHES(trcode, dt1, dt2, durum, cardID));
            else
                return RepoEnt.GetVFICHES(trcode, dt1, dt2, durum, cardID);
        }

        /// <summary>
        /// The same three values reach both back ends.
        /// </summary>
        public List<FICHELINES> GetFICHESLINES(int trcode, DateTime dt1, DateTime dt2)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetFICHESLINES(trcode, dt1, dt2));
            else
                return RepoEnt.GetFICHESLINES(trcode, dt1, dt2);
        }


        /// <summary>
        /// The fis header object goes to both back ends along with trcode and the dates.
        /// </summary>
        public List<FICHELINES> GetFillReport(int trcode, DateTime dt1, DateTime dt2, FICHES fis)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetFillReport(trcode, dt1, dt2, fis));
            else
                return RepoEnt.GetFillReport(trcode, dt1, dt2, fis);
        }

        /// <summary>
        /// Overload without trcode or durum; the dates and cardID are passed to the active back
        /// end.
        /// </summary>
        public List<FICHES> GetVFICHES(DateTime dt1, DateTime dt2, int cardID)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetVFICHES(dt1, dt2, cardID));
            else
                return RepoEnt.GetVFICHES(dt1, dt2, cardID);

        }
        #endregion
    }


}
