/*
 * Data-access methods on a partial repository class for district rows, banks, bank accounts, POS
 * payments and installment rows, working through the shared contex Entity Framework context.
 * Update methods load the stored row by ID, copy a fixed set of fields from the passed object and
 * save. Delete methods load by ID and remove the row. Reads return materialized lists, some with
 * eager-loaded navigations. Bank account and POS payment reads use conditional equalities so that
 * one query serves both set and empty filters, and POS payment inserts are handed to a separate
 * routine when the MIKRODB setting is filled.
 */
using RalreMex;
using RalreMex.Data.Model;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Cryptography;
using System.Threading.Tasks;

using RalreMex.Data.Model.Model;

using System.Runtime.InteropServices.WindowsRuntime;
namespace RalreMex.Common
{
    partial class garleniaRepositoryEnt:IDisposable

{

        #region ILCE_TABLE

        /// <summary>
        /// Copies only IL and ILCE onto the tracked row. If no row has that ID, stored is null and
        /// the assignment throws. It returns the caller's object, not the tracked entity.
        /// </summary>
        public ILCE_TABLE updateIL_TABLE(ILCE_TABLE fatura)
{
                  ILCE_TABLE stored = contex.ILCE_TABLE.FirstOrDefault(x => x.ID == fatura.ID);
                    stored.IL = fatura.IL;
                    stored.ILCE = fatura.ILCE;
             contex.SaveChanges();
                return fatura;
    }

        public List<ILCE_TABLE> GetILCE_TABLE()
        {
            return contex.ILCE_TABLE.ToList();
        }
        #endregion ILCE_TABLE

        #region BANKS

        public List<BANKS> GetBANKS()
        {
            return contex.BANKS.ToList();
        }

        /// <summary>
        /// DbSet.Add returns the same instance it is given, so after SaveChanges the returned
        /// object carries any key the store generated.
        /// </summary>
        public BANKS InsertBANKS(BANKS fatura)
{

                BANKS added = contex.BANKS.Add(fatura);
                contex.SaveChanges();
                return added;
        }

        /// <summary>
        /// Returns true whenever it completes. A missing ID gives Remove a null and throws instead
        /// of returning false.
        /// </summary>
        public bool deleteBANKS(BANKS fatura)
{
                BANKS stored = contex.BANKS.FirstOrDefault(x => x.ID == fatura.ID);
                contex.BANKS.Remove(stored);
                contex.SaveChanges();
            return true;
        }

        /// <summary>
        /// Only these five fields are written back, so any other changed property on fatura is
        /// ignored.
        /// </summary>
        public BANKS updateBANKS(BANKS fatura)
{

                    BANKS stored = contex.BANKS.FirstOrDefault(x => x.ID == fatura.ID);
                    stored.AKTIVE = fatura.AKTIVE;
                    stored.BANKNAME = fatura.BANKNAME;
                    stored.CODE = fatura.CODE;
                    stored.EX = fatura.EX;
                    stored.SPECCODE = fatura.SPECCODE;
             contex.SaveChanges();
                return fatura;
    }
        #endregion BANKS

        #region BANKACCOUNTS

