/*
 * Serves three kinds of lookups: stock and account reads from a mikroEntity context, invoice code
 * checks and exchange-rate settings per branch. Each mikroEntity method opens its own context,
 * loads what it needs and disposes it before returning. Invoice and exchange-rate methods share
 * the contex field until Dispose releases it. GetExOptions and GetExHistory map rows to DTOs and
 * then append zero-margin defaults so USD, EUR and Sterlin each have at least one in entry and one
 * out entry. InsertExRates only adds out entries and commits them in a single save.
 */
using RalreMex.Common.EXTERNALMODEL.MIKRO;
using RalreMex.Data.Model.DTO;
using RalreMex.Data.Model.Enum;
using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;

namespace RalreMex.Common
{
    internal partial class garleniaRepositoryEnt : IDisposable
    {
        /// <summary>
        /// Shared by every invoice and exchange-rate method, so entities loaded here stay tracked
        /// for the repository's lifetime; Dispose releases it.
        /// </summary>
        garleniaEntity contex = new garleniaEntity();
        public bool checkMicroMainStock( string kod)
        {
            using (mikroEntity con = new mikroEntity())
            {
                // The column is concatenated into a string before the comparison, so kod is
                // matched as text; any matching row makes the method return true.
                var entModel = con.STOKLAR_CHOOSE_2A.FirstOrDefault(x => x.msg_S_0078 + "" == kod); ;
                return entModel != null;
            }
            
        }
        /// <summary>
        /// Loads every invoice in the inclusive date range, then counts codes in memory. SPECCODE3
        /// is split on commas, empty pieces are dropped, and null SPECCODE3 adds nothing. For
        /// example, invoices with "a,b" and "b" give {a: 1, b: 2}.
        /// </summary>
        public async Task<Dictionary<string, int>> GetBankingHashes(DateTime startDate, DateTime endDate)
        {
            // ContinueWith runs after the query task finishes; if the query failed, task.Result
            // rethrows the error wrapped in an AggregateException.
            return await contex.INVOICE
                .Where(x => x.DATE >= startDate && x.DATE <= endDate)
                .ToArrayAsync()
                .ContinueWith(task =>
                    task.Result
                        .SelectMany(x => x.SPECCODE3?.Split(',') ?? new string[] { })
                        .Where(x => !string.IsNullOrEmpty(x))
                        .GroupBy(x => x)
                        .ToDictionary(grp => grp.Key, grp => grp.Count())
                );
        }

        /// <summary>
        /// Contains is a substring test, so a code that is part of a longer one also matches: "ab"
        /// is found in "xabc".
        /// </summary>
        public Task<bool> CheckBankingHash(string txHash) =>
            contex.INVOICE.AnyAsync(x => x.SPECCODE3.Contains(txHash));

        /// <summary>
        /// Returns true when any invoice contains any of the listed codes; an empty list matches
        /// nothing and gives false.
        /// </summary>
        public Task<bool> CheckBankingHashes(List<string> txHashes) =>
            contex.INVOICE.AnyAsync(x => txHashes.Any(txHas => x.SPECCODE3.Contains(txHas)));
        
        /// <summary>
        /// ToList materializes every row before the context is disposed, so the returned list is
        /// complete and detached.
        /// </summary>
        public List<Garlenia_Stok_List> GetSTOKLAR_CHOOSE_2A()
        {
            using (mikroEntity con = new mikroEntity())
            {
                var entModel = con.STOKLAR_CHOOSE_2A.ToList();
                return entModel;
            }

        }
        
