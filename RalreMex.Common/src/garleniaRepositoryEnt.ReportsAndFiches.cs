/*
 * Reads report and fiche data for the UI and returns each result as a materialized list. It does
 * this in two ways: LINQ queries against the shared `contex` Entity Framework context, and stored
 * procedures run through `Database.SqlQuery` with positional `SqlParameter` arrays. Most methods
 * first cut the time of day from their date arguments so that ranges start at midnight. Some
 * methods also read shared state from `SingleSharedComplex`: the cached warehouse list and the
 * current user's branch. The methods do not depend on each other and can be called in any order.
 */
using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using RalreMex.Data.Model.Model.CustomClass;
using RalreMex.Data.Model.Model.CustomClass.For_SPs;
using MAINSTOCK = RalreMex.Data.Model.Model.MAINSTOCK;

namespace RalreMex.Common
{
    internal partial class
        garleniaRepositoryEnt : IDisposable
    {
        /// <summary>
        /// Builds one chronological movement list for a serial number by merging invoice, voucher
        /// and fiche lines dated between dt1 and dt2 inclusive. Unlike the other methods here, the
        /// dates are compared as passed, so their time of day still matters.
        /// </summary>
        public List<Tup_Movement> GetTup_Movement(string seriNo, DateTime dt1, DateTime dt2)
        {
            // Each of the three queries runs at once through `ToList`, so the projections below
            // work on in-memory entities rather than translated SQL.
            List<INVOICELINES> invoiceLines =
                contex.INVOICELINES.Where(x => x.SERINO == seriNo && x.DATE >= dt1 && x.DATE <= dt2).ToList();
            List<VOUCHERLINES>
                voucherLines = contex.VOUCHERLINES.Where(x => x.SERINO == seriNo && x.DATE >= dt1 && x.DATE <= dt2)
                    .ToList();
            List<FICHELINES>
                ficheLines = contex.FICHELINES.Where(x => x.SERINO == seriNo && x.DATE >= dt1 && x.DATE <= dt2).ToList();

            // Only some navigations use `?.`. Every line must have its card, unit and stock, and
            // invoice lines their invoice, or the projection throws. A null `DATE` or `TIME` also
            // throws at its cast.
            var movements = invoiceLines.Select(contents => new Tup_Movement
                    {
                        CariKod = contents.CARDS.CODE,
                        CariUnvan = contents.CARDS.NAME,
                        DATE = (DateTime)contents.DATE,
                        CURRENCY = contents.CURRENCIES?.CURRENCYNAME,
                        DEBIT = null,
                        DOCUMENTNO = contents.INVOICE?.DOCUMENTNUMBER,
                        EX1 = contents.INVOICE.EXPLANATION,
                        QUANTITY = contents.QUANTITY,
                        PRICE = contents.PRICE,
                        IO = contents.IO,
                        KIND = contents.MAINSTOCK?.MAINSTOCK_KIND?.KIND,
                        PRODUCT = contents.MAINSTOCK.PRODUCT,
                        TRCODE = contents.TRCODE.ToString() ?? "",
                        UNIT = contents.UNITS.UNIT,
                        WAREHOUSE = contents.WAREHOUSES?.WAREHOUSE,
                        Time = (TimeSpan)contents.TIME
                    }).ToList()
                    .Union(voucherLines.Select(contents => new Tup_Movement
                    {
                        CariKod = contents.CARDS.CODE,
                        CariUnvan = contents.CARDS.NAME,
                        DATE = (DateTime)contents.DATE,
                        CURRENCY = contents.CURRENCIES?.CURRENCYNAME,
                        DEBIT = contents.DEBITTYPES?.DEBITTYPE,
                        DOCUMENTNO = contents.VOUCHER.DOCUMENTNUMBER,
                        EX1 = contents.VOUCHER.EXPLANATION,
                        QUANTITY = contents.QUANTITY,
                        PRICE = contents.PRICE,
                        IO = contents.IO,
                        KIND = contents.MAINSTOCK?.MAINSTOCK_KIND?.KIND,
                        PRODUCT = contents.MAINSTOCK.PRODUCT,
                        TRCODE = contents.VOUCHERTYPE.ToString() ?? "",
                        UNIT = contents.UNITS.UNIT,
                        WAREHOUSE = contents.WAREHOUSES?.WAREHOUSE,
                        Time = (TimeSpan)contents.TIME
                    }))
                    .Union(ficheLines.Select(contents => new Tup_Movement
                    {
                        CariKod = contents.CARDS.CODE,
                        CariUnvan = contents.CARDS.NAME,
                        DATE = (DateTime)contents.DATE,
                        CURRENCY = contents.FICHES.CURRENCIES?.CURRENCYNAME,
                        DEBIT = null,
                        DOCUMENTNO = contents.FICHES.DOCUMENTNUMBER,
                        EX1 = contents.FICHES.EXPLANATION,
                        QUANTITY = contents.QUANTITY,
                        PRICE = contents.PRICE,
                        IO = contents.IO,
                        KIND = contents.MAINSTOCK?.MAINSTOCK_KIND?.KIND,
                        PRODUCT = contents.MAINSTOCK.PRODUCT,
                        TRCODE = contents.TRCODE.ToString() ?? "",
                        UNIT = contents.UNITS.UNIT,
                        WAREHOUSE = contents.WAREHOUSES?.WAREHOUSE,
                        Time = (TimeSpan)contents.TIME
                    }))
                    .OrderBy(x => x.DATE);

            return movements.ToList();
        }

        /// <summary>
        /// Runs the inventory stored procedure for a cut-off day and copies each returned row into
        /// a new `MAINSTOCK` object.
        /// </summary>
        public List<MAINSTOCK> SP_GetEnvanterReport(DateTime dt2, bool fisDahil = true, int resmi = -1)
        {
            // Round-trips through the short date string to drop the time, for example 15:30 on a
            // given day becomes midnight of that day. The format and the parse both use the
            // current culture.
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());
            // The cut-off value is sent under the name `@dt1`, and `resmi` is passed through as
            // `@importance`.
            SqlParameter[] param = new SqlParameter[] { new SqlParameter("@dt1", dt2), new SqlParameter("@importance", resmi) };
            string sqlquery = "EXEC GetStockAmountbyDate @importance, @dt1 ";
            // `SqlQuery` maps result columns to `MAINSTOCK_SP` properties by name, so renaming a
            // column in the procedure leaves that property unset.
            var list = contex.Database.SqlQuery<MAINSTOCK_SP>(sqlquery, param).ToList();
            if (list == null)
            {
                return null;
            }
            else
            {
                // The copies are new objects that the context does not track, so changing them
                // does not update the database through this context.
                List<MAINSTOCK> stocks = new List<MAINSTOCK>();
                foreach (var contents in list)
                {
                    MAINSTOCK stock = new MAINSTOCK();

                    stock.ACTIVE = contents.ACTIVE;
                    stock.CAPACITY = contents.CAPACITY;
                    stock.CODE = contents.CODE;
                    stock.CUNIT = contents.CUNIT;
                    stock.EXPLAIN = contents.EXPLAIN;
                    stock.INKDV = contents.INKDV;
                    stock.INOTV = contents.INOTV;
                    stock.INTEVKIFAT = contents.INTEVKIFAT;
                    stock.KIND = contents.KIND;
                    stock.MIX = contents.MIX;
                    stock.OUTKDV = contents.OUTKDV;
                    stock.OUTOTV = contents.OUTOTV;
                    stock.OUTTEVKIFAT = contents.OUTTEVKIFAT;
                    stock.PRICEGROUP = contents.PRICEGROUP;
                    stock.PRODUCT = contents.PRODUCT;
                    stock.QUANTITY = contents.QUANTITY;
                    stock.SPECIALCODE = contents.SPECIALCODE;
                    // The procedure's `SUBEID` column becomes `BRANCHID` on the stock object.
                    stock.BRANCHID = contents.SUBEID;
                    stock.UNIT = contents.UNIT;
                    stock.GUID = contents.GUID;
                    stock.MIXING = contents.MIXING;
                    stock.COLOR = contents.COLOR;
                    stock.RNAME = contents.RNAME;
                    stock.RCODE = contents.RCODE;
                    stock.DYNAMICCOST = contents.DYNAMICCOST;
                    stock.TAXOUTID = contents.TAXOUTID;
                    stock.TAXINID = contents.TAXINID;
                    stock.INPrice = contents.INPrice;
                    stock.OUTPrice = contents.OUTPrice;
                    stock.Extras = contents.Extras;
                    stocks.Add(stock);

                }
                return stocks;
            }
        }