        /// <summary>
        /// A bankid of 0 means any bank and a null branchid means any branch. Users whose USERTYPE
        /// is 3 are also limited to accounts in their DEFAULTDEPO warehouse.
        /// </summary>
        public List<BANKACCOUNTS> GetBANKACCOUNTS(int bankid, int? branchid)
{
            if (SingleSharedComplex.usrr.USERTYPE == 3)
            {
                 // Each filter collapses to 1 == 1 when it is empty. With bankid=0 and branchid=4,
                 // the bank test is 1==1 and the branch test is x.BRANCHID.Value==4.
                 return contex.BANKACCOUNTS.Where(x=> x.WAREHOUSEID== SingleSharedComplex.usrr.DEFAULTDEPO && (bankid == 0? 1:x.BANKID)==(bankid==0 ? 1 : bankid) && (!branchid.HasValue ? 1 : x.BRANCHID.Value)==(branchid??1)).ToList();
            }

            else if (branchid != null)
            {
                // For other user types with a branch given, bankid 0 returns every account in that
                // branch.
                if(bankid==0)
                    return contex.BANKACCOUNTS.Where(x => x.BRANCHID  == branchid).ToList();

                return contex.BANKACCOUNTS.Where(x => x.BANKID == bankid && x.BRANCHID==branchid).ToList();
            }

            // Both filters are empty, so every account is returned unfiltered.
            if(branchid == null && bankid == 0)
            {
                return contex.BANKACCOUNTS.ToList();
            }

            // Reached only when branchid is null and bankid is nonzero.
            return contex.BANKACCOUNTS.Where(x=>x.BANKID==bankid).ToList();
        }

        /// <summary>
        /// BANKS is eager-loaded only on the branch-filtered path. The unfiltered list is returned
        /// without it.
        /// </summary>
        public List<BANKACCOUNTS> GetBANKACCOUNTS(int? branchid)
        {
            if (branchid != null)
            {
                return contex.BANKACCOUNTS.Include(y=>y.BANKS).Where(x=>x.BRANCHID == branchid).ToList();
            }

            return contex.BANKACCOUNTS.ToList();
        }

        public BANKACCOUNTS InsertBANKACCOUNTS(BANKACCOUNTS fatura)
        {
            BANKACCOUNTS added = contex.BANKACCOUNTS.Add(fatura);
            contex.SaveChanges();
            return added;
        }

        public bool deleteBANKACCOUNTS(BANKACCOUNTS fatura)
{
                BANKACCOUNTS stored = contex.BANKACCOUNTS.FirstOrDefault(x => x.ID == fatura.ID);
                contex.BANKACCOUNTS.Remove(stored);
                contex.SaveChanges();
            return true;
        }

        public BANKACCOUNTS updateBANKACCOUNTS(BANKACCOUNTS fatura)
{

                    BANKACCOUNTS stored = contex.BANKACCOUNTS.FirstOrDefault(x => x.ID == fatura.ID);
                    stored.AKTIVE = fatura.AKTIVE;
                    stored.ACCOUNTNAME = fatura.ACCOUNTNAME;
                    stored.CODE = fatura.CODE;
                    stored.EX = fatura.EX;
                    stored.SPECCODE = fatura.SPECCODE;
                    stored.BANKID = fatura.BANKID;
                    stored.CURRENCYID = fatura.CURRENCYID;
                    stored.CURRENCYMODEL = fatura.CURRENCYMODEL;
                    stored.WAREHOUSEID = fatura.WAREHOUSEID;
                    stored.ACCOUNTBRANCH = fatura.ACCOUNTBRANCH;
                    stored.ACCOUNTNO = fatura.ACCOUNTNO;
                    stored.IBAN = fatura.IBAN;
             contex.SaveChanges();
                return fatura;
    }
        #endregion BANKACCOUNTS




        #region POSPAYMENTS

        /// <summary>
        /// Returns the task from ToListAsync without awaiting it, so the caller must await before
        /// using contex again.
        /// </summary>
        public Task<List<POSPAYMENTS>> GetFailedPosPayments()
        {
            return contex.POSPAYMENTS.Where(x=>x.STATUS==5).ToListAsync();
        }

