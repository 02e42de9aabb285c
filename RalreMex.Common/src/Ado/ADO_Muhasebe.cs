/*
 * Sends accounting-data requests to one of several adapter classes, chosen by the shared setting
 * Shared.SingleSharedPrimal.MuhasebeTipi. Each public method tests that setting, usually creates a
 * new adapter for the matching value, passes its arguments on and returns that adapter's result. A
 * value with no branch falls through to null, false or 0. The class keeps no state of its own, so
 * the setting must be assigned before any call, and it alone decides each route. The DIA adapter's
 * methods are asynchronous; AsyncHelper.RunSync blocks on them so that every method here stays
 * synchronous.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using ADO_MuhasebeAsist = RalreMex.Common.Ado;
using ADO_MuhasebeETA = RalreMex.Common.Ado;
using ADO_MuhasebeLogo = RalreMex.Common.Ado;
using ADO_MuhasebeMikro = RalreMex.Common.Ado;
using ADO_MuhasebeNebim = RalreMex.Common.Ado;
using ADO_MuhasebeRalvaro = RalreMex.Common.Ado;
using ADO_MuhasebeWolvox = RalreMex.Common.Ado;

namespace RalreMex.Common.Ado
{
    /// <summary>
    /// Has no fields, and every adapter is created per call. GetINVOICE, GetVOUCHER and
    /// updateInvoice copy MuhasebeTipi into a local once, so one call follows one route. The other
    /// methods read the shared property again at each test.
    /// </summary>
    public class ADO_Muhasebe
    {
        /// <summary>
        /// Only value 11 (NEBIM) yields a DataTable; every other value returns null, which callers
        /// must handle.
        /// </summary>
        public DataTable GetBrands()
        {
            if(Shared.SingleSharedPrimal.MuhasebeTipi == 11)
            {
                RalreMex.Common.Ado.NEBIM nebim = new ADO_MuhasebeNebim.NEBIM();
                return nebim.GetBrands();
            }
            return null;
        }
        /// <summary>
        /// The markalar, kindID and warehouseID filters reach only the NEBIM branch (11). LOGO (2),
        /// RALVARO (7) and DIA (9) return their item lists without them. For example, with
        /// MuhasebeTipi 2, a warehouse filter is ignored and LOGO.GetITEMS runs.
        /// </summary>
        public List<MAINSTOCK> GetMainStok(Tuple<string, string> markalar = null, int kindID = 0, string warehouseID = "")
        {
            if (Shared.SingleSharedPrimal.MuhasebeTipi == 2)
            {
                ADO_MuhasebeLogo.LOGO logo = new ADO_MuhasebeLogo.LOGO();
                return logo.GetITEMS();
            }
            else if (Shared.SingleSharedPrimal.MuhasebeTipi == 11)
            {
                RalreMex.Common.Ado.NEBIM nebim = new ADO_MuhasebeNebim.NEBIM();
                return nebim.GetMainStock(markalar, kindID, warehouseID);
            }
            else if(Shared.SingleSharedPrimal.MuhasebeTipi == 7)
            {
                RalreMex.Common.Ado.RALVARO ralvaro = new ADO_MuhasebeRalvaro.RALVARO();
                return ralvaro.GetITEMS();
            }
            else if(Shared.SingleSharedPrimal.MuhasebeTipi == 9)
            {
                // Every alias in this file resolves to RalreMex.Common.Ado, so the
                // ADO_MuhasebeLogo prefix still creates the DIA class from that namespace. RunSync
                // waits for the GetStocks task and returns its list.
                RalreMex.Common.Ado.DIA dia = new ADO_MuhasebeLogo.DIA();
                return Shared.ExtraCodes.AsyncHelper.RunSync<List<MAINSTOCK>>(async () => await dia.GetStocks());
            }
            return null;
        }
        /// <summary>
        /// filter is used only by the DIA branch (9). LOGO (2), ETA (1) and RALVARO (7) return
        /// their card lists without it, and any other value returns null.
        /// </summary>
        public List<CARDS> GetCards(string filter = "")
        {
            if (Shared.SingleSharedPrimal.MuhasebeTipi == 2)
            {
                ADO_MuhasebeLogo.LOGO logo = new ADO_MuhasebeLogo.LOGO();
                return logo.GetCARDS();
            }
            else if(Shared.SingleSharedPrimal.MuhasebeTipi == 1)
            {
                RalreMex.Common.Ado.ETA eta = new ADO_MuhasebeETA.ETA();
                return eta.GetCARDS();
            }
            else if(Shared.SingleSharedPrimal.MuhasebeTipi == 7)
            {
                RalreMex.Common.Ado.RALVARO ralvaro = new ADO_MuhasebeRalvaro.RALVARO();
                return ralvaro.GetCards();
            }
            else if(Shared.SingleSharedPrimal.MuhasebeTipi == 9)
            {
                RalreMex.Common.Ado.DIA dia = new ADO_MuhasebeLogo.DIA();
                // The caller's filter string is passed to DIA.GetCards unchanged, and RunSync
                // blocks until the task completes.
                return Shared.ExtraCodes.AsyncHelper.RunSync<List<CARDS>>(async () => await dia.GetCards(filter));
            }
            else
                return null;
        }
        /// <summary>
        /// Only ETA (value 1) is routed here; any other value returns null.
        /// </summary>
        public List<DEBIT_CURRENCY> getDEBIT_TL()
        {
            if (Shared.SingleSharedPrimal.MuhasebeTipi == 1)
            {
                ADO_MuhasebeETA.ETA eta = new ADO_MuhasebeETA.ETA();
                return eta.GetDEBIT_TL();
            }

            return null;
        }
        /// <summary>
        /// ETA (1) and MIKRO (3) both return the movement report for cariKod between dt1 and dt2.
        /// MIKRO's GetCARDExtre receives an empty string as its fourth argument, and any other
        /// value returns null.
        /// </summary>
        public List<Cari_Hareket_Rapor_Class> GetCari_Hareket_Rapor_Class(string cariKod, DateTime dt1, DateTime dt2)
        {
            if (Shared.SingleSharedPrimal.MuhasebeTipi == 1)
            {
                RalreMex.Common.Ado.ETA eta = new ADO_MuhasebeETA.ETA();
                return eta.GetCari_Hareket_Rapor_Class(cariKod, dt1, dt2);
            }
            if (Shared.SingleSharedPrimal.MuhasebeTipi == 3)
            {
                RalreMex.Common.Ado.MIKRO mikro = new ADO_MuhasebeMikro.MIKRO();
                return mikro.GetCARDExtre(cariKod, dt1, dt2, "");
            }

            return null;
        }

        /// <summary>
        /// Only LOGO (value 2) supplies warehouses; any other value returns null.
        /// </summary>
        public List<WAREHOUSES> GetWAREHOUSES()
        {
            if (Shared.SingleSharedPrimal.MuhasebeTipi == 2)
            {
                ADO_MuhasebeLogo.LOGO logo = new ADO_MuhasebeLogo.LOGO();
                return logo.GetWAREHOUSES();
            }
            return null;
        }

        /// <summary>
        /// The iade value is used by only two branches. RALVARO receives it as an argument. For NEBIM,
        /// 1 selects GetINVOICE2 and any other value selects GetINVOICE. The other adapters never
        /// see it.
        /// </summary>
        public List<INVOICE> GetINVOICE(int trcode, DateTime dt1, DateTime dt2, int durum, int yayin, int? branchid,int iade)
        {
            // Read once into a local, so all of the tests below see the same value for this call.
            int MuhasebeTipi = RalreMex.Common.Shared.SingleSharedPrimal.MuhasebeTipi;
            if (MuhasebeTipi == 1)
            {
                ADO_MuhasebeETA.ETA eta = new ADO_MuhasebeETA.ETA();
                return eta.GetINVOICE(trcode, dt1, dt2, durum, yayin, branchid);
            }
            if (MuhasebeTipi == 7)
            {
                ADO_MuhasebeRalvaro.RALVARO ralvaro = new ADO_MuhasebeRalvaro.RALVARO();
                return ralvaro.GetINVOICE(trcode, dt1, dt2, durum, yayin, branchid, iade);
            }
            // This value maps to the RALVARO adapter's GetESMM, which takes only the date range and
            // yayin. The trcode, durum, branchid and iade arguments are not used for it.
            if (MuhasebeTipi == 10)
            {
                ADO_MuhasebeRalvaro.RALVARO ralvaro = new ADO_MuhasebeRalvaro.RALVARO();
                return ralvaro.GetESMM(dt1,dt2, yayin);
            }
            // WOLVOX (6) and Asist (13) receive the same six arguments as ETA.
            if (MuhasebeTipi == 6)
            {
                ADO_MuhasebeWolvox.WOLVOX Wolvox = new ADO_MuhasebeWolvox.WOLVOX();
                return Wolvox.GetINVOICE(trcode, dt1, dt2, durum, yayin, branchid);
            }
            if (MuhasebeTipi == 11)
            {
                ADO_MuhasebeNebim.NEBIM Nebim = new ADO_MuhasebeNebim.NEBIM();
                if(iade==1)
                    return Nebim.GetINVOICE2(trcode, dt1, dt2, durum, yayin, branchid);
                else
                    return Nebim.GetINVOICE(trcode, dt1, dt2, durum, yayin, branchid);
            }
            if (MuhasebeTipi == 13)
            {
                RalreMex.Common.Ado.Asist asist = new ADO_MuhasebeAsist.Asist();
                return asist.GetINVOICE(trcode, dt1, dt2, durum, yayin, branchid);
            }
            return null;
        }
        /// <summary>
        /// Only the ETA and RALVARO branches return data. For every other value this method returns
        /// null.
        /// </summary>
        public List<VOUCHER> GetVOUCHER(int trcode, DateTime dt1, DateTime dt2, int durum, int yayin, int? branchid,int iade)
        {
            int MuhasebeTipi = RalreMex.Common.Shared.SingleSharedPrimal.MuhasebeTipi;
            if (MuhasebeTipi == 1)
            {
                ADO_MuhasebeETA.ETA eta = new ADO_MuhasebeETA.ETA();
                return eta.GetVOUCHER(trcode, dt1, dt2, durum, yayin, branchid);
            }
            // The same trcode, date range, durum, yayin and branchid go to ETA and RALVARO, with
            // iade added for RALVARO only.
            if (MuhasebeTipi == 7)
            {
                ADO_MuhasebeRalvaro.RALVARO ralvaro = new ADO_MuhasebeRalvaro.RALVARO();
                return ralvaro.GetVOUCHER(trcode, dt1, dt2, durum, yayin, branchid, iade);
            }
            if (MuhasebeTipi == 10)
            {
                ADO_MuhasebeRalvaro.RALVARO Ralvaro = new ADO_MuhasebeRalvaro.RALVARO();
            }
            if (MuhasebeTipi == 6)
            {
                ADO_MuhasebeWolvox.WOLVOX Wolvox = new ADO_MuhasebeWolvox.WOLVOX();
            }
            if (MuhasebeTipi == 11)
            {
                ADO_MuhasebeNebim.NEBIM Nebim = new ADO_MuhasebeNebim.NEBIM();

            }
            if (MuhasebeTipi == 13)
            {
                ADO_MuhasebeAsist.Asist asist = new ADO_MuhasebeAsist.Asist();
            }

            return null;
        }
        /// <summary>
        /// Stores the serial, ETTN and publish flag for an invoice through the adapter that matches
        /// MuhasebeTipi, and returns that adapter's success flag. Any value without a branch
        /// returns false. iade reaches only NEBIM (11). Value 10 goes to RALVARO.updateESMM, the
        /// same way GetINVOICE sends 10 to GetESMM.
        /// </summary>
        public bool updateInvoice(INVOICE invoiceID, string serial, string ettn, int publis, int iade)
        {
            int MuhasebeTipi = RalreMex.Common.Shared.SingleSharedPrimal.MuhasebeTipi;
            if (MuhasebeTipi == 1)
            {
                RalreMex.Common.Ado.ETA eta = new ADO_MuhasebeETA.ETA();
                return eta.updateInvoice(invoiceID, serial, ettn, publis);
            }
            if (MuhasebeTipi == 7)
            {
                RalreMex.Common.Ado.RALVARO ralvaro = new ADO_MuhasebeRalvaro.RALVARO();
                return ralvaro.updateInvoice(invoiceID, serial, ettn, publis);
            }
            if (MuhasebeTipi == 10)
            {
                RalreMex.Common.Ado.RALVARO ralvaro = new ADO_MuhasebeRalvaro.RALVARO();
                return ralvaro.updateESMM(invoiceID, serial, ettn, publis);
            }
            if (MuhasebeTipi == 6)
            {
                ADO_MuhasebeWolvox.WOLVOX Wolvox = new ADO_MuhasebeWolvox.WOLVOX();
                return Wolvox.updateInvoice(invoiceID, serial, ettn, publis); 
            }
            if (MuhasebeTipi == 11)
            {
                ADO_MuhasebeNebim.NEBIM Nebim = new ADO_MuhasebeNebim.NEBIM();
                return Nebim.updateInvoice(invoiceID, serial, ettn, publis, iade);
            }
            // Value 12 calls no adapter. The three values are only assigned to the passed INVOICE
            // object, and true is returned.
            if (MuhasebeTipi == 12)
            {
                invoiceID.invoiceSerial = serial;
                invoiceID.invoiceETTN = ettn;
                invoiceID.PUBLISHED = publis;
                return true;
            }
            if (MuhasebeTipi == 13)
            {
                RalreMex.Common.Ado.Asist asist = new ADO_MuhasebeAsist.Asist();
                return asist.updateInvoice(invoiceID, serial, ettn, publis);
            }
            return false;
        }

        /// <summary>
        /// Returns the adapter's int status for the invoice. Only values 1, 7, 6, 11 and 13 are
        /// routed. Value 10, which the two methods above send to the ESMM calls, has no branch here
        /// and yields 0, so a 0 result can also mean that no adapter matched.
        /// </summary>
        public int CheckFaturaPublished(INVOICE fatura)
        {
            if (Shared.SingleSharedPrimal.MuhasebeTipi == 1)
            {
                ADO_MuhasebeETA.ETA eta = new ADO_MuhasebeETA.ETA();
                return eta.CheckFaturaPublished(fatura);
            }
            if (Shared.SingleSharedPrimal.MuhasebeTipi == 7)
            {
                ADO_MuhasebeRalvaro.RALVARO ralvaro = new ADO_MuhasebeRalvaro.RALVARO();
                return ralvaro.CheckFaturaPublished(fatura);
            }
            if (Shared.SingleSharedPrimal.MuhasebeTipi == 6)
            {
                ADO_MuhasebeWolvox.WOLVOX Wolvox = new ADO_MuhasebeWolvox.WOLVOX();
                return Wolvox.CheckFaturaPublished(fatura);
            }
            if (Shared.SingleSharedPrimal.MuhasebeTipi == 11)
            {
                ADO_MuhasebeNebim.NEBIM Nebim = new ADO_MuhasebeNebim.NEBIM();
                return Nebim.CheckFaturaPublished(fatura);
            }
            if (Shared.SingleSharedPrimal.MuhasebeTipi == 13)
            {
                ADO_MuhasebeAsist.Asist asist = new ADO_MuhasebeAsist.Asist();
                return asist.CheckFaturaPublished(fatura);
            }
            return 0;
        }
        /// <summary>
        /// Uses the same routing as CheckFaturaPublished, but calls each adapter's
        /// CheckFaturaIPublishedOLD; any value outside 1, 7, 6, 11 and 13 returns 0.
        /// </summary>
        public int CheckFaturaIPublishedOLD(INVOICE fatura)
        {
            if (Shared.SingleSharedPrimal.MuhasebeTipi == 1)
            {
                ADO_MuhasebeETA.ETA eta = new ADO_MuhasebeETA.ETA();
                return eta.CheckFaturaIPublishedOLD(fatura);
            }
            if (Shared.SingleSharedPrimal.MuhasebeTipi == 7)
            {
                ADO_MuhasebeRalvaro.RALVARO ralvaro = new ADO_MuhasebeRalvaro.RALVARO();
                return ralvaro.CheckFaturaIPublishedOLD(fatura);
            }
            if (Shared.SingleSharedPrimal.MuhasebeTipi == 6)
            {
                ADO_MuhasebeWolvox.WOLVOX Wolvox = new ADO_MuhasebeWolvox.WOLVOX();
                return Wolvox.CheckFaturaIPublishedOLD(fatura);
            }
            if (Shared.SingleSharedPrimal.MuhasebeTipi == 11)
            {
                ADO_MuhasebeNebim.NEBIM Nebim = new ADO_MuhasebeNebim.NEBIM();
                return Nebim.CheckFaturaIPublishedOLD(fatura);
            }
            if (Shared.SingleSharedPrimal.MuhasebeTipi == 13)
            {
                ADO_MuhasebeAsist.Asist asist = new ADO_MuhasebeAsist.Asist();
                return asist.CheckFaturaIPublishedOLD(fatura);
            }
            return 0;
        }
        /// <summary>
        /// Only RALVARO and MIKRO are asked here, and both get -1 as their fourth argument. Every
        /// other value returns null, including the branches that create a LOGO adapter.
        /// </summary>
        public List<Tuple<string, string>> GetVoucherNumber(DateTime dt1, DateTime dt2, int trcode)
        {
            if (Shared.SingleSharedPrimal.MuhasebeTipi == 2)
            {
                ADO_MuhasebeLogo.LOGO logo = new ADO_MuhasebeLogo.LOGO();
                return null;
            }
            if (Shared.SingleSharedPrimal.MuhasebeTipi == 1)
                return null;
            if (Shared.SingleSharedPrimal.MuhasebeTipi == 7)
            {
                ADO_MuhasebeRalvaro.RALVARO ralvaro = new ADO_MuhasebeRalvaro.RALVARO();
                return ralvaro.GetVoucherNumber(dt1, dt2, trcode, -1);
            }
            if (Shared.SingleSharedPrimal.MuhasebeTipi == 3)
            {
                ADO_MuhasebeMikro.MIKRO mikro = new ADO_MuhasebeMikro.MIKRO();
                return mikro.GetVoucherNumber(dt1, dt2, trcode, -1);
            }
            return null;
        }
        /// <summary>
        /// Only RALVARO answers; its call passes -1 as the second argument. All other values return
        /// null.
        /// </summary>
        public List<string> GetQue(int trCode)
        {
            if (Shared.SingleSharedPrimal.MuhasebeTipi == 2)
            {
                ADO_MuhasebeLogo.LOGO logo = new ADO_MuhasebeLogo.LOGO();
                return null;
            }
            if (Shared.SingleSharedPrimal.MuhasebeTipi == 1)
                return null;
            if (Shared.SingleSharedPrimal.MuhasebeTipi == 7)
            {
                ADO_MuhasebeRalvaro.RALVARO ralvaro = new ADO_MuhasebeRalvaro.RALVARO();
                return ralvaro.GetQue(trCode, -1);
            }


            return null;
        }

        /// <summary>
        /// Only MIKRO (3) and DIA (9) return balances for cardCode. Values 2, 1 and 7 return null
        /// explicitly, as do values that are not listed. For DIA, RunSync waits on
        /// GetCardStatusBalance.
        /// </summary>
        public List<DebitModel> GetCARDBalance(string cardCode)
        {
            if (Shared.SingleSharedPrimal.MuhasebeTipi == 2)
            {
                ADO_MuhasebeLogo.LOGO logo = new ADO_MuhasebeLogo.LOGO();
                return null;
            }
            if (Shared.SingleSharedPrimal.MuhasebeTipi == 1)
            {
                return null;
            }

            if (Shared.SingleSharedPrimal.MuhasebeTipi == 7)
            {
                return null;
            }

            if (Shared.SingleSharedPrimal.MuhasebeTipi == 3)
            {
                ADO_MuhasebeMikro.MIKRO mikro = new ADO_MuhasebeMikro.MIKRO();
                return mikro.GetCARDBalance(cardCode);
            }
            if(Shared.SingleSharedPrimal.MuhasebeTipi == 9)
            {
                ADO_MuhasebeLogo.DIA dia = new ADO_MuhasebeLogo.DIA();
                return Shared.ExtraCodes.AsyncHelper.RunSync<List<DebitModel>>(async () => await dia.GetCardStatusBalance(cardCode));
            }

            return null;
        }
        /// <summary>
        /// Follows the same value-to-branch pattern as GetCARDBalance, but calls
        /// MIKRO.GetCARDCekBalance and DIA.GetCardStatusCheckBalance; values other than 3 and 9
        /// return null.
        /// </summary>
        public List<DebitModel> GetCARDCekBalance(string cardCode)
        {
            if (Shared.SingleSharedPrimal.MuhasebeTipi == 2)
            {
                ADO_MuhasebeLogo.LOGO logo = new ADO_MuhasebeLogo.LOGO();
                return null;
            }
            if (Shared.SingleSharedPrimal.MuhasebeTipi == 1)
            {
                return null;
            }

            if (Shared.SingleSharedPrimal.MuhasebeTipi == 7)
            {
                return null;
            }

            if (Shared.SingleSharedPrimal.MuhasebeTipi == 3)
            {
                ADO_MuhasebeMikro.MIKRO mikro = new ADO_MuhasebeMikro.MIKRO();
                return mikro.GetCARDCekBalance(cardCode);
            }
            if (Shared.SingleSharedPrimal.MuhasebeTipi == 9)
            {
                ADO_MuhasebeLogo.DIA dia = new ADO_MuhasebeLogo.DIA();
                return Shared.ExtraCodes.AsyncHelper.RunSync<List<DebitModel>>(async () => await dia.GetCardStatusCheckBalance(cardCode));
            }

            return null;
        }
    }
}
