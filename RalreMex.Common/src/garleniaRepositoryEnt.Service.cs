/*
 * Small helper classes nested in garleniaRepositoryEnt supply the predicates, key selectors and
 * row projections that its LINQ queries pass to Where, Select, GroupBy and OrderBy. abq holds
 * members that read only their argument: agreement checks on POS payments, splitting SPECCODE3
 * into keyed pairs, and mapping exchange-rate rows into DTOs with one filter per currency and IsIn
 * direction. The other classes carry values the caller sets first, such as date ranges, codes,
 * branch or warehouse IDs and agreement lists, and the method beside them reads those fields. ajd
 * and ama also hold a garleniaRepositoryEnt reference and query its contex while building each
 * row.
 */
using Dapper;
using RalreMex.Data.Local;
using RalreMex.Data.Model;
using RalreMex.Data.Model.DTO;
using RalreMex.Data.Model.DTO.Sales.Customer;
using RalreMex.Data.Model.Enum;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using RalreMex.Data.Model.Model.CustomClass.Account;
using RalreMex.Data.Model.Views;
using RalreMex.Data.Pay;
using RalreMex.Data.eDOCUMENT;
using Microsoft.AspNetCore.SignalR.Client;
using Newtonsoft.Json;
using OfficeOpenXml;
using OfficeOpenXml.FormulaParsing.Excel.Functions.Web;
using HY.Common;
using Z.EntityFramework.Extensions;
using System;
using RalreMex.Common.BUDGET.MODELS.PROC;
using RalreMex.Data.Bank.Model;
using UBLTRClassLib;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.Eventing.Reader;
using System.Linq;
using System.Net.Http;
using ClosedXML.Excel;
using UnitsNet;
using UnitsNet.Units;
using RalreMex.Data.Model.Model.FinanceWithEvatCustomClasses;
using RalreMex.Data.Model.Model.POS.DTO;
using RalreMex.Data.Model.Model.POS;
using System.Windows.Forms;
using NCalc;
using RalreMex.Common.EXTERNALMODEL.MIKRO;
using RalreMex.Data.Model.Model.RestaurantModel;
using RestSharp;
using RalreMex.Data.Model.Model.CustomClass.BOA;
using System.Net.Http.Headers;
using System.Xml.Serialization;
using DevExpress.Utils.About;
using System.ServiceModel;
using RalreMex.Data.Model.Logger;
using System.Data.SqlClient;
using DevExpress.Emf;
using Warehouse = RalreMex.Data.Model.Model.Warehouse;
using System.Security.Policy;
using System.Security.Principal;
using UnitsNet.Serialization.JsonNet;
using DevExpress.Utils.DirectXPaint;
using RalreMex.Data.Model.Model.CustomClass.Collection;
using RalreMex.Data.Model.Model.CustomClass.BAMA;
using RalreMex.Data.Model.Model.CustomClass.FinanceBudget;
using com.sun.xml.@internal.xsom.impl.util;
using RalreMex.Data.Model.Model.CustomClass.HepsiEmlak;
using RalreMex.Data.Model.Views.BU;
using RalreMex.Data.Model.Model.CustomClass.Fenrevan;
using RalreMex.Data.Model.Model.HUMANRESOURCE.CustomClass;
using DevExtreme.AspNet.Mvc.Compilation;
using DevExpress.Data.Helpers;
using RalreMex.Data.Model.Model.FinanceModel;
using DevExpress.XtraPrinting.Native;
using RalreMex.Data.Model.Model.CustomClass.CHECKOUT;
using DevExpress.XtraPrinting.Native.Redaction;
using DevExpress.Mvvm.Native;
using static DevExpress.Data.DataControllerCloningWorker;
using DevExpress.Limitations;
using DevExpress.CodeParser;
using UnitsNet.Serialization;
using DevExpress.Email.ReliableEmail;
using RalreMex.Data.Model.Model.CustomClass.SCH;
using RalreMex.Data.Model.Model.CustomClass.Buffer;
using RalreMex.Data.Model.Model.CustomClass.SalaryScheme;
using RalreMex.Data.Model.ReportModel;
using System.Security.Cryptography;
using RalreMex.Data.Model.Model.RestaurantModel.RESTAURANT;
using DevExpress.Diagram.Core.Layout.Native;
using DevExpress.XtraReports.Design;
using RalreMex.Data.Model.Model.CustomClass.ExchangeModels;