        /// <summary>
        /// The date range includes both ends, a negative status means any status, and a null
        /// branchid means any branch.
        /// </summary>
        public List<POSPAYMENTS> GetPOSPAYMENTS(int status, DateTime dt1, DateTime dt2, int? branchid)
        {
                // With status=-1 both sides of the status test become 1. Bank lines are loaded
                // with their TRCODES and their fiche's lines in the same query.
                List<POSPAYMENTS> list = contex.POSPAYMENTS.Include(x => x.BANKS).Include(x => x.BANKACCOUNTS).Include(x => x.CARDS).Include(x => x.CARDS.CARDGROUP).Include(x => x.BANKLINES).Include(x => x.BANKLINES.Select(y => y.TRCODES)).Include(x => x.BANKLINES.Select(z => z.BANKFICHIES.BANKLINES)).Include(x => x.USERS).Include(x => x.POSACCOUNTS).Include(x => x.B2BUSERS).Include(x => x.CURRENCIES).Where(x => (x.CREATEDDATE >= dt1 && x.CREATEDDATE <= dt2) && ((status < 0 ? (int?)1 : (int?)x.STATUS) == (status < 0 ? 1 : status)) && (branchid==null?(int?)1:(int?)x.BRANCHID)==(branchid??1)).ToList();

                // Takes the AGREEMENTID of each payment's first bank line. Payments with no lines
                // contribute null.
                var ids = list.Where(x => x.BANKLINES != null).Select(y => y.BANKLINES?.FirstOrDefault()?.AGREEMENTID).ToList();

                // Contains over the in-memory id list becomes an IN filter, so all agreements are
                // fetched in one round trip.
                var agreementQuery = contex.AGREEMENTS.Where(y => ids.Contains(y.ID));

                // Only ID and EXPLANATION are projected, because nothing else is needed to fill
                // AgreementName.
                var agreements = agreementQuery.Select(p => new { ID = p.ID, EXPLANATION = p.EXPLANATION }).ToList();

                // A payment whose first bank line has no matching agreement gets a null
                // AgreementName here.
                list.ForEach(y => y.AgreementName = agreements.FirstOrDefault(z => z.ID == y.BANKLINES?.FirstOrDefault()?.AGREEMENTID)?.EXPLANATION);

                // Null or whitespace names are replaced with the fixed default label.
                list.ForEach(y => y.AgreementName = string.IsNullOrWhiteSpace(y.AgreementName) ? y.AgreementName = "Standart Fiyatlar" : y.AgreementName);

                return list;
        
        }

        /// <summary>
        /// A non-empty MIKRODB setting sends the payment to INSERTPAYMEMNTTOMIKROANDB2B. Otherwise
        /// it is added to contex and saved directly.
        /// </summary>
        public POSPAYMENTS InsertPOSPAYMENTS(POSPAYMENTS fatura)
        {
            if (!string.IsNullOrEmpty(SingleSharedComplex.config.MIKRODB))
            {
                return INSERTPAYMEMNTTOMIKROANDB2B(fatura);
            }
            else
            {
                POSPAYMENTS added = contex.POSPAYMENTS.Add(fatura);
                contex.SaveChanges();
                return added;
            }
        }


        /// <summary>
        /// All removals are staged before the single SaveChanges, so the bank lines, the fiche and
        /// the payment are saved together.
        /// </summary>
        public bool deletePOSPAYMENTS(POSPAYMENTS fatura)
        {

                POSPAYMENTS stored = contex.POSPAYMENTS.FirstOrDefault(x => x.ID == fatura.ID);

                // Only the first bank line's fiche is checked. When it is null, the bank lines are
                // not removed here.
                var bankFiche = stored.BANKLINES.FirstOrDefault()?.BANKFICHIES;
                if(bankFiche !=null)
                {
                    contex.BANKLINES.RemoveRange(stored.BANKLINES);
                    contex.BANKFICHIES.Remove(bankFiche);
                }

                contex.POSPAYMENTS.Remove(stored);
                contex.SaveChanges();
                return true;
        }

