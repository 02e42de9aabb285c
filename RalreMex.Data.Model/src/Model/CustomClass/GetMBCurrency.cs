/*
 * Fetches USD and EUR banknote buy and sell rates from an XML rates file, read from a configured
 * address or the central bank's daily file, and caches them in process-wide static fields. The
 * cache refreshes at most once per day, after 15:30:05 local time. The USD selling rate is also
 * copied into SingleSharedPrimal.usdSatis. Load or parse failures are logged and leave cached
 * values untouched.
 */
using RalreMex.Common.Shared;
using System;
using System.Xml;

namespace RalreMex.Data.Model.Model.CustomClass
{
    public class GetMBCurrency
    {
        public static DateTime lastCheck;

        // (usdBuy, usdSell)
        public static Tuple<decimal, decimal> usdTupleReal;

        // (usdBuy, usdSell)
        public static Tuple<decimal, decimal> usdTuple;

        // (euroBuy, euroSell)
        public static Tuple<decimal, decimal> euroTuple;

        public static void ExRateUSD(int model)
        {
            try
            {
                DateTime nextCheckTime = DateTime.Now.Date.AddHours(15).AddMinutes(30).AddSeconds(5);
                          // Skip if a cached value was already fetched at or after today's cutoff.
                          if (
                    usdTuple != null &&
                    lastCheck != DateTime.MinValue &&
                   
                    lastCheck >= nextCheckTime
                    )
                {
                    return;
                }
                
                // Before the cutoff, any cached value is kept, even one from an earlier day.
                if(usdTuple != null && DateTime.Now < nextCheckTime)
                {
                    return;
                }

                XmlDocument doc = new XmlDocument();
                doc.Load(System.Configuration.ConfigurationManager.AppSettings["CentralBankRatesUrl"] ?? "https://www.tcmb.gov.tr/kurlar/today.xml");

                // A missing node yields null, which Convert.ToDecimal turns into 0 instead of
                // throwing.
                decimal usdSell = Convert.ToDecimal(doc.SelectSingleNode("Tarih_Date/Currency[@Kod='USD']/BanknoteSelling")?.InnerText);
                decimal usdBuy = Convert.ToDecimal(doc.SelectSingleNode("Tarih_Date/Currency[@Kod='USD']/BanknoteBuying")?.InnerText);

                decimal euroSell = Convert.ToDecimal(doc.SelectSingleNode("Tarih_Date/Currency[@Kod='EUR']/BanknoteSelling")?.InnerText);
                decimal euroBuy = Convert.ToDecimal(doc.SelectSingleNode("Tarih_Date/Currency[@Kod='EUR']/BanknoteBuying")?.InnerText);

                //local Check time
                lastCheck = DateTime.Now;

                // Each parsed value is divided by 10000, e.g. 345000 becomes 34.5.
                usdTuple = Tuple.Create(usdBuy / 10000, usdSell / 10000);
                euroTuple = Tuple.Create(euroBuy / 10000, euroSell / 10000);

                SingleSharedPrimal.usdSatis = usdTuple.Item2;


                usdTupleReal = Tuple.Create(usdBuy / 10000, usdSell / 10000);
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
            }
        }
    }
}