        /// <summary>
        /// Runs the stock movement procedure. Only dt1 is truncated to midnight, while dt2 keeps
        /// whatever time it carries.
        /// </summary>
        public List<STOCKMOVEMENT> SP_GetStockMovement(DateTime dt1, DateTime dt2, int cardID = -1, string serialno = "", int resmi = -1, int stockID = -1, List<int> wareHouseID = null)
        {

            dt1 = Convert.ToDateTime(dt1.ToShortDateString());

            // When no warehouse list is given, every warehouse cached in
            // `SingleSharedComplex.warehouses` is used.
            if (wareHouseID == null)
            {
                wareHouseID = SingleSharedComplex.warehouses.Select(y => y.ID).ToList();
            }
            // Joins the IDs into one comma-separated string because the procedure takes the list
            // as a single parameter. For example, [3, 7, 9] gives "3,7,9", and an empty list gives
            // "".
            string WareHouseID = "";
            foreach (var item in wareHouseID)
            {
                if (WareHouseID == "")
                {
                    WareHouseID = item.ToString() ?? "";
                }
                else
                {
                    WareHouseID = WareHouseID + "," + item.ToString();
                }
            }


            // The parameters are given in the same order as the placeholders in the EXEC text
            // below.
            SqlParameter[] param = new SqlParameter[] { new SqlParameter("@importance", resmi), new SqlParameter("@dt1", dt1), new SqlParameter("@dt2", dt2), new SqlParameter("@cardID", cardID), new SqlParameter("@serialno", serialno), new SqlParameter("@stockID", stockID), new SqlParameter("@ListWareHouse", WareHouseID) };
            string sqlquery = "EXEC GetStockMovement @importance, @dt1, @dt2,@cardID, @serialno, @stockID, @ListWareHouse";

            var list = contex.Database.SqlQuery<STOCKMOVEMENT>(sqlquery, param).ToList();
            return list;
        }