namespace RalreMex.Common
{
    internal partial class garleniaRepositoryEnt : IDisposable
    {
        sealed partial class abq
        {
            /// <summary>
            /// True only when a first bank line exists and its AGREEMENTID is neither null nor 0. A
            /// null or empty BANKLINES makes the null-conditional chain yield null, so the result
            /// is false.
            /// </summary>
            internal bool gvc(POSPAYMENTS y) => y.BANKLINES?.FirstOrDefault()?.AGREEMENTID != 0 && y.BANKLINES?.FirstOrDefault()?.AGREEMENTID != null;

            /// <summary>
            /// Returns the first bank line's AGREEMENTID, or null when BANKLINES is null or empty.
            /// </summary>
            internal int? gvd(POSPAYMENTS y) => y.BANKLINES?.FirstOrDefault()?.AGREEMENTID;

            /// <summary>
            /// Keeps an AgreementName that has visible text; a null, empty or whitespace name is
            /// replaced by the fixed default label.
            /// </summary>
            internal void gve(POSPAYMENTS y) => y.AgreementName = !string.IsNullOrWhiteSpace(y.AgreementName) ? y.AgreementName : y.AgreementName = "Standart Fiyatlar";

            /// <summary>
            /// Splits SPECCODE3 on commas and pairs every piece with the same s.ID, so "A,B" with
            /// ID 7 yields ("A",7) and ("B",7).
            /// </summary>
            internal IEnumerable<ad<string, int>> gvo(ac<string, int> s) => Split(s.SPECCODE3, ',').Select(key => new ad<string, int>(key, s.ID));

            internal string gvp(ad<string, int> s) => s.key;

            internal int gvq(ad<string, int> s) => s.ID;

            /// <summary>
            /// Used together with gvs on groups of IDs keyed by the split code.
            /// </summary>
            internal string gvr(IGrouping<string, int> g) => g.Key;

            /// <summary>
            /// When several IDs share a code, only the first one in group order is kept; the rest
            /// are dropped.
            /// </summary>
            internal int gvs(IGrouping<string, int> g) => g.First();

            /// <summary>
            /// Converts stored codes to enums by casting, except Ticker, which is parsed from the
            /// Symbol text; Enum.Parse throws ArgumentException when Symbol matches no Ticker name.
            /// </summary>
            internal ExRatesDto gvt(ExchangeRates x) => new ExRatesDto
            {
                Currency = (RalreMex.Data.Model.Enum.Currency)(x.CurrencyID),
                MarginType = (MarginType)(int)x.MarginType,
                Ticker = (RalreMex.Data.Model.Enum.Ticker)Enum.Parse(typeof(Ticker), x.Symbol),
                Source = (RalreMex.Data.Model.Enum.Source)(int)x.UpdateType,
                Margin = (decimal)x.Margin,
                IsIn = (bool)x.IsIn
            };

            /// <summary>
            /// gvu to gvz are six filters, one for each of USD, EUR and POU with IsIn true or
            /// false, so a rate list can be split into buy and sell columns per currency.
            /// </summary>
            internal bool gvu(ExRatesDto x) => (Data.Model.Enum.Currency)x.Currency == Data.Model.Enum.Currency.USD && x.IsIn == true;

            internal bool gvv(ExRatesDto x) => (Data.Model.Enum.Currency)x.Currency == Data.Model.Enum.Currency.USD && x.IsIn == false;

            internal bool gvw(ExRatesDto x) => (Data.Model.Enum.Currency)x.Currency == Data.Model.Enum.Currency.EUR && x.IsIn == true;

            internal bool gvx(ExRatesDto x) => (Data.Model.Enum.Currency)x.Currency == Data.Model.Enum.Currency.EUR && x.IsIn == false;

            internal bool gvy(ExRatesDto x) => (Data.Model.Enum.Currency)x.Currency == Data.Model.Enum.Currency.POU && x.IsIn == true;

            internal bool gvz(ExRatesDto x) => (Data.Model.Enum.Currency)x.Currency == Data.Model.Enum.Currency.POU && x.IsIn == false;

            /// <summary>
            /// Same mapping as gvt plus the issuing user's name and the rate date; x.USERS must be
            /// loaded, since USERNAME is read from it with no null check.
            /// </summary>
            internal ExRatesHistoryDto gwa(ExchangeRates x) => new ExRatesHistoryDto
            {
                Currency = (RalreMex.Data.Model.Enum.Currency)x.CurrencyID,
                IssuedUser = x.USERS.USERNAME,
                Source = (RalreMex.Data.Model.Enum.Source)(int)x.UpdateType,
                Ticker = (RalreMex.Data.Model.Enum.Ticker)Enum.Parse(typeof(Ticker), x.Symbol),
                Margin = (decimal)x.Margin,
                IsIn = (bool)x.IsIn,
                Date = (DateTime)x.Date,
                MarginType = (MarginType)(int)x.MarginType
            };