            /// <summary>
            /// Returns the first account whose cari_kod equals kod exactly, or null when there is
            /// none.
            /// </summary>
            public CARI_HESAPLAR GetCARI_HESAP(string kod)
        {
            using (mikroEntity en = new mikroEntity())
            {
                var entModel = en.CARI_HESAPLAR.FirstOrDefault(x=>x.cari_kod==kod);
                return entModel;
            }
        }
        /// <summary>
        /// With no ordering, which address comes back when an account has several is left to the
        /// database; null when there is none.
        /// </summary>
        public CARI_HESAP_ADRESLERI GetCARI_HESAP_ADRESLERI(string kod)
        {
            using (mikroEntity en = new mikroEntity())
            {
                var entModel = en.CARI_HESAP_ADRESLERI.FirstOrDefault(x => x.adr_cari_kod == kod);
                return entModel;
            }
        }
        /// <summary>
        /// Loads the whole table into memory in one query.
        /// </summary>
        public List<CARI_HESAPLAR> GetCARI_HESAPLAR()
        {
            using (mikroEntity en = new mikroEntity())
            {
                var entModel = en.CARI_HESAPLAR.ToList(); 
                return entModel;
            }
        }
        /// <summary>
        /// Builds the current in-rate settings for a branch. branchId must have a value, since
        /// .Value throws on null. The query keeps only rows with IsIn true, so every out entry in
        /// the result comes from the padding below.
        /// </summary>
        public async Task<List<ExRatesDto>> GetExOptions(int? branchId)
        {
            var response = new List<ExRatesDto>();
            // Rows are sorted newest first and grouped by Ticker, so the first item of each group
            // is the latest setting: of an older and a newer USDTRY row, only the newer is kept.
            // Null MarginType and Margin become 0. Enum.Parse needs Symbol to be a Ticker name
            // with exact casing, otherwise it throws.
            var rates = (await contex.ExchangeRates.Where(x => x.BranchID == branchId.Value && x.IsIn == true).OrderByDescending(x => x.Date).ToListAsync())
                                            .Select(x => new ExRatesDto
                                            {
                                                IsIn = x.IsIn == true,
                                                Currency = (Currency)x.CurrencyID,
                                                Ticker = (Ticker)Enum.Parse(typeof(Ticker), x.Symbol),
                                                Source = (Source)x.UpdateType,
                                                MarginType = x.MarginType == null ? 0 : (MarginType)x.MarginType,
                                                Margin = x.Margin == null ? 0 : x.Margin
                                            }).GroupBy(x => x.Ticker);
            // GroupBy keeps groups in order of their first item, so the result stays newest first,
            // one entry per ticker.
            foreach (var rate in rates)
            {
                response.Add(rate.FirstOrDefault());
            }
            // Each check adds at most one default, so the result ends up with exactly one in and
            // one out entry for any currency that had none; defaults use Manual as source, except
            // Sterlin, which uses TCMB.
            if (!response.Any(x => x.Currency == Currency.USD && x.IsIn))
            {
                response.Add(new ExRatesDto()
                {
                    IsIn = true,
                    Currency = Currency.USD,
                    Margin = decimal.Zero,
                    MarginType = MarginType.Value,
                    Ticker = Ticker.USDTRY,
                    Source = Source.Manual
                });
            }
            if (!response.Any(x => x.Currency == Currency.USD && !x.IsIn))
            {
                response.Add(new ExRatesDto()
                {
                    IsIn = false,
                    Currency = Currency.USD,
                    Margin = decimal.Zero,
                    MarginType = MarginType.Value,
                    Ticker = Ticker.USDTRY,
                    Source = Source.Manual
                });
            }
            if (!response.Any(x => x.Currency == Currency.EUR && x.IsIn))
            {
                response.Add(new ExRatesDto()
                {
                    IsIn = true,
                    Currency = Currency.EUR,
                    Margin = decimal.Zero,
                    MarginType = MarginType.Value,
                    Ticker = Ticker.EURTRY,
                    Source = Source.Manual
                });
            }
            if (!response.Any(x => x.Currency == Currency.EUR && !x.IsIn))
            {
                response.Add(new ExRatesDto()
                {
                    IsIn = false,
                    Currency = Currency.EUR,
                    Margin = decimal.Zero,
                    MarginType = MarginType.Value,
                    Ticker = Ticker.EURTRY,
                    Source = Source.Manual
                });
            }
            if (!response.Any(x => x.Currency == Currency.Sterlin && x.IsIn))
            {
                response.Add(new ExRatesDto()
                {
                    IsIn = true,
                    Currency = Currency.Sterlin,
                    Margin = decimal.Zero,
                    MarginType = MarginType.Value,
                    Ticker = Ticker.GBPTRY,
                    Source = Source.TCMB
                });
            }
            if (!response.Any(x => x.Currency == Currency.Sterlin && !x.IsIn))
            {
                response.Add(new ExRatesDto()
                {
                    IsIn = false,
                    Currency = Currency.Sterlin,
                    Margin = decimal.Zero,
                    MarginType = MarginType.Value,
                    Ticker = Ticker.GBPTRY,
                    Source = Source.TCMB
                });
            }
            return response;
        }