        /// <summary>
        /// Fetches card debit totals up to a day, with the date truncated to midnight.
        /// </summary>
        public List<RalreMex.Data.Model.Model.CustomClass.For_SPs.DEBITLIST_TLDOVIZ> SP_GetgetCardsDebits(DateTime dt2)
        {
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());
            // When the current user has no branch, the branch value falls back to -1.
            SqlParameter[] param = new SqlParameter[] { new SqlParameter("@dt1", dt2), new SqlParameter("@branchid", SingleSharedComplex.usrr.BRANCHID ?? -1) };
            string sqlquery = "EXEC getCardsDebits  @dt1 ";
            var list = contex.Database.SqlQuery<RalreMex.Data.Model.Model.CustomClass.For_SPs.DEBITLIST_TLDOVIZ>(sqlquery, param).ToList();
            return list;
        }

        /// <summary>
        /// Fetches safe totals for one day and type.
        /// </summary>
        public List<SAFELIST> SP_GetSafesTotal(DateTime dt1, int type)
        {
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            // `@dt2` is always sent as SQL NULL, so only the start date and type reach the
            // procedure with values.
            SqlParameter[] param = new SqlParameter[] { new SqlParameter("@dt1", dt1), new SqlParameter("@dt2", System.DBNull.Value), new SqlParameter("@type", type) };
            string sqlquery = "EXEC getSafesTotal @type, @dt1, @dt2";
            var list = contex.Database.SqlQuery<SAFELIST>(sqlquery, param).ToList();
            return list;
        }

        /// <summary>
        /// Passes status, agreement type and card ID to the procedure unchanged. No dates are
        /// involved here, so nothing is truncated.
        /// </summary>
        public List<RalreMex.Data.Model.Model.CustomClass.For_SPs.AGREEEMENTDETAILS> SP_AGREEEMENTDETAILS(int status, int agreementType,int cardID)
        {
            SqlParameter[] param = new SqlParameter[] { new SqlParameter("@status", status), new SqlParameter("@agreementType", agreementType), new SqlParameter("@cardID", cardID) }; 
            string sqlquery = "EXEC getAGREEMENTDETAILS @status, @agreementType, @cardID";
            var list = contex.Database.SqlQuery<RalreMex.Data.Model.Model.CustomClass.For_SPs.AGREEEMENTDETAILS>(sqlquery, param).ToList();
            return list;
        }

        /// <summary>
        /// Both ends of the range are cut to midnight. All filters default to -1, and those values
        /// are sent to the procedure as they are.
        /// </summary>
        public List<FINANCIALLINE> SP_FINANCIALLINE(DateTime dt1, DateTime dt2, int trcode = -1,
            int virmanID = -1, int agreementID = -1, int modelID = -1, int TP = -1, int Branch = -1)
        {
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());
            SqlParameter[] param = new SqlParameter[] { new SqlParameter("@dt1", dt1), new SqlParameter("@dt2", dt2), new SqlParameter("@trcode", trcode), new SqlParameter("@virmanID", virmanID), new SqlParameter("@agreementID", agreementID), new SqlParameter("@modelID", modelID), new SqlParameter("@TP", TP), new SqlParameter("@Branch", Branch) };
            string sqlquery = "EXEC GET_FINANCIALLINE @dt1, @dt2, @trcode, @virmanID, @agreementID, @modelID, @TP, @Branch";
            var list = contex.Database.SqlQuery<FINANCIALLINE>(sqlquery, param).ToList();
            return list;
        }

        /// <summary>
        /// Fetches buy and sell totals between two days for a branch, with -1 as the default branch
        /// value.
        /// </summary>
        public List<SELLBUYTOTAL> SP_GetTotalBUY_SELL(DateTime dt1, DateTime dt2, int Branch = -1)
        {
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());
            SqlParameter[] param = new SqlParameter[] { new SqlParameter("@dt1", dt1), new SqlParameter("@dt2", dt2), new SqlParameter("@Branch", Branch) };
            string sqlquery = "EXEC GetTotalBUY_SELL @dt1, @dt2, @Branch";
            var list = contex.Database.SqlQuery<SELLBUYTOTAL>(sqlquery, param).ToList();
            return list;
        }

        /// <summary>
        /// Returns every fiche with the given transaction code, with no date filter and no related
        /// data loaded up front.
        /// </summary>
        public List<FICHES> GetFICHES ( int trcode)

        {
            return contex.FICHES.Where(x => x.TRCODE == trcode).ToList();
        }

        /// <summary>
        /// Returns fiches for one transaction code in a date range. The optional filters are
        /// applied only when a value is given.
        /// </summary>
        public List<FICHES> GetFICHES (int trcode, DateTime dt1, DateTime dt2,int durum, int? branchid,int? warehouseID 
            )
        {
            // dt2 becomes midnight. If fiche dates store a time, records from later on the last
            // day fall outside the `<=` test.
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());
            // The `Include` calls load the listed related entities together with each fiche. Each
            // optional filter compares a constant 1 with 1 when it is off. For example, with a
            // null `branchid` the test reads 1 == 1 and keeps every branch, and with `durum` at -1
            // the status test is skipped in the same way.
            return contex.FICHES.Include(y=> y.JobRotation).Include(y=> y.PRODUCTION_AREA).Include(y => y.FICHELINES)
                .Include(y => y.CARDS).Include(y => y.WAREHOUSES).Include(y => y.WAREHOUSES1)
                .Include(y => y.BRANCH).Include(y => y.USERS).Include(y=> y.USERS1)
                .Where(x => 
                x.TRCODE == trcode && x.DATE >= dt1
                && x.DATE <= dt2
                && (branchid.HasValue ? x.BRANCHID : 1) == (branchid ?? 1)
                &&(durum >= 0 ? x.STATUS : 1) == (durum >=0 ? durum : 1)
                && (warehouseID.HasValue ? x.WAREHOUSESOURCE : 1) == (warehouseID ?? 1)
                )
                .ToList();
        }

        /// <summary>
        /// Returns fiches for one transaction code, one receiver card and a date range. It filters
        /// on status only when `durum` is zero or more.
        /// </summary>
        public List<FICHES> GetVFICHES(int trcode, DateTime dt1, DateTime dt2, int durum, int cardID)
        {
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());
            if (durum >= 0)
                return contex.FICHES.Where(x => x.TRCODE == trcode && x.DATE >= dt1
                                                                   && x.DATE <= dt2 && x.STATUS == durum
                                                                   && x.RECEIVERID == cardID)
                    .ToList();
            // A negative `durum` matches every status.
            if (durum < 0)
                return contex.FICHES.Where(x => x.TRCODE == trcode && x.DATE >= dt1
                                                                   && x.DATE <= dt2 && x.RECEIVERID == cardID)
                    .ToList();
            return contex.FICHES.Where(x => x.TRCODE == trcode && x.DATE >= dt1
                                                               && x.DATE <= dt2 && x.STATUS == durum
                                                               && x.RECEIVERID == cardID)
                .ToList();
        }

        /// <summary>
        /// Returns fiche lines in a date range. Each nullable filter is ignored when it is null,
        /// using the same 1 == 1 pattern as `GetFICHES`.
        /// </summary>
        public List<FICHELINES> GetFICHELINES( int? trcode, DateTime dt1, DateTime dt2,
            int? branchid, int? IO = 0, int? warehouseID = null)
        {
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());

            // `IO` defaults to 0, so callers that omit it get only lines with `IO` 0. Passing null
            // explicitly turns that filter off.
            var lines = contex.FICHELINES.Where(x =>
              x.DATE >= dt1
              && x.DATE <= dt2
              && (branchid.HasValue ? x.BRANCHID : 1) == (branchid ?? 1)
              && (IO.HasValue ? x.IO : 1) == (IO ?? 1)
              && (trcode.HasValue ? x.TRCODE : 1) == (trcode ?? 1)
              && (warehouseID.HasValue ? x.WAREHOUSESOURCE : 1) == (warehouseID ?? 1)
              )
                .ToList();
            return lines;
        }
        /// <summary>
        /// Returns fiche lines between two days, both truncated to midnight, for a single
        /// transaction code.
        /// </summary>
        public List<FICHELINES> GetFICHESLINES(int trcode, DateTime dt1, DateTime dt2)
        {
            dt1 = Convert.ToDateTime(dt1.ToShortDateString());
            dt2 = Convert.ToDateTime(dt2.ToShortDateString());
            // A negative `trcode` drops the code filter and returns lines of every code in the
            // range.
            if (trcode < 0)
                return contex.FICHELINES.Where(x => x.DATE >= dt1 && x.DATE <= dt2).ToList();
            return contex.FICHELINES.Where(x => x.TRCODE == trcode && x.DATE >= dt1 && x.DATE <= dt2)
                .ToList();
        }
    }
}