            /// <summary>
            /// Date key for ordering history entries.
            /// </summary>
            internal DateTime gwb(ExRatesHistoryDto x) => x.Date;

            /// <summary>
            /// gwc to gwh mirror gvu to gvz for history entries, one filter per currency and IsIn
            /// direction.
            /// </summary>
            internal bool gwc(ExRatesHistoryDto x) => (Data.Model.Enum.Currency)x.Currency == Data.Model.Enum.Currency.USD && x.IsIn == true;

            internal bool gwd(ExRatesHistoryDto x) => (Data.Model.Enum.Currency)x.Currency == Data.Model.Enum.Currency.USD && x.IsIn == false;

            internal bool gwe(ExRatesHistoryDto x) => (Data.Model.Enum.Currency)x.Currency == Data.Model.Enum.Currency.EUR && x.IsIn == true;

            internal bool gwf(ExRatesHistoryDto x) => (Data.Model.Enum.Currency)x.Currency == Data.Model.Enum.Currency.EUR && x.IsIn == false;

            internal bool gwg(ExRatesHistoryDto x) => ((Data.Model.Enum.Currency)x.Currency) == Data.Model.Enum.Currency.POU && x.IsIn == true;

            internal bool gwh(ExRatesHistoryDto x) => ((Data.Model.Enum.Currency)x.Currency) == Data.Model.Enum.Currency.POU && x.IsIn == false;
        }

        
        /// <summary>
        /// Holds a card, product-name, main-stock and link ID for one lookup; gwu compares only
        /// productNameID, so the other fields must be read by the caller.
        /// </summary>
        sealed class afo
        {
            public int cardid;
            public int productNameID;
            public int? mainStockID;
            public int baglantiID;

            internal bool gwu(PRICEMODEL x) => x.PRODUCTNAME == productNameID;
        }

        /// <summary>
        /// Pairs an integer with an afo instance so both can travel through one query step.
        /// </summary>
        sealed class afp
        {
            public int ggg;
            public afo gwv;
        }
        /// <summary>
        /// Transaction code and the dt1 to dt2 date range for an invoice query.
        /// </summary>
        sealed class afu
        {
            public int trcode;
            public DateTime dt1;
            public DateTime dt2;
        }
        /// <summary>
        /// gwz matches invoices sent to the same receiver as item, so item must be set before the
        /// predicate runs; gwy keeps the outer code and date range.
        /// </summary>
        sealed class afv
        {
            public INVOICE item;
            public afu gwy;

            internal bool gwz(INVOICE x) => x.RECEIVERID == item.RECEIVERID;
        }
        /// <summary>
        /// gxa matches invoices whose RECEIVERID equals card.
        /// </summary>
        sealed class afw
        {
            public int card;

            internal bool gxa(INVOICE x) => x.RECEIVERID == card;
        }

        /// <summary>
        /// Builds statement rows from CARDFICHELINES for cardID; gyd makes debit rows and gye makes
        /// credit rows, both resolving the currency or stock name through gyc.contex, so gyc must
        /// be set first.
        /// </summary>
        sealed class ajd
        {
            public int cardID;
            public DateTime dt1;
            public DateTime dt2;
            public List<int> irsaliyeList;
            public List<int?> aa;
            public List<int?> bb;
            public garleniaRepositoryEnt gyc;