        /// <summary>
        /// Returns every stored row for the branch in both directions, with the issuing user's
        /// name. Include loads USERS in the same query, and a row without a user gets no name
        /// instead of throwing.
        /// </summary>
        public async Task<List<ExRatesHistoryDto>> GetExHistory(int? branchId)
        {
            var exRates = await contex.ExchangeRates.Where(x => x.BranchID == branchId.Value).Include(x => x.USERS).ToListAsync();
            var historyResp = exRates.Select(x => new ExRatesHistoryDto()
            {
                IsIn = x.IsIn == true,
                Currency = (Currency)x.CurrencyID,
                Ticker = (Ticker)Enum.Parse(typeof(Ticker), x.Symbol),
                Source = (Source)x.UpdateType,
                MarginType = (MarginType)x.MarginType,
                Margin = x.Margin,
                Date = x.Date,
                IssuedUser = $"{x.USERS?.NAME}"
            }).OrderByDescending(x => x.Date).ToList();
            // Defaults are appended after the sort, so they always sit at the end of the list,
            // marked by "-" as the issuing user.
            if (!historyResp.Any(x => x.Currency == Currency.USD && x.IsIn))
            {
                historyResp.Add(new ExRatesHistoryDto()
                {
                    IsIn = true,
                    Currency = Currency.USD,
                    Margin = decimal.Zero,
                    MarginType = MarginType.Value,
                    Ticker = Ticker.USDTRY,
                    Source = Source.Manual,
                    IssuedUser = "-"
                });
            }
            if (!historyResp.Any(x => x.Currency == Currency.USD && x.IsIn == false))
            {
                historyResp.Add(new ExRatesHistoryDto()
                {
                    IsIn = false,
                    Currency = Currency.USD,
                    Margin = decimal.Zero,
                    MarginType = MarginType.Value,
                    Ticker = Ticker.USDTRY,
                    Source = Source.Manual,
                    IssuedUser = "-"
                });
            }
            if (!historyResp.Any(x => x.Currency == Currency.EUR && x.IsIn == true))
            {
                historyResp.Add(new ExRatesHistoryDto()
                {
                    IsIn = true,
                    Currency = Currency.EUR,
                    Margin = decimal.Zero,
                    MarginType = MarginType.Value,
                    Ticker = Ticker.EURTRY,
                    Source = Source.Manual,
                    IssuedUser = "-"
                });
            }
            if (!historyResp.Any(x => x.Currency == Currency.EUR && x.IsIn == false))
            {
                historyResp.Add(new ExRatesHistoryDto()
                {
                    IsIn = false,
                    Currency = Currency.EUR,
                    Margin = decimal.Zero,
                    MarginType = MarginType.Value,
                    Ticker = Ticker.EURTRY,
                    Source = Source.Manual,
                    IssuedUser = "-"
                });
            }
            if (!historyResp.Any(x => x.Currency == Currency.Sterlin && x.IsIn == true))
            {
                historyResp.Add(new ExRatesHistoryDto()
                {
                    IsIn = true,
                    Currency = Currency.Sterlin,
                    Margin = decimal.Zero,
                    MarginType = MarginType.Value,
                    Ticker = Ticker.GBPTRY,
                    Source = Source.TCMB,
                    IssuedUser = "-"
                });
            }
            if (!historyResp.Any(x => x.Currency == Currency.Sterlin && x.IsIn == false))
            {
                historyResp.Add(new ExRatesHistoryDto()
                {
                    IsIn = false,
                    Currency = Currency.Sterlin,
                    Margin = decimal.Zero,
                    MarginType = MarginType.Value,
                    Ticker = Ticker.GBPTRY,
                    Source = Source.TCMB,
                    IssuedUser = "-"
                });
            }
            return historyResp;
        }
        /// <summary>
        /// Only entries with IsIn false are stored; in entries in the list are ignored. branchId
        /// and userId must have values. It returns true whenever the save completes; an empty list
        /// saves nothing and still returns true.
        /// </summary>
        public async Task<bool> InsertExRates(List<ExRateInsertDto> list, int? branchId, int? userId)
        {
            foreach (var e in list.Where(x => x.IsIn == false))
            {
                var model = new ExchangeRates()
                {
                    IsIn = false,
                    Symbol = ((Ticker)e.Currency).ToString(), CurrencyID = (int)e.Currency,
                    UpdateType = (byte)Source.Manual,
                    MarginType = (byte)e.MarginType,
                    Margin = e.Margin,
                    BranchID = branchId.Value,
                    Date = TurkeyTimeConvert.ConvertUtcTOTurkeyTime(DateTime.UtcNow),
                    UserID = userId.Value
                };
                contex.ExchangeRates.Add(model);
            }
            // One save commits every row added in the loop, so a failed save adds none of them.
            await contex.SaveChangesAsync();
            return true;
        }
        /// <summary>
        /// Only the shared garleniaEntity context is kept as a field. Each mikroEntity context is
        /// created and disposed inside its own method, so entities returned from those methods are
        /// no longer attached to a context.
        /// </summary>
        public void Dispose()
        {
            // Afterwards, any method that uses contex fails, while the mikroEntity methods still
            // work because they open their own contexts.
            contex.Dispose();
        }

        /// <summary>
        /// Pairs a column name with a filter text.
        /// </summary>
        public class FilterClass
        {
            public string ColumnName { get; set; }
            public string Filter { get; set; }
        }

        /// <summary>
        /// Splits on one separator, a comma unless another is passed; str must not be null.
        /// </summary>
        private static string[] Split(string str, char separator = ',') => str.Split(separator);
    }
}