        /// <summary>
        /// Copies the listed payment fields onto the tracked row. Properties outside this list,
        /// such as CREATEDDATE and BRANCHID, keep their stored values. Returns the caller's object.
        /// </summary>
        public POSPAYMENTS updatePOSPAYMENTS(POSPAYMENTS fatura)
{

                    POSPAYMENTS stored = contex.POSPAYMENTS.FirstOrDefault(x => x.ID == fatura.ID);
                    stored.AGREEMENTID = fatura.AGREEMENTID;
                    stored.AMOUNT = fatura.AMOUNT;
                    stored.APROVEDDATE = fatura.APROVEDDATE;
                    stored.BANKACCOUNTID = fatura.BANKACCOUNTID;
                    stored.BANKID = fatura.BANKID;
                    stored.BANKKOD = fatura.BANKKOD;
                    stored.CardGroupID = fatura.CardGroupID;
                    stored.CARDID = fatura.CARDID;
                    stored.CARDNAME = fatura.CARDNAME;
                    stored.CARDNO = fatura.CARDNO;
                    stored.CARIKOD = fatura.CARIKOD;
                    stored.CURRENCYID = fatura.CURRENCYID;
                    stored.CURRENCYPRICE = fatura.CURRENCYPRICE;
                    stored.CURRENCYRATE = fatura.CURRENCYRATE;
                    stored.DOVIZGRUP = fatura.DOVIZGRUP;
                    stored.EX1 = fatura.EX1;
                    stored.EX2 = fatura.EX2;
                    stored.EX3 = fatura.EX3;
                    stored.FICHENO = fatura.FICHENO;
                    stored.POSACCOUNTID = fatura.POSACCOUNTID;
                    stored.POSORDERNO = fatura.POSORDERNO;
                    stored.POSTAKSITKIND = fatura.POSTAKSITKIND;
                    stored.STATUS = fatura.STATUS;
                    stored.TAKSIT = fatura.TAKSIT;
                    stored.TAKSITNAME = fatura.TAKSITNAME;
                    stored.USERID = fatura.USERID;
                    stored.VADEGUN = fatura.VADEGUN;
             contex.SaveChanges();
                return fatura;
    }


        #endregion POSPAYMENTS

        #region POSTAKSIT

        /// <summary>
        /// Loads every installment row with its BANKACCOUNTS navigation. The async variant below
        /// runs the same query.
        /// </summary>
        public List<POSTAKSIT> GetPOSTAKSIT()
        {
            return contex.POSTAKSIT.Include(y=>y.BANKACCOUNTS).ToList();
        }
        public Task<List<POSTAKSIT>> GetPOSTAKSITasync()
        {
            return contex.POSTAKSIT.Include(y => y.BANKACCOUNTS).ToListAsync();
        }




        public POSTAKSIT InsertPOSTAKSIT(POSTAKSIT fatura)
        {
            POSTAKSIT added = contex.POSTAKSIT.Add(fatura);
            contex.SaveChanges();
            return added;
        }

        public bool deletePOSTAKSIT(POSTAKSIT fatura)
        {
                POSTAKSIT stored = contex.POSTAKSIT.FirstOrDefault(x => x.ID == fatura.ID);
                contex.POSTAKSIT.Remove(stored);
                contex.SaveChanges();
            return true;
        }

        /// <summary>
        /// Writes back only these ten fields and throws if no row has the given ID.
        /// </summary>
        public POSTAKSIT updatePOSTAKSIT(POSTAKSIT fatura)
{

                    POSTAKSIT stored = contex.POSTAKSIT.FirstOrDefault(x => x.ID == fatura.ID);
                    stored.BANKACCOUNTID = fatura.BANKACCOUNTID;
                    stored.AKTIF = fatura.AKTIF;
                    stored.BANKID = fatura.BANKID;
                    stored.BANK_KOD = fatura.BANK_KOD;
                    stored.BANKPOOLID = fatura.BANKPOOLID;
                    stored.KOMISYON = fatura.KOMISYON;
                    stored.POSACCOUNTID = fatura.POSACCOUNTID;
                    stored.TAKSIT = fatura.TAKSIT;
                    stored.TAKSITNAME = fatura.TAKSITNAME;
                    stored.VADEGUN = fatura.VADEGUN;
             contex.SaveChanges();
                return fatura;
    }
        #endregion POSTAKSIT



}
}