            /// <summary>
            /// When DTYPE is 1 and DEBITID is 1, Borc, Bakiye and Miktar take AMOUNT, and the
            /// foreign amount is CurrencyPrice / CurrencyRate. For any other DEBITID, with price 10
            /// and rate 30, the local amount is 300 and the foreign one stays 10. When DTYPE is not
            /// 1, the money fields are 0 and only Miktar carries AMOUNT.
            /// </summary>
            internal Cari_Hareket_Rapor_Class gyd(CARDFICHELINES contents) => new Cari_Hareket_Rapor_Class()
            {
                Saat = (DateTime)contents.TIME,
                result = contents,
                TRCODE = (int)contents.TRCODE,
                ID = contents.ID,
                Detaylar = null,
                Tarih = (DateTime)contents.DATE,
                FisNo = contents.FICHENO,
                Aciklama = contents.EX1 + " Borçlu",
                FisTuru = contents.TRCODES.EX1,
                Döviz = contents.DTYPE == 1 ? gyc.contex.CURRENCIES.FirstOrDefault(x => x.ID == contents.DEBITID).CURRENCYNAME : gyc.contex.MAINSTOCK.FirstOrDefault(x => x.ID == contents.DEBITID).RNAME,
                Kur = contents.CurrencyRate,

                Alacak = 0,
                Borc = (int)contents.DTYPE == 1 ? contents.DEBITID == 1 ? (double)contents.AMOUNT : (contents.CurrencyPrice * contents.CurrencyRate) : 0,
                Bakiye = (int)contents.DTYPE == 1 ? contents.DEBITID == 1 ? (double)contents.AMOUNT : (contents.CurrencyPrice * contents.CurrencyRate) : 0,
                Miktar = (int)contents.DTYPE == 1 ? contents.DEBITID == 1 ? (double)contents.AMOUNT : (contents.CurrencyPrice * contents.CurrencyRate) : (double)contents.AMOUNT,

                DovizAlacak = 0,
                DovizBorc = (int)contents.DTYPE == 1 ? contents.DEBITID == 1 ? (contents.CurrencyPrice / contents.CurrencyRate) : contents.CurrencyPrice : 0,
                DovizBakiye = (int)contents.DTYPE == 1 ? contents.DEBITID == 1 ? (contents.CurrencyPrice / contents.CurrencyRate) : contents.CurrencyPrice : 0,
            };

            /// <summary>
            /// Mirror of gyd for the credit side: Alacak, Bakiye and the foreign amounts are
            /// negated, while Miktar stays positive. With DEBITID 2, price 10 and rate 30, this
            /// gives Alacak -300, Bakiye -300, Miktar 300 and DovizAlacak -10.
            /// </summary>
            internal Cari_Hareket_Rapor_Class gye(CARDFICHELINES contents) => new Cari_Hareket_Rapor_Class()
            {
                Saat = (DateTime)contents.TIME,
                result = contents,
                TRCODE = (int)contents.TRCODE,
                ID = contents.ID,
                Detaylar = null,
                Tarih = (DateTime)contents.DATE,
                FisNo = contents.FICHENO,
                Aciklama = contents.EX1 + "ALACAKLI",
                FisTuru = contents.TRCODES.EX1,
                Döviz = contents.DTYPE == 1 ? gyc.contex.CURRENCIES.FirstOrDefault(x => x.ID == contents.DEBITID).CURRENCYNAME : gyc.contex.MAINSTOCK.FirstOrDefault(x => x.ID == contents.DEBITID).RNAME,
                Kur = contents.CurrencyRate,

                Alacak = (int)contents.DTYPE == 1 ? contents.DEBITID == 1 ? ((double)contents.AMOUNT * -1) : (contents.CurrencyPrice * contents.CurrencyRate) * -1 : 0,
                Borc = 0,

                Bakiye = (int)contents.DTYPE == 1 ? contents.DEBITID == 1 ? ((double)contents.AMOUNT * -1) : (contents.CurrencyPrice * contents.CurrencyRate) * -1 : 0,
                Miktar = (int)contents.DTYPE == 1 ? contents.DEBITID == 1 ? (double)contents.AMOUNT : (contents.CurrencyPrice * contents.CurrencyRate) : (double)contents.AMOUNT,

                DovizAlacak = (int)contents.DTYPE == 1 ? contents.DEBITID == 1 ? (contents.CurrencyPrice / contents.CurrencyRate) * -1 : (contents.CurrencyPrice * -1) : 0,

                DovizBorc = 0,
                DovizBakiye = (int)contents.DTYPE == 1 ? contents.DEBITID == 1 ? (contents.CurrencyPrice / contents.CurrencyRate) * -1 : (contents.CurrencyPrice * -1) : 0,
            };
        }

        /// <summary>
        /// Carries a nullable active flag for a query filter.
        /// </summary>
        sealed class aka
        {
            public int? active;
        }

        /// <summary>
        /// gyf finds the MAINSTOCK row whose ID equals item.MAINSTOKID.
        /// </summary>
        sealed class akc
        {
            public BrachStokList item;

            internal bool gyf(MAINSTOCK x) => x.ID == item.MAINSTOKID;
        }

        /// <summary>
        /// Filter values for a document query: transaction code, date range, status, optional
        /// branch and warehouse, and a further integer flag.
        /// </summary>
        sealed class akd
        {
            public int trcode;
            public DateTime dt1;
            public DateTime dt2;
            public int durum;
            public int? branchid;
            public int? wh;
            public int yayin;
        }

