/*
 * Reads and writes card accounting data. It builds report rows from card-fiche lines and shapes a
 * card's balances, cheques and open orders as DebitModel rows. It also covers SAFELINES and their
 * SAFEFICHIES slips, IL_TABLE and ILCE_TABLE rows, and payment plans with their lines. Readers
 * query the shared contex and return materialized lists; writers change tracked rows and commit
 * with one SaveChanges. Slip and plan updates keep the same order: list the incoming lines,
 * overwrite the stored header, remove the stored lines and attach fresh copies, then save.
 * Date-range readers first drop the time of day from their bounds.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;

namespace RalreMex.Common
{
    internal partial class garleniaRepositoryEnt : IDisposable
    {
        #region Cari Hareket Raporu
        /// <summary>
        /// Debit row of a card-fiche line (IO 1). DTYPE 1 is a currency line, DEBITID naming the
        /// currency; any other DTYPE is a stock line whose DEBITID is the main stock, and only
        /// Miktar carries its amount.
        /// </summary>
        private Cari_Hareket_Rapor_Class Cari_Hareket_Dönüşüm(CARDFICHELINES contents) => new Cari_Hareket_Rapor_Class()
        {
            Saat = (TimeSpan)contents.TIME,
            result = contents,
            TRCODE = (int)contents.TRCODE,
            ID = contents.ID,
            Detaylar = null,
            Tarih = (DateTime)contents.DATE,
            FisNo = contents.FICHENO,
            Aciklama = contents.EX1 + " Borçlu",
            FisTuru = contents.TRCODES?.EX1,
            Döviz = contents.DTYPE == 1 ? contex.CURRENCIES.FirstOrDefault(x => x.ID == contents.DEBITID)?.CURRENCYNAME : contex.MAINSTOCK.FirstOrDefault(x => x.ID == contents.DEBITID)?.RNAME,
            Kur = contents.CurrencyRate,
            Alacak = 0,
            Borc = contents.DTYPE == 1 ? contents.DEBITID == 1 ? contents.AMOUNT : (contents.CurrencyPrice * contents.CurrencyRate) : 0,
            Bakiye = contents.DTYPE == 1 ? contents.DEBITID == 1 ? contents.AMOUNT : (contents.CurrencyPrice * contents.CurrencyRate) : 0,
            Miktar = contents.DTYPE == 1 ? contents.DEBITID == 1 ? contents.AMOUNT : (contents.CurrencyPrice * contents.CurrencyRate) : contents.AMOUNT,
            DovizAlacak = 0,
            DovizBorc = contents.DTYPE == 1 ? contents.DEBITID == 1 ? (contents.CurrencyPrice / (contents.CurrencyRate.HasValue && contents.CurrencyRate != 0 ? contents.CurrencyRate : 1)) : contents.CurrencyPrice : 0,
            DovizBakiye = contents.DTYPE == 1 ? contents.DEBITID == 1 ? (contents.CurrencyPrice / (contents.CurrencyRate.HasValue && contents.CurrencyRate != 0 ? contents.CurrencyRate : 1)) : contents.CurrencyPrice : 0,
        };

        /// <summary>
        /// Credit row of a card-fiche line (IO 0): the rules of Cari_Hareket_Dönüşüm with Alacak,
        /// Bakiye, DovizAlacak and DovizBakiye negated; Miktar stays positive.
        /// </summary>
        private Cari_Hareket_Rapor_Class Cari_Hareket_Dönüşüm2(CARDFICHELINES contents) => new Cari_Hareket_Rapor_Class()
        {
            Saat = (TimeSpan)contents.TIME,
            result = contents,
            TRCODE = (int)contents.TRCODE,
            ID = contents.ID,
            Detaylar = null,
            Tarih = (DateTime)contents.DATE,
            FisNo = contents.FICHENO,
            Aciklama = contents.EX1 + "ALACAKLI",
            FisTuru = contents.TRCODES?.EX1,
            Döviz = contents.DTYPE == 1 ? contex.CURRENCIES.FirstOrDefault(x => x.ID == contents.DEBITID)?.CURRENCYNAME : contex.MAINSTOCK.FirstOrDefault(x => x.ID == contents.DEBITID)?.RNAME,
            Kur = contents.CurrencyRate,
            Alacak = contents.DTYPE == 1 ? contents.DEBITID == 1 ? (contents.AMOUNT * -1) : (contents.CurrencyPrice * contents.CurrencyRate) * -1 : 0,
            Borc = 0,
            Bakiye = contents.DTYPE == 1 ? contents.DEBITID == 1 ? (contents.AMOUNT * -1) : (contents.CurrencyPrice * contents.CurrencyRate) * -1 : 0,
            Miktar = contents.DTYPE == 1 ? contents.DEBITID == 1 ? contents.AMOUNT : (contents.CurrencyPrice * contents.CurrencyRate) : contents.AMOUNT,
            DovizAlacak = contents.DTYPE == 1 ? contents.DEBITID == 1 ? (contents.CurrencyPrice / (contents.CurrencyRate.HasValue && contents.CurrencyRate != 0 ? contents.CurrencyRate : 1)) * -1 : (contents.CurrencyPrice * -1) : 0,
            DovizBorc = 0,
            DovizBakiye = contents.DTYPE == 1 ? contents.DEBITID == 1 ? (contents.CurrencyPrice / (contents.CurrencyRate.HasValue && contents.CurrencyRate != 0 ? contents.CurrencyRate : 1)) * -1 : (contents.CurrencyPrice * -1) : 0,
        };
        #endregion

        #region Debits
        /// <summary>
        /// The card's balances: currency balances (TYPE 1) named from CURRENCIES and rounded to 2
        /// decimals, then stock balances named from MAINSTOCK.
        /// </summary>
        public List<DebitModel> GetDEBITS(int cardID)
        {
            // Currency rows come first, from GetCardRisk; the stock rows built below are appended
            // after them.
            var list = GetCardRisk(cardID);
            // Every TYPE other than 1 is taken here, so GetCardRisk and this query together cover
            // all of the card's DEBITS rows.
            var debits = contex.DEBITS.Where(x => x.CARDID == cardID && x.TYPE != 1).ToList();
            // The stock IDs are collected so their main stocks load in one query and are named in
            // memory instead of being queried per row.
            List<int> ids = debits.Select(x => (int)x.STOCKID).ToList();
            var stocks = contex.MAINSTOCK.Where(x => ids.Contains(x.ID)).ToList();
            // StockName is null when no main stock has the row's STOCKID. Stock amounts are not
            // rounded, unlike currency amounts.
            list.AddRange(debits.Select(contents => new DebitModel()
            {
                ID = contents.ID,
                StockName = stocks.FirstOrDefault(x => x.ID == (int)contents.STOCKID)?.PRODUCT,
                amount = Convert.ToDouble(contents.AMOUNT),
                StockID = (int)contents.STOCKID,
                typeofStock = (int)contents.TYPE,
            }));
            return list;
        }

        /// <summary>
        /// Only the card's currency balances (TYPE 1), without stock or cheque rows.
        /// </summary>
        public List<DebitModel> GetCardRisk(int cardId)
        {
            var debits = contex.DEBITS.Where(x => x.CARDID == cardId && x.TYPE == 1).ToList();
            // Each currency name is fetched by its own query per row after the debits are loaded.
            // Amounts are rounded to two decimals, so 10.456 becomes 10.46.
            return debits.Select(contents => new DebitModel()
            {
                ID = contents.ID,
                StockName = contex.CURRENCIES.FirstOrDefault(x => x.ID == (int)contents.STOCKID)?.CURRENCYNAME,
                amount = Math.Round(Convert.ToDouble(contents.AMOUNT), 2),
                StockID = (int)contents.STOCKID,
                typeofStock = (int)contents.TYPE
            }).ToList();
        }

        /// <summary>
        /// The card's cheques still in the portfolio (STATUS 0), one row per currency, as a
        /// negative amount.
        /// </summary>
        public List<DebitModel> getChequesTask(int cardId)
        {
            // Cheques are loaded first and then grouped in memory; a null CURRENCYID counts as 1
            // and a null AMOUNT as 0. The group key serves as both ID and StockID, and typeofStock
            // 1 puts the row beside the currency balances. Currency 2 cheques of 100 and 50.5 give
            // a row of -150.5. A group whose currency is not loaded is named "() Çekler".
            return contex.CEKSENETLIST.Include(x => x.CURRENCIES).Where(x => x.CARDID == cardId && x.STATUS == 0).ToList()
                .GroupBy(x => x.CURRENCYID ?? 1).Select(g => new DebitModel()
                {
                    ID = g.Key,
                    StockID = g.Key,
                    StockName = "(" + g.First().CURRENCIES?.CURRENCYNAME + ") Çekler",
                    amount = Math.Round(g.Sum(x => x.AMOUNT ?? 0), 2) * -1,
                    typeofStock = 1
                }).ToList();
        }

        /// <summary>
        /// The card's open order lines (CLOSED false), one row per main stock with the quantity
        /// not yet delivered.
        /// </summary>
        public List<DebitModel> GetAcikSiparisler(int cardId)
        {
            // Lines without MAINSTOKID are dropped before grouping because the key is cast to int.
            // Each line adds QUANTITY (null as 0) minus CLOSEDPARCEL, so lines of 10 with 4
            // delivered and 5 with none give 11. typeofStock comes from the first line's DEBTTYPE,
            // or 0.
            return contex.ORDERLINES.Include(x => x.MAINSTOCK).Where(x => x.CARDID == cardId && x.CLOSED == false && x.MAINSTOKID != null).ToList()
                .GroupBy(x => (int)x.MAINSTOKID).Select(g => new DebitModel()
                {
                    ID = g.Key,
                    StockID = g.Key,
                    StockName = g.First().MAINSTOCK?.PRODUCT,
                    amount = g.Sum(x => (x.QUANTITY ?? 0) - x.CLOSEDPARCEL),
                    typeofStock = g.First().DEBTTYPE ?? 0
                }).ToList();
        }
        #endregion

        #region SAFELINES
        /// <summary>
        /// Lines of one card between two days inclusive, with their TRCODES, TRCODEMODELS and
        /// SAFEFICHIES loaded.
        /// </summary>
        public List<SAFELINES> GetSAFELINES(DateTime dt1, DateTime dt2, int cardID)
        {
            // Writing the date as a short date string and parsing it back drops the time of day,
            // and both steps use the current culture. The upper bound becomes midnight of dt2's
            // day, so a DATE later on that day falls outside the range.
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());
            return contex.SAFELINES
                .Include(y => y.TRCODES).Include(y => y.TRCODEMODELS).Include(y => y.SAFEFICHIES)
                .Where(x => x.CARDID == cardID && x.DATE >= dt1 && x.DATE <= dt2).ToList();
        }

        /// <summary>
        /// Lines of all cards between two days. A null branchID or warehouseID turns its filter
        /// off, because both sides of that comparison become 1. With branchID 3 the test becomes
        /// BRANCHID == 3, and the warehouse test reads the slip's WAREHOUSEID. No related rows are
        /// included.
        /// </summary>
        public List<SAFELINES> GetSAFELINES(DateTime dt1, DateTime dt2, int? branchID, int? warehouseID)
        {
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());
            return contex.SAFELINES
                .Where(x => (branchID.HasValue ? x.BRANCHID : 1) == (branchID == null ? 1 : branchID) && (warehouseID.HasValue ? x.SAFEFICHIES.WAREHOUSEID : 1) == (warehouseID == null ? 1 : warehouseID)
                && x.DATE >= dt1 && x.DATE <= dt2).ToList();
        }

        /// <summary>
        /// Overwrites the header and rebuilds the lines from the incoming ones. The incoming lines
        /// are copied before the stored ones are removed, so the tracked slip itself may be passed.
        /// </summary>
        public SAFEFICHIES updateSAFEFICHIES(SAFEFICHIES fatura)
        {
            // The tracked slip is found by ID alone; nothing else ties the argument to it.
            var stored = contex.SAFEFICHIES.FirstOrDefault(x => x.ID == fatura.ID);
            var lines = fatura.SAFELINES.ToList();
            // The header is overwritten field by field. The slip's ID and any field not listed
            // keep their stored values.
            stored.SAFEID = fatura.SAFEID;
            stored.TRCODE = fatura.TRCODE;
            stored.DATE = fatura.DATE;
            stored.TIME = fatura.TIME;
            stored.DOCUMENTNO = fatura.DOCUMENTNO;
            stored.EX1 = fatura.EX1;
            stored.EX2 = fatura.EX2;
            stored.AMOUNT = fatura.AMOUNT;
            stored.CURRENCYRATE = fatura.CURRENCYRATE;
            stored.CURRENCYID = fatura.CURRENCYID;
            stored.CURRENCYPRICE = fatura.CURRENCYPRICE;
            stored.IO = fatura.IO;
            stored.LOCK = fatura.LOCK;
            stored.LASTUPDATE = fatura.LASTUPDATE;
            stored.UPDATEDUSER = fatura.UPDATEDUSER;
            stored.BRANCHID = fatura.BRANCHID;
            stored.SERI = fatura.SERI;
            stored.CardGroupID = fatura.CardGroupID;
            stored.InvoiceID = fatura.InvoiceID;
            stored.VoucherID = fatura.VoucherID;
            stored.OrderID = fatura.OrderID;
            stored.WAREHOUSEID = fatura.WAREHOUSEID;
            stored.SPECCODE1 = fatura.SPECCODE1;
            stored.SPECCODE2 = fatura.SPECCODE2;
            stored.SPECCODE3 = fatura.SPECCODE3;
            // Stored lines are marked for deletion and replaced by new rows, so line IDs change on
            // every update. The copies take only the fields listed, and they are linked to the
            // slip by being put into stored.SAFELINES.
            contex.SAFELINES.RemoveRange(stored.SAFELINES.ToList());
            List<SAFELINES> newLines = new List<SAFELINES>();
            foreach (var item in lines)
                newLines.Add(new SAFELINES
                {
                    DATE = item.DATE,
                    TIME = item.TIME,
                    IO = item.IO,
                    TRCODE = item.TRCODE,
                    MODELID = item.MODELID,
                    SAFEID = item.SAFEID,
                    CARDID = item.CARDID,
                    CARDNAME = item.CARDNAME,
                    CARDNO = item.CARDNO,
                    EX1 = item.EX1,
                    AMOUNT = item.AMOUNT,
                    CURRENCYPRICE = item.CURRENCYPRICE,
                    CURRENCYRATE = item.CURRENCYRATE,
                    CURRENCYID = item.CURRENCYID,
                    AGREEMENTID = item.AGREEMENTID,
                    LINEINFO = item.LINEINFO,
                    FICHENO = item.FICHENO,
                    VIRMANID = item.VIRMANID,
                    BRANCHID = item.BRANCHID,
                    CardGroupID = item.CardGroupID,
                    TxGUID = item.TxGUID,
                    RefGUID = item.RefGUID,
                    PayPlanLineID = item.PayPlanLineID,
                    BankAccountID = item.BankAccountID,
                    BankLineID = item.BankLineID,
                });
            stored.SAFELINES = newLines;
            // One save commits the header, the deleted lines and the new lines together.
            contex.SaveChanges();
            // Returns the argument rather than the tracked slip.
            return fatura;
        }
        #endregion

        #region IL_TABLE
        public List<IL_TABLE> GetIL_TABLE()
        {
            // Rows come without their ILCE_TABLE children; GetILWithIlce_TABLE loads those.
            return contex.IL_TABLE.ToList();
        }

        public List<IL_TABLE> GetIL_TABLE(int ulkeId)
        {
            // Only rows whose ULKEID equals ulkeId.
            return contex.IL_TABLE.Where(x => x.ULKEID == ulkeId).ToList();
        }

        public List<IL_TABLE> GetILWithIlce_TABLE()
        {
            return contex.IL_TABLE.Include(x => x.ILCE_TABLE).ToList();
        }

        /// <summary>
        /// Returns the tracked entity, whose ID is filled in once the save completes.
        /// </summary>
        public IL_TABLE InsertIL_TABLE(IL_TABLE fatura)
        {
            IL_TABLE added = contex.IL_TABLE.Add(fatura);
            contex.SaveChanges();
            return added;
        }

        public bool deleteIL_TABLE(IL_TABLE fatura)
        {
            // Only the row with fatura's ID is removed.
            IL_TABLE stored = contex.IL_TABLE.FirstOrDefault(x => x.ID == fatura.ID);
            contex.IL_TABLE.Remove(stored);
            contex.SaveChanges();
            return true;
        }

        public IL_TABLE updateIL_TABLE(IL_TABLE fatura)
        {
            // Copies six fields onto the stored row with the same ID and returns the argument.
            IL_TABLE stored = contex.IL_TABLE.FirstOrDefault(x => x.ID == fatura.ID);
            stored.ILID = fatura.ILID;
            stored.ULKEID = fatura.ULKEID;
            stored.IL = fatura.IL;
            stored.PLKNO = fatura.PLKNO;
            stored.TELKOD = fatura.TELKOD;
            stored.PostalZone = fatura.PostalZone;
            contex.SaveChanges();
            return fatura;
        }

        public List<ILCE_TABLE> GetILCE_TABLE(int il)
        {
            // ILCE_TABLE rows whose IL equals il.
            return contex.ILCE_TABLE.Where(x => x.IL == il).ToList();
        }

        public ILCE_TABLE InsertILCE_TABLE(ILCE_TABLE fatura)
        {
            ILCE_TABLE added = contex.ILCE_TABLE.Add(fatura);
            contex.SaveChanges();
            return added;
        }

        public bool deleteILCE_TABLE(ILCE_TABLE fatura)
        {
            // Only the row with fatura's ID is removed.
            ILCE_TABLE stored = contex.ILCE_TABLE.FirstOrDefault(x => x.ID == fatura.ID);
            contex.ILCE_TABLE.Remove(stored);
            contex.SaveChanges();
            return true;
        }
        #endregion

        #region Payment Plan
        /// <summary>
        /// Plans of one TRCODE whose Date falls between two days inclusive, with lines and card
        /// loaded. The time of day is dropped from both bounds as in GetSAFELINES, and a null
        /// brachid turns off the branch filter because both sides compare 1.
        /// </summary>
        public List<PaymentPlan> GetPaymentPlan(int trcode, DateTime dt1, DateTime dt2, int? brachid)
        {
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());
            return contex.PaymentPlan.Include(x => x.PaymentPlanLines).Include(x => x.CARDS)
                .Where(x => x.TRCODE == trcode && x.Date >= dt1 && x.Date <= dt2 && (brachid.HasValue ? x.BranchID : 1) == (brachid ?? 1)).ToList();
        }

        public List<PaymentPlan> GetPaymentPlan(int cardID)
        {
            // Every plan of the card with its lines, whatever its TRCODE or date.
            return contex.PaymentPlan.Include(x => x.PaymentPlanLines).Where(x => x.CardID == cardID).ToList();
        }

        public PaymentPlan GetPaymentPlan(PaymentPlan pln)
        {
            // Only pln.ID is used; returns null when no plan has it.
            return contex.PaymentPlan.Include(x => x.PaymentPlanLines).FirstOrDefault(x => x.ID == pln.ID);
        }

        public List<PaymentPlan> GetPaymentPlanAgreemnet(int agremmentID)
        {
            return contex.PaymentPlan.Include(x => x.PaymentPlanLines).Include(x => x.CARDS).Where(x => x.AgreementID == agremmentID).ToList();
        }

        public Task<List<PaymentPlan>> GetPaymentPlanAgreemnetAsync(int agremmentID)
        {
            // Returns the query's task without awaiting it. The caller must await it before
            // starting another operation on the same contex, because Entity Framework does not
            // allow two operations on one context at once.
            return contex.PaymentPlan.Include(x => x.PaymentPlanLines).Include(x => x.CARDS).Where(x => x.AgreementID == agremmentID).ToListAsync();
        }

        /// <summary>
        /// Open lines (Closed false) of the trcode plans due by dt1.
        /// </summary>
        public List<PaymentPlanLines> GetPaymentPlanLines(int trcode, DateTime dt1, int? brachid)
        {
            // Because the time is dropped, a line counts as due when its PayDate is on or before
            // midnight of dt1's day. With dt1 at 15:00 on a day, a PayDate at 10:00 that day is
            // excluded, while one at 00:00 is included.
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            return contex.PaymentPlanLines.Include(x => x.PaymentPlan).Include(x => x.CARDS).Include(x => x.CURRENCIES)
                .Where(x => x.PaymentPlan.TRCODE == trcode && x.Closed == false && x.PayDate <= dt1 && (brachid.HasValue ? x.BranchID : 1) == (brachid ?? 1)).ToList();
        }

        /// <summary>
        /// Every line of the trcode plans due by dt1, closed ones included.
        /// </summary>
        public List<PaymentPlanLines> GetPaymentPlanLinesOld(int trcode, DateTime dt1, int? brachid)
        {
            // Same filter as GetPaymentPlanLines but without the Closed test.
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            return contex.PaymentPlanLines.Include(x => x.PaymentPlan).Include(x => x.CARDS).Include(x => x.CURRENCIES)
                .Where(x => x.PaymentPlan.TRCODE == trcode && x.PayDate <= dt1 && (brachid.HasValue ? x.BranchID : 1) == (brachid ?? 1)).ToList();
        }

        public List<PaymentPlanLines> GetPaymentPlanLines(int cardid)
        {
            // Lines of the card across all its plans, open and closed, with their plan and
            // currency loaded.
            return contex.PaymentPlanLines.Include(x => x.PaymentPlan).Include(x => x.CURRENCIES).Where(x => x.CardID == cardid).ToList();
        }

        /// <summary>
        /// The plan is stored with its lines. checkFis is accepted for the caller's sake; no card
        /// fiche is written here.
        /// </summary>
        public PaymentPlan InsertPaymentPlan(PaymentPlan fatura, bool checkFis)
        {
            // Lines attached to fatura.PaymentPlanLines are added together with the plan, since
            // adding an entity also adds its new related entities.
            PaymentPlan added = contex.PaymentPlan.Add(fatura);
            contex.SaveChanges();
            return added;
        }

        public bool deletePaymentPlan(PaymentPlan fatura)
        {
            PaymentPlan stored = contex.PaymentPlan.FirstOrDefault(x => x.ID == fatura.ID);
            // Lines are removed before the plan, and both go in one save.
            contex.PaymentPlanLines.RemoveRange(stored.PaymentPlanLines.ToList());
            contex.PaymentPlan.Remove(stored);
            contex.SaveChanges();
            return true;
        }

        /// <summary>
        /// Overwrites the header and rebuilds the lines from the incoming ones, as the other slip
        /// updates do. cardFis is accepted for the caller's sake; no card fiche is written here.
        /// </summary>
        public PaymentPlan updatePaymentPlan(PaymentPlan fatura, bool cardFis)
        {
            PaymentPlan stored = contex.PaymentPlan.FirstOrDefault(x => x.ID == fatura.ID);
            // The incoming lines are listed before any change, so the copies below still see them
            // after the stored lines are removed.
            var lines = fatura.PaymentPlanLines.ToList();
            stored.Date = fatura.Date;
            stored.Time = fatura.Time;
            stored.TotalAmount = fatura.TotalAmount;
            stored.Amount = fatura.Amount;
            stored.DocNo = fatura.DocNo;
            stored.Exp1 = fatura.Exp1;
            stored.Exp2 = fatura.Exp2;
            stored.Exp3 = fatura.Exp3;
            stored.TRCODE = fatura.TRCODE;
            stored.VoucherID = fatura.VoucherID;
            stored.OrderID = fatura.OrderID;
            stored.InvoiceID = fatura.InvoiceID;
            stored.CardID = fatura.CardID;
            stored.CardName = fatura.CardName;
            stored.CardCode = fatura.CardCode;
            stored.AgreementID = fatura.AgreementID;
            stored.CLOSED = fatura.CLOSED;
            stored.UpdateDate = fatura.UpdateDate;
            stored.UpdateUser = fatura.UpdateUser;
            stored.BranchID = fatura.BranchID;
            // Line IDs change on every update; the copies are linked to the plan through
            // stored.PaymentPlanLines.
            contex.PaymentPlanLines.RemoveRange(stored.PaymentPlanLines.ToList());
            List<PaymentPlanLines> newLines = new List<PaymentPlanLines>();
            foreach (var item in lines)
                newLines.Add(new PaymentPlanLines
                {
                    PaymentIdentifier = item.PaymentIdentifier,
                    CreateDate = item.CreateDate,
                    PayDate = item.PayDate,
                    IO = item.IO,
                    Exp1 = item.Exp1,
                    Exp2 = item.Exp2,
                    Exp3 = item.Exp3,
                    Amount = item.Amount,
                    ClosedAmount = item.ClosedAmount,
                    Closed = item.Closed,
                    CloseDate = item.CloseDate,
                    TRCODE = item.TRCODE,
                    TRCODEMODELID = item.TRCODEMODELID,
                    BankID = item.BankID,
                    BankAccountID = item.BankAccountID,
                    CekID = item.CekID,
                    SafeID = item.SafeID,
                    CardID = item.CardID,
                    CardGroupID = item.CardGroupID,
                    CurrencyID = item.CurrencyID,
                    CurrencyRate = item.CurrencyRate,
                    BranchID = item.BranchID,
                    TxGUID = item.TxGUID,
                    RefGUID = item.RefGUID,
                });
            stored.PaymentPlanLines = newLines;
            contex.SaveChanges();
            // Returns the argument rather than the tracked plan.
            return fatura;
        }

        /// <summary>
        /// Links the listed plans to the agreement.
        /// </summary>
        public bool updatePaymentPlan(List<int> listID, int agreementID)
        {
            // Plans whose ID is in listID load in one query and all get the same AgreementID. IDs
            // with no plan are skipped, and an empty list changes nothing but still returns true.
            foreach (var item in contex.PaymentPlan.Where(x => listID.Contains(x.ID)).ToList())
                item.AgreementID = agreementID;
            contex.SaveChanges();
            return true;
        }
        #endregion
    }
}