        /// <summary>
        /// Same filters as akd plus an ID list and the agreements used to label order lines.
        /// </summary>
        sealed class akg
        {
            public int trcode;
            public DateTime dt1;
            public DateTime dt2;
            public int durum;
            public int? branchid;
            public int? wh;
            public int yayin;
            public IEnumerable<int?> ids;
            public List<ab<int, string>> agreements;

            /// <summary>
            /// Sets AgreementName from the agreement whose ID equals CONNECTEDPRICEID; the name
            /// becomes null when none matches.
            /// </summary>
            internal void gyi(ORDERLINES y) => y.AgreementName = agreements.FirstOrDefault(z => z.ID == y.CONNECTEDPRICEID)?.EXPLANATION;
        }
        /// <summary>
        /// Maps DEBITS rows for cardID, reading currency names through gyu.contex.
        /// </summary>
        sealed class ama
        {
            public int cardID;
            public garleniaRepositoryEnt gyu;

            /// <summary>
            /// The amount is rounded to two decimals, so 12.3456 becomes 12.35. StockName is null
            /// when no currency has that STOCKID.
            /// </summary>
            internal DebitModel gyv(DEBITS contents) => new DebitModel()
            {
                ID = contents.ID,
                StockName = gyu.contex.CURRENCIES.FirstOrDefault(x => x.ID == (int)contents.STOCKID)?.CURRENCYNAME,
                amount = System.Math.Round(Convert.ToDouble(contents.AMOUNT), 2),
                StockID = (int)contents.STOCKID,
                typeofStock = (int)contents.TYPE
            };
        }
        /// <summary>
        /// Maps DEBITS rows that refer to stock, with the name lookup run against the
        /// caller-supplied qu query.
        /// </summary>
        sealed class amb
        {
            public List<int> ids;
            public IQueryable<MAINSTOCK> qu;

            /// <summary>
            /// Unlike gyv, the amount is not rounded, and the name comes from PRODUCT in qu.
            /// </summary>
            internal DebitModel gyw(DEBITS contents) => new DebitModel()
            {
                ID = contents.ID,
                StockName = qu.FirstOrDefault(x => x.ID == (int)contents.STOCKID)?.PRODUCT,
                amount = Convert.ToDouble(contents.AMOUNT),
                StockID = (int)contents.STOCKID,
                typeofStock = (int)contents.TYPE,
            };
        }
        /// <summary>
        /// Filters for a POS payment query: date range, status, optional branch, payment IDs and
        /// agreements.
        /// </summary>
        sealed class amr
        {
            public DateTime dt1;
            public DateTime dt2;
            public int status;
            public int? branchid;
            public List<int?> ids;
            public List<ab<int, string>> agreements;

            /// <summary>
            /// Uses the agreement of the payment's first bank line and sets null when no agreement
            /// matches.
            /// </summary>
            internal void gyx(POSPAYMENTS y) => y.AgreementName = agreements.FirstOrDefault(z => z.ID == y.BANKLINES?.FirstOrDefault()?.AGREEMENTID)?.EXPLANATION;
        }

        /// <summary>
        /// gzb matches tax rows whose vryuzde equals order.TAXPER after conversion to double; the
        /// comparison is exact, with no tolerance.
        /// </summary>
        sealed class aph
        {
            public VOUCHERLINES order;

            internal bool gzb(vw_GendataVergi y) => y.vryuzde == (double)order.TAXPER;
        }
        /// <summary>
        /// Start and end of a date range.
        /// </summary>
        sealed class apq
        {
            public DateTime start;
            public DateTime end;
        }

        /// <summary>
        /// gze pairs any key with s.ID, the same pairing gvo builds, for callers that split the
        /// code themselves.
        /// </summary>
        sealed class apr
        {
            public ac<string, int> s;

            internal ad<string, int> gze(string key) => new ad<string, int>(key, s.ID);
        }
        
        /// <summary>
        /// Optional branch ID for a filter.
        /// </summary>
        sealed class apw
        {
            public int? branchId;
        }
        /// <summary>
        /// Optional warehouse ID for a filter.
        /// </summary>
        sealed class apy
        {
            public int? wareHouse;
        }

        /// <summary>
        /// Holds a list of strings for a query filter.
        /// </summary>
        sealed class aqx
        {
            public List<string> litm;
        }
        /// <summary>
        /// Holds a list of strings for a query filter, in the same shape as aqx.
        /// </summary>
        sealed class aqz
        {
            public List<string> litm;
        }
    }
}
